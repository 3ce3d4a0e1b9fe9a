/*
 * Lists other outbound stock bills in a filterable grid and hands creation, opening and deletion
 * to the shared list base class and the bill controller. Init sets the key names and permission
 * ID, points the company picker at clients, binds the bill-type combo with an "all" row of value 0
 * and loads the first page. The search panel's controls are turned by GetFilter into a SQL
 * condition string that FilterData passes to the base class before reloading. LoadData reads the
 * base FilterCondition and the bill-type combo, so the combo must be bound before the first load.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.Control;

namespace MELVIMEX.CK.View.View
{
	/// <summary>
	/// 其他出库管理
	/// </summary>
	public partial class CK_OtherOutBillList : MELVIMEX.UI.Win.Common.ListStandard
	{
		public CK_OtherOutBillList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs on the form's Load event, so column captions are applied only after Init has put
		/// the list's table into the grid.
		/// </summary>
		private void CK_OtherOutBillList_Load(object sender, System.EventArgs e)
		{
			SetColumnCaption();
		}

		/// <summary>
		/// Called by the base framework; the base properties must be set before base.Init, which
		/// receives them, and the combo must be bound before LoadData reads its value.
		/// </summary>
		public override void Init()
		{
			base.TabText = this.Text;

			base.InObjectIDName = "InStorageOutBillID";
			base.ObjectIDName   = "StorageOutBillID";
            base.MainObjectName = "CK_StorageOutBill";
			base.TableOrViewName= "";
			base.TextColumnName = "";			//map文本内容
			base.TagColumName   = "";			//map标志
			base.ParentColumnName="";			//map父节点
			base.RootCaption = "";				//主标题
			base.FunctionID = "CK_OtherOutBillList";	//权限的ID

            // The company picker starts as a client lookup; its ObjectName of "ClientName" is what
            // xfTxtBtnInCompanyID_ButtonClick uses to choose the client dialog.
            xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            xfTxtBtnInCompanyID.ObjectName = "ClientName";
            xfTxtBtnInCompanyID.TableNameOrViewName ="Base_Client";

			base.Init();

            //绑定单据类型
            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager ba = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            // The leading " and " suggests the manager appends this text to its own condition; the
            // same bill-type rule is repeated in LoadData for the "all" case.
            string filter = "  and InBillTypeID=34 or (isnull(IsSysBill,0)=0 and FunctionID='CK_StorageOutBillView') ";
            DataTable dtBillType = ba.GetBase_BillType("CK_StorageOutBillView", filter);
            // The placeholder row gets 0 in column 0 and the caption in column 2; LoadData and
            // GetFilter treat a selected value of 0 as no bill-type restriction.
            DataRow drSel = dtBillType.NewRow();
            drSel[0] = 0;
            drSel[2] = "--全部--";
            dtBillType.Rows.InsertAt(drSel, 0);
            this.xfComBoxBillTypeID.DataSource = dtBillType;
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";
            // Selecting index 0 before LoadData makes the first load use the "all" branch.
            this.xfComBoxBillTypeID.SelectedIndex = 0;

            LoadData();//刷新数据
		}

        /// <summary>
        /// Captions, widths and visibility are set by column name, so these names must match the
        /// columns the controller loads into the table.
        /// </summary>
        private void SetColumnCaption()
        {
            // A named lookup on an empty column collection returns null and the property set would
            // throw, so nothing is done until the grid has columns.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].Width = 70;
                // DisplayIndex 0 moves the approval state to the leftmost position whatever its
                // place in the table.
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                xfDataGridView.Columns["StorageOutBillID"].HeaderText = "单号";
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
                xfDataGridView.Columns["TotalDisCount"].Visible = false;
                xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
                xfDataGridView.Columns["OtherMoney"].Visible = false;
                xfDataGridView.Columns["FreightNo"].Visible = false;
                xfDataGridView.Columns["TotalGiftMoney"].Visible = false;
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["IsOutBack"].Visible = false;
                xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
                xfDataGridView.Columns["ChargeOffMoney"].Visible = false;

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);
                // 设置用户自定义列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                // 设置数据格式 如果象显示6位小数就调用这个方法
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // 根据单据类型设置金额价格格式
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_StorageOutBillView", null);

                // The internal ID columns are hidden only here, after the shared formatting
                // helpers have run.
                xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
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

                // 设置用户自定义列 根据单据类型 设置不同的用户自定义名称
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                ucBillDefItems1.MainObjectName = this.MainObjectName;
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                // The panel's current width and height are given to the user-defined items control
                // together with the split container it sits in.
                ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfSplitContainer2.Panel1.Width, xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();
            }
        }

        /// <summary>
        /// Reloads after the base class re-initialises the form, so the grid reflects the current
        /// filter.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

		/// <summary>
		/// Clears the first table before the controller refills it, so rows from an earlier query
		/// do not remain.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();

			dsList.Tables[0].Clear();

            // A value of 0 is the "--全部--" placeholder; the list is then limited to the same bill
            // types the combo offers, instead of every outbound bill.
            if (QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue) == 0)
            {
                string strFilterBill = "  CK_StorageOutBill.InBillTypeID In(" +
                                       "SELECT InBillTypeID FROM Base_BillType WHERE InBillTypeID=34 or (isnull(IsSysBill,0)=0 and FunctionID='CK_StorageOutBillView'))";
                // With no current filter only the bill-type rule is sent; otherwise the two are
                // joined with " and ", e.g. "X and  CK_StorageOutBill.InBillTypeID In(...)".
                if (this.FilterCondition.Trim().Length <= 0)
                {
                    CK_StorageOutBillControl.LoadData(strFilterBill, dsList, this.InCossCompanyID);
                }
                else
                {
                    CK_StorageOutBillControl.LoadData(this.FilterCondition + " and " + strFilterBill, dsList, this.InCossCompanyID);
                }
            }
            else
            {
                // When a specific type is chosen, no bill-type rule is added here; GetFilter adds
                // an InBillTypeID condition to the filter text when FilterData is called.
                CK_StorageOutBillControl.LoadData(this.FilterCondition, dsList, this.InCossCompanyID);
            }

			// The refilled table becomes the grid's data source through the base class.
			base.ListDataSource = dsList.Tables[0];
		}

		#region 操作
		public override void New(int inObjectIDValue)
		{
			// The edit view's shared instance is set as MainEdit before base.New, which then works
			// with that editor.
			MainEdit = CK_OtherOutBillView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
			base.New(inObjectIDValue);
		}

		public override void Open(int inObjectIDValue)
		{
			// Same as New: the base class opens the bill in whatever MainEdit holds, so it is set
			// first.
			MainEdit = CK_OtherOutBillView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
			base.Open(inObjectIDValue);
		}

		public override void DeleteBill(ArrayList deleteBills)
		{
			// The base class is called first, then the controller deletes the same list of bill
			// IDs.
			base.DeleteBill(deleteBills);

			CK_StorageOutBillControl.DeleteBill(deleteBills);
		}

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
		public override void FilterData(string filter)
		{
			// The panel conditions come first and the caller's text follows; because each panel
			// condition ends in " and ", the caller's text completes the last clause.
			base.FilterData(GetFilter() + filter);
			// The new filter has no effect on the grid until LoadData reads it back through
			// FilterCondition.
			LoadData();
		}

		/// <summary>
		/// Each filled-in control adds one condition followed by " and ". For example, a ratify
		/// state with value 1 and bill number A1 give " CK_StorageOutBill.RatifyState = 1  and
		/// StorageOutBillID like '%A1%'  and ". Nothing filled gives an empty string.
		/// </summary>
		private string GetFilter()
        {
            string selectSql = "";
            // Index 0 of the ratify-state combo means no state filter, so only a later entry adds
            // a condition.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                selectSql += string.Format(" CK_StorageOutBill.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            // 单号
            if (xfTxtBoxOutBillID.Text != null && !xfTxtBoxOutBillID.Text.ToString().Equals(""))
            {
                // Doubling single quotes keeps the typed text inside the SQL string literal; the %
                // wildcards make it a contains-match.
                selectSql += string.Format(" StorageOutBillID like '%{0}%' ", xfTxtBoxOutBillID.Text.ToString().Replace("'","''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            // 单据类型
            if (QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue) != 0)
            {
                selectSql += string.Format(" CK_StorageOutBill.InBillTypeID ={0} ", xfComBoxBillTypeID.SelectedValue.ToString().Replace("'", "''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            // 来往单位
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                selectSql += string.Format(" CK_StorageOutBill.InCompanyID ={0} ", this.xfTxtBtnInCompanyID.Key);
                selectSql += " and ";
            }
            // 联系人
            if (!xfTxtBoxContacter.Text.Equals(""))
            {
                selectSql += string.Format(" CK_StorageOutBill.Contacter like '%{0}%' ", this.xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            // 部门
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The department condition uses v_Base_Dept instead of CK_StorageOutBill, so the
                // query built by the controller must include that view.
                selectSql += string.Format(" v_Base_Dept.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            // 业务员
            if (this.xfTxtBtnSaleUser.Key != 0)
            {
                selectSql += string.Format(" CK_StorageOutBill.SaleUser ={0} ", xfTxtBtnSaleUser.Key);
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }

            // Both dates are written as yyyyMMdd with the invariant culture, so the SQL text does
            // not change with the machine's locale; BETWEEN includes both end dates.
            if (this.xfChbIsWithTime.Checked)
            {
                selectSql += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }

            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                selectSql += string.Format(" MUserDefString like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                selectSql += string.Format(" MUserDefString1 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                selectSql += string.Format(" MUserDefString2 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            // A user-defined number that converts to 0 counts as empty, so a search for exactly 0
            // adds no condition.
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                selectSql += string.Format(" MUserDefNumeric = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                selectSql += string.Format(" MUserDefNumeric1 = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }
            // Key 0 on the user-defined tree combo means nothing chosen.
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                selectSql += string.Format(" MUserDefKey = {0} ", ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }

            // This condition applies only while the picker's check box is ticked, which
            // SetColumnCaption turns on.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                selectSql += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }

            //关联单据
            if (xftxtBoxRelBillID.Text != null && !xftxtBoxRelBillID.Text.ToString().Equals(""))
            {
                selectSql += string.Format(" CK_StorageOutBill.RelBillID like '%{0}%' ", xftxtBoxRelBillID.Text.ToString().Replace("'", "''"));
                if (selectSql.Length > 1)
                    selectSql += " and ";
            }

            // The trailing " and " is left in place; FilterData appends the caller's text after
            // it.
            return selectSql;
		}
		#endregion

        /// <summary>
        /// Chooses the lookup dialog from the picker's ObjectName; an empty name shows a prompt to
        /// choose a bill type first, and a name that matches no branch opens nothing.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            if (xfTxtBtnInCompanyID.ObjectName.Equals(""))
            {
                MsgBox.ShowMsgOK("请先选择单据类型。");
            }
            else
            {
                if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
                {
                    MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog dialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog();
                    dialog.Init();
                    // The dialog reports the chosen client through this handler, which fills the
                    // picker's Key and the contact box.
                    dialog.SelectedDataComplete2 += new MELVIMEX.UI.Win.Common.SelectedDataComplete2EventHander(this._Base_ClientCopyDialog_SelectedDataComplete2);
                    dialog.ShowDialog();
                }
                else
                {
                    if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
                    {
                        MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierCopyDialog dialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierCopyDialog();
                        dialog.Init();
                        dialog.SelectedDataComplete2 += new MELVIMEX.UI.Win.Common.SelectedDataComplete2EventHander(this._Base_SupplierCopyDialog_SelectedDataComplete2);
                        dialog.ShowDialog();
                    }
                    else
                    {
                        if (xfTxtBtnInCompanyID.ObjectName.Equals("FactoryCompanyName"))
                        {
                            MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyCopyDialog dialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyCopyDialog();
                            dialog.Init();
                            // The factory dialog uses the single-array event, so its handler takes
                            // an array of rows, not a main row plus detail rows.
                            dialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._Base_FactoryCompanyCopyDialog_SelectedDataComplete);
                            dialog.ShowDialog();                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns without change on cancel or an empty selection; otherwise the first row supplies
        /// the company key and contact used by GetFilter.
        /// </summary>
        private void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // 如果选择了取消 rowCopy的值就是null
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            #region 显示数据

            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowCopy[0]["Contacter"]);

            #endregion
        }

        /// <summary>
        /// Needs both the main row and at least one detail row; the supplier ID comes from the main
        /// row and the contact from the first detail row.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // 如果选择了取消 rowCopy的值就是null
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0)
                return;

            #region 显示数据

            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InSupplierID"]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);

            #endregion
        }

        /// <summary>
        /// Same as the supplier handler but reads InClientID; a cancelled dialog leaves the current
        /// Key and contact untouched.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // 如果选择了取消 rowCopy的值就是null
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0)
                return;

            #region 显示数据

            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InClientID"]);
            xfTxtBoxContacter.Text = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Contacter"]);

            #endregion
        }
	}
}
