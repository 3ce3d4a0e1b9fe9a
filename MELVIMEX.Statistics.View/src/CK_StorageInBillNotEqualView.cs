/*
 * Lists inbound bills whose bill quantity differs from the actual quantity, with filters for bill
 * number and approval state. Init, the Enter key in the bill-number box and the search button all
 * call GetData. GetData builds a WHERE fragment, passes it with the current user's IDs to a stored
 * procedure, binds the returned table to the grid and then sets up its columns. The two check
 * boxes hold at most one state filter at a time. Double-clicking a row opens that bill by its
 * hidden internal id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageInBillNotEqualView : BaseForm
    {
        public CK_StorageInBillNotEqualView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();

            base.TabText = this.Text;
            // The grid is made read-only and its delete menu item hidden. The first load happens
            // here, so the "not submitted" box, checked by default, filters the opening list.
            this.xfdgvStorageBillView.FormName = this.Name;
            this.xfdgvStorageBillView.ReadOnly = true;
            this.xfdgvStorageBillView.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;
            GetData();
        }

        private void SetColumnCaption()
        {
            // Columns exist only after a DataSource is bound. The column names are the procedure's
            // result columns, so a renamed result column would throw here.
            if (this.xfdgvStorageBillView.Columns.Count > 0)
            {
                this.xfdgvStorageBillView.Columns["RatifyState"].Width = 70;
                this.xfdgvStorageBillView.Columns["RatifyState"].DisplayIndex = 0;

                this.xfdgvStorageBillView.Columns["StorageInBillID"].HeaderText = "入库单号";
                this.xfdgvStorageBillView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfdgvStorageBillView.Columns["StorageBillTime"].HeaderText = "开单日期";
                this.xfdgvStorageBillView.Columns["DeptName"].HeaderText = "部门";
                this.xfdgvStorageBillView.Columns["SaleUserName"].HeaderText = "业务员";
                this.xfdgvStorageBillView.Columns["RatifyState"].HeaderText = "状态";
                // The N format uses SysParameter.FormatNumber decimals, e.g. 2 gives "N2", which
                // shows 1234.5 as 1,234.50.
                this.xfdgvStorageBillView.Columns["单据数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);//单据数量
                this.xfdgvStorageBillView.Columns["实际数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);//实际数量
                this.xfdgvStorageBillView.Columns["CompanyName"].HeaderText = "企业名称";
                this.xfdgvStorageBillView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfdgvStorageBillView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfdgvStorageBillView.Columns["Remark"].HeaderText = "备注";
                // Hidden but still read by the double-click handler.
                this.xfdgvStorageBillView.Columns["InStorageInBillID"].Visible = false;
            }
        }

        private void GetData()
        {
            // " 1=1 " lets every filter be appended with " and " whether or not an earlier one was
            // added.
            string Swhere = " 1=1 ";

            if (this.xfTxtBoxStorageInBillID.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal.
                Swhere += string.Format(" and  CK_StorageInBill.StorageInBillID like '%{0}%'", this.xfTxtBoxStorageInBillID.Text.Trim().Replace("'", "''"));
            }

            // With both boxes unchecked, no RatifyState filter is added. The box handlers keep
            // both from being checked, which would ask for RatifyState=3 and 1 at once.
            if (this.xfChkBoxRatify.Checked)
            {
                Swhere += " and  CK_StorageInBill.RatifyState=3";
            }

            if (this.xfChkBoxNotRatify.Checked)
            {
                Swhere += " and  CK_StorageInBill.RatifyState=1";
            }

            IDataAccess dao = DALFactory.GetDataAccess();
            DataTable dt = dao.GetDataTableByProc("pro_CK_StorageInBillQuantityNotEqualAll"

                                        , new object[]{
                                    UserInfo.InCompanyID //CompanyID
                                    ,UserInfo.InUserID//SaleUserID
                                    , Swhere  //Swhere
                                    ,UserInfo.InCompanyID//DataCompanyID
                       });

            this.xfdgvStorageBillView.DataSource = dt;
            SetColumnCaption();
        }

        private void xfTxtBoxStorageInBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null)
                return;

            if (e.KeyCode == Keys.Return)
            {
                this.GetData();
            }
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void xfdgvStorageBillView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null)
                return;

            // A RowIndex or ColumnIndex of -1 means a header cell was clicked.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            int id = QConvert.ToInt32(xfdgvStorageBillView.Rows[e.RowIndex].Cells["InStorageInBillID"].Value);
            this.Cursor = Cursors.WaitCursor;
            BaseForm view = Function.GetInstance.OpenFunctionEditBase("CK_StorageInBillView", id);
            view.Show();
            this.Cursor = Cursors.Default;
        }

        private void xfChkBoxNotRatify_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xfChkBoxNotRatify.Checked)
            {
                this.xfChkBoxRatify.Checked = false;
                // Unchecking Ratify fires its handler, which sees NotRatify checked and clears it.
                // This line sets it back, so the net result is only NotRatify checked.
                this.xfChkBoxNotRatify.Checked = true;
            }
        }

        private void xfChkBoxRatify_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on any change to Ratify, so it also clears NotRatify when Ratify is unchecked
            // from the other handler.
            if (this.xfChkBoxNotRatify.Checked)
            {
                this.xfChkBoxNotRatify.Checked = false;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
