/*
 * Builds and shows a statistics list of production material-issue and return detail lines, grouped
 * by the statistics type chosen in xfComboBoxStatisticsType. Init fills the bill-type combo and
 * runs a first search through FilterData. FilterData calls GetFilter, which reads every criteria
 * control on the form, builds an SQL where-fragment, sets the grouping column and summed columns
 * shared with the base class, and then calls LoadData. LoadData passes that fragment to a stored
 * procedure and binds the result to the grid. The picker buttons only set each XFTextButton's Key,
 * which GetFilter reads on the next search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageMatiralDtlStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        /// <summary>
        /// These backing fields are written by the public properties below, which also push the
        /// value into the matching control's Key; GetFilter reads only the controls' Keys, and the
        /// picker dialogs change only the Keys, so a field keeps the value last set through its
        /// property.
        /// </summary>
        int inWorkShopID;
        int inProductLineID;
        int inTeamGruopID;
        int inGoodsID;
        DataTable dtGoods = new DataTable();
        /// <summary>
        /// The default matches the first item added to xfComboBoxStatisticsType in the designer, so
        /// a form opened without setting StatisticsType groups by the first option.
        /// </summary>
        string _StatisticsType = "按车间统计";
        public CK_StorageMatiralDtlStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setting a null table stores null here but leaves ucGoodsID's own table unchanged; only a
        /// non-null table is passed on to the goods-code control.
        /// </summary>
        public DataTable DtGoods
        {
            get { return dtGoods; }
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
        /// Writing the combo's Text selects the matching item before a search runs; Init writes
        /// _StatisticsType into the combo again, so a value set before Init still takes effect.
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                this.xfComboBoxStatisticsType.Text = value;
            }
        }
        /// <summary>
        /// Setting the Key puts the workshop into the filter of the next search, because GetFilter
        /// adds the workshop condition whenever that Key is non-zero.
        /// </summary>
        public int InWorkShopID
        {
            get { return inWorkShopID; }
            set
            {
                inWorkShopID = value;
                xfTxtBtnInWorkShopID.Key = value;
            }
        }
        /// <summary>
        /// As with InWorkShopID, a non-zero value here adds a product-line condition to the next
        /// search through the control's Key.
        /// </summary>
        public int InProductLineID
        {
            get { return inProductLineID; }
            set
            {
                inProductLineID = value;
                xfTxtBtnInProductLineID.Key = value;
            }
        }
        /// <summary>
        /// Despite the property name, this feeds the teams-groups picker's Key, which GetFilter
        /// turns into a B.InTeamsGroupsID condition when non-zero.
        /// </summary>
        public int InWorkGruopID
        {
            get { return inTeamGruopID; }
            set
            {
                inTeamGruopID = value;
                xfTxtBtnInTeamsGroupsID.Key = value;
            }
        }
        public int InGoodsID
        {
            get { return inGoodsID; }
            set { inGoodsID = value; }
        }
        /// <summary>
        /// Sets up the list's identity, binds the bill-type choices and loads the first result set
        /// immediately, so the form shows data without a click on the search button.
        /// </summary>
        public override void Init()
        {
            // FunctionName is assigned before base.Init() so it is in place when the base
            // initialisation runs; ListFormType, FunctionID and InObjectIDName are applied only
            // after it.
            TabText = this.Text;
            FunctionName = "SC_TakeMaterialsList";
            base.Init();
            ListFormType = 2;
            FunctionID = "SC_TakeMaterialsView";
            InObjectIDName = "单据内部号";
            //绑定单据类型
            Base_BillTypeManager mgrBillType = new Base_BillTypeManager();
            // The manager is asked only for bill type 21; type 22 is not in this result and is
            // added by hand below.
            string strWhere = " and  inBillTypeID in(21) ";
            DataTable BillTypeTable = mgrBillType.GetBase_BillType("SC_TakeMaterialsView", strWhere); ;

            // The positional writes assume the returned table's first column is the value column
            // bound as InObjectID and its third column is ObjectName; a different column order
            // would put these values in the wrong fields.
            DataRow row = BillTypeTable.NewRow();
            // Value 0 is the "all" entry; GetFilter treats 0 as "no single bill type" and filters
            // on both 21 and 22 instead.
            row[0] = 0;
            row[2] = "--全部--";
            BillTypeTable.Rows.InsertAt(row, 0);

            // Inserted at index 1 after the "all" row, so the final list reads: all, 22, then the
            // rows returned for 21.
            DataRow row2 = BillTypeTable.NewRow();
            row2[0] = 22;
            row2[2] = "生产退料开单";
            BillTypeTable.Rows.InsertAt(row2, 1);

            this.xfComBoxBillTypeID.DataSource = BillTypeTable;
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";
            // Reapplied after binding so the statistics combo shows the type set through
            // StatisticsType or the default.
            this.xfComboBoxStatisticsType.Text = _StatisticsType;

            // Runs the first search with whatever criteria the controls hold at this point.
            FilterData("");
        }
        /// <summary>
        /// Fetches the grouped rows for one statistics type and reconfigures the grid for them; the
        /// grid layout depends on _StatisticsType, which GetFilter sets before calling here.
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght reports true for the filter, the method returns
            // before base.LoadData(), so the grid keeps its previous data.
            if (StringOperation.MaxStringLenght(strWhere))
            {
                return;
            }
            base.LoadData();
            DataSet ds = new DataSet();
            // The procedure fills this one named table; the result is always read back as
            // Tables[0].
            ds.Tables.Add("tempnew");
            IDataAccess oda = DALFactory.GetDataAccess();
            // ToString("D") turns the enum into its underlying integer as text, which int.Parse
            // turns back into an int; the procedure receives that type number, the list name, the
            // where-fragment and the current user's ID, in that order.
            oda.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "SC_TakeMaterialsList", strWhere, UserInfo.InUserID });
            this.ListDataSource = ds.Tables[0];
            // Column auto-sizing is switched off before the column styles are applied, so the
            // widths set by SetDGColumnsStyleStatistics are kept.
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.xfDataGridView.ModelName = "CK_StorMaterielBillView";
            this.xfDataGridView.StatisticsTypeName = _StatisticsType;
            this.xfDataGridView.ModoleDGName = "xfdgCK_StorMaterielBillDtl";
            // The style lookup uses the model name, grid name and statistics type set just above,
            // so those three assignments must come before this call.
            this.xfDataGridView.SetDGColumnsStyleStatistics(this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, this.xfDataGridView.StatisticsTypeName);
            // Applied last so the read-only formatting acts on the columns just styled.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }
        /// <summary>
        /// Every search, including the one from Init, rebuilds its criteria from the controls
        /// through GetFilter.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }
        /// <summary>
        /// Builds the where-fragment from the form's controls and, as a side effect, sets
        /// GroupByColumn, resets the summed-column sets and loads the data; the returned string is
        /// the fragment that was passed to LoadData.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // The whole build-and-load runs only while the combo's SelectedText is null or empty;
            // otherwise an empty string is returned and nothing is loaded.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // Saved before LoadData so the grid's StatisticsTypeName matches the branch taken
                // below.
                _StatisticsType = this.xfComboBoxStatisticsType.Text;
                // A bill-type value that QConvert.ToInt32 turns into 0 takes the "all" path below.
                int inBillTypeID = QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);
                // The four branches build the same conditions and differ only in GroupByColumn and
                // the enum value passed to LoadData, so a change to any filter rule has to be
                // repeated in all four; a combo text matching none of the cases builds nothing and
                // loads nothing.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按车间统计":

                        // Example: bill type 0 with only workshop Key 5 set gives "  and
                        // B.InBillTypeID in (21,22)  and  B.InWorkShopID= 5", with the date and
                        // company conditions added only when their controls are set.
                        if (inBillTypeID != 0)
                        {
                            filter += "  and B.InBillTypeID=" + inBillTypeID;
                        }
                        else
                        {
                            filter += "  and B.InBillTypeID in (21,22) ";
                        }
                        if (this.xfTxtBtnInWorkShopID.Key != 0)
                        {
                            filter += " and  B.InWorkShopID= " + this.xfTxtBtnInWorkShopID.Key.ToString();
                        }
                        if (this.xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            filter += " and  B.InTeamsGroupsID= " + this.xfTxtBtnInTeamsGroupsID.Key.ToString();
                        }
                        if (this.xfTxtBtnInProductLineID.Key != 0)
                        {
                            filter += " and  B.InProductLineID= " + this.xfTxtBtnInProductLineID.Key.ToString();
                        }
                        // ucGoodsID.Filter is appended after the "A." alias, so its text must
                        // start with a column name of that table; an empty Filter adds nothing.
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + this.ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")
                        {
                            // Single quotes in the name are doubled so the text stays inside its
                            // SQL string literal; the match is an exact equality on F.GoodsName.
                            filter += string.Format(" and  F.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        // Both dates are written as eight-digit year-month-day text with the
                        // invariant culture, so the local calendar or digits cannot change the
                        // string sent to dbo.FormatDate; the range is applied only while the check
                        // box is ticked.
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(B.TakeMaterialsDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A company value that converts to 0 adds no company condition, so every
                        // company's rows are included.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and H.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // GroupByColumn and the statistics column sets are shared with the base
                        // list and must be set before LoadData, which binds the grouped rows.
                        GroupByColumn = "车间";
                        // Both sets are cleared first so each search starts from the same five
                        // summed columns instead of accumulating keys across repeated searches.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);                       
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageMaterial_Dtl_InWorkShopID, filter);

                        break;
                    case "按生产线统计":                     

                        if (inBillTypeID != 0)
                        {
                            filter += "  and B.InBillTypeID=" + inBillTypeID;
                        }
                        else
                        {
                            filter += "  and B.InBillTypeID in (21,22) ";
                        }
                        if (this.xfTxtBtnInWorkShopID.Key != 0)
                        {
                            filter += " and  B.InWorkShopID= " + this.xfTxtBtnInWorkShopID.Key.ToString();
                        }
                        if (this.xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            filter += " and  B.InTeamsGroupsID= " + this.xfTxtBtnInTeamsGroupsID.Key.ToString();
                        }
                        if (this.xfTxtBtnInProductLineID.Key != 0)
                        {
                            filter += " and  B.InProductLineID= " + this.xfTxtBtnInProductLineID.Key.ToString();
                        }
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + this.ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  F.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(B.TakeMaterialsDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and H.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // Same criteria as the workshop branch; only the grouping column and the
                        // statistics type differ.
                        GroupByColumn = "生产线";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageMaterial_Dtl_InProdcutLineID, filter);
                        break;
                    case "按班组统计":
                            
                        if (inBillTypeID != 0)
                        {
                            filter += "  and B.InBillTypeID=" + inBillTypeID;
                        }
                        else
                        {
                            filter += "  and B.InBillTypeID in (21,22) ";
                        }
                        if (this.xfTxtBtnInWorkShopID.Key != 0)
                        {
                            filter += " and  B.InWorkShopID= " + this.xfTxtBtnInWorkShopID.Key.ToString();
                        }
                        if (this.xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            filter += " and  B.InTeamsGroupsID= " + this.xfTxtBtnInTeamsGroupsID.Key.ToString();
                        }
                        if (this.xfTxtBtnInProductLineID.Key != 0)
                        {
                            filter += " and  B.InProductLineID= " + this.xfTxtBtnInProductLineID.Key.ToString();
                        }
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + this.ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  F.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(B.TakeMaterialsDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and H.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // Same criteria again, grouped by team instead.
                        GroupByColumn = "班组";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0); 
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageMaterial_Dtl_InTeamGroupID, filter);
                        break;
                    case "按货品统计":                       

                        if (inBillTypeID != 0)
                        {
                            filter += "  and B.InBillTypeID=" + inBillTypeID;
                        }
                        else
                        {
                            filter += "  and B.InBillTypeID in (21,22) ";
                        }
                        if (this.xfTxtBtnInWorkShopID.Key != 0)
                        {
                            filter += " and  B.InWorkShopID= " + this.xfTxtBtnInWorkShopID.Key.ToString();
                        }
                        if (this.xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            filter += " and  B.InTeamsGroupsID= " + this.xfTxtBtnInTeamsGroupsID.Key.ToString();
                        }
                        if (this.xfTxtBtnInProductLineID.Key != 0)
                        {
                            filter += " and  B.InProductLineID= " + this.xfTxtBtnInProductLineID.Key.ToString();
                        }
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + this.ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  F.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(B.TakeMaterialsDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and H.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // Unlike the other three branches, the grouping key here is the column
                        // name GoodsName rather than a display caption.
                        GroupByColumn = "GoodsName";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0); 
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageMaterial_Dtl_InGoodsID, filter);
                        break;
                }
            }
            return filter;
        }
        /// <summary>
        /// Opens the product-line picker as a modal dialog; IsCanMultiSelect is switched off so one
        /// row is chosen.
        /// </summary>
        private void xfTxtBtnInProductLineID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is created from its assembly and type name through GetBaseForm and cast
            // to CopyMulitDataBase; a type that is missing or not of that base would fail here.
            MELVIMEX.UI.Win.Common.CopyMulitDataBase frmCopy = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ProductLineCopyDialog");
            frmCopy.IsCanMultiSelect = false;
            frmCopy.Init();
            // The handler is attached before ShowDialog so the selection is received while the
            // dialog is still open.
            frmCopy.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_SC_ProductLineCopyDialog_SelectedDataComplete);
            frmCopy.ShowDialog();
        }
        /// <summary>
        /// Only the first returned row is used; a null or empty selection leaves the current Key
        /// unchanged.
        /// </summary>
        private void _SC_ProductLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInProductLineID.Key = QConvert.ToInt32(rowCopy[0]["InProductLineID"]);
            }
        }

        /// <summary>
        /// Same pattern as the product-line picker, for workshops.
        /// </summary>
        private void xfTxtBtnInWorkShopID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.UI.Win.Common.CopyMulitDataBase frmCopy = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_WorkShopCopyDialog");
            frmCopy.IsCanMultiSelect = false;
            frmCopy.Init();
            frmCopy.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_SC_WorkShopCopyDialog_SelectedDataComplete);
            frmCopy.ShowDialog();
        }
        private void _SC_WorkShopCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(rowCopy[0]["InWorkShopID"]);
            }
        }

        /// <summary>
        /// Same pattern for teams-groups, except IsCanMultiSelect is not set here, so the dialog's
        /// own default applies.
        /// </summary>
        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.UI.Win.Common.CopyMulitDataBase frmCopy = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_TeamsGroupsCopyDialog");
            frmCopy.Init();
            frmCopy.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            frmCopy.ShowDialog();
        }
        /// <summary>
        /// With several rows returned, only the first one's InTeamsGroupsID becomes the Key.
        /// </summary>
        private void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }
    }
}
