// Stand-in for the .NET Compact Framework's Microsoft.WindowsCE.Forms.InputPanel (the device's
// soft input panel): a desktop has its own keyboard, so Enabled only records the state the caller
// asked for and raises EnabledChanged when it changes.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public InputPanel()
        {
        }

        public InputPanel(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
            }
        }
    }
}
