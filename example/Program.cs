/*
 * Builds each grid wrapper and control pair and drives it in a fixed order. ActiveXSite.Activate
 * has to come before any property or method use. Handlers are attached before the multicaster is
 * called, so its calls have someone to print to. Deactivate runs before Dispose.
 */
using System;
using ASCGridLib380;
using AxASCGridLib380;

namespace Example
{
	/// <summary>
	/// Puts each grid on its stand-in control, sets and reads back two properties, receives one of
	/// each event, and tells the grid that it is about to close.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			AxASCOGrid grid = new AxASCOGrid();
			ASCOGrid control = new ASCOGrid();
			// Hands control to the wrapper as its ActiveX instance and then runs AttachInterfaces
			// and CreateSink. Without this step, grid members throw
			// AxHost.InvalidActiveXStateException.
			ActiveXSite.Activate(grid, control);
			grid.ObjectName = "Grid1";
			grid.GridType = 2;
			// The values read back come from the control object behind the wrapper, so this prints
			// Grid1 and 2 only if the sets reached it.
			Console.WriteLine("AxASCOGrid: set ObjectName Grid1 and GridType 2, read " + grid.ObjectName + " and " + grid.GridType);
			// Handlers must be in place before the multicaster calls below, or the events pass
			// with nothing printed.
			grid.ValueChanged += (sender, e) => Console.WriteLine("AxASCOGrid: ValueChanged from " + sender.GetType().Name + ": " + e.variable + "." + e.attribute + " = " + e.value);
			grid.CopyVarLiveLink += (sender, e) => Console.WriteLine("AxASCOGrid: CopyVarLiveLink from " + sender.GetType().Name + ": " + e.variable);
			// What the control's connection point calls when it raises its events.
			AxASCOGridEventMulticaster events = new AxASCOGridEventMulticaster(grid);
			events.ValueChanged("Feed", "Temperature", 25.0);
			events.CopyVarLiveLink("Feed");
			grid.AboutToClose();
			// Closing is set only by the control's own AboutToClose, so true means the wrapper
			// forwarded the call.
			Console.WriteLine("AxASCOGrid: AboutToClose reached the control: " + control.Closing);
			// Detaches the sink and clears the instance before Dispose, as Activate's hooks are
			// undone in reverse.
			ActiveXSite.Deactivate(grid);
			grid.Dispose();

			AxASCTabGrid tabGrid = new AxASCTabGrid();
			ASCTabGrid tabControl = new ASCTabGrid();
			ActiveXSite.Activate(tabGrid, tabControl);
			tabGrid.ObjectName = "TabGrid1";
			tabGrid.CasePath = "cases/case1";
			Console.WriteLine("AxASCTabGrid: set ObjectName TabGrid1 and CasePath cases/case1, read " + tabGrid.ObjectName + " and " + tabGrid.CasePath);
			tabGrid.ValueChanged += (sender, e) => Console.WriteLine("AxASCTabGrid: ValueChanged from " + sender.GetType().Name + ": " + e.variable + "." + e.attribute + " = " + e.value);
			tabGrid.CopyVarLiveLink += (sender, e) => Console.WriteLine("AxASCTabGrid: CopyVarLiveLink from " + sender.GetType().Name + ": " + e.variable);
			AxASCTabGridEventMulticaster tabEvents = new AxASCTabGridEventMulticaster(tabGrid);
			tabEvents.ValueChanged("Product", "Pressure", 101.3);
			tabEvents.CopyVarLiveLink("Product");
			tabGrid.AboutToClose();
			Console.WriteLine("AxASCTabGrid: AboutToClose reached the control: " + tabControl.Closing);
			ActiveXSite.Deactivate(tabGrid);
			tabGrid.Dispose();
		}
	}
}
