using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 直接开单: the header of a warehouse bill made on the handheld (other in/out bills). Wireless: the number comes
    /// from the server (GetNewBillIDValue) and OK makes the bill there first; wired: a local number. OK keeps the bill
    /// locally and hands back InBillID, BillID and PKID to the list, which opens the barcode screen.
    /// </summary>
    public abstract class frmCK_DirectBillView : frmBaseFormView
    {
        protected Label lblBillID;
        protected TextBox txtBillID;
        protected Label lblRemark;
        protected TextBox txtRemark;
        protected Label lblInfo;
        protected Button btnOK;
        protected Button btnCancel;

        protected frmCK_DirectBillView()
        {
            lblBillID = new Label(); txtBillID = new TextBox(); lblRemark = new Label(); txtRemark = new TextBox();
            lblInfo = new Label(); btnOK = new Button(); btnCancel = new Button();
            lblBillID.Text = "单据编号"; lblBillID.SetBounds(8, 12, 90, 22);
            txtBillID.Name = "txtBillID"; txtBillID.SetBounds(100, 10, 220, 22);
            lblRemark.Text = "备注"; lblRemark.SetBounds(8, 44, 90, 22);
            txtRemark.Name = "txtRemark"; txtRemark.SetBounds(100, 42, 220, 22);
            lblInfo.Name = "lblInfo"; lblInfo.SetBounds(8, 76, 320, 22);
            btnOK.Name = "btnOK"; btnOK.Text = "确定"; btnOK.SetBounds(100, 106, 80, 26);
            btnCancel.Name = "btnCancel"; btnCancel.Text = "取消"; btnCancel.SetBounds(190, 106, 80, 26);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            this.Controls.AddRange(new Control[] { lblBillID, txtBillID, lblRemark, txtRemark, lblInfo, btnOK, btnCancel });
        }

        /// <summary>The bill's table on server and handheld, e.g. CK_StorageInBill.</summary>
        protected abstract string TableName { get; }

        /// <summary>Makes the bill on the server; the bill's id when made, 0 or less when not.</summary>
        protected abstract int CreateOnServer(int inBillID, string billID, string remark);

        /// <summary>Keeps the bill in the handheld's database.</summary>
        protected abstract int AddLocal(int inBillID, string billID);

        /// <summary>
        /// Wireless: the new bill's id and number from the server. Wired: the next local id, the number typed.
        /// </summary>
        public override void Init()
        {
            base.Init();
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                DataTable dt = WebService._Service.GetNewBillIDValue(TableName, SysParameter.InUserID);
                this.InBillID = QConvert.ToInt32(dt.Rows[0]["InBillID"]);
                this.BillID = QConvert.ToString(dt.Rows[0]["BillID"]);
                txtBillID.Text = this.BillID;
                txtBillID.ReadOnly = true;
            }
            else
            {
                this.InBillID = PublicFuction.GetBillID(TableName, "In" + TableName.Substring(TableName.IndexOf('_') + 1) + "ID");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OK();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Makes the bill (on the server first when wireless) and keeps it; the message line says why not.
        /// </summary>
        public void OK()
        {
            if (txtBillID.Text.Trim().Length == 0)
            {
                lblInfo.Text = "单据编号不能为空";
                return;
            }
            this.BillID = txtBillID.Text.Trim();
            if (SysParameter.CommunicationWay.Equals("无线") && CreateOnServer(this.InBillID, this.BillID, txtRemark.Text.Trim()) <= 0)
            {
                lblInfo.Text = "单据编号已经存在，请重新输入!";
                return;
            }
            if (AddLocal(this.InBillID, this.BillID) > 0)
                this.DialogResult = DialogResult.OK;
        }
    }
}
