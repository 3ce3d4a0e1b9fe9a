/*
 * A selection dialog over factory-company records, with a main grid, a detail grid and a class
 * tree, built on CopyOnlyMulitSubDataBase. Init configures the base class's key, object and tree
 * settings and then loads the list. LoadData fills the list table through
 * Base_FactoryCompanyControl.LoadData, using FilterCondition and the user's company ID, then hands
 * it to the base. FilterData prepends the text-box conditions built by GetFilter and reloads. On
 * Load, captions and visibility are set for both grids.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_FactoryCompanyCopyDialog : CopyOnlyMulitSubDataBase
    {
        public Base_FactoryCompanyCopyDialog()
        {
            InitializeComponent();
        }

        private void Base_FactoryCompanyCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // These settings configure the base class: the key column name, the main and detail
            // object names, and the table plus text, tag and parent columns used for the category
            // tree with its root caption.
            this.InObjectIDName = "InFactoryCompanyID";
            this.MainObjectName = "Base_FactoryCompany";
            //子页面和主页面使用同一个功能ID
            this.FunctionID = "Base_FactoryCompanyView";
            this.TableOrViewName = "Base_CliClass";
            this.TextColumnName = "CliClassName";
            this.TagColumName = "InCliClassID";
            this.ParentColumnName = "ParentCliClassID";
            this.RootCaption = "企业类型";
            this.FilterCondition = " ";
            this.SubObjectName = "Base_FactoryCompanyDtl";
            // Init ends by loading, so the list is populated as soon as initialisation finishes.
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            //首先清空数据集
            dsList.Tables[0].Clear();
            // FilterCondition is the query condition, and UserInfo.InCompanyID is passed as the
            // company that scopes the rows.
            Base_FactoryCompanyControl.LoadData(FilterCondition, dsList,UserInfo.InCompanyID);
            // The freshly filled table is assigned before base.LoadData runs, so the base works
            // with the new rows.
            ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        /// <summary>
        /// 新建界面时，设置父类的编号值
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            // Adds nothing to the base behaviour.
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// Runs on form Load. Columns are looked up by name; a name absent from the grid yields a
        /// null column, so its property access throws.
        /// </summary>
        private void SetColumnCaption()
        {
            //设置主对象列属性
            if (xfDataGridView.Columns.Count > 0)
            {
                // The main grid is only configured when it has at least one column, which avoids
                // lookups on an unbound grid.
                xfDataGridView.Columns["FactoryCompanyID"].HeaderText = "委外企业编号";
                xfDataGridView.Columns["FactoryCompanyName"].HeaderText = "委外企业名称";
                xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                xfDataGridView.Columns["Bank"].HeaderText = "银行";
                xfDataGridView.Columns["BanKNo"].HeaderText = "银行账号";
                xfDataGridView.Columns["TaxNo"].HeaderText = "税号";
                xfDataGridView.Columns["Address"].HeaderText = "地址";
                xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                xfDataGridView.Columns["RegionName"].HeaderText = "地区地址";
                xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                xfDataGridView.Columns["CooperateDate"].HeaderText = "合作日期";
                xfDataGridView.Columns["CooperateState"].Visible = false;
                xfDataGridView.Columns["CreditRatings"].Visible = false;
                xfDataGridView.Columns["CooperateStateName"].HeaderText = "合作状态";
                xfDataGridView.Columns["CreditabilityName"].HeaderText = "信用额度";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                xfDataGridView.SetDGColumnsStyle();
                // Key and code columns stay in the data but are hidden, and only after the two
                // helper calls have run.
                xfDataGridView.Columns["InFactoryCompanyID"].Visible = false;
                xfDataGridView.Columns["InRegionID"].Visible = false;
                xfDataGridView.Columns["InCliClassID"].Visible = false;
                xfDataGridView.Columns["SaleUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

                
            }

            // The detail grid needs more than one column before it is configured, a stricter check
            // than the main grid's.
            if (xfDataGridViewDtl.Columns.Count>1)
            {
                xfDataGridViewDtl.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridViewDtl.Columns["Job"].HeaderText = "职务";
                xfDataGridViewDtl.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridViewDtl.Columns["Mobile"].HeaderText = "移动电话";
                xfDataGridViewDtl.Columns["Email"].HeaderText = "Email";
                xfDataGridViewDtl.Columns["MSN"].HeaderText = "MSN";
                xfDataGridViewDtl.Columns["Skype"].HeaderText = "Skype";
                xfDataGridViewDtl.Columns["QQ"].HeaderText = "QQ";
                xfDataGridViewDtl.Columns["Sex"].HeaderText = "性别";
                xfDataGridViewDtl.Columns["Fax"].HeaderText = "传真";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);

                xfDataGridViewDtl.SetDGColumnsStyle();
                xfDataGridViewDtl.Columns["InFactoryCompanyID"].Visible = false;
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                


            }
        }

        public override void FilterData(string filter)
        {
            // GetFilter's text goes first and ends with " and " whenever a box has text. For
            // example, an ID box holding A01 with filter x=1 yields " FactoryCompanyID like
            // '%A01%'  and x=1". With both boxes empty, the filter passes alone. The data is
            // reloaded afterwards.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds LIKE conditions from the two search boxes, skipping empty ones, and doubles
        /// single quotes so that O'Neil becomes O''Neil inside the SQL literal.
        /// </summary>
        private string GetFilter()
        {
            string strResult = "";
            if (xfTxtBoxFactoryCompanyID.Text != null && !xfTxtBoxFactoryCompanyID.Text.ToString().Equals(""))
            {
                strResult += string.Format(" FactoryCompanyID like '%{0}%' ", xfTxtBoxFactoryCompanyID.Text.ToString().Replace("'", "''"));
                if (strResult.Length > 1) strResult += " and ";
            }
            if (xfTxtBoxFactoryCompanyName.Text != null && !xfTxtBoxFactoryCompanyName.Text.ToString().Equals(""))
            {
                strResult += string.Format(" FactoryCompanyName like '%{0}%' ", xfTxtBoxFactoryCompanyName.Text.ToString().Replace("'", "''"));
                if (strResult.Length > 1) strResult += " and ";
            }
            return strResult;
        }
    }
}
