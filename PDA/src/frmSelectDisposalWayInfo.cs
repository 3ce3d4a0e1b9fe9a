using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 选择处置方式: a selection dialog: on OK, InDisposalWayID and DisposalWayName name the chosen row.
    /// </summary>
    public class frmSelectDisposalWayInfo : Form
    {
        private int _inDisposalWayID;
        private string _disposalWayName;
        private System.ComponentModel.IContainer components = null;

        public frmSelectDisposalWayInfo()
        {
            InitializeComponent();
        }

        public int InDisposalWayID
        {
            get { return _inDisposalWayID; }
            set { _inDisposalWayID = value; }
        }

        public string DisposalWayName
        {
            get { return _disposalWayName; }
            set { _disposalWayName = value; }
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
            this.Name = "frmSelectDisposalWayInfo";
            this.Text = "选择处置方式";
            this.ResumeLayout(false);
        }
    }
}
