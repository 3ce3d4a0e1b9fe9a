/*
 * Assembly outbound bill list screen built on the shared outbound bill list: it tags itself with
 * the assembly-output bill type and its function ID, and routes new and opened bills to the single
 * assembly outbound bill editor view.
 */
using System.ComponentModel;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 组装出库单管理界面
    /// </summary>
    public class CK_AssemblyOutBillList : CK_OutBillSimpleList
    {
        private IContainer components = null;

        public CK_AssemblyOutBillList()
        {
            InitializeComponent();
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Assigned after the base setup, so these assembly-output values are the ones left in
            // place.
            InBillTypeID = (int)MELVIMEX.Model.UTBillTypeEnum.CKAssemblyOutput;
            this.FunctionID = "CK_AssemblyOutBillList";
        }

        public override void New(int inObjectIDValue)
        {
            // The editor is set before the base call, so creating a bill goes through the assembly
            // outbound bill view.
            this.MainEdit = CK_AssemblyOutBillView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // Same editor assignment as in New, made before the base call, so opening an existing
            // bill uses the same view.
            this.MainEdit = CK_AssemblyOutBillView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.IsSplitterFixed = false;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.SplitterDistance = 169;
            // 
            // CK_AssemblyOutBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_AssemblyOutBillList";
            this.TabText = "组装出库管理";
            this.Text = "组装出库管理";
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
