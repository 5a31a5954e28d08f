/*
 * Declares the managed view of a COM dispatch interface, so .NET code can call a COM component's
 * session, messaging, contact-list, profile and MCU-prefixed operations by late binding. Each
 * property and method is sent through IDispatch::Invoke using its DispId. The runtime supplies
 * every body, so no managed implementation exists. Nothing in the declaration enforces an order
 * between calls, such as configuring the network before logging in.
 */
namespace TorsaVel {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid identifies the interface by its IID rather than defining it here.
    /// FHidden keeps it out of type browsers. InterfaceIsIDispatch makes every call late-bound, so
    /// declaration order does not matter, but each DispId must match the component's type library.
    /// </summary>
    [ComImport()]
    [Guid("D1039DA5-A805-4938-9519-9ED01283755A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelleDex {
        
        /// <summary>
        /// Get and set share one DispId; the runtime picks the property-get or property-put invoke
        /// flag depending on which accessor is used.
        /// </summary>
        [DispId(1)]
        int nCurrentStatus { get; set; }
        
        [DispId(2)]
        int UIN { get; set; }
        
        /// <summary>
        /// A bool crosses IDispatch as a VARIANT_BOOL, so true arrives at the component as -1, not
        /// 1.
        /// </summary>
        [DispId(3)]
        bool bStartUP { get; set; }
        
        /// <summary>
        /// No managed code runs here: InternalCall with the Runtime code type tells the CLR to
        /// build the call itself from the dispatch metadata. The int that comes back is whatever
        /// the component returns, and its meaning is defined there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        int StartUP();
        
        /// <summary>
        /// Each string argument is passed as a BSTR that the marshaler allocates for the call and
        /// frees afterwards. The returned BSTR is copied into a managed string, and a null string
        /// goes across as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetNetworkDll([MarshalAs(UnmanagedType.BStr)] string sIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string sProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] string sUserName, [MarshalAs(UnmanagedType.BStr)] string sPass);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        int CmdIniLog([MarshalAs(UnmanagedType.BStr)] string sFileName, bool bCurrentDir);
        
        /// <summary>
        /// bCam and bMic are declared as int, not bool, so callers pass the numeric value directly
        /// instead of a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        int Login(int nState, int UIN, [MarshalAs(UnmanagedType.BStr)] string sUserName, [MarshalAs(UnmanagedType.BStr)] string sEmail, [MarshalAs(UnmanagedType.BStr)] string pass, [MarshalAs(UnmanagedType.BStr)] string sCompanyName, int bCam, int bMic, int nClientVerion, [MarshalAs(UnmanagedType.BStr)] string sNick, [MarshalAs(UnmanagedType.BStr)] string sAttachData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        int ReqContactList(int nCompanyUIN, int nGroupID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        int SendListMsg(int nListUIN, int nMsgType, [MarshalAs(UnmanagedType.BStr)] string sMsg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        int GetUserInfo(int nUIN);
        
        /// <summary>
        /// Flags here are mixed: nLanStatus crosses as a plain int, while bWebIM is marshaled as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        int SendMsg(int nDestUIN, [MarshalAs(UnmanagedType.BStr)] string sIP, int nPort, int nMsgType, [MarshalAs(UnmanagedType.BStr)] string sMsg, int nLanStatus, bool bWebIM);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        int ChangeState(int nNewState);
        
        /// <summary>
        /// nLen is a separate argument; nothing in this declaration derives it from sMsg, so the
        /// caller supplies whatever count the component expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        int SendMsgToSvr(int nType, [MarshalAs(UnmanagedType.BStr)] string sMsg, int nLen);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        int SendLeaveMsg(int nDestUIN, int nMsgType, [MarshalAs(UnmanagedType.BStr)] string sMsg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        int ChangePassword([MarshalAs(UnmanagedType.BStr)] string sNewPass, [MarshalAs(UnmanagedType.BStr)] string sOldPass);
        
        /// <summary>
        /// bAdd is a bool and so is passed as a VARIANT_BOOL, with true as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        int AddToContactList([MarshalAs(UnmanagedType.BStr)] string sContactListGroupName, int nContactListGroupID, int nUIN, bool bAdd);
        
        /// <summary>
        /// The host name goes in as a BSTR and the result comes back as a managed string copied
        /// from the returned BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ResolveDNS([MarshalAs(UnmanagedType.BStr)] string sNomainName);
  
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        int DestroySocket();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        int UpdateContactListName(int nGroupID, [MarshalAs(UnmanagedType.BStr)] string sGroupName);
        
        /// <summary>
        /// sqlWhere is passed to the component as an ordinary BSTR, without any change on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        int SeachUsers([MarshalAs(UnmanagedType.BStr)] string sqlWhere);
        
        /// <summary>
        /// Twelve arguments are matched by position when packed into the dispatch argument array,
        /// so reordering them here would silently swap values, such as nAuth and nAuthGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        int UpdateUserInfo(int nIconID, int nAuth, bool bSex, int nAuthGroup, int nAge, [MarshalAs(UnmanagedType.BStr)] string sNick, [MarshalAs(UnmanagedType.BStr)] string sCountry, [MarshalAs(UnmanagedType.BStr)] string sCity, [MarshalAs(UnmanagedType.BStr)] string sProvince, [MarshalAs(UnmanagedType.BStr)] string sMoblie, [MarshalAs(UnmanagedType.BStr)] string sEmail, [MarshalAs(UnmanagedType.BStr)] string sSign);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        int LoginNoDB(int myUIN, [MarshalAs(UnmanagedType.BStr)] string sDestUIN, int nStatus, [MarshalAs(UnmanagedType.BStr)] string sUserName, [MarshalAs(UnmanagedType.BStr)] string sNick);
        
        /// <summary>
        /// Like SetNetworkDll, this returns a BSTR that is converted to a managed string, here
        /// configured from only an address and a port.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCUSetNetwork([MarshalAs(UnmanagedType.BStr)] string sSvrIP, int nPort);
 
        /// <summary>
        /// bAuth, bCam and bMic are ints here, unlike the bool flags elsewhere in the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        int MCULogin(int myUIN, [MarshalAs(UnmanagedType.BStr)] string sNick, int nStatus, int nGroupID, int bAuth, int bCam, int bMic, int nIconID, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string pass);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        int MCUOnlineStatus(int nGroupUIN, int nStatus);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        int MCUSendMsg(int nGroupUIN, int nUIN, int nType, [MarshalAs(UnmanagedType.BStr)] string sMsg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        int lmsg([MarshalAs(UnmanagedType.BStr)] string sLog);
    
        /// <summary>
        /// Every one of these arguments is positional, so the order here has to match the
        /// component's declaration exactly; QQ is the only integer in the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        int UpdateDetailInfo([MarshalAs(UnmanagedType.BStr)] string address, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string comment, [MarshalAs(UnmanagedType.BStr)] string tel, [MarshalAs(UnmanagedType.BStr)] string job, [MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string edu, [MarshalAs(UnmanagedType.BStr)] string school, [MarshalAs(UnmanagedType.BStr)] string constellation, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string company1, [MarshalAs(UnmanagedType.BStr)] string company2, [MarshalAs(UnmanagedType.BStr)] string fax, [MarshalAs(UnmanagedType.BStr)] string Product, [MarshalAs(UnmanagedType.BStr)] string postcode, [MarshalAs(UnmanagedType.BStr)] string picpath, [MarshalAs(UnmanagedType.BStr)] string hobby, [MarshalAs(UnmanagedType.BStr)] string department, [MarshalAs(UnmanagedType.BStr)] string idCard, int QQ, [MarshalAs(UnmanagedType.BStr)] string MSN);
        
        /// <summary>
        /// Dispatch is by number, so this member is invoked with ID 39 regardless of where it sits
        /// in the declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(39)]
        int UploadContactList([MarshalAs(UnmanagedType.BStr)] string sContactList);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        int ReqLeaveMsg(int nUIN);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        int CmdRegNewUser([MarshalAs(UnmanagedType.BStr)] string sUserName, [MarshalAs(UnmanagedType.BStr)] string sNick, [MarshalAs(UnmanagedType.BStr)] string sEmail, [MarshalAs(UnmanagedType.BStr)] string sMobile, [MarshalAs(UnmanagedType.BStr)] string sPassword, int nIconID, int nSex);
        
        /// <summary>
        /// bAllOnline crosses as a VARIANT_BOOL, while the UIN range bounds cross as plain ints;
        /// how the component combines them is not visible here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(32)]
        int SendMsgBatch(bool bAllOnline, int nMinUIN, int nMaxUIN, [MarshalAs(UnmanagedType.BStr)] string sMsg, int nMsgType);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(33)]
        int GetUserInfoDetail(int nUIN);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        int SetWebsiteHello([MarshalAs(UnmanagedType.BStr)] string sHelloWords);
     
        /// <summary>
        /// All four arguments are plain ints packed in this order: product type, count, seller UIN,
        /// buyer UIN.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(35)]
        int CmdBuyProductDll(int nProductType, int nNums, int nSalerUIN, int nBuyerUIN);
        
        /// <summary>
        /// The server address and port are passed with the login itself, not through a separate
        /// network-setup call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(36)]
        int LoginWebIM(int nStatus, int nUIN, [MarshalAs(UnmanagedType.BStr)] string sSvrIP, int nPort);

        /// <summary>
        /// -552 is the standard ActiveX about-box dispatch ID; the void return means no result
        /// value is read back from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
    }
}
