/*
 * Lists goods stock by batch for the user's company and lets the user drill into one batch.
 * LoadData builds a condition from the picked goods, the warehouse id, the batch text and a
 * caller-supplied extra filter, then sums the stock column into an appended total row and binds
 * the grid. Init makes the grid read-only and loads once, and the query button reloads. The goods
 * dialog sets the picker's Key, which the next load reads. Double-clicking a row opens a barcode
 * view for that row's batch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View.CK
{
    public partial class CK_GoodsStockBatchStatisticsView : BaseForm
    {
        /// <summary>
        /// Kept in step with the picker's Key, but LoadData reads the Key itself, not this field.
        /// </summary>
        int inGoodsID = 0;
        int inWareHouseID = 0;
        /// <summary>
        /// Appended as-is to the query condition, so any non-empty value must begin with its own "
        /// and ".
        /// </summary>
        string filter = "";
        DataTable dtStock = null;

        public CK_GoodsStockBatchStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 货品Id
        /// </summary>
        public int InGoodsID
        {
            get { return inGoodsID; }
            // Setting the Key as well is what makes the next LoadData filter by this goods.
            set { inGoodsID = value; xfTxtBtnInGoodsID.Key = inGoodsID; }
        }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public int InWareHouseID
        {
            get { return inWareHouseID; }
            // Zero means no warehouse condition is added.
            set { inWareHouseID = value; }
        }

        /// <summary>
        /// 过滤器
        /// </summary>
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public override void Init()
        {
            base.Init();
            this.TabText = this.Text;
            xfdgvStockPurchase.FormName = this.Name;
            xfdgvStockPurchase.AllowUserToAddRows = false;
            xfdgvStockPurchase.ReadOnly = true;
            xfdgvStockPurchase.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false; //关闭右键菜单中的删除菜单
            LoadData();

        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// The local filter shadows the field, so this.filter is needed below to reach the caller's
        /// extra condition.
        /// </summary>
        public void LoadData()//用于加载数据
        {
            //查询条件
            string filter = string.Format(" and CK_StorageInBill.InComID={0}", UserInfo.InCompanyID);
            if (xfTxtBtnInGoodsID.Key != 0)
            {
                filter += string.Format(" and V_Base_Goods_Info.inGoodsID={0}", xfTxtBtnInGoodsID.Key);
            }
            if (inWareHouseID != 0)
            {
                filter += string.Format(" and CK_GoodsStockBatch.inWareHouseID={0}", inWareHouseID);
            }
            if (xfTxtBoxPurchaseBatch.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so the text stays inside the SQL literal, for example
                // A'1 becomes 'A''1'.
                filter += string.Format(" and CK_StorageInBillDtl.PurchaseBatch='{0}'",
                    xfTxtBoxPurchaseBatch.Text.Trim().Replace("'", "''"));
            }
            if (this.filter != "")
            {
                filter += this.filter;
            }
            CK_GoodsStockManager ckGoodsStockManager = new CK_GoodsStockManager();
            dtStock = ckGoodsStockManager.GetGoodsStockPurchase(filter);
            //合计
            decimal totalAmount = 0;
            // A non-empty query result gets one extra row with the sum, for example stocks 5 and
            // 7.5 give a 12.5 total; an empty result still gets a total row of 0.
            foreach (DataRow dr in dtStock.Rows)
            {
                totalAmount += QConvert.ToDecimal(dr["库存量"]);
            }
            // The total row is added after summing, so it is never counted in itself.
            DataRow newDr = dtStock.NewRow();
            newDr["货品名称"] = "总计";
            newDr["库存量"] = totalAmount;
            dtStock.Rows.Add(newDr);
            //绑定   
            xfdgvStockPurchase.DataSource = dtStock;
            // The digit count comes from SysParameter.FormatNumber, for example 2 gives N2.
            xfdgvStockPurchase.Columns["库存量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            SetDataGridViewColumn.SetCustomDefColumn(xfdgvStockPurchase);
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgvStockPurchase);
            xfdgvStockPurchase.SetDGColumnsStyle();
        }

        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog goods = new BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            goods.IsCanMultiSelect = false;
            goods.Init();
            goods.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            goods.ShowDialog();
        }

        /// <summary>
        /// 复制后执行的事件
        /// </summary>
        /// <param name="rowCopy"></param>
        void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Only the first selected row is read; multi-select is turned off before the
                // dialog opens.
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                this.inGoodsID = xfTxtBtnInGoodsID.Key;
            }
        }

        private void xfBtnExportExcel_Click(object sender, EventArgs e)
        {
            // One row means only the total row is present, so there is nothing to export.
            if (xfdgvStockPurchase.Rows.Count <= 1)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据");
                return;
            }
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvStockPurchase, "货品批次查询");
                this.Cursor = Cursors.Default;
            }
        }

        private void xfdgvStockPurchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices come from header cells.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            xfTxtBoxPurchaseBatch.Text = QConvert.ToString(xfdgvStockPurchase.Rows[e.RowIndex].Cells["批次"].Value);
            // An empty batch stops here, leaving the batch box cleared and no barcode view shown.
            if (xfTxtBoxPurchaseBatch.Text == "") return;
            CK_BarCodeByPurchaseView barCodeView = new CK_BarCodeByPurchaseView();
            barCodeView.PurchaseBatch = xfTxtBoxPurchaseBatch.Text;
            barCodeView.Init();
            barCodeView.ShowDialog();
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
