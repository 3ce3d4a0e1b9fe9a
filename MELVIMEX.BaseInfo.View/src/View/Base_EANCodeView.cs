/*
 * Builds a barcode number for one EAN-13 or EAN-8 code and returns it to the caller. Init loads
 * the country list, and picking a country fills both prefix lists. Picking a prefix clears the
 * digit boxes. Once the digit boxes are full, the check digit is worked out and the barcode image
 * is drawn. The two checkboxes exclude each other, and the OK button joins the fields of whichever
 * is checked into BarCode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_EANCodeView : BaseForm
    {



        /// <summary>
        /// Supplies the country table and, per country, the table of prefixes read from its EANCode
        /// column.
        /// </summary>
        Base_EANCodeManager _Base_EANCodeManager = new Base_EANCodeManager();

        DataTable dtEANCodeCountry = new DataTable();
        /// <summary>
        /// Holds the prefix rows of the most recently chosen country; each prefix combo is bound to
        /// its own copy of it.
        /// </summary>
        DataTable dtEANCode = new DataTable();

        string s;

        /// <summary>
        /// Stays null until the OK button assigns it, so callers should read it only after an OK
        /// result.
        /// </summary>
        public string BarCode
        {
            get { return s; }
            set { s = value; }
        }

        public Base_EANCodeView()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            base.Init();
            // The handler is attached before DataSource is set, so the selection changes caused by
            // binding also reach it.
            this.xfComBoxCountry.SelectedIndexChanged += new EventHandler(xfComBoxCountry_SelectedIndexChanged);
            dtEANCodeCountry = _Base_EANCodeManager.GetEANCodeCountry();

            this.xfComBoxCountry.DataSource = dtEANCodeCountry;
            this.xfComBoxCountry.ValueMember = "Country";
            this.xfComBoxCountry.DisplayMember = "Country";
            // Setting Text on a DropDownList combo selects the matching row if there is one, which
            // fires the handler above and loads the prefixes.
            this.xfComBoxCountry.Text = "中国";

        }

        private void xfCheBoxEAN13_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xfCheBoxEAN13.Checked)
            {
                this.xfGroBoxEAN13.Enabled = true;
                this.xfGroBoxEAN8.Enabled = false;
                // Unchecking the other box runs its own handler with Checked false, which disables
                // its group as well.
                this.xfCheBoxEAN8.Checked = false;
            }
            else
            {
                this.xfGroBoxEAN13.Enabled = false;
            }
        }

        private void xfCheBoxEAN8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xfCheBoxEAN8.Checked)
            {
                this.xfGroBoxEAN8.Enabled = true;
                this.xfGroBoxEAN13.Enabled = false;
                this.xfCheBoxEAN13.Checked = false;
            }
            else
            {
                this.xfGroBoxEAN8.Enabled = false;
            }
        }
        private void xfComBoxCountry_SelectedIndexChanged(object sender, EventArgs e)
        {

            // While binding is in progress, the combo text can read as the row type's name instead
            // of a country, so the lookup is skipped.
            if (this.xfComBoxCountry.Text.Equals("System.Data.DataRowView"))
            {
                return;
            }

            dtEANCode = _Base_EANCodeManager.GetEANCode(this.xfComBoxCountry.Text);
            DataTable xfComBoxPreEAN13dt = new DataTable();
            // Each combo gets a separate copy because two combos bound to the same table share one
            // binding position, and choosing a prefix in one would change the other.
            xfComBoxPreEAN13dt = dtEANCode.Copy();
            this.xfComBoxPreEAN13.DataSource = xfComBoxPreEAN13dt;
            this.xfComBoxPreEAN13.ValueMember = "EANCode";
            this.xfComBoxPreEAN13.DisplayMember = "EANCode";
            // Starting with no prefix selected makes the user choose one explicitly.
            this.xfComBoxPreEAN13.SelectedIndex = -1;

            DataTable xfComBoxPreEAN8dt = new DataTable();
            xfComBoxPreEAN8dt = dtEANCode.Copy();
            this.xfComBoxPreEAN8.DataSource = xfComBoxPreEAN8dt;
            this.xfComBoxPreEAN8.ValueMember = "EANCode";
            this.xfComBoxPreEAN8.DisplayMember = "EANCode";
            this.xfComBoxPreEAN8.SelectedIndex = -1;

        }
        private void xfButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfComBoxPreEAN13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.xfComBoxCountry.Text.Equals("System.Data.DataRowView"))
            {
                return;
            }

            this.xfTxtBoxFactoryCode.Text = "";
            this.xfTxtBoxItemCode.Text = "";
            this.xfTxtBoxCheckCodeEAN13.Text = "";

            // The prefix decides how nine digits are split between factory code and item code; for
            // example, 692 gives 5 and 4. Any other prefix keeps the previous lengths.
            if (this.xfComBoxPreEAN13.Text.Equals("690") || this.xfComBoxPreEAN13.Text.Equals("691"))
            {
                this.xfTxtBoxFactoryCode.MaxLength = 4;
                this.xfTxtBoxItemCode.MaxLength = 5;
            }
            else if (this.xfComBoxPreEAN13.Text.Equals("692") || this.xfComBoxPreEAN13.Text.Equals("693"))
            {
                this.xfTxtBoxFactoryCode.MaxLength = 5;
                this.xfTxtBoxItemCode.MaxLength = 4;
            }
            else if (this.xfComBoxPreEAN13.Text.Equals("694") || this.xfComBoxPreEAN13.Text.Equals("695"))
            {
                this.xfTxtBoxFactoryCode.MaxLength = 6;
                this.xfTxtBoxItemCode.MaxLength = 3;
            }

            this.xfTxtBoxFactoryCode.Focus();

        }



        private void xfTxtBoxFactoryCode_TextChanged(object sender, EventArgs e)
        {
            if (this.xfTxtBoxFactoryCode.Text == "")
            {
                return;
            }
            // Reaching MaxLength unlocks the item box and moves focus there; the item box is not
            // disabled again later.
            if (this.xfTxtBoxFactoryCode.Text.Length == this.xfTxtBoxFactoryCode.MaxLength)
            {
                this.xfTxtBoxItemCode.Enabled = true;
                this.xfTxtBoxItemCode.Focus();
            }
            else
            {
                return;
            }
        }

        private void xfTxtBoxItemCode_TextChanged(object sender, EventArgs e)
        {
            if (this.xfTxtBoxItemCode.Text == "")
            {
                return;
            }
            if (this.xfTxtBoxItemCode.Text.Length == this.xfTxtBoxItemCode.MaxLength)
            {
                // For example, "690" + "1234" + "56789" gives the twelve digits that CalcParity
                // turns into the thirteenth.
                string s = this.xfComBoxPreEAN13.Text + this.xfTxtBoxFactoryCode.Text + this.xfTxtBoxItemCode.Text;
                EAN13 myEAN13 = new EAN13();
                this.xfTxtBoxCheckCodeEAN13.Text = myEAN13.CalcParity(s).ToString();
                this.xfPictureBoxEAN13.Image = myEAN13.Encode(s);

            }
        }

        private void xfComBoxPreEAN8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.xfComBoxCountry.Text.Equals("System.Data.DataRowView"))
            {
                return;
            }

            this.xfTxtBoxGoodsCode.Text = "";
            this.xfTxtBoxGoodsCode.Focus();
        }

        private void xfTxtBoxGoodsCode_TextChanged(object sender, EventArgs e)
        {
            if (this.xfTxtBoxGoodsCode.Text == "")
            {
                return;
            }
            if (this.xfTxtBoxGoodsCode.Text.Length == this.xfTxtBoxGoodsCode.MaxLength)
            {
                // Joins the prefix text with the four-digit goods code before computing the parity
                // digit and the image.
                string s = this.xfComBoxPreEAN8.Text + this.xfTxtBoxGoodsCode.Text;
                EAN8 myEAN8 = new EAN8();
                this.xfTxtBoxCheckCodeEAN8.Text = myEAN8.CalcParity(s).ToString();
                this.xfPictureBoxEAN8.Image = myEAN8.Encode(s);

            }
        }

       


        private void xfButton1_Click(object sender, EventArgs e)
        {
            // Any state other than EAN-13 checked takes the EAN-8 branch, and the fields are
            // joined as they stand.
            if (this.xfCheBoxEAN13.Checked)
                BarCode = this.xfComBoxPreEAN13.Text + this.xfTxtBoxFactoryCode.Text + this.xfTxtBoxItemCode.Text + this.xfTxtBoxCheckCodeEAN13.Text;
            else
                BarCode = this.xfComBoxPreEAN8.Text + this.xfTxtBoxGoodsCode.Text + this.xfTxtBoxCheckCodeEAN8.Text;

            // Setting DialogResult closes a modal dialog and tells the caller to read BarCode.
            DialogResult = DialogResult.OK;


        }
    }
}
