/*
 * Two-button dialog that asks how a production receipt is stored. Both buttons share one handler,
 * which tells them apart by sender, sets StorageType and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 入库方式: asks how a production receipt is stored; StorageType stays "Default" (plain barcodes) unless another way is chosen.
    /// </summary>
    public class frmCK_StorageInType : Form
    {
        /// <summary>
        /// Starts as "Default", the value that stays when neither button is tapped.
        /// </summary>
        private string _storageType = "Default";
        private Button buttonDefault;
        private Button buttonPackaging;
        private System.ComponentModel.IContainer components = null;

        public frmCK_StorageInType()
        {
            InitializeComponent();
        }

        public string StorageType
        {
            get { return _storageType; }
            set { _storageType = value; }
        }

        /// <summary>
        /// 单品入库 keeps "Default" (plain barcode screen); 包装入库 answers "Packaging" (the packaging barcode screen).
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            // Any sender other than buttonPackaging, that is buttonDefault, gives "Default".
            StorageType = sender == buttonPackaging ? "Packaging" : "Default";
            // Setting DialogResult closes the modal dialog, so ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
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
            this.buttonDefault = new Button();
            this.buttonPackaging = new Button();
            this.SuspendLayout();
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Text = "单品入库";
            this.buttonDefault.SetBounds(219, 120, 200, 60);
            this.buttonDefault.Click += new EventHandler(this.button_Click);
            this.buttonPackaging.Name = "buttonPackaging";
            this.buttonPackaging.Text = "包装入库";
            this.buttonPackaging.SetBounds(219, 220, 200, 60);
            this.buttonPackaging.Click += new EventHandler(this.button_Click);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.buttonPackaging);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmCK_StorageInType";
            this.Text = "入库方式";
            this.ResumeLayout(false);
        }
    }
}
