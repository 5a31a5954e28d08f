/*
 * Relays each callback of the TorsaVel._DPelleDexEvents interface to an AxPelleDex instance. Every
 * handler copies its arguments, in the same order, into a matching _DPelleDexEvents_*Event object.
 * It then passes that object to the parent's RaiseOn method for the callback. The parent is the
 * only state, fixed at construction, and it is passed as the sender as well, so listeners see the
 * AxPelleDex rather than this relay as the source.
 */
using System.Windows.Forms;

namespace AxTorsaVel
{
	/// <summary>
	/// Handlers are virtual, so a subclass can override one callback to change or suppress that
	/// relay while the others keep forwarding.
	/// </summary>
	public class AxPelleDexEventMulticaster : TorsaVel._DPelleDexEvents
	{	
		/// <summary>
		/// Target and sender of every relay; it is assigned once in the constructor and never
		/// reassigned.
		/// </summary>
		private AxPelleDex parent;

		/// <summary>
		/// The argument is stored without a null check, so a null parent only shows up later, as a
		/// NullReferenceException from the first handler that runs.
		/// </summary>
		public AxPelleDexEventMulticaster(AxPelleDex parent)
		{
			this.parent = parent;
		}	
	
		/// <summary>
		/// Shared pattern: wrap the raw arguments, then raise through the parent with the parent as
		/// sender; a call with nUIN 5 reaches listeners as an event object built from 5.
		/// </summary>
		public virtual void NewUser(int nUIN)
		{ 
			_DPelleDexEvents_NewUserEvent e = new _DPelleDexEvents_NewUserEvent(nUIN);
			parent.RaiseOnNewUser(parent, e);
		}
	
		public virtual void OnAdvtisement(int nAdvID, string sMsg, string sUrl)
		{ 
			_DPelleDexEvents_OnAdvtisementEvent e = new _DPelleDexEvents_OnAdvtisementEvent(nAdvID, sMsg, sUrl);
			parent.RaiseOnOnAdvtisement(parent, e);
		}
	
		public virtual void MCUGetMsg(int nSenderUIN, int nGroupUIN, int nMsgType, string sMsg)
		{ 
			_DPelleDexEvents_MCUGetMsgEvent e = new _DPelleDexEvents_MCUGetMsgEvent(nSenderUIN, nGroupUIN, nMsgType, sMsg);
			parent.RaiseOnMCUGetMsg(parent, e);
		}
	
		public virtual void MCUOnlineStatus(int nGroupUIN, int nUIN, int nStatus)
		{ 
			_DPelleDexEvents_MCUOnlineStatusEvent e = new _DPelleDexEvents_MCUOnlineStatusEvent(nGroupUIN, nUIN, nStatus);
			// The target here is RaiseOnMCUOnlineStatusEvent, whose name ends in Event unlike the
			// other RaiseOn targets, so a search for RaiseOnMCUOnlineStatus alone will not find
			// the whole name.
			parent.RaiseOnMCUOnlineStatusEvent(parent, e);
		}
	
		/// <summary>
		/// This handler and MCUUserOnline take the same twelve parameters in the same order and
		/// differ only in the event type built and the parent method reached.
		/// </summary>
		public virtual void MCUBatchList(int nGroupUIN, int nUIN, string sNick, string sUserName, int bAuth, int bCam, int bMic, int nIconID, int nStatus, int nRole, string sIP, int nPort)
		{ 
			_DPelleDexEvents_MCUBatchListEvent e = new _DPelleDexEvents_MCUBatchListEvent(nGroupUIN, nUIN, sNick, sUserName, bAuth, bCam, bMic, nIconID, nStatus, nRole, sIP, nPort);
			parent.RaiseOnMCUBatchList(parent, e);
		}
	
		public virtual void MCUUserOnline(int nGroupUIN, int nUIN, string sNick, string sUserName, int bAuth, int bCam, int bMic, int nIconID, int nStatus, int nRole, string sIP, int nPort)
		{ 
			_DPelleDexEvents_MCUUserOnlineEvent e = new _DPelleDexEvents_MCUUserOnlineEvent(nGroupUIN, nUIN, sNick, sUserName, bAuth, bCam, bMic, nIconID, nStatus, nRole, sIP, nPort);
			parent.RaiseOnMCUUserOnline(parent, e);
		}
	
		public virtual void MCULoginReply(int nMyUIN, int nGroupUIN, string sGroupName)
		{ 
			_DPelleDexEvents_MCULoginReplyEvent e = new _DPelleDexEvents_MCULoginReplyEvent(nMyUIN, nGroupUIN, sGroupName);
			parent.RaiseOnMCULoginReply(parent, e);
		}
	
		public virtual void SearchList(string sNick, int bAuth, int iconID, int uIN, int bOnline, string sCity)
		{ 
			_DPelleDexEvents_SearchListEvent e = new _DPelleDexEvents_SearchListEvent(sNick, bAuth, iconID, uIN, bOnline, sCity);
			parent.RaiseOnSearchList(parent, e);
		}
	
