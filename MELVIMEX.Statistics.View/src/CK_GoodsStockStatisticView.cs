/*
 * Runs the goods stock statistics query for this form and shows the result in a read-only grid.
 * Init must run first: it binds and locks the company combo by user rights, may preset the
 * warehouse, then runs the first query and adds two context-menu items. SelectData turns the
 * filter controls into a where-clause string and passes it to
 * CK_GoodsStockManager.GetGoodsStockFilter. It then appends a totals row, binds the result through
 * the shared dtResult field, and applies number formats and rights-based column visibility.
 * Double-click and the menu items read the hidden InGoodsID and InWareHouseID cells of the current
 * row to open detail views, and Clear resets the filter controls without querying again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using System.Data;
using MELVIMEX.CK.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using System.Drawing;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// Memo: CK_GoodsStockStatistic(货品库存统计查询视图)
    /// </summary>
    public partial class CK_GoodsStockStatisticView : BaseForm
    {
        /// <summary>
        /// Supplies the user's default warehouse in Init and expands a chosen warehouse into itself
        /// plus its sub-warehouses in SelectData.
        /// </summary>
        Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();
        /// <summary>
        /// Runs the filtered stock query; the same instance is reused by every SelectData call.
        /// </summary>
        CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();
        /// <summary>
        /// Expands a chosen goods type into the ID list of itself and all its sub-types for the IN
        /// condition in SelectData.
        /// </summary>
        Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();

        public CK_GoodsStockStatisticView()
        {
            InitializeComponent();

            // Double-click is wired here in code rather than in the designer file, so it is active
            // before Init runs.
            xfdgvGoodsStockStatistics.CellDoubleClick += new DataGridViewCellEventHandler(xfdgvGoodsStockStatistics_CellDoubleClick);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The dock tab caption copies the form title set in the designer.
            TabText = this.Text;

            this.FunctionID = "CK_StorageInBillList";

            base.Init();

            #region 绑定公司
            Base_CompanyManager companyManager = new Base_CompanyManager();
            // The combo's value is InCompanyID, preset to the user's own company, so the first
            // query is limited to that company; SelectData adds the company condition only when
            // this value is nonzero.
            this.xfCmbCompanyID.DataSource = companyManager.dtAllCompany();
            this.xfCmbCompanyID.DisplayMember = "CompanyName";
            this.xfCmbCompanyID.ValueMember = "InCompanyID";
            xfCmbCompanyID.SelectedValue = UserInfo.InCompanyID;
            Sys_RightGroupManager RigMg = new Sys_RightGroupManager();
            // Rights rows for this view; only the row whose ColumnName is "所有公司" matters here.
            DataTable dtCompany = RigMg.IsCanSee(UserInfo.InUserID, "CK_GoodsStockStatisticView");
            // Administrators can always change the company. Other users have the combo locked to
            // their own company unless their rights hold a visible "所有公司" entry.
            if (UserInfo.IsAdminRight)//管理员
            {
                this.xfCmbCompanyID.Enabled = true;
            }
            else
            {
                // A user with no rights rows for this view, or no visible "所有公司" row, is locked to
                // the preset company.
                if (dtCompany.Rows.Count > 0)
                {
                    DataRow[] dr = dtCompany.Select(" ColumnName='所有公司' and isCanSee=1 ");
                    if (dr.Length > 0)
                    {
                        // The Select already requires isCanSee=1, so this converts that 1 to true
                        // and enables the combo.
                        this.xfCmbCompanyID.Enabled = QConvert.ToBoolean(dr[0]["isCanSee"]);
                    }
                    else
                    {
                        this.xfCmbCompanyID.Enabled = false;
                    }
                }
                else
                {
                    this.xfCmbCompanyID.Enabled = false;
                }
            }

            #endregion
            if (SysParameter.IsControlUserWareHouse)
            {
                // With warehouse control on, the first query and any later one are limited to this
                // warehouse and its sub-warehouses until the user picks another or clears it.
                xfTxtBtnInWareHouseID.Key = _Base_WareHouseManager.GetInWareHouseID(UserInfo.InUserID);
            }

            // This first query runs before the stock-amount combo is set to index 0 below;
            // SelectData adds a stock condition only for index 1 or 2, so this query is not
            // filtered by stock.
            SelectData();
            LoadCustomDefColumnSetData();
            // The grid is read-only statistics, so its shared Delete menu item is hidden.
            xfdgvGoodsStockStatistics.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;
            xfCmbBoxStockAmount.SelectedIndex = 0;

            //添加右键菜单
            ToolStripMenuItem menu = new ToolStripMenuItem();
            // Both added items act on the grid's current row through the click handlers below.
            menu.Name = "ts_SelectBarCode";
            menu.Text = "查看库存条码";
            menu.Tag = "";
            menu.Click += new EventHandler(tsSelectBarCode_Click);
            xfdgvGoodsStockStatistics.conMenStrDataGrid.Items.Add(menu);

            ToolStripMenuItem tsmi = new ToolStripMenuItem();
            tsmi.Name = "ts_SelectPurchaseBatch";
            tsmi.Text = "查看批次明细";
            tsmi.Tag = "";
            tsmi.Click += new EventHandler(tsSelectPurchaseBatch_Click);
            xfdgvGoodsStockStatistics.conMenStrDataGrid.Items.Add(tsmi);
        }

        void xfdgvGoodsStockStatistics_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses CurrentRow rather than e.RowIndex, so the row acted on is the selected one; a
            // click with no current row or cell does nothing.
            if (xfdgvGoodsStockStatistics.CurrentRow == null || xfdgvGoodsStockStatistics.CurrentCell == null) return;

            int InGoodsID = QConvert.ToInt32(xfdgvGoodsStockStatistics.CurrentRow.Cells["InGoodsID"].Value);
            int InWareHouseID = QConvert.ToInt32(xfdgvGoodsStockStatistics.CurrentRow.Cells["InWareHouseID"].Value);

            CK_GoodsStockManager GSMg = new CK_GoodsStockManager();

            // The detail view opens only when the goods has more than one record in that
            // warehouse; with zero or one record the double-click does nothing.
            DataTable dtGSUnitQuantity = GSMg.GetGoodsStockUnitQuantity(InGoodsID, InWareHouseID);//获取货品批次记录
            if (dtGSUnitQuantity.Rows.Count > 1)
            {
                CK_GoodsStockUnitQuantityView CKGSUqView = new CK_GoodsStockUnitQuantityView();
                CKGSUqView.InGoodsID = InGoodsID;
                CKGSUqView.InWareHouseID = InWareHouseID;
                CKGSUqView.Init();
                // Shown as a plain window, unlike the two menu views below, which open inside the
                // DockPanel.
                CKGSUqView.Show();
            }
        }

        /// <summary>
        /// 查看货品进货批次
        /// </summary>
        void tsSelectPurchaseBatch_Click(object sender, EventArgs e)
        {
            // Same current-row guard and hidden ID columns as the double-click handler; the batch
            // view always opens here, whatever the record count.
            if (xfdgvGoodsStockStatistics.CurrentRow == null || xfdgvGoodsStockStatistics.CurrentCell == null) return;

            int InGoodsID = QConvert.ToInt32(xfdgvGoodsStockStatistics.CurrentRow.Cells["InGoodsID"].Value);
            int InWareHouseID = QConvert.ToInt32(xfdgvGoodsStockStatistics.CurrentRow.Cells["InWareHouseID"].Value);

            MELVIMEX.Statistics.View.CK.CK_GoodsStockBatchStatisticsView view = new MELVIMEX.Statistics.View.CK.CK_GoodsStockBatchStatisticsView
            {
                InGoodsID = InGoodsID,
                InWareHouseID = InWareHouseID,
            };

            view.Init();
            view.Show(this.DockPanel);
        }

        /// <summary>
        /// 查看库存条码
        /// </summary>
        void tsSelectBarCode_Click(object sender, EventArgs e)
        {
            if (xfdgvGoodsStockStatistics.CurrentRow == null || xfdgvGoodsStockStatistics.CurrentCell == null) return;

            int InGoodsID = QConvert.ToInt32(xfdgvGoodsStockStatistics.CurrentRow.Cells["InGoodsID"].Value);
            int InWareHouseID = QConvert.ToInt32(xfdgvGoodsStockStatistics.CurrentRow.Cells["InWareHouseID"].Value);

            // The form comes from a static member rather than a new instance; its IDs must be set
            // before Init, which is called before Show.
            frmGoodsWareHouseBarCode frm = frmGoodsWareHouseBarCode.FrmGoodsWareHouseBarCodeBuild;
            frm.InGoodsID = InGoodsID;
            frm.InWareHouseID = InWareHouseID;
            frm.Init();
            frm.Show(this.DockPanel);
        }

        /// <summary>
        /// 按设置加载自定义项目
        /// </summary>
        private void LoadCustomDefColumnSetData()
        {
            // Renames the user-defined filter labels with the configured descriptions. Rows whose
            // ColumnName matches no case are ignored, and a label with no row keeps its designer
            // text such as "信息自定义1".
            Base_CustomDefColumnSetManager bcdcsMg = new Base_CustomDefColumnSetManager();
            DataTable dt = bcdcsMg.LoadGoodsCustomDefColumnSetData();
            // Select() with no filter expression returns every row of the table.
            DataRow[] drs = dt.Select();
            if (drs != null && drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    switch (dr["ColumnName"].ToString())
                    {
                        case "UserDef1": xfLblUserDef1.Text = dr["Description"].ToString(); break;
                        case "UserDef2": xfLblUserDef2.Text = dr["Description"].ToString(); break;
                        case "UserDef3": xfLblUserDef3.Text = dr["Description"].ToString(); break;
                        case "UserDef4": xfLblUserDef4.Text = dr["Description"].ToString(); break;
                        case "UserDef5": xfLblUserDef5.Text = dr["Description"].ToString(); break;
                        case "UserDef6": xfLblUserDef6.Text = dr["Description"].ToString(); break;
                        case "UserDef7": xfLblUserDef7.Text = dr["Description"].ToString(); break;
                        case "UserDef8": xfLblUserDef8.Text = dr["Description"].ToString(); break;
                        case "UserDef9": xfLblUserDef9.Text = dr["Description"].ToString(); break;
                        case "UserDef10": xfLblUserDef10.Text = dr["Description"].ToString(); break;
                        case "UserDef11": xfLblUserDef11.Text = dr["Description"].ToString(); break;
                        case "UserDef12": xfLblUserDef12.Text = dr["Description"].ToString(); break;

                        case "GoodsCustomAName"://自定义A
                            xfLblInGoodsCustomAID.Text = dr["Description"].ToString();
                            break;
                        case "GoodsCustomBName":
                            xfLblInGoodsCustomBID.Text = dr["Description"].ToString();
                            break;
                    }
                }
            }
        }

        private void xfdgvGoodsStock_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have RowIndex -1 and are skipped, since the row lookup below needs a
            // data row.
            if (e == null || e.RowIndex < 0) return;
            // Colours the whole row, not just the cell, when its stock quantity is zero. The
            // totals row is coloured as well when its summed quantity is zero, for example when
            // every listed row holds 0.
            if (QConvert.ToDecimal(xfdgvGoodsStockStatistics.Rows[e.RowIndex].Cells["库存量"].Value) == 0)
            {
                xfdgvGoodsStockStatistics.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.DarkOrange;
            }
        }

        private void xfChkBoxAdvanceFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the user-defined filter panel; its values still apply to the query
            // when hidden.
            if (xfChkBoxAdvanceFilter.Checked)
            {
                xfPanelAdvanceFilter.Visible = true;
            }
            else
            {
                xfPanelAdvanceFilter.Visible = false;
            }
        }
        private void xfTxtBtnInGoodsCustomBID_ButtonClick(object sender, EventArgs e)
        {
            // Single-select picker, shown modeless; the chosen ID arrives later through
            // SelectedDataComplete.
            Base_GoodsCustomBCopyDialog _Base_GoodsCustomBCopyDialog = new Base_GoodsCustomBCopyDialog();
            _Base_GoodsCustomBCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCustomBCopyDialog.Init();
            _Base_GoodsCustomBCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCustomBCopyDialog_SelectedDataComplete);
            _Base_GoodsCustomBCopyDialog.Show();

        }

        void _Base_GoodsCustomBCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first selected row is used; an empty or null selection leaves the
                // current Key unchanged.
                xfTxtBtnInGoodsCustomBID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsCustomBID"]);
            }
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            // Re-runs the whole query with the current filter values; the designer also makes this
            // button the form's AcceptButton.
            SelectData();
        }

       
        /// <summary>
        /// 查询数据列表
        /// </summary>
        private void SelectData()
        {
            // "1=1" lets every later condition start with " and " whatever filters are set. Typed
            // values have single quotes doubled before they are embedded, e.g. goods ID A'B
            // becomes " and  GoodsID like '%A''B%'".
            string strWhere = string.Format(" where 1=1 ");

            // Index 1 is "库存为0" and index 2 is "库存不为0"; index 0 ("--所有数据--") or an unset -1 adds
            // no stock condition.
            if (xfCmbBoxStockAmount.SelectedIndex == 1)//等于0
            {
                strWhere += string.Format(" and  StockAmount=0" );
            }
            else if (xfCmbBoxStockAmount.SelectedIndex == 2)//不等于0
            { 
                strWhere += string.Format(" and  StockAmount<>0");
            }
            if (xfTxtBoxGoodsID.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  GoodsID like '%{0}%'", xfTxtBoxGoodsID.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxGoodsName.Text.Trim().Length != 0)
            {
                // Goods name and short name must match exactly, while goods ID, barcode, spec,
                // model and the user-defined fields match any substring through LIKE.
                strWhere += string.Format(" and  GoodsName = '{0}'", xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxBarCode.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  BarCode like '%{0}%'", xfTxtBoxBarCode.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxSpec.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  Spec like '%{0}%'", xfTxtBoxSpec.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxModel.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  Model like  '%{0}%'", xfTxtBoxModel.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxShortName.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  ShortName = '{0}'", xfTxtBoxShortName.Text.Trim().Replace("'", "''"));
            }

            //货品类型
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {
                StringBuilder sb = new StringBuilder();                //根据分类ID获得所有子分类
                string InGoodsTypeIDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                // The returned list ends with one extra character that is dropped so the IN list
                // is well formed, for example "3,8," becomes "3,8"; Key 0 means no type chosen and
                // skips this block.
                InGoodsTypeIDs = InGoodsTypeIDs.Remove(InGoodsTypeIDs.Length - 1, 1);

                strWhere += string.Format(" and InGoodsTypeID in ( {0})  ", InGoodsTypeIDs);
            }

            //仓库
            if (xfTxtBtnInWareHouseID.Key != 0)
            {
                //根据仓库ID获得所有子仓库
                StringBuilder sb = new StringBuilder();
                string InWareHouseIDs = _Base_WareHouseManager.GetAllInWareHouseID(sb, xfTxtBtnInWareHouseID.Key).ToString();
                InWareHouseIDs = InWareHouseIDs.Remove(InWareHouseIDs.Length - 1, 1);

                // This condition qualifies the column with CK_GoodsStock, unlike the goods
                // conditions above, and uses the expanded sub-warehouse list.
                strWhere += string.Format(" and CK_GoodsStock.InWareHouseID in ({0} ) ", InWareHouseIDs);
            }
            if (xfTxtBoxUserDef1.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef1 like '%{0}%'", xfTxtBoxUserDef1.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxUserDef2.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef2 like '%{0}%'", xfTxtBoxUserDef2.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxUserDef3.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef3 like '%{0}%'", xfTxtBoxUserDef3.Text.Trim().Replace("'", "''"));
            }

            if (xfTxtBoxUserDef4.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef4 like '%{0}%'", xfTxtBoxUserDef4.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxUserDef5.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef5 like '%{0}%'", xfTxtBoxUserDef5.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxUserDef6.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef6 like '%{0}%'", xfTxtBoxUserDef6.Text.Trim().Replace("'", "''"));
            }

            if (xfTxtBoxUserDef7.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef7 like '%{0}%'", xfTxtBoxUserDef7.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxUserDef8.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef8 like '%{0}%'", xfTxtBoxUserDef8.Text.Trim().Replace("'", "''"));
            }
            // Fields 9 to 12 use the xfMasTxtBox controls but build the same LIKE condition as
            // fields 1 to 8.
            if (xfMasTxtBoxUserDef9.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef9 like '%{0}%'", xfMasTxtBoxUserDef9.Text.Trim().Replace("'", "''"));
            }

            if (xfMasTxtBoxUserDef10.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef10 like '%{0}%'", xfMasTxtBoxUserDef10.Text.Trim().Replace("'", "''"));
            }
            if (xfMasTxtBoxUserDef11.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef11 like '%{0}%'", xfMasTxtBoxUserDef11.Text.Trim().Replace("'", "''"));
            }
            if (xfMasTxtBoxUserDef12.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  UserDef12 like '%{0}%'", xfMasTxtBoxUserDef12.Text.Trim().Replace("'", "''"));
            }

            // Whether the condition is added depends on the control's text, but the value compared
            // is its numeric Key, inserted unquoted.
            if (xfComBoxTreInGoodsCustomAID.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  InGoodsCustomAID ={0}", xfComBoxTreInGoodsCustomAID.Key);
            }
            if (xfTxtBtnInGoodsCustomBID.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  InGoodsCustomBID ={0}", xfTxtBtnInGoodsCustomBID.Key);
            }
            // The company ID is inserted unquoted; a value of 0 or no selection adds no company
            // condition.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strWhere += string.Format(" and  CK_GoodsStock.InCompanyID ={0}", xfCmbCompanyID.SelectedValue);
            }

            // dtResult is the same table the grid is bound to below, so the totals row added next
            // appears as the grid's last row.
            dtResult = _CK_GoodsStockManager.GetGoodsStockFilter(strWhere);

            decimal num = 0;
            decimal sum = 0;
            decimal BarCodeNum = 0;
            // Sums are taken before the totals row is added, so it does not count itself. For
            // example, rows with 库存量 3 and 5 give a total of 8.
            foreach (DataRow dr in dtResult.Rows)
            {
                sum += QConvert.ToDecimal(dr["库存金额"]);
                num += QConvert.ToDecimal(dr["库存量"]);
                BarCodeNum += QConvert.ToDecimal(dr["条码数量"]);
            }

            // Only the name, amount, quantity and barcode-count cells of the totals row are
            // filled; its other cells, including the hidden ID columns, are left empty.
            DataRow taNew = dtResult.NewRow();
            taNew["货品名称"] = "总计";
            taNew["库存金额"] = sum;
            taNew["库存量"] = num;
            taNew["条码数量"] = BarCodeNum;
            dtResult.Rows.Add(taNew);

            xfdgvGoodsStockStatistics.DataSource = dtResult;
            xfdgvGoodsStockStatistics.CellFormatting += new DataGridViewCellFormattingEventHandler(xfdgvGoodsStock_CellFormatting);

            xfdgvGoodsStockStatistics.FormName = this.Name;
            // These shared helpers run after DataSource is set on every query, so they act on the
            // grid's current columns.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgvGoodsStockStatistics);
            SetDataGridViewColumn.SetCustomDefColumn(xfdgvGoodsStockStatistics);
            xfdgvGoodsStockStatistics.SetDGColumnsStyle();

            //设置售价列和库存金额列显示
            SetPriceMoneyDisply(xfdgvGoodsStockStatistics, "CK_GoodsStockStatisticView");

            // Money columns use "N" plus the configured digit count; with FormatNumberMoney 2 the
            // format is "N2", so 1234.5 shows as 1,234.50 in a culture that groups thousands with
            // commas. These lookups expect the query to return every named column.
            xfdgvGoodsStockStatistics.Columns["销售价"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfdgvGoodsStockStatistics.Columns["平均价格"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfdgvGoodsStockStatistics.Columns["库存金额"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfdgvGoodsStockStatistics.Columns["库存上限"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            xfdgvGoodsStockStatistics.Columns["库存下限"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;

            xfdgvGoodsStockStatistics.Columns["采购未收货"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            xfdgvGoodsStockStatistics.Columns["销售未发货"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            //隐藏不用的列
            if (xfdgvGoodsStockStatistics.Columns.Contains("InGoodsID")) xfdgvGoodsStockStatistics.Columns["InGoodsID"].Visible = false;
            if (xfdgvGoodsStockStatistics.Columns.Contains("InWareHouseID")) xfdgvGoodsStockStatistics.Columns["InWareHouseID"].Visible = false;
        }

        /// <summary>
        /// For each rights row whose ColumnID names a grid column, that column's visibility is set
        /// from IsCanSee; columns with no rights row keep their current visibility.
        /// </summary>
        public void SetPriceMoneyDisply(XFDataGridView xfdgv, string functionID)
        {
            Sys_RightGroupManager grgMg = new Sys_RightGroupManager();
            DataTable dtRight = grgMg.GetSys_RightGroupDtl1(UserInfo.InUserID, functionID);
            foreach (DataRow dr in dtRight.Rows)
            {
                //xfdgv表存在该列就根据权限控制
                if (xfdgv.Columns.Contains(QConvert.ToString(dr["ColumnID"])))
                {
                    xfdgv.Columns[dr["ColumnID"].ToString()].Visible = QConvert.ToBoolean(dr["IsCanSee"]);
                }
            }
        }

        /// <summary>
        /// 导出到Excel表
        /// </summary>
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // Exports only after the user confirms with Yes; the grid contents, including the
            // totals row, are what get exported.
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // The wait cursor covers the export call and is restored after it returns.
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvGoodsStockStatistics, "库存统计");

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the direct children of both filter panels by type name. Labels, checkboxes,
        /// buttons and date pickers are skipped, and tree and text-button pickers get Key 0, which
        /// makes SelectData skip their conditions. The stock-amount combo returns to index 0 and
        /// other controls have their Text emptied. The grid is not re-queried.
        /// </summary>
        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            foreach (Control CT in xfPanel1.Controls)
            {
                if (CT.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFLable") ||
                    CT.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFCheckBox") ||
                    CT.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFButton") ||
                    CT.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFDateTimePicker"))
                {
                    continue;
                }

                switch (CT.GetType().FullName.ToString())
                {
                    case "MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree":
                        XFComboBoxTree comboTreeControl = CT as MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree;
                        comboTreeControl.Tag = "";
                        comboTreeControl.Text = "";
                        comboTreeControl.Key = 0;
                        break;
                    case "MELVIMEX.UI.Win.Common.DataControls.XFTextButton":
                        XFTextButton txtbtnControl = CT as MELVIMEX.UI.Win.Common.DataControls.XFTextButton;
                        txtbtnControl.Tag = "";
                        txtbtnControl.Text = "";
                        txtbtnControl.Key = 0;
                        break;
                    default:
                        // Only the stock-amount combo is reset by index; other controls reaching
                        // this branch, including the company combo, just have Tag and Text
                        // emptied.
                        if (CT.Name.Equals("xfCmbBoxStockAmount"))
                        {
                            XFComboBox cmbControl = CT as MELVIMEX.UI.Win.Controls.XFComboBox;
                            cmbControl.SelectedIndex = 0;

                        }
                        else
                        {
                            CT.Tag = "";
                            CT.Text = "";
                        }


                        break;
                }
            }

            // The advanced panel has no stock-amount combo, so its default branch needs no special
            // case.
            foreach (Control CT in xfPanelAdvanceFilter.Controls)
            {
                if (CT.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFLable") ||
                    CT.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFCheckBox") ||
                    CT.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFButton") ||
                    CT.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFDateTimePicker"))
                {
                    continue;
                }

                switch (CT.GetType().FullName.ToString())
                {
                    case "MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree":
                        XFComboBoxTree comboTreeControl = CT as MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree;
                        comboTreeControl.Tag = "";
                        comboTreeControl.Text = "";
                        comboTreeControl.Key = 0;
                        break;
                    case "MELVIMEX.UI.Win.Common.DataControls.XFTextButton":
                        XFTextButton txtbtnControl = CT as MELVIMEX.UI.Win.Common.DataControls.XFTextButton;
                        txtbtnControl.Tag = "";
                        txtbtnControl.Text = "";
                        txtbtnControl.Key = 0;
                        break;
                    default:
                        CT.Tag = "";
                        CT.Text = "";
                        break;
                }
            }
        }

        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // Single-select picker, shown modally, unlike the custom B picker; the Key is set by
            // SelectedDataComplete.
            Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new Base_WareHouseCopyDialog();
            _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
            _Base_WareHouseCopyDialog.Init();
            _Base_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            _Base_WareHouseCopyDialog.ShowDialog();
        }

        void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current warehouse unchanged; otherwise the
            // first row's ID is used, and SelectData expands it to include sub-warehouses.
            if (rowCopy == null || rowCopy.Length == 0) return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
