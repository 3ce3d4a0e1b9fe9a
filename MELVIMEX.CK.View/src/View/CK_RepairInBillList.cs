/*
 * Specializes CK_InBillList for repair stock-in bills (type 75). BeforeInit sets the type and
 * function id, retargets the company picker to the client table, and shows the unfinished-bill
 * checkbox. The designer relabels the picker as "客户". New and Open set MainEdit to the shared
 * CK_RepairInBillView instance before the base handles the id.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 维修入库单据List
    /// </summary>
    public class CK_RepairInBillList : CK_InBillList
    {
        private System.ComponentModel.IContainer components = null;
        public CK_RepairInBillList()
        {
            InitializeComponent();

        }
        public override void BeforeInit()
        {
            // Runs after base.BeforeInit, so the picker now selects from Base_Client by
            // InClientID, ClientID and ClientName instead of whatever the base configured.
            base.BeforeInit();
            InBillTypeID = 75;//（75－维修入库单）
            FunctionID = "CK_RepairInBillList";          
            xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            xfTxtBtnInCompanyID.ObjectName = "ClientName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            xfChkBoxNoFinishBill.Visible = true;
        }
        public override void New(int inObjectIDValue)
        {
            // Set on every call before delegating, so the base always edits through the repair
            // bill view.
            MainEdit = CK_RepairInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = CK_RepairInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base class
            // disposes.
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
            // CK_RepairInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_RepairInBillList";
            this.TabText = "维修入库管理";
            this.Text = "维修入库管理";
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