		public virtual void GetLeaveMsg(int nUIN, int nType, string sMsg, int nTime, string sResv)
		{ 
			_DPelleDexEvents_GetLeaveMsgEvent e = new _DPelleDexEvents_GetLeaveMsgEvent(nUIN, nType, sMsg, nTime, sResv);
			parent.RaiseOnGetLeaveMsg(parent, e);
		}
	
		public virtual void OnStatusChange(int nUIN, int nStatus, string sIP, int nPort, int nFirewall)
		{ 
			_DPelleDexEvents_OnStatusChangeEvent e = new _DPelleDexEvents_OnStatusChangeEvent(nUIN, nStatus, sIP, nPort, nFirewall);
			parent.RaiseOnOnStatusChange(parent, e);
		}
	
		/// <summary>
		/// Arguments go to the event constructor by position, so its parameter order must match
		/// this one exactly; many neighbouring parameters share a type, so swapping two of them
		/// would still compile.
		/// </summary>
		public virtual void UserInfo(int nUIN, int nIconID, string sNick, string sUserName, int nAuthType, int nSex, int nAuthGroup, string sIP, int nPort, string city, string province, string country, int nLanStatus, int age, string sMoblie, int nStatus, string sEmail, int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, string sParentName, string sSign, string sAuth)
		{ 
			_DPelleDexEvents_UserInfoEvent e = new _DPelleDexEvents_UserInfoEvent(nUIN, nIconID, sNick, sUserName, nAuthType, nSex, nAuthGroup, sIP, nPort, city, province, country, nLanStatus, age, sMoblie, nStatus, sEmail, nExpireTime, onlineTime, nLoginTimes, nEnableStatus, money, nPoints, nUserType, nParentUIN, sParentName, sSign, sAuth);
			parent.RaiseOnUserInfo(parent, e);
		}
	
		public virtual void GetMsg(int nSenderUIN, int nMsgType, string sMsg, string sSenderIP, int nSenderPort, int bWebIM)
		{ 
			_DPelleDexEvents_GetMsgEvent e = new _DPelleDexEvents_GetMsgEvent(nSenderUIN, nMsgType, sMsg, sSenderIP, nSenderPort, bWebIM);
			parent.RaiseOnGetMsg(parent, e);
		}
	
		public virtual void OnlineList(int nUIN, int nStatus, string sIP, int nPort, int nFireware)
		{ 
			_DPelleDexEvents_OnlineListEvent e = new _DPelleDexEvents_OnlineListEvent(nUIN, nStatus, sIP, nPort, nFireware);
			parent.RaiseOnOnlineList(parent, e);
		}
	
		public virtual void ContactList(int nParentGroupID, int nGroupID, string sGroupName, string sNick, int nAuth, int nIconID, int nUIN, int nStatus, string sIP, int nPort)
		{ 
			_DPelleDexEvents_ContactListEvent e = new _DPelleDexEvents_ContactListEvent(nParentGroupID, nGroupID, sGroupName, sNick, nAuth, nIconID, nUIN, nStatus, sIP, nPort);
			parent.RaiseOnContactList(parent, e);
		}
	
		/// <summary>
		/// The same positional rule holds for this longest list. Unlike UserInfo it has no nUIN,
		/// and it adds sNATServer, sSearchServer and the int sTempSessionID.
		/// </summary>
		public virtual void LoginReply(int nIconID, string sNick, string sUserName, int nAuthType, int nSex, int nAuthGroup, string sIP, int nPort, string city, string province, string country, int nLanStatus, int age, string sMoblie, int nStatus, string sEmail, string sNATServer, string sSearchServer, int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, string sParentName, string sSign, int sTempSessionID, string sAuth)
		{ 
			_DPelleDexEvents_LoginReplyEvent e = new _DPelleDexEvents_LoginReplyEvent(nIconID, sNick, sUserName, nAuthType, nSex, nAuthGroup, sIP, nPort, city, province, country, nLanStatus, age, sMoblie, nStatus, sEmail, sNATServer, sSearchServer, nExpireTime, onlineTime, nLoginTimes, nEnableStatus, money, nPoints, nUserType, nParentUIN, sParentName, sSign, sTempSessionID, sAuth);
			parent.RaiseOnLoginReply(parent, e);
		}
	
		/// <summary>
		/// Error codes take the same route as every other callback, so listeners receive them as
		/// ordinary events from the parent, not as exceptions.
		/// </summary>
		public virtual void SysErrorCode(int nVer, int nError, int nCmd, string sParm)
		{ 
			_DPelleDexEvents_SysErrorCodeEvent e = new _DPelleDexEvents_SysErrorCodeEvent(nVer, nError, nCmd, sParm);
			parent.RaiseOnSysErrorCode(parent, e);
		}

	}
}
