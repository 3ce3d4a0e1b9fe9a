/*
 * List form for transfer outbound bills. BeforeInit sets the bill type and function id after the
 * base has run. New and Open both point MainEdit at the shared CK_TransferOutBillView before
 * calling the base, so the base opens bills in that form.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using System.Data.OleDb;
using p = MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.View;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.View.CopyDialog;

namespace MELVIMEX.CK.View.View
{
    public class CK_TransferOutBillList : CK_OutBillSimpleList
    {
        private System.ComponentModel.IContainer components = null;

        public CK_TransferOutBillList()
        {
            InitializeComponent();
        }
        public override void BeforeInit()
        {
            base.BeforeInit();
            this.InBillTypeID = 51;
            this.FunctionID = "CK_TransferOutBillList";
        }
        public override void New(int inObjectIDValue)
        {
            MainEdit = CK_TransferOutBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = CK_TransferOutBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void EndInit()
        {
            base.EndInit();
            // Runs after base.EndInit so the base cannot turn the New button back on. New bills
            // cannot be started from this list's button.
            tsBtn_New.Enabled = false;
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
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.SplitterDistance = 169;
            // 
            // CK_TransferOutBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_TransferOutBillList";
            this.TabText = "调拨出库管理";
            this.Text = "调拨出库管理";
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
