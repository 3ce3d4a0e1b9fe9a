/*
 * Lists stock-take bills in a grid beside a warehouse tree, with query controls above the grid.
 * Init and InitForm set the list's key, object and tree settings and then call LoadData, which
 * empties dsList's first table, refills it through CK_StockTakeControl.LoadData with the current
 * FilterCondition and company ID, and binds it as ListDataSource. FilterData puts the terms that
 * GetFilter builds from the query controls in front of the caller's filter and then reloads. New
 * and Open set MainEdit to the CK_StockTakeView instance before they call the base, and DeleteBill
 * runs the base delete before the cascade delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 盘点单列表界面
    /// </summary>
    public partial class CK_StockTakeList : ListStandard
    {
        /// <summary>
        /// StockTake列表数据集
        /// </summary>
        public DataSet dsList;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_StockTakeList()
        {
            InitializeComponent();
        }
        private void CK_StockTakeList_Load(object sender, EventArgs e)
        {
            // Column setup runs on Load, after the designer has created the grid and the query
            // controls.
            SetColumnCaption();
        }
        /// <summary>
        /// 列表状态栏
        /// </summary>
        private void SetColumnCaption()
        {
            // The guard skips setup while the grid has no columns. Once it has columns, each name
            // used below must be present, because a name the collection lacks returns null and the
            // next property access throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].Width = 70;
                // A DisplayIndex of 0 moves the status column to the far left while its position
                // in the data stays the same.
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                xfDataGridView.Columns["StockTakeID"].HeaderText = "单号";
                xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库";
                xfDataGridView.Columns["StockTakeTime"].HeaderText = "开单时间";
                xfDataGridView.Columns["StockTakeUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["FinishDate"].HeaderText = "截止日期";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                // The first call takes no object name and the second passes MainObjectName
                // ("CK_StockTake"), which brings in the captions of this bill's user-defined
                // fields.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);//设置自定义列名称
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);//设置数量、价格、金额精度格式
                xfDataGridView.SetDGColumnsStyle();

                //隐藏列
                xfDataGridView.Columns["InStockTakeID"].Visible = false;
                // The internal key columns are hidden while their name columns (WareHouseName,
                // StockTakeUserName, DeptName, DoBillUserName) stay visible.
                xfDataGridView.Columns["InWareHouseID"].Visible = false;
                xfDataGridView.Columns["StockTakeUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;  
                
                // The checkbox lets the user leave the custom date out of the query, because
                // GetFilter adds that term only when it is ticked.
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;//自定义时间控件显示checkBox
                ucBillDefItems1.MainObjectName = MainObjectName;
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                // The user-defined control gets the second split container and the current size of
                // its top panel.
                ucBillDefItems1.XFPanelTopSize = new Size(xfSplitContainer2.Panel1.Width,
                xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();//给用户自定义控件提示赋值

                //自定义查询控件
                xfDatTimPicFinishDate.ShowCheckBox = true;
                // Starts unchecked so GetFilter leaves out the finish-date term until the user
                // ticks it. ReSetFilter clears it again.
                xfDatTimPicFinishDate.Checked = false;
            }
        }
        /// <summary>
        /// 初始化Form参数
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            // The list loads its rows as soon as the form's base setup is done.
            LoadData();
        }
        /// <summary>
        /// 公用Init属性设置
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;//页面显示文本
            InObjectIDName = "InStockTakeID";//内码
            ObjectIDName = "StockTakeID";//单号
            MainObjectName = "CK_StockTake";//ObjectDefine定义主对象
            // The tree is built from Base_WareHouse rows: WareHouseName is the text, InWareHouseID
            // the tag, and ParentWareHouseID links each child to its parent under a root node
            // captioned "仓库".
            TableOrViewName = "Base_WareHouse";//设置树型列表的表名或者是视图名
            TextColumnName = "WareHouseName";//内容名称
            TagColumName = "InWareHouseID"; //设置树型列表内容ID
            ParentColumnName = "ParentWareHouseID";//设置父结点的ID名称
            RootCaption = "仓库";//设置根节点的显示内容
            FunctionID = "CK_StockTakeList";//设置列表功能码
            // All of the properties above are assigned before base.Init() runs.
            base.Init();//让上本类的自行初始化

            LoadData();
        }
        /// <summary>
        /// 加载列表数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Empties the table first so it holds only the rows of this query.
            dsList.Tables[0].Clear();
            // Fills dsList with the current FilterCondition, scoped by InCossCompanyID.
            MELVIMEX.CK.View.Control.CK_StockTakeControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// 开新单据
        /// </summary>
        /// <param name="inObjectIDValue">盘点单的主对象Key</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must point at the stock-take edit page before base.New runs. Open does the
            // same.
            MainEdit = View.CK_StockTakeView.Instance as IViewEdit;//获得具体页面的实例
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 修改单据
        /// </summary>
        /// <param name="inObjectIDValue">盘点单的主对象Key</param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = View.CK_StockTakeView.Instance as IViewEdit;//获得具体页面的实例
            base.Open (inObjectIDValue);
        }
        /// <summary>
        /// 删除单据时级联删除其它表的单据数据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base delete runs first and the stock-take control's cascade delete runs after
            // it, on the same list of bills.
            base.DeleteBill(deleteBills);
            MELVIMEX.CK.View.Control.CK_StockTakeControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 列表自定义查询
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // Each term from GetFilter ends with " and ", so the caller's filter follows it
            // directly. For example, status 1 plus warehouse 5 gives " RatifyState = 1  and
            // CK_StockTake.InWareHouseID =5  and " + filter.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        private string GetFilter()
        {
            // Builds a SQL condition from the query controls and returns an empty string when no
            // control is set.
            string condition = "";
            //单据状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Index 0 of the status box means no status filter. Any other choice compares
                // RatifyState with the selected value as an integer.
                condition += string.Format(" RatifyState = {0} ", SolveZa.QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The condition is never empty once a term has been added, so this check always
                // passes and every term ends with " and ".
                if (condition.Length > 1) condition += " and ";
            }
            //单据号
            if (xfTxtBoxStockTakeID.Text != null && !xfTxtBoxStockTakeID.Text.ToString().Equals(""))
            {
                // Each single quote is doubled to keep the SQL literal closed, so an input of A'1
                // becomes '%A''1%', which finds every bill whose number contains that text.
                condition += string.Format(" StockTakeID like '%{0}%' ", xfTxtBoxStockTakeID.Text.ToString().Replace("'", "''"));
                if (condition.Length > 1) condition += " and ";
            }
            //仓库
            if (xfTxtBtnInWareHouseID.Key != 0)
            {
                // Key 0 means no warehouse has been picked. The column is qualified with
                // CK_StockTake.
                condition += string.Format(" CK_StockTake.InWareHouseID ={0} ", xfTxtBtnInWareHouseID.Key);
                if (condition.Length > 1) condition += " and ";
            }
            //开单日期
            if (xfChbIsWithTime.Checked == true)
            {
                // Both sides pass through dbo.FormatDate, so only the calendar day is compared and
                // both ends of the range are inclusive. The date values are written into the SQL
                // in the culture-independent ISO 8601 form.
                condition += string.Format(" dbo.FormatDate(StockTakeTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                        xfDatTimPicSalesBillTime.Value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture),
                        xfDaTimePicEnd.Value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture));
                if (condition.Length > 1) condition += " and ";
            }
            //自定义查询控件
            //自定义字符串1
            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                // Uses the same substring match and quote doubling as the bill number. The next
                // two fields follow the same pattern.
                condition += string.Format(" MUserDefString like '%{0}%' ",
                  ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (condition.Length > 1) condition += " and ";
            }
            //自定义字符串2
            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                condition += string.Format(" MUserDefString1 like '%{0}%' ",
                    ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (condition.Length > 1) condition += " and ";
            }
            //自定义字符串3
            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                condition += string.Format(" MUserDefString2 like '%{0}%' ",
                   ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (condition.Length > 1) condition += " and ";
            }
            //自定义数值1
            if (SolveZa.QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // A value of zero adds no term, so zero itself cannot be searched for. The value
                // is compared as a quoted string.
                condition += string.Format(" MUserDefNumeric = '{0}' ",
                    ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (condition.Length > 1) condition += " and ";
            }
            //自定义数值2
            if (SolveZa.QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                condition += string.Format(" MUserDefNumeric1 = '{0}' ",
                    ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (condition.Length > 1) condition += " and ";
            }
            //截止日期
            if (xfDatTimPicFinishDate.Checked)
            {
                // Compares only the calendar day. The date is written as yyyyMMdd in the invariant
                // culture.
                condition += string.Format(" dbo.FormatDate(FinishDate) = dbo.FormatDate('{0}')  ", xfDatTimPicFinishDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (condition.Length > 1) condition += " and ";
            }
            //自定义下拉类型1
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                // Key 0 means no item has been chosen in the user-defined dropdown.
                condition += string.Format(" MUserDefKey = {0} ", ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (condition.Length > 1) condition += " and ";
            }
            //自定义日期时间
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // Applies only when the checkbox enabled in SetColumnCaption is ticked. It
                // compares by day, like the finish date.
                condition += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (condition.Length > 1) condition += " and ";
            }

            return condition;
        }
        /// <summary>
        /// 弹出仓库选择对话框
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            #region 弹出仓库对话框
            // A new warehouse dialog is created on every button click.
            BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog view = new BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            //不允许多选
            view.IsCanMultiSelect = false;

            view.Init();
            // The handler is attached after Init and before the modal ShowDialog, and it receives
            // the selected rows.
            view.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            view.ShowDialog();

        }
        /// <summary>
        /// 仓库选定后的回调函数()
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current warehouse Key unchanged. Otherwise only
            // the first row is used.
            if (rowCopy == null || rowCopy.Length == 0)
                return;

            //在框体中显示代码
            this.xfTxtBtnInWareHouseID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        #endregion

        /// <summary>
        /// 重设条件值
        /// </summary>
        public override void ReSetFilter()
        {
            base.ReSetFilter();
            // The finish-date checkbox is cleared after the base reset, so the next GetFilter call
            // leaves out that term.
            xfDatTimPicFinishDate.Checked = false;
        }
    }
}
