/*
 * Builds a filter from the search controls, fetches a DataTable of outstanding SC_ExtendWork
 * records through SC_ExtendWorkManager.GetSC_ExtendWorkNOFinish, and binds it to the grid. Init
 * loads the data before touching grid columns, because those columns come from the bound table.
 * The query button reloads with the current filters. The clear button only resets the filters and
 * does not reload. Double-clicking a row opens that record's edit form by its hidden internal
 * number, and export sends the grid's contents to Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;

using MELVIMEX.PMS.Logic;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 委外加工单完工预警
    /// </summary>
    public partial class SC_ExtendWorkTipView : MELVIMEX.UI.Win.Common.BaseForm
    {
        public SC_ExtendWorkTipView()
        {
            InitializeComponent();

            // With the blank new-row placeholder turned off, Rows.Count equals the number of data
            // rows, which the export check depends on.
            this.xfdgvSC_ExtendWork.AllowUserToAddRows = false;
            this.xfdgvSC_ExtendWork.AllowUserToDeleteRows = false;
        }

        #region 查询项
        /// <summary>
        /// 默认要查找的未完工记录表
        /// </summary>
        private DataTable _dtNoSC_Processing;
        /// <summary>
        /// 默认要查找的未完工记录表
        /// </summary>
        public DataTable DtNoSC_Processing
        {
            // LoadData replaces this table on every query, so a reference obtained earlier keeps
            // pointing at the old results.
            get { return _dtNoSC_Processing; }
            set { _dtNoSC_Processing = value; }
        }
        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            this.TabText = this.Text;
            base.Init();
            // Loading must come before the column lookups below, since columns such as "委外加工单内部号"
            // exist only once the DataTable is bound.
            this.LoadData();
            this.Parent = this.Owner;
            this.StartPosition = FormStartPosition.Manual;
            // The column is hidden but still read by the double-click handler to find which record
            // to open.
            this.xfdgvSC_ExtendWork.Columns["委外加工单内部号"].Visible = false;

            this.xfdgvSC_ExtendWork.ContextMenuStrip = null;

            this.xfdgvSC_ExtendWork.ReadOnly = true;
            // SysParameter.FormatNumber sets the number of decimals: a value of 2 gives "N2", so
            // 1234.5 displays as 1,234.50 with the culture's separators.
            this.xfdgvSC_ExtendWork.Columns["加工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfdgvSC_ExtendWork.Columns["未完工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// 加载业务数据
        /// </summary>
        private void LoadData()
        {
            // The clause starts as " 1=1 " so that every optional condition can simply be appended
            // with " and ".
            string where = " 1=1 ";
            // Users without admin rights see only records whose OperationUser is among the ids
            // GetCompayDeptLowLevelAllUser returns for their own InUserID.
            if (!UserInfo.IsAdminRight)
                where += string.Format("  and SC_ExtendWork.OperationUser in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);

            // Text filters are trimmed and matched anywhere with like '%…%'. Single quotes are
            // doubled first, so a'b becomes a''b inside the literal.
            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
            {
                where += string.Format(" and GoodsName like '%{0}%'", this.xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (this.xfTxtBoxGoodsID.Text.Trim().Length > 0)
            {
                where += string.Format(" and GoodsID like '%{0}%'", this.xfTxtBoxGoodsID.Text.Trim().Replace("'", "''"));
            }
            if (this.xfTxtBoxBarCode.Text.Trim().Length > 0)
            {
                where += string.Format(" and BarCode like '%{0}%'", this.xfTxtBoxBarCode.Text.Trim().Replace("'", "''"));
            }

            // A Key of 0 means no user was chosen; the clear button resets it to that value.
            if (this.xfTxtBtnUser.Key > 0)
            {
                where += string.Format(" and SC_ExtendWork.OperationUser ={0}", this.xfTxtBtnUser.Key);
            }

            // The date range applies only while the start picker's checkbox is ticked, and it
            // starts unticked. Both ends are sent as yyyyMMdd in the invariant culture and
            // compared through dbo.FormatDate.
            if (this.xfDatTimPicDoTime1.Checked)
            {
                where += String.Format(" and dbo.FormatDate(SC_ExtendWork.ExtendWorkDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                            this.xfDatTimPicDoTime1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                            this.xfDatTimPicDoTime2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            SC_ExtendWorkManager sCExtendWorkManager = new SC_ExtendWorkManager();
            this._dtNoSC_Processing = sCExtendWorkManager.GetSC_ExtendWorkNOFinish(where);
            this.xfdgvSC_ExtendWork.DataSource = this._dtNoSC_Processing;
        }

        #region 按钮
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnRefresh_Click(object sender, EventArgs e)
        {
            // Reruns LoadData with whatever filters are currently set.
            LoadData();
        }

        /// <summary>
        /// 双击打开委外加工单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgvSalesBillProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A null argument or a negative index, as when a header is double-clicked, is ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A missing or non-positive internal number opens nothing, but the cursor is still
                // restored.
                int formKey = QConvert.ToInt32(xfdgvSC_ExtendWork.Rows[e.RowIndex].Cells["委外加工单内部号"].Value);
                if (formKey > 0)
                {
                    BaseForm editViewForm = Function.GetInstance.OpenFunctionEditBase("SC_ExtendWorkView", formKey);

                    EditBaseForm editForm = editViewForm as EditBaseForm;
                    editForm.OperationType = "OPEN";
                    editForm.OpenCurrentBill(formKey);

                    // The form opens docked when this view sits in a DockPanel and as a separate
                    // window otherwise.
                    if (this.DockPanel != null)
                        editForm.Show(this.DockPanel);
                    else
                        editForm.Show();
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                // Any failure resets the cursor and shows the exception's message instead of
                // propagating.
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// 导出到Excel钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
       private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // An empty grid is reported and no confirmation is asked.
            if (this.xfdgvSC_ExtendWork.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
                return;
            }

            DialogResult dResult = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dResult == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(this.xfdgvSC_ExtendWork, "委外加工单完工预警");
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

        /// <summary>
        /// 清除查找条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            this.xfTxtBoxBarCode.Text = "";
            this.xfTxtBoxGoodsID.Text = "";
            this.xfTxtBoxGoodsName.Text = "";
            this.xfTxtBtnUser.Key = 0;

            // Unticking the start date removes the date condition from the next query.
            this.xfDatTimPicDoTime1.Checked = false;
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        #endregion
    }
}
