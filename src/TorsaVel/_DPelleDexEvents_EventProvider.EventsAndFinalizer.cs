#pragma warning disable 1591

namespace TorsaVel
{
    using System;

    internal sealed partial class _DPelleDexEvents_EventProvider
    {
        // Explicit, since C# reserves the add_ and remove_ names of a declared event.
        event _DPelleDexEvents_SysErrorCodeEventHandler _DPelleDexEvents_Event.SysErrorCode
        {
            // Each interface event forwards to the add_ and remove_ pair of the same name. The
            // pairs must match, or a handler is attached to one event and removed from another.
            add { this.add_SysErrorCode(value); }
            remove { this.remove_SysErrorCode(value); }
        }

        event _DPelleDexEvents_LoginReplyEventHandler _DPelleDexEvents_Event.LoginReply
        {
            add { this.add_LoginReply(value); }
            remove { this.remove_LoginReply(value); }
        }

        event _DPelleDexEvents_ContactListEventHandler _DPelleDexEvents_Event.ContactList
        {
            add { this.add_ContactList(value); }
            remove { this.remove_ContactList(value); }
        }

        event _DPelleDexEvents_OnlineListEventHandler _DPelleDexEvents_Event.OnlineList
        {
            add { this.add_OnlineList(value); }
            remove { this.remove_OnlineList(value); }
        }

        event _DPelleDexEvents_GetMsgEventHandler _DPelleDexEvents_Event.GetMsg
        {
            add { this.add_GetMsg(value); }
            remove { this.remove_GetMsg(value); }
        }

        event _DPelleDexEvents_UserInfoEventHandler _DPelleDexEvents_Event.UserInfo
        {
            add { this.add_UserInfo(value); }
            remove { this.remove_UserInfo(value); }
        }

        event _DPelleDexEvents_OnStatusChangeEventHandler _DPelleDexEvents_Event.OnStatusChange
        {
            add { this.add_OnStatusChange(value); }
            remove { this.remove_OnStatusChange(value); }
        }

        event _DPelleDexEvents_GetLeaveMsgEventHandler _DPelleDexEvents_Event.GetLeaveMsg
        {
            add { this.add_GetLeaveMsg(value); }
            remove { this.remove_GetLeaveMsg(value); }
        }

        event _DPelleDexEvents_SearchListEventHandler _DPelleDexEvents_Event.SearchList
        {
            add { this.add_SearchList(value); }
            remove { this.remove_SearchList(value); }
        }

        event _DPelleDexEvents_MCULoginReplyEventHandler _DPelleDexEvents_Event.MCULoginReply
        {
            add { this.add_MCULoginReply(value); }
            remove { this.remove_MCULoginReply(value); }
        }

        event _DPelleDexEvents_MCUUserOnlineEventHandler _DPelleDexEvents_Event.MCUUserOnline
        {
            add { this.add_MCUUserOnline(value); }
            remove { this.remove_MCUUserOnline(value); }
        }

        event _DPelleDexEvents_MCUBatchListEventHandler _DPelleDexEvents_Event.MCUBatchList
        {
            add { this.add_MCUBatchList(value); }
            remove { this.remove_MCUBatchList(value); }
        }

        event _DPelleDexEvents_MCUOnlineStatusEventHandler _DPelleDexEvents_Event.MCUOnlineStatus_Event
        {
            // The interface event is MCUOnlineStatus_Event, but its accessors are
            // add_MCUOnlineStatus and remove_MCUOnlineStatus. Keep the two paired when renaming
            // either one.
            add { this.add_MCUOnlineStatus(value); }
            remove { this.remove_MCUOnlineStatus(value); }
        }

        event _DPelleDexEvents_MCUGetMsgEventHandler _DPelleDexEvents_Event.MCUGetMsg
        {
            add { this.add_MCUGetMsg(value); }
            remove { this.remove_MCUGetMsg(value); }
        }

        event _DPelleDexEvents_OnAdvtisementEventHandler _DPelleDexEvents_Event.OnAdvtisement
        {
            add { this.add_OnAdvtisement(value); }
            remove { this.remove_OnAdvtisement(value); }
        }

        event _DPelleDexEvents_NewUserEventHandler _DPelleDexEvents_Event.NewUser
        {
            add { this.add_NewUser(value); }
            remove { this.remove_NewUser(value); }
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, throwing nothing.
        /// Dispose runs it through reflection.
        /// </summary>
        ~_DPelleDexEvents_EventProvider()
        {
            // Enter sits outside the try, so the finally block only exits a lock that was actually
            // entered.
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no connection point there is nothing to unadvise or release.
                if (null != this.m_ConnectionPoint)
                {
                    foreach (_DPelleDexEvents_SinkHelper tempSinkHelper in this.m_aEventSinkHelpers)
                    {
                        // Each sink is unadvised with its own cookie. If one call throws, the
                        // remaining sinks and the release are skipped.
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    // The release comes after every Unadvise, since those calls still need the
                    // connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

#pragma warning restore 1591
