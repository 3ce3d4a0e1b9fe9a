using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 采集条码: the barcode screen of a warehouse bill ("+" scans a unique code in, "-" takes it off). Wireless: each
    /// code goes to the server at once (the bill's line on the server counts it) and the answer's message shows;
    /// wired: the codes stay in CK_BillCode for the PC to collect. The grid shows the bill's codes on the handheld.
    /// </summary>
    public abstract class frmCK_BillBarCode : FormBase
    {
        protected Label lblBill;
        protected ComboBox comboBoxWareHouse;
        protected ComboBox comboBoxAR;
        protected TextBox txtBarcode;
        protected Label lblMessage;
        protected DataGrid dataGrid1;
        protected Button btnExit;
        private DataTable dtCode;

        protected frmCK_BillBarCode()
        {
            lblBill = new Label(); comboBoxWareHouse = new ComboBox(); comboBoxAR = new ComboBox(); txtBarcode = new TextBox();
            lblMessage = new Label(); dataGrid1 = new DataGrid(); btnExit = new Button();
            lblBill.Name = "lblBill"; lblBill.SetBounds(4, 4, 420, 20);
            comboBoxWareHouse.Name = "comboBoxWareHouse"; comboBoxWareHouse.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxWareHouse.SetBounds(4, 28, 200, 22);
            comboBoxAR.Name = "comboBoxAR"; comboBoxAR.Items.AddRange(new object[] { "+", "-" }); comboBoxAR.SetBounds(208, 28, 44, 22);
            txtBarcode.Name = "txtBarcode"; txtBarcode.SetBounds(4, 54, 320, 22);
            txtBarcode.KeyDown += new KeyEventHandler(txtBarcode_KeyDown);
            txtBarcode.KeyUp += new KeyEventHandler(txtBarcode_KeyUp);
            lblMessage.Name = "lblMessage"; lblMessage.SetBounds(4, 80, 420, 20);
            dataGrid1.Name = "dataGrid1"; dataGrid1.SetBounds(4, 104, 420, 260);
            btnExit.Name = "btnExit"; btnExit.Text = "退出"; btnExit.SetBounds(330, 52, 70, 26);
            btnExit.Click += new EventHandler(btnExit_Click);
            this.Controls.AddRange(new Control[] { lblBill, comboBoxWareHouse, comboBoxAR, txtBarcode, lblMessage, dataGrid1, btnExit });
        }

        /// <summary>The bill's key on the handheld (CK_BillCode.PKID).</summary>
        protected abstract string BillPKID { get; }

        /// <summary>
        /// The code scanned in (add) or taken off on the server; the answer row: Result (1 done), Message, InGoodsID.
        /// </summary>
        protected abstract DataTable ScanOnServer(string code, bool add, int inWareHouseID);

        /// <summary>Shows the bill, its warehouses and the codes scanned so far.</summary>
        protected void InitScan(string billID, string ratifyInfo)
        {
            lblBill.Text = billID + "  " + ratifyInfo;
            comboBoxWareHouse.DataSource = new DB().GetData("Select InWareHouseID,WareHouseName from Base_WareHouse");
            comboBoxWareHouse.ValueMember = "InWareHouseID";
            comboBoxWareHouse.DisplayMember = "WareHouseName";
            comboBoxAR.Text = "+";
            LoadCode();
        }

        private void LoadCode()
        {
            dtCode = CK_BillCode.GetBillCode(BillPKID);
            dataGrid1.DataSource = dtCode;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (SysParameter.BarCodeInPut.Equals("KeyUp"))
                ScannerBarCode(e);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (SysParameter.BarCodeInPut.Equals("KeyDown"))
                ScannerBarCode(e);
        }

        private void ScannerBarCode(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtBarcode.Text.Trim().Length > 0)
                Scan(txtBarcode.Text.Trim());
        }

        /// <summary>
        /// One scanned code: on the server first when wireless; kept on (taken off) the handheld when done there.
        /// </summary>
        public void Scan(string code)
        {
            try
            {
                if (QConvert.ToBoolean(SysParameter.IsEncrypt))
                    code = EncryptDecrypt.Decrypt(code);
            }
            catch (Exception)
            {
                txtBarcode.Text = "";
                lblMessage.Text = "此类条码未加密，请去除系统设置中的‘采集加密条码’选项。";
                return;
            }
            bool add = !comboBoxAR.Text.Equals("-");
            int inWareHouseID = QConvert.ToInt32(comboBoxWareHouse.SelectedValue);
            int inGoodsID = 0;
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                DataTable dt = ScanOnServer(code, add, inWareHouseID);
                lblMessage.Text = QConvert.ToString(dt.Rows[0]["Message"]);
                inGoodsID = QConvert.ToInt32(dt.Rows[0]["InGoodsID"]);
                if (QConvert.ToInt32(dt.Rows[0]["Result"]) != 1)
                {
                    txtBarcode.Text = "";
                    return;
                }
            }
            if (add)
            {
                CK_BillCode.AddCode(BillPKID, code, 1, 1, inWareHouseID, false, inGoodsID);
                if (SysParameter.CommunicationWay.Equals("无线"))
                    CK_BillCode.ModifyIsUp(code, BillPKID);
            }
            else
                CK_BillCode.DeleteCode(code, BillPKID);
            txtBarcode.Text = "";
            LoadCode();
        }
    }
}
