/*
 * Lists storage in-bills (CK_StorageInBill) of a single bill type and lets the user filter, reload
 * and delete them. Init fixes the ID and table names the base list works with, then calls
 * base.Init and LoadData. LoadData always adds the inBillTypeID clause, alone or after any filter
 * already saved by FilterData. FilterData builds that filter by joining the conditions from the
 * query panel (GetFilter) with the filter passed in. The company picker is bound to clients,
 * factory companies or suppliers by bill type, and its copy dialogs fill in the company key and
 * contact person.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.Control;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CK.View.View;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 入库开单管理
    /// </summary>
    public partial class CK_InBillList : ListStandard
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bill type id put into every query. It defaults to 0, so it must be set through
        /// InBillTypeID before Init runs, because Init ends with LoadData, which uses the current
        /// value.
        /// </summary>
        Int32 inBillTypeID = 0;
        public CK_InBillList()
        {
            InitializeComponent();
        }

        public Int32 InBillTypeID
        {
            get { return inBillTypeID; }
            set { inBillTypeID = value; }
        }

        /// <summary>
        /// SetColumnCaption does nothing while the grid has no columns, so captions are only set if
        /// data was bound before Load fires.
        /// </summary>
        private void CK_InBillList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 如果你还有其它的自定义的东西需要做可以写在子类里
        /// </summary>
        public virtual void BeforeInit()
        { 
        }

        //类型初始化
        public override void Init()
        {
            this.TabText = this.Text;

            // BeforeInit runs before the names below are assigned, so a subclass that sets
            // InObjectIDName, ObjectIDName or MainObjectName there will have those values
            // overwritten.
            BeforeInit();
            
            //对上数据对象的
            this.InObjectIDName = "InStorageInBillID";
            //对上数据对象ID
            this.ObjectIDName = "StorageInBillID";
            //自大类的主数据对象表名
            this.MainObjectName = "CK_StorageInBill";//在主子类时有用

            this.TableOrViewName = "";

            //树形的对象文本类名
            this.TextColumnName = "";
            //树形的对象Tag类名
            this.TagColumName = "";
            //树形的对象ParentID类名
            this.ParentColumnName = "";
 
            this.RootCaption = "";

            // Must come after InObjectIDName is assigned above, because the grid copies its
            // current value.
            this.xfDataGridView.SubInIDName = this.InObjectIDName;//查询的从ID
    
            base.Init();
            // base.Init runs first, then the list is filled once for the current inBillTypeID.
            LoadData();
        }

        /// <summary>
        /// 设置来往单位类型
        /// </summary>
        private void SetBindInCompanyID()
        {
            // Types 15 and 45 pick from clients, 36 from factory companies, and every other type
            // from suppliers; 15 matches the 销售退货入库 value in MELVIMEXBillType. ObjectName set here
            // is what xfTxtBtnInCompanyID_ButtonClick later tests to choose the copy dialog.
            if (inBillTypeID == 15 || inBillTypeID == 45)
            {
                xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                xfTxtBtnInCompanyID.ObjectName = "ClientName";
                xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            }
            else if (inBillTypeID == 36)
            {
                xfTxtBtnInCompanyID.FunctionName = "Base_FactoryCompanyView";
                xfTxtBtnInCompanyID.InObjectIDName = "InFactoryCompanyID";
                xfTxtBtnInCompanyID.ObjectIDName = "FactoryCompanyID";
                xfTxtBtnInCompanyID.ObjectName = "FactoryCompanyName";
                xfTxtBtnInCompanyID.TableNameOrViewName = "Base_FactoryCompany";  
            }
            else
            {
                xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";              
            }
        
        }

        /// <summary>
        /// 单据类型选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected company and contact are cleared so a key from the previous binding does
            // not stay in the filter. The new binding comes from the inBillTypeID field, not from
            // the combo box value.
            xfTxtBtnInCompanyID.Key = 0;
            xfTxtBoxContacter.Text = "";
            SetBindInCompanyID();
        }

        //设置列名
        private void SetColumnCaption()
        {
            // Every column name used below must exist in the loaded data.
            if (xfDataGridView.Columns.Count > 0)
            {
                // The approval state column is made 70 wide and moved to the first position.
                xfDataGridView.Columns["RatifyState"].Width = 70;
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;

                xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["CompanyName"].HeaderText = "来往单位";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["PoClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["DoPlace"].HeaderText = "地点";
                xfDataGridView.Columns["DoTime"].HeaderText = "发货时间";
                xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["Fax"].HeaderText = "传真";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";

                xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "结算金额";
                xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";

                xfDataGridView.Columns["虚拟付款金额"].Visible = false;

                // Column settings are applied first for the CK_StorageInBill object, then by the
                // overload that takes no object name.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // Price and money columns are formatted for the CK_StorageInBillView view.
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageInBillView", null);

                // Key and ID columns are hidden so the user sees only the name columns next to
                // them.
                xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["SaleUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InPoClearID"].Visible = false;

                // The check box makes the custom date optional: GetFilter adds the date condition
                // only while it is checked.
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;

                ucBillDefItems1.MainObjectName = MainObjectName;
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                // The top panel size is copied once, at the moment captions are set.
                ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfSplitContainer2.Panel1.Width,xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();//调用自定义

            }
        }
        //点初始化按钮时调用
        public override void InitForm()
        { 
            base.InitForm();
            // After the base reset, the list is queried again with the current filter and bill
            // type.
            LoadData();
        }

        //LoadData加载数据
        public override void LoadData()
        {
            base.LoadData();
            // The first table is emptied before the control fills it again.
            dsList.Tables[0].Clear();
            // With no saved filter the query condition is only the type clause, for example "
            // CK_StorageInBill.inBillTypeID =15". Otherwise the saved filter comes first, followed
            // by " and " and the type clause.
            if (base.FilterCondition.Trim().Length == 0)
                //加载数据
                CK_StorageInBillControl.LoadData("  CK_StorageInBill.inBillTypeID =" + this.inBillTypeID
                    , dsList, InCossCompanyID);
            else
                CK_StorageInBillControl.LoadData(base.FilterCondition + " and CK_StorageInBill.inBillTypeID =" + this.inBillTypeID
                    , dsList, InCossCompanyID);
            
                // The grid is rebound to the refreshed table.
                base.ListDataSource = dsList.Tables[0];
        }

        //删除单据
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base list handles its own part first, then the selected bills are deleted from
            // the main table through the control.
            base.DeleteBill(deleteBills);
            //删除主表数据
            CK_StorageInBillControl.DeleteBill(deleteBills);
        }

        #region FilterData 过滤数据
        //过滤数据
        public override void FilterData(string filter)
        {
            // The query panel conditions go before the passed filter. With approval state 3
            // selected and filter "X", the saved filter is " RatifyState = 3  and X". LoadData
            // then runs it.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        //点查询按钮时
        private string GetFilter()
        {
            // Each active condition appends itself and then " and ". Once text is added, the
            // Length > 1 check always holds, so the result is either empty or ends with " and ".
            string filter = "";
            //审核情况
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Index 0 means no approval condition; any other entry matches its value exactly.
                filter += string.Format(" RatifyState = {0} "
                    , QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //单号
            if (!xfTxtBoxStorageInBillID.Text.Equals(""))
            {
                // Text filters double single quotes so the entered text stays inside the SQL
                // literal, and match it anywhere in the column with LIKE '%…%'.
                filter += string.Format(" StorageInBillID like '%{0}%' "
                    , xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //客户供应商 
            if (xfTxtBtnInCompanyID.Key!=0)
            {
                // The company key is compared as a quoted value against
                // CK_StorageInBill.InCompanyID, and " and " is added without the length check.
                filter += string.Format(" CK_StorageInBill.InCompanyID ='{0}' "
                   , xfTxtBtnInCompanyID.Key);
                filter += " and ";
            }
            //联系人
            if (!xfTxtBoxContacter.Text.Equals(""))
            {
                filter += string.Format(" CK_StorageInBill.Contacter like '%{0}%' "
                    , xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //部门
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // The department is matched on the v_Base_Dept view, not on the bill table.
                filter += string.Format(" v_Base_Dept.InDeptID = {0} "
                   , xfComBoxTreInDeptID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            //业务员
            if (xfTxtBtnSaleUser.Key!=0)
            {
                filter += string.Format(" CK_StorageInBill.SaleUser ={0} "
                    , xfTxtBtnSaleUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            //业务时间
            if (xfChbIsWithTime.Checked)
            {
                // The range includes both ends. Both picker dates are formatted yyyyMMdd with
                // invariant culture and compared through dbo.FormatDate, so only the date part
                // counts.
                filter += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') "
                    , xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
                    , xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
          
            //自定义1文本
            if (!ucBillDefItems1.xfTxtBoxMUserDefString.Text.Equals(""))
            {
                filter += string.Format(" MUserDefString like '%{0}%' "
                    , ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //自定义2文本
            if (!ucBillDefItems1.xfTxtBoxMUserDefString1.Text.Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' "
                    , ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //自定义3文本
            if (!ucBillDefItems1.xfTxtBoxMUserDefString2.Text.Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' "
                    , ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //自定义数值1
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The numeric custom fields filter only when the value is not zero, so a search
                // for 0 is not possible.
                filter += string.Format(" MUserDefNumeric = '{0}' "
                    , ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //自定义数值2
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric1 = '{0}' "
                   , ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //自定义项目1
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                // A custom item key of 0 means no item is selected.
                filter += string.Format(" MUserDefKey = {0} "
                    , ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            // Applies only while the picker check box (enabled in SetColumnCaption) is ticked, and
            // compares the day only.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  "
                    , ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //关联单据号
            if (!xftxtBoxRelBillID.Text.Equals(""))
            {
                filter += string.Format(" CK_StorageInBill.RelBillID like '%{0}%' "
                    , xftxtBoxRelBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //未完结
            if (xfChkBoxNoFinishBill.Checked)
            {
                // Keeps bills whose finished quantity is still below the total, with nulls counted
                // as 0.
                filter += "  isnull(CK_StorageInBill.TotalFinishQuantity,0)<isnull(CK_StorageInBill.TotalQuantity,0)";
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }      
        #endregion

        #region 供应商等复制

        //点这个看看，来往单位复制
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            //客户
            if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                // A new dialog is created on each click, so each handler is attached once to that
                // dialog only.
                BaseInfo.View.CopyDialog.Base_ClientCopyDialog dialog = new Base_ClientCopyDialog();
                dialog.Init();
                // The client and supplier dialogs report a main row with sub rows through
                // SelectedDataComplete2; the factory dialog reports plain rows through
                // SelectedDataComplete.
                dialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
                dialog.ShowDialog();
            }//供应商
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                BaseInfo.View.CopyDialog.Base_SupplierCopyDialog dialog = new Base_SupplierCopyDialog();
                dialog.Init();
                dialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
                
                dialog.ShowDialog();
            }//加工厂
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("FactoryCompanyName"))
            {
                BaseInfo.View.CopyDialog.Base_FactoryCompanyCopyDialog dialog = new Base_FactoryCompanyCopyDialog();
                dialog.Init();
                dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
                dialog.ShowDialog();
            }
        }

        private void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the key and contact person unchanged.
            if (rowCopy == null || rowCopy.Length < 1)
                return;

            // Only the first selected row is used, both for the company key and for the contact
            // person.
            xfTxtBtnInCompanyID.Key= QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowCopy[0]["Contacter"]);
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // At least one sub row is required; with none, even the company key is left unchanged.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length < 1)
                return;

            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InSupplierID"]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }
        private void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // The non-short-circuit | still checks both for null before the length check, so the
            // result matches the supplier handler's check.
            if (rowMainCopy == null | rowSubCopy == null || rowSubCopy.Length < 1)
                return;

            // The key comes from the client main row and the contact person from its first sub
            // row.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InClientID"]);
            xfTxtBoxContacter.Text =  QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }
        #endregion

        private void CK_InBillList_Shown(object sender, EventArgs e)
        {
            // Money columns are hidden once the form is first shown, after captions and styles are
            // set on Load.
            ControlMoneyVisible();
        }


        /// <summary>
        /// 金额可见控制
        /// </summary>
        public virtual void  ControlMoneyVisible()
        {
            // All six money columns are hidden by default. Subclasses can override this to show
            // the ones their bill type may display.
            xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
            xfDataGridView.Columns["ChargeOffMoney"].Visible = false;

            xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
            xfDataGridView.Columns["TotalMainMoney"].Visible = false;
            xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
            xfDataGridView.Columns["OtherMoney"].Visible = false;
        }
    }
}
