/*
 * Lists purchase bills with unpaid amounts for the current user's scope, adds a grand-total row,
 * and lets the user export the grid or open a bill. Init fetches the table, stores it in
 * _dtNoPaymentMoney, and calls GateringMoney. GateringMoney totals the money columns, binds the
 * table to the grid, and sets the column headers and formats. The double-click handler reads the
 * hidden InStorageInBillID column of the clicked row to open that bill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_NoPaymentView : BaseForm
    {
        public CW_NoPaymentView()
        {
            InitializeComponent();
        }

        private DataTable _dtNoPaymentMoney;
        /// <summary>
        /// 应付账款
        /// </summary>
        public DataTable DtNoPaymentMoney
        {
            get { return _dtNoPaymentMoney; }
            set { _dtNoPaymentMoney = value; }
        }
        public override void Init()
        {
            TabText = Text;
            base.Init();
            Base_UserManager bllUser = new Base_UserManager();
            //获取当前用户有权限的查看销售员
            string UserWhere = UserInfo.IsAdminRight ? "" : string.Format("   CK_StorageInBill.SaleUser in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);

            CW_PaymentManager bllIncome = new CW_PaymentManager();
            // Admins pass an empty filter. Other users pass a clause that limits SaleUser to the
            // IDs returned by GetCompayDeptLowLevelAllUser for their own InUserID.
            DataTable dt = bllIncome.GetCG_NoPayment(UserWhere);
            _dtNoPaymentMoney = dt;
            this.Parent = this.Owner;
            this.StartPosition = FormStartPosition.Manual;
            GateringMoney();
      
            this.xfdgvCW_NoPayment.ContextMenuStrip = null;
        }

        //汇总资金
        private void GateringMoney()
        {
            // An empty table still gets a total row, with every amount at 0.
            if (_dtNoPaymentMoney == null) return;
            //汇总显示
            DataRow dw = _dtNoPaymentMoney.NewRow();
            decimal totalmainmoney = 0;
            decimal getpaymentmoney = 0;
            decimal lastmoney = 0;
            // Each row's three money cells go through QConvert.ToDecimal before summing. For
            // example, LastMoney values of 100 and 250.5 give a total of 350.5.
            foreach (DataRow DRow in _dtNoPaymentMoney.Rows)
            {
                totalmainmoney += QConvert.ToDecimal(DRow["TotalMainMoney"]);
                getpaymentmoney += QConvert.ToDecimal(DRow["GetPaymentMoney"]);
                lastmoney += QConvert.ToDecimal(DRow["LastMoney"]);
            }
            dw["SupplierName"] = "总计：";
            dw["TotalMainMoney"] = totalmainmoney;
            dw["GetPaymentMoney"] = getpaymentmoney;
            dw["LastMoney"] = lastmoney;
            // The total row sets only the supplier name and the three sums. InStorageInBillID is
            // left unset.
            _dtNoPaymentMoney.Rows.Add(dw);

            // The table is bound after the total row is added, so the total shows as the last grid
            // row.
            xfdgvCW_NoPayment.DataSource = _dtNoPaymentMoney;

            xfdgvCW_NoPayment.Columns["SupplierName"].HeaderText = "供应商名称";
            xfdgvCW_NoPayment.Columns["SupplierID"].HeaderText = "供应商编号";
            // The column is hidden, but the double-click handler still reads its value.
            xfdgvCW_NoPayment.Columns["InStorageInBillID"].Visible = false;
            xfdgvCW_NoPayment.Columns["StorageInBillID"].HeaderText = "单号";
            xfdgvCW_NoPayment.Columns["StorageBillTime"].HeaderText = "开单日期";
            xfdgvCW_NoPayment.Columns["POClearTime"].HeaderText = "结算日期";
            xfdgvCW_NoPayment.Columns["TotalMainMoney"].HeaderText = "总金额";
            xfdgvCW_NoPayment.Columns["GetPaymentMoney"].HeaderText = "已付款";
            xfdgvCW_NoPayment.Columns["LastMoney"].HeaderText = "未付款";
            xfdgvCW_NoPayment.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            xfdgvCW_NoPayment.Columns["LastMoney"].HeaderCell.Style.ForeColor = System.Drawing.Color.Red;
            xfdgvCW_NoPayment.Columns["TotalMainMoney"].DefaultCellStyle.Format = "N";
            xfdgvCW_NoPayment.Columns["GetPaymentMoney"].DefaultCellStyle.Format = "N";
            xfdgvCW_NoPayment.Columns["LastMoney"].DefaultCellStyle.Format = "N";

            //不可排序
            foreach (DataGridViewColumn dc in xfdgvCW_NoPayment.Columns)
            {
                // Turning off sorting keeps the total row at the bottom, where a column sort would
                // otherwise move it.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void xfBtnExportInfo_Click(object sender, EventArgs e)
        {
            //导出Excel
            DialogResult drWhether = MsgBox.ShowMsgOKCancelQuestion("确定要导出数据吗？");
            if (drWhether == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // The export reads the grid, so it takes the displayed headers and the total row.
                ExportToExcel.DataGridViewExportToExcel(xfdgvCW_NoPayment, "货款提醒");
                this.Cursor = Cursors.Default;
            }

        }

        private void xfdgvCW_NoPayment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells report an index of -1, so the handler returns without doing
            // anything.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //入库单ID
                int intInStorageInBillID = QConvert.ToInt32(xfdgvCW_NoPayment.Rows[e.RowIndex].Cells["InStorageInBillID"].Value);
                // A bill is opened only for an ID above zero.
                if (intInStorageInBillID > 0)
                {
                    // The edit form is looked up by its function name, switched to OPEN mode, and
                    // then loaded with the bill ID.
                    BaseForm frm = Function.GetInstance.OpenFunctionEditBase("CK_StorageInBillView", intInStorageInBillID);
                    EditBaseForm IncomeView = frm as EditBaseForm;
                    IncomeView.OperationType = "OPEN";
                    IncomeView.OpenCurrentBill(intInStorageInBillID);
                    // The bill docks into this form's DockPanel when one is set, and otherwise
                    // opens as a separate window.
                    if (DockPanel != null) IncomeView.Show(DockPanel);
                    else IncomeView.Show();
                }
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                // If opening the bill fails, the cursor is restored and the exception message is
                // shown.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
