/*
 * Lists stock-take out-bills on the simple out-bill list, sending New and Open to the stock-take
 * edit form, and switches off the New toolbar button when initialization ends.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_StockTakeOutBillList : CK_OutBillSimpleList
    {
        public CK_StockTakeOutBillList()
        {
            InitializeComponent();
        }


        public override void BeforeInit()
        {
            base.BeforeInit();

            this.InBillTypeID = 49;

            this.FunctionID = "CK_StockTakeOutBillList";
        
        }

        public override void New(int inObjectIDValue)
        {
            // Set before the base call so base.New sees this form; the as-cast yields null if it
            // is not an IViewEdit.
            this.MainEdit = CK_StockTakeOutBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CK_StockTakeOutBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void EndInit()
        {
            base.EndInit();
            // Runs after base.EndInit so it is the last setting applied; bills can still be opened
            // from this list.
            this.tsBtn_New.Enabled = false;
        }
    }
}
