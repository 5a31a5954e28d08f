/*
 * Describes a COM event interface that is reached only through IDispatch and has sixteen events,
 * and declares one .NET delegate per event. A COM component raises an event by calling
 * IDispatch::Invoke on an object that implements _DPelleDexEvents, and the DispId picks the
 * method. The runtime turns each BSTR argument into a managed string and passes each int through
 * as a 32-bit value. Each delegate repeats the parameter list of one interface method, in the same
 * order and with the same marshalling, so the arguments of a call can go straight to a handler of
 * that delegate type. The code keeps no state and needs no particular call order.
 */
namespace TorsaVel {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// ComImport means this type describes an existing COM interface rather than defining a new
    /// one, and the Guid is the IID that identifies it; if the Guid changes, the object no longer
    /// matches that interface. InterfaceIsIDispatch means every call arrives through
    /// IDispatch::Invoke with a DispId, so members are matched by DispId and not by their position
    /// in this declaration. Reordering the methods does no harm, but changing a DispId sends that
    /// event to a different method or to none.
    /// </summary>
    [ComImport()]
    [Guid("D5C566E2-E1F4-4D6B-AA59-79E80F0618D2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelleDexEvents {
        
        /// <summary>
        /// DispId 1. PreserveSig keeps each signature exactly as written, with no HRESULT
        /// rewriting, and InternalCall marks the body as supplied by the runtime rather than by IL.
        /// Both flags appear on every member here.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SysErrorCode(int nVer, int nError, int nCmd, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sParm);
        
        /// <summary>
        /// DispId 2 takes 30 positional arguments: 13 BSTR strings and 17 ints. Dispatch arguments
        /// are bound by position, so inserting, removing or reordering a parameter shifts every
        /// later value into the wrong slot. sTempSessionID is marshalled as a plain int, not as a
        /// BStr.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoginReply(int nIconID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, int nAuthType, int nSex, int nAuthGroup, 
                        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string City, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Province, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Country, int nLanStatus, int age, 
                        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMoblie, int nStatus, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmail, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNATServer, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSearchServer, 
                        int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sParentName, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSign, 
                        int sTempSessionID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuth);
        
        /// <summary>
        /// Every argument is a scalar or a string, so one call carries the fields of a single
        /// entry, including its group IDs and group name. Any collection has to be built by the
        /// handler from repeated calls.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ContactList(int nParentGroupID, int nGroupID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sGroupName, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, int nAuth, int nIconID, int nUIN, int nStatus, 
                         [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort);
        
        /// <summary>
        /// Has the same shape as OnStatusChange (int, int, BStr, int, int), but the two are
        /// separate DispIds and arrive as separate events.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnlineList(int nUIN, int nStatus, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort, int nFireware);
        
        /// <summary>
        /// bWebIM is a 32-bit int rather than a bool, so a handler receives the raw value exactly
        /// as the component sent it.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetMsg(int nSenderUIN, int nMsgType, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSenderIP, int nSenderPort, int bWebIM);
        
        /// <summary>
        /// Close to LoginReply but not interchangeable with it. It starts with nUIN and lacks
        /// sNATServer, sSearchServer and sTempSessionID, which gives 28 arguments instead of 30. A
        /// handler written for one signature cannot serve the other.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UserInfo(int nUIN, int nIconID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, int nAuthType, int nSex, int nAuthGroup, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, 
                      int nPort, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string City, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Province, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Country, int nLanStatus, int age, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMoblie, 
                      int nStatus, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmail, int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sParentName, 
                      [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSign, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuth);
        
        /// <summary>
        /// DispId 7 has the same argument shape as OnlineList (DispId 4).
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStatusChange(int nUIN, int nStatus, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort, int nFirewall);
        
        /// <summary>
        /// nTime arrives as a 32-bit int and is not converted to any date type here. sResv is
        /// marshalled as a BSTR like the other strings.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetLeaveMsg(int nUIN, int nType, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, int nTime, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sResv);
        
        /// <summary>
        /// Each call delivers one result with its flag values (bAuth, bOnline) as ints, so the
        /// handler has to gather repeated calls to form a result list.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SearchList([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, int bAuth, int IconID, int UIN, int bOnline, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCity);
        
        /// <summary>
        /// DispId 10 carries only two IDs and a group name.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MCULoginReply(int nMyUIN, int nGroupUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sGroupName);
        
        /// <summary>
        /// Its parameter list is identical to MCUBatchList (DispId 12), so the DispId is the only
        /// thing that tells the two events apart. bCam and bMic are ints like the other b-prefixed
        /// values.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MCUUserOnline(int nGroupUIN, int nUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, int bAuth, int bCam, int bMic, int nIconID, int nStatus, int nRole, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, 
                           int nPort);
        
