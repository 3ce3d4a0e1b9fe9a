/*
 * Lists receiving-inspection bills in a grid built on the ListStandard base, and turns the search
 * panel into a filter string for reloading them. Init sets the object names and the system date
 * filter, loads the rows and fills the bill-type combo box with a leading all entry, and the Load
 * handler then names, orders and hides grid columns and sets up the user-defined field panel.
 * LoadData refills dsList through CK_StorageCheckOutControl using FilterCondition and
 * InCossCompanyID, then hands its first table to the base list. FilterData puts GetFilter's search
 * conditions in front of the given filter and reloads, while New and Open first point MainEdit at
 * the shared edit view.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.View.Control;
using MELVIMEX.CK.View.View;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;


namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 收货检验单管理
    /// </summary>
    public partial class CK_StorageCheckOutList : ListStandard
    {
        /// <summary>
        /// CK_StorageCheckOutList
        /// </summary>
        public CK_StorageCheckOutList()
        {
            // Creates dsList, bsList and the search controls that Init, GetFilter and
            // SetColumnCaption all read.
            InitializeComponent();
        }

        private void CK_StorageCheckOutList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
            
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            base.TabText = this.Text;
            base.Init();

            // InObjectIDName names the integer key column and ObjectIDName the bill number column;
            // SetColumnCaption hides the first and captions the second.
            InObjectIDName = "InStorageCheckOutID";
            ObjectIDName = "StorageCheckOutID";

            MainObjectName = "CK_StorageCheckOut";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            // Replace qualifies every occurrence of DoBillDate in the system filter with the main
            // table, so DoBillDate becomes CK_StorageCheckOut.DoBillDate.
            FilterCondition = SysParameter.FilterCondition.Replace("DoBillDate", MainObjectName + ".DoBillDate");

            FunctionID = "CK_StorageCheckOutList";
            // Rows are loaded here, before the bill-type combo is filled; InitForm calls LoadData
            // again.
            LoadData();
            Base_BillTypeManager orderTypeControl = new Base_BillTypeManager();
            // Bill types are looked up by the edit view's type name, CK_StorageCheckOutView.
            DataTable orderTypeData = orderTypeControl.GetBase_BillType(typeof(CK_StorageCheckOutView).Name);
            // The inserted row gets 0 in its first column and the all caption in its third, and
            // sits at index 0 ahead of the real bill types.
            DataRow newRow = orderTypeData.NewRow();
            newRow[0] = 0;
            newRow[2] = "--全部--";
            orderTypeData.Rows.InsertAt(newRow, 0);
            xfComBoxBillTypeID.DataSource = orderTypeData;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            // Starting on index 0 selects the all entry; when its InObjectID value is 0, GetFilter
            // adds no bill-type condition.
            xfComBoxBillTypeID.SelectedIndex = 0;
        }

        private void SetColumnCaption()
        {
            // With no columns, lookups by name return null, so all column setup is skipped until
            // data has given the grid its columns.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].Width = 70;
                // DisplayIndex 0 moves the status column to the far left, whatever its position in
                // the table.
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                xfDataGridView.Columns["StorageCheckOutID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["CheckUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["CheckTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Custom-field columns are set first for this object name and then generally, and
                // quantity formats follow, all before the shared width and alignment styling.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                //设置各列宽度、对齐方式
                xfDataGridView.SetDGColumnsStyle();

                // Key columns are hidden after styling, so only the readable names stay on screen.
                xfDataGridView.Columns["InStorageCheckOutID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["CheckUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                //设置自定义UC
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                ucBillDefItems1.MainObjectName = MainObjectName;
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                ucBillDefItems1.XFPanelTopSize = new Size(xfSplitContainer2.Panel1.Width,
                                                          xfSplitContainer2.Panel1.Height);
                // The panel gets the object name, the split container and the current top panel
                // size before its labels are set.
                ucBillDefItems1.SetUserDefLabelText1();
            }
        }

        /// <summary>
        /// 初始化Form
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clearing first keeps rows from a previous load from piling up with the new ones.
            dsList.Tables[0].Clear();
            // The control fills dsList from FilterCondition, limited by InCossCompanyID.
            CK_StorageCheckOutControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            // The base list binds to the refilled first table.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue">收货检验单MainID（InStorageCheckOutID）</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must point at the shared edit view before the base call, which opens it
            // with the given key.
            MainEdit = CK_StorageCheckOutView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue">收货检验单MainID（InStorageCheckOutID）</param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = CK_StorageCheckOutView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills">收货检验单MainID（InStorageCheckOutID）列表</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, then the control deletes the listed bills by their
            // keys.
            base.DeleteBill(deleteBills);
            CK_StorageCheckOutControl.DeleteBill(deleteBills);
        }

        #region 根据右键条件过滤
        /// <summary>
        /// 根据右键条件过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter's clauses each end with " and ", so the right-click filter joins on as the
            // last condition before the list reloads.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        #endregion

        #region 收货检验单过滤条件
        /// <summary>
        /// 收货检验单过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "";
            
            // The first state entry adds no condition; any later one filters on its value as an
            // integer.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", ucRatifyState1.xfCmbBoxRatifyState.SelectedValue.ToInt32());
                if (filter.Length > 1) filter += " and ";
            }

            // Text searches use like with wildcards on both sides, and single quotes are doubled,
            // so O'B is sent as O''B.
            if (xfTxtBoxStorageCheckOutID.Text != null && !xfTxtBoxStorageCheckOutID.Text.ToString().Equals(""))
            {
                filter += string.Format(" StorageCheckOutID like '%{0}%' ", xfTxtBoxStorageCheckOutID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxRelBillID.Text != null && !xfTxtBoxRelBillID.Text.ToString().Equals(""))
            {
                filter += string.Format(" RelBillID like '%{0}%' ", xfTxtBoxRelBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // A non-zero bill-type value filters on InBillTypeID, quoted as text.
            if (xfComBoxBillTypeID.SelectedValue.ToInt32() != 0)
            {
                filter += string.Format(" CK_StorageCheckOut.InBillTypeID ='{0}'", xfComBoxBillTypeID.SelectedValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // Both picker dates are written as yyyyMMdd with the invariant culture, so month and
            // day order never depends on the user's locale, and dbo.FormatDate is applied on both
            // sides of the between, whose two ends are both included.
            if (xfChbIsWithTime.Checked)
            {
                filter += string.Format
                    (" dbo.FormatDate(CK_StorageCheckOut.CheckTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }

            // A department is chosen by key, and matched by its ID.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" v_Base_Dept.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // A salesperson key of 0 means none chosen and adds no condition.
            if (xfTxtBtnCheckUser.Key != 0)
            {
                filter += string.Format(" CK_StorageCheckOut.CheckUser ={0}", xfTxtBtnCheckUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // The three user-defined text fields each add a like clause in the same way as the
            // bill numbers.
            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // The test reads Text as a decimal, but the clause uses TextValue, quoted as text; a
            // value of 0 can't be searched for.
            if (ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text.ToDecimal() != 0)
            {
                filter += string.Format(" MUserDefNumeric = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text.ToDecimal() != 0)
            {
                filter += string.Format(" MUserDefNumeric1 = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // The user-defined key is compared as a number, and 0 means none chosen.
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(" MUserDefKey = {0} ", ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // This date counts only while its checkbox is ticked; SetColumnCaption turns that
            // checkbox on.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }

            // Returns an empty string when no field is set, otherwise clauses ending in " and ".
            return filter;
        } 
        #endregion

    }
}
