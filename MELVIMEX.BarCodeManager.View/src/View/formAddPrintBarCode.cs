/*
 * Gathers barcodes typed one per line for reprinting. OK splits the text into Barcodes and returns
 * DialogResult.OK, while Close returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BarCodeManager.View.View
{
    public partial class formAddPrintBarCode : BaseForm
    {
        private List<string> listPrintBarCode = new List<string>();
        /// <summary>
        /// Starts empty, so Barcodes is never null before OK is pressed.
        /// </summary>
        private string[] barcodes = new string[] { };
        public formAddPrintBarCode()
        {
            InitializeComponent();
        }

        public List<string> ListPrintBarCode
        {
            get
            {
                return listPrintBarCode;
            }
            set
            {
                listPrintBarCode = value;
            }
        }


        public string[] Barcodes
        {
            get { return barcodes; }
            set { barcodes = value; }
        }

        public override void Init()
        {
            base.Init();
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            // On a modal dialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            listPrintBarCode.Clear();
            // Splits only on "\r\n" and drops blank lines, so "A1\r\n\r\nB2" gives ["A1","B2"].
            // Lines are not trimmed, so "A1 " keeps its trailing space.
            barcodes = xfTextBox1.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            this.DialogResult = DialogResult.OK;
        }

        
    }
}
