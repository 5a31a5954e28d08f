/*
 * Binds the control's class id to a managed class whose members have no body. The runtime creates
 * the COM object from the Guid and routes each extern call to it by the matching dispatch id. The
 * class also names _DAocxEvents as its event source, so adding or removing handlers on OnConnect
 * and OnErrCode hooks the control's callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace AOCXLib
{
	[ComImport, Guid("EC7B8046-67CD-4B5B-B56E-2BF6BF56D215")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComSourceInterfaces("AOCXLib._DAocxEvents\0\0")]
	public class AocxClass : _DAocx, Aocx, AOCXLib._DAocxEvents_Event
	{
		[DispId(1)]
		public virtual extern bool IsOpen { get; set; }
		/// <summary>
		/// The events carry no DispId because they arrive through the source interface rather than
		/// being invoked on the control.
		/// </summary>
		public virtual extern event _DAocxEvents_OnConnectEventHandler OnConnect;
		public virtual extern event _DAocxEvents_OnErrCodeEventHandler OnErrCode;
		[PreserveSig, DispId(2)]
		public virtual extern int initialize();
		[PreserveSig, DispId(3)]
		public virtual extern int SetRCode(int ComType, int MPackSize, int EchoVal, int G723);
		[PreserveSig, DispId(4)]
		public virtual extern int SetTCode(int ComType, int MPackSize, int PreVal, int SilenSup, int MaxFrames, int G723);
		[PreserveSig, DispId(5)]
		public virtual extern int SetDest([MarshalAs(UnmanagedType.BStr)] string sDestIP, int nPort);
		[PreserveSig, DispId(6)]
		public virtual extern int SetRPort(int nPort);
		[PreserveSig, DispId(7)]
		public virtual extern int SetLoginNATSvr2(int myUIN, int DestUIN, int myPort, int DestPort, [MarshalAs(UnmanagedType.BStr)] string sServerIP, int nSrvPort);
		[PreserveSig, DispId(8)]
		public virtual extern int SetMVolume(int dID, int vol);
		[PreserveSig, DispId(9)]
		public virtual extern int SetNetwork([MarshalAs(UnmanagedType.BStr)] string sIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string sProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] string sUserName, [MarshalAs(UnmanagedType.BStr)] string sPass);
		[PreserveSig, DispId(10)]
		public virtual extern int SetSVol(int dID, int vol);
		[PreserveSig, DispId(11)]
		public virtual extern int StartRecv(int waveoutDID);
		[PreserveSig, DispId(12)]
		public virtual extern int StartTran(int waveinID);
		[PreserveSig, DispId(13)]
		public virtual extern int StopRran();
		[PreserveSig, DispId(14)]
		public virtual extern int StopRecv();
		[PreserveSig, DispId(15)]
		public virtual extern int Destroy();
		[PreserveSig, DispId(16)]
		public virtual extern int GetErrorCode(int val);
		[PreserveSig, DispId(-552)]
		public virtual extern void AboutBox();
	}
}
