/*
 * User control whose designer layout shows icons and labels tagged with function IDs.
 */
using System.Windows.Forms;

namespace TraceBackRecall
{
    public partial class FA : UserControl
    {
        public FA()
        {
            // Creates and places all child controls; their fields stay null until this runs.
            InitializeComponent();
        }
    }
}
