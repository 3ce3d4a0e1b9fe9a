/*
 * Shows borrowed assets that have not been returned, filtered by handler, department, asset name,
 * number, barcode and planned return date. Init binds the grid and names its columns after
 * LoadData has fetched the first rows. LoadData turns the filter controls into a SQL condition
 * string, gets rows from FA_AssetBorrowManager and puts them into _dtNoAssetReturnBack, which
 * stays bound to the grid. The query button and the barcode box both call LoadData again.
 * Double-clicking a row opens its borrow bill, and export writes the grid to Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public partial class FA_AssetBorrowNoReturnTipView : BaseForm
    {
        private FA_AssetBorrowManager _FA_AssetBorrowManager = new FA_AssetBorrowManager();

        /// <summary>
        /// Table bound to the grid. The first LoadData creates it, and later loads refill this same
        /// instance.
        /// </summary>
        private DataTable _dtNoAssetReturnBack;

        /// <summary>
        /// The condition text of the latest query, rebuilt from " 1=1 " on every LoadData.
        /// </summary>
        private string filter = "";
        #region 属性

        /// <summary>
        /// If a table is assigned here before the first LoadData, it is not replaced: LoadData
        /// clears it and merges the fetched rows into it.
        /// </summary>
        public DataTable DtNoAssetReturnBack
        {
            get { return _dtNoAssetReturnBack; }
            set { _dtNoAssetReturnBack = value; }
        }
        #endregion

        #region 构造函数

        public FA_AssetBorrowNoReturnTipView()
        {
            InitializeComponent();

            this.xfdgvAssetReturnBack.AllowUserToAddRows = false;
            this.xfdgvAssetReturnBack.AllowUserToDeleteRows = false;
        }

        #endregion

        #region 基础设置，初始化，加载数据

        /// <summary>
        /// LoadData must run before the column setup below: columns are looked up by name, so a
        /// column missing from the result gives null and the property access throws.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.Init();
            LoadData();
            this.Parent = this.Owner;
            this.StartPosition = FormStartPosition.Manual;
            this.xfdgvAssetReturnBack.DataSource = _dtNoAssetReturnBack;

            // With the box unticked, LoadData adds no due-date condition until the user ticks it.
            xfDatTimPicDoTime1.Checked = false;
            xfdgvAssetReturnBack.ReadOnly = true;
            xfdgvAssetReturnBack.Columns["InAssetBorrowID"].Visible = false;
            this.xfdgvAssetReturnBack.ContextMenuStrip = null;
            xfdgvAssetReturnBack.Columns["AssetBorrowID"].HeaderText = "借用单号";
            xfdgvAssetReturnBack.Columns["AssetBarCode"].HeaderText = "资产条码";
            xfdgvAssetReturnBack.Columns["BorrowUserName"].HeaderText = "借用人员";
            xfdgvAssetReturnBack.Columns["BorrowDate"].HeaderText = "借用日期";
            xfdgvAssetReturnBack.Columns["PlanReturnDate"].HeaderText = "预计归还日期";
            xfdgvAssetReturnBack.Columns["AssetTypeName"].HeaderText = "资产类别";
            xfdgvAssetReturnBack.Columns["AssetInfoName"].HeaderText = "资产名称";
            xfdgvAssetReturnBack.Columns["AssetInfoID"].HeaderText = "资产编号";
            xfdgvAssetReturnBack.Columns["Spec"].HeaderText = "资产规格";
            xfdgvAssetReturnBack.Columns["Model"].HeaderText = "资产型号";
            xfdgvAssetReturnBack.Columns["BuyDate"].HeaderText = "购置日期";
            xfdgvAssetReturnBack.Columns["Quantity"].HeaderText = "资产数量";
            xfdgvAssetReturnBack.Columns["OriginalCost"].HeaderText = "资产原值";
            xfdgvAssetReturnBack.Columns["CompanyName"].HeaderText = "保管公司";
            xfdgvAssetReturnBack.Columns["DeptName"].HeaderText = "保管部门";
            xfdgvAssetReturnBack.Columns["UserName"].HeaderText = "保管人";
            xfdgvAssetReturnBack.Columns["StoragePlaceName"].HeaderText = "存放地点";
            // The quantity format takes its decimal places from SysParameter.FormatNumber; for
            // example, 2 gives "N2", so 1234.5 shows with two decimals and group separators.
            xfdgvAssetReturnBack.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        private void LoadData()
        {
            // " 1=1 " lets every optional condition start with " and ", whichever filters are set.
            filter = " 1=1 ";
            // A key of 0 means nothing is selected; a key of 15 adds " and
            // FA_AssetBorrow.InUserID='15'".
            if (xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" and FA_AssetBorrow.InUserID='{0}'", xfTxtBtnUser.Key);
            }
            if (xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" and FA_AssetBorrow.InDeptID='{0}'", xfComBoxTreInDeptID.Key);
            }
            if (xfTxtBoxAssetInfoName.Text.Trim().Length > 0)
            {
                // Doubling single quotes keeps typed text inside the SQL literal, so O'Neil
                // becomes 'O''Neil'.
                filter += string.Format(" and FA_AssetInfo.AssetInfoName='{0}'", xfTxtBoxAssetInfoName.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxAssetInfoID.Text.Trim().Length > 0)
            {
                filter += string.Format(" and FA_AssetInfo.AssetInfoID='{0}'", xfTxtBoxAssetInfoID.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxAssetBarCode.Text.Trim().Length > 0)
            {
                filter += string.Format(" and FA_AssetInfo.AssetBarCode='{0}'", xfTxtBoxAssetBarCode.Text.Trim().Replace("'", "''"));
            }
            if (xfDatTimPicDoTime1.Checked)
            {
                // The date is written as yyyyMMdd with the invariant culture, so the text does not
                // vary by machine. datediff(day, chosen, planned) <= 0 keeps rows whose planned
                // return date is on or before the chosen date.
                filter += string.Format(@" and datediff(day,dbo.FormatDate('{0}'), dbo.FormatDate(FA_AssetBorrowDtl.PlanReturnDate))<=0 ", xfDatTimPicDoTime1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
            // Mono makes the grid's columns anew for a new table (.NET keeps the columns of the same names): the rows go into the shown table
            DataTable dt = _FA_AssetBorrowManager.GetFA_AssetBorrowNoReturnBackTip(filter);
            // Without the Clear, Merge would add the new rows after the previous results.
            if (_dtNoAssetReturnBack == null) _dtNoAssetReturnBack = dt; else { _dtNoAssetReturnBack.Clear(); _dtNoAssetReturnBack.Merge(dt); }
            this.xfdgvAssetReturnBack.DataSource = _dtNoAssetReturnBack;
        }

        #endregion
        #region 列表事件

        private void xfdgvSalesBillProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give negative indexes and are ignored.
            if ((e == null) || (e.ColumnIndex < 0) || (e.RowIndex < 0))
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The hidden InAssetBorrowID column holds the borrow bill key; the bill opens only
                // when the key is above zero.
                int iKey = QConvert.ToInt32(this.xfdgvAssetReturnBack.Rows[e.RowIndex].Cells["InAssetBorrowID"].Value);
                if (iKey > 0)
                {                   
                    // The bill opens in OPEN mode and is docked in this form's DockPanel when
                    // there is one; otherwise it opens as a separate window.
                    BaseForm frm = Function.GetInstance.OpenFunctionEditBase("FA_AssetBorrowView", iKey);
                    EditBaseForm editFrm = frm as EditBaseForm;
                    editFrm.OperationType = "OPEN";
                    editFrm.OpenCurrentBill(iKey);
                    if (this.DockPanel != null)
                        editFrm.Show(this.DockPanel);
                    else
                        editFrm.Show();

                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on both paths, and any error while opening the bill is shown
                // as a message.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        #endregion


        #region 按钮事件

        //导出Excel
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // New-row placeholders are disabled in the constructor, so a count of 0 means the
            // query returned no rows.
            if (this.xfdgvAssetReturnBack.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
                return;
            }
            DialogResult res = MessageBox.Show("确定要导出数据吗？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {

                this.Cursor = Cursors.WaitCursor;
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(this.xfdgvAssetReturnBack, "日常退还预警");
                this.Cursor = Cursors.Default;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void xfTxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down in the barcode box runs the same query as the query button.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Only the three text boxes and the department are reset. The handler and the date picker
        /// keep their values, and the grid keeps its rows until the next query.
        /// </summary>
        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            xfTxtBoxAssetBarCode.Text = "";
            xfTxtBoxAssetInfoID.Text = "";
            xfTxtBoxAssetInfoName.Text = "";
            xfComBoxTreInDeptID.Key = 0;
        }

    }
}
