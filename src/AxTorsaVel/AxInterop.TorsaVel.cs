#pragma warning disable 1591

namespace AxTorsaVel
{
    /// <summary>
    /// Each delegate takes the raising object as sender and one argument object. A multicast
    /// delegate passes the same instance to every subscriber, and its fields are public and
    /// writable. So a value one handler changes is what later handlers in the same invocation read.
    /// </summary>
    public delegate void _DPelleDexEvents_ContactListEventHandler(object sender, _DPelleDexEvents_ContactListEvent e);
    public delegate void _DPelleDexEvents_GetLeaveMsgEventHandler(object sender, _DPelleDexEvents_GetLeaveMsgEvent e);
    public delegate void _DPelleDexEvents_GetMsgEventHandler(object sender, _DPelleDexEvents_GetMsgEvent e);
    public delegate void _DPelleDexEvents_LoginReplyEventHandler(object sender, _DPelleDexEvents_LoginReplyEvent e);
    public delegate void _DPelleDexEvents_MCUBatchListEventHandler(object sender, _DPelleDexEvents_MCUBatchListEvent e);
    public delegate void _DPelleDexEvents_MCUGetMsgEventHandler(object sender, _DPelleDexEvents_MCUGetMsgEvent e);
    public delegate void _DPelleDexEvents_MCULoginReplyEventHandler(object sender, _DPelleDexEvents_MCULoginReplyEvent e);
    public delegate void _DPelleDexEvents_MCUOnlineStatusEventHandler(object sender, _DPelleDexEvents_MCUOnlineStatusEvent e);
    public delegate void _DPelleDexEvents_MCUUserOnlineEventHandler(object sender, _DPelleDexEvents_MCUUserOnlineEvent e);
    public delegate void _DPelleDexEvents_NewUserEventHandler(object sender, _DPelleDexEvents_NewUserEvent e);
    public delegate void _DPelleDexEvents_OnAdvtisementEventHandler(object sender, _DPelleDexEvents_OnAdvtisementEvent e);
    public delegate void _DPelleDexEvents_OnStatusChangeEventHandler(object sender, _DPelleDexEvents_OnStatusChangeEvent e);
    public delegate void _DPelleDexEvents_OnlineListEventHandler(object sender, _DPelleDexEvents_OnlineListEvent e);
    public delegate void _DPelleDexEvents_SearchListEventHandler(object sender, _DPelleDexEvents_SearchListEvent e);
    public delegate void _DPelleDexEvents_SysErrorCodeEventHandler(object sender, _DPelleDexEvents_SysErrorCodeEvent e);
    public delegate void _DPelleDexEvents_UserInfoEventHandler(object sender, _DPelleDexEvents_UserInfoEvent e);

    /// <summary>
    /// Holds one search result. The six constructor parameters are assigned to like-named fields
    /// with no validation, so null strings and any integer values pass through unchanged.
    /// </summary>
    public class _DPelleDexEvents_SearchListEvent
    {
        public _DPelleDexEvents_SearchListEvent(string sNick, int bAuth, int iconID, int uIN, int bOnline, string sCity)
        {
            this.sNick = sNick;
            this.bAuth = bAuth;
            this.iconID = iconID;
            this.uIN = uIN;
            this.bOnline = bOnline;
            this.sCity = sCity;
        }

        
        public string sNick;
        /// <summary>
        /// bAuth and bOnline are declared as int, not bool, so handlers must compare them against
        /// numbers. What those numbers mean is set by whatever raises the event, not by this class.
        /// </summary>
        public int bAuth;
        public int iconID;
        public int uIN;
        public int bOnline;
        public string sCity;
    }

    /// <summary>
    /// Holds the five values of a GetLeaveMsg notification, stored exactly as given to the
    /// constructor.
    /// </summary>
    public class _DPelleDexEvents_GetLeaveMsgEvent
    {
        public _DPelleDexEvents_GetLeaveMsgEvent(int nUIN, int nType, string sMsg, int nTime, string sResv)
        {
            this.nUIN = nUIN;
            this.nType = nType;
            this.sMsg = sMsg;
            this.nTime = nTime;
            this.sResv = sResv;
        }

        
        public int nUIN;
        public int nType;
        public string sMsg;
        /// <summary>
        /// nTime stays a raw int; nothing here converts it to a date or time type, so any
        /// interpretation belongs to the handler.
        /// </summary>
        public int nTime;
        public string sResv;
    }

