/*
 * Builds a sales bill summary screen. The user picks one of six grouping types and can narrow it
 * by bill type, client, client class, goods, goods type, goods text fields, salesman, bill maker,
 * department, date range and company. GetFilter turns those choices into a SQL condition fragment
 * and loads the grouped result at once through LoadData. LoadData passes the grouping type, the
 * fragment and the current user's ID to the stored procedure usp_GetSalesStatisticsAnalyseData and
 * binds the table it returns to the inherited grid. Init fills the bill type list, selects the
 * per-client grouping and triggers the first load. UpdateSearchFormVarle and Open2 turn the
 * current grid row into filter keys and pass them on to XS_BillDtlStatisticsView for a detailed
 * listing.
 */
namespace MELVIMEX.Statistics.View
{
    using MELVIMEX.BaseInfo.Logic;
    using MELVIMEX.BaseInfo.View.CopyDialog;
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.UI.Win.Controls;
    using WeifenLuo.WinFormsUI.Docking;
    using MELVIMEX.SolveZa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Several members used here are not declared in this class, so they come from
    /// SearchListStandard. These include xfChbIsWithTime, the two date pickers, xfCmbCompanyID,
    /// xfDataGridView, xfSplitContainer2, the two statistics dictionaries, ListDataSource,
    /// DockPanel and the parameterless LoadData.
    /// </summary>
    public class XS_BillStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Designer container that owns the label, combo, check box and user-picker components
        /// created with it, and Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private XFComboBoxTree xfComBoxTreInCliClassID;
        private XFComboBoxTree xfComBoxTreInDeptID;
        private XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private XFCheckBox xfChkBoxContain;
        private XFComboBox xfComBoxBillTypeID;
        private XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLable1;
        private XFLable xfLable2;
        private XFLable xfLable3;
        private XFLable xfLable5;
        private XFLable xfLblBuyerUser;
        private XFLable xfLblInBillTypeID;
        private XFLable xfLblInCliClassID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblInGoodsID;
        private XFLable xfLblInGoodsTypeID;
        private XFLable xfLblInSupplierID;
        private XFLable xfLblSpec;
        private XFLable xfLblStorageInBillID;
        private XFTextButton xfTxtBtnInClientID;
        private XFTextButtonUser xfTxtBtnUser;
        private XFTextButtonUser xfTxtBtnDoBillUser;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private UCSelectTextBox xfTxtBoxModel;
        private UCSelectTextBox xfTxtBoxShortName;
        private UCSelectTextBox xfTxtBoxSpec;
        /// <summary>
        /// Holds the goods chosen by the user. Filter is a ready condition without a table alias,
        /// which GetFilter prefixes with the alias of each case, and DtGoods is the goods table
        /// handed to the detail view.
        /// </summary>
        private UCGoodsID ucGoodsID;
        /// <summary>
        /// Used only in GetFilter, where it returns the ID list for the selected goods type that
        /// goes into the IN condition.
        /// </summary>
        private Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();

        /// <summary>
        /// Only creates and lays out controls. The combo contents and the first load wait until
        /// Init.
        /// </summary>
        public XS_BillStatisticsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every condition is added only when its control holds a non-zero key or non-blank text,
        /// so an untouched form filters only on whatever the procedure applies itself. The six
        /// cases repeat the same filters but qualify the columns with different table aliases. A
        /// new filter therefore has to go into every case, using that case's aliases. The load
        /// happens inside the matched case, not in the caller.
        /// </summary>
        private string GetFilter()
        {
            // Each clause starts with " and ", so the fragment is built to follow an existing
            // condition rather than stand on its own.
            string strQuery = "";

            // If no bill type is selected, for example before Init has bound the list, nothing is
            // loaded and the empty fragment is returned.
            if (this.xfComBoxBillTypeID.SelectedValue == null) return strQuery;

            // Zero is the all-types row that Init puts at the top of the list, so a zero here adds
            // no bill type condition in any case below.
            int intInBillTypeID = QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);

