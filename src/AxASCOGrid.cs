/*
 * Wraps a COM grid control in a Windows Forms AxHost so a form can host it, read and write its
 * properties and handle its events. AxHost creates the COM object from the class id, and
 * AttachInterfaces casts it to _DASCOGrid and stores it in ocx. Every property and AboutToClose
 * forward to ocx. CreateSink connects an AxASCOGridEventMulticaster, given this control, to the
 * _DASCOGridEvents connection point, and the internal Raise methods fire ValueChanged and
 * CopyVarLiveLink. DetachSink disconnects that connection point when AxHost tears the sink down.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxASCGridLib380
{

	/// <summary>
	/// DefaultEvent makes the designer wire up ValueChanged when the control is double-clicked. The
	/// Clsid attribute and the string passed to the base constructor name the same COM class and
	/// must stay in step.
	/// </summary>
	[DefaultEvent("ValueChanged")]
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{00380002-d509-4a53-ae05-f52ffd0e2008}")]
	public class AxASCOGrid : AxHost
	{
		/// <summary>
		/// Only records the class id. AxHost creates the COM object later, so ocx is still null
		/// when this constructor returns.
		/// </summary>
		public AxASCOGrid() : 
			base("00380002-d509-4a53-ae05-f52ffd0e2008")
		{
		}

		/// <summary>
		/// Typed view of the running control, set only by AttachInterfaces. While it is null, each
		/// member below throws InvalidActiveXStateException instead of calling into COM.
		/// </summary>
		private ASCGridLib380._DASCOGrid ocx;

		/// <summary>
		/// Created in CreateSink with a reference back to this control, then handed to the
		/// connection point as the object that receives the control's events.
		/// </summary>
		private AxASCOGridEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the connection-point link made in CreateSink, and DetachSink disconnects through
		/// it. It stays null if CreateSink failed before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// DispId must equal the dispatch id the control uses for this member. Hidden stops the
		/// designer from writing the value into form code, so it has to be set at run time once the
		/// control exists.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual System.String ObjectName
		{

			get
			{
				// Guard shared by every wrapper member. The exception names the member and the
				// kind of access: for example, reading ObjectName before AttachInterfaces has run
				// reports ObjectName with PropertyGet.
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
				// Typed as object, so whatever the control returns is passed through without
				// conversion, and callers must cast it themselves.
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
		/// Browsable(false) also hides this interface-typed property from the property grid. The
		/// other members are hidden only from serialization.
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
		/// Plain Int32 passed through unchanged. This wrapper does not relate it to the
		/// StyleSheetMgr object.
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
		/// Forwards straight to the control. Like the properties, it throws
		/// InvalidActiveXStateException, here with MethodInvoke, if ocx was never set.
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
		/// Fired through RaiseOnValueChanged. Handlers get the sender passed to that method, plus
		/// the variable, attribute and value fields.
		/// </summary>
		public event _DASCOGridEvents_ValueChangedEventHandler ValueChanged;
		public event _DASCOGridEvents_CopyVarLiveLinkEventHandler CopyVarLiveLink;
		/// <summary>
		/// Create the event multi caster here.
		/// </summary>
		protected override void CreateSink()

		{
			// Reads ocx, so it relies on AttachInterfaces having run first. Any exception, such as
			// the object lacking the events interface, is caught. That leaves cookie null and no
			// callbacks connected.
			try
			{
				//Create an instance of the sink and pass a
				// reference to the ActiveX control
				eventMulticaster = new AxASCOGridEventMulticaster(this);
				
				//create an instance of the connection point 
				// helper class.
				cookie = new AxHost.ConnectionPointCookie(
					this.ocx,
					this.eventMulticaster,
                    typeof(ASCGridLib380._DASCOGridEvents));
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
			
			// If CreateSink failed, cookie is null and Disconnect throws a NullReferenceException.
			// This catch absorbs it, so detaching does nothing in that case.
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
				// GetOcx returns the created COM object. If that object does not implement
				// _DASCOGrid, the cast throws and the exception is swallowed. ocx then stays null,
				// and every property afterwards throws InvalidActiveXStateException.
				this.ocx = (ASCGridLib380._DASCOGrid) this.GetOcx();
			}
			catch(Exception )
			{
				
			}
		}
		internal void RaiseOnValueChanged(object sender, _DASCOGridEvents_ValueChangedEvent e)
		{
			// Internal, so code outside this assembly cannot fire the event. When nobody has
			// subscribed, the null check makes the call do nothing.
			if (ValueChanged != null)
				ValueChanged( sender , e);
		}
		/// <summary>
		/// Same pattern as RaiseOnValueChanged: the sender and event object are passed on unchanged
		/// to every subscriber.
		/// </summary>
		internal void RaiseOnCopyVarLiveLink(object sender, _DASCOGridEvents_CopyVarLiveLinkEvent e)
		{
			if (CopyVarLiveLink != null)
				CopyVarLiveLink( sender , e);
		}
	}
	/// <summary>
	/// Event delegate for _DASCOGridEvents.ValueChanged.
	/// </summary>
	public delegate void _DASCOGridEvents_ValueChangedEventHandler(object sender, _DASCOGridEvents_ValueChangedEvent e);

	/// <summary>
	/// This class provides an instance of the Event Class that is created by the ActiveX Control's Event Multicaster and received by the Control's Sink.
	/// </summary>
	public class _DASCOGridEvents_ValueChangedEvent
	{
		/// <summary>
		/// Constructor for _DASCOGridEvents_ValueChangedEvent.
		/// </summary>
		public _DASCOGridEvents_ValueChangedEvent(System.String variable, System.String attribute, System.Object value)
		{
			// Stores the three arguments as given, with no null or type checks, so value can be
			// any object, including null.
			this.variable = variable;this.attribute = attribute;this.value = value;
		}

		/// <summary>
		/// Public fields rather than properties, so a handler can read and also overwrite them
		/// before later handlers run.
		/// </summary>
		public System.String variable;
		public System.String attribute;
		public System.Object value;

	}
	/// <summary>
	/// Event delegate for _DASCOGridEvents.CopyVarLiveLink.
	/// </summary>
	public delegate void _DASCOGridEvents_CopyVarLiveLinkEventHandler(object sender, _DASCOGridEvents_CopyVarLiveLinkEvent e);

	/// <summary>
	/// This class provides an instance of the Event Class that is created by the ActiveX Control's Event Multicaster and received by the Control's Sink.
	/// </summary>
	public class _DASCOGridEvents_CopyVarLiveLinkEvent
	{
		/// <summary>
		/// Constructor for _DASCOGridEvents_CopyVarLiveLinkEvent.
		/// </summary>
		public _DASCOGridEvents_CopyVarLiveLinkEvent(System.String variable)
		{
			// Copies the single argument as given; a null variable is kept as null.
			this.variable = variable;
		}

		public System.String variable;

	}
}