        /// <summary>
        /// DispId 12 has the same twelve parameters in the same order as MCUUserOnline.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MCUBatchList(int nGroupUIN, int nUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, int bAuth, int bCam, int bMic, int nIconID, int nStatus, int nRole, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, 
                          int nPort);
        
        /// <summary>
        /// Takes only int arguments, so no string marshalling happens for this event.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MCUOnlineStatus(int nGroupUIN, int nUIN, int nStatus);
        
        /// <summary>
        /// The argument order is sender, group, type, message, which is not the same as GetMsg.
        /// Handlers shared between the two cannot rely on position.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MCUGetMsg(int nSenderUIN, int nGroupUIN, int nMsgType, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg);
        
        /// <summary>
        /// Both strings are marshalled as BSTRs next to the int nAdvID.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAdvtisement(int nAdvID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUrl);
        
        /// <summary>
        /// DispId 16 is the highest number used, and the DispIds run from 1 to 16 with no gaps. A
        /// new event needs its own DispId and, to match the rest of this file, a delegate with the
        /// same parameters.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewUser(int nUIN);
    }
    
    /// <summary>
    /// ComVisible(false) keeps each delegate out of COM type information, so they exist for managed
    /// code only. Their MarshalAs attributes match the interface, which keeps their signatures the
    /// same as the event methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_ContactListEventHandler(int nParentGroupID, int nGroupID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sGroupName, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, int nAuth, int nIconID, int nUIN, int nStatus, 
                                                               [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort);
    
    /// <summary>
    /// Same parameters and order as GetLeaveMsg (DispId 8).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_GetLeaveMsgEventHandler(int nUIN, int nType, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, int nTime, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sResv);
    
    /// <summary>
    /// Same parameters as GetMsg (DispId 5), with bWebIM kept as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_GetMsgEventHandler(int nSenderUIN, int nMsgType, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSenderIP, int nSenderPort, int bWebIM);
    
    /// <summary>
    /// Repeats all 30 LoginReply parameters, so it has to change together with the interface
    /// method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_LoginReplyEventHandler(int nIconID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, int nAuthType, int nSex, 
                                                              int nAuthGroup, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string City, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Province, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Country, 
                                                              int nLanStatus, int age, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMoblie, int nStatus, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmail, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNATServer, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSearchServer, 
                                                              int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sParentName, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSign, 
                                                              int sTempSessionID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuth);
    
    /// <summary>
    /// Matches MCUBatchList, and its signature is identical to the MCUUserOnline delegate below.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_MCUBatchListEventHandler(int nGroupUIN, int nUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, int bAuth, int bCam, 
                                                                int bMic, int nIconID, int nStatus, int nRole, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort);
    
    /// <summary>
    /// Keeps the MCUGetMsg order of sender, group, type and message.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_MCUGetMsgEventHandler(int nSenderUIN, int nGroupUIN, int nMsgType, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg);
    
    /// <summary>
    /// Matches MCULoginReply (DispId 10).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_MCULoginReplyEventHandler(int nMyUIN, int nGroupUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sGroupName);
    
    /// <summary>
    /// Matches MCUOnlineStatus and takes only ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_MCUOnlineStatusEventHandler(int nGroupUIN, int nUIN, int nStatus);
    
    /// <summary>
    /// Matches MCUUserOnline, and its parameter list is the same as the MCUBatchList delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_MCUUserOnlineEventHandler(int nGroupUIN, int nUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, int bAuth, int bCam, 
                                                                 int bMic, int nIconID, int nStatus, int nRole, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort);
    
    /// <summary>
    /// Matches NewUser, which takes a single int.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_NewUserEventHandler(int nUIN);
    
    /// <summary>
    /// Matches OnAdvtisement (DispId 15).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_OnAdvtisementEventHandler(int nAdvID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUrl);
    
    /// <summary>
    /// Matches OnStatusChange, with its last parameter named nFirewall.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_OnStatusChangeEventHandler(int nUIN, int nStatus, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort, int nFirewall);
    
    /// <summary>
    /// Matches OnlineList, with its last parameter named nFireware.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_OnlineListEventHandler(int nUIN, int nStatus, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort, int nFireware);
    
    /// <summary>
    /// Matches SearchList, and its flags stay as ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_SearchListEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, int bAuth, int IconID, int UIN, int bOnline, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCity);
    
    /// <summary>
    /// Matches SysErrorCode (DispId 1).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_SysErrorCodeEventHandler(int nVer, int nError, int nCmd, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sParm);
    
    /// <summary>
    /// Repeats the 28 UserInfo parameters, starting with nUIN, so it has to change together with
    /// that interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelleDexEvents_UserInfoEventHandler(int nUIN, int nIconID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNick, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, int nAuthType, int nSex, 
                                                            int nAuthGroup, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, int nPort, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string City, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Province, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Country, 
                                                            int nLanStatus, int age, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMoblie, int nStatus, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmail, int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, 
                                                            int nUserType, int nParentUIN, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sParentName, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSign, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuth);
}
