/*
 * A user control laid out entirely by InitializeComponent: an icon panel filling the left and a
 * function list docked right.
 */
using System.Windows.Forms;

namespace TraceBackRecall
{
    public partial class PMS : UserControl
    {
        public PMS()
        {
            // Child controls stay null until this call creates them.
            InitializeComponent();
        }
    }
}
