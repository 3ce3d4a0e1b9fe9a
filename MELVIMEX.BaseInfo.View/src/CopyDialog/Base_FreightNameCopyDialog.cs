/*
 * Shows freight company rows for picking in a multi-select copy dialog built on CopyMulitDataBase.
 * Init first runs the base setup, then fills in the object, function and tree settings and the
 * filter, and calls LoadData. LoadData refills the single table in dsList from Base_FreightControl
 * for the current user's company. It then hands that table to the base as ListDataSource before
 * calling base LoadData. When the form loads, the grid columns bound from that table are
 * relabelled or hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_FreightNameCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// Holds one table, dtList, which LoadData reaches as Tables[0]; bsList is bound to that
        /// table by name.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;

        public Base_FreightNameCopyDialog()
        {
            InitializeComponent();
        }

        private void Base_FreightNameCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化方法,开发人员实现此方法时，
        /// 1√、 TabText属性暂时没有实际用途，自行处理
        /// 2√、务必调用。LoadData方法
        /// </summary>
        public override void Init()
        {
            base.Init();
            // These settings are assigned before the LoadData call at the end of Init, so that
            // load uses the FilterCondition given here.
            this.InObjectIDName = "InFreightID";
            this.MainObjectName = "Base_Freight";
            this.FunctionID = "Base_FreightView";
            this.TableOrViewName = "Base_GoodsType";
            this.TextColumnName = "GoodsTypeName";
            this.TagColumName = "InGoodsTypeID";
            this.ParentColumnName = "ParentGoodsTypeID";
            this.RootCaption = "货品类型";
            this.FilterCondition = " ";
            this.LoadData();
        }


        /// <summary>
        /// 必须要被重载：开发人员实现此方法时，
        /// 1√、务必调用 父类的 LoadData方法
        /// </summary>
        public override void LoadData()
        {
            // Clearing first leaves the table holding only the rows of this load.
            dsList.Tables[0].Clear();
            Base_FreightControl.LoadData(this.FilterCondition, dsList, UserInfo.InCompanyID);
            // The table is assigned before base LoadData runs, so the base step starts with
            // ListDataSource already pointing at the fresh rows.
            this.ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        /// <summary>
        /// 复制方法，多选,则是多选
        /// 务必调用 父类的 Select方法
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        #region 私有函数

        private void SetColumnCaption()
        {
            // With no columns bound yet, Columns[name] yields null and setting a property on it
            // would throw. For the same reason, every column name below must exist in the loaded
            // table.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["FreightID"].HeaderText = "物流公司编号";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司名称";
                this.xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单员";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["CooperateDate"].HeaderText = "合作日期";
                this.xfDataGridView.Columns["CooperateStateName"].Visible = false;
                this.xfDataGridView.Columns["CreditRatings"].Visible = false;
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["Address"].HeaderText = "联系地址";
                this.xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                this.xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                
               
                // These two columns are hidden after the shared column setup above has run.
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
            }
        }
        #endregion
    }
}
