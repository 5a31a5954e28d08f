namespace TorsaVel {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// CoClass makes new PelleDex() create a PelleDexClass; it shares the Guid of _DPelleDex.
    /// </summary>
    [ComVisible(false)]
    [CoClass(typeof(PelleDexClass))]
    [Guid("D1039DA5-A805-4938-9519-9ED01283755A")]
    public interface PelleDex : _DPelleDex, _DPelleDexEvents_Event {
    }
}
