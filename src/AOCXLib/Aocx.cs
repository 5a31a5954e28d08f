/*
 * Declares the managed view of a COM ActiveX control. It has a dispatch interface whose members
 * are called by dispatch id, a creatable Aocx interface that also carries the control's events,
 * and the delegate types those events use.
 */
using System;
using System.Runtime.InteropServices;

namespace AOCXLib
{
	/// <summary>
	/// Calls go through IDispatch by the numbers in DispId, so each id must match the control's
	/// type library; changing a number binds the call to a different member of the control.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[Guid("94561183-AD27-4373-BC0B-2177A89D7955")]
	public interface _DAocx
	{
		[DispId(1)]
		bool IsOpen { get; set; }
		[PreserveSig, DispId(2)]
		int initialize();
		[PreserveSig, DispId(3)]
		int SetRCode(int ComType, int MPackSize, int EchoVal, int G723);
		[PreserveSig, DispId(4)]
		int SetTCode(int ComType, int MPackSize, int PreVal, int SilenSup, int MaxFrames, int G723);
		[PreserveSig, DispId(5)]
		int SetDest([MarshalAs(UnmanagedType.BStr)] string sDestIP, int nPort);
		[PreserveSig, DispId(6)]
		int SetRPort(int nPort);
		[PreserveSig, DispId(7)]
		int SetLoginNATSvr2(int myUIN, int DestUIN, int myPort, int DestPort, [MarshalAs(UnmanagedType.BStr)] string sServerIP, int nSrvPort);
		[PreserveSig, DispId(8)]
		int SetMVolume(int dID, int vol);
		[PreserveSig, DispId(9)]
		int SetNetwork([MarshalAs(UnmanagedType.BStr)] string sIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string sProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] string sUserName, [MarshalAs(UnmanagedType.BStr)] string sPass);
		[PreserveSig, DispId(10)]
		int SetSVol(int dID, int vol);
		[PreserveSig, DispId(11)]
		int StartRecv(int waveoutDID);
		[PreserveSig, DispId(12)]
		int StartTran(int waveinID);
		[PreserveSig, DispId(13)]
		int StopRran();
		[PreserveSig, DispId(14)]
		int StopRecv();
		[PreserveSig, DispId(15)]
		int Destroy();
		[PreserveSig, DispId(16)]
		int GetErrorCode(int val);
		/// <summary>
		/// -552 is the standard dispatch id reserved for a control's about box, so hosts can invoke
		/// it without knowing this interface.
		/// </summary>
		[PreserveSig, DispId(-552)]
		void AboutBox();
	}

	/// <summary>
	/// CoClass makes new Aocx() create an AocxClass; it shares the Guid of _DAocx.
	/// </summary>
	[ComVisible(false), CoClass(typeof(AocxClass)), Guid("94561183-AD27-4373-BC0B-2177A89D7955")]
	public interface Aocx : _DAocx, _DAocxEvents_Event
	{
	}

	/// <summary>
	/// Signature for the connect event; the sink passes the control's bool argument on unchanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DAocxEvents_OnConnectEventHandler(bool bConn);

	[ComVisible(false)]
	public delegate void _DAocxEvents_OnErrCodeEventHandler(int nCode, [MarshalAs(UnmanagedType.BStr)] string sMsg);
}
