/*
 * A list screen for asset return bills. It loads rows through FA_AssetReturnControl into dsList,
 * shows them in the inherited grid with column captions set when the form loads, and hands new and
 * open actions to the FA_AssetReturnView edit view. A search goes through FilterData, which puts
 * the conditions that GetFilter builds from the criteria controls in front of the caller's filter
 * text, passes the result to the base class and then reloads. The user criterion is picked in a
 * user dialog whose callback stores the chosen ID in the text button's Key, which GetFilter reads
 * later.
 */
using System;

using System.Windows.Forms;
using System.Data ; 
using MELVIMEX.SolveZa ;
using MELVIMEX.FA.View.Control  ;
using MELVIMEX.UI.Win.Common  ; 
using MELVIMEX.UI.Win.Controls ; 
using MELVIMEX.UI.Win.Common.DataControls ;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetReturnList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public FA_AssetReturnList()
        {
            InitializeComponent();
        }

        private void FA_AssetReturnList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();

        }

        #region IViewBase接口的实现

        /// <summary>
        /// 窗体初始化方法
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.Init();

            InObjectIDName = "InAssetReturnID";
            ObjectIDName = "AssetReturnID";
            MainObjectName = "FA_AssetReturn";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FilterCondition = " ";

            xfSplitContainer1.Panel1Collapsed = true;
            FunctionID = "FA_AssetReturnList";
            // Init ends with a load that uses the FilterCondition set above, a single space.
            LoadData();
        }

        //装载数据
        public override void LoadData()
        {
            base.LoadData();
            // The table is emptied before the control fills it, so rows from an earlier load do
            // not stay in the list.
            dsList.Tables[0].Clear();
            FA_AssetReturnControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 增加时，初始化数据的状态。
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call so the base New works against the shared
            // FA_AssetReturnView instance; Open does the same.
            MainEdit = FA_AssetReturnView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开单据。
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = FA_AssetReturnView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, then the control deletes the same list of bills.
            base.DeleteBill(deleteBills);
            FA_AssetReturnControl.DeleteBill(deleteBills);
        }

        //刷新和查询时执行
        public override void FilterData(string filter)
        {
            // Whenever GetFilter adds a condition, its text ends with " and ", so the caller's
            // filter completes the expression. With only return number R1 entered and filter x,
            // the base receives " AssetReturnID like '%R1%'  and x".
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        #endregion

        #region 小心使用

        private void SetColumnCaption()
        {
            // Captions are applied only once the table has columns, because the grid columns are
            // looked up by these names, which must match the columns the load returns.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["InAssetReturnID"].Visible =false ;
                xfDataGridView.Columns["AssetReturnID"].HeaderText = "归还单号";
                xfDataGridView.Columns["AssetBorrowID"].HeaderText = "借用单号";
                xfDataGridView.Columns["ReturnDate"].HeaderText = "归还日期";
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InAssetReturnID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false; 
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["Dr"].Visible = false;
                xfDataGridView.Columns["CompanyName"].HeaderText = "归还单位";
                xfDataGridView.Columns["DeptName"].HeaderText = "归还部门";
                xfDataGridView.Columns["UserName"].HeaderText = "归还人";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                xfDataGridView.SetDGColumnsStyle();
            }
        }

        #endregion


        public override void InitForm()
        {
            base.InitForm();
            // InitForm reloads the list after the base initialisation.
            LoadData();
        }

        #region 用户自定义方法

        private string GetFilter()
        {
            // Each block below appends one condition followed by " and "; if no criterion is set,
            // the result is an empty string.
            string tmpFilter = "";
            //审核状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Index 0 adds no state condition; any other entry compares RatifyState with the
                // selected value converted to an integer.
                tmpFilter += string.Format(" FA_AssetReturn.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }
            //归还单号
            if (xfTxtBoxAssetReturnID.Text != null && !xfTxtBoxAssetReturnID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the input stays inside the SQL literal, e.g. ab'c
                // becomes '%ab''c%', which matches anywhere in the number.
                tmpFilter += string.Format(" AssetReturnID like '%{0}%' ", xfTxtBoxAssetReturnID.Text.ToString().Replace("'", "''"));
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }

            //借用单号
            if (xfTxtBoxAssetBorrowID.Text != null && !xfTxtBoxAssetBorrowID.Text.ToString().Equals(""))
            {
                tmpFilter += string.Format(" FA_AssetBorrow.AssetBorrowID like '%{0}%' ", xfTxtBoxAssetBorrowID.Text.ToString().Replace("'", "''"));
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }

            //归还部门
            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The text only decides whether to filter; the value compared is the Key of the
                // chosen department.
                tmpFilter += string.Format(" FA_AssetReturn.InDeptID = '{0}' ", xfCmbBoxInDeptID.Key);
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }

            //归还人
            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                // As with the department, the user is compared by Key, which the dialog callback
                // sets.
                tmpFilter += string.Format(" FA_AssetReturn.InUserID = '{0}' ", xfTxtBtnInUserID.Key);
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }

            //归还日期
            if (xfChbIsWithTime.Checked)
            {
                // Applied only when the checkbox is ticked. Both bounds are written as yyyyMMdd
                // with the invariant culture, so the text does not depend on local settings, and
                // the column and both bounds pass through dbo.FormatDate before the inclusive
                // BETWEEN.
                tmpFilter += string.Format(" dbo.FormatDate(ReturnDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicReturnDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicReturnDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }
            return tmpFilter;
        }

        #endregion

        private void xfTxtBtnInUserID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog fom = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            fom.IsCanMultiSelect = false;
            fom.Init();
            // The handler is attached before ShowDialog so that a selection made in the modal
            // dialog reaches the callback.
            fom.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            fom.ShowDialog();
        }
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged; otherwise only the first
            // row is read.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInUserID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
    }
}
