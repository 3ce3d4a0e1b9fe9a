/*
 * Configures the inbound-bill list for one bill type: it sets its type and function IDs, routes
 * New and Open to the CK_StockTakeInBillView edit view, and disables the New toolbar button.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_StockTakeInBillList : CK_InBillSimpleList
    {
        public CK_StockTakeInBillList()
        {
            InitializeComponent();
        }
        public override void BeforeInit()
        {
            base.BeforeInit();
            // Assigned after base.BeforeInit, so these values override any the base sets.
            InBillTypeID = 48;
            FunctionID = "CK_StockTakeInBillList";
        }
        public override void New(int inObjectIDValue)
        {
            // Set before calling base so the base New uses this view; the as-cast yields null if
            // it isn't an IViewEdit.
            MainEdit = CK_StockTakeInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = CK_StockTakeInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void EndInit()
        {
            base.EndInit();
            // Runs after base.EndInit, so the base setup cannot re-enable the button.
            tsBtn_New.Enabled = false;
        }

    }
}
