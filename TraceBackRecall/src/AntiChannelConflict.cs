/*
 * User control hosting designer-built navigation labels and pictures in two panels.
 */
using System.Windows.Forms;

namespace TraceBackRecall
{
    public partial class AntiChannelConflict : UserControl
    {
        public AntiChannelConflict()
        {
            // Creates every child control; their fields stay null until this runs.
            InitializeComponent();
        }
    }
}
