/*
 * Declares the outgoing interface on which the control raises its events. A sink that implements
 * it receives each event as a call matched by DispId.
 */
namespace PEOCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("10660CD2-F13E-46CA-A325-27DC34DF0B63"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPEOcxEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendFile([MarshalAs(UnmanagedType.BStr)] string sPath, [MarshalAs(UnmanagedType.BStr)] string sStr, int nNum);
        /// <summary>
        /// -609 and -602 are the standard OLE DispIds for ReadyStateChange and KeyDown, so these
        /// two arrive as stock control events rather than custom ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-609)]
        void ReadyStateChange();
        /// <summary>
        /// KeyCode is passed by reference: a handler may overwrite it, and the changed value is
        /// returned to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EditKeyDown(int nChar);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void HaveFocus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnFilePath([MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// DropFile passes a path, an int type and the sResv string through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void DropFile([MarshalAs(UnmanagedType.BStr)] string sPath, int nType, [MarshalAs(UnmanagedType.BStr)] string sResv);
    }
}
