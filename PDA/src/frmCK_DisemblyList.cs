/*
 * Gives the 拆卸 menu entry its own list screen: all list behaviour comes from frmBaseFormList, and
 * this class only sets its title and opens maximized.
 */
using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 拆卸: a list of bills on the handheld, opened from the main menu.
    /// </summary>
    public class frmCK_DisemblyList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;

        public frmCK_DisemblyList()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs after this form's container, so the base can release its own
            // controls.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmCK_DisemblyList";
            this.Text = "拆卸";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
