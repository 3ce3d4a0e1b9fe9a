/*
 * Turns the shared outbound-bill list form into the sales delivery outbound list.
 * InitializeComponent relabels the company filter and sets the titles. BeforeInit fixes the bill
 * type and binds the company picker to clients. New and Open point the base at
 * CK_StorageOutBillView before delegating. ControlMoneyVisible reveals the receipt, charge-off and
 * countersign columns.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Model;
using MELVIMEX.SolveZa;


namespace MELVIMEX.CK.View.View
{
    public class CK_StorageOutBillList : CK_OutBillList
    {
        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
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
            ((ISupportInitialize)(this.dsList)).BeginInit();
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
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.SplitterDistance = 194;
            // 
            // CK_StorageOutBillList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(935, 566);
            this.Name = "CK_StorageOutBillList";
            this.TabText = "销售发货出库管理";
            this.Text = "销售发货出库管理";
            ((ISupportInitialize)(this.dsList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Init

        private IContainer components = null;

        public CK_StorageOutBillList()
        {
            InitializeComponent();
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Assigned after base.BeforeInit so these values replace anything the base sets during
            // the same step.
            InBillTypeID = 14;
            this.FunctionID = "CK_StorageOutBillList";
            // Makes the inherited company picker look up Base_Client, reading ClientID and
            // ClientName.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";

            this.xfChBoxISOutBack.Visible = true;
            this.xfChBoxISOutBackOff.Visible = true;
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New so the base form opens this edit view. Open
            // does the same.
            base.MainEdit = CK_StorageOutBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = CK_StorageOutBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        #endregion Init
        /// <summary>
        /// 金额控制显示
        /// </summary>
        public override void ControlMoneyVisible()
        {
            // The base runs first so these header texts and visibility settings are applied last.
            base.ControlMoneyVisible();
            this.xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "收款金额";
            this.xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
            this.xfDataGridView.Columns["BillPaySumMoney"].Visible = true;
            this.xfDataGridView.Columns["ChargeOffMoney"].Visible = true;

            this.xfDataGridView.Columns["IsOutBack"].Visible = true;
            this.xfDataGridView.Columns["IsOutBack"].HeaderText = "已回签";
        }
    }
}
