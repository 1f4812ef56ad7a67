/*
 * Relays the _DASCTabGridEvents callbacks to the owning AxASCTabGrid. Each one packs its arguments
 * into an event object and calls the parent's matching Raise method, with the parent as the event
 * sender.
 */
namespace AxASCGridLib380
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxASCTabGridEventMulticaster : ASCGridLib380._DASCTabGridEvents
    {
        private AxASCTabGrid parent;

        /// <summary>
        /// The parent passed here is used as both target and sender, so it must not be null.
        /// </summary>
        public AxASCTabGridEventMulticaster(AxASCTabGrid parent)
        {
            this.parent = parent;
        }

        public virtual void ValueChanged(string variable, string attribute, object value)
        {
            _DASCTabGridEvents_ValueChangedEvent e = new _DASCTabGridEvents_ValueChangedEvent(variable, attribute, value);
            this.parent.RaiseOnValueChanged(this.parent, e);
        }

        /// <summary>
        /// Only the variable name is passed on for this callback.
        /// </summary>
        public virtual void CopyVarLiveLink(string variable)
        {
            _DASCTabGridEvents_CopyVarLiveLinkEvent e = new _DASCTabGridEvents_CopyVarLiveLinkEvent(variable);
            this.parent.RaiseOnCopyVarLiveLink(this.parent, e);
        }
    }
}