    /// <summary>
    /// Has the same five-value shape as the online-list class below, but its last field is named
    /// nFirewall rather than nFireware.
    /// </summary>
    public class _DPelleDexEvents_OnStatusChangeEvent
    {
        public _DPelleDexEvents_OnStatusChangeEvent(int nUIN, int nStatus, string sIP, int nPort, int nFirewall)
        {
            this.nUIN = nUIN;
            this.nStatus = nStatus;
            this.sIP = sIP;
            this.nPort = nPort;
            this.nFirewall = nFirewall;
        }

        
        public int nUIN;
        public int nStatus;
        public string sIP;
        public int nPort;
        public int nFirewall;
    }

    /// <summary>
    /// The constructor takes 28 parameters, and long runs of them share a type. Swapping two ints
    /// or two strings at the call site still compiles, so callers must keep the exact parameter
    /// order or values land in the wrong fields.
    /// </summary>
    public class _DPelleDexEvents_UserInfoEvent
    {
        public _DPelleDexEvents_UserInfoEvent(int nUIN, int nIconID, string sNick, string sUserName, int nAuthType, int nSex, int nAuthGroup, string sIP, int nPort, string city, string province, string country, int nLanStatus, int age, string sMoblie, int nStatus, string sEmail, int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, string sParentName, string sSign, string sAuth)
        {
            this.nUIN = nUIN;
            this.nIconID = nIconID;
            this.sNick = sNick;
            this.sUserName = sUserName;
            this.nAuthType = nAuthType;
            this.nSex = nSex;
            this.nAuthGroup = nAuthGroup;
            this.sIP = sIP;
            this.nPort = nPort;
            this.city = city;
            this.province = province;
            this.country = country;
            this.nLanStatus = nLanStatus;
            this.age = age;
            this.sMoblie = sMoblie;
            this.nStatus = nStatus;
            this.sEmail = sEmail;
            this.nExpireTime = nExpireTime;
            this.onlineTime = onlineTime;
            this.nLoginTimes = nLoginTimes;
            this.nEnableStatus = nEnableStatus;
            this.money = money;
            this.nPoints = nPoints;
            this.nUserType = nUserType;
            this.nParentUIN = nParentUIN;
            this.sParentName = sParentName;
            this.sSign = sSign;
            this.sAuth = sAuth;
        }

        
        public int nUIN;
        public int nIconID;
        public string sNick;
        public string sUserName;
        public int nAuthType;
        public int nSex;
        public int nAuthGroup;
        public string sIP;
        public int nPort;
        public string city;
        public string province;
        public string country;
        public int nLanStatus;
        public int age;
        /// <summary>
        /// The field is spelled sMoblie, and any code reading it must use that exact spelling.
        /// </summary>
        public string sMoblie;
        public int nStatus;
        public string sEmail;
        public int nExpireTime;
        public int onlineTime;
        public int nLoginTimes;
        public int nEnableStatus;
        public int money;
        public int nPoints;
        public int nUserType;
        public int nParentUIN;
        public string sParentName;
        public string sSign;
        public string sAuth;
    }

    /// <summary>
    /// Holds one incoming message notification: the sender's id, address and port, the message type
    /// and text, and the bWebIM value.
    /// </summary>
    public class _DPelleDexEvents_GetMsgEvent
    {
        public _DPelleDexEvents_GetMsgEvent(int nSenderUIN, int nMsgType, string sMsg, string sSenderIP, int nSenderPort, int bWebIM)
        {
            this.nSenderUIN = nSenderUIN;
            this.nMsgType = nMsgType;
            this.sMsg = sMsg;
            this.sSenderIP = sSenderIP;
            this.nSenderPort = nSenderPort;
            this.bWebIM = bWebIM;
        }

        
        public int nSenderUIN;
        public int nMsgType;
        public string sMsg;
        public string sSenderIP;
        public int nSenderPort;
        /// <summary>
        /// bWebIM is an int, not a bool, so handlers test it numerically.
        /// </summary>
        public int bWebIM;
    }

    /// <summary>
    /// Same layout as the status-change class, except its last field is spelled nFireware. Code
    /// that handles both types therefore cannot reach that value through one shared field name.
    /// </summary>
    public class _DPelleDexEvents_OnlineListEvent
    {
        public _DPelleDexEvents_OnlineListEvent(int nUIN, int nStatus, string sIP, int nPort, int nFireware)
        {
            this.nUIN = nUIN;
            this.nStatus = nStatus;
            this.sIP = sIP;
            this.nPort = nPort;
            this.nFireware = nFireware;
        }

        
        public int nUIN;
        public int nStatus;
        public string sIP;
        public int nPort;
        public int nFireware;
    }

