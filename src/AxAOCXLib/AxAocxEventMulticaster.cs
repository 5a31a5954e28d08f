using AOCXLib;

namespace AxAOCXLib
{
    // This class attaches the events sent from the OCX to events in
    // the main ActiveX control.
    /// <include file='doc\AocxEventMulticaster.uex' path='docs/doc[@for="AxAocxEventMulticaster"]/*' />
    public class AxAocxEventMulticaster : AOCXLib._DAocxEvents {
    
        private AxAocx parent;
    
        /// <include file='doc\AocxEventMulticaster.uex' path='docs/doc[@for="AxAocxEventMulticaster.AxAocxEventMulticaster"]/*' />
        /// <internalonly/>
        public AxAocxEventMulticaster(AxAocx parent) {
            // There is no null check, so a null parent makes every later event throw
            // NullReferenceException.
            this.parent = parent;
        }
    
        public virtual void OnConnect(bool bConn)
        {
            _DAocxEvents_OnConnectEvent e = new _DAocxEvents_OnConnectEvent(bConn);
            // The wrapper control is passed as sender, so form handlers see the control rather
            // than this multicaster.
            parent.RaiseOnOnConnect(parent, e);
        }
        public virtual void OnErrCode(int nCode, string sMsg)
        {
            _DAocxEvents_OnErrCodeEvent e = new _DAocxEvents_OnErrCodeEvent(nCode, sMsg);
            parent.RaiseOnOnErrCode(parent, e);
        }
    }
}
