/*
 * A list form for sales-return inbound bills, built on the generic inbound bill list. It fixes the
 * bill type and function ID, points the company picker at client records, and relabels and shows
 * the payment columns. New and Open first set the shared sales-return bill view as the editor,
 * then hand off to the base.
 */
namespace MELVIMEX.CK.View.View
{
    public class CK_SalesReturnInBillList : CK_InBillList
    {
        private System.ComponentModel.IContainer components = null;

        public CK_SalesReturnInBillList()
        {
            InitializeComponent();
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // These values are set after base.BeforeInit, so they override whatever the base
            // assigns.
            this.InBillTypeID = 15;
            this.FunctionID = "CK_SalesReturnInBillList";
            // The picker now looks up the client table or view, using ClientID and ClientName as
            // its key and display columns.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New so that the base opens this editor.
            this.MainEdit = CK_SalesReturnInBillView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CK_SalesReturnInBillView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void ControlMoneyVisible()
        {
            base.ControlMoneyVisible();
            // Runs after the base call, so these captions and the forced visibility win over the
            // base's settings.
            this.xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "收款金额";
            this.xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
            this.xfDataGridView.Columns["BillPaySumMoney"].Visible = true;
            this.xfDataGridView.Columns["ChargeOffMoney"].Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.xfLblInCompanyID.Text = "客户";
            // 
            // CK_SalesReturnInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_SalesReturnInBillList";
            this.TabText = "销售退货入库管理";
            this.Text = "销售退货入库管理";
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
    }
}
