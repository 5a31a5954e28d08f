/*
 * Hosts a COM control in Windows Forms through AxHost and forwards calls and events between the
 * form and that control. After the control is created, AttachInterfaces stores its _DAocx
 * interface in ocx. Every property and method then checks ocx and throws
 * InvalidActiveXStateException while it is null; otherwise it passes its arguments through
 * unchanged and returns the control's result. CreateSink connects an AxAocxEventMulticaster to the
 * control's _DAocxEvents connection point, and DetachSink disconnects it. The OnConnect and
 * OnErrCode events keep delegate lists that the internal RaiseOn methods invoke.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using AOCXLib;

namespace AxAOCXLib
{
	/// <summary>
	/// The GUID here must match the string passed to the base constructor. DefaultEvent makes
	/// OnErrCode the handler the designer creates on double-click.
	/// </summary>
	[DesignTimeVisible(true), DefaultEvent("OnErrCode"), ClsidAttribute("{ec7b8046-67cd-4b5b-b56e-2bf6bf56d215}")]
	public class AxAocx : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, so every member below guards on it.
		/// </summary>
		private _DAocx ocx;
		private AxAocxEventMulticaster eventMulticaster;
		/// <summary>
		/// Set only when CreateSink's try block completes. If it does not, DetachSink's Disconnect
		/// call throws and its catch absorbs the exception.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		private _DAocxEvents_OnConnectEventHandler onConnectHandler;
		private _DAocxEvents_OnErrCodeEventHandler onErrCodeHandler;

		public AxAocx() : base("ec7b8046-67cd-4b5b-b56e-2bf6bf56d215")
		{
			// Registers AboutBox with AxHost so the host can show the control's about box.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Hidden keeps the designer from writing this value into generated code; reading it before
		/// the control exists would throw.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
		public virtual bool IsOpen
		{
			get
			{
				// For example, a form that reads IsOpen before its handle is created gets the
				// exception rather than a NullReferenceException.
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IsOpen", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsOpen;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IsOpen", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IsOpen = value;
			}
		}

		public virtual void AboutBox()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		/// <summary>
		/// The returned int comes straight from the control, and val is not checked here.
		/// </summary>
		public virtual int GetErrorCode(int val)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetErrorCode(val);
		}

		public virtual int Destroy()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("Destroy", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Destroy();
		}

		public virtual int StopRecv()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StopRecv", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StopRecv();
		}

		public virtual int StopRran()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StopRran", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StopRran();
		}

		public virtual int StartTran(int waveinID)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StartTran", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StartTran(waveinID);
		}

		public virtual int StartRecv(int waveoutDID)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StartRecv", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StartRecv(waveoutDID);
		}

		public virtual int SetSVol(int dID, int vol)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetSVol", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetSVol(dID, vol);
		}

		/// <summary>
		/// Both strings and ints reach the control as given, so null or empty strings are left for
		/// the control to handle.
		/// </summary>
		public virtual int SetNetwork(string sIP, int nPort, string sProxyIP, int nProxyPort, string sUserName, string sPass)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetNetwork", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetNetwork(sIP, nPort, sProxyIP, nProxyPort, sUserName, sPass);
		}

		public virtual int SetMVolume(int dID, int vol)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetMVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetMVolume(dID, vol);
		}

		public virtual int SetLoginNATSvr2(int myUIN, int destUIN, int myPort, int destPort, string sServerIP, int nSrvPort)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetLoginNATSvr2", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetLoginNATSvr2(myUIN, destUIN, myPort, destPort, sServerIP, nSrvPort);
		}

		public virtual int SetRPort(int nPort)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetRPort", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetRPort(nPort);
		}

		public virtual int SetDest(string sDestIP, int nPort)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDest", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetDest(sDestIP, nPort);
		}

		public virtual int SetTCode(int comType, int mPackSize, int preVal, int silenSup, int maxFrames, int g723)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetTCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetTCode(comType, mPackSize, preVal, silenSup, maxFrames, g723);
		}

		public virtual int SetRCode(int comType, int mPackSize, int echoVal, int g723)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetRCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetRCode(comType, mPackSize, echoVal, g723);
		}

		public virtual int initialize()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("initialize", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.initialize();
		}

        /// <summary>
        /// Synchronized locks the instance around += and -=, so concurrent subscriptions cannot
        /// overwrite each other's delegate list.
        /// </summary>
        public event _DAocxEvents_OnConnectEventHandler OnConnect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onConnectHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onConnectHandler -= value;
            }
        }

		public event _DAocxEvents_OnErrCodeEventHandler OnErrCode
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onErrCodeHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onErrCodeHandler -= value;
			}
		}

		/// <summary>
		/// Any exception while connecting is caught. The form is then not told of the failure, and
		/// neither event is raised.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxAocxEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(_DAocxEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reverses CreateSink by releasing the connection point cookie.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If GetOcx returns an object without _DAocx, the cast exception is caught and ocx stays
		/// null. Later calls then throw InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (_DAocx)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// With no subscribers the null check makes this a no-op. Otherwise each handler receives
		/// the sender and args exactly as passed in.
		/// </summary>
		internal void RaiseOnOnConnect(object sender, _DAocxEvents_OnConnectEvent e)
		{
			if(onConnectHandler != null)
				onConnectHandler(sender, e);
		}

		internal void RaiseOnOnErrCode(object sender, _DAocxEvents_OnErrCodeEvent e)
		{
			if(onErrCodeHandler != null)
				onErrCodeHandler(sender, e);
		}
	}

	/// <summary>
	/// Holds the bool from the control's connect event in a public field.
	/// </summary>
	public class _DAocxEvents_OnConnectEvent
	{
		public bool bConn;

		public _DAocxEvents_OnConnectEvent(bool bConn)
		{
			this.bConn = bConn;
		}
	}

	/// <summary>
	/// Holds the control's error code and message. Both are stored without checks, so sMsg may be
	/// null.
	/// </summary>
	public class _DAocxEvents_OnErrCodeEvent
	{
		public int nCode;
		public string sMsg;

		public _DAocxEvents_OnErrCodeEvent(int nCode, string sMsg)
		{
			this.nCode = nCode;
			this.sMsg = sMsg;
		}
	}

    /// <summary>
    /// OnConnect handlers receive the sender with a _DAocxEvents_OnConnectEvent.
    /// </summary>
    public delegate void _DAocxEvents_OnConnectEventHandler(object sender, _DAocxEvents_OnConnectEvent e);
    public delegate void _DAocxEvents_OnErrCodeEventHandler(object sender, _DAocxEvents_OnErrCodeEvent e);
}
