/*
 * Lists outbound stock bills whose recorded quantity differs from the actual quantity, filtered by
 * bill number and review state. Init binds the grid through GetData, which builds a WHERE fragment
 * from the text box and the two check boxes, runs a stored procedure and then renames and formats
 * the returned columns. The Select button or Enter in the text box repeat the query.
 * Double-clicking a row opens that bill's editor by its hidden internal ID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 出库单据数量与实际数量不符
    /// </summary>
    public partial class CK_StorageOutBillNotEqualView : BaseForm
    {
        public CK_StorageOutBillNotEqualView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            base.TabText = this.Text;
            xfdgvStorageBillView.FormName = this.Name;
            // The grid is a read-only report, so its context-menu delete entry is hidden.
            this.xfdgvStorageBillView.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;
            xfdgvStorageBillView.ReadOnly = true;
            GetData();
        }
        private void SetColumnCaption()
        {
            // Columns exist only after a table is bound, and every name below must match a column
            // the procedure returns.
            if (xfdgvStorageBillView.Columns.Count > 0)
            {
                xfdgvStorageBillView.Columns["RatifyState"].Width = 70;
                xfdgvStorageBillView.Columns["RatifyState"].DisplayIndex = 0;
                xfdgvStorageBillView.Columns["StorageOutBillID"].HeaderText = "出库单号";
                xfdgvStorageBillView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfdgvStorageBillView.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfdgvStorageBillView.Columns["DeptName"].HeaderText = "部门";
                xfdgvStorageBillView.Columns["SaleUserName"].HeaderText = "业务员";
                xfdgvStorageBillView.Columns["RatifyState"].HeaderText = "状态";
                // The quantity columns take their decimal places from SysParameter.FormatNumber,
                // so a value of 2 gives "N2" and shows 1234.5 as 1,234.50.
                xfdgvStorageBillView.Columns["单据数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgvStorageBillView.Columns["实际数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgvStorageBillView.Columns["CompanyName"].HeaderText = "企业名称";
                xfdgvStorageBillView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfdgvStorageBillView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfdgvStorageBillView.Columns["Remark"].HeaderText = "备注";
                xfdgvStorageBillView.Columns["InStorageOutBillID"].Visible = false; 
            }
        }

        private void GetData()
        {
            // " 1=1 " lets each filter below be appended with a leading "and".
            string strWhere = " 1=1 ";
            if (xfTxtBoxStorageOutBillID.Text.Trim().Length != 0)
            {
                // Doubling single quotes keeps typed text inside the LIKE string literal, so "A'1"
                // is matched as the literal text A'1.
                strWhere += string.Format("  and CK_StorageOutBill.StorageOutBillID like '%{0}%'", this.xfTxtBoxStorageOutBillID.Text.Trim().Replace("'", "''"));
            }

            if (xfChkBoxRatify.Checked)
            {
                strWhere += string.Format("  and CK_StorageOutBill.RatifyState=3");
            }
            // The check box handlers stop both boxes from staying checked; with neither checked,
            // no state filter is added.
            if (xfChkBoxNotRatify.Checked)
            {
                strWhere += string.Format("  and  CK_StorageOutBill.RatifyState=1");
            }
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Arguments are passed in order: company ID, user ID, the WHERE fragment, then company
            // ID again.
            System.Data.DataTable dt = da.GetDataTableByProc("pro_CK_StorageOutBillQuantityNotEqualAll",
                UserInfo.InCompanyID, UserInfo.InUserID, strWhere, UserInfo.InCompanyID);
            this.xfdgvStorageBillView.DataSource = dt;
            SetColumnCaption();
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void xfTxtBoxStorageOutBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                GetData();
            }
        }

        private void xfdgvStorageBillView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // The hidden InStorageOutBillID column supplies the key the bill editor is opened
            // with.
            int id = QConvert.ToInt32(this.xfdgvStorageBillView.Rows[e.RowIndex].Cells["InStorageOutBillID"].Value);
            this.Cursor = Cursors.WaitCursor;
            BaseForm frm = Function.GetInstance.OpenFunctionEditBase("CK_StorageOutBillView", id);
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        private void xfChkBoxNotRatify_CheckedChanged(object sender, EventArgs e)
        {
            if (xfChkBoxNotRatify.Checked)
            {
                xfChkBoxRatify.Checked = false;
                // Unchecking the other box fires its handler, which clears this box while it is
                // still checked; setting it back to true restores the user's choice.
                xfChkBoxNotRatify.Checked = true;
            }
        }

        private void xfChkBoxRatify_CheckedChanged(object sender, EventArgs e)
        {
            // Any change to this box clears the other box, so checking it leaves it as the only
            // state filter.
            if (xfChkBoxNotRatify.Checked)
            {
                xfChkBoxNotRatify.Checked = false;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }              
    }
}
