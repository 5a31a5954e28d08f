/*
 * Receives the control's callbacks and passes each one on to the delegate stored for it.
 */
using System.Runtime.InteropServices;

namespace AOCXLib
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DAocxEvents_SinkHelper : _DAocxEvents
    {
        public _DAocxEvents_OnConnectEventHandler m_OnConnectDelegate;
        public _DAocxEvents_OnErrCodeEventHandler m_OnErrCodeDelegate;
        /// <summary>
        /// Starts at zero; nothing in this class changes it.
        /// </summary>
        public int m_dwCookie;

        internal _DAocxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnConnectDelegate = null;
            m_OnErrCodeDelegate = null;
        }

        #region _DAocxEvents Members

        public void OnConnect(bool bConn)
        {
            // With no delegate set, the callback is dropped rather than raising a null reference.
            if (m_OnConnectDelegate != null) m_OnConnectDelegate(bConn);
        }

        public void OnErrCode(int nCode, string sMsg)
        {
            if (m_OnErrCodeDelegate != null) m_OnErrCodeDelegate(nCode, sMsg);
        }

        #endregion
    }
}
