/*
 * Shows the move slips stored on the handheld in a full-size grid and lets the user open or delete
 * them. LoadData styles the grid and then binds a freshly read table; View opens the chosen slip's
 * barcode screen modally, after a wireless check that the server still has it, and reloads the
 * list when that screen closes. Delete removes the current row's slip and DeleteAll every loaded
 * slip, each asking first and reloading only when something was removed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产移动: the move slips on the handheld (FA_AssetMove), newest first; View opens a slip's barcode screen; Delete and DeleteAll
    /// remove slips with their lines.
    /// </summary>
    public class frmFA_AssetMoveList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid's source; LoadDataSource replaces it with a fresh table, and View, Delete and
        /// DeleteAll use its row count to do nothing on an empty list.
        /// </summary>
        DataTable dtFA_AssetMove = new DataTable();

        public frmFA_AssetMoveList()
        {
            this.InitializeComponent();
            // This only disables: with CanDirect "False" in wired mode New stays off, LoadData can
            // also turn it off, and nothing here turns it back on.
            if (SysParameter.CanDirect.Equals("False") && SysParameter.CommunicationWay.Equals("有线"))
                this.menuItem_New.Enabled = false;
            this.dataGrid1.Dock = DockStyle.Fill;
        }

        public override void LoadData()
        {
            // The table style is added before the data is bound; its mapping name matches the
            // TableName set in LoadDataSource, which is how the grid applies the column layout.
            base.LoadData();
            SetDGStyle();
            LoadDataSource();
            if (!PublicFuction.CanNewBill("FA_AssetMoveList"))
            {
                this.menuItem_New.Enabled = false;
            }
        }

        private void LoadDataSource()
        {
            // Each reload reads a new table and rebinds the grid, so changes made on the barcode
            // screen show up.
            dtFA_AssetMove = FA_AssetMove.GetFA_AssetMove("");
            dtFA_AssetMove.TableName = "FA_AssetMove";
            dataGrid1.DataSource = dtFA_AssetMove;
            lblInfo.Text = "总共" + dtFA_AssetMove.Rows.Count.ToString() + "条记录";
        }

        /// <summary>
        /// Cell 1 of a row is its PKID.
        /// </summary>
        private void SetDGStyle()
        {
            // Column order fixes the cell indexes read by View and Delete: 0 InAssetMoveID, 2
            // AssetMoveID, 3 MoveDate, 4 CompanyName, 5 DeptName, 6 UserName, 7 RatifyState;
            // adding or moving a column shifts them.
            DataGridTableStyle ts = new DataGridTableStyle();
            ts.MappingName = "FA_AssetMove";

            DataGridColumnStyle InAssetMoveID = new DataGridTextBoxColumn();
            InAssetMoveID.MappingName = "InAssetMoveID";
            InAssetMoveID.HeaderText = "系统编号";
            // Width 0 hides the column from the user, while its value stays readable through
            // dataGrid1[row, col].
            InAssetMoveID.Width = 0;
            ts.GridColumnStyles.Add(InAssetMoveID);

            DataGridColumnStyle PKID = new DataGridTextBoxColumn();
            PKID.MappingName = "PKID";
            PKID.HeaderText = "GUID编号";
            PKID.Width = 0;
            ts.GridColumnStyles.Add(PKID);

            DataGridColumnStyle AssetMoveID = new DataGridTextBoxColumn();
            AssetMoveID.MappingName = "AssetMoveID";
            AssetMoveID.HeaderText = "单据编号";
            AssetMoveID.Width = 125;
            ts.GridColumnStyles.Add(AssetMoveID);

            DataGridColumnStyle MoveDate = new DataGridTextBoxColumn();
            MoveDate.MappingName = "MoveDate";
            MoveDate.HeaderText = "开单日期";
            MoveDate.Width = 80;
            ts.GridColumnStyles.Add(MoveDate);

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
            if (dtFA_AssetMove.Rows.Count <= 0)
                return;
            int row = dataGrid1.CurrentCell.RowNumber;
            // Cells 0, 2, 1 and 7 give the slip id, number, PKID and state in the order
            // OpenBarCode takes them.
            OpenBarCode(QConvert.ToInt32(dataGrid1[row, 0]), QConvert.ToString(dataGrid1[row, 2]), QConvert.ToString(dataGrid1[row, 1]),
                QConvert.ToString(dataGrid1[row, 7]));
        }

        /// <summary>
        /// Opens the barcode screen of slip inAssetMoveID unless (wireless) the server has deleted it.
        /// </summary>
        private void OpenBarCode(int inAssetMoveID, string assetMoveID, string pkID, string ratifyInfo)
        {
            // The server is asked only in wireless mode; a ratify state of 0 means the slip is
            // gone there, and wired mode opens it without asking.
            if (SysParameter.CommunicationWay.Equals("无线") && PDAUpDown.PDA_GetBillRatifyState("FA_AssetMove", inAssetMoveID).Equals(0))
            {
                MessageBox.Show("单据已被删除不能打开!", "提示");
                return;
            }
            frmFA_AssetMoveBarCode f = new frmFA_AssetMoveBarCode();
            f.InAssetMoveID = inAssetMoveID;
            f.AssetMoveID = assetMoveID;
            f.PKID = pkID;
            // The list title is copied before Init, which appends the slip number and state to it.
            f.Text = this.Text;
            f.RatifyInfo = ratifyInfo;
            f.Init();
            // The handler is attached before ShowDialog, which blocks until the screen closes, so
            // the list reloads as it closes.
            f.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetMoveBarCode_Closing);
            f.ShowDialog();
        }

        void _frmFA_AssetMoveBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadDataSource();
        }

        public override void Delete()
        {
            base.Delete();
            if (dtFA_AssetMove.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            string pkid = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 1]);
            if (FA_AssetMove.DeleteFA_AssetMove(pkid) > 0)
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
            if (dtFA_AssetMove.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除全部的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            // Counts are summed over all loaded slips: three slips deleting 1, 0 and 1 give 2,
            // which still reports success; only a total of 0 reports failure.
            int iCnt = 0;
            foreach (DataRow dr in dtFA_AssetMove.Rows)
            {
                iCnt += FA_AssetMove.DeleteFA_AssetMove(QConvert.ToString(dr["PKID"]));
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
            this.Name = "frmFA_AssetMoveList";
            this.Text = "资产移动";
            this.ResumeLayout(false);
        }
    }
}