    /// <summary>
    /// Each instance carries group values (nParentGroupID, nGroupID, sGroupName) together with one
    /// contact's values. The same group data can therefore repeat across many instances, and a
    /// handler has to relate entries through the group ids itself.
    /// </summary>
    public class _DPelleDexEvents_ContactListEvent
    {
        public _DPelleDexEvents_ContactListEvent(int nParentGroupID, int nGroupID, string sGroupName, string sNick, int nAuth, int nIconID, int nUIN, int nStatus, string sIP, int nPort)
        {
            this.nParentGroupID = nParentGroupID;
            this.nGroupID = nGroupID;
            this.sGroupName = sGroupName;
            this.sNick = sNick;
            this.nAuth = nAuth;
            this.nIconID = nIconID;
            this.nUIN = nUIN;
            this.nStatus = nStatus;
            this.sIP = sIP;
            this.nPort = nPort;
        }

        
        public int nParentGroupID;
        public int nGroupID;
        public string sGroupName;
        public string sNick;
        public int nAuth;
        public int nIconID;
        public int nUIN;
        public int nStatus;
        public string sIP;
        public int nPort;
    }

    /// <summary>
    /// Has the user-info class's fields minus nUIN, plus sNATServer, sSearchServer and
    /// sTempSessionID, for 30 constructor parameters in total. As with user info, the position of
    /// each argument decides which field it fills.
    /// </summary>
    public class _DPelleDexEvents_LoginReplyEvent
    {
        public _DPelleDexEvents_LoginReplyEvent(int nIconID, string sNick, string sUserName, int nAuthType, int nSex, int nAuthGroup, string sIP, int nPort, string city, string province, string country, int nLanStatus, int age, string sMoblie, int nStatus, string sEmail, string sNATServer, string sSearchServer, int nExpireTime, int onlineTime, int nLoginTimes, int nEnableStatus, int money, int nPoints, int nUserType, int nParentUIN, string sParentName, string sSign, int sTempSessionID, string sAuth)
        {
            this.nIconID = nIconID;
            this.sNick = sNick;
            this.sUserName = sUserName;
            this.nAuthType = nAuthType;
            this.nSex = nSex;
            this.nAuthGroup = nAuthGroup;
            this.sIP = sIP;
            this.nPort = nPort;
            this.city = city;
            this.province = province;
            this.country = country;
            this.nLanStatus = nLanStatus;
            this.age = age;
            this.sMoblie = sMoblie;
            this.nStatus = nStatus;
            this.sEmail = sEmail;
            this.sNATServer = sNATServer;
            this.sSearchServer = sSearchServer;
            this.nExpireTime = nExpireTime;
            this.onlineTime = onlineTime;
            this.nLoginTimes = nLoginTimes;
            this.nEnableStatus = nEnableStatus;
            this.money = money;
            this.nPoints = nPoints;
            this.nUserType = nUserType;
            this.nParentUIN = nParentUIN;
            this.sParentName = sParentName;
            this.sSign = sSign;
            this.sTempSessionID = sTempSessionID;
            this.sAuth = sAuth;
        }

        
        public int nIconID;
        public string sNick;
        public string sUserName;
        public int nAuthType;
        public int nSex;
        public int nAuthGroup;
        public string sIP;
        public int nPort;
        public string city;
        public string province;
        public string country;
        public int nLanStatus;
        public int age;
        public string sMoblie;
        public int nStatus;
        public string sEmail;
        public string sNATServer;
        public string sSearchServer;
        public int nExpireTime;
        public int onlineTime;
        public int nLoginTimes;
        public int nEnableStatus;
        public int money;
        public int nPoints;
        public int nUserType;
        public int nParentUIN;
        public string sParentName;
        public string sSign;
        /// <summary>
        /// sTempSessionID is declared int despite its s prefix, so it holds a number, not text.
        /// </summary>
        public int sTempSessionID;
        public string sAuth;
    }

    /// <summary>
    /// Holds four values copied straight from the constructor: three ints (nVer, nError, nCmd) and
    /// one string (sParm). No range or null check is applied to any of them.
    /// </summary>
    public class _DPelleDexEvents_SysErrorCodeEvent
    {
        public _DPelleDexEvents_SysErrorCodeEvent(int nVer, int nError, int nCmd, string sParm)
        {
            this.nVer = nVer;
            this.nError = nError;
            this.nCmd = nCmd;
            this.sParm = sParm;
        }

        
        public int nVer;
        public int nError;
        public int nCmd;
        public string sParm;
    }
}
