/*
 * List screen for POS outbound bills, built on the shared outbound bill list. BeforeInit sets the
 * bill type and function ID and points the company picker at the client table, so bills are
 * filtered by client. New and Open set the shared CK_MelvimexOutBillView instance as the edit form
 * before the base logic runs. ControlMoneyVisible relabels and shows the payment and charge-off
 * columns and hides the related-bill column.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.Model;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// POS出库单管理
    /// </summary>
    public class CK_MelvimexOutBillList : CK_OutBillList
    {
        public CK_MelvimexOutBillList()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region 组建设计器创建的代码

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
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.SplitterDistance = 194;
            // 
            // CK_MelvimexOutBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_MelvimexOutBillList";
            this.TabText = "POS出库单";
            this.Text = "POS出库单管理";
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

        #region 初始化方法

        /// <summary>
        /// 初始化方法
        /// </summary>
        public override void BeforeInit()
        {
            base.BeforeInit();

            this.InBillTypeID = 32; //出库单ID

            this.FunctionID = "CK_MelvimexOutBillList";

            // The picker looks up Base_Client, matching on InClientID and showing ClientID and
            // ClientName; InitializeComponent sets the label text to match.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
        }

        #endregion

        public override void New(int inObjectIDValue)
        {
            // MainEdit is reassigned to the shared edit-form instance on every call, before the
            // base logic runs; Open does the same.
            this.MainEdit = CK_MelvimexOutBillView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue) //打开选中的出库单
        {
            this.MainEdit = CK_MelvimexOutBillView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }


        /// <summary>
        /// 控制货款、收款、销账列显示
        /// </summary>
        public override void ControlMoneyVisible()
        {
            base.ControlMoneyVisible();

            // Columns are looked up by name, so the grid must contain all three of these columns.
            this.xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "收款金额";
            this.xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";

            this.xfDataGridView.Columns["RelBillID"].Visible = false;  //隐藏关联出库单号
            this.xfDataGridView.Columns["BillPaySumMoney"].Visible = true;  //显示收款金额
            this.xfDataGridView.Columns["ChargeOffMoney"].Visible = true;  //显示销账金额

        }
    }
}
