/*
 * A list screen for asset transfer bills. Init sets the key column names and function ID, then
 * calls LoadData. LoadData clears the dataset's first table, refills it through
 * FA_AssetTransferControl using the current FilterCondition and InCossCompanyID, and hands that
 * table to the grid. The search controls feed GetFilter, whose SQL fragment FilterData puts in
 * front of the incoming filter before reloading. New and Open set MainEdit to the shared
 * FA_AssetTransferView instance before the base class acts. Column captions are applied on Load,
 * and only if the table already has columns.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.FA.View.Control;


namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetTransferList : ListStandard
    {
        public FA_AssetTransferList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>       
        private void FA_AssetTransferList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化(公共方法)
        /// </summary>
        public override void  Init()
        {
            this.TabText = this.Text;
            base.Init();           

            // InAssetTransferID is the internal key column and AssetTransferID the bill number
            // shown to users. The table, text, tag, parent and root settings are left blank, and
            // Panel1 of the outer splitter is collapsed just below.
            this.InObjectIDName = "InAssetTransferID";
            this.ObjectIDName = "AssetTransferID";
            this.MainObjectName = "FA_AssetTransfer";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FilterCondition = " ";
            
            this.xfSplitContainer1.Panel1Collapsed = true;
          
            this.FunctionID = "FA_AssetTransferList";         

            // Loading comes last so the query runs with the names and function ID set above.
            this.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            
            base.LoadData();
            // Tables[0] is dtList, the only table in dsList. Clearing it first keeps rows from
            // piling up over repeated reloads.
            dsList.Tables[0].Clear();
            FA_AssetTransferControl.LoadData(FilterCondition , dsList, this.InCossCompanyID);           

            // The grid source is set only after the table has been refilled.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is assigned before the base call, so that call works with the transfer edit
            // view. The as cast yields null if the instance does not implement IViewEdit.
            MainEdit = FA_AssetTransferView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = FA_AssetTransferView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void DeleteBill(ArrayList  deleteBills)
        {
            // The base step runs first, then the same bill list is deleted through the control
            // class.
            base.DeleteBill(deleteBills);
            FA_AssetTransferControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter puts " and " after every condition it adds, so the caller's filter
            // completes the last clause. For example, with only ratify state 1 chosen and filter
            // X, the result is " FA_AssetTransfer.RatifyState = 1  and X".
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are looked up by name, so this runs only once a load has given the table its
            // columns. Otherwise each indexer would find no matching grid column.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["InAssetTransferID"].Visible = false;
                this.xfDataGridView.Columns["AssetTransferID"].HeaderText = "调拨单号";
                this.xfDataGridView.Columns["TransferDate"].HeaderText = "调拨日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["TagInComID"].Visible = false;
                this.xfDataGridView.Columns["TagInDeptID"].Visible = false;
                this.xfDataGridView.Columns["TagKeeper"].Visible = false;
                this.xfDataGridView.Columns["StoragePlace"].HeaderText = "存放地";
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.Columns["CompanyName"].HeaderText = "经办公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "经办员";

                this.xfDataGridView.Columns["TagCompanyName"].HeaderText = "调入公司";
                this.xfDataGridView.Columns["TagDeptName"].HeaderText = "调入部门";
                this.xfDataGridView.Columns["TagUserName"].HeaderText = "保管人";

                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";

                this.xfDataGridView.SetDGColumnsStyle();
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 组装过滤条件
        /// </summary>
        private String GetFilter()
        {
            // Each block appends one condition. After any append the length check is always true,
            // so every condition is followed by " and ".
            string filter = "";

            // Index 0 means no state filter. Any higher index converts the selected value to an
            // integer in the condition.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += String.Format(" FA_AssetTransfer.RatifyState = {0} ",
                    QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1) filter += " and ";
            }

            // Single quotes are doubled so the typed text stays inside the LIKE pattern. For
            // example, O'Neil becomes '%O''Neil%'.
            if (xfTxtBoxAssetTransferID.Text != null && !xfTxtBoxAssetTransferID.Text.ToString().Equals(""))
            {
                filter += String.Format(" AssetTransferID like '%{0}%' ",
                    xfTxtBoxAssetTransferID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // A non-empty display text decides whether this condition applies, but the condition
            // itself compares against the control's Key value.
            if (xfTxtBtnTagInComID.Text != null && !xfTxtBtnTagInComID.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetTransfer.TagInComID = '{0}' ",
                xfTxtBtnTagInComID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetTransfer.InDeptID = '{0}' ",
                xfCmbBoxInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfComBoxTagInDeptID.Text != null && !xfComBoxTagInDeptID.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetTransfer.TagInDeptID = '{0}' ",
                xfComBoxTagInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetTransfer.InUserID = '{0}' ",
                xfTxtBtnInUserID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBtnKeeper.Text != null && !xfTxtBtnKeeper.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetTransfer.TagKeeper = '{0}' ",
                xfTxtBtnKeeper.Key);
                if (filter.Length > 1) filter += " and ";
            }

            //开单日期
            if (xfChbIsWithTime.Checked)
            {
                // The date range is applied only when the checkbox is ticked, and BETWEEN includes
                // both ends. Both picker values are formatted as yyyyMMdd with the invariant
                // culture, so the digits do not depend on the user's locale. dbo.FormatDate is
                // applied to the column and to both bounds alike.
                filter += String.Format(" dbo.FormatDate(TransferDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    xfDatTimPicTransferDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicTransferDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }

    }
   
}
