/*
 * Shows the return slips stored on the handheld and lets the user create, download, open and
 * delete them. New asks CreateBill for a slip, which takes its id and number from the server's
 * counter and, in wireless mode, has the server create it first; New then finds the reloaded row
 * and opens its barcode screen. 下载 copies the server slips and lines the handheld lacks, and View
 * opens the chosen slip. Every path that changes the store reloads the grid through
 * LoadDataSource, and Delete and DeleteAll ask first and report by the number of slips removed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产归还: the return slips of borrowed assets on the handheld (FA_AssetReturn), newest first. New opens a slip
    /// (wireless: on the server too) and its barcode screen, View the barcode screen of the slip chosen, 下载 fetches the
    /// server's slips of the download window; Delete and DeleteAll remove slips with their lines.
    /// </summary>
    public class frmFA_AssetReturnList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Added to the base context menu in InitializeComponent and wired to
        /// menuItem_DownLoad_Click.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem_DownLoad;

        /// <summary>
        /// The grid's source, replaced on each reload; New looks up the slip it just created here,
        /// so CreateBill must reload before returning.
        /// </summary>
        DataTable dtFA_AssetReturn = new DataTable();

        public frmFA_AssetReturnList()
        {
            InitializeComponent();
            // Only disables New, in wired mode without direct access; LoadData may also disable it
            // through CanNewBill.
            if (SysParameter.CanDirect.Equals("False") && SysParameter.CommunicationWay.Equals("有线"))
                this.menuItem_New.Enabled = false;
            this.dataGrid1.Dock = DockStyle.Fill;
        }

        public override void LoadData()
        {
            base.LoadData();
            SetDGStyle();
            LoadDataSource();
            if (!PublicFuction.CanNewBill("FA_AssetReturnList"))
            {
                this.menuItem_New.Enabled = false;
            }
        }

        private void LoadDataSource()
        {
            dtFA_AssetReturn = FA_AssetReturn.GetFA_AssetReturn("");
            dtFA_AssetReturn.TableName = "FA_AssetReturn";
            dataGrid1.DataSource = dtFA_AssetReturn;
            lblInfo.Text = "总共" + dtFA_AssetReturn.Rows.Count.ToString() + "条记录";
        }

        /// <summary>
        /// Cell 0 of a row is its InAssetReturnID, 1 its PKID, 2 its number, 4 its state.
        /// </summary>
        private void SetDGStyle()
        {
            DataGridTableStyle ts = new DataGridTableStyle();
            ts.MappingName = "FA_AssetReturn";
            // Each row holds a mapping name, a header and a width as text; width "0" hides a
            // column whose value View and Delete still read by index.
            string[,] cols = { { "InAssetReturnID", "系统编号", "0" }, { "PKID", "GUID编号", "0" }, { "AssetReturnID", "单据编号", "125" },
                { "ReturnDate", "开单日期", "80" }, { "RatifyState", "审核状态", "100" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                DataGridColumnStyle col = new DataGridTextBoxColumn();
                col.MappingName = cols[i, 0];
                col.HeaderText = cols[i, 1];
                col.Width = QConvert.ToInt32(cols[i, 2]);
                ts.GridColumnStyles.Add(col);
            }
            dataGrid1.TableStyles.Add(ts);
        }

        /// <summary>
        /// A new slip, its id and number from the server's counter, returned by the user logged in; wireless it is opened
        /// on the server as well. Answers its id, 0 when the server refused it.
        /// </summary>
        public int CreateBill()
        {
            DataTable dt = PDAUpDown.GetNewBillIDValue("FA_AssetReturn");
            // The counter answer must hold a row; with none, Rows[0] throws, and New shows the
            // exception message.
            int inBillID = QConvert.ToInt32(dt.Rows[0]["InBillID"]);
            string billID = QConvert.ToString(dt.Rows[0]["BillID"]);
            // In wireless mode the server must create the slip first, and a result of 0 or less
            // returns 0 with nothing stored locally; wired mode stores it only on the handheld.
            if (SysParameter.CommunicationWay.Equals("无线")
                && PDAUpDown.Create_FA_AssetReturn(inBillID, billID, SysParameter.InDeptID, SysParameter.InUserID) <= 0)
                return 0;
            // Stored with the current time as text to the second, a fresh GUID as PKID and state
            // 1; New then passes 未申请审核 as the state shown.
            FA_AssetReturn.AddNewFA_AssetReturn(inBillID, billID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Guid.NewGuid().ToString(), 1);
            // This reload must come before the return so that New's Select finds the new row.
            LoadDataSource();
            return inBillID;
        }

        /// <summary>
        /// 下载: the server's return slips (billID, or those of the download window when empty) the handheld does not
        /// have yet, with their lines; answers how many came.
        /// </summary>
        public int DownLoad(string billID)
        {
            int iCnt = 0;
            DataSet set = PDAUpDown.Get_FA_AssetReturn(billID);
            // A null result or one with no tables gives 0 and leaves the list as it was.
            if (set == null || set.Tables.Count <= 0)
                return 0;
            foreach (DataRow row in set.Tables[0].Rows)
            {
                // Slips are matched by number: if the server sends 3 and one number is already
                // stored, 2 are added and 2 is returned.
                if (FA_AssetReturn.ExistsAssetReturnBill(QConvert.ToString(row["AssetReturnID"])))
                    continue;
                int inBillID = QConvert.ToInt32(row["InAssetReturnID"]);
                // Each downloaded slip gets a new local PKID, and its lines are stored under that
                // same PKID.
                string pKID = Guid.NewGuid().ToString();
                FA_AssetReturn.AddNewFA_AssetReturn(inBillID, QConvert.ToString(row["AssetReturnID"]),
                    QConvert.ToDateTime(row["ReturnDate"]), pKID, QConvert.ToInt32(row["RatifyState"]));
                // Lines come from the second table, filtered by the slip's integer id, so the set
                // must carry Tables[1] whenever Tables[0] has rows.
                foreach (DataRow line in set.Tables[1].Select("InAssetReturnID=" + inBillID))
                    FA_AssetReturn.AddNewFA_AssetReturnDtl(QConvert.ToInt32(line["SysNo"]), inBillID, QConvert.ToString(line["AssetBarCode"]), pKID);
                iCnt++;
            }
            LoadDataSource();
            return iCnt;
        }

        public override void New()
        {
            base.New();
            try
            {
                // A 0 from CreateBill opens nothing and shows no message.
                int inBillID = CreateBill();
                if (inBillID > 0)
                {
                    DataRow dr = dtFA_AssetReturn.Select("InAssetReturnID=" + inBillID)[0];
                    OpenBarCode(inBillID, QConvert.ToString(dr["AssetReturnID"]), QConvert.ToString(dr["PKID"]), "未申请审核");
                }
            }
            catch (Exception ex)
            {
                // Server and storage errors from creating or opening a slip end up here as a
                // message box and do not close the form.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 浏览: the barcode screen of the slip chosen; the list reloads when it closes.
        /// </summary>
        public override void View()
        {
            base.View();
            if (dtFA_AssetReturn.Rows.Count <= 0)
                return;
            int row = dataGrid1.CurrentCell.RowNumber;
            // Cells 0, 2, 1 and 4 give the id, number, PKID and state in the order OpenBarCode
            // takes them.
            OpenBarCode(QConvert.ToInt32(dataGrid1[row, 0]), QConvert.ToString(dataGrid1[row, 2]), QConvert.ToString(dataGrid1[row, 1]),
                QConvert.ToString(dataGrid1[row, 4]));
        }

        /// <summary>
        /// Opens the barcode screen of slip inAssetReturnID unless (wireless) the server has deleted it.
        /// </summary>
        private void OpenBarCode(int inAssetReturnID, string assetReturnID, string pkID, string ratifyInfo)
        {
            // A ratify state of 0 from the server means the slip was deleted there; wired mode
            // skips this check.
            if (SysParameter.CommunicationWay.Equals("无线") && PDAUpDown.PDA_GetBillRatifyState("FA_AssetReturn", inAssetReturnID).Equals(0))
            {
                MessageBox.Show("单据已被删除不能打开!", "提示");
                return;
            }
            frmFA_AssetReturnBarCode f = new frmFA_AssetReturnBarCode();
            f.InAssetReturnID = inAssetReturnID;
            f.AssetReturnID = assetReturnID;
            f.PKID = pkID;
            f.Text = this.Text;
            f.RatifyInfo = ratifyInfo;
            f.Init();
            // Attached before ShowDialog blocks, so the list reloads when the barcode screen
            // closes.
            f.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetReturnBarCode_Closing);
            f.ShowDialog();
        }

        void _frmFA_AssetReturnBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadDataSource();
        }

        private void menuItem_DownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // DownLoad is given an empty number; with 2 new slips the message reads 下载2张资产归还单。
                MessageBox.Show("下载" + DownLoad("").ToString() + "张资产归还单。", "提示");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void Delete()
        {
            base.Delete();
            if (dtFA_AssetReturn.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            string pkid = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 1]);
            if (FA_AssetReturn.DeleteFA_AssetReturn(pkid) > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataSource();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }

        public override void DeleteAll()
        {
            base.DeleteAll();
            if (dtFA_AssetReturn.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除全部的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            int iCnt = 0;
            foreach (DataRow dr in dtFA_AssetReturn.Rows)
            {
                // Counts are summed over all loaded slips by their PKID column; any total above 0
                // counts as success.
                iCnt += FA_AssetReturn.DeleteFA_AssetReturn(QConvert.ToString(dr["PKID"]));
            }
            if (iCnt > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataSource();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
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
            this.menuItem_DownLoad = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 下载 goes before the line above 关闭
            this.menuItem_DownLoad.Text = "下载";
            this.menuItem_DownLoad.Click += new System.EventHandler(this.menuItem_DownLoad_Click);
            this.contextMenu1.MenuItems.Add(this.contextMenu1.MenuItems.IndexOf(this.menuItem_Line), this.menuItem_DownLoad);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmFA_AssetReturnList";
            this.Text = "资产归还";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
