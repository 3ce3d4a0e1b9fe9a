/*
 * Lets the user filter purchase order detail lines and see them grouped either by supplier or by
 * goods, with summed columns. Init sets the base list settings and calls FilterData, which calls
 * GetFilter. GetFilter reads the filter controls into a chain of SQL conditions, resets the
 * grouping and summed-column settings, and then calls LoadData. LoadData runs a stored procedure
 * with those conditions and binds the result to the grid. The statistics type is kept in
 * _StatisticsType: GetFilter overwrites it from the combo box, and LoadData hands it to the grid
 * for column styling.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 采购订单明细统计
    /// </summary>
    public partial class CG_OrderDtlStatisticsView : SearchListStandard
    {
        #region 构造函数

        /// <summary>
        /// Only builds the controls; nothing is loaded until Init is called.
        /// </summary>
        public CG_OrderDtlStatisticsView()
        {
            InitializeComponent();
        }        
        
        #endregion

        #region 属性

        /// <summary>
        /// 货品数据列
        /// </summary>
        public DataTable DtGoods
        {
            get { return dtGoods; }
            set
            {
                dtGoods = value;
                // The value is stored even when it is null, but it is passed to ucGoodsID only
                // when it is not null, so assigning null leaves that control with its previous
                // table.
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
            set
            {
                _StatisticsType = value;
                // GetFilter switches on the combo box text, so this value decides the grouping of
                // the next refresh; only "按供应商统计" and "按货品统计" lead to a load.
                xfComboBoxStatisticsType.Text = value;
            }
        }

        /// <summary>
        /// 货品ID
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set
            {
                // Only stores the value; unlike InSupplierID, it is not passed to any control.
                _InGoodsID = value;
            }
        }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public int InSupplierID
        {
            get { return _InSupplierID; }
            set
            {
                _InSupplierID = value;
                // GetFilter reads the supplier control's Key, not _InSupplierID, so this
                // assignment is what makes the ID act as a filter.
                xfTxtBtnInSupplierID.Key = value;
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // FunctionName is assigned before base.Init runs, while ListFormType, FunctionID and
            // InObjectIDName are assigned after it.
            this.TabText = this.Text;
            base.FunctionName = "CG_PurchaseOrderList";
            base.Init();

            //FormType:2 是单据查看窗体；其它的为查询列表窗体
            base.ListFormType = 2;
            //弹出的单据查看表单对应的函数ID
            base.FunctionID = "CG_PurchaseOrderView";

            //单据内部ID的列名
            base.InObjectIDName = "单据内部号";

            // The stored type is copied into the combo box before FilterData, because GetFilter
            // reads the combo box text; with the default "按货品统计" the first load groups by goods.
            xfComboBoxStatisticsType.Text  = _StatisticsType;

            // The argument is ignored; FilterData only calls GetFilter, which also performs the
            // load.
            FilterData("");

          
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumPurchaseStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght returns true for the filter, nothing is queried
            // and the grid keeps its current data.
            if (StringOperation.MaxStringLenght(strWhere))
                return;

            base.LoadData();
            DataSet dst = new DataSet();
            // The procedure fills this single table by its name. Its arguments are the enum's
            // numeric value, the list function name, the condition string and the user ID;
            // ToString("D") gives the underlying number as text, for example an underlying value
            // of 5 becomes "5" and then parses to 5.
            dst.Tables.Add("tempnew");

            //判断是货品统计分析还是供应商统计分析
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetPurchaseStatisticsAnalyseData]", dst, dst.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "CG_PurchaseOrderList", strWhere ,UserInfo.InUserID});

            //绑定表数据源
            base.ListDataSource = dst.Tables[0];
            // Applied right after the new table is bound.
            base.SetNotSortMode();

            //设置表格的列样式
            this.xfDataGridView.ModelName = "CG_PurchaseOrderView";
            // ModelName, ModoleDGName and StatisticsTypeName are set before
            // SetDGColumnsStyleStatistics, which receives the same model name, grid name and type.
            this.xfDataGridView.ModoleDGName = "xfdgCG_PurchaseOrderDtl";
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.xfDataGridView.SetDGColumnsStyleStatistics("CG_PurchaseOrderView", this.xfDataGridView.ModoleDGName, _StatisticsType);

            // The read-only format is applied last, after the column styles are in place.
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }

        /// <summary>
        /// 查询列过滤--重写FilterData
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument and GetFilter's returned string are both unused here; the data
            // is loaded inside GetFilter.
            GetFilter();
        }

        /// <summary>
        /// 拼接统计分析sql语句
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each condition starts with " and", so the result is a chain of conditions. For
            // example, goods type 7 with supplier 12 gives " and  B.InGoodsTypeID= 7 and
            // C.InSupplierID= 12".
            string filter = "";
            // Nothing happens while the combo box reports selected text; in that case no data is
            // loaded and an empty string is returned.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                //按供应商统计
                switch (xfComboBoxStatisticsType.Text)
                {
                    // Any text other than these two cases skips the load and returns an empty
                    // filter.
                    case "按供应商统计":
                        {
                            // Updated here so that LoadData passes the matching type to the grid
                            // styling.
                            _StatisticsType = "按供应商统计";
                            //订单数据权限
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                // The control's filter is prefixed with "A.", so it must start
                                // with a column belonging to that alias.
                                filter = filter + " and  A." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                filter = filter + " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
                            }

                            if (this.xfTxtBoxGoodsName.Text.Length > 0)
                            {
                                // Single quotes are doubled to keep the value inside the SQL
                                // literal. The goods name is checked without trimming, so a name
                                // of only spaces still adds a condition, while the following boxes
                                // are trimmed before the check.
                                filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }

                            if (this.xfTxtBoxGoodsShortName.Text.Trim().Length > 0)
                            {
                                filter += string.Format(" and B.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }

                            if (this.xfTxtBoxSpec.Text.Trim().Length > 0)
                            {
                                filter += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }

                            if (this.xfTxtBoxModel.Text.Trim().Length > 0)
                            {
                                filter += string.Format(" and  B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                            }

                            if (this.xfTxtBtnInSupplierID.Key != 0)
                            {
                                filter = filter + " and  C.InSupplierID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                            }

                            if (this.xfChbIsWithTime.Checked)
                            {
                                // Both dates are written as yyyyMMdd in the invariant culture and
                                // compared through dbo.FormatDate with between, so both end days
                                // are included.
                                filter += string.Format(" and dbo.FormatDate(C.OrderTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            // A company value of 0 means no company condition; the column name
                            // here has no table alias.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }

                            // The supplier grouping uses the display column name "供应商名称", while
                            // the goods case groups by "GoodsName".
                            base.GroupByColumn = "供应商名称";
                            // Both dictionaries are cleared first, because Dictionary.Add throws
                            // on a duplicate key and this code runs on every refresh.
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            // Each listed column starts at 0m and is summed under the grouping.
                            _dicStatisticsColumnSet.Add("Quantity", 0m);
                            _dicStatisticsColumnSet.Add("TotalMoney", 0m);
                            _dicStatisticsColumnSet.Add("FinishQuantity", 0m);
                            _dicStatisticsColumnSet.Add("完成金额", 0m);
                            _dicStatisticsColumnSet.Add("未完成数量", 0m);
                            _dicStatisticsColumnSet.Add("未完成金额", 0m);
                            _dicStatisticsColumnSet.Add("UserDef9", 0m);
                            _dicStatisticsColumnSet.Add("UserDef10", 0m);
                            _dicStatisticsColumnSet.Add("UserDef11", 0m);
                            _dicStatisticsColumnSet.Add("UserDef12", 0m);
                            _dicStatisticsColumnSet.Add("Totallength", 0m);
                            _dicStatisticsColumnSet.Add("TotalWeight", 0m);
                            _dicStatisticsColumnSet.Add("TotalArea", 0m);
                            _dicStatisticsColumnSet.Add("TotalVolume", 0m);
                            _dicStatisticsColumnSet.Add("SUserDefNumeric", 0m);
                            _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0m);

                            // The data loads here, inside GetFilter, so building the filter and
                            // loading happen together.
                            LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseOrder_Dtl_Supplier, filter);
                            break;
                        }
                    //按货品统计
                    case "按货品统计":
                        {
                            // The goods case builds the same conditions as the supplier case; only
                            // the grouping column and the enum passed to LoadData differ.
                            _StatisticsType = "按货品统计";
                            //订单数据权限
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                filter = filter + " and  A." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                filter = filter + " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
                            }

                            if (this.xfTxtBoxGoodsName.Text.Length > 0)
                            {
                                filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }

                            if (this.xfTxtBoxGoodsShortName.Text.Trim().Length > 0)
                            {
                                filter += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }

                            if (this.xfTxtBoxSpec.Text.Trim().Length > 0)
                            {
                                filter += string.Format(" and  B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }

                            if (this.xfTxtBoxModel.Text.Trim().Length > 0)
                            {
                                filter += string.Format(" and  B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                            }

                            if (this.xfTxtBtnInSupplierID.Key != 0)
                            {
                                filter = filter + " and  C.InSupplierID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                            }

                            if (this.xfChbIsWithTime.Checked)
                            {
                                filter += string.Format(" and dbo.FormatDate(C.OrderTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }

                            // Groups rows by goods name instead of by supplier name.
                            base.GroupByColumn = "GoodsName";
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("Quantity", 0m);
                            _dicStatisticsColumnSet.Add("TotalMoney", 0m);
                            _dicStatisticsColumnSet.Add("FinishQuantity", 0m);
                            _dicStatisticsColumnSet.Add("完成金额", 0m);
                            _dicStatisticsColumnSet.Add("未完成数量", 0m);
                            _dicStatisticsColumnSet.Add("未完成金额", 0m);
                            _dicStatisticsColumnSet.Add("UserDef9", 0m);
                            _dicStatisticsColumnSet.Add("UserDef10", 0m);
                            _dicStatisticsColumnSet.Add("UserDef11", 0m);
                            _dicStatisticsColumnSet.Add("UserDef12", 0m);
                            _dicStatisticsColumnSet.Add("Totallength", 0m);
                            _dicStatisticsColumnSet.Add("TotalWeight", 0m);
                            _dicStatisticsColumnSet.Add("TotalArea", 0m);
                            _dicStatisticsColumnSet.Add("TotalVolume", 0m);
                            _dicStatisticsColumnSet.Add("SUserDefNumeric", 0m);
                            _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0m);

                            LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseOrder_Dtl_Goods, filter);
                            break;
                        }
                }
            }
            // This is empty when no case matched or when the combo box reported selected text.
            return filter;
        }
        #endregion

        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new Base_SupplierNameCopyDialog();
            // Only the first returned row is used, so single selection matches the handler.
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            // A new dialog is created on each click, so the handler is attached once per dialog
            // and does not build up across clicks.
            _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SupplierCopyDialog.ShowDialog();
        }

        //选择供应商后返回
        private void _Base_SupplierCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier key unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the control's Key is set here, so the InSupplierID property keeps returning
                // its previous value.
                xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            }
        }
    }
}
