// Stand-in for the grid controls themselves (the plain grid and the tab grid) and their style sheet
// manager, which only the controls' installer provides. Each control keeps what is set on its
// properties and gives it back.
namespace ASCGridLib380
{
	/// <summary>
	/// The plain grid control.
	/// </summary>
	public class ASCOGrid : _DASCOGrid
	{
		/// <summary>
		/// Set once AboutToClose has been called.
		/// </summary>
		public bool Closing;

		public string ObjectName { get; set; }
		public object Simulation { get; set; }
		public int GridType { get; set; }
		public IASCStyleSheetManager StyleSheetMgr { get; set; }
		public int StyleSheetMgrHandle { get; set; }
		public int SimulationHandle { get; set; }
		public string PortName { get; set; }
		public string CasePath { get; set; }
		public string CxsMonikerPrefix { get; set; }
		public string CxsProductName { get; set; }
		public string CxsProductVersion { get; set; }
		public int GridLiveLinkCopy { get; set; }

		public void AboutToClose()
		{
			this.Closing = true;
		}
	}

	/// <summary>
	/// The tab grid control. It behaves as the plain grid does.
	/// </summary>
	public class ASCTabGrid : ASCOGrid, _DASCTabGrid
	{
	}

	/// <summary>
	/// A style sheet manager to hand to StyleSheetMgr.
	/// </summary>
	public class ASCStyleSheetManager : IASCStyleSheetManager
	{
	}
}
