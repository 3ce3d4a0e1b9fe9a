/*
 * Lists the stock-in bills of one bill type and narrows them with a filter panel. Init sets the
 * key column names and then calls LoadData, so InBillTypeID has to be set before Init runs; a
 * value of 0 is used otherwise. LoadData empties dtList and has CK_StorageInBillControl refill
 * dsList, always restricting rows to inBillTypeID. FilterData puts the panel conditions from
 * GetFilter in front of the caller's filter, hands the result to the base form and reloads. On
 * Load the grid headers and key columns are set up, and on Shown, which comes later,
 * ControlMoneyVisible hides the money and detail columns that depend on the bill type.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BarCodeManager.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 入库单管理
    /// </summary>
    public partial class CK_InBillSimpleList : ListStandard
    {
        /// <summary>
        /// 入库单类型编号
        /// </summary>
        int inBillTypeID = 0;
        /// <summary>
        /// 入库单类型编号
        /// </summary>
        public int InBillTypeID
        {
            // The stored value is added to every query LoadData builds and is tested by
            // ControlMoneyVisible, so it should be set before Init and before the form is shown.
            set { inBillTypeID = value; }
            get { return inBillTypeID; }
        }

        public CK_InBillSimpleList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置数据表格的属性
        /// </summary>
       private void CK_InBillSimpleList_Load(object sender, EventArgs e)
        {
            // Runs only on Load, so headers are set once; rows reloaded later by FilterData or
            // InitForm keep the existing column settings.
            SetColumnCaption();
        }

        /// <summary>
        /// Empty hook that Init calls after TabText is copied and before the key names are set, so
        /// a derived form can set up state such as InBillTypeID before the first LoadData.
        /// </summary>
        public virtual void BeforeInit()
        {
        }

        /// <summary>
        /// The order matters: the key names must be assigned before base.Init, and LoadData must
        /// run after base.Init and before EndInit.
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            BeforeInit();
            InObjectIDName = "InStorageInBillID";
            ObjectIDName = "StorageInBillID";
            MainObjectName = "CK_StorageInBill";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            // This copies InObjectIDName, so it has to come after that name is assigned two lines
            // above.
            xfDataGridView.SubInIDName = this.InObjectIDName;
            base.Init();
            // This first load builds the query from inBillTypeID as it stands now, which is why
            // that value must already be set.
            LoadData();
            EndInit();
        }

        /// <summary>
        /// 设置数据表格标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid's name indexer returns null for a missing column, so none of the lookups
            // below can be used before the grid has columns; if it has none, every setup step is
            // skipped.
            if (xfDataGridView.Columns.Count > 0)
            {
                // RatifyState is given a width of 70 and is moved to the first display position,
                // whatever its place in the data.
                this.xfDataGridView.Columns["RatifyState"].Width = 70;
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                this.xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "来往单位";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["PoClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["DoPlace"].HeaderText = "地点";
                this.xfDataGridView.Columns["DoTime"].HeaderText = "发货时间";
                this.xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["Fax"].HeaderText = "传真";

                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";

                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";

                // The shared helpers run after the captions are set, and the ID columns are hidden
                // after them, so those columns stay hidden whatever the helpers change.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageInBillView", (UCBillQtyMoney)null);
                this.xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["SaleUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InPoClearID"].Visible = false;

                // The check box gives the user-defined date an on/off state, and GetFilter adds
                // that date to the filter only while it is checked.
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                ucBillDefItems1.MainObjectName = MainObjectName;
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                // The panel size is read from xfSplitContainer2.Panel1 at Load time, after the
                // designer has set the splitter distance.
                ucBillDefItems1.XFPanelTopSize = new Size(xfSplitContainer2.Panel1.Width, xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            // Reloads after the base form setup, with whatever FilterCondition is current.
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // dsList.Tables[0] is dtList, the first table the designer adds, so the old rows are
            // removed before the control fills dsList again.
            dsList.Tables[0].Clear();
            // With no filter the query only restricts the bill type; with inBillTypeID 50 the
            // condition is "  CK_StorageInBill.inBillTypeID =50". Otherwise the type condition is
            // joined to FilterCondition with " and ".
            if (this.FilterCondition.Trim().Length==0)
                MELVIMEX.CK.View.Control.CK_StorageInBillControl.LoadData("  CK_StorageInBill.inBillTypeID =" + inBillTypeID, dsList, this.InCossCompanyID);
            else
                MELVIMEX.CK.View.Control.CK_StorageInBillControl.LoadData(this.FilterCondition + " and CK_StorageInBill.inBillTypeID =" + inBillTypeID, dsList, this.InCossCompanyID);
            // The grid's list source is pointed at the refreshed dtList after each load.
            this.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            MELVIMEX.CK.View.Control.CK_StorageInBillControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 获取过滤的条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each panel control that holds a value adds one SQL condition and then " and ", so
            // the string either stays empty or ends with " and ", ready for the caller's filter
            // that FilterData appends.
            string filter = "";
            // Index 0 stands for all states, so only a later choice adds a RatifyState test, with
            // its selected value converted to an integer.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxStorageInBillID.Text != null && !xfTxtBoxStorageInBillID.Text.ToString().Equals(""))
            {
                // Bill numbers match on any substring, and single quotes are doubled, so A'B
                // becomes '%A''B%' inside the literal.
                filter += string.Format(@" StorageInBillID like '%{0}%' ", xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // A key of 0 means no department is chosen. The department is matched by its ID.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(@" v_Base_Dept.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // As with the department, a key of 0 means no salesperson is chosen.
            if (this.xfTxtBtnSaleUser.Key != 0)
            {
                filter += string.Format(@" CK_StorageInBill.SaleUser ={0} ", xfTxtBtnSaleUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfChbIsWithTime.Checked)
            {
                // Both dates are written as eight yyyyMMdd digits with the invariant culture, so
                // the text does not depend on the machine's culture; dbo.FormatDate is applied to
                // the stored time and to both ends, and BETWEEN includes both end days.
                filter += string.Format(@" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            // The three user-defined text fields each add a substring LIKE test with the same
            // quote doubling.
            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                filter += string.Format(@" MUserDefString like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(@" MUserDefString1 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(@" MUserDefString2 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A numeric field adds a condition only when its value is not zero, so zero cannot be
            // searched for; the test reads Text, but the value written into the filter comes from
            // TextValue.
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                filter += string.Format(@" MUserDefNumeric = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(@" MUserDefNumeric1 = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A key of 0 means nothing is selected in the user-defined tree list.
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(@" MUserDefKey = {0} ", ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // The date is compared by day only through dbo.FormatDate, and only while the check
            // box enabled in SetColumnCaption is ticked.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                filter += string.Format(@" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            if (xftxtBoxRelBillID.Text != null && !xftxtBoxRelBillID.Text.ToString().Equals(""))
            {
                // The related bill number is qualified with CK_StorageInBill and matched as a
                // substring.
                filter += string.Format(@" CK_StorageInBill.RelBillID like '%{0}%' ", xftxtBoxRelBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            return filter;

        }

        /// <summary>
        /// 加载方法
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // Panel conditions come first and the caller's filter follows the trailing " and "
            // that GetFilter leaves; the base form receives the combined text, and LoadData then
            // requeries with it.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private void CK_InBillList_Shown(object sender, EventArgs e)
        {
            // Shown comes after Load, so these visibility settings are applied after the ones in
            // SetColumnCaption.
            ControlMoneyVisible();
        }
        /// <summary>
        /// 控制入库单的金额列是否可见
        /// </summary>
        public void ControlMoneyVisible()
        {
            // Unlike SetColumnCaption, this has no column-count check, so every column named here
            // must exist when it runs.
            this.xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
            this.xfDataGridView.Columns["ChargeOffMoney"].Visible = false;
            this.xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
            this.xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
            // With inBillTypeID 50, TotalMainMoney stays as the one visible money column; with 0
            // or any other type, every money column listed here is hidden.
            if ((inBillTypeID == 50))//调拨入库单只显示金额
            {
                this.xfDataGridView.Columns["TotalMainMoney"].Visible = true;
            }
            else this.xfDataGridView.Columns["TotalMainMoney"].Visible = false;
            this.xfDataGridView.Columns["OtherMoney"].Visible = false;
            this.xfDataGridView.Columns["虚拟付款金额"].Visible = false;

            // Transport, freight, settlement, place and delivery time columns are hidden for every
            // bill type.
            this.xfDataGridView.Columns["TransportName"].Visible = false;
            this.xfDataGridView.Columns["FreightName"].Visible = false;
            this.xfDataGridView.Columns["PoClearName"].Visible = false;
            this.xfDataGridView.Columns["DoPlace"].Visible = false;
            this.xfDataGridView.Columns["DoTime"].Visible = false;

            // The ID columns hidden in SetColumnCaption are hidden again here, along with the
            // company and contact columns that SetColumnCaption only renames.
            this.xfDataGridView.Columns["InStorageInBillID"].Visible = false;
            this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
            this.xfDataGridView.Columns["InDeptID"].Visible = false;
            this.xfDataGridView.Columns["SaleUser"].Visible = false;
            this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            this.xfDataGridView.Columns["InCompanyID"].Visible = false;
            this.xfDataGridView.Columns["InTransportID"].Visible = false;
            this.xfDataGridView.Columns["InFreightID"].Visible = false;
            this.xfDataGridView.Columns["InPoClearID"].Visible = false;
            this.xfDataGridView.Columns["CompanyName"].Visible = false;
            this.xfDataGridView.Columns["Contacter"].Visible = false;
            this.xfDataGridView.Columns["Phone"].Visible = false;
            this.xfDataGridView.Columns["Fax"].Visible = false;

            this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
            this.xfDataGridView.Columns["InPaymentID"].Visible = false;
            this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
        }
    }
}
