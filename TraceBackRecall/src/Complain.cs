/*
 * User control whose layout, icons and labels tagged with function IDs come entirely from the
 * designer partial class.
 */
using System.Windows.Forms;

namespace TraceBackRecall
{
    public partial class Complain : UserControl
    {
        public Complain()
        {
            // Builds and places every child control; their fields stay null until this runs.
            InitializeComponent();
        }
    }
}
