/*
 * Barcode trace-and-recall report form. A query panel feeds SelectBarCode, which empties and
 * refills three DataSets in turn: the source side, the destination side, and the trace records
 * with recall results. It then merges the goods found on the destination side into the source
 * goods table and rebinds every tab's grid. Each tab page keeps its DataTable in Tag, and
 * SetColumnCaption maps column names to headers through ColumnCaptions. The tables are created
 * empty and get their columns only from the queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.TraceBack.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.Report.View.Frm
{
    /// <summary>
    /// 追溯召回报表: 输入条码, 列出它的来源(商品、供应商、采购订单、入库单、库存)、去向(销售订单、出库单)、
    /// 追溯记录(含召回申请)和召回结果。主窗体按功能号 TracBackRecallFrm 打开。
    /// </summary>
    public class TracBackRecallFrm : BaseForm
    {
        private XFPanel pnlSelect;
        private XFLable xfLblBarCodeValue;
        private XFTextBox xfTxtBoxBarCodeValue;
        private XFButton xfBtnSelect;
        private XFTabControl xfTabReport;
        /// <summary>
        /// The table names in these DataSets must match the result sets loaded into them, because
        /// the loading calls and the AddPage calls look tables up by name.
        /// </summary>
        private DataSet dsSupplier;
        private DataSet dsClient;
        private DataSet dsRecall;

        /// <summary>列标题, 同追溯界面(040 Trace_*)和召回界面(031 Recall_*)对同一字段所给; "表名.字段" 优先于 "字段"</summary>
        private static readonly Dictionary<string, string> ColumnCaptions = new Dictionary<string, string>
        {
            { "GoodsID", "货品编号" }, { "GoodsName", "货品名称" }, { "dtGoodsStock.GoodsName", "货品" }, { "GoodsTypeName", "货品类型" },
            { "Spec", "规格" }, { "Model", "型号" }, { "UnitName", "计量单位" }, { "PassDays", "有效期" },
            { "SupplierID", "供应商编号" }, { "SupplierName", "供应商名称" }, { "CG_PurchaseOrder.SupplierName", "供应商" },
            { "Corporate", "法定代表人" }, { "RegionName", "销售区域" }, { "Base_Supplier.RegionName", "区域" }, { "Bank", "开户银行" },
            { "BankNo", "银行账号" }, { "Address", "地址" }, { "PostCode", "邮政编号" }, { "WebSite", "网址" }, { "TaxNo", "税号" },
            { "SaleUserName", "采购员" }, { "PurchaseOrderID", "采购订单号" }, { "OrderTime", "订单时间" }, { "SupContacter", "联系人" },
            { "SupPhone", "固定电话" }, { "ContractNO", "合同号" }, { "DeptName", "部门" }, { "BuyUserName", "业务员" },
            { "CG_PurchaseOrder.BuyUserName", "采购员" }, { "PurchaseBathNo", "采购批次号" }, { "StorageInBillID", "采购收货入库单号" },
            { "BillTypeName", "单据类型" }, { "StorageBillTime", "开单日期" }, { "Contacter", "联系人" },
            { "CK_StorageOutBill.Contacter", "客户联系人" }, { "Phone", "固定电话" }, { "Mobile", "移动电话" },
            { "WareHouseName", "仓库" }, { "StockAmount", "库存量" }, { "CompanyName", "公司名称" }, { "SalesOrderID", "销售单号" },
            { "CliContacter", "客户联系人" }, { "CliPhone", "固定电话" }, { "SalesUserName", "业务员" }, { "SendTime", "发货时间" },
            { "ClientName", "客户" }, { "TraceManagement.ClientName", "要求追溯人" }, { "TransportName", "运输方式" },
            { "StorageOutBillID", "销售单号" }, { "Quantity", "数量" }, { "Price", "销售价格" }, { "Discount", "折扣" },
            { "DiscountPrice", "折扣额" }, { "TaxRate", "税率%" }, { "TaxMoney", "税额" }, { "TotalMoney", "总金额" },
            { "TraceID", "追溯编号" }, { "TraceTime", "追溯时间" }, { "TraceNode", "追溯环节" }, { "TraceType", "追溯类型" },
            { "TraceUserName", "业务员" }, { "TraceRemark", "备注" }, { "IsRecall", "召回" }, { "ApplyID", "召回申请单号" },
            { "ApplyTime", "申请时间" }, { "RatifyState", "状态" }, { "ResultID", "召回结果单号" }, { "RecallTime", "召回时间" },
            { "RecallUserName", "业务员" }, { "RecallResult", "召回结果" }
        };

        public TracBackRecallFrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlSelect = new XFPanel();
            this.xfLblBarCodeValue = new XFLable();
            this.xfTxtBoxBarCodeValue = new XFTextBox();
            this.xfBtnSelect = new XFButton();
            this.xfTabReport = new XFTabControl();
            this.pnlSelect.SuspendLayout();
            this.SuspendLayout();
            // 查询条件
            this.xfLblBarCodeValue.AutoSize = true;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(12, 12);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Text = "条码";
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(60, 8);
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(220, 21);
            this.xfTxtBoxBarCodeValue.KeyDown += new KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            this.xfBtnSelect.Location = new System.Drawing.Point(290, 7);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.Click += new EventHandler(this.xfBtnSelect_Click);
            this.pnlSelect.Controls.Add(this.xfLblBarCodeValue);
            this.pnlSelect.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.pnlSelect.Controls.Add(this.xfBtnSelect);
            this.pnlSelect.Dock = DockStyle.Top;
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(800, 38);
            this.xfTabReport.Dock = DockStyle.Fill;
            this.xfTabReport.Name = "xfTabReport";
            // 结果: 与 proc_TracBackRecallSupplier / proc_TracBackRecallClient / proc_TracBackRecallReport 的结果集同序
            this.dsSupplier = NewDataSet("dsSupplier", "dtGoods", "CG_PurchaseOrder", "CG_PurchaseOrderDtl", "CK_StorageInBill",
                "CK_StorageInBillDtl", "Base_Supplier", "Base_SupplierDtl", "dtGoodsStock", "dtMatirialStock");
            this.dsClient = NewDataSet("dsClient", "dtGoods", "XS_SalesOrder", "XS_SalesOrderDtl", "CK_StorageOutBill", "CK_StorageOutBillDtl");
            this.dsRecall = NewDataSet("dsRecall", "TraceManagement", "Recall_Result");
            AddPage("商品", dsSupplier.Tables["dtGoods"]);
            AddPage("供应商", dsSupplier.Tables["Base_Supplier"]);
            AddPage("采购订单", dsSupplier.Tables["CG_PurchaseOrder"]);
            AddPage("入库单", dsSupplier.Tables["CK_StorageInBill"]);
            AddPage("库存", dsSupplier.Tables["dtGoodsStock"]);
            AddPage("销售订单", dsClient.Tables["XS_SalesOrder"]);
            AddPage("出库单", dsClient.Tables["CK_StorageOutBill"]);
            AddPage("出库明细", dsClient.Tables["CK_StorageOutBillDtl"]);
            AddPage("追溯记录", dsRecall.Tables["TraceManagement"]);
            AddPage("召回结果", dsRecall.Tables["Recall_Result"]);
            // TracBackRecallFrm
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.xfTabReport);
            this.Controls.Add(this.pnlSelect);
            this.Name = "TracBackRecallFrm";
            this.Text = "追溯召回报表";
            this.pnlSelect.ResumeLayout(false);
            this.pnlSelect.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Creates named tables with no columns. A lookup such as Tables["dtGoods"] in AddPage
        /// depends on these names existing before any query has run.
        /// </summary>
        private static DataSet NewDataSet(string name, params string[] tableNames)
        {
            DataSet ds = new DataSet(name);
            foreach (string tableName in tableNames)
                ds.Tables.Add(tableName);
            return ds;
        }

        /// <summary>
        /// Each page holds only this grid, and page.Tag holds the bound table. SelectBarCode relies
        /// on both of these when it rebinds the grids.
        /// </summary>
        private void AddPage(string caption, DataTable dt)
        {
            XFDataGridView xfdgv = new XFDataGridView();
            xfdgv.Name = "xfdgv" + dt.TableName;
            xfdgv.Dock = DockStyle.Fill;
            xfdgv.ReadOnly = true;
            xfdgv.AllowUserToAddRows = false;
            xfdgv.AllowUserToDeleteRows = false;
            xfdgv.DataSource = dt;
            TabPage page = new TabPage(caption);
            page.Name = "tp" + dt.TableName;
            page.Tag = dt;
            page.Controls.Add(xfdgv);
            this.xfTabReport.TabPages.Add(page);
        }

        public override void Init()
        {
            base.Init();
            // Puts the cursor in the barcode box, so a user can scan or type and press Enter
            // straight away.
            this.xfTxtBoxBarCodeValue.Focus();
        }

        /// <summary>按条码查询来源、去向、追溯和召回</summary>
        private void SelectBarCode()
        {
            // Surrounding whitespace is removed first, so an input of only blanks counts as empty
            // and no query runs.
            string barCodeValue = xfTxtBoxBarCodeValue.Text.Trim();
            if (barCodeValue.Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请输入要查询的条码");
                return;
            }
            // The finally block restores the default cursor even if a query throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                // Clear removes the rows but keeps the tables, so rows from the previous barcode
                // never mix with the new results.
                dsSupplier.Clear();
                dsClient.Clear();
                dsRecall.Clear();
                TraceManagementManager.TracBackRecallSupplier(barCodeValue, dsSupplier);
                TraceManagementManager.TracBackRecallClient(barCodeValue, dsClient);
                DALFactory.GetDataAccess().LoadDataTableByProc("proc_TracBackRecallReport", dsRecall,
                    new string[] { "TraceManagement", "Recall_Result" }, barCodeValue);
                // 商品: 来源和去向查到的商品合在一起
                DataTable dtGoods = dsSupplier.Tables["dtGoods"];
                // Adds a destination-side goods row only when its GoodsID is not already present.
                // Single quotes are doubled for the Select filter, so A'1 becomes GoodsID='A''1'.
                foreach (DataRow dr in dsClient.Tables["dtGoods"].Rows)
                    if (dtGoods.Select(string.Format("GoodsID='{0}'", QConvert.ToString(dr["GoodsID"]).Replace("'", "''"))).Length == 0)
                        dtGoods.ImportRow(dr);
                // 表的列由查询填入, 表格重新绑定才生成列(Mono 不随表结构变化生成)
                foreach (TabPage page in xfTabReport.TabPages)
                {
                    // Controls[0] is the grid that AddPage put on the page.
                    DataGridView xfdgv = (DataGridView)page.Controls[0];
                    // Setting the source to null first forces the grid to rebind and build columns
                    // for the columns the query has just added.
                    xfdgv.DataSource = null;
                    xfdgv.DataSource = page.Tag;
                    SetColumnCaption(xfdgv, ((DataTable)page.Tag).TableName);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>列标题; 内部号(In...ID, SysNo)不显示</summary>
        private static void SetColumnCaption(DataGridView xfdgv, string tableName)
        {
            // A table-qualified key is checked first. For example, GoodsName in dtGoodsStock gets
            // 货品, while in dtGoods it gets 货品名称. Columns with no caption entry that are SysNo, or
            // that start with In and end with ID (such as InGoodsID), are hidden; any other column
            // keeps its default header.
            foreach (DataGridViewColumn column in xfdgv.Columns)
            {
                string caption;
                if (ColumnCaptions.TryGetValue(tableName + "." + column.DataPropertyName, out caption) || ColumnCaptions.TryGetValue(column.DataPropertyName, out caption))
                    column.HeaderText = caption;
                else if (column.DataPropertyName == "SysNo" || (column.DataPropertyName.StartsWith("In") && column.DataPropertyName.EndsWith("ID")))
                    column.Visible = false;
            }
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            SelectBarCode();
        }

        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the barcode box runs the same query as the 查询 button.
            if (e.KeyCode == Keys.Enter)
                SelectBarCode();
        }
    }
}
