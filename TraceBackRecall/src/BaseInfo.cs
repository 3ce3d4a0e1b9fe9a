/*
 * User control whose panels, labels and picture boxes are all created and laid out by
 * InitializeComponent.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI;
using MELVIMEX.UI.Win;
using MELVIMEX.UI.Win.Controls;
namespace TraceBackRecall
{
    public partial class BaseInfo : UserControl
    {
        public BaseInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent subscribes this to Load, so removing or renaming it breaks that
        /// designer code.
        /// </summary>
        private void XS_Load(object sender, EventArgs e)
        {
        }
    }
}
