/*
 * Lists the storage-out bills of one bill type and filters them by the criteria entered in the top
 * panel. Init sets the key and object names, runs base.Init, loads the data and ends with EndInit.
 * LoadData refills the first table of dsList through CK_StorageOutBillControl, always limited to
 * inBillTypeID, then gives that table to the base list. FilterData puts the clauses built by
 * GetFilter in front of the caller's filter and reloads. Grid columns are captioned on Load and
 * hidden again on Shown, which runs later, so Shown decides visibility for any column both of them
 * touch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
namespace MELVIMEX.CK.View.View
{
    public partial class CK_OutBillSimpleList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Table 0 (dtList) holds the listed bills. dtSelect's InDeptID column is bound two ways to
        /// the department combo's Key.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private DataColumn mainColRatifyState;
        private DataTable dtSelect;

        private DataColumn InDeptID;
        private DataColumn SaleUser;
        private BindingSource bsList;
        public CK_OutBillSimpleList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Defaults to 0 and is appended unquoted to every load query, so it must be set before
        /// Init runs. Shown also reads it: the value 51 keeps TotalMainMoney visible.
        /// </summary>
        private int inBillTypeID = 0;
        public int InBillTypeID
        {
            set { inBillTypeID = value; }
            get { return inBillTypeID; }
        }
        /// <summary>
        /// SetColumnCaption does nothing here unless the grid already has columns at Load time.
        /// </summary>
        private void CK_OutBillSimpleList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }
        /// <summary>
        /// Runs inside Init before the key and table names are assigned, so any of those names set
        /// by an override are overwritten by the assignments that follow.
        /// </summary>
        public virtual void BeforeInit()
        { }
        public override void Init()
        {
            this.TabText = this.Text;
            this.BeforeInit();
            this.InObjectIDName = "InStorageOutBillID"; //相当于数据库表关键字段
            this.ObjectIDName = "StorageOutBillID";

            this.MainObjectName = "CK_StorageOutBill";
            this.TableOrViewName = "";  //相对于要加载的数据库表，使用名称parent表名（表中存放父节点对象的关键字）

            this.TextColumnName = "";//相对于数据库字段,label显示的字段
            this.TagColumName = ""; //相对于数据库字段tag中存放的字段

            this.ParentColumnName = ""; //表示父节点的字节
            this.RootCaption = "";//最上层根节点文字

            // Uses the key name assigned a few lines above, so it must stay after that assignment.
            xfDataGridView.SubInIDName = InObjectIDName;
            base.Init();
            // Each LoadData call clears and refills the list; InitForm calls it again on its own.
            LoadData();
            this.EndInit();
        }
        /// <summary>
        /// Every column named below must exist in the loaded data once the grid has any columns,
        /// because looking up a missing name gives null and the property access then throws.
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["RatifyState"].Width = 70;

                // Puts the status column first in display order with a fixed width of 70.
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                this.xfDataGridView.Columns["StorageOutBillID"].HeaderText = "单号";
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
                this.xfDataGridView.Columns["TotalDisCount"].Visible = false;
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                this.xfDataGridView.Columns["FreightNo"].Visible = false;
                this.xfDataGridView.Columns["TotalGiftMoney"].Visible = false;
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["IsOutBack"].Visible = false;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, MainObjectName);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_StorageOutBillView");
                

                // These key and ID columns are hidden after the shared helper calls above, so this
                // is the last visibility setting this method applies to them.
                this.xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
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

                //****自定义项日期 显示CheckBox
                this.ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                // Gives the user-defined item control the main object name, the splitter and the
                // current top panel size, which the designer leaves null or empty.
                this.ucBillDefItems1.MainObjectName = this.MainObjectName;
                this.ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                this.ucBillDefItems1.SetUserDefLabelText1(); //设置自定义项的文字

            }

        }



        public override void InitForm()
        {
            // Runs the base setup first, then reloads so the grid reflects the current filter and
            // bill type.
            base.InitForm();

            LoadData();
        }





        public override void LoadData()
        {
            base.LoadData();

            // Clearing first keeps rows from an earlier query out of the list.
            dsList.Tables[0].Clear();
            // A filter of only spaces counts as empty. With inBillTypeID 51 and no filter the
            // condition is just "CK_StorageOutBill.inBillTypeID =51"; otherwise the filter comes
            // first and the type test is joined with "and".
            if (base.FilterCondition.Trim().Length == 0)
                MELVIMEX.CK.View.Control.CK_StorageOutBillControl.LoadData("  CK_StorageOutBill.inBillTypeID  =" + inBillTypeID, dsList, base.InCossCompanyID);
            else
                MELVIMEX.CK.View.Control.CK_StorageOutBillControl.LoadData(base.FilterCondition + " and CK_StorageOutBill.inBillTypeID  =" + inBillTypeID, dsList, base.InCossCompanyID);
            // The table is handed to the base list only after it has been filled.
            base.ListDataSource = dsList.Tables[0];
        }


        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class is called first, then the control deletes the same list of bills.
            base.DeleteBill(deleteBills);
            MELVIMEX.CK.View.Control.CK_StorageOutBillControl.DeleteBill(deleteBills);
        }
        public override void FilterData(string filter)
        {
            // GetFilter's output ends in " and " whenever it is non-empty, so the caller's filter
            // becomes the condition that follows it. LoadData then reads the combined text back
            // through base.FilterCondition.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Each active criterion appends its clause followed by " and ", so the result is empty
        /// when nothing is set. For example, a status value of 1 and department Key 5 give "
        /// CK_StorageOutBill.RatifyState = 1  and  v_Base_Dept.InDeptID = 5  and ". The Length &gt;
        /// 1 checks always pass right after an append.
        /// </summary>
        private string GetFilter()
        {
            string strSql = "";
            // Index 0 adds no status condition; only later entries filter by their SelectedValue.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                strSql += string.Format(" CK_StorageOutBill.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (strSql.Length > 1) strSql += " and ";
            }

            if (this.xfTxtBoxOutBillID.Text != null && !this.xfTxtBoxOutBillID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal, for
                // example O'K becomes 'O''K'. The like '%…%' pattern matches the text anywhere in
                // the bill number.
                strSql += string.Format(" StorageOutBillID like '%{0}%' ", this.xfTxtBoxOutBillID.Text.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }

            // A Key of 0 means no department is chosen and adds no clause; the same rule applies
            // to the salesperson below.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                strSql += string.Format(" v_Base_Dept.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (strSql.Length > 1) strSql += " and ";
            }
            if (xfTxtBtnSaleUser.Key != 0)
            {
                strSql += string.Format(" CK_StorageOutBill.SaleUser ={0} ", this.xfTxtBtnSaleUser.Key);
                if (strSql.Length > 1) strSql += " and ";
            }



            // The range applies only while the checkbox is ticked. Both pickers are written as
            // yyyyMMdd in the invariant culture and compared through dbo.FormatDate with an
            // inclusive between. A start later than the end matches no rows.
            if (this.xfChbIsWithTime.Checked)
            {
                strSql += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') "
                                                        , this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strSql.Length > 1) strSql += " and ";

            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                strSql += string.Format(" MUserDefString like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                strSql += string.Format(" MUserDefString1 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }


            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                strSql += string.Format(" MUserDefString2 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }

            // Only a non-zero value filters, so zero itself cannot be searched for. The value is
            // compared as a quoted string.
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                strSql += string.Format(" MUserDefNumeric = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }

            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                strSql += string.Format(" MUserDefNumeric1 = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }

            // A Key of 0 adds no clause.
            if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                strSql += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (strSql.Length > 1) strSql += " and ";
            }

            // Checked only reflects the user's choice because SetColumnCaption turns on
            // ShowCheckBox for this picker.
            if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                strSql += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strSql.Length > 1) strSql += " and ";
            }

            // Uses the same quote doubling and substring match as the bill number.
            if (this.xftxtBoxRelBillID.Text != null && !this.xftxtBoxRelBillID.Text.ToString().Equals(""))
            {
                strSql += string.Format(" CK_StorageOutBill.RelBillID like '%{0}%' ", this.xftxtBoxRelBillID.Text.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }

            return strSql;


        }


        /// <summary>
        /// Runs after Load, so it hides money, logistics and contact columns that SetColumnCaption
        /// gave captions to. Unlike that method it has no column-count guard, so every named column
        /// must exist when the form is first shown.
        /// </summary>
        private void CK_OutBillSimpleList_Shown(object sender, EventArgs e)
        {
            this.xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
            this.xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
            this.xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
            this.xfDataGridView.Columns["ChargeOffMoney"].Visible = false;

            if (inBillTypeID == 51) //显示零售金额
            {
                // Every other bill type hides this column.
                xfDataGridView.Columns["TotalMainMoney"].Visible = true;
            }
            else
                xfDataGridView.Columns["TotalMainMoney"].Visible = false;


            this.xfDataGridView.Columns["OtherMoney"].Visible = false;
            this.xfDataGridView.Columns["TransportName"].Visible = false;
            this.xfDataGridView.Columns["FreightName"].Visible = false;
            this.xfDataGridView.Columns["PoClearName"].Visible = false;
            this.xfDataGridView.Columns["DoPlace"].Visible = false;
            this.xfDataGridView.Columns["DoTime"].Visible = false;
            this.xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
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
