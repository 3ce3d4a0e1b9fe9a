namespace MELVIMEX.CK.View.View
{
    partial class CK_AssemblyInBillList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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

        #region XFForm 设计器生成的代码

        /// <summary>
        /// 初始化窗体布局变量
        /// </summary>
        private void InitializeComponent()
        {
            ((global::System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).Panel1.SuspendLayout();
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).Panel2.SuspendLayout();
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).SuspendLayout();
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.SuspendLayout();
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).SuspendLayout();
            this.SuspendLayout();
            // 
            // CK_AssemblyInBillList
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(935, 566);
            this.Name = "CK_AssemblyInBillList";
            this.TabText = "组装入库管理";
            this.Text = "组装入库管理";
            ((global::System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).Panel1.ResumeLayout(false);
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).Panel2.ResumeLayout(false);
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).ResumeLayout(false);
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.ResumeLayout(false);
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.PerformLayout();
            ((global::System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
