/*
 * Receives event calls from a native COM component and relays each one to a managed delegate. Each
 * of the sixteen event methods reads its own public delegate field, returns at once when that
 * field is null, and otherwise calls it with its arguments unchanged and in the same order. The
 * delegate fields are the only state: the internal constructor sets them all to null, and no
 * method here assigns them, so an event that arrives before its field is set is dropped. String
 * parameters arrive as BSTRs, and the interop marshaler turns them into .NET strings before any
 * delegate runs.
 */
using System.Runtime.InteropServices;

namespace TorsaVel
{
	/// <summary>
	/// Sink object for a COM connection point: the native component calls these methods to raise
	/// events, and each one forwards to the matching delegate field. ClassInterfaceType.None means
	/// COM sees only the implemented _DPelleDexEvents interface, so the native side calls through
	/// that interface's dispatch layout rather than a generated class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DPelleDexEvents_SinkHelper : _DPelleDexEvents
	{
		/// <summary>
		/// One public field per event method. Each field must hold a delegate whose parameter list
		/// matches its method position for position, because the methods pass arguments straight
		/// through without reordering or converting them.
		/// </summary>
		public _DPelleDexEvents_NewUserEventHandler m_NewUserDelegate;
		public _DPelleDexEvents_OnAdvtisementEventHandler m_OnAdvtisementDelegate;
		public _DPelleDexEvents_MCUGetMsgEventHandler m_MCUGetMsgDelegate;
		public _DPelleDexEvents_MCUOnlineStatusEventHandler m_MCUOnlineStatusDelegate;
		public _DPelleDexEvents_MCUBatchListEventHandler m_MCUBatchListDelegate;
		public _DPelleDexEvents_MCUUserOnlineEventHandler m_MCUUserOnlineDelegate;
		public _DPelleDexEvents_MCULoginReplyEventHandler m_MCULoginReplyDelegate;
		public _DPelleDexEvents_SearchListEventHandler m_SearchListDelegate;
		public _DPelleDexEvents_GetLeaveMsgEventHandler m_GetLeaveMsgDelegate;
		public _DPelleDexEvents_OnStatusChangeEventHandler m_OnStatusChangeDelegate;
		public _DPelleDexEvents_UserInfoEventHandler m_UserInfoDelegate;
		public _DPelleDexEvents_GetMsgEventHandler m_GetMsgDelegate;
		public _DPelleDexEvents_OnlineListEventHandler m_OnlineListDelegate;
		public _DPelleDexEvents_ContactListEventHandler m_ContactListDelegate;
		public _DPelleDexEvents_LoginReplyEventHandler m_LoginReplyDelegate;
		public _DPelleDexEvents_SysErrorCodeEventHandler m_SysErrorCodeDelegate;
		/// <summary>
		/// Set to zero by the constructor. No method in this class reads it or changes it.
		/// </summary>
		public int m_dwCookie;

		public void NewUser(int nUIN)
		{
			// Copying the field into a local before the null check means that if another thread
			// sets the field to null between the check and the call, the call still uses the
			// non-null copy instead of throwing a NullReferenceException. Every method below
			// follows the same pattern.
			var newUserDelegate = this.m_NewUserDelegate;
			if (newUserDelegate == null) return;
			// Any exception thrown by the handler is not caught here. It propagates back out
			// through the COM call, where interop reports it to the native caller as a failure
			// HRESULT.
			newUserDelegate(nUIN);
		}

		/// <summary>
		/// When the native side passes a null BSTR, the marshaler delivers a null string, not an
		/// empty one. Handlers therefore need to accept null for sMsg and sUrl, and the same
		/// applies to every BStr parameter in this class.
		/// </summary>
		public void OnAdvtisement(int nAdvID, [MarshalAs(UnmanagedType.BStr)] string sMsg, [MarshalAs(UnmanagedType.BStr)] string sUrl)
		{
			_DPelleDexEvents_OnAdvtisementEventHandler onAdvtisementDelegate = this.m_OnAdvtisementDelegate;
			if (onAdvtisementDelegate == null) return;
			onAdvtisementDelegate(nAdvID, sMsg, sUrl);
		}

		public void MCUGetMsg(int nSenderUIN, int nGroupUIN, int nMsgType, [MarshalAs(UnmanagedType.BStr)] string sMsg)
		{
			_DPelleDexEvents_MCUGetMsgEventHandler mcuGetMsgDelegate = this.m_MCUGetMsgDelegate;
			if (mcuGetMsgDelegate == null) return;
			mcuGetMsgDelegate(nSenderUIN, nGroupUIN, nMsgType, sMsg);
		}

		public void MCUOnlineStatus(int nGroupUIN, int nUIN, int nStatus)
		{
			var mcuOnlineStatusDelegate = this.m_MCUOnlineStatusDelegate;
			if (mcuOnlineStatusDelegate == null) return;
			mcuOnlineStatusDelegate(nGroupUIN, nUIN, nStatus);
		}

		/// <summary>
		/// MCUBatchList and MCUUserOnline take the same twelve parameters in the same order. They
		/// still forward to separate delegate types held in separate fields.
		/// </summary>
		public void MCUBatchList(int nGroupUIN, int nUIN, [MarshalAs(UnmanagedType.BStr)] string sNick, [MarshalAs(UnmanagedType.BStr)] string sUserName, int bAuth, int bCam, int bMic, int nIconID, int nStatus, int nRole, [MarshalAs(UnmanagedType.BStr)] string sIP, int nPort)
		{
			var mcuBatchListDelegate = this.m_MCUBatchListDelegate;
			if (mcuBatchListDelegate == null) return;
			mcuBatchListDelegate(nGroupUIN, nUIN, sNick, sUserName, bAuth, bCam, bMic, nIconID, nStatus, nRole, sIP, nPort);
		}

		public void MCUUserOnline(int nGroupUIN, int nUIN, [MarshalAs(UnmanagedType.BStr)] string sNick, [MarshalAs(UnmanagedType.BStr)] string sUserName, int bAuth, int bCam, int bMic, int nIconID, int nStatus, int nRole, [MarshalAs(UnmanagedType.BStr)] string sIP, int nPort)
		{
			var mcuUserOnlineDelegate = this.m_MCUUserOnlineDelegate;
			if (mcuUserOnlineDelegate == null) return;
			mcuUserOnlineDelegate(nGroupUIN, nUIN, sNick, sUserName, bAuth, bCam, bMic, nIconID, nStatus, nRole, sIP, nPort);
		}

		public void MCULoginReply(int nMyUIN, int nGroupUIN, [MarshalAs(UnmanagedType.BStr)] string sGroupName)
		{
			_DPelleDexEvents_MCULoginReplyEventHandler mcuLoginReplyDelegate = this.m_MCULoginReplyDelegate;
			if (mcuLoginReplyDelegate == null) return;
			mcuLoginReplyDelegate(nMyUIN, nGroupUIN, sGroupName);
		}

		/// <summary>
		/// bAuth and bOnline are forwarded as raw ints, not converted to bool. The handler receives
		/// whatever value the native side sent, including nonzero values other than 1.
		/// </summary>
		public void SearchList([MarshalAs(UnmanagedType.BStr)] string sNick, int bAuth, int IconID, int UIN, int bOnline, [MarshalAs(UnmanagedType.BStr)] string sCity)
		{
			var searchListDelegate = this.m_SearchListDelegate;
			if (searchListDelegate == null) return;
			searchListDelegate(sNick, bAuth, IconID, UIN, bOnline, sCity);
		}

		public void GetLeaveMsg(int nUIN, int nType, [MarshalAs(UnmanagedType.BStr)] string sMsg, int nTime, [MarshalAs(UnmanagedType.BStr)] string sResv)
		{
			var getLeaveMsgDelegate = this.m_GetLeaveMsgDelegate;
			if (getLeaveMsgDelegate == null) return;
			getLeaveMsgDelegate(nUIN, nType, sMsg, nTime, sResv);
		}

		public void OnStatusChange(int nUIN, int nStatus, [MarshalAs(UnmanagedType.BStr)] string sIP, int nPort, int nFirewall)
		{
			_DPelleDexEvents_OnStatusChangeEventHandler onStatusChangeDelegate = this.m_OnStatusChangeDelegate;
			if (onStatusChangeDelegate == null) return;
			onStatusChangeDelegate(nUIN, nStatus, sIP, nPort, nFirewall);
		}

		/// <summary>
		/// This is the longest positional pass-through in the class, with twenty-eight arguments,
		/// and most of them are ints. If two int arguments are swapped in the delegate signature,
		/// the code still compiles but silently delivers each value to the wrong parameter.
		/// </summary>
		public void UserInfo(int nUIN, int nIconID, [MarshalAs(UnmanagedType.BStr)] string sNick, [MarshalAs(UnmanagedType.BStr)] string sUserName, int nAuthType, int nSex, int nAuthGroup, [MarshalAs(UnmanagedType.BStr)] string sIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string City, [MarshalAs(UnmanagedType.BStr)] string Province, [MarshalAs(UnmanagedType.BStr)] string Country, int nLanStatus, int age, [MarshalAs(UnmanagedType.BStr)] string sMoblie, int nStatus, [MarshalAs(UnmanagedType.BStr)] string sEmail, int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, [MarshalAs(UnmanagedType.BStr)] string sParentName, [MarshalAs(UnmanagedType.BStr)] string sSign, [MarshalAs(UnmanagedType.BStr)] string sAuth)
		{
			var userInfoDelegate = this.m_UserInfoDelegate;
			if (userInfoDelegate == null) return;
			// Compared with LoginReply, this call begins with nUIN and does not pass sNATServer,
			// sSearchServer or sTempSessionID. Otherwise the shared fields appear in the same
			// relative order.
			userInfoDelegate(nUIN, nIconID, sNick, sUserName, nAuthType, nSex, nAuthGroup, sIP, nPort, City, Province, Country, nLanStatus, age, sMoblie, nStatus, sEmail, nExpireTime, onlineTime, nLoginTimes, nEnableStatus, money, nPoints, nUserType, nParentUIN, sParentName, sSign, sAuth);
		}

		/// <summary>
		/// bWebIM is forwarded as an int, like the other flag-style parameters in this class.
		/// </summary>
		public void GetMsg(int nSenderUIN, int nMsgType, [MarshalAs(UnmanagedType.BStr)] string sMsg, [MarshalAs(UnmanagedType.BStr)] string sSenderIP, int nSenderPort, int bWebIM)
		{
			_DPelleDexEvents_GetMsgEventHandler getMsgDelegate = this.m_GetMsgDelegate;
			if (getMsgDelegate == null) return;
			getMsgDelegate(nSenderUIN, nMsgType, sMsg, sSenderIP, nSenderPort, bWebIM);
		}

		/// <summary>
		/// OnlineList has the same parameter shape as OnStatusChange (int, int, string, int, int)
		/// but forwards to its own delegate field.
		/// </summary>
		public void OnlineList(int nUIN, int nStatus, [MarshalAs(UnmanagedType.BStr)] string sIP, int nPort, int nFireware)
		{
			_DPelleDexEvents_OnlineListEventHandler onlineListDelegate = this.m_OnlineListDelegate;
			if (onlineListDelegate == null) return;
			onlineListDelegate(nUIN, nStatus, sIP, nPort, nFireware);
		}

		public void ContactList(int nParentGroupID, int nGroupID, [MarshalAs(UnmanagedType.BStr)] string sGroupName, [MarshalAs(UnmanagedType.BStr)] string sNick, int nAuth, int nIconID, int nUIN, int nStatus, [MarshalAs(UnmanagedType.BStr)] string sIP, int nPort)
		{
			_DPelleDexEvents_ContactListEventHandler contactListDelegate = this.m_ContactListDelegate;
			if (contactListDelegate == null) return;
			contactListDelegate(nParentGroupID, nGroupID, sGroupName, sNick, nAuth, nIconID, nUIN, nStatus, sIP, nPort);
		}

		/// <summary>
		/// nIconID comes first here, unlike the other events where a user id leads; keep that
		/// position when editing the delegate signature.
		/// </summary>
		public void LoginReply(int nIconID, [MarshalAs(UnmanagedType.BStr)] string sNick, [MarshalAs(UnmanagedType.BStr)] string sUserName, int nAuthType, int nSex, int nAuthGroup, [MarshalAs(UnmanagedType.BStr)] string sIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string City, [MarshalAs(UnmanagedType.BStr)] string Province, [MarshalAs(UnmanagedType.BStr)] string Country, int nLanStatus, int age, [MarshalAs(UnmanagedType.BStr)] string sMoblie, int nStatus, [MarshalAs(UnmanagedType.BStr)] string sEmail, [MarshalAs(UnmanagedType.BStr)] string sNATServer, [MarshalAs(UnmanagedType.BStr)] string sSearchServer, int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, [MarshalAs(UnmanagedType.BStr)] string sParentName, [MarshalAs(UnmanagedType.BStr)] string sSign, int sTempSessionID, [MarshalAs(UnmanagedType.BStr)] string sAuth)
		{
			_DPelleDexEvents_LoginReplyEventHandler loginReplyDelegate = this.m_LoginReplyDelegate;
			if (loginReplyDelegate == null) return;
			// sTempSessionID is declared as int, and it is passed to the delegate as an int.
			loginReplyDelegate(nIconID, sNick, sUserName, nAuthType, nSex, nAuthGroup, sIP, nPort, City, Province, Country, nLanStatus, age, sMoblie, nStatus, sEmail, sNATServer, sSearchServer, nExpireTime, onlineTime, nLoginTimes, nEnableStatus, money, nPoints, nUserType, nParentUIN, sParentName, sSign, sTempSessionID, sAuth);
		}

		/// <summary>
		/// This method forwards nVer, nError, nCmd and sParm untouched and does no interpretation
		/// of the error values itself.
		/// </summary>
		public void SysErrorCode(int nVer, int nError, int nCmd, [MarshalAs(UnmanagedType.BStr)] string sParm)
		{
			_DPelleDexEvents_SysErrorCodeEventHandler sysErrorCodeDelegate = this.m_SysErrorCodeDelegate;
			if (sysErrorCodeDelegate == null) return;
			sysErrorCodeDelegate(nVer, nError, nCmd, sParm);
		}

		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create the sink.
		/// </summary>
		internal _DPelleDexEvents_SinkHelper()
		{
			// After construction every delegate field is null. Until a field is assigned, the null
			// check in the matching method drops each incoming event of that kind.
			this.m_dwCookie = 0;
			this.m_NewUserDelegate = null;
			this.m_OnAdvtisementDelegate = null;
			this.m_MCUGetMsgDelegate = null;
			this.m_MCUOnlineStatusDelegate = null;
			this.m_MCUBatchListDelegate = null;
			this.m_MCUUserOnlineDelegate = null;
			this.m_MCULoginReplyDelegate = null;
			this.m_SearchListDelegate = null;
			this.m_GetLeaveMsgDelegate = null;
			this.m_OnStatusChangeDelegate = null;
			this.m_UserInfoDelegate = null;
			this.m_GetMsgDelegate = null;
			this.m_OnlineListDelegate = null;
			this.m_ContactListDelegate = null;
			this.m_LoginReplyDelegate = null;
			this.m_SysErrorCodeDelegate = null;
		}
	}
}
