/*
 * User control laying out navigation icons and labels tagged with function IDs.
 */
using System.Windows.Forms;

namespace TraceBackRecall
{
    public partial class BarCodeManager : UserControl
    {
        public BarCodeManager()
        {
            // Creates every child control; fields stay null until this runs.
            InitializeComponent();
        }
    }
}
