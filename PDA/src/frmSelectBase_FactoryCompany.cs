using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 选择委外企业: a selection dialog: on OK, InFactoryCompanyID and FactoryCompanyName name the chosen row.
    /// </summary>
    public class frmSelectBase_FactoryCompany : Form
    {
        private int _inFactoryCompanyID;
        private string _factoryCompanyName;
        private System.ComponentModel.IContainer components = null;

        public frmSelectBase_FactoryCompany()
        {
            InitializeComponent();
        }

        public int InFactoryCompanyID
        {
            get { return _inFactoryCompanyID; }
            set { _inFactoryCompanyID = value; }
        }

        public string FactoryCompanyName
        {
            get { return _factoryCompanyName; }
            set { _factoryCompanyName = value; }
        }

        /// <summary>
        /// Called by the opener once the properties above are set, before the screen shows.
        /// </summary>
        public void Init()
        {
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmSelectBase_FactoryCompany";
            this.Text = "选择委外企业";
            this.ResumeLayout(false);
        }
    }
}
