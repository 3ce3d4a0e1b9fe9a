using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 单据表头 made from a bill of the server (purchase, sales, daily receive bills): 下载 lists the approved bills not yet
    /// done (the number box keeps one), OK has the server make the in/out bill from the chosen one (or hand back the one
    /// made before and not yet approved), keeps it on the handheld and hands back InBillID, BillID, RelBillID and PKID.
    /// Wireless only.
    /// </summary>
    public abstract class frmCK_SourceBillView : frmBaseFormView
    {
        protected TextBox txtBillID;
        protected Button btnDownLoad;
        protected DataGrid dgSource;
        protected Label lblInfo;
        protected Button btnOK;
        protected Button btnCancel;
        private DataTable dtSource;

        protected frmCK_SourceBillView()
        {
            txtBillID = new TextBox(); btnDownLoad = new Button(); dgSource = new DataGrid(); lblInfo = new Label();
            btnOK = new Button(); btnCancel = new Button();
            txtBillID.Name = "txtBillID"; txtBillID.SetBounds(8, 10, 200, 22);
            btnDownLoad.Name = "btnDownLoad"; btnDownLoad.Text = "下载"; btnDownLoad.SetBounds(214, 8, 70, 26);
            dgSource.Name = "dgSource"; dgSource.SetBounds(8, 40, 420, 220);
            lblInfo.Name = "lblInfo"; lblInfo.SetBounds(8, 266, 420, 22);
            btnOK.Name = "btnOK"; btnOK.Text = "确定"; btnOK.SetBounds(100, 292, 80, 26);
            btnCancel.Name = "btnCancel"; btnCancel.Text = "取消"; btnCancel.SetBounds(190, 292, 80, 26);
            btnDownLoad.Click += new EventHandler(btnDownLoad_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            dgSource.CurrentCellChanged += new EventHandler(SelectCurrtRow);
            this.Controls.AddRange(new Control[] { txtBillID, btnDownLoad, dgSource, lblInfo, btnOK, btnCancel });
        }

        /// <summary>The server's bills to make from (first column their id).</summary>
        protected abstract DataTable ListSources(string billID);

        /// <summary>The in/out bill the server makes from source bill srcID: the bill, its lines.</summary>
        protected abstract DataSet MakeBill(int srcID);

        /// <summary>Keeps the bill on the handheld under PKID unless it is there already.</summary>
        protected abstract void AddLocal(DataRow bill);

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            DownLoad();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OK();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public void DownLoad()
        {
            dtSource = ListSources(txtBillID.Text.Trim());
            dgSource.DataSource = dtSource;
            lblInfo.Text = "总共" + dtSource.Rows.Count.ToString() + "条记录";
        }

        public void OK()
        {
            if (dtSource == null || dtSource.Rows.Count <= 0)
            {
                lblInfo.Text = "没有可选择的单据记录。请下载";
                return;
            }
            int row = dgSource.CurrentCell.RowNumber < 0 ? 0 : dgSource.CurrentCell.RowNumber;
            DataSet ds = MakeBill(QConvert.ToInt32(dtSource.Rows[row][0]));
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
            {
                lblInfo.Text = "单据不存在!";
                return;
            }
            DataRow bill = ds.Tables[0].Rows[0];
            this.InBillID = QConvert.ToInt32(bill[0]);
            this.BillID = QConvert.ToString(bill[1]);
            this.RelBillID = QConvert.ToString(bill["RelBillID"]);
            AddLocal(bill);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>In-bills: the bill kept (or found) on the handheld; PKID becomes the kept bill's.</summary>
        protected void AddLocalInBill(DataRow bill)
        {
            DataTable had = CK_StorageInBill.GetCK_StorageInBillbyWhere(" where CK_StorageInBill.InStorageInBillID=" + this.InBillID);
            if (had.Rows.Count > 0)
                this.PKID = QConvert.ToString(had.Rows[0]["PKID"]);
            else
                CK_StorageInBill.AddNewCK_StorageInBill(this.InBillID, this.BillID, this.InBillTypeID, this.PKID, this.RelBillID,
                    QConvert.ToString(bill["CompanyName"]));
        }

        /// <summary>Out-bills: as AddLocalInBill.</summary>
        protected void AddLocalOutBill(DataRow bill)
        {
            DataTable had = CK_StorageOutBill.GetCK_StorageOutBillbyWhere(" where CK_StorageOutBill.InStorageOutBillID=" + this.InBillID);
            if (had.Rows.Count > 0)
                this.PKID = QConvert.ToString(had.Rows[0]["PKID"]);
            else
                CK_StorageOutBill.AddNewCK_StorageOutBill(this.InBillID, this.BillID, this.InBillTypeID, this.PKID, this.RelBillID,
                    QConvert.ToString(bill["CompanyName"]));
        }
    }
}
