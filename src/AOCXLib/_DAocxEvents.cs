/*
 * Outgoing interface the control calls back on; ids 1 and 2 must match the control, since it picks
 * the callback by number.
 */
using System;
using System.Runtime.InteropServices;

namespace AOCXLib
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("DF6D9735-7F9C-4FFE-AB7E-DD57B2CAA841")]
	public interface _DAocxEvents
	{
		[PreserveSig, DispId(1)]
		void OnErrCode(int nCode, [MarshalAs(UnmanagedType.BStr)] string sMsg);
		[PreserveSig, DispId(2)]
		void OnConnect(bool bConn);
	}
}
