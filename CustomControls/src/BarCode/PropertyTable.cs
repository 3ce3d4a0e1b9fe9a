using System.Collections;

namespace CustomControls.BarCode
{
    // Define a PropertyTable class, derived from PropertyBag.
    public class PropertyTable : PropertyBag
    {
        /// <summary>
        /// Values keyed by property name. Hashtable returns null for an unknown key instead of
        /// throwing.
        /// </summary>
        private Hashtable propValues;

        public PropertyTable()
            : base()
        {
            propValues = new Hashtable();
        }

        public object this[string key]
        {
            get { return propValues[key]; }
            set { propValues[key] = value; }
        }

        // getValue Event handler passes Value from the getValue Event to the 
        // currently selected PropertyBag.
        protected override void OnGetValue(PropertySpecEventArgs e)
        {
            // The stored value is filled in before the base call; a name never set yields null.
            e.Value = propValues[e.Property.Name];
            base.OnGetValue(e);
        }

        // setValue Event handler passes Value from the setValue Event to the 
        // currently selected PropertyBag.
        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            // Stored first, so the table already holds the new value when base handling runs.
            propValues[e.Property.Name] = e.Value;
            base.OnSetValue(e);
        }
    }
}
