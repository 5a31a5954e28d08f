/*
 * Implements the VOCXLib._DVocxEvents callbacks by wrapping each call's arguments in an event
 * object and forwarding it to the AxVocx given at construction.
 */
#pragma warning disable 1591

namespace AxVOCXLib {
    public class AxVocxEventMulticaster : VOCXLib._DVocxEvents {
        
        private AxVocx parent;
        
        public AxVocxEventMulticaster(AxVocx parent) {
            this.parent = parent;
        }
        
        public virtual void onErrors(int nError, int nValue) {
            _DVocxEvents_onErrorsEvent e = new _DVocxEvents_onErrorsEvent(nError, nValue);
            // The parent, not this multicaster, is passed as sender, so handlers see the wrapper
            // control.
            this.parent.RaiseOnonErrors(this.parent, e);
        }
        
        public virtual void OnConnected(int nValue) {
            _DVocxEvents_OnConnectedEvent e = new _DVocxEvents_OnConnectedEvent(nValue);
            this.parent.RaiseOnOnConnected(this.parent, e);
        }
    }
}
#pragma warning restore 1591
