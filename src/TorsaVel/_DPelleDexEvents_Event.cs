namespace TorsaVel {
    using System.Runtime.InteropServices;


    /// <summary>
    /// The control's events as .NET events. ComEventInterface sends a handler added on the coclass
    /// to _DPelleDexEvents_EventProvider, which advises a sink on the _DPelleDexEvents connection
    /// point. MCUOnlineStatus_Event is named apart from the MCUOnlineStatus method of _DPelleDex.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DPelleDexEvents), typeof(_DPelleDexEvents_EventProvider))]
    public interface _DPelleDexEvents_Event {
        
        event _DPelleDexEvents_SysErrorCodeEventHandler SysErrorCode;
        
        event _DPelleDexEvents_LoginReplyEventHandler LoginReply;
        
        event _DPelleDexEvents_ContactListEventHandler ContactList;
        
        event _DPelleDexEvents_OnlineListEventHandler OnlineList;
        
        event _DPelleDexEvents_GetMsgEventHandler GetMsg;
        
        event _DPelleDexEvents_UserInfoEventHandler UserInfo;
        
        event _DPelleDexEvents_OnStatusChangeEventHandler OnStatusChange;
        
        event _DPelleDexEvents_GetLeaveMsgEventHandler GetLeaveMsg;
        
        event _DPelleDexEvents_SearchListEventHandler SearchList;
        
        event _DPelleDexEvents_MCULoginReplyEventHandler MCULoginReply;
        
        event _DPelleDexEvents_MCUUserOnlineEventHandler MCUUserOnline;
        
        event _DPelleDexEvents_MCUBatchListEventHandler MCUBatchList;
        
        event _DPelleDexEvents_MCUOnlineStatusEventHandler MCUOnlineStatus_Event;
        
        event _DPelleDexEvents_MCUGetMsgEventHandler MCUGetMsg;
        
        event _DPelleDexEvents_OnAdvtisementEventHandler OnAdvtisement;
        
        event _DPelleDexEvents_NewUserEventHandler NewUser;
    }
}
