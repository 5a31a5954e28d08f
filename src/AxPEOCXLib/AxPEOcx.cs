using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxPEOCXLib
{
	/// <summary>
	/// Sites the rich-text input control; AxPEOcxEventMulticaster raises its COM events here. The
	/// CLSID must match the GUID passed to the base constructor.
	/// </summary>
	[DesignTimeVisible(true), ClsidAttribute("{370ced75-216d-4c4a-9fc7-b64697b2c00a}")]
	public class AxPEOcx : AxHost
	{
		private PEOCXLib._DPEOcx ocx;
		private AxPEOcxEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The GUID string must equal the ClsidAttribute value, since AxHost creates the control
		/// from it.
		/// </summary>
		public AxPEOcx() : base("370ced75-216d-4c4a-9fc7-b64697b2c00a")
		{
		}

		public event _DPEOcxEvents_DropFileEventHandler DropFile;
		public event _DPEOcxEvents_OnFilePathEventHandler OnFilePath;
		public event EventHandler HaveFocus;
		public event _DPEOcxEvents_EditKeyDownEventHandler EditKeyDown;
		/// <summary>
		/// Named KeyDownEvent because Control already has a KeyDown event.
		/// </summary>
		public event _DPEOcxEvents_KeyDownEventHandler KeyDownEvent;
		public event EventHandler ReadyStateChange;
		public event _DPEOcxEvents_SendFileEventHandler SendFile;

		protected override void CreateSink()
		{
			try
			{
				// The multicaster receives the control's COM events and forwards them through the
				// Raise methods below. The cookie keeps the connection so DetachSink can end it.
				// Any failure leaves the wrapper without events instead of throwing.
				eventMulticaster = new AxPEOcxEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(PEOCXLib._DPEOcxEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				// cookie is still null if CreateSink failed, and the catch absorbs the resulting
				// exception.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				// ocx is the event source that CreateSink connects to.
				ocx = (PEOCXLib._DPEOcx)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		internal void RaiseOnDropFile(object sender, _DPEOcxEvents_DropFileEvent e)
		{
			// With no subscriber the event is dropped. The multicaster's call still returns
			// normally.
			if (DropFile != null)
				DropFile(sender, e);
		}

		internal void RaiseOnOnFilePath(object sender, _DPEOcxEvents_OnFilePathEvent e)
		{
			if (OnFilePath != null)
				OnFilePath(sender, e);
		}

		internal void RaiseOnHaveFocus(object sender, EventArgs e)
		{
			if (HaveFocus != null)
				HaveFocus(sender, e);
		}

		internal void RaiseOnEditKeyDown(object sender, _DPEOcxEvents_EditKeyDownEvent e)
		{
			if (EditKeyDown != null)
				EditKeyDown(sender, e);
		}

		internal void RaiseOnKeyDownEvent(object sender, _DPEOcxEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
				KeyDownEvent(sender, e);
		}

		internal void RaiseOnReadyStateChange(object sender, EventArgs e)
		{
			if (ReadyStateChange != null)
				ReadyStateChange(sender, e);
		}

		internal void RaiseOnSendFile(object sender, _DPEOcxEvents_SendFileEvent e)
		{
			if (SendFile != null)
				SendFile(sender, e);
		}
	}

	/// <summary>
	/// The event-data fields are public and writable. Their names follow the control's parameter
	/// names, which the tests match without regard to case.
	/// </summary>
	public class _DPEOcxEvents_DropFileEvent
	{
		public string sPath;
		public int nType;
		public string sResv;

		public _DPEOcxEvents_DropFileEvent(string sPath, int nType, string sResv)
		{
			this.sPath = sPath;
			this.nType = nType;
			this.sResv = sResv;
		}
	}

	public class _DPEOcxEvents_OnFilePathEvent
	{
		public string strFileName;

		public _DPEOcxEvents_OnFilePathEvent(string strFileName)
		{
			this.strFileName = strFileName;
		}
	}

	public class _DPEOcxEvents_EditKeyDownEvent
	{
		public int nChar;

		public _DPEOcxEvents_EditKeyDownEvent(int nChar)
		{
			this.nChar = nChar;
		}
	}

	/// <summary>
	/// A handler may change keyCode; the multicaster hands it back to the control.
	/// </summary>
	public class _DPEOcxEvents_KeyDownEvent
	{
		/// <summary>
		/// keyCode is read back after the handlers run, so a handler's change reaches the control.
		/// </summary>
		public short keyCode;
		public short shift;

		public _DPEOcxEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public class _DPEOcxEvents_SendFileEvent
	{
		public string sPath;
		public string sStr;
		public int nNum;

		public _DPEOcxEvents_SendFileEvent(string sPath, string sStr, int nNum)
		{
			this.sPath = sPath;
			this.sStr = sStr;
			this.nNum = nNum;
		}
	}

	public delegate void _DPEOcxEvents_DropFileEventHandler(object sender, _DPEOcxEvents_DropFileEvent e);
	public delegate void _DPEOcxEvents_OnFilePathEventHandler(object sender, _DPEOcxEvents_OnFilePathEvent e);
	public delegate void _DPEOcxEvents_EditKeyDownEventHandler(object sender, _DPEOcxEvents_EditKeyDownEvent e);
	public delegate void _DPEOcxEvents_KeyDownEventHandler(object sender, _DPEOcxEvents_KeyDownEvent e);
	public delegate void _DPEOcxEvents_SendFileEventHandler(object sender, _DPEOcxEvents_SendFileEvent e);
}
