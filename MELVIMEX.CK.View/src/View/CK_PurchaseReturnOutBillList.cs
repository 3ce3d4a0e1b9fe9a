/*
 * Defines the list form for purchase-return outbound bills on top of the general outbound-bill
 * list. BeforeInit sets the bill type and points the company picker at supplier data. New and Open
 * route to the shared purchase-return edit form before handing control to the base list.
 * ControlMoneyVisible shows and relabels two money columns after the base settles column
 * visibility.
 */
using MELVIMEX.UI.Win.Common;
using System.ComponentModel;
using System.Windows.Forms;


namespace MELVIMEX.CK.View.View
{
    public class CK_PurchaseReturnOutBillList : CK_OutBillList
    {
        private System.ComponentModel.IContainer components = null;

        public CK_PurchaseReturnOutBillList()
        {
            InitializeComponent();

        }

        #region 初始化参数及变量
        /// <summary>
        /// Runs base.BeforeInit first so that the bill type, function ID and supplier lookup
        /// assigned here replace whatever the base set.
        /// </summary>
        public override void BeforeInit()
        {
            base.BeforeInit();
            this.InBillTypeID = 8;
            this.FunctionID = "CK_PurchaseReturnOutBillList";
            xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
        }
        #endregion

        #region 调用编辑页面
        /// <summary>
        /// MainEdit is set to the shared purchase-return edit form before base.New runs, so the
        /// base call sees that form in MainEdit.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            MainEdit = CK_PurchaseReturnOutBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = CK_PurchaseReturnOutBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        #endregion
        /// <summary>
        /// Runs after the base so these two columns end up visible and relabelled whatever the base
        /// decided; the grid must contain both column names, since a missing name yields null and
        /// the property access throws.
        /// </summary>
        public override void ControlMoneyVisible()
        {
            base.ControlMoneyVisible();
            xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "收款金额";
            xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
            xfDataGridView.Columns["BillPaySumMoney"].Visible = true;
            xfDataGridView.Columns["ChargeOffMoney"].Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Text = "供应商";
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.SplitterDistance = 194;
            // 
            // CK_PurchaseReturnOutBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_PurchaseReturnOutBillList";
            this.TabText = "采购退货出库管理";
            this.Text = "采购退货出库管理";
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
