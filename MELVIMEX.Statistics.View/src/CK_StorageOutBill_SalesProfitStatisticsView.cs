/*
 * Shows sales gross-profit statistics for outbound storage bills in a grid, grouped by goods,
 * salesperson, department or client as chosen in the statistics-type drop-down. Init picks the
 * by-goods grouping and calls FilterData, which runs GetFilter. GetFilter reads the search
 * controls into a SQL condition string, with each piece starting with " and ". It then resets the
 * inherited statistics column sets and calls LoadData with the grouping's enum value. LoadData
 * passes that value, the list function name, the condition and the current user ID to a stored
 * procedure. It binds the returned table to the grid and sets number formats on whichever profit
 * columns came back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 销售单据毛利
    /// </summary>
    public class CK_StorageOutBill_SalesProfitStatisticsView : SearchListStandard
    {

        /// <summary>
        /// Container for the components created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// GetFilter uses this manager to expand a chosen goods type into a list of type IDs for an
        /// IN condition; one instance serves the whole life of the view.
        /// </summary>
        MELVIMEX.BaseInfo.Logic.Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
        public CK_StorageOutBill_SalesProfitStatisticsView()
        {
            // Builds the search panel controls only; no data is loaded until Init runs.
            InitializeComponent();
        }

        public override void Init()
        {
           
            // The tab caption follows the form caption set in InitializeComponent.
            this.TabText = this.Text;
            // This is assigned before base.Init, so anything the base setup reads from
            // FunctionName already holds this value; LoadData also sends this same name to the
            // stored procedure.
            this.FunctionName = "CK_StorageOutBillList";

            base.Init();

            this.ListFormType = 1;

            // The grid in this view gets no right-click menu.
            this.xfDataGridView.ContextMenuStrip = null;
 
           

            //毛利统计默认按货品统计
            this.xfComboBoxStatisticsType.Text = "按货品统计";
            // Runs the first query at once with the by-goods grouping chosen just above, so the
            // grid opens filled; the empty argument is ignored because FilterData builds its own
            // condition.
            FilterData("");
            
        }

   

        public void LoadData(MELVIMEX.Statistics.View.eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // MaxStringLenght decides on the condition text; when it returns true the method
            // returns before base.LoadData, so the grid keeps its current rows.
            if (StringOperation.MaxStringLenght(strWhere))
            {
                return;
            }
            // The base list load runs first, before the grid's data source is replaced below.
            base.LoadData();

            DataSet dsTemp = new DataSet();
            // The procedure result is loaded into this single table, which is matched by its name.
            dsTemp.Tables.Add("tempnew");
            IDataAccess dao = DALFactory.GetDataAccess();
            // Procedure arguments, in order: the grouping as its underlying integer (ToString("D")
            // gives the enum's decimal value, which is parsed back to int), the list function
            // name, the accumulated condition string, and the current user's ID.
            dao.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", dsTemp, dsTemp.Tables[0].TableName,
              new object[] { Int32.Parse(type.ToString("D")), "CK_StorageOutBillList", strWhere, UserInfo.InUserID });
           
            // Binding replaces any previous result; the returned columns depend on the grouping,
            // so formats are applied again after every load.
            ListDataSource = dsTemp.Tables[0];
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
            // This must follow the binding, since it only formats columns that exist in the newly
            // bound grid.
            setColumnNumber();
        }


        /// <summary>
        /// Sets thousand-separated fixed-point formats on the profit columns that are present, and
        /// skips columns missing from the current grouping's result. Quantity uses
        /// SysParameter.FormatNumber decimals and every money column uses FormatNumberMoney. For
        /// example, with FormatNumberMoney at 2 the format is "N2", and a revenue of 1234.5 shows
        /// as 1,234.50, with group and decimal signs following the current culture.
        /// </summary>
        public void setColumnNumber()
        {
            // Contains checks by column name, so formatting never throws when a grouping returns
            // fewer columns.
            if (xfDataGridView.Columns.Contains("数量"))
            {
                xfDataGridView.
                    Columns["数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("销售单价"))
            {
                xfDataGridView.
                    Columns["销售单价"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
            if (xfDataGridView.Columns.Contains("销售收入"))
            {
                xfDataGridView.
                    Columns["销售收入"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
            if (xfDataGridView.Columns.Contains("成本单价"))
            {
                xfDataGridView.
                    Columns["成本单价"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
            if (xfDataGridView.Columns.Contains("销售成本"))
            {
                xfDataGridView.
                    Columns["销售成本"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
            if (xfDataGridView.Columns.Contains("销售毛利"))
            {
                xfDataGridView.
                    Columns["销售毛利"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }



        /// <summary>
        /// 查询过滤
        /// </summary>
        public override void FilterData(string filter)
        {
            // The passed-in filter is not used; GetFilter reads the controls itself and also
            // triggers the load, so this call alone refreshes the grid.
            GetFilter();
        }

        /// <summary>
        /// 拼接查询条件
        /// </summary>
        private string GetFilter()
        {

            // The condition starts empty and each piece is appended with a leading " and ", so the
            // procedure receives a string meant to follow an existing condition; with no filters
            // set it stays empty.
            string filter = "";
            // The whole query runs only when SelectedText is empty; otherwise nothing loads and
            // the empty condition is returned.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // The case is chosen by the drop-down's text, so these strings must match the
                // items added in InitializeComponent exactly; any other text matches no case and
                // loads nothing.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    // In the by-goods grouping the goods columns carry the alias B, while the
                    // other three groupings use C; bill header columns use A in all four.
                    case "按货品统计":
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // ucGoodsID supplies its own ready-made condition, so only " and " and
                            // the alias are put in front of it.
                            filter += " and  B." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            // Single quotes in the typed text are doubled so the value stays one
                            // SQL string literal; for example, a'b becomes 'a''b'. The name is
                            // matched by equality, not by pattern.
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }

                        // A key of 0 means nothing is chosen in that picker, so the condition is
                        // added only for a real ID; numeric keys go into the text unquoted.
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and  A.InDeptID=" + xfComBoxTreInDeptID.Key;
                        }

                        // SaleUser on the bill header is compared with the ID of the user picked
                        // in xfTxtBtnUser.
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.SaleUser=" + xfTxtBtnUser.Key;
                        }

                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  A.InCompanyID=" + xfTxtBtnInClientID.Key;
                        }
                    

                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strBud = new StringBuilder();
                            // The manager writes the chosen type's ID list into strBud and the
                            // text comes back from the returned builder.
                            string ids = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strBud, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            // The last character is cut off before the text goes inside IN ( ...
                            // ), so the builder's output is expected to end with one extra
                            // character after the last ID.
                            ids = ids.Remove(ids.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", ids);
                        }

                          
                        //订单日期
                        if (this.xfChbIsWithTime.Checked == true)
                        {
                            // Both dates are written as yyyyMMdd with the invariant culture, so
                            // the digits don't depend on the user's culture settings. The bill
                            // date and both bounds pass through dbo.FormatDate before the
                            // inclusive BETWEEN, and xfDatTimPicEndTime gives the upper bound.
                            filter += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // QConvert.ToInt32 turns the company selection into an int; 0 leaves the
                        // company unfiltered.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // The inherited column sets are cleared before the four totalled columns
                        // are added, so a repeated query doesn't add the same names twice; each
                        // column starts at 0.00.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("数量", 0.00M);
                        _dicStatisticsColumnSet.Add("销售成本", 0.00M);
                        _dicStatisticsColumnSet.Add("销售毛利", 0.00M);
                        _dicStatisticsColumnSet.Add("销售收入", 0.00M);
                        // The load happens at the end of the case, after the column set is ready.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageBill_Profit_Sum_Goods, filter);

                        break;
                    // The by-department grouping builds the same conditions as by goods, with
                    // goods columns under alias C, and loads with the Dept type.
                    case "按部门统计":
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  C." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  C.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  C.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  C.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }

                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and  A.InDeptID=" + xfComBoxTreInDeptID.Key;
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.SaleUser=" + xfTxtBtnUser.Key;
                        }

                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  A.InCompanyID=" + xfTxtBtnInClientID.Key;
                        }
                    

                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strBud = new StringBuilder();
                            string ids = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strBud, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            ids = ids.Remove(ids.Length - 1, 1);
                            filter += string.Format(" and C.InGoodsTypeID in ( {0})  ", ids);
                        }

                          
                        //订单日期
                        if (this.xfChbIsWithTime.Checked == true)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("数量", 0.00M);
                        _dicStatisticsColumnSet.Add("销售成本", 0.00M);
                        _dicStatisticsColumnSet.Add("销售毛利", 0.00M);
                        _dicStatisticsColumnSet.Add("销售收入", 0.00M);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageBill_Profit_Sum_Dept, filter);

                        break;
                    // The by-salesperson grouping builds the same conditions with alias C and
                    // loads with the InUserID type.
                    case "按业务员统计":
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  C." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  C.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  C.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  C.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }

                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and  A.InDeptID=" + xfComBoxTreInDeptID.Key;
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.SaleUser=" + xfTxtBtnUser.Key;
                        }

                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  A.InCompanyID=" + xfTxtBtnInClientID.Key;
                        }
                    

                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strBud = new StringBuilder();
                            string ids = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strBud, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            ids = ids.Remove(ids.Length - 1, 1);
                            filter += string.Format(" and C.InGoodsTypeID in ( {0})  ", ids);
                        }


                        //订单日期
                        if (this.xfChbIsWithTime.Checked == true)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("数量", 0.00M);
                        _dicStatisticsColumnSet.Add("销售成本", 0.00M);
                        _dicStatisticsColumnSet.Add("销售毛利", 0.00M);
                        _dicStatisticsColumnSet.Add("销售收入", 0.00M);


                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageBill_Profit_Sum_InUserID, filter);
                        break;
                    // The by-client grouping builds the same conditions with alias C and loads
                    // with the InClientID type.
                    case "按客户统计":
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  C." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  C.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  C.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  C.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }

                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and  A.InDeptID=" + xfComBoxTreInDeptID.Key;
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.SaleUser=" + xfTxtBtnUser.Key;
                        }

                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  A.InCompanyID=" + xfTxtBtnInClientID.Key;
                        }


                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strBud = new StringBuilder();
                            string ids = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strBud, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            ids = ids.Remove(ids.Length - 1, 1);
                            filter += string.Format(" and C.InGoodsTypeID in ( {0})  ", ids);
                        }

                        //订单日期
                        if (this.xfChbIsWithTime.Checked == true)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("数量", 0.00M);
                        _dicStatisticsColumnSet.Add("销售成本", 0.00M);
                        _dicStatisticsColumnSet.Add("销售毛利", 0.00M);
                        _dicStatisticsColumnSet.Add("销售收入", 0.00M);


                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageBill_Profit_Sum_InClientID, filter);
                        break;
                
                }
            }


            // Returns the condition that was built; the load has already happened inside the
            // switch.
            return filter;
        }



        #region  代码控件


        /// <summary>
        /// These are the search controls that GetFilter reads. Pickers report a Key of 0 when
        /// empty, and text boxes are matched on their Text.
        /// </summary>
        private XFTextButtonUser xfTxtBtnUser;
        private XFComboBoxTree xfComBoxTreInDeptID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblBuyerUser;
        private XFLable xfLblInSupplierID;
        private XFTextButtonClient xfTxtBtnInClientID;
        private XFLable xfLblStorageInBillID;
        /// <summary>
        /// Provides a ready-made goods-number condition through its Filter property, and GetFilter
        /// prefixes it with a table alias.
        /// </summary>
        private UCGoodsID ucGoodsID;
        /// <summary>
        /// Its Text picks the grouping in GetFilter; it is a DropDownList, so only the four listed
        /// items can be chosen.
        /// </summary>
        private XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLblInGoodsTypeID;
        private XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private XFTextBox xfTxtBoxGoodsShortName;
        private XFLable xfLable1;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private XFLable xfLblInGoodsID;
        private XFLable xfLable2;
        private XFLable xfLblSpec;
        private UCSelectTextBox xfTxtBoxSpec;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, while base.Dispose
            // always runs after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(CK_StorageOutBill_SalesProfitStatisticsView));
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 8);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(299, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(97, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(261, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(42, 10);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(504, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(698, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(649, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(448, 8);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.SplitterDistance = 106;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(37, 33);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(58, 19);
            this.xfLblStorageInBillID.TabIndex = 3;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按货品统计",
            "按业务员统计",
            "按部门统计",
            "按客户统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(97, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 2;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(242, 57);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInGoodsTypeID.TabIndex = 54;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(299, 56);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 53;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(97, 57);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 51;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(35, 57);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 50;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(443, 31);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 49;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(240, 31);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInGoodsID.TabIndex = 32;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(504, 30);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 68;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(458, 60);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 136;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(504, 56);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxSpec.TabIndex = 137;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(299, 32);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 139;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(504, 83);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnUser.TabIndex = 145;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(299, 82);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInDeptID.TabIndex = 144;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInDeptID.Location = new System.Drawing.Point(258, 85);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(34, 19);
            this.xfLblInDeptID.TabIndex = 143;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(457, 83);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 142;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(55, 83);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(34, 21);
            this.xfLblInSupplierID.TabIndex = 140;
            this.xfLblInSupplierID.Text = "客户";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(96, 82);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInClientID.TabIndex = 146;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            // 
            // CK_StorageOutBill_SalesProfitStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_StorageOutBill_SalesProfitStatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TabText = "销售毛利统计";
            this.Text = "销售毛利统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.ResumeLayout(false);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
