/*
 * Sets up the list form for daily return in-bills on top of the shared in-bill list. BeforeInit
 * fixes the bill type and function ID and switches the company picker to a client lookup. New and
 * Open both select the daily-return edit view as MainEdit before handing off to the base list
 * logic.
 */
namespace MELVIMEX.CK.View.View
{
    using System.ComponentModel;
    using MELVIMEX.UI.Win.Common;

    public class CK_DailyReturnInBillList : CK_InBillList
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 缺省的构造方法。
        /// </summary>
        public CK_DailyReturnInBillList()
        {
            //
            // Form构造函数中的调用代码不能改动，不然在设计器中会出现无法预料的错误。如果
            // 在Form中添加了代码，会随构造函数消失，在实际应用中要通过其他事件（如
            // Form.OnLoad等）去调用。
            //
            InitializeComponent();
        }


        public override void BeforeInit()
        {
            base.BeforeInit();
            // Base setup runs first, so this bill type 45 and the function ID overwrite whatever
            // the base assigned.
            this.InBillTypeID = 45;
            this.FunctionID = "CK_DailyReturnInBillList";            
            // The company picker is re-pointed at the client lookup, reading IDs from ClientID and
            // names from ClientName in Base_Client.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client"; 

        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is chosen before the base call so it is already in place when base.New
            // runs; the as-cast yields null if the instance is not an IViewEdit.
            MainEdit = CK_DailyReturnInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            // Same editor selection as New, so opening and creating bills share one edit view.
            MainEdit = CK_DailyReturnInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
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
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(935, 541);
            this.xfSplitContainer1.SplitterDistance = 177;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(177, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(935, 541);
            // 
            // CK_DailyReturnInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_DailyReturnInBillList";
            this.TabText = "日常退还入库管理";
            this.Text = "日常退还入库管理";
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
