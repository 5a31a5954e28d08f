namespace AxSCREENCAPLib {
    
    
    /// <summary>
    /// The sink AxScreenCap connects to the control's _DScreenCapEvents, which has no events.
    /// </summary>
    public class AxScreenCapEventMulticaster : SCREENCAPLib._DScreenCapEvents {
        
        private AxScreenCap parent;
        
        public AxScreenCapEventMulticaster(AxScreenCap parent) {
            this.parent = parent;
        }
    }
}
