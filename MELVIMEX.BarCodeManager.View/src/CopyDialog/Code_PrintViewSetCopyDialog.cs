/*
 * Lets the user run a trial print of barcodes for one barcode application. The caller sets the
 * designer template, application ID, sort order and copy count. The print button fills the
 * designer with preview barcodes and prints them. GetPrintPreviewBarcode asks the barcode manager
 * for as many barcodes as the test-quantity box gives, in the order chosen by OrderWay. It copies
 * the first column into a one-column table whose column name matches the designer's data source
 * name, encrypting each barcode first when the system parameter asks for it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using CustomControls;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BarCodeManager.View.CopyDialog
{
    /// <summary>
    /// 打印测试设置
    /// </summary>
    public partial class Code_PrintViewSetCopyDialog : MELVIMEX.UI.Win.Common.BaseForm
    {
        #region 属性
        /// <summary>
        /// The caller must assign this before the print button is clicked, since btnPrint_Click
        /// uses it with no null check.
        /// </summary>
        private CustomControls.Designer _designer;

        /// <summary>
        /// 设计模板
        /// </summary>
        public CustomControls.Designer PDesigner
        {
            get { return _designer; }
            set { _designer = value; }
        }

        private int _applyBarCodeID;

        /// <summary>
        /// 申请条码ID
        /// </summary>
        public int ApplyBarCodeID
        {
            get { return _applyBarCodeID; }
            set { _applyBarCodeID = value; }
        }

        private string _orderWay;

        /// <summary>
        /// 排序方式
        /// </summary>
        public string OrderWay
        {
            get { return _orderWay; }
            set { _orderWay = value; }
        }

        private int _printCopyQty;

        /// <summary>
        /// 打印份数！
        /// </summary>
        public int PrintCopyQty
        {
            get { return _printCopyQty; }
            set
            {
                _printCopyQty = value;
                // Printing reads the box, not this field, so the value set here is printed unless
                // the user edits it. Those edits are never written back into _printCopyQty.
                this.txtPrintCopyQty.Text = value.ToString();
            }
        }

        private int _layer = 1;

        /// <summary>
        /// 商品尺码层
        /// </summary>
        public int Layer
        {
            get { return _layer; }
            set { _layer = value; }
        }

        #endregion
        /// <summary>
        /// 打印测试设置
        /// </summary>
        public Code_PrintViewSetCopyDialog()
        {
            InitializeComponent();
        }

        #region 事件 -

        #region 按钮事件 -

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The data source is assigned before the copy count is checked, so a rejected count
            // still leaves the designer holding the new table.
            PDesigner.DataSource = GetPrintPreviewBarcode();
            PDesigner.DataSourceName = new string[] { "字段0" };
            PDesigner.IsCustomDataSource = true;
            // The copy count is parsed only here; an empty or non-numeric box stops before
            // printing, and the dialog stays open.
            int copyQty;
            if (!int.TryParse(this.txtPrintCopyQty.Text, out copyQty))
            {
                MessageBox.Show("请输入打印份数！");
                this.txtPrintCopyQty.Focus();
                return;
            }
            PDesigner.PrintPage(copyQty);
            this.Close();
        }

        /// <summary>
        /// 得到打印预览条码！
        /// </summary>
        /// <returns></returns>
        private DataTable GetPrintPreviewBarcode()
        {
            DataTable tableRetuen = new DataTable();
            Code_EndowBarCodeManager manager = new Code_EndowBarCodeManager();
            // Only the exact text "降序" selects direction -1; any other value, including null,
            // gives 1.
            if (OrderWay == "降序")
                tableRetuen = manager.PrintPreviewBarCode(ApplyBarCodeID, -1, int.Parse(xfTxtBoxPrintQty.Text));
            else
                tableRetuen = manager.PrintPreviewBarCode(ApplyBarCodeID, 1, int.Parse(xfTxtBoxPrintQty.Text));
            // Renaming column 0 and then copying row by row into a fresh table keeps only that
            // column, under the name btnPrint_Click passes as DataSourceName.
            tableRetuen.Columns[0].ColumnName = "字段0";
            DataTable tableData = new DataTable();
            tableData.Columns.Add("字段0");

            foreach (DataRow dr in tableRetuen.Rows)
            {
                DataRow newRow = tableData.NewRow();
                // When the flag is off, the cell object is stored as is rather than as its string.
                newRow["字段0"] = SysParameter.IsEncryptBarCode ? EncryptDecrypt.Encrypt(dr[0].ToString()) : dr[0];
                tableData.Rows.Add(newRow);
            }

            return tableData;
        }

        #endregion
        #endregion
    }
}
