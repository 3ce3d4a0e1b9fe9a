/*
 * Shows approval records in a list form: Sys_RatifyControl fills the first table of dsList, and
 * that table becomes the base list's data source. Init points the tree at a function view, loads
 * the data, and hides the new, delete and record-navigation buttons. Picking a tree node sets
 * FilterCondition and BillList.Filter. The search panel builds its own filter string in GetFilter,
 * which FilterData sends to the base class instead of its argument. Opening a row maps a function
 * ID ending in "List" to its "View" form and opens that form on the row's key value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SystemSet.View.Control;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class RatifyList : ListStandard
    {
        public RatifyList()
        {
            InitializeComponent();
        }

        private void RatifyList_Load(object sender, EventArgs e)
        {
            // Runs on Load, after Init has loaded the data, so the grid columns named in
            // SetColumnCaption exist by then.
            SetColumnCaption();
        }

        public override void Init()
        {
            TabText = Text;
            base.Init();

            InObjectIDName = "InRatifyID";
            ObjectIDName = "RatifyID";
            MainObjectName = "Ratify";
            //使用的View名
            this.TableOrViewName = "v_Right_FT_Function";
            this.TextColumnName = "Description";
            this.TagColumName = "FunctionID";
            this.ParentColumnName = "ParentFunctionID";
            this.RootCaption = "菜单";
            this.FilterCondition = " ";
            base.FunctionID = "RatifyList";
            // FilterCondition was set to a single space just above, so this first load passes that
            // to Sys_RatifyControl.
            LoadData();
            //审核模块权限默认为允许添加和删除，在此界面取消这两个功能
            tsBtn_New.Visible = false;
            tsBtn_Delete.Visible = false;
            PRECEDING.Visible = false;
            NEXT.Visible = false;
            FIRST.Visible = false;
            LAST.Visible = false;
            tsSeparator1.Visible = false;

        }

        /// <summary>
        /// 重载LoadData
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clearing first means the table holds only what the following call fills in.
            dsList.Tables[0].Clear();

            Sys_RatifyControl.LoadData(this.FilterCondition, dsList);
            // Tables[0] is dtList, the first table added to dsList in InitializeComponent.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 根据选中模块不同显示不同审核单据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Reloads with whatever FilterCondition holds now, for example the value set by
            // AfterSelectTreeView.
            LoadData();
        }

        private void SetColumnCaption()
        {
            // With no columns loaded, none of the names below would exist in the grid, so every
            // caption change is skipped.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["InRatifyID"].Visible = false;
                xfDataGridView.Columns["RatifyID"].Visible = false;
                xfDataGridView.Columns["FunctionID"].HeaderText = "模块ID";
                xfDataGridView.Columns["Description"].HeaderText = "模块名称";
                xfDataGridView.Columns["TableName"].Visible = false;
                xfDataGridView.Columns["KeyColumnName"].Visible = false;
                xfDataGridView.Columns["KeyColumnValue"].Visible = false;

                xfDataGridView.Columns["OutColumnValue"].HeaderText = "单据号";
                xfDataGridView.Columns["RatifyUser"].HeaderText = "审核人";
                xfDataGridView.Columns["RatifyDate"].HeaderText = "审核日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                xfDataGridView.Columns["MessageInfo"].HeaderText = "审核意见";
                // The user ID column is hidden, and the name column next to it is shown instead.
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "申请人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "申请日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
            }
        }

        /// <summary>
        /// 不需创建新对象
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {

        }

        /// <summary>
        /// 进入审核单据主页面
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // With no current row there is no function ID or key value to open.
            if (xfDataGridView.CurrentRow == null) return;
            string strFunctionID = QConvert.ToString(xfDataGridView.CurrentRow.Cells["FunctionID"].Value);
            int intKeyColumnValue = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["KeyColumnValue"].Value);
            if (strFunctionID.EndsWith("List"))
            {
                // Cutting the last four characters drops "List", so an ID such as "OrderList"
                // becomes "OrderView".
                strFunctionID = strFunctionID.Substring(0, strFunctionID.Length - 4) + "View";
            }
            Cursor = Cursors.WaitCursor;
            BaseForm bf = Function.GetInstance.OpenFunctionEditBase(strFunctionID, intKeyColumnValue);
            bf.Show(this.DockPanel);
            Cursor = Cursors.Default;
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);

            // Runs after the base class has handled the same list of bills.
            Sys_RatifyControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is not used; the panel fields are read again on every call.
            base.FilterData(GetFilter());
        }

        /// <summary>
        /// 过滤提交信息拼接
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Starting with "1=1" lets every clause below begin with " and" whether or not an
            // earlier clause was added.
            string strRes = "1=1";
            if (xfTxtBoxTableName.Text != null && !xfTxtBoxTableName.Text.ToString().Equals(""))
            {
                // Single quotes are doubled before going inside the quoted LIKE pattern, so "ab'c"
                // becomes "ab''c".
                strRes += string.Format(" and  TableName like '%{0}%' ", xfTxtBoxTableName.Text.ToString().Replace("'", "''"));
            }
            if (xfTxtBoxKeyColumnName.Text != null && !xfTxtBoxKeyColumnName.Text.ToString().Equals(""))
            {
                strRes += string.Format(" and  KeyColumnName like '%{0}%' ", xfTxtBoxKeyColumnName.Text.ToString().Replace("'", "''"));
            }
            if (xfTxtBoxKeyColumnValue.Text != null && !xfTxtBoxKeyColumnValue.Text.ToString().Equals(""))
            {
                strRes += string.Format(" and  KeyColumnValue like '%{0}%' ", xfTxtBoxKeyColumnValue.Text.ToString().Replace("'", "''"));
            }
            if (xfTxtBtnRatifyUser.Text != null && !xfTxtBtnRatifyUser.Text.ToString().Equals(""))
            {
                // Matches on the text shown in the button control, not on its bound Key.
                strRes += string.Format(" and  RatifyUser like '%{0}%' ", xfTxtBtnRatifyUser.Text.ToString().Replace("'", "''"));
            }
            // An operator is used only when it is non-empty and one of the items "=", ">" or "<",
            // so typed text outside the list adds no date clause.
            if (xfComboBoxRatifyDate.Text != null && !xfComboBoxRatifyDate.Text.ToString().Equals("") && xfComboBoxRatifyDate.Items.Contains(xfComboBoxRatifyDate.Text.ToString()))
            {
                // With ">" selected this adds " and RatifyDate > '<date>'", using the picker's
                // short date in the current culture.
                strRes += string.Format(" and  RatifyDate {0} '{1}' ", xfComboBoxRatifyDate.Text.ToString(), xfDatTimPicRatifyDate.Value.ToShortDateString());
            }
            if (xfTxtBtnDoBillUser.Text != null && !xfTxtBtnDoBillUser.Text.ToString().Equals(""))
            {
                strRes += string.Format(" and  DoBillUser like '%{0}%' ", xfTxtBtnDoBillUser.Text.ToString().Replace("'", "''"));
            }
            if (xfComboBoxBillDate.Text != null && !xfComboBoxBillDate.Text.ToString().Equals("") && xfComboBoxBillDate.Items.Contains(xfComboBoxBillDate.Text.ToString()))
            {
                strRes += string.Format(" and DoBillDate {0} '{1}' ", xfComboBoxBillDate.Text.ToString(), xfDateTimePicDoBillDate.Value.ToShortDateString());
            }
            return strRes;
        }

        public override void AfterSelectTreeView(object sender, TreeViewEventArgs e)
        {
            if (e == null) return;
            if (e.Node == null) return;
            // The root node clears the grid filter and resets FilterCondition to the same single
            // space Init uses.
            if (e.Node.Parent == null)
            {
                BillList.Filter = "1=1";
                FilterCondition = " ";
            }
            else if (e.Node.IsSelected && e.Node.Tag == null)
            {
                // A selected node with no tag changes only FilterCondition and leaves
                // BillList.Filter as it was.
                FilterCondition = "1=1";
            }
            else
            {
                string strSelectID = e.Node.Tag.ToString();
                // TagColumName is "FunctionID", so a tag of "X" gives "FunctionID = 'X'", which is
                // applied both to the grid and to later loads.
                FilterCondition = string.Format("{0} = '" + strSelectID + "'", TagColumName);
                BillList.Filter = FilterCondition;
            }
        }

        /// <summary>
        /// 打开审核人选择窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnRatifyUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog uCopy = new Base_UserCopyDialog();
            uCopy.Init();
            // The handler is attached before ShowDialog so that a selection made in the modal
            // dialog reaches this form.
            uCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            uCopy.ShowDialog();
        }

        /// <summary>
        /// 将审核人赋给控件
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection changes nothing, and only the first selected row is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Key is bound through bsSelect to the RatifyUser column of dtSelect, with updates on
            // property change.
            xfTxtBtnRatifyUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            xfTxtBtnRatifyUser.Tag = rowCopy[0]["UserID"].ToString();
            xfTxtBtnRatifyUser.Text = rowCopy[0]["UserName"].ToString();
        }
    }
}
