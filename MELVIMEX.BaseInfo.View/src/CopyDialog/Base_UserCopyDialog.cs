/*
 * Backs a selection dialog for user records, based on CopyMulitDataBase. Init sets the base-class
 * settings, copies IsCanMultiSelect and IsHide into it, and calls LoadData, which refills the
 * first table of dsList for the current user's company and hands it to the base class as
 * ListDataSource. FilterData puts the conditions from the search boxes in front of the caller's
 * filter, passes them to the base class and reloads. On Load, SetColumnCaption sets the grid
 * headers and hides the key columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_UserCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
      
        /// <summary>
        /// Read and written only through Filter in this class; LoadData uses FilterCondition
        /// instead.
        /// </summary>
        private string _filter = string.Empty;
        /// <summary>
        /// Copied into base.IsCanMultiSelect by Init, so it must be set before Init runs.
        /// </summary>
        private bool _IsCanMultiSelect = true;
        /// <summary>
        /// When true, Init collapses the first panel of xfSplitContainer1; like the field above, it
        /// only takes effect if set before Init.
        /// </summary>
        private bool isHide=false;
        public Base_UserCopyDialog()
        {
            InitializeComponent();

        }
        /// <summary>
        /// 主DataTable的过滤条件
        /// </summary>
        public string Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }
                    
         /// <summary>
        /// 返回是否选中时,是否可以多选
        /// </summary>
        public bool IsCanMultiSelect
        {
            get { return _IsCanMultiSelect; }
            set { _IsCanMultiSelect = value; }
        }

        public bool IsHide
        {
            get { return isHide; }
            set { isHide = value; }
        }
        private void Base_UserCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// The tree settings name the department table, its display and key columns and its parent
        /// column, while the main object is Base_User keyed by InUserID. LoadData is called last,
        /// after every setting is in place.
        /// </summary>
        public override void Init()
        {
            base.Init();
            InObjectIDName = "InUserID";
            MainObjectName = "Base_User";
            FunctionID = "Base_UserView";
            TableOrViewName = "Base_Dept";
            TextColumnName = "DeptName";
            TagColumName = "InDeptID";
            ParentColumnName = "ParentDeptID";
            RootCaption = "部门";
            base.IsCanMultiSelect = _IsCanMultiSelect;
            xfSplitContainer1.Panel1Collapsed = isHide;
            LoadData();
        }
        /// <summary>
        /// 加载内容
        /// </summary>
        public override  void LoadData()
        {
            // Removes rows from an earlier load, so each call starts the table empty before it is
            // refilled.
            dsList.Tables[0].Clear();
            // Passes the base FilterCondition and the logged-in user's company to the loader,
            // which fills dsList.
            Base_UserControl.LoadData(FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
             ListDataSource = dsList.Tables[0];
              base.LoadData();
        }
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void SetColumnCaption()
        {
            // The named columns are only touched once the grid has more than one column, meaning
            // the bound table has arrived.
            if (xfDataGridView.Columns.Count > 1)
            {
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["UserID"].HeaderText = "用户编号";
                xfDataGridView.Columns["UserName"].HeaderText = "用户名称";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["JobName"].HeaderText = "职务";
                xfDataGridView.Columns["CompanyName"].HeaderText = "所属公司";
                xfDataGridView.Columns["UserLevel"].HeaderText = "级别";
                xfDataGridView.Columns["Birthday"].HeaderText = "出生日期";
                xfDataGridView.Columns["Sex"].HeaderText = "性别";
                xfDataGridView.Columns["Eduction"].HeaderText = "教育程度";
                xfDataGridView.Columns["BirthPlace"].HeaderText = "籍贯";
                xfDataGridView.Columns["IDCard"].HeaderText = "身份证号";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["Mobile"].HeaderText = "移动电话";
                xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                xfDataGridView.Columns["Address"].HeaderText = "联系地址";
                xfDataGridView.Columns["Email"].HeaderText = "电子邮箱";
                xfDataGridView.Columns["MSN"].HeaderText = "MSN号";                             
                xfDataGridView.Columns["Skype"].HeaderText = "Skype号";
                xfDataGridView.Columns["QQ"].HeaderText = "QQ号";
                xfDataGridView.Columns["InDate"].HeaderText = "入职时间";
                xfDataGridView.Columns["OutDate"].HeaderText = "离职时间";
                xfDataGridView.Columns["HigherUp"].HeaderText = "上级领导";
          
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
           
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // These run after the two style calls, so whatever those calls set, these key
                // columns end up hidden.
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InJobID"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
              
            }
        }

        public override void FilterData(string filter)
        {
            // GetFilter's result ends in " and " whenever any box is filled, so it joins directly
            // onto the caller's filter. The data is then reloaded with the combined condition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// Builds one condition per non-empty search box, and each condition is followed by " and
        /// ". Single quotes are doubled so the text stays inside the SQL literal. Example: user ID
        /// "A'1" and no other input gives " Base_User.UserID like '%A''1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string resultFilter = "";
            if (xfTxtBoxUserID.Text != null && !xfTxtBoxUserID.Text.ToString().Equals(""))
            {
                resultFilter += string.Format(" Base_User.UserID like '%{0}%' ", this.xfTxtBoxUserID.Text.Replace("'", "''"));
                if (resultFilter.Length > 1)
                    resultFilter += " and ";
            }
            if (xfTxtBoxUserName.Text != null && !xfTxtBoxUserName.Text.ToString().Equals(""))
            {
                resultFilter += string.Format(" Base_User.UserName like '%{0}%' ", this.xfTxtBoxUserName.Text.Replace("'", "''"));
                if (resultFilter.Length > 1)
                    resultFilter += " and ";
            }
            // A company key of 0 means no company was chosen, so no company condition is added.
            if (this.xfTcmbInCompanyID.Key != 0)
            {
                resultFilter += string.Format(" Base_User.InCompanyID = {0} ", this.xfTcmbInCompanyID.Key);
                if (resultFilter.Length > 1)
                    resultFilter += " and ";
            }
            // Department and job are matched by their displayed names with like on the v_Base_Dept
            // and v_Base_Job views, not by their keys.
            if (xfComBoxTreInDeptID.Text != null && !xfComBoxTreInDeptID.Text.ToString().Equals(""))
            {
                resultFilter += string.Format("  v_Base_Dept.DeptName like '%{0}%' ", this.xfComBoxTreInDeptID.Text.Replace("'", "''"));
                if (resultFilter.Length > 1)
                    resultFilter += " and ";
            }
            if (xfComBoxTreInJobID.Text != null && !xfComBoxTreInJobID.Text.ToString().Equals(""))
            {
                resultFilter += string.Format("  v_Base_Job.JobName like '%{0}%' ", this.xfComBoxTreInJobID.Text.Replace("'", "''"));
                if (resultFilter.Length > 1)
                    resultFilter += " and ";
            }
            return resultFilter;

        }

    }
}
