/*
 * Base form that, when it becomes active and SysParameter.IsShowInputPanel equals "True", walks
 * its whole control tree and hooks every TextBox so that focusing one turns on the soft input
 * panel. It also offers SelectCurrtRow, a handler that highlights the current row of a DataGrid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace PDA
{
    /// <summary>
    /// Summary description for FormBase.
    /// </summary>
    public class FormBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public so derived forms can reach the same input panel.
        /// </summary>
        public Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormBase()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.SuspendLayout();
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "FormBase";
            this.Text = "FormBase";
            this.Activated += new System.EventHandler(this.FormBase_Activated);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The check is a text comparison with "True"; any other value, including null before
        /// settings are assigned, leaves the text boxes unhooked.
        /// </summary>
        private void FormBase_Activated(object sender, EventArgs e)
        {
            if (SysParameter.IsShowInputPanel == "True")
            {
                foreach (Control theControl in this.Controls)
                {
                    // Matches on the exact type name, so a control whose class derives from
                    // TextBox under another name is not hooked but searched for children instead.
                    if (theControl.GetType().Name == "TextBox") (theControl as TextBox).GotFocus += new EventHandler(FormBase_GotFocus);
                    else NewMethod(theControl);
                }
            }
        }

        /// <summary>
        /// Recurses into child controls, so text boxes inside panels or other containers are
        /// reached at any depth.
        /// </summary>
        private void NewMethod(Control controls)
        {
            foreach (Control theControl in controls.Controls)
            {
                if (theControl.GetType().Name == "TextBox") (theControl as TextBox).GotFocus += new EventHandler(FormBase_GotFocus);
                else NewMethod(theControl);
            }
        }

        private void FormBase_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Meant to be wired to a DataGrid event: the sender must be a DataGrid, and its whole
        /// current row is selected.
        /// </summary>
        public virtual void SelectCurrtRow(Object sender, System.EventArgs e)
        {
            int currentRow = ((DataGrid)sender).CurrentCell.RowNumber;
            ((DataGrid)sender).Select(currentRow);
        }
    }
}
