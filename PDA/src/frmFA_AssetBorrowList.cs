/*
 * Lists the borrow slips stored on the handheld and carries out the menu actions of
 * frmBaseFormList. LoadData styles the grid, binds FA_AssetBorrow.GetFA_AssetBorrow(""), and
 * disables New when PublicFuction.CanNewBill refuses it. The constructor also disables New on a
 * wired link when CanDirect is "False". New opens frmFA_AssetBorrowView and, on OK, the slip's
 * barcode screen; View opens the barcode screen of the current row. OpenBarCode refuses slips the
 * server reports as deleted, and the barcode screen's Closing handler reloads the list. Delete and
 * DeleteAll remove slips by PKID and reload after a success.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产借用: the borrow slips on the handheld (FA_AssetBorrow), newest first; New and View open a slip's barcode
    /// screen; Delete and DeleteAll remove slips with their lines.
    /// </summary>
    public class frmFA_AssetBorrowList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The table bound to the grid; LoadDataSource replaces it, and View, Delete and DeleteAll
        /// test its row count before touching the grid.
        /// </summary>
        DataTable dtFA_AssetBorrow = new DataTable();

        public frmFA_AssetBorrowList()
        {
            this.InitializeComponent();
            // The settings are compared as exact strings, so New is disabled only for CanDirect
            // "False" together with 有线.
            if (SysParameter.CanDirect.Equals("False") && SysParameter.CommunicationWay.Equals("有线"))
                this.menuItem_New.Enabled = false;
            this.dataGrid1.Dock = DockStyle.Fill;
        }

        public override void LoadData()
        {
            base.LoadData();
            // The style must exist before the table is bound, so the grid uses these columns from
            // the first paint.
            SetDGStyle();
            LoadDataSource();
            if (!PublicFuction.CanNewBill("FA_AssetBorrowList"))
            {
                this.menuItem_New.Enabled = false;
            }
        }

        private void LoadDataSource()
        {
            dtFA_AssetBorrow = FA_AssetBorrow.GetFA_AssetBorrow("");
            // The table name must equal the style's MappingName "FA_AssetBorrow", or the style is
            // ignored and the cell indexes View and Delete read no longer match these columns.
            dtFA_AssetBorrow.TableName = "FA_AssetBorrow";
            dataGrid1.DataSource = dtFA_AssetBorrow;
            // With 5 slips this reads 总共5条记录.
            lblInfo.Text = "总共" + dtFA_AssetBorrow.Rows.Count.ToString() + "条记录";
        }

        /// <summary>
        /// Cell 1 of a row is its PKID.
        /// </summary>
        private void SetDGStyle()
        {
            // Cell indexes follow the order of the styles added: 0 InAssetBorrowID, 2
            // AssetBorrowID, 3 BorrowDate, 4 RatifyState; View and Delete read cells by these
            // numbers.
            DataGridTableStyle ts = new DataGridTableStyle();
            ts.MappingName = "FA_AssetBorrow";

            DataGridColumnStyle InAssetBorrowID = new DataGridTextBoxColumn();
            InAssetBorrowID.MappingName = "InAssetBorrowID";
            InAssetBorrowID.HeaderText = "系统编号";
            // Width 0 hides the column but keeps it in the grid, so cells 0 and 1 can still be
            // read.
            InAssetBorrowID.Width = 0;
            ts.GridColumnStyles.Add(InAssetBorrowID);

            DataGridColumnStyle PKID = new DataGridTextBoxColumn();
            PKID.MappingName = "PKID";
            PKID.HeaderText = "GUID编号";
            PKID.Width = 0;
            ts.GridColumnStyles.Add(PKID);

            DataGridColumnStyle AssetBorrowID = new DataGridTextBoxColumn();
            AssetBorrowID.MappingName = "AssetBorrowID";
            AssetBorrowID.HeaderText = "单据编号";
            AssetBorrowID.Width = 125;
            ts.GridColumnStyles.Add(AssetBorrowID);

            DataGridColumnStyle BorrowDate = new DataGridTextBoxColumn();
            BorrowDate.MappingName = "BorrowDate";
            BorrowDate.HeaderText = "开单日期";
            BorrowDate.Width = 80;
            ts.GridColumnStyles.Add(BorrowDate);

            DataGridColumnStyle RatifyState = new DataGridTextBoxColumn();
            RatifyState.MappingName = "RatifyState";
            RatifyState.HeaderText = "审核状态";
            RatifyState.Width = 100;
            ts.GridColumnStyles.Add(RatifyState);

            dataGrid1.TableStyles.Add(ts);
        }

        /// <summary>
        /// Opens the slip header screen; whatever it saved shows when the list reloads.
        /// </summary>
        public override void New()
        {
            base.New();
            try
            {
                frmFA_AssetBorrowView frm = new frmFA_AssetBorrowView();
                frm.Text = this.Text;
                // Init runs before ShowDialog, so the header screen is ready when it appears.
                frm.Init();
                // a slip chosen or made (OK) opens its barcode screen
                if (frm.ShowDialog() == DialogResult.OK)
                    OpenBarCode(frm.InBillID, frm.BillID, FA_AssetBorrowPKID(frm.InBillID), "未申请审核");
                // The reload runs whether or not the dialog returned OK, so a header saved and
                // then left by cancel still appears in the list.
                LoadDataSource();
            }
            catch (Exception ex)
            {
                // An exception from either screen ends up here, and the list is then not reloaded.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 浏览: the barcode screen of the slip chosen; the list reloads when it closes.
        /// </summary>
        public override void View()
        {
            base.View();
            // An empty grid has no current row to read, so View does nothing.
            if (dtFA_AssetBorrow.Rows.Count <= 0)
                return;
            int row = dataGrid1.CurrentCell.RowNumber;
            // Cells 0, 2, 1 and 4 give the local key, slip number, PKID and ratify state, in the
            // order OpenBarCode takes them.
            OpenBarCode(QConvert.ToInt32(dataGrid1[row, 0]), QConvert.ToString(dataGrid1[row, 2]), QConvert.ToString(dataGrid1[row, 1]),
                QConvert.ToString(dataGrid1[row, 4]));
        }

        /// <summary>
        /// Opens the barcode screen of slip inAssetBorrowID unless (wireless) the server has deleted it.
        /// </summary>
        private void OpenBarCode(int inAssetBorrowID, string assetBorrowID, string pkID, string ratifyInfo)
        {
            // The server is asked only on a wireless link; on a wired link the slip always opens.
            if (SysParameter.CommunicationWay.Equals("无线") && PDAUpDown.PDA_GetBillRatifyState("FA_AssetBorrow", inAssetBorrowID).Equals(0))
            {
                MessageBox.Show("单据已被删除不能打开!", "提示");
                return;
            }
            frmFA_AssetBorrowBarCode f = new frmFA_AssetBorrowBarCode();
            f.InAssetBorrowID = inAssetBorrowID;
            f.AssetBorrowID = assetBorrowID;
            f.PKID = pkID;
            // Text is set before Init because Init appends the slip number and ratify info to it.
            f.Text = this.Text;
            f.RatifyInfo = ratifyInfo;
            f.Init();
            // Reloading on close shows changes made from the barcode screen; after New the list is
            // loaded again once the dialog returns.
            f.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetBorrowBarCode_Closing);
            f.ShowDialog();
        }

        /// <summary>The PKID the slip is kept under on the handheld.</summary>
        private static string FA_AssetBorrowPKID(int inAssetBorrowID)
        {
            // Looks the PKID up in the local FA_AssetBorrow table, because the header screen hands
            // back only the key and number.
            return QConvert.ToString(new DB().GetScalarWith("Select PKID from FA_AssetBorrow Where InAssetBorrowID=@p0", inAssetBorrowID));
        }

        void _frmFA_AssetBorrowBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadDataSource();
        }

        public override void Delete()
        {
            base.Delete();
            if (dtFA_AssetBorrow.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            // The PKID is read from hidden cell 1 of the current row.
            string pkid = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 1]);
            // Any count above zero counts as success; zero reports failure and leaves the list as
            // it was.
            if (FA_AssetBorrow.DeleteFA_AssetBorrow(pkid) > 0)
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
            if (dtFA_AssetBorrow.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除全部的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            // The counts are summed, so with 3 slips where 2 delete nothing and 1 returns 1, iCnt
            // is 1 and 删除成功 is shown.
            int iCnt = 0;
            // The loop walks the bound table, which is replaced only by the reload after the loop,
            // so it is never swapped out mid-iteration.
            foreach (DataRow dr in dtFA_AssetBorrow.Rows)
            {
                iCnt += FA_AssetBorrow.DeleteFA_AssetBorrow(QConvert.ToString(dr["PKID"]));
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmFA_AssetBorrowList";
            this.Text = "资产借用";
            this.ResumeLayout(false);
        }
    }
}
