/*
 * Runs the sales gift summary report. It turns the search controls into a SQL condition string,
 * passes that string and a statistics type to the stored procedure
 * usp_GetSalesStatisticsAnalyseData, and shows the returned table in the grid. The text of the
 * statistics-type combo box picks one of four groupings: by client, by goods, by salesperson or by
 * department. GetFilter switches on that text, builds the condition with the table aliases that
 * grouping uses, resets the statistics column set and calls LoadData. Open2 and
 * UpdateSearchFormVarle pass the current criteria and the selected grid row on to a detail view,
 * and the client picker dialog writes its choice back into the client key.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 销售赠送总汇统计
    /// </summary>
    public partial class XS_BillGiftStatisticsView : SearchListStandard
    {

        /// <summary>
        /// These search controls are created and placed on the split container's top panel by
        /// InitializeComponent. GetFilter reads them, and Open2 and UpdateSearchFormVarle read or
        /// overwrite their keys. A Key of 0 on any picker means nothing is selected, so GetFilter
        /// adds no condition for it.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        /// <summary>
        /// Client picker. Its ButtonClick opens the client copy dialog, and the dialog's handler
        /// sets Key to the chosen InClientID.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        /// <summary>
        /// Goods-type tree picker. GetFilter expands its Key into the type and its child types
        /// through the goods type manager before adding an IN condition.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCliClassID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInCliClassID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        /// <summary>
        /// Goods-number picker. It exposes a ready-made Filter fragment, which GetFilter prefixes
        /// with a table alias, and a DtGoods table that UpdateSearchFormVarle fills from the
        /// selected grid rows and Open2 passes on.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        /// <summary>
        /// Container that owns the components the designer creates with this.components, such as
        /// the labels and the combo box. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
  
        /// <summary>
        /// 货品类型管理类
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
       
        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The owned components are released only on an explicit dispose, not when called from
            // a finalizer. The base class is always told to dispose afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public XS_BillGiftStatisticsView()
        {
            // Builds and lays out all the controls. Init depends on them, so it must run before
            // Init is called.
            InitializeComponent();
        }

        #region IListTemplet 成员

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // TabText and FunctionName are set before base.Init so that the base initialisation
            // already sees them.
            this.TabText = this.Text;
            this.FunctionName = "XS_SalesBillList";//该单据对应的表名


            base.Init();

            // The existing comment marks 1 as the query list mode. It is set after base.Init, so
            // it overrides any value base.Init leaves.
            ListFormType = 1; //查询

            //默认统计类型
            this.xfComboBoxStatisticsType.Text = "按客户赠送统计";

            // Runs the first query as soon as the form opens. It uses the default client grouping
            // just set and whatever the date, company and picker controls hold at that point.
            this.FilterData("");

            // Removes the grid's context menu, so right-click actions are not offered on this
            // report.
            this.xfDataGridView.ContextMenuStrip = null;

        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumSalesStatisticsAnalyseType type, string strWhere)
        {
            // The base LoadData runs first, and the procedure's table then replaces the grid
            // source.
            base.LoadData();

            // The result goes into an empty table named tempnew, and the procedure call fills it
            // by that name.
            DataSet dsRe = new DataSet();
            dsRe.Tables.Add("tempnew");

            // type.ToString("D") gives the enum's underlying number as text, and int.Parse turns
            // it back into an int for the procedure. For example, a member with value 3 is sent as
            // 3. The procedure also gets the fixed function name XS_SalesBillList, the condition
            // text and the current user's InUserID.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetSalesStatisticsAnalyseData]", dsRe,
                dsRe.Tables[0].TableName, int.Parse(type.ToString("D")), "XS_SalesBillList", strWhere, UserInfo.InUserID
            );
            // Replaces the grid's data with the new table, so the rows from any earlier grouping
            // are dropped.
            this.ListDataSource = dsRe.Tables[0];

            // Applied after binding, so the read-only formatting covers the columns that this
            // result produced.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored. Calling GetFilter rebuilds the condition from the
            // controls and loads the data as a side effect, and the returned string is discarded.
            this.GetFilter();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private string GetFilter()
        {

            // Each condition that applies is appended with a leading " and ", so the text can be
            // attached to an existing WHERE clause. With no criteria it stays empty and every row
            // is included.
            string filter = "";

            // The switch runs only when SelectedText is null or empty. Otherwise no condition is
            // built and LoadData is not called, so the grid keeps its previous data.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // The case labels must match the item strings added to the combo box in
                // InitializeComponent exactly. Any other text loads nothing.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    #region 按客户赠送统计

                    // In client grouping the aliases are B for client fields, C for the
                    // goods-number fragment, E for goods fields and A for bill fields. The
                    // condition text is passed to the procedure as it stands, so these aliases
                    // must name tables in the query the procedure runs for this type.
                    case "按客户赠送统计":

                        //客户名称
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            // The integer key is added as a literal. For example, Key 5 produces "
                            // and  B.InClientID= 5".
                            filter += " and  B.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        //企业类型
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            filter += " and B.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }

                        //货品编号
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            // ucGoodsID.Filter holds a condition without an alias. Prefixing it
                            // with "C." qualifies its first column with this grouping's goods
                            // table.
                            filter += " and C." + ucGoodsID.Filter;
                        }                        

                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder outFields = new StringBuilder();
                            // GetAllInGoodsTypeID returns a comma-separated list of the selected
                            // type and its descendants. Dropping the last character removes the
                            // trailing comma, so "3,7,9," becomes "3,7,9" and yields " and
                            // E.InGoodsTypeID in ( 3,7,9)  ". Remove(Length - 1, 1) needs at least
                            // one character, and an empty result throws
                            // ArgumentOutOfRangeException.
                            string strInGoodsType =
                            _Base_GoodsTypeManager.GetAllInGoodsTypeID(outFields, xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉逗号
                            strInGoodsType = strInGoodsType.Remove(strInGoodsType.Length - 1, 1);
                            filter += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsType);
                        }
                        //货品名称
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Single quotes are doubled so the typed name stays inside one SQL
                            // string literal. For example, O'Neil becomes 'O''Neil'. The match is
                            // exact equality, not a partial match. The name field skips Trim in
                            // its emptiness test, unlike the short name, model and spec fields.
                            filter += string.Format(" and  E.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'","''"));
                        }
                        //货品简称
                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  E.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        //型号
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and E.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        //规格
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  E.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        //业务员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            // Key is an int, so it is appended as a number with no quoting.
                            filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        //关联部门
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }

                        //单据日期
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both picker values are written as eight-digit year-month-day text
                            // with the invariant culture, so the output does not depend on
                            // regional settings. dbo.FormatDate is applied to both the bill time
                            // and the bounds, and BETWEEN includes both end days.
                            filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                            this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        //区域
                        if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // A converted company value of 0 adds no area condition, so every
                            // company is included.
                            filter += " and A.InComID=" + MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        // The statistics column sets are emptied before each load, so entries from
                        // an earlier grouping do not remain. Only the 数量 column is then
                        // registered, with a starting value of 0.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        this._dicStatisticsColumnSet.Add("数量", 0m);

                        // The enum member chooses which summary the procedure returns. It must
                        // match the aliases used in the condition above.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBillGift_Sum_Client, filter);

                        break;

                    #endregion

                    #region 按货品赠送统计

                    // In goods grouping the aliases shift: F for client fields, A for the
                    // goods-number fragment, B for goods fields and D for bill fields. The same
                    // control therefore maps to a different alias than in the client case.
                    case "按货品赠送统计":

                        //客户名称
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  F.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        //企业类型
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            filter += " and F.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }

                        //货品编号
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            // The goods-number fragment is qualified with A here, because in this
                            // grouping A is the table that carries the goods number.
                            filter += " and A." + ucGoodsID.Filter;
                        }

                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder outFields = new StringBuilder();
                            string strInGoodsType =
                            _Base_GoodsTypeManager.GetAllInGoodsTypeID(outFields, xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉逗号
                            strInGoodsType = strInGoodsType.Remove(strInGoodsType.Length - 1, 1);
                            // The trailing-comma removal is the same as in the client case, but
                            // the IN list is applied to alias B.
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strInGoodsType);
                        }
                        //货品名称
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        //货品简称
                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        //型号
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        //规格
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        //业务员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  D.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        //关联部门
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and D.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }

                        //单据日期
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // The date range is applied to D.StorageBillTime, because D holds the
                            // bill fields in this grouping.
                            filter += string.Format(" and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                            this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        //区域
                        if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and D.InComID=" + MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        this._dicStatisticsColumnSet.Add("数量", 0m);

                        // Loads the per-goods gift totals with the condition built under this
                        // grouping's aliases.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBillGift_Sum_Goods, filter);


                        break;

                    #endregion

                    #region 按业务员赠送统计

                    // In salesperson grouping the aliases are H for client fields, B for the
                    // goods-number fragment, G for goods fields and A for bill fields.
                    case "按业务员赠送统计":
                        //客户名称
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  H.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        //企业类型
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            filter += " and H.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }

                        //货品编号
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and B." + ucGoodsID.Filter;
                        }

                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder outFields = new StringBuilder();
                            string strInGoodsType =
                            _Base_GoodsTypeManager.GetAllInGoodsTypeID(outFields, xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉逗号
                            strInGoodsType = strInGoodsType.Remove(strInGoodsType.Length - 1, 1);
                            filter += string.Format(" and G.InGoodsTypeID in ( {0})  ", strInGoodsType);
                        }
                        //货品名称
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  G.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        //货品简称
                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  G.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        //型号
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and G.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        //规格
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and G.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        //业务员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            // The salesperson condition uses A.SaleUser, the same column that this
                            // grouping summarises.
                            filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        //关联部门
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }

                        //单据日期
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                            this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        //区域
                        if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  A.InComID=" + MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        this._dicStatisticsColumnSet.Add("数量", 0m);

                        // Loads the per-salesperson totals. It is reached only when the combo text
                        // is exactly 按业务员赠送统计.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBillGift_Sum_User, filter);

                        break;

                    #endregion

                    #region 按部门赠送统计

                    // In department grouping the aliases are E for client fields, B for the
                    // goods-number fragment, F for goods fields and A for bill fields.
                    case "按部门赠送统计":
                        //客户名称
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  E.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        //企业类型
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            filter += " and E.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }

                        //货品编号
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and B." + ucGoodsID.Filter;
                        }
                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder outFields = new StringBuilder();
                            string strInGoodsType =
                            _Base_GoodsTypeManager.GetAllInGoodsTypeID(outFields, xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉逗号
                            strInGoodsType = strInGoodsType.Remove(strInGoodsType.Length - 1, 1);
                            // The expanded type list is applied to alias F, the goods table in
                            // this grouping.
                            filter += string.Format(" and F.InGoodsTypeID in ( {0})  ", strInGoodsType);
                        }
                        //货品名称
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  F.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        //货品简称
                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  F.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        //型号
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and F.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        //规格
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and F.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        //业务员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        //关联部门
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }

                        //单据日期
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                            this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        //区域
                        if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  A.InComID=" + MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        this._dicStatisticsColumnSet.Add("数量", 0m);

                        // Loads the per-department totals. The returned filter string is unused by
                        // FilterData.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBillGift_Sum_Dept, filter);

                        break;
                        #endregion
                }
            }
            return filter;

        }


        #endregion

        /// <summary>
        /// 查看
        /// </summary>
        public override void Open2()
        {
            // Opens a detail view filtered by the current search criteria. Any exception shows its
            // message in a box and resets the cursor instead of propagating.
            try
            {
                // A new detail form is created on every call, so several can be open at once.
                XS_BillGiftDtlStatisticsView frmXS_BillDtlStatisticsView = new XS_BillGiftDtlStatisticsView();
                frmXS_BillDtlStatisticsView.IsChecked = this.xfChbIsWithTime.Checked;
                frmXS_BillDtlStatisticsView.StartTime = this.xfDatTimPicStartDate.Value;
                frmXS_BillDtlStatisticsView.EndTime = this.xfDatTimPicEndTime.Value;
                frmXS_BillDtlStatisticsView.FunctionID = this.FunctionID;

                // The grouping text is passed on so the detail view knows which key the selected
                // row represents. Call UpdateSearchFormVarle first if the row's key should already
                // be in the pickers.
                frmXS_BillDtlStatisticsView.StatisticsType = this.xfComboBoxStatisticsType.Text;
                frmXS_BillDtlStatisticsView.DtGoods = this.ucGoodsID.DtGoods;
                frmXS_BillDtlStatisticsView.InClientID = this.xfTxtBtnInClientID.Key;
                frmXS_BillDtlStatisticsView.InUserID = this.xfTxtBtnUser.Key;
                // The company is converted the same way as in GetFilter, so an empty selection
                // arrives as whatever QConvert yields for it.
                frmXS_BillDtlStatisticsView.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                frmXS_BillDtlStatisticsView.InGoodsTypeID = this.xfComBoxTreInGoodsTypeID.Key;
                frmXS_BillDtlStatisticsView.InDeptID = this.xfComBoxTreInDeptID.Key;
                // All properties are set before Init, so the detail view sees the criteria when it
                // initialises. Show then docks it in this form's DockPanel.
                frmXS_BillDtlStatisticsView.Init();
                frmXS_BillDtlStatisticsView.Show(this.DockPanel);
                // The cursor is reset on both the success path and the failure path.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ewx)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ewx.Message);
            }
        }

        /// <summary>
        /// Copies the selected grid row's ID into the picker for the current grouping and clears
        /// the other pickers, so the detail view narrows to that row. The client-class picker, the
        /// goods-number picker outside goods grouping, and the text fields are left unchanged.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                #region 按客户统计
                case "按客户赠送统计":
                    this.xfTxtBtnUser.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;

                    // The ID is copied only when the result has a 客户INID column. The value comes
                    // from CurrentRow, the focused row, not from every selected row.
                    if (this.xfDataGridView.Columns.Contains("客户INID"))
                        this.xfTxtBtnInClientID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["客户INID"].Value);

                    break;

                #endregion

                #region 按货品统计
                case "按货品赠送统计":
                    this.xfTxtBtnUser.Key = 0;
                    this.xfTxtBtnInClientID.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;

                    // In goods grouping every selected row's goods ID is collected into a table
                    // rather than a single key, so several goods can be passed on at once.
                    if (this.xfDataGridView.Columns.Contains("货品INID"))
                        this.ucGoodsID.DtGoods = MELVIMEX.UI.Win.Common.SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(this.xfDataGridView);

                    break;

                #endregion

                #region 按业务员统计

                case "按业务员赠送统计":
                    this.xfTxtBtnInClientID.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;

                    if (this.xfDataGridView.Columns.Contains("业务员INID"))
                        this.xfTxtBtnUser.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["业务员INID"].Value);

                    break;

                #endregion

                #region 按部门统计

                case "按部门赠送统计":

                    this.xfTxtBtnInClientID.Key = 0;
                    this.xfTxtBtnUser.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;


                    // The department key comes from the focused row's 部门INID column. The
                    // goods-type key is cleared so it does not narrow the detail view further.
                    if (this.xfDataGridView.Columns.Contains("部门INID"))
                        this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["部门INID"].Value);

                    break;

                #endregion
            }


        }

        #region 客户

        /// <summary>
        /// 选定之后执行的操作
        /// </summary>
        /// <param name="rowCopy"></param>
        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {

            // A null or empty selection returns early and leaves the current client key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first row is read; the dialog is opened with multi-select turned off.
            this.xfTxtBtnInClientID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InClientID"]);

        }

        /// <summary>
        /// A new dialog is built and subscribed on each click. The handler is attached before
        /// ShowDialog, so the selection is received while the modal dialog is still open.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog frmBase_ClientCopyDialog = new Base_ClientNameCopyDialog();
            // Single selection matches the handler, which uses only rowCopy[0].
            frmBase_ClientCopyDialog.IsCanMultiSelect = false;
            frmBase_ClientCopyDialog.Init();
            frmBase_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            frmBase_ClientCopyDialog.ShowDialog();
        }
        #endregion
    }
}