            // The switch runs only when the combo reports no selected edit text. Otherwise nothing
            // is loaded and the empty string is returned.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // The case is chosen by the visible Text, which must match one of the six items
                // added in InitializeComponent character for character. Any other text matches no
                // case, so nothing is loaded.
                switch (xfComboBoxStatisticsType.Text)
                {
                    // Per-client grouping. Here A carries bill type, client, salesman, bill maker,
                    // department and bill time. C carries the gift flag and the goods ID filter, B
                    // the client class, and E the goods attributes and goods type.
                    case "按客户统计":
                        if (intInBillTypeID != 0)
                        {
                            strQuery += "  and A.InBillTypeID=" + intInBillTypeID;
                        }
                        if (xfChkBoxContain.Checked)
                        {
                            // When the box is ticked, rows whose gift flag is 1 are left out.
                            // isNull turns a missing flag into 0, so such rows stay in.
                            strQuery += "  and isNull(C.IsGift,0)<>1 ";
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strQuery += " and  A.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            strQuery += " and B.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        // An empty Filter means no goods were chosen. Otherwise the alias of this
                        // case is put in front of the control's own condition text.
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strQuery += " and C." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeNames = new StringBuilder();
                            // The second argument is the selected type key, and the StringBuilder
                            // argument is filled by the manager alongside the returned list.
                            string strIDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeNames, xfComBoxTreInGoodsTypeID.Key).ToString();
                            // Drops the last character, the trailing separator. For example,
                            // "3,7,12," becomes "3,7,12" and yields "E.InGoodsTypeID in (
                            // 3,7,12)". The list must contain at least one character here.
                            strIDs = strIDs.Remove(strIDs.Length - 1, 1);
                            strQuery += string.Format(" and E.InGoodsTypeID in ( {0})  ", strIDs);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Single quotes are doubled so the text stays a single SQL string
                            // literal: a'b is sent as 'a''b'. Goods name checks the untrimmed
                            // length, so blank-only text still adds an exact match. The other
                            // three text boxes are skipped when they hold only blanks, but their
                            // untrimmed text is what gets compared.
                            strQuery += string.Format(" and  E.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and  E.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and E.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and  E.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        // Zero in a user picker means no user chosen. The salesman filter compares
                        // the SalesMan column with the picked user ID.
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strQuery += " and  A.SalesMan= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            strQuery += " and  A.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            strQuery += " and A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both bounds are written as yyyyMMdd with the invariant culture, so
                            // the digits do not depend on the user's regional settings.
                            // dbo.FormatDate is applied to the bill time and to both bounds so all
                            // three are compared in the same form. BETWEEN includes both ends, so
                            // bills on the start and end day are counted.
                            strQuery += string.Format(" and dbo.FormatDate(A.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // A company value of 0 means no company restriction. In the per-client and
                        // per-goods cases the column is left without an alias, while the other
                        // four cases use D.InCompanyID.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strQuery += " and InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        // The inherited dictionaries are cleared and refilled before every load.
                        // This way they list exactly the four sales figures of this result:
                        // quantity, amount, tax, and amount with tax, each with 0.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("销售数量", 0);
                        _dicStatisticsColumnSet.Add("销售金额", 0);
                        _dicStatisticsColumnSet.Add("销售税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);
                        // The enum member tells the stored procedure which grouping to run; the
                        // fragment built above travels with it.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Sum_Client, strQuery);
                        break;
                    // Per-goods grouping. Here A carries the gift flag and the goods ID filter,
                    // and D carries bill type, client, salesman, bill maker, department and bill
                    // time. F carries the client class, and B the goods attributes and goods type.
                    case "按货品统计":
                        if (intInBillTypeID != 0)
                        {
                            strQuery += " and D.InBillTypeID=" + intInBillTypeID;
                        }
                        if (xfChkBoxContain.Checked)
                        {
                            strQuery += "  and isNull(A.IsGift,0)<>1 ";
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strQuery += " and  D.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            strQuery += " and F.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strQuery += " and A." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeNames = new StringBuilder();
                            string strIDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeNames, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strIDs = strIDs.Remove(strIDs.Length - 1, 1);
                            strQuery += string.Format(" and B.InGoodsTypeID in ( {0})  ", strIDs);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            strQuery += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strQuery += " and  D.SalesMan= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            strQuery += " and  D.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            strQuery += " and D.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strQuery += string.Format(" and dbo.FormatDate(D.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strQuery += " and InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("销售数量", 0);
                        _dicStatisticsColumnSet.Add("销售金额", 0);
                        _dicStatisticsColumnSet.Add("销售税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Sum_Goods, strQuery);
                        break;
                    // Per-salesman grouping. Here A carries the bill columns, B the gift flag and
                    // goods ID filter, H the client class, G the goods attributes and D the
                    // company.
                    case "按业务员统计":
                        if (intInBillTypeID != 0)
                        {
                            strQuery += " and A.InBillTypeID=" + intInBillTypeID;
                        }
                        if (xfChkBoxContain.Checked)
                        {
                            strQuery += "  and isNull(B.IsGift,0)<>1 ";
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strQuery += " and  A.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            strQuery += " and H.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strQuery += " and B." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeNames = new StringBuilder();
                            string strIDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeNames, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strIDs = strIDs.Remove(strIDs.Length - 1, 1);
                            strQuery += string.Format(" and G.InGoodsTypeID in ( {0})  ", strIDs);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            strQuery += string.Format(" and  G.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and  G.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and G.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and G.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strQuery += " and  A.SalesMan= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            strQuery += " and  A.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            strQuery += " and A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strQuery +=string.Format(" and dbo.FormatDate(A.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strQuery += " and  D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("销售数量", 0);
                        _dicStatisticsColumnSet.Add("销售金额", 0);
                        _dicStatisticsColumnSet.Add("销售税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Sum_User, strQuery);
                        break;
                    // Per-bill-maker grouping. It uses the same aliases and conditions as the
                    // salesman case and differs only in the analysis type given to LoadData.
                    case "按制单人统计":
                        if (intInBillTypeID != 0)
                            strQuery += " and A.InBillTypeID=" + intInBillTypeID;
                        if (xfChkBoxContain.Checked)
                        {
                            strQuery += "  and isNull(B.IsGift,0)<>1 ";
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strQuery += " and  A.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            strQuery += " and H.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strQuery += " and B." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeNames = new StringBuilder();
                            string strIDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeNames, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strIDs = strIDs.Remove(strIDs.Length - 1, 1);
                            strQuery += string.Format(" and G.InGoodsTypeID in ( {0})  ", strIDs);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            strQuery += string.Format(" and  G.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and  G.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and G.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and G.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strQuery += " and  A.SalesMan= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            strQuery += " and  A.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            strQuery += " and A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strQuery += string.Format(" and dbo.FormatDate(A.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strQuery += " and  D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("销售数量", 0);
                        _dicStatisticsColumnSet.Add("销售金额", 0);
                        _dicStatisticsColumnSet.Add("销售税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Sum_DoBillUser, strQuery);
                        break;
                    // Per-department grouping. It works like the salesman case, but the client
                    // class comes from E and the goods attributes and goods type from F.
                    case "按部门统计":
                        if (intInBillTypeID != 0)
                            strQuery += " and A.InBillTypeID=" + intInBillTypeID;
                        if (xfChkBoxContain.Checked)
                        {
                            strQuery += "  and isNull(B.IsGift,0)<>1 ";
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strQuery += " and  A.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            strQuery += " and E.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strQuery += " and B." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeNames = new StringBuilder();
                            string strIDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeNames, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strIDs = strIDs.Remove(strIDs.Length - 1, 1);
                            strQuery += string.Format(" and F.InGoodsTypeID in ( {0})  ", strIDs);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            strQuery += string.Format(" and  F.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and  F.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and F.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and F.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strQuery += " and  A.SalesMan= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            strQuery += " and  A.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            strQuery += " and A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strQuery +=string.Format(" and dbo.FormatDate(A.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strQuery += " and  D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("销售数量", 0);
                        _dicStatisticsColumnSet.Add("销售金额", 0);
                        _dicStatisticsColumnSet.Add("销售税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Sum_Dept, strQuery);
                        break;
                    // Per-goods-type grouping. Here A carries the bill columns and B the gift flag
                    // and goods ID filter. The client class comes from F, the goods attributes and
                    // goods type from C, and the company from D.
                    case "按货品类型统计":
                        if (intInBillTypeID != 0)
                        {
                            strQuery += " and A.InBillTypeID=" + intInBillTypeID;
                        }

                        if (xfChkBoxContain.Checked)
                        {
                            strQuery += "  and isNull(B.IsGift,0)<>1 ";
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strQuery += " and  A.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            strQuery += " and F.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strQuery += " and B." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeNames = new StringBuilder();
                            string strIDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeNames, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strIDs = strIDs.Remove(strIDs.Length - 1, 1);
                            strQuery += string.Format(" and C.InGoodsTypeID in ( {0})  ", strIDs);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            strQuery += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and C.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strQuery += string.Format(" and C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strQuery += " and  A.SalesMan= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            strQuery += " and  A.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            strQuery += " and A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strQuery += string.Format(" and dbo.FormatDate(A.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strQuery += " and  D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("销售数量", 0);
                        _dicStatisticsColumnSet.Add("销售金额", 0);
                        _dicStatisticsColumnSet.Add("销售税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Sum_GoodsType, strQuery);
                        break;
                }
            }
            // Returns the same fragment that was passed to LoadData, or an empty string when
            // nothing was loaded.
            return strQuery;
        }

        /// <summary>
        /// Releases the designer container's components before the base form's own disposal.
        /// components stays null only if InitializeComponent never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter argument is not read. The whole condition is rebuilt from the controls and
        /// GetFilter does the load itself, so any call reruns the current statistics.
        /// </summary>
        public override void FilterData(string filter)
        {
            this.GetFilter();
        }

        /// <summary>
        /// FunctionName is set before base.Init runs. The same name, XS_SalesBillList, is what
        /// LoadData sends to the procedure.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.FunctionName = "XS_SalesBillList";
            base.Init();
            Base_BillTypeManager BLL = new Base_BillTypeManager();
            // Loads the bill types registered for the sales bill view. A new row is then put at
            // index 0, so the list opens on the all-types entry.
            DataTable dr = BLL.GetBase_BillType("XS_SalesBillView");
            DataRow drWh = dr.NewRow();
            // Column 0 gets ID 0 and column 2 gets the all-types caption. The code assumes these
            // positions are InObjectID and ObjectName, which are bound below as value and display
            // member. GetFilter reads 0 as no bill type condition.
            drWh[0] = 0;
            drWh[2] = "--全部--";
            dr.Rows.InsertAt(drWh, 0);
            this.xfComBoxBillTypeID.DataSource = dr;
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";
            base.ListFormType = 1;
            // Setting Text selects the per-client item before the first load, because GetFilter
            // picks its case from Text.
            this.xfComboBoxStatisticsType.Text = "按客户统计";
            // Runs the first query as soon as the view is set up, using the default per-client
            // grouping and empty filters.
            this.FilterData("");
            // The grid gets no shortcut menu in this view.
            this.xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// Creates the filter controls and adds them to Panel1 of the inherited split container. It
        /// also moves the inherited date, company and button controls. It fills the six grouping
        /// items whose texts GetFilter and UpdateSearchFormVarle switch on, and hooks the client
        /// button to xfTxtBtnInClientID_ButtonClick. SuspendLayout and ResumeLayout bracket the
        /// changes so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XS_BillStatisticsView));
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxShortName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfChkBoxContain = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(15, 8);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(304, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(87, 5);
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(139, 21);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(267, 10);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(29, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(528, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(727, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(678, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(465, 7);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxContain);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Size = new System.Drawing.Size(833, 541);
            this.xfSplitContainer2.SplitterDistance = 134;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(779, 7);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(30, 30);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(53, 19);
            this.xfLblStorageInBillID.TabIndex = 5;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按客户统计",
            "按货品统计",
            "按货品类型统计",
            "按业务员统计",
            "按部门统计",
            "按制单人统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(87, 30);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(139, 20);
            this.xfComboBoxStatisticsType.TabIndex = 4;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(528, 31);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInClientID.TabIndex = 24;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(29, 82);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInGoodsID.TabIndex = 23;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(487, 32);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(34, 21);
            this.xfLblInSupplierID.TabIndex = 21;
            this.xfLblInSupplierID.Text = "客户";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(257, 56);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 28;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(304, 31);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(142, 20);
            this.xfComBoxBillTypeID.TabIndex = 31;
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(249, 30);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInBillTypeID.TabIndex = 30;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(304, 80);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 74;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(468, 82);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 73;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(528, 80);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 72;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(23, 109);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 69;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(252, 82);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 21);
            this.xfLable2.TabIndex = 70;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(29, 59);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(54, 13);
            this.xfLblInCliClassID.TabIndex = 76;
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
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(87, 54);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(139, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 75;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(528, 56);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInDeptID.TabIndex = 78;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInDeptID.Location = new System.Drawing.Point(487, 58);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(34, 19);
            this.xfLblInDeptID.TabIndex = 77;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;
            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(87, 106);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(139, 22);
            this.xfTxtBoxShortName.TabIndex = 79;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(259, 109);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 80;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(304, 107);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(55, 22);
            this.xfTxtBoxSpec.TabIndex = 81;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(357, 110);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(32, 18);
            this.xfLable5.TabIndex = 82;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(390, 107);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(58, 22);
            this.xfTxtBoxModel.TabIndex = 83;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfChkBoxContain
            // 
            this.xfChkBoxContain.AutoSize = true;
            this.xfChkBoxContain.Location = new System.Drawing.Point(676, 36);
            this.xfChkBoxContain.Name = "xfChkBoxContain";
            this.xfChkBoxContain.Size = new System.Drawing.Size(108, 16);
            this.xfChkBoxContain.TabIndex = 84;
            this.xfChkBoxContain.Text = "赠送不参与统计";
            this.xfChkBoxContain.UseVisualStyleBackColor = true;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(481, 109);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(46, 21);
            this.xfLable3.TabIndex = 28;
            this.xfLable3.Text = "制单人";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(304, 55);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnUser.TabIndex = 85;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.FilterSql = "";
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(528, 107);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 87;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(86, 79);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 88;
            // 
            // XS_BillStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 566);
            this.Name = "XS_BillStatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "销售开单总汇统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Calls base.LoadData first, then fills a new table and binds it as the list source. The
        /// procedure arguments are positional and must keep this order: analysis type, function
        /// name, condition fragment, current user ID.
        /// </summary>
        public void LoadData(eumSalesStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet dstemp = new DataSet();
            // A fresh DataSet and table are made on every call, so rows from an earlier grouping
            // never mix with the new result.
            dstemp.Tables.Add("tempnew");
            IDataAccess dal = DALFactory.GetDataAccess();
            // ToString("D") writes the enum's underlying number as decimal text and int.Parse
            // reads it back, so a member with value 3 is sent as the integer 3.
            dal.LoadDataTableByProc("[usp_GetSalesStatisticsAnalyseData]", dstemp, dstemp.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "XS_SalesBillList", strWhere, UserInfo.InUserID });
            // Binding goes through the inherited ListDataSource. Read-only formatting is applied
            // afterwards, once the columns of the new table exist in the grid.
            base.ListDataSource = dstemp.Tables[0];

            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// Opens a single-select client picker as a modal dialog. A new dialog and a new handler
        /// subscription are created on each click.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog _Base_ClientCopyDialog = new Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current client key unchanged. Multi-select is
            // off, so only the first row is read.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The picked row must have an InClientID column. QConvert turns its value into the
                // key that GetFilter compares with A.InClientID or D.InClientID.
                xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }

        /// <summary>
        /// Opens the detail view with a copy of the current filter state: date flag and range,
        /// grouping text, goods table, client, salesman, bill type, company, bill maker, goods type
        /// and department. Client class, the gift check box and the four goods text boxes are not
        /// passed. The view is initialised and then docked in the same DockPanel. On any exception
        /// the cursor is reset and the message is shown.
        /// </summary>
        public override void Open2()
        {
            try
            {
                XS_BillDtlStatisticsView view = new XS_BillDtlStatisticsView();
                view.IsChecked = this.xfChbIsWithTime.Checked;
                view.StartTime = this.xfDatTimPicStartDate.Value;
                view.EndTime = this.xfDatTimPicEndTime.Value;
                view.FunctionID = base.FunctionID;
                view.StatisticsType = this.xfComboBoxStatisticsType.Text;
                view.DtGoods = this.ucGoodsID.DtGoods;
                view.InClientID = this.xfTxtBtnInClientID.Key;
                view.InUserID = this.xfTxtBtnUser.Key;
                // The bill type is passed as its display text, not as its ID, so the all-types row
                // arrives as its caption.
                view.BillTypeName = this.xfComBoxBillTypeID.Text;
                view.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                view.DoBillUser = this.xfTxtBtnDoBillUser.Key;
                view.InGoodsTypeID = this.xfComBoxTreInGoodsTypeID.Key;
                view.InDeptID = this.xfComBoxTreInDeptID.Key;
                view.Init();
                view.Show(base.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception exce)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exce.Message);
            }
        }

        /// <summary>
        /// Turns the current grid row into filter keys for the active grouping. It clears the keys
        /// of the other groupings and copies the row's ID column into the key of its own grouping,
        /// so Open2, which reads these keys, narrows the detail view to that row. If the ID column
        /// is missing, the key of the active grouping keeps its earlier value.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按客户统计":
                    {
                        this.xfTxtBtnUser.Key = 0;
                        this.xfComBoxTreInGoodsTypeID.Key = 0;
                        this.xfComBoxTreInDeptID.Key = 0;
                        this.xfTxtBtnDoBillUser.Key = 0;
                        // The column check only confirms that the column exists. CurrentRow must
                        // still be set, because its cell is read directly.
                        if (this.xfDataGridView.Columns.Contains("客户INID"))
                            this.xfTxtBtnInClientID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["客户INID"].Value);
                        break;
                    }
                // Goods grouping uses the selected rows instead of a single key. The goods IDs of
                // all selected grid rows become the goods table, so several goods can be carried
                // over at once.
                case "按货品统计":
                    {
                        this.xfTxtBtnUser.Key = 0;
                        this.xfTxtBtnInClientID.Key = 0;
                        this.xfComBoxTreInGoodsTypeID.Key = 0;
                        this.xfComBoxTreInDeptID.Key = 0;
                        this.xfTxtBtnDoBillUser.Key = 0;
                        if (this.xfDataGridView.Columns.Contains("货品INID"))
                            this.ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);//将选择行的数据加入列表
                        break;
                    }
                // Salesman grouping keeps the goods table and sets the salesman key from the row's
                // salesman ID column.
                case "按业务员统计":
                    {
                        this.xfTxtBtnInClientID.Key = 0;
                        this.xfComBoxTreInGoodsTypeID.Key = 0;
                        this.xfComBoxTreInDeptID.Key = 0;
                        this.xfTxtBtnDoBillUser.Key = 0;
                        if (this.xfDataGridView.Columns.Contains("业务员INID"))
                            this.xfTxtBtnUser.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                        break;
                    }
                // Bill maker grouping keeps the goods table and clears the client, goods type,
                // salesman and department keys.
                case "按制单人统计":
                    {
                        this.xfTxtBtnInClientID.Key = 0;
                        this.xfComBoxTreInGoodsTypeID.Key = 0;
                        this.xfTxtBtnUser.Key = 0;
                        this.xfComBoxTreInDeptID.Key = 0;
                        if (this.xfDataGridView.Columns.Contains("制单人INID"))
                            this.xfTxtBtnDoBillUser.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["制单人INID"].Value);
                        break;
                    }
                // Goods type grouping keeps the goods table and sets the goods type key from the
                // row. GetFilter then expands that key into its ID list again.
                case "按货品类型统计":
                    {
                        this.xfTxtBtnInClientID.Key = 0;
                        this.xfTxtBtnUser.Key = 0;
                        this.xfComBoxTreInDeptID.Key = 0;
                        this.xfTxtBtnDoBillUser.Key = 0;
                        if (this.xfDataGridView.Columns.Contains("货品类型INID"))
                            this.xfComBoxTreInGoodsTypeID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["货品类型INID"].Value);
                        break;
                    }
                // Department grouping clears the client, salesman, goods type and bill maker keys
                // and takes the department key from the row's department ID column.
                case "按部门统计":
                    {
                        this.xfTxtBtnInClientID.Key = 0;
                        this.xfTxtBtnUser.Key = 0;
                        this.xfComBoxTreInGoodsTypeID.Key = 0;
                        this.xfTxtBtnDoBillUser.Key = 0;
                        if (this.xfDataGridView.Columns.Contains("部门INID"))
                            this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["部门INID"].Value);
                        break;
                    }
            }
        }
    }
}
