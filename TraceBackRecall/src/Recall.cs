/*
 * User control that builds its two-panel layout entirely through InitializeComponent.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;


namespace TraceBackRecall
{
    public partial class Recall : UserControl
    {
        public Recall()
        {
            // Creates, positions and docks every child control before first display.
            InitializeComponent();
        }
    }
}
