/*
 * Shows the batch stock of one goods item in a dialog and passes the rows of the batch the user
 * double-clicks to subscribers of SelectedDataComplete. Callers set InGoodsID, InWareHouseID and
 * optionally InStorageOutBillID before the form loads. Load then fills the goods labels and stores
 * the batch table in dtSource, which the double-click handler filters by PurchaseBatch. Column
 * headers, formats and Price visibility are set after DataSource is assigned, because the columns
 * only exist once the table is bound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_BatchStock : BaseForm
    {
        public delegate void SelectedRowCompleteEventHander(DataRow[] rowCopy);
        /// <summary>
        /// Private backing event; the public accessors below add and remove handlers on it, and it
        /// is null when nobody has subscribed.
        /// </summary>
        private event SelectedRowCompleteEventHander _SelectedDataComplete;

        public event SelectedRowCompleteEventHander SelectedDataComplete
        {
            add { _SelectedDataComplete += value; }
            remove { _SelectedDataComplete -= value; }
        }

        #region 属性
        int inGoodsID;
        /// <summary>
        /// Zero makes Load return at once, leaving the grid empty and dtSource null.
        /// </summary>
        public int InGoodsID 
        {
            get { return inGoodsID; }
            set { inGoodsID = value; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        int inWareHouseID;
        public int InWareHouseID 
        {
            get { return inWareHouseID; }
            set { inWareHouseID = value; }
        }
        /// <summary>
        /// 出库业务单据ID
        /// </summary>
        int inStorageOutBillID = 0;

        /// <summary>
        /// Passed to GetBatchStock as is; stays 0 unless the caller sets it.
        /// </summary>
        public int InStorageOutBillID
        {
            get { return inStorageOutBillID; }
            set { inStorageOutBillID = value; }
        }
        #endregion
        /// <summary>
        /// Null until Load runs with a nonzero goods ID; the double-click handler filters this
        /// table.
        /// </summary>
        DataTable dtSource;

        #region 构造函数
        public CK_BatchStock()
        {
            InitializeComponent();
            this.xfdgvBatchStock.CellDoubleClick += new DataGridViewCellEventHandler(xfdgvBatchStock_CellDoubleClick);
            this.xfdgvBatchStock.AllowUserToAddRows = false;
            this.xfdgvBatchStock.ContextMenuStrip = null;
        }

        #endregion  
        #region 事件

        private void xfdgvBatchStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null)
                return;
            // A double-click on a header cell reports index -1, so headers are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (xfdgvBatchStock.Rows.Count <= 0)
                return;

            // Reads the selected row rather than e.RowIndex; this relies on the grid's full-row,
            // single-row selection set in the designer.
            string strBatch = xfdgvBatchStock.SelectedRows[0].Cells["PurchaseBatch"].Value.ToString();
            // Single quotes are doubled so that a batch O'1 becomes the filter
            // PurchaseBatch='O''1'; every row sharing that batch is returned.
            DataRow[] rowCopy = dtSource.Select(string.Format("PurchaseBatch='{0}'", strBatch.Replace("'", "''")));
            // DataTable.Select returns an empty array on no match, so the form still closes and
            // subscribers may receive zero rows.
            if (rowCopy != null)
            {
                if (_SelectedDataComplete != null)
                    _SelectedDataComplete(rowCopy);
                // Closes only after subscribers have handled the rows.
                this.Close();
            }
        }

        private void CK_BatchStock_Load(object sender, EventArgs e)
        {
            if (inGoodsID == 0)
                return;
            Base_GoodsManager mgr = new Base_GoodsManager();
            DataTable dt = mgr.GetBase_Goods(inGoodsID);   //获得商品信息
            // Assumes the goods query returns at least one row. Text is appended to label text
            // that starts empty; Model is assigned instead, with the same result.
            xflblGoodsID.Text = xflblGoodsID.Text + QConvert.ToString(dt.Rows[0]["GoodsID"]);
            xflblGoodsName.Text = xflblGoodsName.Text + QConvert.ToString(dt.Rows[0]["GoodsName"]);
            xflblSpec.Text = xflblSpec.Text + QConvert.ToString(dt.Rows[0]["Spec"]);
            xfLblModel.Text = QConvert.ToString(dt.Rows[0]["Model"]);

            CK_GoodsStockManager ckgoodsmgr = new CK_GoodsStockManager();
            dtSource = ckgoodsmgr.GetBatchStock(this.inGoodsID, this.InWareHouseID, inStorageOutBillID); //获得批次库存信息

            // Every column named below must exist in the returned table, or the column indexer
            // yields null and the access throws.
            xfdgvBatchStock.DataSource = dtSource;
            xfdgvBatchStock.Columns["SupplierID"].HeaderText = "供应商编号";
            xfdgvBatchStock.Columns["SupplierName"].HeaderText = "供应商名称";
            xfdgvBatchStock.Columns["PurchaseBatch"].HeaderText = "批次";
            xfdgvBatchStock.Columns["Quantity"].HeaderText = "库存量";
            xfdgvBatchStock.Columns["WareQutQuantity"].HeaderText = "占用量";
            xfdgvBatchStock.Columns["CanOutQuantity"].HeaderText = "可用量";
            xfdgvBatchStock.Columns["Price"].HeaderText = "单价";
            xfdgvBatchStock.Columns["WareHouseName"].HeaderText = "仓库";
            xfdgvBatchStock.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgvBatchStock.Columns["ValidityDate"].HeaderText = "过期日期";
            xfdgvBatchStock.Columns["InSupplierID"].Visible = false;
            xfdgvBatchStock.Columns["inCompanyID"].Visible = false;
            xfdgvBatchStock.Columns["inWareHouseID"].Visible = false;
            //根据用户权限控制价格字段是否显示
            SetDataGridViewColumn.SetPriceMoneyDisply(this.xfdgvBatchStock, "CK_StorageInBillView", null);

            //只显示，不能更改
            xfdgvBatchStock.ReadOnly = true;
            //设置显示小数位数
            xfdgvBatchStock.Columns["WareQutQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            // With FormatNumber 2 the format is "N2", so 1234.5 shows as 1,234.50 under a culture
            // with comma grouping.
            xfdgvBatchStock.Columns["CanOutQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvBatchStock.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvBatchStock.Columns["Price"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            //针对无价格权限用户进行特殊控制
            //权限组对象方法
            MELVIMEX.SystemSet.Logic.Sys_RightGroupManager rgDal = new SystemSet.Logic.Sys_RightGroupManager();
            //获取权限组的权限信息
            DataTable dtPer = rgDal.GetSys_RightGroupDtl1(UserInfo.InUserID, "CK_GoodsStockStatisticView");
            string inID = "";

            // Only the permission row of the Price column decides its visibility, and this
            // overrides the permission applied above. With no such row, the earlier setting
            // stands.
            foreach (DataRow dr in dtPer.Rows)
            {
                inID = QConvert.ToString(dr["ColumnID"].ToString());
                if (!inID.Equals("Price"))
                    continue;
                // Either the modify right or the see right is enough to show Price.
                if (QConvert.ToBoolean(dr["IsCanModify"]) || QConvert.ToBoolean(dr["IsCanSee"]))
                    xfdgvBatchStock.Columns["Price"].Visible = true;
                else
                    xfdgvBatchStock.Columns["Price"].Visible = false;
            }

        }
        #endregion
    }
}
