namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_PringLableDesigner
    {  
        private System.ComponentModel.IContainer components = null;
     
        private void InitializeComponent()
        {
            this.documentSpace1 = new CustomControls.Control.DocumentSpace1();
            this.SuspendLayout();
            // 
            // documentSpace1
            // 
            this.documentSpace1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(206)))), ((int)(((byte)(253)))));
            this.documentSpace1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentSpace1.Font = new System.Drawing.Font("新宋体", 9.75F);
            this.documentSpace1.Location = new System.Drawing.Point(0, 0);
            this.documentSpace1.Name = "documentSpace1";
            this.documentSpace1.OpenFileName = "";
            this.documentSpace1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.documentSpace1.Size = new System.Drawing.Size(751, 501);
            this.documentSpace1.TabIndex = 1;
            // 
            // Base_PringLableDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 501);
            this.Controls.Add(this.documentSpace1);
            this.MaximizeBox = false;
            this.Name = "Base_PringLableDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条码标签设计编辑";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Code_PringLableDesigner_FormClosing);
            this.ResumeLayout(false);

        }
      
    }
}
