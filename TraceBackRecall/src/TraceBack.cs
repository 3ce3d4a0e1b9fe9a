/*
 * User control with trace-query icons and labels, whose whole layout is built by
 * InitializeComponent.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;

namespace TraceBackRecall
{
    public partial class TraceBack : UserControl
    {
        //构造函数
        public TraceBack()
        {
            // Creates all child controls, so the public xfPanView is null until this call returns.
            InitializeComponent();

        }
    }
}
