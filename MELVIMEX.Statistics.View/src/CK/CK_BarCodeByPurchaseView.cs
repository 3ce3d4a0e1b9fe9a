/*
 * Shows the barcodes of one purchase batch in a grid and can export them to Excel. The caller sets
 * PurchaseBatch before Init runs; Init fetches a table through CK_GoodsStockManager, binds it to
 * the grid, relabels its barcode column and writes the row count to the bottom label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;


namespace MELVIMEX.Statistics.View.CK
{
    /// <summary>
    /// 采购批量号的条码
    /// </summary>
    public partial class CK_BarCodeByPurchaseView : MELVIMEX.UI.Win.Common.BaseForm
    {
        #region 变量
        private string purchaseBatch;
        private DataTable dtBarCode = new DataTable();
        #endregion

        #region 属性
        public string PurchaseBatch
        {
            get { return purchaseBatch; }
            set { purchaseBatch = value; }
        }
        #endregion


        #region 构造函数
        public CK_BarCodeByPurchaseView()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        public override void Init()
        {
            base.Init();

            // Only an empty string returns early, before binding, so the grid and count label stay
            // blank.
            if (purchaseBatch == "")
                return;


            // Turned off so the bound grid shows no blank input row.
            xfdgvPurchaseBatchBarCode.AllowUserToAddRows = false;
            CK_GoodsStockManager goodsStockManager = new CK_GoodsStockManager();
            dtBarCode = goodsStockManager.GetBarCodeByPurchaseBatch(purchaseBatch);
            xfdgvPurchaseBatchBarCode.DataSource = dtBarCode;

            // Fails if the returned table has no "barCodeValue" column, since the lookup then
            // gives null.
            xfdgvPurchaseBatchBarCode.Columns["barCodeValue"].HeaderText = "条码";

            xfdgvPurchaseBatchBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // A table of 12 rows shows "共12个条码！".
            xflblInfo.Text = "共" + dtBarCode.Rows.Count + "个条码！";

        }

        private void xfbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xfBtnExportExcel_Click(object sender, EventArgs e)
        {
            // Export runs only after the user answers Yes.
            DialogResult dlg = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlg == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvPurchaseBatchBarCode, "条码");
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
