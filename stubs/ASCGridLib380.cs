// Stand-in for the grid controls' type library ASCGridLib380 (the COM interfaces of the plain grid
// and the tab grid), which no registry serves. It holds only the members that the wrappers in src/
// call, as plain .NET interfaces.
namespace ASCGridLib380
{
	/// <summary>
	/// The plain grid control's interface.
	/// </summary>
	public interface _DASCOGrid
	{
		string ObjectName { get; set; }
		object Simulation { get; set; }
		int GridType { get; set; }
		IASCStyleSheetManager StyleSheetMgr { get; set; }
		int StyleSheetMgrHandle { get; set; }
		int SimulationHandle { get; set; }
		string PortName { get; set; }
		string CasePath { get; set; }
		string CxsMonikerPrefix { get; set; }
		string CxsProductName { get; set; }
		string CxsProductVersion { get; set; }
		int GridLiveLinkCopy { get; set; }
		void AboutToClose();
	}

	/// <summary>
	/// The tab grid control's interface. It has the same members as the plain grid's.
	/// </summary>
	public interface _DASCTabGrid : _DASCOGrid
	{
	}

	/// <summary>
	/// The plain grid control's event interface, implemented by the event multicaster.
	/// </summary>
	public interface _DASCOGridEvents
	{
		void ValueChanged(string variable, string attribute, object value);
		void CopyVarLiveLink(string variable);
	}

	/// <summary>
	/// The tab grid control's event interface. It has the same members as the plain grid's.
	/// </summary>
	public interface _DASCTabGridEvents : _DASCOGridEvents
	{
	}

	/// <summary>
	/// The style sheet manager handed to StyleSheetMgr. None of its members is called.
	/// </summary>
	public interface IASCStyleSheetManager
	{
	}
}
