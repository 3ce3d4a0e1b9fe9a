/*
 * Purchase receiving list that fixes the inbound bill type to 6 and uses suppliers as the company
 * filter. New and Open route to the shared CK_StorageInBillView editor, and the money columns are
 * relabelled and shown.
 */
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;


namespace MELVIMEX.CK.View.View
{
    public partial class CK_StorageInBillList : CK_InBillList
    {
        public CK_StorageInBillList()
        {
            InitializeComponent();
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Set after base.BeforeInit so this value replaces whatever the base assigned.
            this.InBillTypeID = 6;
            FunctionID = "CK_StorageInBillList";

            xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is assigned before delegating, so base.New works with the shared editor,
            // which is rebuilt if it was closed.
            this.MainEdit = CK_StorageInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = CK_StorageInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void ControlMoneyVisible()
        {
            base.ControlMoneyVisible();

            // Runs after the base visibility logic, so these header texts and visible flags win
            // over it.
            xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "收款金额";
            xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
            xfDataGridView.Columns["BillPaySumMoney"].Visible = true;
            xfDataGridView.Columns["ChargeOffMoney"].Visible = true;
        }
    }
}
