/*
 * Shows sales order detail statistics in a grid, grouped either by customer or by goods, with
 * filters for goods, client, client class, dates and company. Init sets the function names, runs
 * base.Init and then calls FilterData once, so the grid is filled when the view opens. FilterData
 * hands off to GetFilter, which reads the search controls into a where clause made of " and ..."
 * fragments. GetFilter also sets the group column and the summed columns in the base dictionaries,
 * then calls LoadData with the enum value that matches the chosen type. LoadData runs the stored
 * procedure into a new table, binds it to the list and styles the columns by _StatisticsType,
 * which GetFilter must set before calling it. The client picker dialog writes the chosen client
 * into the client box Key, and the next filter reads that Key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// The date pickers, date checkbox, company combo, select and close buttons, split container
    /// and grid used below are not declared here, so they come from SearchListStandard; this class
    /// adds the goods, client and type filters to Panel1 of xfSplitContainer2.
    /// </summary>
    public class XS_OrderDtlStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        private XFLable xfLblStorageInBillID;
        private XFComboBox xfComboBoxStatisticsType;
        /// <summary>
        /// Starts as an empty table and reaches ucGoodsID only when DtGoods is assigned a non-null
        /// value.
        /// </summary>
        private DataTable dtGoods = new DataTable();

        private XFTextButton xfTxtBtnInClientID;

        private XFLable xfLblInGoodsID;
        private XFLable xfLblInSupplierID;
        private XFLable xfLblInCliClassID;
        private XFComboBoxTree xfComBoxTreInCliClassID;
        private XFLable xfLable5;
        private UCSelectTextBox xfTxtBoxModel;
        private XFLable xfLblSpec;
        private UCSelectTextBox xfTxtBoxSpec;
        private UCSelectTextBox xfTxtBoxShortName;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private XFLable xfLblInGoodsTypeID;
        private XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private XFLable xfLable2;
        private XFLable xfLable1;
        private UCGoodsID ucGoodsID;
        
        

        /// <summary>
        /// The default text equals the second combo item, so the first load groups by goods;
        /// GetFilter overwrites this field with the combo text on every filter.
        /// </summary>
        string _StatisticsType = "按货品统计";
        int _InGoodsID = 0;

        /// <summary>
        /// The filter reads xfTxtBtnInClientID.Key rather than this field, so a client picked in
        /// the dialog changes that Key but leaves this field as it was.
        /// </summary>
        int _InClientID = 0;
        
        /// <summary>
        /// Only the controls are built here; the first data load happens in Init.
        /// </summary>
        public XS_OrderDtlStatisticsView()
            : base()
        {
            this.InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// 货品数据表
        /// </summary>
        public DataTable DtGoods
        {
            get { return dtGoods; }
            // A null table is stored here but not passed to the goods code control, which keeps
            // its previous table.
            set
            {
                dtGoods = value;

                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods = value;
                }
            }
        }

        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            // Setting the combo text only changes the next load; the grid is not reloaded here.
            set
            {
                _StatisticsType = value;
                this.xfComboBoxStatisticsType.Text = value;
            }
        }

        /// <summary>
        /// 货品ID
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }

        public int InClientID
        {
            get { return _InClientID; }
            // Setting Key on the client box makes the next filter restrict to this client.
            set
            {
                _InClientID = value;
                this.xfTxtBtnInClientID.Key = value;
            }
        }

        #endregion

        #region 自定义方法
        public override void Init()
        {

            // Text was set in InitializeComponent, so the tab shows the same caption as the form.
            this.TabText = this.Text;

            // FunctionName must be set before base.Init, which reads it; FunctionID is set
            // afterwards.
            FunctionName = "XS_SalesOrderList";
            base.Init();


            this.ListFormType = 2;//(int)eumListFormType.NoEdit

            FunctionID = "XS_SalesOrderView";
            InObjectIDName = "单据内部号";



            // The combo is set from the stored type before the first load, so the first grid uses
            // the default grouping by goods.
            this.xfComboBoxStatisticsType.Text = _StatisticsType;
            this.FilterData("");
        }



        /// <summary>
        /// The strWhere argument is appended by the procedure after its own conditions, so it is
        /// either empty or a series of fragments that each begin with " and ". The type argument
        /// picks the grouping, for example XS_SalesOrder_Dtl_Client for the by-customer list.
        /// </summary>
        public void LoadData(eumSalesStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            // A new DataSet is built on each call, so the grid never shows rows left over from an
            // earlier filter.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // The procedure receives the numeric statistics type. The result is filled into the
            // table by its name "tempnew".
            da.LoadDataTableByProc("[usp_GetSalesStatisticsAnalyseData]", ds, ds.Tables[0].TableName, (int)type,
          "XS_SalesOrderList", strWhere, UserInfo.InUserID);

            this.ListDataSource = ds.Tables[0];

            // Sorting is turned off so rows stay in the grouped order the procedure returns.
            base.SetNotSortMode();


            // Automatic column sizing is turned off before the styled column settings are applied
            // below.
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "XS_SalesOrderView";
            xfDataGridView.ModoleDGName = "xfdgXS_SalesOrderDtl";
            xfDataGridView.StatisticsTypeName = this._StatisticsType;

            // Column styles are looked up by the model name, grid name and the current statistics
            // type, so these three must be set first.
            this.xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, _StatisticsType);


            // Read-only formatting runs last so it applies to the columns just styled.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// The filter argument is ignored; the where clause is always rebuilt from the search
        /// controls.
        /// </summary>
        public override void FilterData(string filter)
        {
            // GetFilter both builds the clause and loads the data; its returned string is
            // discarded here.
            GetFilter();
        }

        /// <summary>
        /// Builds the where clause for the chosen statistics type, sets grouping and summed
        /// columns, and loads the data.
        /// </summary>
        private string GetFilter()
        {
            // With no filter control set, the string stays empty and the procedure gets no extra
            // conditions.
            string strWhere = "";
            // The filter is built and data loaded only when the combo has no SelectedText;
            // otherwise nothing is loaded and an empty string is returned.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // Stored before LoadData runs, because LoadData reads this field to choose the
                // column styles.
                _StatisticsType = this.xfComboBoxStatisticsType.Text;
                // Only the two item texts of the combo are handled; any other text loads nothing
                // and leaves the grid as it was.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        // The goods code control's Filter gets the alias A. put in front of it, so
                        // it must begin with a column of that table; an empty Filter adds nothing.
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            // Every fragment starts with " and ", so the stored procedure must
                            // append strWhere after a condition it already has.
                            strWhere += " and  A." + ucGoodsID.Filter.ToString();
                        }

                        // A Key of 0 means nothing was chosen, so no condition is added.
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            strWhere += " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Single quotes are doubled so the value stays inside the SQL literal,
                            // e.g. O'Neil becomes O''Neil. Unlike the fields below, this check is
                            // not trimmed, so a name of only spaces still adds a condition.
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        // The field is skipped when it holds only whitespace, but when used the
                        // untrimmed text is compared.
                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            strWhere += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            strWhere += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strWhere += string.Format(" and  B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            // Client class is tested on alias F, client and order time on alias C,
                            // and company on alias G, so these aliases must exist in the
                            // procedure's query for both types.
                            strWhere += " and F.InCliClassID= " + this.xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }
                        // Both sides go through dbo.FormatDate so the time of day is ignored and
                        // the range includes both end days. The dates are written as
                        // yyyyMMdd, whatever the culture.
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(
                                " and dbo.FormatDate(C.OrderTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A company value of 0 means all companies.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // The company id is converted twice, once for the test and once for
                            // the text, and is written as a plain integer with no quotes.
                            strWhere += " and G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        // This must match a column name returned by the procedure for the
                        // by-customer type.
                        base.GroupByColumn = "客户名称";
                        // Both sets are cleared first because Dictionary.Add throws on a duplicate
                        // key when the filter runs again.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        // Keys name the grid columns to be summed for each group and each start at
                        // 0; the totals dictionary is only cleared, so it stays empty for this
                        // load.
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
                        _dicStatisticsColumnSet.Add("FinishQuantity", 0);
                        _dicStatisticsColumnSet.Add("完成金额", 0);
                        _dicStatisticsColumnSet.Add("未完成数量", 0);
                        _dicStatisticsColumnSet.Add("未完成金额", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);
                        // Only the by-customer list sums SUserDefNumeric and SUserDefNumeric1.
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);


                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesOrder_Dtl_Client, strWhere);
                        break;
                    // Every condition below repeats the by-customer case, fragment by fragment; a
                    // change to a filter in one case needs the same change here, or the two lists
                    // will filter differently.
                    case "按货品统计":
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            strWhere += " and  A." + ucGoodsID.Filter.ToString();
                        }

                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            strWhere += " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            strWhere += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            strWhere += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strWhere += string.Format(" and  B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            strWhere += " and F.InCliClassID= " + this.xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(
                                " and dbo.FormatDate(C.OrderTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // Grouping is by goods name, so goods sharing a name fall into one group.
                        base.GroupByColumn = "GoodsName";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
                        _dicStatisticsColumnSet.Add("FinishQuantity", 0);
                        _dicStatisticsColumnSet.Add("完成金额", 0);
                        _dicStatisticsColumnSet.Add("未完成数量", 0);
                        _dicStatisticsColumnSet.Add("未完成金额", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);


                        // The same where clause goes with the goods type, so the procedure returns
                        // one group per goods name instead of per customer.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesOrder_Dtl_Goods, strWhere);

                        break;
                }


            }


            // The returned clause is empty when the combo had a SelectedText or its text matched
            // neither case, and in those cases nothing was loaded.
            return strWhere;
        }



        #endregion

        #region 自定义事件

        /// <summary>
        /// Opens a single-select client picker; the choice arrives through SelectedDataComplete.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is created on each click, so the handler below is attached to that
            // instance only and earlier dialogs do not fire it again.
            Base_ClientNameCopyDialog _Base_ClientCopyDialog = new Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;

            _Base_ClientCopyDialog.Init();

            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);

            _Base_ClientCopyDialog.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first row is used; an empty or null selection keeps the current client.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the client box Key changes here; the grid is not reloaded until the next
                // filter runs.
                xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }

        #endregion

        #region 代码自动生成代码，请不要手工修改
        #region Devlopment Environment Generated Code
        /// <summary>
        /// Holds the labels and combo that were created with it, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only on an explicit dispose; base.Dispose always
        /// runs after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: moves the inherited search controls and adds the filter controls to
        /// Panel1 of xfSplitContainer2. The statistics combo uses DropDownList style, and its two
        /// item texts must match the case labels in GetFilter exactly. Each goods text box has a
        /// SelectName for its column in Base_Goods, and the tree combos use a Key of 0, which
        /// GetFilter treats as no filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XS_OrderDtlStatisticsView));
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxShortName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(43, 9);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(315, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(120, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(279, 10);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(60, 11);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(527, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(728, 6);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(679, 6);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(465, 7);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Size = new System.Drawing.Size(826, 541);
            this.xfSplitContainer2.SplitterDistance = 112;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(776, 6);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(55, 32);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(60, 19);
            this.xfLblStorageInBillID.TabIndex = 7;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按客户统计",
            "按货品统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(120, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 6;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(315, 32);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnInClientID.TabIndex = 20;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(55, 58);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(60, 20);
            this.xfLblInGoodsID.TabIndex = 19;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(280, 32);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(32, 21);
            this.xfLblInSupplierID.TabIndex = 17;
            this.xfLblInSupplierID.Text = "客户";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(469, 37);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(54, 13);
            this.xfLblInCliClassID.TabIndex = 111;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(527, 31);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 110;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(491, 87);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 108;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(527, 84);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 109;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(270, 86);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 106;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(315, 84);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxSpec.TabIndex = 107;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;
            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(120, 84);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxShortName.TabIndex = 105;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(315, 57);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 102;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(473, 58);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 101;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(527, 57);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 100;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(263, 58);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(55, 21);
            this.xfLable2.TabIndex = 99;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(55, 85);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 98;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(121, 57);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 112;
            // 
            // XS_OrderDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 566);
            this.Name = "XS_OrderDtlStatisticsView";
            this.Text = "销售订单明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
