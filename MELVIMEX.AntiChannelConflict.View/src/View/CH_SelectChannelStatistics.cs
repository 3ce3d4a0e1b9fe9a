/*
 * Lists query results in a summary grid and shows details for the clicked row in a second grid.
 * GetFilter turns the goods, sales-region and optional date-range controls into a string of " and
 * ..." SQL clauses. It passes that string to the manager, keeps the returned table in dtSource and
 * binds it to the summary grid. Clicking a summary row loads the detail grid by that row's 查询条码
 * value. The goods dialog only sets the goods key, which the next query picks up.
 */
using System;
using System.Globalization;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.AntiChannelConflict.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;


namespace MELVIMEX.AntiChannelConflict.View.View
{
    /// <summary>
    /// 窜货统计
    /// </summary>
    public partial class CH_SelectChannelStatistics: BaseForm
    {
        CH_SelectChannelManager _CH_SelectChannelManager = new CH_SelectChannelManager();

        private DataTable dtSource;

        public CH_SelectChannelStatistics()
        {
            InitializeComponent();
        }

        private void CH_SelectChannelStatistics_Load(object sender, EventArgs e)
        {
            // Sets the start date to 30 days before today, then runs GetFilter so the summary grid
            // is filled as soon as the form opens.
            xfDatTimPicSalesBillTime.Value = DateTime.Today.AddDays(-30);
            GetFilter();
            //禁止右键菜单
            xfdgvDetail.ContextMenuStrip = null;
            xfdgvTotal.ContextMenuStrip = null;
            xfdgvTotal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgvTotal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // A click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            if (xfdgvTotal.SelectedRows == null) return;
            if (xfdgvTotal.SelectedRows.Count > 0)
            {
                // Uses the displayed text of the first selected row's cell. Single quotes are
                // doubled so the value stays inside the SQL string literal.
                string barCodeID = xfdgvTotal.SelectedRows[0].Cells["查询条码"].FormattedValue.ToString();
                string  strFilter=string.Format(" and CH_SelectChannel.BarCodeValue ='{0}'", barCodeID.Replace("'", "''"));
                xfdgvDetail.DataSource = _CH_SelectChannelManager.GetCH_SelectChannelDtlStatistics(strFilter);
            }
        }

       

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            GetFilter();
            // The message appears only for a non-null table with zero rows. The log entry is
            // written either way.
            if (dtSource!=null && dtSource.Rows.Count<=0)
            {
                MsgBox.ShowMsgOKInformation("没有你要查询的数据！");
            }
            Sys_LogManager.InsertSys_Log(this.Text, "窜货统计分析", "", "成功");
        }

        /// <summary>
        /// 生成查询条件
        /// </summary>
        private void GetFilter()
        {
            //生成查询条件
            string strFilter = "";
            //货品
            if (xfTxtBtnGoods.Key != 0)
            {
                // A key of 0 means no goods are chosen, so no clause is added; the region key
                // below follows the same rule.
                strFilter += string.Format(" and v_Base_Goods.InGoodsID={0}", xfTxtBtnGoods.Key);
            }

            //销售区域
            if (xfComBoxTreInRegionID.Key != 0)
            {
                strFilter += string.Format(" and v_Base_Region.InRegionID={0}", xfComBoxTreInRegionID.Key);
            }
            //查询日期
            if (xfChbIsWithTime.Checked)
            {
                // Both dates are written as yyyyMMdd in the invariant culture, so their time of
                // day is dropped from the range.
                strFilter += string.Format(CultureInfo.InvariantCulture, " and SelectTime between  dbo.FormatDate('{0:yyyyMMdd}') and dbo.FormatDate('{1:yyyyMMdd}')", xfDatTimPicSalesBillTime.Value, xfDaTimePicEnd.Value);
            }
            //获取窜货统计表
            dtSource = _CH_SelectChannelManager.GetCH_SelectChannelStatistics(strFilter);
            xfdgvTotal.DataSource = dtSource;
            //默认不显示扫描信息明细
            xfdgvDetail.DataSource = _CH_SelectChannelManager.GetCH_SelectChannelDtlStatistics(" and 1>2");
        }

        //货品弹出层
        private void xfTxtBtnGoods_ButtonClick(object sender, EventArgs e)
        {
            // Creates the dialog from an assembly name and a type name. The filter leaves out
            // goods whose InDefRuleID is 0, and only one row can be selected.
            CopyMulitDataBase _Base_GoodsCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog") as CopyMulitDataBase;
            _Base_GoodsCopyDialog.FilterCondition = " Base_Goods.InDefRuleID!=0";
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null)return;
            // Only the first returned row is read.
            xfTxtBtnGoods.Key =QConvert.ToInt32( rowCopy[0]["InGoodsID"]);
        }
        //关闭
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
