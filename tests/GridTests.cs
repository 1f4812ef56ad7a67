/*
 * Runs each check on both wrapper types. A wrapper with no grid object behind it must throw
 * InvalidActiveXStateException from getters, setters and methods. Once a control is attached,
 * properties and AboutToClose must reach it. Events fed to the wrapper's multicaster must reach
 * handlers, with the wrapper as the sender. Attach builds and activates a wrapper, Relay builds
 * the matching multicaster, and Subscribe wires an event to Record, which appends to received.
 * xUnit makes a new class instance for each test, so received starts empty each time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ASCGridLib380;
using Xunit;

// Windows Forms controls are made on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AxASCGridLib380.Tests
{
	/// <summary>
	/// The jobs of the wrappers, each run on both grids: the wrapper, and the stand-in control that
	/// ActiveXSite puts behind it as COM activation would.
	/// </summary>
	public class GridTests
	{
		/// <summary>
		/// Wrappers is for tests that need no control. Grids pairs each wrapper with the control
		/// class that Activate puts behind it.
		/// </summary>
		public static readonly TheoryData<Type> Wrappers = new TheoryData<Type> { typeof(AxASCOGrid), typeof(AxASCTabGrid) };

		public static readonly TheoryData<Type, Type> Grids = new TheoryData<Type, Type>
		{
			{ typeof(AxASCOGrid), typeof(ASCOGrid) },
			{ typeof(AxASCTabGrid), typeof(ASCTabGrid) },
		};

		/// <summary>
		/// Sender and event of each event that reached Record.
		/// </summary>
		private readonly List<object[]> received = new List<object[]>();

		[Theory, MemberData(nameof(Wrappers))]
		public void UnattachedWrapperRefusesEveryMember(Type wrapperType)
		{
			// dynamic lets one test body call grid members on either wrapper type.
			dynamic grid = Activator.CreateInstance(wrapperType);
			// Covers a getter, a setter and a method, since each must check for an attached
			// instance.
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => grid.CasePath);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => grid.GridType = 1);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => { grid.AboutToClose(); });
		}

		[Theory, MemberData(nameof(Wrappers))]
		public void ObjectThatIsNotTheGridLeavesWrapperUnattached(Type wrapperType)
		{
			dynamic grid = Activator.CreateInstance(wrapperType);
			// The object does not implement the grid interface, so the wrapper stays unattached
			// and its members keep throwing.
			ActiveXSite.Activate(grid, new object());
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => grid.ObjectName);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => { grid.AboutToClose(); });
		}

		/// <summary>
		/// Mono has no COM, so CreateSink never makes a connection: Deactivate runs DetachSink on
		/// a wrapper with none.
		/// </summary>
		[Theory, MemberData(nameof(Grids))]
		public void AttachedControlServesWrapperUntilDeactivated(Type wrapperType, Type controlType)
		{
			// The cast works for both rows because ASCTabGrid derives from ASCOGrid.
			ASCOGrid control = (ASCOGrid)Activator.CreateInstance(controlType);
			// Set on the control before attaching, so the read below can only succeed by going
			// through to it.
			control.ObjectName = "Grid1";
			AxHost wrapper = Attach(wrapperType, control);
			Assert.Equal("Grid1", ((dynamic)wrapper).ObjectName);
			ActiveXSite.Deactivate(wrapper);
			wrapper.Dispose();
		}

		[Theory, MemberData(nameof(Grids))]
		public void PropertiesReachControlAndReadBack(Type wrapperType, Type controlType)
		{
			ASCOGrid control = (ASCOGrid)Activator.CreateInstance(controlType);
			AxHost wrapper = Attach(wrapperType, control);
			// Holds one distinct value per interface property. The reference values, a plain
			// object and a style sheet manager, compare by reference, so they pass only if the
			// same instance comes back.
			Dictionary<string, object> values = new Dictionary<string, object>
			{
				{ "ObjectName", "Grid1" }, { "Simulation", new object() }, { "GridType", 2 },
				{ "StyleSheetMgr", new ASCStyleSheetManager() }, { "StyleSheetMgrHandle", 3 },
				{ "SimulationHandle", 4 }, { "PortName", "Port1" }, { "CasePath", "cases/case1" },
				{ "CxsMonikerPrefix", "Cxs" }, { "CxsProductName", "Product" },
				{ "CxsProductVersion", "3.8" }, { "GridLiveLinkCopy", 5 },
			};
			foreach (KeyValuePair<string, object> value in values)
			{
				wrapperType.GetProperty(value.Key).SetValue(wrapper, value.Value);
			}
			foreach (KeyValuePair<string, object> value in values)
			{
				// Reads through _DASCOGrid, which both control classes implement, to show the
				// value was stored on the control and not only in the wrapper.
				Assert.Equal(value.Value, typeof(_DASCOGrid).GetProperty(value.Key).GetValue(control));
				Assert.Equal(value.Value, wrapperType.GetProperty(value.Key).GetValue(wrapper));
			}
		}

		[Theory, MemberData(nameof(Grids))]
		public void AboutToCloseReachesControl(Type wrapperType, Type controlType)
		{
			ASCOGrid control = (ASCOGrid)Activator.CreateInstance(controlType);
			((dynamic)Attach(wrapperType, control)).AboutToClose();
			Assert.True(control.Closing);
		}

		[Theory, MemberData(nameof(Grids))]
		public void ValueChangedReachesHandlerFromWrapper(Type wrapperType, Type controlType)
		{
			AxHost wrapper = Attach(wrapperType, (ASCOGrid)Activator.CreateInstance(controlType));
			// Subscribing comes first, so that received[0] below is this event.
			this.Subscribe(wrapper, "ValueChanged");
			object value = new object();
			Relay(wrapper).ValueChanged("Var1", "Temperature", value);
			// Each entry is a sender and event pair. dynamic reaches the event fields without
			// naming its type.
			dynamic e = this.received[0][1];
			// The sender must be the wrapper, not the multicaster or the control.
			Assert.Same(wrapper, this.received[0][0]);
			Assert.Equal("Var1", (string)e.variable);
			Assert.Equal("Temperature", (string)e.attribute);
			// Assert.Same checks that the event carries the very object that was passed in.
			Assert.Same(value, e.value);
		}

		[Theory, MemberData(nameof(Grids))]
		public void CopyVarLiveLinkReachesHandlerFromWrapper(Type wrapperType, Type controlType)
		{
			AxHost wrapper = Attach(wrapperType, (ASCOGrid)Activator.CreateInstance(controlType));
			this.Subscribe(wrapper, "CopyVarLiveLink");
			Relay(wrapper).CopyVarLiveLink("Var2");
			Assert.Same(wrapper, this.received[0][0]);
			Assert.Equal("Var2", (string)((dynamic)this.received[0][1]).variable);
		}

		[Theory, MemberData(nameof(Wrappers))]
		public void RelayWithNoHandlerDoesNothing(Type wrapperType)
		{
			// The wrapper is neither activated nor subscribed. The test passes as long as neither
			// call throws.
			_DASCOGridEvents relay = Relay((AxHost)Activator.CreateInstance(wrapperType));
			relay.ValueChanged("Var1", "Temperature", 4.5);
			relay.CopyVarLiveLink("Var1");
		}

		private static AxHost Attach(Type wrapperType, ASCOGrid control)
		{
			AxHost wrapper = (AxHost)Activator.CreateInstance(wrapperType);
			ActiveXSite.Activate(wrapper, control);
			return wrapper;
		}

		/// <summary>
		/// The multicaster that the control's connection point calls when it raises an event.
		/// </summary>
		private static _DASCOGridEvents Relay(AxHost wrapper)
		{
			// Only these two wrapper types are served: any other AxHost fails the cast below.
			AxASCOGrid plain = wrapper as AxASCOGrid;
			if (plain != null)
			{
				return new AxASCOGridEventMulticaster(plain);
			}
			return new AxASCTabGridEventMulticaster((AxASCTabGrid)wrapper);
		}

		private void Subscribe(AxHost wrapper, string name)
		{
			// Record takes object for both parameters, so CreateDelegate can bind it to the
			// handler type the event declares, as long as that type's parameters are reference
			// types.
			EventInfo info = wrapper.GetType().GetEvent(name);
			MethodInfo record = typeof(GridTests).GetMethod("Record", BindingFlags.Instance | BindingFlags.NonPublic);
			info.AddEventHandler(wrapper, Delegate.CreateDelegate(info.EventHandlerType, this, record));
		}

		private void Record(object sender, object e)
		{
			this.received.Add(new object[] { sender, e });
		}
	}
}
