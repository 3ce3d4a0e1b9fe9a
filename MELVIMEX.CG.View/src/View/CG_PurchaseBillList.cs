/*
 * Lists purchase bills of one bill type in a grid and drives searching, opening, creating and
 * deleting them. Init sets up the base list and loads data; LoadData clears dtList, adds the
 * bill-type clause to FilterCondition, has CG_PurchaseBillControl fill dsList and hands the first
 * table to ListDataSource. FilterData turns the search panel into a SQL condition through
 * GetFilter, passes it to the base and reloads. When the form loads, SetColumnCaption lays out,
 * captions and hides grid columns and links ucBillDefItems1 to the search panel. New and Open send
 * editing to the CG_PurchaseBillView instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.CG.View.Control;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CG.View.View
{
    public partial class CG_PurchaseBillList : ListStandard
    {
        /// <summary>
        /// Builds the controls, the dsList set with its dtList and dtSelect tables, and the bsList
        /// binding to dtList.
        /// </summary>
        public CG_PurchaseBillList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to the form's Load event; the grid only gets captions and layout here if it
        /// already has columns at that point.
        /// </summary>
        private void CG_PurchaseBillList_Load(object sender, EventArgs e)
        {
            //加载字段文本
            SetColumnCaption();
        }

        /// <summary>
        /// 加载字段文本
        /// </summary>
        private void SetColumnCaption()
        {
            // With no columns there is nothing to lay out, so everything below, including the
            // ucBillDefItems1 setup, is skipped.
            if (xfDataGridView.Columns.Count > 0)
            {
                //数据屏幕排版
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                // Each lookup by name returns null for a column the loaded data lacks, and the
                // property access then throws NullReferenceException, so every name used in this
                // method must exist in the list data.
                xfDataGridView.Columns["RatifyState"].Width = 70;

                // Frozen keeps the bill number in view while the user scrolls sideways;
                // RatifyState at index 0 and the bill number at index 1 form the leftmost pair.
                xfDataGridView.Columns["PurchaseBillID"].Frozen = true;
                xfDataGridView.Columns["PurchaseBillID"].DisplayIndex = 1;

                xfDataGridView.Columns["PurchaseBillID"].HeaderText = "单号";
                xfDataGridView.Columns["PurchaseBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                xfDataGridView.Columns["SupContacter"].HeaderText = "供应商联系人";
                xfDataGridView.Columns["SupPhone"].HeaderText = "供应商固定电话";
                xfDataGridView.Columns["SupFax"].HeaderText = "传真";
                xfDataGridView.Columns["DeptName"].HeaderText = "采购部门";
                xfDataGridView.Columns["BuyerUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                xfDataGridView.Columns["AOGTime"].HeaderText = "收货日期";
                xfDataGridView.Columns["AOGPlace"].HeaderText = "收货地点";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["InvoiceName"].HeaderText = "开票类型";
                xfDataGridView.Columns["InVoiceNumber"].HeaderText = "开票号码";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";

                //设置自定义字段
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //给字段取中文名
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                //设置列数量显示格式
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                // Column styling runs after the custom-field and quantity-format calls and before
                // the price-display call.
                this.xfDataGridView.SetDGColumnsStyle();
                //设置相关进货是否按价显示
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CG_PurchaseBillView", null);

                // These two money columns take the system's money precision; if FormatNumberMoney
                // is 2, the format is "N2" and 1234.5 shows with two decimals and a group
                // separator.
                xfDataGridView.Columns["付款金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["销账金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // Key and ID columns stay in the table so filters and edits can use them, but they
                // are hidden from view.
                xfDataGridView.Columns["InPurchaseBillID"].Visible = false;

                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InSupplierID"].Visible = false;
                xfDataGridView.Columns["SupplierID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["BuyerUser"].Visible = false;
                xfDataGridView.Columns["InPOClearID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

                //DateTimePicker单据时间控件设置可以Null
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;

                // Copies the MainObjectName that Init sets to CG_PurchaseBill, so the user-defined
                // fields refer to the same object.
                this.ucBillDefItems1.MainObjectName = this.MainObjectName;

                // The user-defined fields get the search panel's container and its current size,
                // taken after the form has laid it out.
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                ucBillDefItems1.XFPanelTopSize = new Size(xfSplitContainer2.Panel1.Width, xfSplitContainer2.Panel1.Height);


                this.ucBillDefItems1.SetUserDefLabelText1();
            }
        }

        /// <summary>
        /// The list, key and tree settings are assigned before base.Init is called, and the first
        /// LoadData runs only after it returns.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InPurchaseBillID";
            this.ObjectIDName = "PurchaseBillID";
            this.MainObjectName = "CG_PurchaseBill";
            this.TableOrViewName = "Base_BillType";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "单据类型";
            this.FunctionID = "CG_PurchaseBillList";
            base.Init();

            LoadData();
        }

        /// <summary>
        /// Called from Init, InitForm and FilterData, so every reload goes through the same
        /// bill-type restriction.
        /// </summary>
        public override void LoadData()
        {   
           
            base.LoadData();

            // Tables[0] is dtList, the first table added to dsList; clearing it drops the previous
            // load's rows before the control fills the set again.
            dsList.Tables[0].Clear();

           
            // Equals on FilterCondition requires it to be non-null. Empty gives only the bill-type
            // clause; "RatifyState = 2" becomes "RatifyState = 2 and CG_PurchaseBill.inBillTypeID
            // = 4".
            if (FilterCondition.Equals(""))  //加载默认记录
                FilterCondition = "  CG_PurchaseBill.inBillTypeID  =4";
            else
                FilterCondition += " and CG_PurchaseBill.inBillTypeID  = 4";
          
            // InCossCompanyID is passed through to the control along with the condition and target
            // set.
            CG_PurchaseBillControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// MainEdit is set to the CG_PurchaseBillView instance before the base creates the bill;
        /// the as cast leaves MainEdit null if the instance does not implement IViewEdit.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            this.MainEdit = CG_PurchaseBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CG_PurchaseBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// The base handles the list side first, then the control deletes the bills passed in the
        /// same list.
        /// </summary>
        public override  void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);

            CG_PurchaseBillControl.DeleteBill(deleteBills);

        }
        /// <summary>
        /// Reloads after base form setup so the grid reflects the current filter.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// The search-panel clauses go in front of the caller's filter; the base receives the
        /// combined text and LoadData then queries with it.
        /// </summary>
        public override   void FilterData(string filter)
        {
            //条件过滤
            base.FilterData(GetFilter() + filter);
            //数据刷新
            LoadData();
        }
        /// <summary>
        /// 按条件过滤数据
        /// </summary>
        private string GetFilter()
        {
            // Each clause added below is followed by " and ", so the next clause, or the filter
            // string FilterData appends, joins on.
            string str = "";

            //过滤状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Index 0 of the state combo means no state filter, so only a later choice adds a
                // clause. With value 2 and bill number A'1 the result starts " RatifyState = 2
                // and  PurchaseBillID like '%A''1%'  and ".
                str += string.Format(" RatifyState = {0} "
                    , QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                // The length test always holds once a clause has been added, so " and " follows
                // every clause.
                if (str.Length > 1)
                    str += " and ";
            }

            //过滤单号
            if (xfTxtBoxPurchaseBillID.Text != null && !xfTxtBoxPurchaseBillID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the quoted LIKE literal; the
                // percent signs make it a contains match.
                str += string.Format(" PurchaseBillID like '%{0}%' "
                    , xfTxtBoxPurchaseBillID.Text.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }


            // The range is used only while the checkbox is ticked, matching the pickers it
            // enables; both ends are inclusive and compared as days through dbo.FormatDate.
            if (xfChbIsWithTime.Checked)
            {
                str += string.Format("  dbo.FormatDate(PurchaseBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') "
                    , xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (str.Length > 1)
                    str += " and ";

            }    //是否已完成

            // Keeps bills whose finished quantity is below their total, with null counted as 0 on
            // both sides.
            if (xfChkBoxNoFinishBill.Checked)
            {
                str += "  isnull(CG_PurchaseBill.TotalFinishQuantity,0)<isnull(CG_PurchaseBill.TotalQuantity,0)";

                if (str.Length > 1)
                    str += " and ";
            }

            //过滤供应商
            if (xfTxtBtnInSupplierID.Key != 0)
            {
                str += string.Format(" CG_PurchaseBill.InSupplierID = '{0}' "
                  , xfTxtBtnInSupplierID.Key);

                if (str.Length > 1)
                    str += " and ";
            }

            //过滤组织
            if (xfComBoxTreInDeptID.Key != 0)
            {
                str += string.Format(" CG_PurchaseBill.InDeptID = {0} "
                    , xfComBoxTreInDeptID.Key);

                if (str.Length > 1)
                    str += " and ";
            }

            if (xfTxtBtnBuyerUser.Key != 0)
            {
                str += string.Format(" BuyerUser = {0} ", xfTxtBtnBuyerUser.Key);
                if (str.Length > 1)
                    str += " and ";
            }


            //过滤合同号
            if (xfTxtBoxContractNO.Text != null && !xfTxtBoxContractNO.Text.ToString().Equals(""))
            {
                str += string.Format(" ContractNO like '%{0}%' "
                    , xfTxtBoxContractNO.Text.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }

            //过滤联系人
            if (!QConvert.ToString(xfTxtBoxSupContacter.Text).Equals(""))
            {
                str += string.Format(" SupContacter like '%{0}%' "
                    , xfTxtBoxSupContacter.Text.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }

            //过滤采购批号
            if (!QConvert.ToString(xfTxtBoxPurchaseBathNo.Text).Equals(""))
            {
                str += string.Format(" PurchaseBathNo like '%{0}%' "
                    , xfTxtBoxPurchaseBathNo.Text.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }

            //数据项过滤
            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                str += string.Format(" MUserDefString like '%{0}%' "
                    , ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }

            //数据项过滤
            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                str += string.Format(" MUserDefString1 like '%{0}%' "
                    , ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }

            //数据项过滤
            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                str += string.Format(" MUserDefString2 like '%{0}%' "
                    , ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }


            //数据项过滤
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                str += string.Format(" MUserDefNumeric = '{0}' "
                    , ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }

            //数据项过滤
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                str += string.Format(" MUserDefNumeric1 = '{0}' "
                    , ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));

                if (str.Length > 1)
                    str += " and ";
            }

            //数据项过滤
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                str += string.Format(" MUserDefKey = {0} "
                    , ucBillDefItems1.xfComBoxTreMUserDefKey.Key);

                if (str.Length > 1)
                    str += " and ";
            }

            //数据项过滤
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                str += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  "
                    , ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (str.Length > 1)
                    str += " and ";
            }

            // Returns empty when no search field is set.
            return str;
        }

        /// <summary>
        /// Keeps both range pickers enabled exactly when the checkbox is ticked, the same condition
        /// GetFilter uses to add the date clause.
        /// </summary>
        private void xfChbIsWithTime_CheckedChanged(object sender, EventArgs e)
        {
            if (xfChbIsWithTime.Checked)
            {
                this.xfDatTimPicSalesBillTime.Enabled = true;
                this.xfDaTimePicEnd.Enabled = true;
            }
            else
            {
                this.xfDatTimPicSalesBillTime.Enabled = false;
                this.xfDaTimePicEnd.Enabled = false;
            }
        }
    }
}
