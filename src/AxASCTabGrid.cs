/*
 * Hosts a second COM grid control in a Windows Forms AxHost. It has the same members, dispatch ids
 * and event shapes as the AxASCOGrid wrapper, but it is bound to _DASCTabGrid and
 * _DASCTabGridEvents. AxHost creates the object from the class id, and AttachInterfaces stores the
 * typed interface in ocx, which all properties and AboutToClose call through. CreateSink then
 * links an AxASCTabGridEventMulticaster to the control's event connection point. The internal
 * Raise methods fire ValueChanged and CopyVarLiveLink, and DetachSink drops the connection on
 * teardown.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxASCGridLib380
{
	/// <summary>
	/// Double-clicking the control in the designer generates a ValueChanged handler because of
	/// DefaultEvent. DesignTimeVisible lets the control appear in the toolbox and designer.
	/// </summary>
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{00380003-d509-4a53-ae05-f52ffd0e2008}")]
	[DefaultEvent("ValueChanged")]
	public class AxASCTabGrid : AxHost
	{
		/// <summary>
		/// The string passed to the base must match the Clsid attribute above. It differs from the
		/// other grid only in its first group.
		/// </summary>
		public AxASCTabGrid() : 
			base("00380003-d509-4a53-ae05-f52ffd0e2008")
		{
		}

		/// <summary>
		/// Null until AttachInterfaces succeeds. Every property getter and setter, and
		/// AboutToClose, checks it before calling into COM.
		/// </summary>
		private ASCGridLib380._DASCTabGrid ocx;

		/// <summary>
		/// Event receiver handed to the connection point. It is given this control so it can reach
		/// the Raise methods.
		/// </summary>
		private AxASCTabGridEventMulticaster eventMulticaster;
		/// <summary>
		/// Result of advising the connection point in CreateSink. DetachSink uses it to disconnect,
		/// and it is null whenever CreateSink threw before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// The DispId ties this member to the control's dispatch id, so renumbering it would bind a
		/// different member. Hidden keeps the value out of designer-generated code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual System.String ObjectName
		{

			get
			{
				// If ocx is null, the member throws instead of forwarding the call. The exception
				// carries the member name and the access kind, so a failed write to ObjectName
				// reports ObjectName with PropertySet.
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ObjectName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ObjectName;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ObjectName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ObjectName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual System.Object Simulation
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Simulation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Returns the control's value as a plain object with no conversion, so callers
				// cast it to whatever type they expect.
				return this.ocx.Simulation;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Simulation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Simulation = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
		public virtual System.Int32 GridType
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.GridType;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.GridType = value;
			}
		}

		/// <summary>
		/// The only member here marked Browsable(false), so it does not show in the property grid.
		/// It exposes the control's style sheet manager interface directly.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
		public virtual ASCGridLib380.IASCStyleSheetManager StyleSheetMgr
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StyleSheetMgr", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.StyleSheetMgr;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StyleSheetMgr", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.StyleSheetMgr = value;
			}
		}

		/// <summary>
		/// An Int32 forwarded both ways as is. This wrapper does no checking or conversion of the
		/// number.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
		public virtual System.Int32 StyleSheetMgrHandle
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StyleSheetMgrHandle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.StyleSheetMgrHandle;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StyleSheetMgrHandle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.StyleSheetMgrHandle = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
		public virtual System.Int32 SimulationHandle
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SimulationHandle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SimulationHandle;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SimulationHandle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SimulationHandle = value;
			}
		}

		/// <summary>
		/// String forwarded as is in both directions. A null value goes to the control unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
		public virtual System.String PortName
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PortName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PortName;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PortName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PortName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
		public virtual System.String CasePath
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CasePath", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CasePath;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CasePath", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CasePath = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
		public virtual System.String CxsMonikerPrefix
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CxsMonikerPrefix", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CxsMonikerPrefix;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CxsMonikerPrefix", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CxsMonikerPrefix = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
		public virtual System.String CxsProductName
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CxsProductName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CxsProductName;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CxsProductName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CxsProductName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
		public virtual System.String CxsProductVersion
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CxsProductVersion", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CxsProductVersion;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CxsProductVersion", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CxsProductVersion = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
		public virtual System.Int32 GridLiveLinkCopy
		{

			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridLiveLinkCopy", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.GridLiveLinkCopy;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridLiveLinkCopy", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.GridLiveLinkCopy = value;
			}
		}
		/// <summary>
		/// Calls the control's method of the same name. It fails with InvalidActiveXStateException,
		/// kind MethodInvoke, if the control was never attached.
		/// </summary>
		public virtual void AboutToClose()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutToClose", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutToClose();
		}

		/// <summary>
		/// Fired only through RaiseOnValueChanged. Its argument type is the tab-grid variant, not
		/// the one used by the other wrapper.
		/// </summary>
		public event _DASCTabGridEvents_ValueChangedEventHandler ValueChanged;
		/// <summary>
		/// Fired through RaiseOnCopyVarLiveLink. Handlers receive just the variable name, in the
		/// event object.
		/// </summary>
		public event _DASCTabGridEvents_CopyVarLiveLinkEventHandler CopyVarLiveLink;
		/// <summary>
		/// Create the event multi caster here.
		/// </summary>
		protected override void CreateSink()

		{
			// Needs ocx to be set already, because it becomes the connection point source. Any
			// exception is swallowed, so a control that lacks _DASCTabGridEvents still loads but
			// delivers no events, and cookie stays null.
			try
			{
				//Create an instance of the sink and pass a
				// reference to the ActiveX control
				eventMulticaster = new AxASCTabGridEventMulticaster(this);
				
				//create an instance of the connection point 
				// helper class.
				cookie = new AxHost.ConnectionPointCookie(this.ocx,this.eventMulticaster,typeof(ASCGridLib380._DASCTabGridEvents));
			}
				
			catch(Exception)
			{
			
			}
		}
		
		/// <summary>
		/// This optional method releases the reference to the
		/// COM connection point.
		/// </summary>
		protected override void DetachSink()

		{
			
			// When CreateSink never assigned cookie, calling Disconnect on null throws. The empty
			// catch turns that into a silent no-op.
			try
			{
				cookie.Disconnect();
			}
			catch(Exception)
			{
				
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				// If the object from GetOcx is not a _DASCTabGrid, the cast fails inside the try.
				// ocx then stays null, so later member calls throw InvalidActiveXStateException.
				this.ocx = (ASCGridLib380._DASCTabGrid) this.GetOcx();
			}
			catch(Exception )
			{
				
			}
		}
		internal void RaiseOnValueChanged(object sender, _DASCTabGridEvents_ValueChangedEvent e)
		{
			// The null check lets this be called safely with no subscribers. It is internal, so
			// the event cannot be fired from outside the assembly.
			if (ValueChanged != null)
				ValueChanged( sender , e);
		}
		internal void RaiseOnCopyVarLiveLink(object sender, _DASCTabGridEvents_CopyVarLiveLinkEvent e)
		{
			// Passes sender and event object on to every CopyVarLiveLink subscriber, or does
			// nothing if there are none.
			if (CopyVarLiveLink != null)
				CopyVarLiveLink( sender , e);
		}
	}
	/// <summary>
	/// Event delegate for _DASCTabGridEvents.ValueChanged.
	/// </summary>
	public delegate void _DASCTabGridEvents_ValueChangedEventHandler(object sender, _DASCTabGridEvents_ValueChangedEvent e);

	/// <summary>
	/// This class provides an instance of the Event Class that is created by the ActiveX Control's Event Multicaster and received by the Control's Sink.
	/// </summary>
	public class _DASCTabGridEvents_ValueChangedEvent
	{
		/// <summary>
		/// Constructor for _DASCTabGridEvents_ValueChangedEvent.
		/// </summary>
		public _DASCTabGridEvents_ValueChangedEvent(System.String variable, System.String attribute, System.Object value)
		{
			// Assigns the arguments to the public fields without checking them, so any of them may
			// be null.
			this.variable = variable;this.attribute = attribute;this.value = value;
		}

		/// <summary>
		/// Exposed as writable fields, so a handler may change them and later handlers will see the
		/// change.
		/// </summary>
		public System.String variable;
		public System.String attribute;
		public System.Object value;

	}
	/// <summary>
	/// Event delegate for _DASCTabGridEvents.CopyVarLiveLink.
	/// </summary>
	public delegate void _DASCTabGridEvents_CopyVarLiveLinkEventHandler(object sender, _DASCTabGridEvents_CopyVarLiveLinkEvent e);

	/// <summary>
	/// This class provides an instance of the Event Class that is created by the ActiveX Control's Event Multicaster and received by the Control's Sink.
	/// </summary>
	public class _DASCTabGridEvents_CopyVarLiveLinkEvent
	{
		/// <summary>
		/// Constructor for _DASCTabGridEvents_CopyVarLiveLinkEvent.
		/// </summary>
		public _DASCTabGridEvents_CopyVarLiveLinkEvent(System.String variable)
		{
			// Keeps the variable string exactly as passed, including null.
			this.variable = variable;
		}

		public System.String variable;

	}
}
