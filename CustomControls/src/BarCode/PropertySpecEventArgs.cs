/*
 * Carries a PropertySpec and a value to a property event handler; the spec is fixed when the
 * object is built.
 */
using System;

namespace CustomControls.BarCode
{
    // Define a PropertySpecEventArgs class to pass to the event handler.
    public class PropertySpecEventArgs : EventArgs
    {
        private PropertySpec property;
        private object val;

        public PropertySpecEventArgs(PropertySpec property, object val)
        {
            this.property = property;
            this.val = val;
        }

        public PropertySpec Property
        {
            get { return property; }
        }

        /// <summary>
        /// Value has a setter so a handler can fill it in, as PropertyTable's OnGetValue does from
        /// its table before calling the base method.
        /// </summary>
        public object Value
        {
            get { return val; }
            set { val = value; }
        }
    }
}
