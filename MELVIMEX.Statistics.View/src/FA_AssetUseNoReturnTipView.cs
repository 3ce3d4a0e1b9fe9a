/*
 * Lists asset-use records whose planned return date has passed and the asset is still out, with
 * filters for user, department, asset name, number, barcode and a cutoff date. Init runs the first
 * query, binds the grid to the shared result table and names its columns. Query, Enter or Down in
 * the barcode box, rebuild the filter from the inputs and refill that same table. Double-clicking
 * a row opens the use record it belongs to, and Export copies the grid to Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 到期领用未退还预警
    /// </summary>
    public partial class FA_AssetUseNoReturnTipView : BaseForm
    {
        /// <summary>
        /// The table the grid is bound to; after the first load it keeps the same instance and only
        /// its rows are replaced.
        /// </summary>
        private DataTable _dtNoAssetReturnBack; 
        private FA_AssetUseManager _FA_AssetUseManager = new FA_AssetUseManager();
        private XFDataGridView xfdgvAssetReturnBack;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblReceiveMan;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoTime;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnSelect;
        private UCSelectTextBox xfTxtBoxAssetBarCode;
        private UCSelectTextBox xfTxtBoxAssetInfoName;
        private UCSelectTextBox xfTxtBoxAssetInfoID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClear;
        /// <summary>
        /// 查询过滤
        /// </summary>
        string filter = "";
        
        /// <summary>
        /// Turning off the new-row placeholder means Rows.Count counts only data rows, which the
        /// export check depends on.
        /// </summary>
        public FA_AssetUseNoReturnTipView()
        {
            InitializeComponent();
            this.xfdgvAssetReturnBack.AllowUserToAddRows = false;
            this.xfdgvAssetReturnBack.AllowUserToDeleteRows = false;
        }

        /// <summary>
        /// 返回到期未退预警明细
        /// </summary>
        public DataTable DtNoAssetReturnBack
        {
            get
            {
                return _dtNoAssetReturnBack;
            }
            set
            {
                _dtNoAssetReturnBack = value;
            }
        }

        /// <summary>
        /// LoadData must run before the column setup below, because the columns come from the query
        /// result; each column name used here must exist in that result.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            LoadData();
            // The cast is a plain cast, so an Owner that is not a Form would throw here.
            this.Parent = (Form)this.Owner;
            this.StartPosition = FormStartPosition.Manual;
            this.xfdgvAssetReturnBack.DataSource = _dtNoAssetReturnBack;
            this.xfDatTimPicDoTime1.Checked = false; 
            this.xfdgvAssetReturnBack.ReadOnly = true;
            // The record key stays in the grid, hidden, so the double-click handler can read it.
            this.xfdgvAssetReturnBack.Columns["InAssetUseID"].Visible = false;
            this.xfdgvAssetReturnBack.ContextMenuStrip = null;
            //赋标题
            this.xfdgvAssetReturnBack.Columns["AssetUseID"].HeaderText = "领用单号"; 
            this.xfdgvAssetReturnBack.Columns["AssetBarCode"].HeaderText = "资产条码";
            this.xfdgvAssetReturnBack.Columns["UseUserName"].HeaderText = "领用人员";
            this.xfdgvAssetReturnBack.Columns["UseDate"].HeaderText = "领用日期";
            this.xfdgvAssetReturnBack.Columns["PlanReturnDate"].HeaderText = "预计退还日期"; 
            this.xfdgvAssetReturnBack.Columns["AssetTypeName"].HeaderText = "资产类别";
            this.xfdgvAssetReturnBack.Columns["AssetInfoName"].HeaderText = "资产名称";
            this.xfdgvAssetReturnBack.Columns["AssetInfoID"].HeaderText = "资产编号";
            this.xfdgvAssetReturnBack.Columns["Spec"].HeaderText = "资产规格";
            this.xfdgvAssetReturnBack.Columns["Model"].HeaderText = "资产型号";
            this.xfdgvAssetReturnBack.Columns["BuyDate"].HeaderText = "购置日期";
            this.xfdgvAssetReturnBack.Columns["Quantity"].HeaderText = "资产数量";
            this.xfdgvAssetReturnBack.Columns["OriginalCost"].HeaderText = "资产原值";
            this.xfdgvAssetReturnBack.Columns["CompanyName"].HeaderText = "保管公司";
            this.xfdgvAssetReturnBack.Columns["DeptName"].HeaderText = "保管部门";
            this.xfdgvAssetReturnBack.Columns["UserName"].HeaderText = "保管人";
            this.xfdgvAssetReturnBack.Columns["StoragePlaceName"].HeaderText = "存放地点";
             // The decimal count comes from a system parameter; with a value of 2 the format is
             // "N2" and a quantity of 1234.5 shows as 1,234.50 under a culture that groups with
             // commas.
             this.xfdgvAssetReturnBack.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);

            
        }
        /// <summary>
        /// Builds the WHERE text from the inputs and fills the shared table; with nothing set the
        /// filter stays " 1=1 " and every overdue record is returned.
        /// </summary>
        private void LoadData()
        {
            // Starting with a condition that is always true lets every later clause begin with "
            // and" no matter which inputs are set.
            filter = " 1=1 ";

            // A key of 0 means no user was picked, so the condition is left out; the department
            // box below uses the same rule.
            if (this.xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" and FA_AssetUse.InUserID='{0}'", xfTxtBtnUser.Key);
            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" and FA_AssetUse.InDeptID='{0}'", xfComBoxTreInDeptID.Key);
            }

            if (xfTxtBoxAssetInfoName.Text.Trim().Length > 0)
            {
                // Doubling single quotes keeps a name such as O'Neil inside the SQL literal as
                // O''Neil.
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

            // The picker's check box switches the date filter on and off.
            if (xfDatTimPicDoTime1.Checked)
            {
                // A datediff of zero or less keeps rows whose planned return date is on or before
                // the picked day; the picked day is sent as eight digits, year then month then
                // day, formatted with the invariant culture.
                filter += string.Format(" and datediff(day,dbo.FormatDate('{0}'), dbo.FormatDate(FA_AssetUseDtl.PlanReturnDate))<=0 "
                    , xfDatTimPicDoTime1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
          
            // Mono makes the grid's columns anew for a new table (.NET keeps the columns of the same names): the rows go into the shown table
            DataTable dt = this._FA_AssetUseManager.GetFA_AssetUseNoReturnBackTip(filter);
            // On later loads, clearing and merging into the existing table keeps the header texts
            // and hidden column set in Init, which belong to that table's columns.
            if (_dtNoAssetReturnBack == null) _dtNoAssetReturnBack = dt; else { _dtNoAssetReturnBack.Clear(); _dtNoAssetReturnBack.Merge(dt); }
            this.xfdgvAssetReturnBack.DataSource = _dtNoAssetReturnBack;
        }

        /// <summary>
        /// Header and row-header clicks give an index of -1 and are ignored.
        /// </summary>
        private void xfdgvSalesBillProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Rows whose key converts to 0 or below open nothing.
                int key = MELVIMEX.SolveZa.QConvert.ToInt32(this.xfdgvAssetReturnBack.Rows[e.RowIndex].Cells["InAssetUseID"].Value);
                if (key > 0)
                {
                    MELVIMEX.UI.Win.Common.BaseForm otherForm = MELVIMEX.UI.Win.Common.Function.GetInstance.OpenFunctionEditBase("FA_AssetUseView", key);
                    MELVIMEX.UI.Win.Common.EditBaseForm frm = otherForm as MELVIMEX.UI.Win.Common.EditBaseForm; ;
                    frm.OperationType = "OPEN";
                    frm.OpenCurrentBill(key);
                    if (this.DockPanel != null)
                        frm.Show(this.DockPanel);
                    else
                        frm.Show();
                }
                // The cursor is reset on both the normal path and the error path, so a failed open
                // does not leave the wait cursor showing.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // Stops with a message when the grid has no rows, before the confirmation is asked.
            if (this.xfdgvAssetReturnBack.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
                return;
            }
            DialogResult drt = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (drt == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                // The grid is exported as shown on screen, so only visible columns with their
                // header texts are expected in the file.
                ExportToExcel.DataGridViewExportToExcel(xfdgvAssetReturnBack, "日常退还预警");
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void xfTxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or the Down arrow in the barcode box runs the query, just as the Query button
            // does.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Only resets the inputs; the grid keeps its rows until the next query, which then runs
        /// with the " 1=1 " filter.
        /// </summary>
        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            this.xfTxtBoxAssetBarCode.Text = "";
            this.xfTxtBoxAssetInfoID.Text = "";
            this.xfTxtBoxAssetInfoName.Text = "";
            this.xfTxtBtnUser.Key = 0;
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfDatTimPicDoTime1.Checked = false;  
        }

         
    }
}
