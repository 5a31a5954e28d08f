/*
 * Exposes a COM ActiveX control to .NET. The runtime creates the native object from the class
 * GUID. Each extern method has no managed body, so every call is forwarded to the native control
 * by its DispId, with strings marshalled as BSTRs. The control's events are bound to the
 * _DPEOcxEvents source interface, whose calls a sink object turns into delegate calls.
 */
namespace PEOCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("370CED75-216D-4C4A-9FC7-B64697B2C00A"), ComSourceInterfaces("PEOCXLib._DPEOcxEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public partial class PEOcxClass : _DPEOcx, PEOcx, _DPEOcxEvents_Event
    {
        /// <summary>
        /// Inserts a picture into the control. Managed code does not check nImgID, sStr or nNum;
        /// they are passed through as given.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertPic([MarshalAs(UnmanagedType.BStr)] string sPath, int nImgID, [MarshalAs(UnmanagedType.BStr)] string sStr, int nNum);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSendText();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Txt2Html([MarshalAs(UnmanagedType.BStr)] string sTxt, [MarshalAs(UnmanagedType.BStr)] string sPicPath, int nNum);
        /// <summary>
        /// Font settings arrive as bold, italic and underline flags, an int color, a BSTR font
        /// name, a 16-bit size and a strike flag. The control applies them, and nothing is
        /// validated on this side.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRTFFont(bool bBold, bool bItatic, bool bUnderline, int nColor, [MarshalAs(UnmanagedType.BStr)] string sFontName, short nSize, bool bStrike);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearRTF();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FocusEdit();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlanText();
        /// <summary>
        /// SaveClipboardBmpTo and ConvertBmpTo both return an int straight from the control. How
        /// that value encodes success or failure is decided on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern int SaveClipboardBmpTo([MarshalAs(UnmanagedType.BStr)] string sDestPath, [MarshalAs(UnmanagedType.BStr)] string sExt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern int ConvertBmpTo([MarshalAs(UnmanagedType.BStr)] string sSrcPath, [MarshalAs(UnmanagedType.BStr)] string sDestPath);
    }
}
