/*
 * Lists refund receipts, the CW_Gathering rows with inBillTypeID 41, in the grid inherited from
 * ListStandard. Init and InitForm call LoadData, which adds the bill-type clause to the base
 * FilterCondition, fills dsList through CW_GatheringControl.LoadData, and hands the first table to
 * the grid. FilterData builds an SQL fragment from the panel's controls and reloads. New and Open
 * edit through CW_GatheringBackView.Instance. The salesperson button opens a user picker, limited
 * to the chosen department, and the chosen row sets both the user and department keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.View
{
    //CW_GatheringBackList
    public partial class CW_GatheringBackList : ListStandard
    {
        public CW_GatheringBackList()
        {
            InitializeComponent();
        }

        /// <summary>
        ///加载模块类
        /// </summary>
        private void CW_GatheringList_Load(object sender, EventArgs e)
        {
            // Headers are applied when the form loads; if the grid has no columns yet, nothing
            // changes.
            SetColumnCaption();
        }

        public override void Init()
        {
            // These base properties are assigned before base.Init runs, so that call sees them;
            // the empty strings leave the tree-related settings blank.
            base.TabText = this.Text;
            base.InObjectIDName = "InGatheringID";
            base.ObjectIDName = "GatheringID";
            base.MainObjectName = "CW_Gathering";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FunctionID = "CW_GatheringBackList";
            base.Init();
            LoadData();
            // Panel1 is collapsed again after loading, matching the designer setting, so only the
            // list side shows.
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        #region 设置DataGridView各列的标题
        private void SetColumnCaption()
        {
            // Columns are looked up by name, so every name below must exist in the table loaded
            // into dsList.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["GatheringID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "收款类型";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["ClientID"].HeaderText = "客户编号";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["GatheringMoney"].HeaderText = "收款金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Fee"].HeaderText = "手续费";

                //设置列表用户自定义
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Formats, widths and visibility set here come after the two calls above, so they
                // take the last word for these columns. With FormatNumberMoney = 2 the format is
                // "N2", so 1234.5 shows as 1,234.50 in a culture that uses those separators.
                this.xfDataGridView.Columns["GatheringMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["Fee"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // The internal key columns stay in the data source for filtering and opening rows
                // but are hidden from the user.
                this.xfDataGridView.Columns["InGatheringID"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["IsUseAdvPay"].Visible = false;
            }
        }
        #endregion

        /// <summary>
        ///初始化controls类
        /// </summary>          
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        ///载入数据
        /// </summary>                    
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared before refilling, so rows from the previous load do not remain.
            dsList.Tables[0].Clear();
            //筛选退款的收款单 
            if (base.FilterCondition == "")
                base.FilterCondition = "CW_Gathering.inBillTypeID  =41";
            else
                base.FilterCondition += " and CW_Gathering.inBillTypeID  =41" ;
            
            // Loading is scoped by the base InCossCompanyID in addition to the combined filter.
            CW_GatheringControl.LoadData(FilterCondition, dsList, base.InCossCompanyID);
            base.ListDataSource = dsList.Tables[0];
        }

        #region 界面中按钮对应方法(增删改)

        /// <summary>
        ///增加方法
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // New and Open both hand editing to the same shared refund view instance before
            // calling the base implementation.
            base.MainEdit = CW_GatheringBackView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        ///修改方法
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = CW_GatheringBackView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        ///删除方法
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base delete runs first, then the same list of bills is deleted through
            // CW_GatheringControl.
            CW_GatheringControl.DeleteBill(deleteBills);
        }

        #endregion

        #region 过滤数据
        public override void FilterData(string filter)
        {
            // The panel conditions are placed before the incoming filter text; LoadData then
            // reloads and adds the bill-type clause.
            base.FilterData(GetFilter()+filter);
            LoadData();
        }
        #endregion

        #region 条件过虑列表
        /// <summary>
        ///条件过虑列表
        /// </summary>
        private string GetFilter()
        {
            // Each condition that is added is followed by " and ", so the fragment joins directly
            // to the filter text that FilterData appends after it; with no controls set it returns
            // an empty string.
            string filter = "";

            //订单状态            
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // A SelectedIndex of 0 adds no state clause; other entries filter on the selected
                // state value.
                filter += string.Format(" CW_Gathering.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }

            //单号
            if (this.xfTxtBoxGatheringID.Text != null && !this.xfTxtBoxGatheringID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL literal: A'B becomes
                // like '%A''B%'.
                filter += string.Format("  CW_Gathering.GatheringID like '%{0}%' ", this.xfTxtBoxGatheringID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }

            // A Key of 0 means no client has been picked, and no clause is added; the same test is
            // used for the user and department keys.
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                filter += string.Format(" InClientID='{0}' ", xfTxtBtnInCompanyID.Key);
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }

            //业务员
            if (this.xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" CW_Gathering.InUserID = '{0}' ", xfTxtBtnUser.Key);
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }

            //部门ID
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The department is matched by its ID.
                filter += string.Format(" CW_Gathering.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }

            //开单日期
            if (this.xfChbIsWithTime.Checked)
            {
                // The start and end pickers are written as yyyyMMdd using the invariant culture,
                // so the digits do not depend on regional settings; both ends are compared through
                // dbo.FormatDate and the range includes both ends.
                filter += string.Format(" dbo.FormatDate(BillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                   this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }
            return filter;
        }
        #endregion

        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog dialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                MELVIMEX.BaseInfo.Logic.Base_DeptManager manager = new MELVIMEX.BaseInfo.Logic.Base_DeptManager();
                StringBuilder sb = new StringBuilder();
                // GetAllInDeptID fills the builder with the department IDs for the chosen key, and
                // those IDs become the dialog's in (...) filter.
                sb = manager.GetAllInDeptID(sb, this.xfComBoxTreInDeptID.Key);
                // The last character is dropped before the list is placed inside in (...).
                sb.Remove(sb.Length - 1, 1);
                dialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sb.ToString());
                dialog.IsHide = true;
            }
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            // The handler is attached before ShowDialog, so the selection arrives while the modal
            // dialog is open.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            dialog.ShowDialog();
        }

        void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // Only the first selected row is used, which matches IsCanMultiSelect being false.
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                this.xfTxtBtnUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
                // The department box is set to the chosen user's department, so the department
                // filter follows the picked user.
                this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
            }
        }
    }
}
