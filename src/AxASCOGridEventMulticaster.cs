/*
 * Receives grid callbacks through the _DASCOGridEvents interface and relays them to the owning
 * AxASCOGrid. Each callback wraps its arguments in an event object and calls the parent's matching
 * Raise method, with the parent as sender.
 */
namespace AxASCGridLib380
{
    /// <summary>
    /// With no class interface generated, COM sees only the implemented event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxASCOGridEventMulticaster : ASCGridLib380._DASCOGridEvents
    {
        private AxASCOGrid parent;

        /// <summary>
        /// The parent passed here is dereferenced by both callbacks, so it must not be null.
        /// </summary>
        public AxASCOGridEventMulticaster(AxASCOGrid parent)
        {
            this.parent = parent;
        }

        public virtual void ValueChanged(string variable, string attribute, object value)
        {
            _DASCOGridEvents_ValueChangedEvent e = new _DASCOGridEvents_ValueChangedEvent(variable, attribute, value);
            this.parent.RaiseOnValueChanged(this.parent, e);
        }

        public virtual void CopyVarLiveLink(string variable)
        {
            _DASCOGridEvents_CopyVarLiveLinkEvent e = new _DASCOGridEvents_CopyVarLiveLinkEvent(variable);
            this.parent.RaiseOnCopyVarLiveLink(this.parent, e);
        }
    }
}
