namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_GoodsPicView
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfPicBoxGoodsPic = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxGoodsPic)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxGoodsPic
            // 
            this.xfPicBoxGoodsPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPicBoxGoodsPic.Key = 0;
            this.xfPicBoxGoodsPic.Location = new System.Drawing.Point(0, 0);
            this.xfPicBoxGoodsPic.Name = "xfPicBoxGoodsPic";
            this.xfPicBoxGoodsPic.Size = new System.Drawing.Size(139, 133);
            this.xfPicBoxGoodsPic.TabIndex = 0;
            this.xfPicBoxGoodsPic.TabStop = false;
            this.xfPicBoxGoodsPic.DoubleClick += new System.EventHandler(this.xfPicBoxGoodsPic_DoubleClick);
            // 
            // Base_GoodsPicView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(139, 133);
            this.Controls.Add(this.xfPicBoxGoodsPic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Base_GoodsPicView";
            this.ShowInTaskbar = false;
            this.Text = "Base_GoodsPicView";
            this.Load += new System.EventHandler(this.Base_GoodsPicView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxGoodsPic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPicBoxGoodsPic;
    }
}
