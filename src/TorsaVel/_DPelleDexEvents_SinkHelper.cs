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
		/// One delegate per event; each is null until a handler is attached, and the matching event
		/// method ignores the call while it is null. Handlers are invoked on whatever thread the
		/// native component raises the event.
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
		/// Holds the connection-point cookie for this sink; it stays 0 until the sink is advised
		/// and is the value needed to unadvise it later.
		/// </summary>
		public int m_dwCookie;

		public void NewUser(int UserID)
		{
			// The field is copied into a local before the null check so a handler detached on
			// another thread between the check and the call cannot cause a NullReferenceException.
			// Every event method below follows the same copy, check, invoke order, and an event
			// with no handler attached returns without doing anything.
			var newUserDelegate = this.m_NewUserDelegate;
			if (newUserDelegate == null) return;
			newUserDelegate(UserID);
		}

		/// <summary>
		/// BStr marshaling turns each native BSTR argument into a managed string for the handler; a
		/// null BSTR arrives as null, so handlers should not assume non-null text.
		/// </summary>
		public void OnAdvtisement(int UserID, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string content)
		{
			_DPelleDexEvents_OnAdvtisementEventHandler onAdvtisementDelegate = this.m_OnAdvtisementDelegate;
			if (onAdvtisementDelegate == null) return;
			onAdvtisementDelegate(UserID, title, content);
		}

		public void MCUGetMsg(int UserID, int MsgID, int MsgType, [MarshalAs(UnmanagedType.BStr)] string EventXml)
		{
			_DPelleDexEvents_MCUGetMsgEventHandler mCUGetMsgDelegate = this.m_MCUGetMsgDelegate;
			if (mCUGetMsgDelegate == null) return;
			mCUGetMsgDelegate(UserID, MsgID, MsgType, EventXml);
		}

		public void MCUOnlineStatus(int UserID, int OnlineStatus, int OnlineDays)
		{
			var mCUOnlineStatusDelegate = this.m_MCUOnlineStatusDelegate;
			if (mCUOnlineStatusDelegate == null) return;
			mCUOnlineStatusDelegate(UserID, OnlineStatus, OnlineDays);
		}

		/// <summary>
		/// The twelve arguments are passed on in exactly the order received; the delegate signature
		/// must keep the same order and types, because swapping two int parameters would still
		/// compile but hand the handler the wrong values.
		/// </summary>
		public void MCUBatchList(int BatchGroupID, int MgrUserID, [MarshalAs(UnmanagedType.BStr)] string HeadPic, [MarshalAs(UnmanagedType.BStr)] string NickName, int Rank, int Exp, int Point, int Female, int Age, int Constellation, [MarshalAs(UnmanagedType.BStr)] string CounselName, int CounselLevel)
		{
			var mCUBatchListDelegate = this.m_MCUBatchListDelegate;
			if (mCUBatchListDelegate == null) return;
			mCUBatchListDelegate(BatchGroupID, MgrUserID, HeadPic, NickName, Rank, Exp, Point, Female, Age, Constellation, CounselName, CounselLevel);
		}

		public void MCUUserOnline(int UserID, int vUserID, [MarshalAs(UnmanagedType.BStr)] string HeadPic, [MarshalAs(UnmanagedType.BStr)] string NickName, int Rank, int Exp, int Point, int Female, int Age, int Constellation, [MarshalAs(UnmanagedType.BStr)] string BornIn, int Online)
		{
			var mCUUserOnlineDelegate = this.m_MCUUserOnlineDelegate;
			if (mCUUserOnlineDelegate == null) return;
			mCUUserOnlineDelegate(UserID, vUserID, HeadPic, NickName, Rank, Exp, Point, Female, Age, Constellation, BornIn, Online);
		}

		public void MCULoginReply(int UserID, int BatchGroupNO, [MarshalAs(UnmanagedType.BStr)] string BatchGroupName)
		{
			_DPelleDexEvents_MCULoginReplyEventHandler mCULoginReplyDelegate = this.m_MCULoginReplyDelegate;
			if (mCULoginReplyDelegate == null) return;
			mCULoginReplyDelegate(UserID, BatchGroupNO, BatchGroupName);
		}

		public void SearchList([MarshalAs(UnmanagedType.BStr)] string UserName, int Female, int Rank, int MinAge, int MaxAge, [MarshalAs(UnmanagedType.BStr)] string UserList)
		{
			var searchListDelegate = this.m_SearchListDelegate;
			if (searchListDelegate == null) return;
			searchListDelegate(UserName, Female, Rank, MinAge, MaxAge, UserList);
		}

		public void GetLeaveMsg(int UserID, int vUserID, [MarshalAs(UnmanagedType.BStr)] string vUserName, int MsgType, [MarshalAs(UnmanagedType.BStr)] string content)
		{
			var getLeaveMsgDelegate = this.m_GetLeaveMsgDelegate;
			if (getLeaveMsgDelegate == null) return;
			getLeaveMsgDelegate(UserID, vUserID, vUserName, MsgType, content);
		}

		public void OnStatusChange(int UserID, int UserLevel, [MarshalAs(UnmanagedType.BStr)] string Json, int PushMsg, int MsgID)
		{
			_DPelleDexEvents_OnStatusChangeEventHandler onStatusChangeDelegate = this.m_OnStatusChangeDelegate;
			if (onStatusChangeDelegate == null) return;
			onStatusChangeDelegate(UserID, UserLevel, Json, PushMsg, MsgID);
		}

		/// <summary>
		/// This event carries 28 arguments. Any change to this signature must match the native
		/// interface definition position for position, or the values will be delivered to the wrong
		/// parameters.
		/// </summary>
		public void UserInfo(int UserID, int vUserID, [MarshalAs(UnmanagedType.BStr)] string HeadPic, [MarshalAs(UnmanagedType.BStr)] string NickName, int Rank, int Exp, int Point, [MarshalAs(UnmanagedType.BStr)] string Achievement, int Male, [MarshalAs(UnmanagedType.BStr)] string Mobile, [MarshalAs(UnmanagedType.BStr)] string Email, [MarshalAs(UnmanagedType.BStr)] string Address, int Age, int Constellation, [MarshalAs(UnmanagedType.BStr)] string BornIn, int IsBirthdayMonth, [MarshalAs(UnmanagedType.BStr)] string BirthDay, int IsHoroscopeDay, int Grade, int FlowerNum, int EquipNum, int LeaveMsgDisabled, int InvisibleDisabled, int Financial, int SafeBanding, [MarshalAs(UnmanagedType.BStr)] string ActiveXaddr, [MarshalAs(UnmanagedType.BStr)] string DecoratePic, [MarshalAs(UnmanagedType.BStr)] string OrgNick)
		{
			var userInfoDelegate = this.m_UserInfoDelegate;
			if (userInfoDelegate == null) return;
			userInfoDelegate(UserID, vUserID, HeadPic, NickName, Rank, Exp, Point, Achievement, Male, Mobile, Email, Address, Age, Constellation, BornIn, IsBirthdayMonth, BirthDay, IsHoroscopeDay, Grade, FlowerNum, EquipNum, LeaveMsgDisabled, InvisibleDisabled, Financial, SafeBanding, ActiveXaddr, DecoratePic, OrgNick);
		}

		public void GetMsg(int UserID, int vUserID, [MarshalAs(UnmanagedType.BStr)] string vUserName, [MarshalAs(UnmanagedType.BStr)] string content, int flower, int needhide)
		{
			_DPelleDexEvents_GetMsgEventHandler getMsgDelegate = this.m_GetMsgDelegate;
			if (getMsgDelegate == null) return;
			getMsgDelegate(UserID, vUserID, vUserName, content, flower, needhide);
		}

		public void OnlineList(int UserID, int MgrLevel, [MarshalAs(UnmanagedType.BStr)] string Json, int TotalUsers, int TotalInvisible)
		{
			_DPelleDexEvents_OnlineListEventHandler onlineListDelegate = this.m_OnlineListDelegate;
			if (onlineListDelegate == null) return;
			onlineListDelegate(UserID, MgrLevel, Json, TotalUsers, TotalInvisible);
		}

		public void ContactList(int UserID, int vUserID, [MarshalAs(UnmanagedType.BStr)] string HeadPic, [MarshalAs(UnmanagedType.BStr)] string NickName, int Rank, int Exp, int Point, int RelatedUserId, [MarshalAs(UnmanagedType.BStr)] string RelatedName, int RelatedType)
		{
			_DPelleDexEvents_ContactListEventHandler contactListDelegate = this.m_ContactListDelegate;
			if (contactListDelegate == null) return;
			contactListDelegate(UserID, vUserID, HeadPic, NickName, Rank, Exp, Point, RelatedUserId, RelatedName, RelatedType);
		}

		/// <summary>
		/// LoginStatus comes first here, unlike the other events where a user id leads; keep that
		/// position when editing the delegate signature.
		/// </summary>
		public void LoginReply(int LoginStatus, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string HeadPic, int vUserID, int Exp, int Rank, [MarshalAs(UnmanagedType.BStr)] string NickName, int Male, [MarshalAs(UnmanagedType.BStr)] string Mobile, [MarshalAs(UnmanagedType.BStr)] string Email, [MarshalAs(UnmanagedType.BStr)] string Address, int Age, int Constellation, [MarshalAs(UnmanagedType.BStr)] string BornIn, int IsBirthdayMonth, [MarshalAs(UnmanagedType.BStr)] string BirthDay, [MarshalAs(UnmanagedType.BStr)] string Horoscope, [MarshalAs(UnmanagedType.BStr)] string Achievement, int Grade, int Financial, int Point, int FlowerNum, int EquipNum, int LeaveMsgDisabled, int InvisibleDisabled, int SafeBanding, [MarshalAs(UnmanagedType.BStr)] string OrgNick, [MarshalAs(UnmanagedType.BStr)] string ActiveXAddr, int UserLevel, [MarshalAs(UnmanagedType.BStr)] string DecoratePic)
		{
			_DPelleDexEvents_LoginReplyEventHandler loginReplyDelegate = this.m_LoginReplyDelegate;
			if (loginReplyDelegate == null) return;
			loginReplyDelegate(LoginStatus, UserName, HeadPic, vUserID, Exp, Rank, NickName, Male, Mobile, Email, Address, Age, Constellation, BornIn, IsBirthdayMonth, BirthDay, Horoscope, Achievement, Grade, Financial, Point, FlowerNum, EquipNum, LeaveMsgDisabled, InvisibleDisabled, SafeBanding, OrgNick, ActiveXAddr, UserLevel, DecoratePic);
		}

		public void SysErrorCode(int UserID, int OpType, int ErrType, [MarshalAs(UnmanagedType.BStr)] string Reason)
		{
			_DPelleDexEvents_SysErrorCodeEventHandler sysErrorCodeDelegate = this.m_SysErrorCodeDelegate;
			if (sysErrorCodeDelegate == null) return;
			sysErrorCodeDelegate(UserID, OpType, ErrType, Reason);
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a sink. It starts
		/// with every handler unset and no connection cookie; assigning them here repeats the
		/// runtime's default field values and changes nothing.
		/// </summary>
		internal _DPelleDexEvents_SinkHelper()
		{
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
