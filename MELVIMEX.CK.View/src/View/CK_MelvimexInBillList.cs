/*
 * Adapts an inbound-bill list form to suppliers. BeforeInit sets the bill type, function ID and
 * supplier lookup after the base setup. New and Open point MainEdit at the CK_MelvimexInBillView
 * instance before calling the base. ControlMoneyVisible relabels and shows the money columns once
 * the base has applied its own settings.
 */
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;


namespace MELVIMEX.CK.View.View
{
    public partial class CK_MelvimexInBillList : CK_InBillList
    {
        public CK_MelvimexInBillList()
        {
            InitializeComponent();
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            InBillTypeID = 31;
            FunctionID = "CK_MelvimexInBillList";

            // The company lookup is repointed from its base settings to supplier records in
            // Base_Supplier.
            xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
        }

        public override void New(int inObjectIDValue)
        {
            // Assigned first so this editor is in place when the base method runs; Open does the
            // same.
            MainEdit = CK_MelvimexInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = CK_MelvimexInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void ControlMoneyVisible()
        {
            // The base rules run first, so the column settings below override them.
            base.ControlMoneyVisible();


            //控制销账方式和金额
            this.xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "收款金额";
            this.xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";

            // RelBillID is hidden and both money columns are shown, whatever the base chose.
            this.xfDataGridView.Columns["RelBillID"].Visible = false;
            this.xfDataGridView.Columns["BillPaySumMoney"].Visible = true;
            this.xfDataGridView.Columns["ChargeOffMoney"].Visible = true;
        }
    }
}
