/*
 * Hosts a COM ActiveX control inside a Windows Forms AxHost so .NET code can read and set its
 * properties, call its methods and receive its two events. AttachInterfaces stores the control's
 * interface in ocx, and every property and method forwards to ocx after checking it is non-null.
 * CreateSink connects an event sink through a connection point cookie, and DetachSink disconnects
 * it. The internal Raise methods invoke the public events with the small argument classes and
 * delegate types declared at the end.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AxVOCXLib
{
	/// <summary>
	/// DefaultEvent makes OnConnected the event the designer wires up when the control is
	/// double-clicked, and the ClsidAttribute GUID is the same one the constructor passes to AxHost
	/// to create the COM object.
	/// </summary>
	[ DefaultEvent("OnConnected") ]
	[ ClsidAttribute("{f660e449-0f9f-4dbf-a44e-41d2b82cba63}") ]
	[ DesignTimeVisible(true) ]
	public class AxVocx : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member below checks it and throws
		/// InvalidActiveXStateException while it is null.
		/// </summary>
		private VOCXLib._DVocx ocx = null;
		/// <summary>
		/// Event sink object handed to the connection point in CreateSink; it is built with a
		/// reference to this control.
		/// </summary>
		private AxVOCXLib.AxVocxEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Unassigned until CreateSink succeeds, and DetachSink uses it to break the event
		/// connection.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		public AxVocx() : 
				base("f660e449-0f9f-4dbf-a44e-41d2b82cba63")
		{
			// Routes AxHost's about-box request to AboutBox, so it throws the same state exception
			// when the control is not yet attached.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		#region Property Handlers

		/// <summary>
		/// Hidden keeps the designer from writing this value into generated code, because reading
		/// it needs a live control. DispId 1 to 7 on these properties give their dispatch IDs.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
		public virtual System.String sPeerIP
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("sPeerIP", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.sPeerIP;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("sPeerIP", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.sPeerIP = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual System.Int32 nPeerPort
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("nPeerPort", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.nPeerPort;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("nPeerPort", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.nPeerPort = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual System.Boolean bSend
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("bSend", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.bSend;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("bSend", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.bSend = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual System.Int32 FrameRate
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FrameRate;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FrameRate = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(5)]
		public virtual System.Int32 nQulity
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("nQulity", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.nQulity;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("nQulity", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.nQulity = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(6)]
		public virtual System.Boolean IsOpen
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsOpen", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsOpen;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsOpen", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IsOpen = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
		public virtual System.Int32 Speedbps
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Speedbps", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Speedbps;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Speedbps", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Speedbps = value;
			}
		}


		#endregion

		#region Event Handler

		/// <summary>
		/// Raised only through RaiseOnonErrors; nothing is invoked when no handler is subscribed.
		/// </summary>
		public event _DVocxEvents_onErrorsEventHandler onErrors;

		public event _DVocxEvents_OnConnectedEventHandler OnConnected;
			

		#endregion


		#region Methods		

		/// <summary>
		/// Each method below repeats the same guard, then passes its arguments and return value
		/// through unchanged, so any status integer comes straight from the control.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new AxHost.
					InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}
		
		public virtual System.Int32 ShowFormatDlg()
		{
			if (ocx == null)
				throw new AxHost.
					InvalidActiveXStateException("ShowFormatDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowFormatDlg();
		}

		public virtual System.Int32 ShowSourceDlg()
		{
			if (ocx == null)
				throw new AxHost.
					InvalidActiveXStateException("ShowSourceDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowSourceDlg();
		}

		public virtual System.Int32 ZoomTo(System.Single rate)
		{
			if (ocx == null)
				throw new AxHost.
					InvalidActiveXStateException("ZoomTo", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ZoomTo(rate);
		}

		public virtual System.Int32 StartLocal()
		{
			if (ocx == null)
				throw new AxHost.
					InvalidActiveXStateException("StartLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StartLocal();
		}

		public virtual void StartSend()
		{
			if (ocx == null)
				throw new AxHost.
					InvalidActiveXStateException("StartSend", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.StartSend();
		}


		public virtual void Destroy() 
		{ 
			if (ocx == null) 
				throw new AxHost.
					InvalidActiveXStateException("Destroy", AxHost.ActiveXInvokeKind.MethodInvoke); 
			ocx.Destroy(); 
		} 


		/// <summary>
		/// Both integers reach the control as given; no range or port check is done on this side.
		/// </summary>
		public virtual System.Int32 CreateTheSocket(System.Int32 nPortID, System.Int32 nValue) 
		{ 
			if (ocx == null) 
				throw new AxHost.
					InvalidActiveXStateException("CreateTheSocket", AxHost.ActiveXInvokeKind.MethodInvoke); 
			return ocx.CreateTheSocket(nPortID, nValue); 
		} 


		public virtual void CmdLogout(System.Int32 nPortID, System.String sValue, System.Int32 nValue) 
		{ 
			if (ocx == null) 
				throw new AxHost.
					InvalidActiveXStateException("CmdLogout", AxHost.ActiveXInvokeKind.MethodInvoke); 
			ocx.CmdLogout(nPortID, sValue, nValue); 
		} 


		public virtual void LoginNATSvr(System.Int32 myUIN, System.Int32 destUIN, System.Int32 myPort, System.Int32 destPort, System.String sValue, System.Int32 nValue) 
		{ 
			if (ocx == null) 
				throw new AxHost.
					InvalidActiveXStateException("LoginNATSvr", AxHost.ActiveXInvokeKind.MethodInvoke); 
			ocx.LoginNATSvr(myUIN, destUIN, myPort, destPort, sValue, nValue); 
		} 


		public virtual void ToggleVideo(System.Boolean bLocalVideo) 
		{ 
			if (ocx == null) 
				throw new AxHost.
					InvalidActiveXStateException("ToggleVideo", AxHost.ActiveXInvokeKind.MethodInvoke); 
			ocx.ToggleVideo(bLocalVideo); 
		} 


		/// <summary>
		/// Eight values are forwarded in declaration order, so callers must match the control's
		/// parameter order exactly.
		/// </summary>
		public virtual void SetNetwork(System.String sSvrIP, System.Int32 nSvrPort, System.String sProxyIP, System.Int32 nProxyPort, System.String sUserName, System.String sPass, System.String sValue, System.Int32 nValue) 
		{ 
			if (ocx == null) 
				throw new AxHost.
					InvalidActiveXStateException("SetNetwork", AxHost.ActiveXInvokeKind.MethodInvoke); 
			ocx.SetNetwork(sSvrIP, nSvrPort, sProxyIP, nProxyPort, sUserName, sPass, sValue, nValue); 
		} 


		public virtual void Stop() 
		{ 
			if (ocx == null) 
				throw new AxHost.
					InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke); 
			ocx.Stop(); 
		} 


		public virtual System.Int32 Start() 
		{ 
			if (ocx == null) 
				throw new AxHost.
					InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke); 
			return ocx.Start(); 
		} 
			#endregion


		/// <summary>
		/// AxHost calls this once the control exists so that its events reach .NET handlers.
		/// </summary>
		protected override void CreateSink()
		{
			try 
			{			
				// The multicaster must exist before the cookie is created, since the connection
				// point receives it as the sink.
				eventMulticaster = new AxVOCXLib.AxVocxEventMulticaster(this);
				// typeof(VOCXLib._DVocxEvents) names the outgoing interface the control fires on.
				// If this throws, the exception is discarded, cookie stays unset and no events
				// arrive.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VOCXLib._DVocxEvents));
            } 
            catch(Exception) 
            {
			}
		}

		protected override void DetachSink()
		{
			try 
			{
				// When CreateSink failed, cookie is null; the resulting exception is caught here
				// and ignored.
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
				// Casts the raw COM object to the dispatch interface. On failure ocx stays null,
				// so later property and method calls throw InvalidActiveXStateException instead of
				// a COM error.
				ocx = (VOCXLib._DVocx)GetOcx();
            } 
            catch(Exception) 
            {
            }
        }

		/// <summary>
		/// Passes the sender and arguments through unchanged to subscribers of onErrors.
		/// </summary>
		internal void RaiseOnonErrors(object sender, AxVOCXLib._DVocxEvents_onErrorsEvent e)
		{
			if(onErrors != null)
				onErrors(sender, e);
		}

		internal void RaiseOnOnConnected(object sender, AxVOCXLib._DVocxEvents_OnConnectedEvent e)
		{
			if(OnConnected != null)
				OnConnected(sender, e);
		}

	}


	/// <summary>
	/// Carries the two integers of an error notification as public fields set once by the
	/// constructor.
	/// </summary>
	public class _DVocxEvents_onErrorsEvent
	{
		public Int32 nError;
		public Int32 nValue;

		public _DVocxEvents_onErrorsEvent(System.Int32 nError, System.Int32 nValue)
		{
			this.nError = nError;
			this.nValue = nValue;
		}
	}

	/// <summary>
	/// Carries the single integer value delivered with OnConnected.
	/// </summary>
	public class _DVocxEvents_OnConnectedEvent
	{
		public Int32 nValue;

		public _DVocxEvents_OnConnectedEvent(System.Int32 nValue)
		{
			this.nValue = nValue;
		}
	}

	/// <summary>
	/// Handler signatures for the two public events; each takes the sender plus the matching
	/// argument class.
	/// </summary>
	public delegate void _DVocxEvents_OnConnectedEventHandler(object sender, AxVOCXLib._DVocxEvents_OnConnectedEvent e);
	public delegate void _DVocxEvents_onErrorsEventHandler(object sender, AxVOCXLib._DVocxEvents_onErrorsEvent e);
}
