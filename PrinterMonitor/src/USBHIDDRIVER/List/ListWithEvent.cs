/*
 * An ArrayList that raises Changed after each Add, once the item is stored. Only Add is overridden
 * here, so other ways of changing the list raise nothing.
 */
using System;
using System.Collections;

namespace USBHIDDRIVER.List
{
    public class ListWithEvent : ArrayList
    {
        public event EventHandler Changed;

        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
                Changed(this, e);
        }

        public override int Add(object value)
        {
            int i = base.Add(value);
            OnChanged(EventArgs.Empty);

            return i;
        }
    }
}
