/*
 * Builds an 820x520 user control whose whole layout is set up by InitializeComponent.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;

namespace TraceBackRecall {
    public partial class AntiCounterfeit : UserControl {
        public AntiCounterfeit() {
            InitializeComponent();
        }
    }
}
