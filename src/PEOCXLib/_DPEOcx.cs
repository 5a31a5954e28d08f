/*
 * Declares the dispatch interface through which the control's methods are reached. Every call goes
 * through IDispatch with the DispId on each member. These numbers, 3 to 11, must match the ones
 * the control publishes and the ones on PEOcxClass.
 */
namespace PEOCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps the interface out of type browsers. InterfaceIsIDispatch means no vtable
    /// layout is assumed, so the order of members here does not matter; only the DispIds do.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("6BE1F45C-0DD1-446D-9A44-03542BAB1D87"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPEOcx
    {
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertPic([MarshalAs(UnmanagedType.BStr)] string sPath, int nImgID, [MarshalAs(UnmanagedType.BStr)] string sStr, int nNum);
        /// <summary>
        /// GetSendText, Txt2Html and GetPlanText return BSTRs, which the marshaller copies into
        /// managed strings and then frees.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSendText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Txt2Html([MarshalAs(UnmanagedType.BStr)] string sTxt, [MarshalAs(UnmanagedType.BStr)] string sPicPath, int nNum);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetRTFFont(bool bBold, bool bItatic, bool bUnderline, int nColor, [MarshalAs(UnmanagedType.BStr)] string sFontName, short nSize, bool bStrike);
        /// <summary>
        /// ClearRTF and FocusEdit take no arguments and return nothing, so callers get no report of
        /// whether they succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void ClearRTF();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FocusEdit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlanText();
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SaveClipboardBmpTo([MarshalAs(UnmanagedType.BStr)] string sDestPath, [MarshalAs(UnmanagedType.BStr)] string sExt);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ConvertBmpTo([MarshalAs(UnmanagedType.BStr)] string sSrcPath, [MarshalAs(UnmanagedType.BStr)] string sDestPath);
    }
}
