/*
 * Lists manufacturing inbound bills by reusing the simple inbound list with its own type and
 * function IDs. New and open requests are routed to the manufacturing inbound editor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    public class CK_ManufactureInBillList : CK_InBillSimpleList
    {
        private System.ComponentModel.IContainer components = null;

        public CK_ManufactureInBillList()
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
            // CK_ManufactureInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_ManufactureInBillList";
            this.TabText = "生产入库管理";
            this.Text = "生产入库管理";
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

        #region 逻辑区域
        public override void BeforeInit()
        {
            base.BeforeInit();
            // The type ID identifies which inbound bills this list handles, and the function ID
            // identifies this screen.
            this.InBillTypeID = 23;
            this.FunctionID = "CK_ManufactureInBillList";
        }

        /// <summary>
        /// 调用状态条新增按钮时调用，设置新增页面的相关初始化内容
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is fetched again before every base call, so the base always uses the
            // current CK_ManufactureInBillView.Instance.
            this.MainEdit = MELVIMEX.CK.View.View.CK_ManufactureInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        //调用打开按钮后，给工具条赋值
        public override void Open(int inObjectIDValue)
        {
            // Open uses the same editor source as New.
            this.MainEdit = MELVIMEX.CK.View.View.CK_ManufactureInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        #endregion
    }
}
