/*
 * Lists daily-receive out bills by specializing the shared out-bill list. BeforeInit sets the bill
 * type and function id and points the company picker at the client table. New and Open route
 * editing to CK_DailyReceiveOutBillView.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using XFControls = MELVIMEX.UI.Win.Controls;


using MELVIMEX.CK.Logic;

namespace MELVIMEX.CK.View.View
{
	public class CK_DailyReceiveOutBillList : CK_OutBillList
	{
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region ' Windows 窗体设计器生成的代码 '
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // xfLblInCompanyID
            this.xfLblInCompanyID.Text = "客户";
            // xfSplitContainer1
            this.xfSplitContainer1.Size = new System.Drawing.Size(935, 541);
            this.xfSplitContainer1.SplitterDistance = 177;
            // xfTreeView
            this.xfTreeView.Size = new System.Drawing.Size(177, 541);
            // xfSplitContainer2
            this.xfSplitContainer2.Size = new System.Drawing.Size(935, 541);
            this.xfSplitContainer2.SplitterDistance = 194;
            // CK_DailyReceiveOutBillList
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_DailyReceiveOutBillList";
            this.TabText = "日常领用出库管理";
            this.Text = "日常领用出库管理";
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

        //Windows 窗体设计器所必需的变量。
        private IContainer components = null;
        #endregion

        public CK_DailyReceiveOutBillList()
		{
			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}
		/// <summary>
		/// The base runs first, so the values set here replace any it assigned. The picker fields
		/// direct the lookup to Base_Client with its InClientID, ClientID and ClientName columns.
		/// </summary>
		public override void BeforeInit()
		{
			base.BeforeInit();
            this.InBillTypeID = 44;
            this.FunctionID = "CK_DailyReceiveOutBillList";

            xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            xfTxtBtnInCompanyID.ObjectName = "ClientName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
        }

        /// <summary>
        /// MainEdit is set before the base call, so the base New works against this list's own edit
        /// form. Open does the same.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            this.MainEdit = (CK_DailyReceiveOutBillView.Instance) as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = (CK_DailyReceiveOutBillView.Instance) as IViewEdit;
            base.Open(inObjectIDValue);
        }
    }
}
