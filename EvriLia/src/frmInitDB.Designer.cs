namespace EvriLia
{
    partial class frmInitDB
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInitDB));
            this.xfProBar = new MELVIMEX.UI.Win.Controls.XFProgressBar(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // xfProBar
            // 
            this.xfProBar.Location = new System.Drawing.Point(24, 23);
            this.xfProBar.Name = "xfProBar";
            this.xfProBar.Size = new System.Drawing.Size(229, 21);
            this.xfProBar.TabIndex = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.BackColor = System.Drawing.Color.FromArgb(228, 244, 255);
            this.xfLable1.Location = new System.Drawing.Point(28, 57);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(11, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = ".";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmInitDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(308, 87);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfProBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInitDB";
            this.ShowInTaskbar = false;
            this.Text = "frmInitDB";
            this.Shown += new System.EventHandler(this.frmInitDB_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MELVIMEX.UI.Win.Controls.XFProgressBar xfProBar;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private System.Windows.Forms.Timer timer1;
    }
}
