/*
 * Wraps a registered ActiveX control for managed code. Every property, method and event is
 * declared extern, so none has a managed body, and each call is handed by the runtime to the
 * native COM object. Arguments are passed in declaration order: strings cross the boundary as
 * BSTRs, and int results come back as the control returns them. Notifications from the native side
 * arrive through sixteen events, which the runtime connects to the control's outgoing
 * dispinterface once a handler is attached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TorsaVel
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach these members through _DPelleDex, PelleDex and the event interface this class
    /// implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TorsaVel._DPelleDexEvents\0\0")]
    [Guid("A8709911-DD0B-441C-8491-796F0531570F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class PelleDexClass : _DPelleDex, PelleDex, _DPelleDexEvents_Event
    {
        /// <summary>
        /// Both accessors of a property share one dispatch id: reading is a property get on that id
        /// and assigning is a property put. Ids 1 to 3 cover the three properties.
        /// </summary>
        [DispId(1)]
        public extern virtual int nCurrentStatus { get; set; }
        [DispId(2)]
        public extern virtual int UIN { get; set; }
        [DispId(3)]
        public extern virtual bool bStartUP { get; set; }
        /// <summary>
        /// Events carry no dispatch ids here. Each is matched to its delegate type through
        /// _DPelleDexEvents_Event. Adding the first handler makes the runtime advise the control's
        /// connection point, and removing the last one unadvises it.
        /// </summary>
        public extern virtual event _DPelleDexEvents_SysErrorCodeEventHandler SysErrorCode;
        public extern virtual event _DPelleDexEvents_LoginReplyEventHandler LoginReply;
        public extern virtual event _DPelleDexEvents_ContactListEventHandler ContactList;
        public extern virtual event _DPelleDexEvents_OnlineListEventHandler OnlineList;
        public extern virtual event _DPelleDexEvents_GetMsgEventHandler GetMsg;
        public extern virtual event _DPelleDexEvents_UserInfoEventHandler UserInfo;
        public extern virtual event _DPelleDexEvents_OnStatusChangeEventHandler OnStatusChange;
        public extern virtual event _DPelleDexEvents_GetLeaveMsgEventHandler GetLeaveMsg;
        public extern virtual event _DPelleDexEvents_SearchListEventHandler SearchList;
        public extern virtual event _DPelleDexEvents_MCULoginReplyEventHandler MCULoginReply;
        public extern virtual event _DPelleDexEvents_MCUUserOnlineEventHandler MCUUserOnline;
        public extern virtual event _DPelleDexEvents_MCUBatchListEventHandler MCUBatchList;
        /// <summary>
        /// The _Event suffix keeps this event apart from the MCUOnlineStatus method, since one C#
        /// type cannot hold an event and a method with the same name.
        /// </summary>
        public extern virtual event _DPelleDexEvents_MCUOnlineStatusEventHandler MCUOnlineStatus_Event;
        public extern virtual event _DPelleDexEvents_MCUGetMsgEventHandler MCUGetMsg;
        public extern virtual event _DPelleDexEvents_OnAdvtisementEventHandler OnAdvtisement;
        public extern virtual event _DPelleDexEvents_NewUserEventHandler NewUser;
        /// <summary>
        /// An extern body marked InternalCall means the runtime supplies the call into the native
        /// member. PreserveSig keeps the native result as the declared return value, so a status
        /// the control returns reaches the caller as an int rather than being raised as an
        /// exception.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int StartUP();
        /// <summary>
        /// The four strings go over as BSTRs and the two ports as 32-bit ints. The BSTR result is
        /// converted into a managed string for the caller.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string SetNetworkDll([MarshalAs(UnmanagedType.BStr)] [In] string sIP, [In] int nPort, [MarshalAs(UnmanagedType.BStr)] [In] string sProxyIP, [In] int nProxyPort, [MarshalAs(UnmanagedType.BStr)] [In] string sUserName, [MarshalAs(UnmanagedType.BStr)] [In] string sPass);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int CmdIniLog([MarshalAs(UnmanagedType.BStr)] [In] string sFileName, [In] bool bCurrentDir);
        /// <summary>
        /// All eleven arguments are positional, so swapping two strings of the same type compiles
        /// but sends the wrong values. bCam and bMic are declared int, not bool, so the control
        /// receives whatever number is passed.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int Login([In] int nState, [In] int UIN, [MarshalAs(UnmanagedType.BStr)] [In] string sUserName, [MarshalAs(UnmanagedType.BStr)] [In] string sEmail, [MarshalAs(UnmanagedType.BStr)] [In] string pass, [MarshalAs(UnmanagedType.BStr)] [In] string sCompanyName, [In] int bCam, [In] int bMic, [In] int nClientVerion, [MarshalAs(UnmanagedType.BStr)] [In] string sNick, [MarshalAs(UnmanagedType.BStr)] [In] string sAttachData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public extern virtual int ReqContactList([In] int nCompanyUIN, [In] int nGroupID);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int SendListMsg([In] int nListUIN, [In] int nMsgType, [MarshalAs(UnmanagedType.BStr)] [In] string sMsg);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int GetUserInfo([In] int nUIN);
        /// <summary>
        /// Bool parameters such as bWebIM have no MarshalAs, so COM interop sends them as
        /// VARIANT_BOOL: true arrives as -1 and false as 0.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int SendMsg([In] int nDestUIN, [MarshalAs(UnmanagedType.BStr)] [In] string sIP, [In] int nPort, [In] int nMsgType, [MarshalAs(UnmanagedType.BStr)] [In] string sMsg, [In] int nLanStatus, [In] bool bWebIM);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int ChangeState([In] int nNewState);
        /// <summary>
        /// nLen travels separately from sMsg, and nothing here derives one from the other. The
        /// caller supplies both; for a five-character message, for example, the caller is the one
        /// who must pass 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public extern virtual int SendMsgToSvr([In] int nType, [MarshalAs(UnmanagedType.BStr)] [In] string sMsg, [In] int nLen);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int SendLeaveMsg([In] int nDestUIN, [In] int nMsgType, [MarshalAs(UnmanagedType.BStr)] [In] string sMsg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public extern virtual int ChangePassword([MarshalAs(UnmanagedType.BStr)] [In] string sNewPass, [MarshalAs(UnmanagedType.BStr)] [In] string sOldPass);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public extern virtual int AddToContactList([MarshalAs(UnmanagedType.BStr)] [In] string sContactListGroupName, [In] int nContactListGroupID, [In] int nUIN, [In] bool bAdd);
        /// <summary>
        /// The result comes back as a BSTR and is converted to a managed string. The argument is
        /// sent exactly as given, with no check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string ResolveDNS([MarshalAs(UnmanagedType.BStr)] [In] string sNomainName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public extern virtual int DestroySocket();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public extern virtual int UpdateContactListName([In] int nGroupID, [MarshalAs(UnmanagedType.BStr)] [In] string sGroupName);
        /// <summary>
        /// The text in sqlWhere is passed through as given. This wrapper does no escaping or
        /// validation of it.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int SeachUsers([MarshalAs(UnmanagedType.BStr)] [In] string sqlWhere);
        /// <summary>
        /// Five ints and a bool come first, then seven BSTR strings, all matched by position. bSex
        /// follows the VARIANT_BOOL rule described above.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int UpdateUserInfo([In] int nIconID, [In] int nAuth, [In] bool bSex, [In] int nAuthGroup, [In] int nAge, [MarshalAs(UnmanagedType.BStr)] [In] string sNick, [MarshalAs(UnmanagedType.BStr)] [In] string sCountry, [MarshalAs(UnmanagedType.BStr)] [In] string sCity, [MarshalAs(UnmanagedType.BStr)] [In] string sProvince, [MarshalAs(UnmanagedType.BStr)] [In] string sMoblie, [MarshalAs(UnmanagedType.BStr)] [In] string sEmail, [MarshalAs(UnmanagedType.BStr)] [In] string sSign);
        /// <summary>
        /// sDestUIN is a string, while myUIN is an int, so the control receives the destination in
        /// whatever text form the caller builds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public extern virtual int LoginNoDB([In] int myUIN, [MarshalAs(UnmanagedType.BStr)] [In] string sDestUIN, [In] int nStatus, [MarshalAs(UnmanagedType.BStr)] [In] string sUserName, [MarshalAs(UnmanagedType.BStr)] [In] string sNick);
        /// <summary>
        /// The string result of this call is returned as a BSTR. The call takes only a server
        /// address and port, separate from the ones given to SetNetworkDll.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual string MCUSetNetwork([MarshalAs(UnmanagedType.BStr)] [In] string sSvrIP, [In] int nPort);
        /// <summary>
        /// bAuth, bCam and bMic are ints, like the flags on Login, so no bool conversion takes
        /// place. UserName and pass come last and are matched by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public extern virtual int MCULogin([In] int myUIN, [MarshalAs(UnmanagedType.BStr)] [In] string sNick, [In] int nStatus, [In] int nGroupID, [In] int bAuth, [In] int bCam, [In] int bMic, [In] int nIconID, [MarshalAs(UnmanagedType.BStr)] [In] string UserName, [MarshalAs(UnmanagedType.BStr)] [In] string pass);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public extern virtual int MCUOnlineStatus([In] int nGroupUIN, [In] int nStatus);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int MCUSendMsg([In] int nGroupUIN, [In] int nUIN, [In] int nType, [MarshalAs(UnmanagedType.BStr)] [In] string sMsg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public extern virtual int lmsg([MarshalAs(UnmanagedType.BStr)] [In] string sLog);
        /// <summary>
        /// Twenty-one parameters are matched by position. QQ, the twentieth, is the only int among
        /// them, so misordering strings around it still compiles.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int UpdateDetailInfo([MarshalAs(UnmanagedType.BStr)] [In] string address, [MarshalAs(UnmanagedType.BStr)] [In] string name, [MarshalAs(UnmanagedType.BStr)] [In] string comment, [MarshalAs(UnmanagedType.BStr)] [In] string tel, [MarshalAs(UnmanagedType.BStr)] [In] string job, [MarshalAs(UnmanagedType.BStr)] [In] string url, [MarshalAs(UnmanagedType.BStr)] [In] string edu, [MarshalAs(UnmanagedType.BStr)] [In] string school, [MarshalAs(UnmanagedType.BStr)] [In] string constellation, [MarshalAs(UnmanagedType.BStr)] [In] string title, [MarshalAs(UnmanagedType.BStr)] [In] string company1, [MarshalAs(UnmanagedType.BStr)] [In] string company2, [MarshalAs(UnmanagedType.BStr)] [In] string fax, [MarshalAs(UnmanagedType.BStr)] [In] string Product, [MarshalAs(UnmanagedType.BStr)] [In] string postcode, [MarshalAs(UnmanagedType.BStr)] [In] string picpath, [MarshalAs(UnmanagedType.BStr)] [In] string hobby, [MarshalAs(UnmanagedType.BStr)] [In] string department, [MarshalAs(UnmanagedType.BStr)] [In] string idCard, [In] int QQ, [MarshalAs(UnmanagedType.BStr)] [In] string MSN);
        /// <summary>
        /// Through IDispatch this member is found only by dispatch id 39, so that id must agree
        /// with the control's type library entry for the call to reach it.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int UploadContactList([MarshalAs(UnmanagedType.BStr)] [In] string sContactList);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int ReqLeaveMsg([In] int nUIN);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int CmdRegNewUser([MarshalAs(UnmanagedType.BStr)] [In] string sUserName, [MarshalAs(UnmanagedType.BStr)] [In] string sNick, [MarshalAs(UnmanagedType.BStr)] [In] string sEmail, [MarshalAs(UnmanagedType.BStr)] [In] string sMobile, [MarshalAs(UnmanagedType.BStr)] [In] string sPassword, [In] int nIconID, [In] int nSex);
        /// <summary>
        /// bAllOnline is sent as a VARIANT_BOOL. The range from nMinUIN to nMaxUIN is passed as
        /// given, with no ordering check here.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int SendMsgBatch([In] bool bAllOnline, [In] int nMinUIN, [In] int nMaxUIN, [MarshalAs(UnmanagedType.BStr)] [In] string sMsg, [In] int nMsgType);
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int GetUserInfoDetail([In] int nUIN);
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int SetWebsiteHello([MarshalAs(UnmanagedType.BStr)] [In] string sHelloWords);
        /// <summary>
        /// Four ints are passed in order. Nothing here checks nNums or the two UINs before they
        /// reach the control.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int CmdBuyProductDll([In] int nProductType, [In] int nNums, [In] int nSalerUIN, [In] int nBuyerUIN);
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual int LoginWebIM([In] int nStatus, [In] int nUIN, [MarshalAs(UnmanagedType.BStr)] [In] string sSvrIP, [In] int nPort);
        /// <summary>
        /// Dispatch id -552 is the standard DISPID_ABOUTBOX used by ActiveX controls for their
        /// about dialog. The void return means no status value reaches the caller.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void AboutBox();
    }
}
