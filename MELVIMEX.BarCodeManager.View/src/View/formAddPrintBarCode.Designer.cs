using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.BarCodeManager.View.View
{
    partial class formAddPrintBarCode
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
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTextBox1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.SuspendLayout();
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Location = new System.Drawing.Point(99, 413);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(75, 23);
            this.xfBtnOK.TabIndex = 1;
            this.xfBtnOK.Text = "确定";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(246, 413);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 2;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfTextBox1
            // 
            this.xfTextBox1.Location = new System.Drawing.Point(17, 19);
            this.xfTextBox1.MaxLength = 2147483647;
            this.xfTextBox1.Multiline = true;
            this.xfTextBox1.Name = "xfTextBox1";
            this.xfTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTextBox1.Size = new System.Drawing.Size(348, 388);
            this.xfTextBox1.TabIndex = 3;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Red;
            this.xfLable1.Location = new System.Drawing.Point(17, 3);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(317, 12);
            this.xfLable1.TabIndex = 4;
            this.xfLable1.Text = "温馨提示：多个条码请分行显示，每行只能输入一个条码！";
            //              
            // formAddPrintBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 448);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfTextBox1);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfBtnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formAddPrintBarCode";
            this.ShowInTaskbar = false;
            this.TabText = "补打条码";
            this.Text = "补打条码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       private XFButton xfBtnOK;
         private XFButton xfBtnClose;
        private XFTextBox xfTextBox1;
        private XFLable xfLable1;
    }
}
