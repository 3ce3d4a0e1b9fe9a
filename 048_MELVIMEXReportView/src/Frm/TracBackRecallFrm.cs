using System;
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
        private DataSet dsSupplier;
        private DataSet dsClient;
        private DataSet dsRecall;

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

        private static DataSet NewDataSet(string name, params string[] tableNames)
        {
            DataSet ds = new DataSet(name);
            foreach (string tableName in tableNames)
                ds.Tables.Add(tableName);
            return ds;
        }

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
            this.xfTxtBoxBarCodeValue.Focus();
        }

        /// <summary>按条码查询来源、去向、追溯和召回</summary>
        private void SelectBarCode()
        {
            string barCodeValue = xfTxtBoxBarCodeValue.Text.Trim();
            if (barCodeValue.Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请输入要查询的条码");
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                dsSupplier.Clear();
                dsClient.Clear();
                dsRecall.Clear();
                TraceManagementManager.TracBackRecallSupplier(barCodeValue, dsSupplier);
                TraceManagementManager.TracBackRecallClient(barCodeValue, dsClient);
                DALFactory.GetDataAccess().LoadDataTableByProc("proc_TracBackRecallReport", dsRecall,
                    new string[] { "TraceManagement", "Recall_Result" }, barCodeValue);
                // 商品: 来源和去向查到的商品合在一起
                DataTable dtGoods = dsSupplier.Tables["dtGoods"];
                foreach (DataRow dr in dsClient.Tables["dtGoods"].Rows)
                    if (dtGoods.Select(string.Format("GoodsID='{0}'", QConvert.ToString(dr["GoodsID"]).Replace("'", "''"))).Length == 0)
                        dtGoods.ImportRow(dr);
                // 表的列由查询填入, 表格重新绑定才生成列(Mono 不随表结构变化生成)
                foreach (TabPage page in xfTabReport.TabPages)
                {
                    DataGridView xfdgv = (DataGridView)page.Controls[0];
                    xfdgv.DataSource = null;
                    xfdgv.DataSource = page.Tag;
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            SelectBarCode();
        }

        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SelectBarCode();
        }
    }
}
