using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Common.FindControls;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_CliClassView : EditBaseForm
    {
    }
}
