/*
 * Lists the handheld's transfer slips in a DataGrid and carries out what the inherited list menu
 * asks. LoadData sets the grid style, then fills dtFA_AssetTransfer, whose TableName must match
 * the style's MappingName, and shows the record count. View reads the current row's cells by
 * position and opens the slip's barcode screen modally; the list reloads when that screen closes.
 * Delete and DeleteAll remove slips by PKID after a confirmation. New is disabled on wired devices
 * without direct access, and whenever PublicFuction.CanNewBill refuses.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产调拨: the transfer slips on the handheld (FA_AssetTransfer), newest first; View opens a slip's barcode screen; Delete and DeleteAll
    /// remove slips with their lines.
    /// </summary>
    public class frmFA_AssetTransferList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Backs the grid and is replaced, not refilled, on each reload; its row count keeps View,
        /// Delete and DeleteAll from acting on an empty list.
        /// </summary>
        DataTable dtFA_AssetTransfer = new DataTable();

        public frmFA_AssetTransferList()
        {
            this.InitializeComponent();
            // Both settings are compared as strings: New is turned off only when CanDirect is
            // exactly "False" and the link is 有线.
            if (SysParameter.CanDirect.Equals("False") && SysParameter.CommunicationWay.Equals("有线"))
                this.menuItem_New.Enabled = false;
            this.dataGrid1.Dock = DockStyle.Fill;
        }

        public override void LoadData()
        {
            base.LoadData();
            SetDGStyle();
            LoadDataSource();
            // Runs after the base load and can only turn New off; nothing here turns it back on
            // once the constructor has disabled it.
            if (!PublicFuction.CanNewBill("FA_AssetTransferList"))
            {
                this.menuItem_New.Enabled = false;
            }
        }

        private void LoadDataSource()
        {
            dtFA_AssetTransfer = FA_AssetTransfer.GetFA_AssetTransfer("");
            // Must equal the table style's MappingName, or the grid ignores the style and shows
            // the raw columns.
            dtFA_AssetTransfer.TableName = "FA_AssetTransfer";
            dataGrid1.DataSource = dtFA_AssetTransfer;
            lblInfo.Text = "总共" + dtFA_AssetTransfer.Rows.Count.ToString() + "条记录";
        }

        /// <summary>
        /// Cell 1 of a row is its PKID.
        /// </summary>
        private void SetDGStyle()
        {
            DataGridTableStyle ts = new DataGridTableStyle();
            ts.MappingName = "FA_AssetTransfer";

            DataGridColumnStyle InAssetTransferID = new DataGridTextBoxColumn();
            InAssetTransferID.MappingName = "InAssetTransferID";
            InAssetTransferID.HeaderText = "系统编号";
            // Width 0 hides the column but keeps it in the grid, so View can still read the ID
            // from cell 0; PKID is hidden the same way.
            InAssetTransferID.Width = 0;
            ts.GridColumnStyles.Add(InAssetTransferID);

            DataGridColumnStyle PKID = new DataGridTextBoxColumn();
            PKID.MappingName = "PKID";
            PKID.HeaderText = "GUID编号";
            PKID.Width = 0;
            ts.GridColumnStyles.Add(PKID);

            DataGridColumnStyle AssetTransferID = new DataGridTextBoxColumn();
            AssetTransferID.MappingName = "AssetTransferID";
            AssetTransferID.HeaderText = "单据编号";
            AssetTransferID.Width = 125;
            ts.GridColumnStyles.Add(AssetTransferID);

            DataGridColumnStyle TransferDate = new DataGridTextBoxColumn();
            TransferDate.MappingName = "TransferDate";
            TransferDate.HeaderText = "开单日期";
            TransferDate.Width = 80;
            ts.GridColumnStyles.Add(TransferDate);

            DataGridColumnStyle CompanyName = new DataGridTextBoxColumn();
            CompanyName.MappingName = "CompanyName";
            CompanyName.HeaderText = "目标公司";
            CompanyName.Width = 100;
            ts.GridColumnStyles.Add(CompanyName);

            DataGridColumnStyle DeptName = new DataGridTextBoxColumn();
            DeptName.MappingName = "DeptName";
            DeptName.HeaderText = "目标部门";
            DeptName.Width = 100;
            ts.GridColumnStyles.Add(DeptName);

            DataGridColumnStyle UserName = new DataGridTextBoxColumn();
            UserName.MappingName = "UserName";
            UserName.HeaderText = "保管人";
            UserName.Width = 80;
            ts.GridColumnStyles.Add(UserName);

            DataGridColumnStyle RatifyState = new DataGridTextBoxColumn();
            RatifyState.MappingName = "RatifyState";
            RatifyState.HeaderText = "审核状态";
            RatifyState.Width = 100;
            ts.GridColumnStyles.Add(RatifyState);

            dataGrid1.TableStyles.Add(ts);
        }

        /// <summary>
        /// 浏览: the barcode screen of the slip chosen; the list reloads when it closes.
        /// </summary>
        public override void View()
        {
            base.View();
            if (dtFA_AssetTransfer.Rows.Count <= 0)
                return;
            // Cell indices follow SetDGStyle's column order: 0 numeric ID, 1 PKID, 2 slip number,
            // 7 RatifyState. Reordering the styles changes what each argument receives.
            int row = dataGrid1.CurrentCell.RowNumber;
            OpenBarCode(QConvert.ToInt32(dataGrid1[row, 0]), QConvert.ToString(dataGrid1[row, 2]), QConvert.ToString(dataGrid1[row, 1]),
                QConvert.ToString(dataGrid1[row, 7]));
        }

        /// <summary>
        /// Opens the barcode screen of slip inAssetTransferID unless (wireless) the server has deleted it.
        /// </summary>
        private void OpenBarCode(int inAssetTransferID, string assetTransferID, string pkID, string ratifyInfo)
        {
            // On wireless devices the server's ratify state is checked first, and 0 stops the slip
            // from opening as deleted; wired devices skip the check.
            if (SysParameter.CommunicationWay.Equals("无线") && PDAUpDown.PDA_GetBillRatifyState("FA_AssetTransfer", inAssetTransferID).Equals(0))
            {
                MessageBox.Show("单据已被删除不能打开!", "提示");
                return;
            }
            frmFA_AssetTransferBarCode f = new frmFA_AssetTransferBarCode();
            f.InAssetTransferID = inAssetTransferID;
            f.AssetTransferID = assetTransferID;
            f.PKID = pkID;
            // Set before Init, which appends the number and approval text, so the title reads
            // 资产调拨(...) in place of the screen's own caption.
            f.Text = this.Text;
            f.RatifyInfo = ratifyInfo;
            f.Init();
            // Attached before the modal ShowDialog, so the list is reloaded every time the barcode
            // screen closes, however it closes.
            f.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetTransferBarCode_Closing);
            f.ShowDialog();
        }

        void _frmFA_AssetTransferBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadDataSource();
        }

        public override void Delete()
        {
            base.Delete();
            if (dtFA_AssetTransfer.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            // Only the current row is deleted, found by the PKID in cell 1; a positive count from
            // the delete counts as success.
            string pkid = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 1]);
            if (FA_AssetTransfer.DeleteFA_AssetTransfer(pkid) > 0)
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
            if (dtFA_AssetTransfer.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除全部的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            // Sums the counts returned for each slip, and any total above zero reports success;
            // for example, counts 1, 0 and 1 give 2.
            int iCnt = 0;
            // The loop only reads the table; the reload that replaces it comes after the loop
            // ends.
            foreach (DataRow dr in dtFA_AssetTransfer.Rows)
            {
                iCnt += FA_AssetTransfer.DeleteFA_AssetTransfer(QConvert.ToString(dr["PKID"]));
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
            this.Name = "frmFA_AssetTransferList";
            this.Text = "资产调拨";
            this.ResumeLayout(false);
        }
    }
}
