/*
 * Wraps a COM ActiveX screen-capture control for hosting in Windows Forms, forwarding a path
 * property, an about box and a capture call to the control's interface. AxHost calls
 * AttachInterfaces to store that interface in ocx. PicPath, AboutBox and StartCap each check ocx
 * first and throw InvalidActiveXStateException while it is null. CreateSink and DetachSink connect
 * and disconnect an event multicaster through a connection point, and they ignore any failure.
 */
namespace AxSCREENCAPLib {
    
    
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{a9661d81-bf48-4969-860f-d3b939588890}")]
    public class AxScreenCap : System.Windows.Forms.AxHost {
        
        private SCREENCAPLib._DScreenCap ocx;
        
        private AxScreenCapEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxScreenCap() : 
                base("a9661d81-bf48-4969-860f-d3b939588890") {
            // Registering AboutBox as the about-box delegate sends the host's About command to the
            // control's own dialog.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual string PicPath {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PicPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PicPath;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PicPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PicPath = value;
            }
        }
        
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        public virtual int StartCap(string sPath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartCap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control's integer result is returned unchanged.
            return this.ocx.StartCap(sPath);
        }
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxScreenCapEventMulticaster(this);
                // The cookie is kept so DetachSink can disconnect later. If this throws, the
                // exception is swallowed and no events arrive.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SCREENCAPLib._DScreenCapEvents));
            }
            catch (System.Exception) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // If CreateSink failed, cookie may still be null, and the resulting exception is
                // caught here.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // If the cast fails, ocx stays null, so later calls to the public members throw
                // InvalidActiveXStateException.
                this.ocx = ((SCREENCAPLib._DScreenCap)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
}
