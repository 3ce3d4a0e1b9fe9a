namespace MELVIMEX.BaseInfo.View
{
    partial class frmTreeViewCompanyWareHouse
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfTreeView1 = new MELVIMEX.UI.Win.Controls.XFTreeView(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfButton2 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.SuspendLayout();
            // 
            // xfTreeView1
            // 
            this.xfTreeView1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfTreeView1.Font = new System.Drawing.Font("宋体", 10F);
            this.xfTreeView1.HideSelection = false;
            this.xfTreeView1.LineColor = System.Drawing.Color.Blue;
            this.xfTreeView1.Location = new System.Drawing.Point(12, 12);
            this.xfTreeView1.Name = "xfTreeView1";
            this.xfTreeView1.Size = new System.Drawing.Size(380, 422);
            this.xfTreeView1.TabIndex = 0;
            // 
            // xfButton1
            // 
            this.xfButton1.Location = new System.Drawing.Point(80, 449);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(75, 23);
            this.xfButton1.TabIndex = 1;
            this.xfButton1.Text = "选择";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // xfButton2
            // 
            this.xfButton2.Location = new System.Drawing.Point(271, 449);
            this.xfButton2.Name = "xfButton2";
            this.xfButton2.Size = new System.Drawing.Size(75, 23);
            this.xfButton2.TabIndex = 2;
            this.xfButton2.Text = "取消";
            this.xfButton2.UseVisualStyleBackColor = true;
            this.xfButton2.Click += new System.EventHandler(this.xfButton2_Click);
            // 
            // frmTreeViewCompanyWareHouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 484);
            this.Controls.Add(this.xfButton2);
            this.Controls.Add(this.xfButton1);
            this.Controls.Add(this.xfTreeView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTreeViewCompanyWareHouse";
            this.ShowInTaskbar = false;
            this.TabText = "选择公司仓库库位";
            this.Text = "选择公司仓库库位";
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFTreeView xfTreeView1;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton2;
    }
}
