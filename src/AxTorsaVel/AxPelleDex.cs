#pragma warning disable 1591

[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]

namespace AxTorsaVel
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// This CLSID must match the string passed to the base constructor. Both name the same
    /// registered ActiveX class.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{a8709911-dd0b-441c-8491-796f0531570f}")]
    [DesignTimeVisibleAttribute(true)]
    [DefaultEventAttribute("SysErrorCode")]
    public class AxPelleDex : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Null until AttachInterfaces succeeds. Every member checks it and throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private TorsaVel._DPelleDex ocx;
        
        /// <summary>
        /// Receives the control's COM events and forwards them to the Raise methods. It is created
        /// in CreateSink and lives as long as the sink.
        /// </summary>
        private AxTorsaVel.AxPelleDexEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Kept so DetachSink can disconnect the same connection that CreateSink opened.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The dispatch ID must match the control's own ID for this property, because the value is
        /// fetched by that ID. The property is hidden from designer serialization, since it can
        /// only be read or written on a live control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int nCurrentStatus
        {
            get
            {
                // Reading before the control is attached throws instead of returning a default
                // value.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("nCurrentStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.nCurrentStatus;
                }
            }
            set
            {
                // Writing before the control is attached throws, so the value is not kept for
                // later.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("nCurrentStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.nCurrentStatus = value;
                }
            }
        }
        
        /// <summary>
        /// Same dispatch-ID and serialization rules as nCurrentStatus. The value passes straight to
        /// the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UIN
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UIN", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.UIN;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UIN", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.UIN = value;
                }
            }
        }
        
        /// <summary>
        /// Same rules as the properties above. The value is a plain bool on the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool bStartUP
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bStartUP", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.bStartUP;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bStartUP", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.bStartUP = value;
                }
            }
        }
        
        /// <summary>
        /// Each event is raised only through its matching Raise method below. A handler is added or
        /// removed as with any .NET event.
        /// </summary>
        public event AxTorsaVel._DPelleDexEvents_NewUserEventHandler NewUser;
        
        public event AxTorsaVel._DPelleDexEvents_OnAdvtisementEventHandler OnAdvtisement;
        
        public event AxTorsaVel._DPelleDexEvents_MCUGetMsgEventHandler MCUGetMsg;
        
        public event AxTorsaVel._DPelleDexEvents_MCUOnlineStatusEventHandler MCUOnlineStatusEvent;
        
        public event AxTorsaVel._DPelleDexEvents_MCUBatchListEventHandler MCUBatchList;
        
        public event AxTorsaVel._DPelleDexEvents_MCUUserOnlineEventHandler MCUUserOnline;
        
        public event AxTorsaVel._DPelleDexEvents_MCULoginReplyEventHandler MCULoginReply;
        
        public event AxTorsaVel._DPelleDexEvents_SearchListEventHandler SearchList;
        
        public event AxTorsaVel._DPelleDexEvents_GetLeaveMsgEventHandler GetLeaveMsg;
        
        public event AxTorsaVel._DPelleDexEvents_OnStatusChangeEventHandler OnStatusChange;
        
        public event AxTorsaVel._DPelleDexEvents_UserInfoEventHandler UserInfo;
        
        public event AxTorsaVel._DPelleDexEvents_GetMsgEventHandler GetMsg;
        
        public event AxTorsaVel._DPelleDexEvents_OnlineListEventHandler OnlineList;
        
        public event AxTorsaVel._DPelleDexEvents_ContactListEventHandler ContactList;
        
        public event AxTorsaVel._DPelleDexEvents_LoginReplyEventHandler LoginReply;
        
        public event AxTorsaVel._DPelleDexEvents_SysErrorCodeEventHandler SysErrorCode;
        
        /// <summary>
        /// The base constructor takes the CLSID without braces, the same value as the attribute on
        /// the class.
        /// </summary>
        public AxPelleDex() : 
                base("a8709911-dd0b-441c-8491-796f0531570f")
        {
            // Lets the host show the control's own about box through AxHost. The call fails with
            // InvalidActiveXStateException if the control is not yet attached.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Called by the multicaster when the control raises this event. If no handler is attached,
        /// the event is dropped, and sender and arguments pass through unchanged.
        /// </summary>
        internal void RaiseOnNewUser(object sender, _DPelleDexEvents_NewUserEvent e)
        {
            if (NewUser != null)
                NewUser(sender, e);
        }
        
        /// <summary>
        /// The doubled "On" comes from prefixing the event name OnAdvtisement.
        /// </summary>
        internal void RaiseOnOnAdvtisement(object sender, _DPelleDexEvents_OnAdvtisementEvent e)
        {
            if (OnAdvtisement != null)
                OnAdvtisement(sender, e);
        }
        
        internal void RaiseOnMCUGetMsg(object sender, _DPelleDexEvents_MCUGetMsgEvent e)
        {
            if (MCUGetMsg != null)
                MCUGetMsg(sender, e);
        }
        
        internal void RaiseOnMCUOnlineStatusEvent(object sender, _DPelleDexEvents_MCUOnlineStatusEvent e)
        {
            if (MCUOnlineStatusEvent != null)
                MCUOnlineStatusEvent(sender, e);
        }
        
        internal void RaiseOnMCUBatchList(object sender, _DPelleDexEvents_MCUBatchListEvent e)
        {
            if (MCUBatchList != null)
                MCUBatchList(sender, e);
        }
        
        internal void RaiseOnMCUUserOnline(object sender, _DPelleDexEvents_MCUUserOnlineEvent e)
        {
            if (MCUUserOnline != null)
                MCUUserOnline(sender, e);
        }
        
        internal void RaiseOnMCULoginReply(object sender, _DPelleDexEvents_MCULoginReplyEvent e)
        {
            if (MCULoginReply != null)
                MCULoginReply(sender, e);
        }
        
        internal void RaiseOnSearchList(object sender, _DPelleDexEvents_SearchListEvent e)
        {
            if (SearchList != null)
                SearchList(sender, e);
        }
        
        internal void RaiseOnGetLeaveMsg(object sender, _DPelleDexEvents_GetLeaveMsgEvent e)
        {
            if (GetLeaveMsg != null)
                GetLeaveMsg(sender, e);
        }
        
        /// <summary>
        /// The doubled "On" comes from prefixing the event name OnStatusChange.
        /// </summary>
        internal void RaiseOnOnStatusChange(object sender, _DPelleDexEvents_OnStatusChangeEvent e)
        {
            if (OnStatusChange != null)
                OnStatusChange(sender, e);
        }
        
        internal void RaiseOnUserInfo(object sender, _DPelleDexEvents_UserInfoEvent e)
        {
            if (UserInfo != null)
                UserInfo(sender, e);
        }
        
        internal void RaiseOnGetMsg(object sender, _DPelleDexEvents_GetMsgEvent e)
        {
            if (GetMsg != null)
                GetMsg(sender, e);
        }
        
        internal void RaiseOnOnlineList(object sender, _DPelleDexEvents_OnlineListEvent e)
        {
            if (OnlineList != null)
                OnlineList(sender, e);
        }
        
        internal void RaiseOnContactList(object sender, _DPelleDexEvents_ContactListEvent e)
        {
            if (ContactList != null)
                ContactList(sender, e);
        }
        
        internal void RaiseOnLoginReply(object sender, _DPelleDexEvents_LoginReplyEvent e)
        {
            if (LoginReply != null)
                LoginReply(sender, e);
        }
        
        /// <summary>
        /// Raises the class's default event. It follows the same rule: nothing happens without a
        /// handler.
        /// </summary>
        internal void RaiseOnSysErrorCode(object sender, _DPelleDexEvents_SysErrorCodeEvent e)
        {
            if (SysErrorCode != null)
                SysErrorCode(sender, e);
        }
        
        /// <summary>
        /// Like every method below, this passes the call straight to the control, or throws
        /// InvalidActiveXStateException if the control is not attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.AboutBox();
            }
        }
        
        
        /// <summary>
        /// The return value is whatever the control reports. This wrapper does not check it.
        /// </summary>
        public virtual int LoginWebIM(int nStatus, int nUIN, string sSvrIP, int nPort)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoginWebIM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.LoginWebIM(nStatus, nUIN, sSvrIP, nPort);
            }
        }
        
        /// <summary>
        /// 购买产品，扣积分或余额
        /// </summary>
        public virtual int CmdBuyProductDll(int nProductType, int nNums, int nSalerUIN, int nBuyerUIN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CmdBuyProductDll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The arguments pass to the control in the same order. Swapping the seller and
                // buyer numbers is not caught here.
                return this.ocx.CmdBuyProductDll(nProductType, nNums, nSalerUIN, nBuyerUIN);
            }
        }

        public virtual int SetWebsiteHello(string sHelloWords)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWebsiteHello", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.SetWebsiteHello(sHelloWords);
            }
        }

        /// <summary>
        /// 获得用户详细资料
        /// </summary>
        public virtual int GetUserInfoDetail(int nUIN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserInfoDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.GetUserInfoDetail(nUIN);
            }
        }
        
        /// <summary>
        /// 构成消息批列
        /// </summary>
        public virtual int SendMsgBatch(bool bAllOnline, int nMinUIN, int nMaxUIN, string sMsg, int nMsgType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendMsgBatch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The UIN range and the bAllOnline flag are passed as given. No check is made that
                // nMinUIN is not above nMaxUIN.
                return this.ocx.SendMsgBatch(bAllOnline, nMinUIN, nMaxUIN, sMsg, nMsgType);
            }
        }
        
        /// <summary>
        /// 注册新用户
        /// </summary>
        public virtual int CmdRegNewUser(string sUserName, string sNick, string sEmail, string sMobile, string sPassword, int nIconID, int nSex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CmdRegNewUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // Passes the password as a plain string to the control.
                return this.ocx.CmdRegNewUser(sUserName, sNick, sEmail, sMobile, sPassword, nIconID, nSex);
            }
        }
        
        /// <summary>
        /// 请求留言记录
        /// </summary>
        public virtual int ReqLeaveMsg(int nUIN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReqLeaveMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.ReqLeaveMsg(nUIN);
            }
        }
        
        public virtual int UploadContactList(string sContactList)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadContactList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The contact list goes as one string. Its format is defined by the control, not
                // here.
                return this.ocx.UploadContactList(sContactList);
            }
        }
        
        public virtual int UpdateDetailInfo(string address, string name, string comment, string tel, string job, string url, string edu, string school, string constellation, string title, string company1, string company2, string fax, string product, string postcode, string picpath, string hobby, string department, string idCard, int qQ, string mSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateDetailInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // Twenty-one arguments are passed in fixed order. Keep this order matched to the
                // control's interface when editing.
                return this.ocx.UpdateDetailInfo(address, name, comment, tel, job, url, edu, school, constellation, title, company1, company2, fax, product, postcode, picpath, hobby, department, idCard, qQ, mSN);
            }
        }
        
        public virtual int lmsg(string sLog)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lmsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.lmsg(sLog);
            }
        }
        
        public virtual int SetLogFile(string sLogFileName, bool bCdir)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLogFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // bCdir is passed unchanged, like bCurrentDir in CmdIniLog.
                return this.ocx.CmdIniLog(sLogFileName, bCdir);
            }
        }
        
        /// <summary>
        /// MCU 多媒体会议服务
        /// </summary>
        public virtual int MCUSendMsg(int nGroupUIN, int nUIN, int nType, string sMsg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MCUSendMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.MCUSendMsg(nGroupUIN, nUIN, nType, sMsg);
            }
        }
        
        public virtual int MCUOnlineStatus(int nGroupUIN, int nStatus)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MCUOnlineStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.MCUOnlineStatus(nGroupUIN, nStatus);
            }
        }
        
        public virtual int MCULogin(int myUIN, string sNick, int nStatus, int nGroupID, int bAuth, int bCam, int bMic, int nIconID, string userName, string pass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MCULogin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // bAuth, bCam and bMic are ints here, not bools, and they are passed as given.
                return this.ocx.MCULogin(myUIN, sNick, nStatus, nGroupID, bAuth, bCam, bMic, nIconID, userName, pass);
            }
        }
        
        public virtual string MCUSetNetwork(string sSvrIP, int nPort)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MCUSetNetwork", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // Returns the control's string result unchanged. It can be null if the control
                // returns none.
                return this.ocx.MCUSetNetwork(sSvrIP, nPort);
            }
        }
        
        public virtual int LoginNoDB(int myUIN, string sDestUIN, int nStatus, string sUserName, string sNick)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoginNoDB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // sDestUIN is a string here, while other methods take UINs as ints.
                return this.ocx.LoginNoDB(myUIN, sDestUIN, nStatus, sUserName, sNick);
            }
        }
        
        public virtual int UpdateUserInfo(int nIconID, int nAuth, bool bSex, int nAuthGroup, int nAge, string sNick, string sCountry, string sCity, string sProvince, string sMoblie, string sEmail, string sSign)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateUserInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // Twelve arguments go in fixed order. The parameter spelling sMoblie is kept as it
                // stands.
                return this.ocx.UpdateUserInfo(nIconID, nAuth, bSex, nAuthGroup, nAge, sNick, sCountry, sCity, sProvince, sMoblie, sEmail, sSign);
            }
        }
        
        public virtual int SeachUsers(string sqlWhere)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeachUsers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The filter string goes to the control without any change or escaping in this
                // wrapper.
                return this.ocx.SeachUsers(sqlWhere);
            }
        }
        
        /// <summary>
        /// 修改联系人群名称
        /// </summary>
        public virtual int UpdateContactListName(int nGroupID, string sGroupName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateContactListName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.UpdateContactListName(nGroupID, sGroupName);
            }
        }
        
        public virtual int DestroySocket()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DestroySocket", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // After this call, later network calls depend on the control's own state. The
                // wrapper keeps no flag of its own.
                return this.ocx.DestroySocket();
            }
        }
        
        /// <summary>
        /// 域名解析
        /// </summary>
        public virtual string ResolveDNS(string sNomainName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResolveDNS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.ResolveDNS(sNomainName);
            }
        }
        
        /// <summary>
        /// 加好友到联系人列表中
        /// </summary>
        public virtual int AddToContactList(string sContactListGroupName, int nContactListGroupID, int nUIN, bool bAdd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddToContactList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.AddToContactList(sContactListGroupName, nContactListGroupID, nUIN, bAdd);
            }
        }
        
        /// <summary>
        /// 修改登录密码
        /// </summary>
        public virtual int ChangePassword(string sNewPass, string sOldPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangePassword", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The new password comes before the old one, so callers must keep this order.
                return this.ocx.ChangePassword(sNewPass, sOldPass);
            }
        }
        
        /// <summary>
        /// 发送留言给客户对象
        /// </summary>
        public virtual int SendLeaveMsg(int nDestUIN, int nMsgType, string sMsg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendLeaveMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.SendLeaveMsg(nDestUIN, nMsgType, sMsg);
            }
        }
        
        /// <summary>
        /// 当客户登录时发送自定义信息至服务器以备保存
        /// </summary>
        public virtual int SendMsgToSvr(int nType, string sMsg, int nLen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendMsgToSvr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // nLen is passed separately from sMsg and is not derived from the string's length
                // here.
                return this.ocx.SendMsgToSvr(nType, sMsg, nLen);
            }
        }
        
        /// <summary>
        /// 客户改变状态
        /// </summary>
        public virtual int ChangeState(int nNewState)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.ChangeState(nNewState);
            }
        }
        
        /// <summary>
        /// 发送短信
        /// </summary>
        public virtual int SendMsg(int nDestUIN, string sIP, int nPort, int nMsgType, string sMsg, int nLanStatus, bool bWebIM)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // Takes both a target UIN and an explicit IP and port. All of them pass unchanged.
                return this.ocx.SendMsg(nDestUIN, sIP, nPort, nMsgType, sMsg, nLanStatus, bWebIM);
            }
        }
        
        /// <summary>
        /// 得到要查询的详细信息
        /// </summary>
        public virtual int GetUserInfo(int nUIN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.GetUserInfo(nUIN);
            }
        }
        
        /// <summary>
        /// 发送消息给一组客户对象
        /// </summary>
        public virtual int SendListMsg(int nListUIN, int nMsgType, string sMsg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendListMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.SendListMsg(nListUIN, nMsgType, sMsg);
            }
        }
        
        /// <summary>
        /// 请求联系人组名单
        /// </summary>
        public virtual int ReqContactList(int nCompanyUIN, int nGroupID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReqContactList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.ReqContactList(nCompanyUIN, nGroupID);
            }
        }
        
        /// <summary>
        /// 登录
        /// </summary>
        public virtual int Login(int nState, int uIN, string sUserName, string sEmail, string pass, string sCompanyName, int bCam, int bMic, int nClientVerion, string sNick, string sAttachData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // Eleven arguments go in fixed order. bCam and bMic are ints, as in MCULogin.
                return this.ocx.Login(nState, uIN, sUserName, sEmail, pass, sCompanyName, bCam, bMic, nClientVerion, sNick, sAttachData);
            }
        }
        
        /// <summary>
        /// 初始化日志文件
        /// </summary>
        public virtual int CmdIniLog(string sFileName, bool bCurrentDir)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CmdIniLog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                return this.ocx.CmdIniLog(sFileName, bCurrentDir);
            }
        }
        
        /// <summary>
        /// 设置网络连接参数(ARP)
        /// </summary>
        public virtual string SetNetworkDll(string sIP, int nPort, string sProxyIP, int nProxyPort, string sUserName, string sPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNetworkDll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The proxy credentials pass as plain strings. The control's string result is
                // returned unchanged.
                return this.ocx.SetNetworkDll(sIP, nPort, sProxyIP, nProxyPort, sUserName, sPass);
            }
        }
        
        public virtual int StartUP()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartUP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The result comes straight from the control. Reading bStartUP is a separate call.
                return this.ocx.StartUP();
            }
        }
        
        /// <summary>
        /// Builds the event sink that turns the control's COM events into calls on the Raise
        /// methods below.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster must exist before the cookie is made, because the cookie hands
                // it to the control as the event sink.
                this.eventMulticaster = new AxTorsaVel.AxPelleDexEventMulticaster(this);
                // The cookie links the multicaster to the control's connection point for
                // _DPelleDexEvents. It needs ocx to be already assigned by AttachInterfaces. If
                // the connection fails, the exception is swallowed, cookie stays null and no event
                // in this class is ever raised.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TorsaVel._DPelleDexEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink by disconnecting the sink from the control's connection point. After
        /// this, no further events reach the Raise methods.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null here. The resulting exception is caught, so
                // detaching never throws out of this method.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Fetches the control's dispatch interface into ocx. Every public member depends on it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast runs only once the control exists. If it throws, the exception is
                // swallowed and ocx stays null. Every property and method in this class then
                // throws InvalidActiveXStateException instead of reaching the control.
                this.ocx = ((TorsaVel._DPelleDex)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// The event argument classes hold public fields set once in the constructor. The multicaster
    /// builds them from the control's event parameters.
    /// </summary>
    public class _DPelleDexEvents_NewUserEvent
    {
        public int nUIN;
        
        public _DPelleDexEvents_NewUserEvent(int nUIN)
        {
            this.nUIN = nUIN;
        }
    }

    public class _DPelleDexEvents_OnAdvtisementEvent
    {
        public int nAdvID;
        
        public string sMsg;
        
        public string sUrl;
        
        public _DPelleDexEvents_OnAdvtisementEvent(int nAdvID, string sMsg, string sUrl)
        {
            this.nAdvID = nAdvID;
            this.sMsg = sMsg;
            this.sUrl = sUrl;
        }
    }

    public class _DPelleDexEvents_MCUGetMsgEvent
    {
        public int nSenderUIN;
        
        public int nGroupUIN;
        
        public int nMsgType;
        
        public string sMsg;
        
        public _DPelleDexEvents_MCUGetMsgEvent(int nSenderUIN, int nGroupUIN, int nMsgType, string sMsg)
        {
            this.nSenderUIN = nSenderUIN;
            this.nGroupUIN = nGroupUIN;
            this.nMsgType = nMsgType;
            this.sMsg = sMsg;
        }
    }

    public class _DPelleDexEvents_MCUOnlineStatusEvent
    {
        public int nGroupUIN;
        
        public int nUIN;
        
        public int nStatus;
        
        public _DPelleDexEvents_MCUOnlineStatusEvent(int nGroupUIN, int nUIN, int nStatus)
        {
            this.nGroupUIN = nGroupUIN;
            this.nUIN = nUIN;
            this.nStatus = nStatus;
        }
    }

    public class _DPelleDexEvents_MCUBatchListEvent
    {
        public int nGroupUIN;
        
        public int nUIN;
        
        public string sNick;
        
        public string sUserName;
        
        /// <summary>
        /// bAuth, bCam and bMic are ints carried over from the control, not bools.
        /// </summary>
        public int bAuth;
        
        public int bCam;
        
        public int bMic;
        
        public int nIconID;
        
        public int nStatus;
        
        public int nRole;
        
        public string sIP;
        
        public int nPort;
        
        /// <summary>
        /// The field order matches the constructor's parameter order. Keep them aligned with the
        /// multicaster's call.
        /// </summary>
        public _DPelleDexEvents_MCUBatchListEvent(int nGroupUIN, int nUIN, string sNick, string sUserName, int bAuth, int bCam, int bMic, int nIconID, int nStatus, int nRole, string sIP, int nPort)
        {
            this.nGroupUIN = nGroupUIN;
            this.nUIN = nUIN;
            this.sNick = sNick;
            this.sUserName = sUserName;
            this.bAuth = bAuth;
            this.bCam = bCam;
            this.bMic = bMic;
            this.nIconID = nIconID;
            this.nStatus = nStatus;
            this.nRole = nRole;
            this.sIP = sIP;
            this.nPort = nPort;
        }
    }

    public class _DPelleDexEvents_MCUUserOnlineEvent
    {
        public int nGroupUIN;
        
        public int nUIN;
        
        public string sNick;
        
        public string sUserName;
        
        /// <summary>
        /// Like MCUBatchListEvent, these flags are ints.
        /// </summary>
        public int bAuth;
        
        public int bCam;
        
        public int bMic;
        
        public int nIconID;
        
        public int nStatus;
        
        public int nRole;
        
        public string sIP;
        
        public int nPort;
        
        /// <summary>
        /// This has the same shape as MCUBatchListEvent, but it is a separate type, so handlers for
        /// the two events are not interchangeable.
        /// </summary>
        public _DPelleDexEvents_MCUUserOnlineEvent(int nGroupUIN, int nUIN, string sNick, string sUserName, int bAuth, int bCam, int bMic, int nIconID, int nStatus, int nRole, string sIP, int nPort)
        {
            this.nGroupUIN = nGroupUIN;
            this.nUIN = nUIN;
            this.sNick = sNick;
            this.sUserName = sUserName;
            this.bAuth = bAuth;
            this.bCam = bCam;
            this.bMic = bMic;
            this.nIconID = nIconID;
            this.nStatus = nStatus;
            this.nRole = nRole;
            this.sIP = sIP;
            this.nPort = nPort;
        }
    }

    public class _DPelleDexEvents_MCULoginReplyEvent
    {
        public int nMyUIN;
        
        public int nGroupUIN;
        
        public string sGroupName;
        
        /// <summary>
        /// nMyUIN is the caller's own UIN as reported back by the control.
        /// </summary>
        public _DPelleDexEvents_MCULoginReplyEvent(int nMyUIN, int nGroupUIN, string sGroupName)
        {
            this.nMyUIN = nMyUIN;
            this.nGroupUIN = nGroupUIN;
            this.sGroupName = sGroupName;
        }
    }
}

#pragma warning restore 1591
