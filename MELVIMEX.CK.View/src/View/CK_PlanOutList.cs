/*
 * Loads planned sales outbound rows into a read-only grid, filtered by the criteria in the top
 * panel, and lets the user export or clear them. Init and the query button both call GetData,
 * which builds a string of SQL conditions from the panel controls, replaces dtPlanOut with the
 * manager's result and rebinds the grid. SetColumnCaption runs after each load to set Chinese
 * headers and number formatting. Export reads dtPlanOut only to refuse an empty result, then
 * exports the grid itself.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.XS.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_PlanOutList : BaseForm
    {
        /// <summary>
        /// Supplies the rows; GetData hands it the condition string built from the panel.
        /// </summary>
        XS_SalesBillManager _XS_SalesBillManager = new XS_SalesBillManager();
        /// <summary>
        /// Holds the most recent query result, which the grid shows; the export handler checks its
        /// row count.
        /// </summary>
        DataTable dtPlanOut = new DataTable();

        /// <summary>
        /// The grid is display only, and pressing Enter on the form runs the query through the
        /// select button.
        /// </summary>
        public CK_PlanOutList()
        {
            InitializeComponent();
            xfdgPlanOut.AllowUserToAddRows = false;
            xfdgPlanOut.ReadOnly = true;
            this.AcceptButton = xfBtnSelect;
        }

        public override void Init()
        {
            // This must come before GetData, because the date checkbox starts checked, so the
            // first load filters from today up to the end picker's value.
            xfDatTimPicStartDate.Value = DateTime.Now;
            GetData();
            SetColumnCaption();

            xfdgPlanOut.FormName = this.Name;
            xfdgPlanOut.ModelName = "xfdgPlanOut";

            // The company list is bound after the first GetData, so the combo has no items then
            // and the first load adds no company condition.
            Base_CompanyManager _base_companyManager = new Base_CompanyManager();
            xfCmbCompanyID.DataSource = _base_companyManager.dtAllCompany();
            xfCmbCompanyID.DisplayMember = "CompanyName";
            xfCmbCompanyID.ValueMember = "InCompanyID";  // 下拉框的保留值              
            // Preselects the user's own company; only admins may change it.
            xfCmbCompanyID.SelectedValue =UserInfo.InCompanyID;
            if (UserInfo.IsAdminRight)
            {
                xfCmbCompanyID.Enabled = true;
            }
            else
            {
                xfCmbCompanyID.Enabled = false;
            }
        }

        public void SetColumnCaption()
        {
            // Skips captioning when nothing is bound; otherwise each named column must exist in
            // the result, or the indexer lookup fails.
            if (xfdgPlanOut.Columns.Count > 0)
            {
              
                xfdgPlanOut.Columns["SalesBillID"].HeaderText = "销售开单号";
                xfdgPlanOut.Columns["GoodsID"].HeaderText = "货品编号";
                xfdgPlanOut.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgPlanOut.Columns["ShortName"].HeaderText = "货品简称";
                xfdgPlanOut.Columns["BarCode"].HeaderText = "商品条码";
                xfdgPlanOut.Columns["Spec"].HeaderText = "规格";
                xfdgPlanOut.Columns["Model"].HeaderText = "型号";
                xfdgPlanOut.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfdgPlanOut.Columns["Remark"].HeaderText = "备注";
                xfdgPlanOut.Columns["UnitName"].HeaderText = "单位";

                xfdgPlanOut.Columns["ClientName"].HeaderText = "客户名称";
                xfdgPlanOut.Columns["CompanyName"].HeaderText = "公司名称";
              
                //常用格式设置

                string sFormatNumber = string.Format("N{0}", SysParameter.FormatNumber);               
                xfdgPlanOut.Columns["待出货数量"].DefaultCellStyle.Format = sFormatNumber;

             
                ((ContextMenuStrip)xfdgPlanOut.conMenStrDataGrid).Items["tsmi_Delete"].Visible = false;

                xfdgPlanOut.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgPlanOut);

                
            }
        }

        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // 导出的意思是，将表中的数据导入到新创建的excel文件中去
            DialogResult dlr = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // The user confirms before the empty check, so declining never shows the no-data
            // message.
            if (dlr == DialogResult.Yes)
            {
                if (dtPlanOut.Rows.Count == 0)
                {
                    MsgBox.ShowMsgOK("没有你要导出的数据！");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
               
                ExportToExcel.DataGridViewExportToExcel(xfdgPlanOut, "出库计划");

                this.Cursor = Cursors.Default;
               
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfBtnReset_Click(object sender, EventArgs e)
        {
            // Only the panel's direct children are visited, and they are matched by full type
            // name. Labels, the checkbox, buttons and date pickers are left as they are.
            foreach (System.Windows.Forms.Control con in xfPanel1.Controls)
            {
                if (con.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFLable") ||
                    con.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFCheckBox") ||
                    con.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFButton") ||
                    con.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFDateTimePicker")
                    )
                {
                    continue;
                }
                // 树型下拉框
                else if (con.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree"))
                {
                    XFComboBoxTree xfCmbTree = (XFComboBoxTree)con;
                    xfCmbTree.Tag = "";
                    xfCmbTree.Text = "";
                    // Clearing Key as well as Text matters, because GetData reads the type filter
                    // value from Key.
                    xfCmbTree.Key = 0;
                    continue;
                }
                // 按钮放大镜 
                else if (con.GetType().FullName.ToString().Contains("MELVIMEX.UI.Win.Common.DataControls.XFTextButton"))
                {
                    XFTextButton xfTxtBtn = (XFTextButton)con;
                    xfTxtBtn.Tag = "";
                    xfTxtBtn.Text = "";
                    xfTxtBtn.Key = 0;
                    continue;
                }
                else
                {
                    // Non-admins keep their company, so their company filter survives a reset.
                    if (con == xfCmbCompanyID && !UserInfo.IsAdminRight)
                    {
                        continue;
                    }
                    con.Tag = "";
                    con.Text = "";
                    continue;
                }
            }
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            GetData();
            SetColumnCaption();
        }

        /// <summary>
        /// Each clause begins with " and ", and an empty string adds no filter.
        /// </summary>
        private void GetData()
        {
            string strWhere = "";
                     
            if (xfChbIsWithTime.Checked)  // 日期
            {
                // Both ends are written as yyyyMMdd with the invariant culture, so the digits do
                // not depend on the locale. Between makes both dates inclusive.
                strWhere += string.Format(" and dbo.FormatDate(SalesBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));               
            }

            if (xfTxtBoxGoodsID.Text.Trim().Length > 0)  // 货品编号
            {
                // Single quotes are doubled so that typed text stays inside the SQL literal.
                strWhere += string.Format(" and GoodsID='{0}'", xfTxtBoxGoodsID.Text.Replace("'", "''"));
            }
            if (xfTxtBoxGoodsName.Text.Trim().Length > 0)  // 货品名称
            {
                strWhere += string.Format(" and GoodsName='{0}'", xfTxtBoxGoodsName.Text.Replace("'", "''"));
            }
            // The presence test is on Text, but the value sent is Key.
            if (xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0) // 货品类型
            {
                strWhere += string.Format(" and InGoodsTypeID='{0}'", xfComBoxTreInGoodsTypeID.Key);
            }

            if (xfTxtBtnInClientID.Key != 0)
            {
                // Zero means no client was picked, so the condition is skipped.
                strWhere += string.Format(" and Base_Client.InClientID ='{0}' ",xfTxtBtnInClientID.Key);
            }

            if (xfCmbCompanyID.Text.Trim().Length > 0)
            {
                // The company is matched by its display name, not by InCompanyID.
                strWhere += string.Format(" and dbo.Base_Company.CompanyName = '{0}' ", xfCmbCompanyID.Text.Replace("'", "''"));
            }
            dtPlanOut = _XS_SalesBillManager.GetCK_PlanOut(strWhere);
            xfdgPlanOut.DataSource = dtPlanOut;
        }
    }
}
