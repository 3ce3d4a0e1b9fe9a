/*
 * Edits one general charge bill. A header row in the CW_GeneralCharge table is bound through
 * bsCW_GeneralCharge to the top and bottom panels, and the detail lines in CW_GeneralChargeDtl are
 * shown in the grid. Init hands the shared dataset and key names to the base edit form and to the
 * grid. The company-type combo decides, through SetBindInCompanyID, which table the company button
 * looks up, while the subject dialogs fill the payment account or add detail lines. SetDataTotal
 * writes the sum of line Money into RealPay after the grid binds, after a bill opens and before
 * the save checks in ExecuteToolStripCommandBefore.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CW.Logic;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 功能：一般费用单编辑
    /// </summary>
    public partial class CW_GeneralChargeView : EditEnterpriseForm
    {
        /// <summary>
        /// 当前Instance
        /// </summary>
        private static BaseForm _BaseForm = null;

        /// <summary>
        /// 页面控件 - 一般费用单 控件
        /// </summary>
        CW_GeneralChargeControl _CW_GeneralChargeControl;

        /// <summary>
        /// 获得一般费用单数据集
        /// </summary>
        public DataSet dsCW_GeneralCharge;

        /// <summary>
        /// 实例化 一般费用单 编辑页
        /// </summary>
        public CW_GeneralChargeView()
        {
            // InitializeComponent must run first because the grid and combo that the handlers
            // below attach to are created there. Storing this in _BaseForm means Instance returns
            // the most recently constructed view, even one built directly with new.
            InitializeComponent();
            _BaseForm = this;

            //绑定完成事件
            xfdgCW_GeneralChargeDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCW_GeneralChargeDtl_DataBindingComplete);
            // a typed amount recomputes 实付金额 (the handler validates)
            xfdgCW_GeneralChargeDtl.CellValueChanged += new DataGridViewCellEventHandler(xfdgCW_GeneralChargeDtl_CellValueChanged);
            // The combo's change handler is attached only once the form is shown, so selections
            // the bindings make while the form loads do not run it and reset the company key.
            this.Shown += new EventHandler(CW_GeneralChargeView_Shown);
            this.xfdgCW_GeneralChargeDtl.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// 显示后
        /// </summary>
        void CW_GeneralChargeView_Shown(object sender, EventArgs e)
        {
            // This is the single subscription; RefreshBill and the handler itself detach and
            // reattach around their work, so the count stays at one.
            xfComBoxCompType.SelectedIndexChanged += new EventHandler(xfComBoxCompType_SelectedIndexChanged);
        }

        #region 属性

        /// <summary>
        /// 当前Instance
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A form that was never created or has been closed (disposed) is replaced by a new
                // one, so the getter never returns null or a disposed form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_GeneralChargeView();
                }

                return _BaseForm;
            }
            set
            {
                // Any BaseForm can be stored here; the next get returns it unless it is null or
                // disposed.
                _BaseForm = value;
            }
        }

        #endregion

        /// <summary>
        /// 页面LOAD事件
        /// </summary>
        private void CW_GeneralChargeView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置明细列
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Columns exist only once the grid is bound. Looking up a missing column by name gives
            // null, and the property sets below would then throw.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // SubjectName is shown first and made read-only because the subject dialog fills it
            // through the cell button, not by typing.
            xfdgView.Columns["SubjectName"].DisplayIndex = 0;
            xfdgView.Columns["SubjectID"].HeaderText = "费用编号";
            xfdgView.Columns["SubjectName"].HeaderText = "费用名称";
            xfdgView.Columns["Money"].HeaderText = "金额";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["SubjectName"].ReadOnly = true;
            xfdgView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // These columns stay in the grid while hidden: the dialog handler writes SysNo and
            // InSubjectID, and the save check reads InSubjectID from the cells.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InSubjectID"].Visible = false;
            xfdgView.Columns["InGChargeID"].Visible = false;
            xfdgView.Columns["Dr"].Visible = false;
        }

        /// <summary>
        /// 初始化编辑页
        /// </summary>
        public override void Init()
        {
            // ViewControl is assigned after base.Init, and the grid settings after the object
            // names, because the grid copies its values from these form properties.
            this.TabText = this.Text;
            base.Init();
            this._CW_GeneralChargeControl = new CW_GeneralChargeControl(this);
            this.ViewControl = this._CW_GeneralChargeControl;

            this.MainObjectName = "CW_GeneralCharge";
            this.ObjectIDName = "GChargeID";
            this.InObjectIDName = "InGChargeID";
            this.ObjectDataSet = this.dsCW_GeneralCharge;

            xfdgCW_GeneralChargeDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCW_GeneralChargeDtl.MainObjectName = this.MainObjectName;
            xfdgCW_GeneralChargeDtl.InObjectIDName = this.InObjectIDName;
            // With MainObjectName "CW_GeneralCharge", this gives "CW_GeneralChargeDtl", which is
            // the detail table name the designer sets.
            xfdgCW_GeneralChargeDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCW_GeneralChargeDtl.SubInIDName = "SysNo";
            xfdgCW_GeneralChargeDtl.FormName = this.Name;
            xfdgCW_GeneralChargeDtl.DataSource = this.bsCW_GeneralChargeDtl;

            // Runs after DataSource is assigned, since the named columns come from binding; if no
            // columns exist yet, it returns without changes.
            SetColumnCaption(xfdgCW_GeneralChargeDtl);

            //不显示复制按钮；
            tsBtn_Copy.Visible = false;
        }

        /// <summary>
        /// 刷新单据 
        /// </summary>
        public override void RefreshBill()
        {
            // Detached while base.RefreshBill reloads data. Otherwise the combo's selection change
            // would zero the company key and overwrite CompanyTypeID in the freshly loaded row.
            this.xfComBoxCompType.SelectedIndexChanged -= new EventHandler(xfComBoxCompType_SelectedIndexChanged);

            base.RefreshBill();

            this.xfComBoxCompType.SelectedIndexChanged += new EventHandler(xfComBoxCompType_SelectedIndexChanged);
        }

        /// <summary>
        /// 结束初始化后设置单位绑定
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            // Runs after base.EndInit so the company button's lookup follows the CompanyTypeID of
            // the row that is now current.
            SetBindInCompanyID();
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // The current item of a table-bound BindingSource is a DataRowView; ending its edit
            // commits pending field changes into the header row.
            if (bsCW_GeneralCharge.Current != null)
            {
                (bsCW_GeneralCharge.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 打开单据后计算合计
        /// </summary>
        /// <param name="inObjectID"></param>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            // The total is recomputed after loading, so RealPay matches the sum of the opened
            // bill's lines.
            SetDataTotal();
        }

        /// <summary>
        /// 执行ToolStrip 方法托管 前事件
        /// 只有保存时弹出提示信息
        /// </summary>
        /// <param name="commandName">父窗体ToolStrip关联名称</param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool rslt = true;

            // Only SAVE is checked, and any other command returns true. Within SAVE, the first
            // failing check shows its message and returns false, which stops the save.
            if (commandName.Equals("SAVE"))
            {
                if (xfTxtBoxGChargeID.Text.Trim() == "")
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");

                    rslt = false;
                    return rslt;
                }

                if (xfComBoxCompType.Text.Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单位类型】不能为空！");
                    rslt = false;
                    return rslt;
                }
                // Each lookup needs both a key and visible text. Key 0 means nothing is chosen;
                // the company-type handler also resets the company key to 0.
                if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单位】不能为空！");
                    rslt = false;
                    return rslt;
                }
                if (xfTxtBtnPaymentAccountID.Key == 0 || xfTxtBtnPaymentAccountID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【付款账户】不能为空！");
                    rslt = false;
                    return rslt;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    rslt = false;
                    return rslt;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    rslt = false;
                    return rslt;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    rslt = false;
                    return rslt;
                }

                if (xfTxtBtnPaymentAccountID.Key == 9 || xfTxtBtnPaymentAccountID.Key == 10)
                {
                    MsgBox.ShowMsgOKInformation("【付款账户】选择错误，不能选择为【预付款】或者【预收款】");
                    rslt = false;
                    return rslt;
                }
                // The type shown goes into the row: leaving the combo writes its three bindings and, under Mono, the
                // SelectedValue one (a combo without DataSource has no value) last, which empties CompanyTypeID.
                if (this.bsCW_GeneralCharge.Current != null) (this.bsCW_GeneralCharge.Current as DataRowView)["CompanyTypeID"] = xfComBoxCompType.Text;
                // Header and line edits are committed into the tables before empty rows are
                // removed and rows are counted.
                if (this.bsCW_GeneralCharge != null) this.bsCW_GeneralCharge.EndEdit();
                if (this.bsCW_GeneralChargeDtl != null) this.bsCW_GeneralChargeDtl.EndEdit();

                // Grid rows with no SysNo are removed first, so rowsCount below counts only real
                // lines.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_GeneralChargeDtl, "SysNo");

                this.xfdgCW_GeneralChargeDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                int rowsCount = this.xfdgCW_GeneralChargeDtl.Rows.Count;
                int SubjectID;

                // Only a single remaining line is checked: if it has no subject (InSubjectID reads
                // 0), the save is refused. With no rows, or two or more, this check does not run.
                if (rowsCount == 1)
                {
                    SubjectID = QConvert.ToInt32(xfdgCW_GeneralChargeDtl.Rows[0].Cells["InSubjectID"].FormattedValue);
                    if (SubjectID == 0)
                    {

                        MsgBox.ShowMsgOKInformation("没有选择费用，不能保存");
                        rslt = false;
                        return rslt;
                    }
                }

                #region 检验账户余额

                // 实付金额 from the lines as saved (a line typed before clicking elsewhere raised no recount under Mono)
                SetDataTotal();
                // The balance of the chosen payment account is compared with the RealPay text that
                // SetDataTotal has just written. For example, lines of 100 and 50.5 give 150.5, so
                // a balance of 120 blocks the save and the message shows 120.
                CW_AccountantSubjectManager mgr = new CW_AccountantSubjectManager();
                decimal Total = mgr.GetCW_AccountantSubjectTotalMoney(QConvert.ToInt32(xfTxtBtnPaymentAccountID.Key));
                if (QConvert.ToDecimal(xfTxtBoxRealPay.Text.Trim()) > Total)
                {
                    MsgBox.ShowMsgOKInformation("【" + xfTxtBtnPaymentAccountID.objectNameValue + "】账户余额不足，目前余额为：" + Total.ToString() + " 元");
                    rslt = false;
                    return rslt;
                }

                #endregion

            }


            // true here means every SAVE check passed, or the command was not SAVE.
            return rslt;
        }

        /// <summary>
        /// 工具栏控制 是否显示 是否启用
        /// 明细表权限放于公共方法
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            // Deleting detail rows is decided from the current operation type after the base has
            // set up the toolbar.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCW_GeneralChargeDtl, this.OperationType);
        }

        #region 方法

        #region 设置合计

        /// <summary>
        /// 设置合计
        /// </summary>
        private void SetDataTotal()
        {
            // Deleted rows are skipped because reading a field of a deleted row throws. For
            // example, lines of 30 and 20 plus a deleted 10 give a total of 50.
            decimal total = 0;
            foreach (DataRow dr in dtCW_GeneralChargeDtl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && (dr.RowState != DataRowState.Detached))
                {
                    total += QConvert.ToDecimal(dr["Money"]);
                }
            }

            // With no current header row nothing is written. Otherwise the total goes both into
            // the row and into the textbox, because the textbox binding uses its default update
            // mode rather than OnPropertyChanged.
            DataRowView drv = bsCW_GeneralCharge.Current as DataRowView;
            if (drv != null)
            {
                drv["RealPay"] = total;
                xfTxtBoxRealPay.Text = total.ToString();
            }
        }
        #endregion

        #endregion

        #region 事件

        /// <summary>
        /// 单位点击事件
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // ObjectName is set by SetBindInCompanyID from the company type. While it is still the
            // designer's empty string, a click opens no dialog.
            if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                Base_ClientNameCopyDialog dialogFormCopyCostItem = new Base_ClientNameCopyDialog();

                //不允许多选
                dialogFormCopyCostItem.IsCanMultiSelect = false;
                dialogFormCopyCostItem.Init();
                dialogFormCopyCostItem.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
                dialogFormCopyCostItem.ShowDialog();
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                Base_SupplierNameCopyDialog dialogFormCopyCostItem = new Base_SupplierNameCopyDialog();

                //不允许多选
                dialogFormCopyCostItem.IsCanMultiSelect = false;
                dialogFormCopyCostItem.Init();
                dialogFormCopyCostItem.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
                dialogFormCopyCostItem.ShowDialog();
            }

            else if (xfTxtBtnInCompanyID.ObjectName.Equals("FreightName"))
            {
                Base_FreightNameCopyDialog dialogFormCopyCostItem = new Base_FreightNameCopyDialog();

                //不允许多选
                dialogFormCopyCostItem.IsCanMultiSelect = false;
                dialogFormCopyCostItem.Init();
                dialogFormCopyCostItem.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
                dialogFormCopyCostItem.ShowDialog();
            }
        }

        void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            #region 物流公司


            // The dialog is single-select, so only the first returned row is used; an empty result
            // leaves the key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);

            #endregion
        }

        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            #region 供应商


            if (rowCopy == null || rowCopy.Length <= 0) return;

            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);

            #endregion
        }

        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            #region 客户

            if (rowCopy == null || rowCopy.Length <= 0) return;

            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);

            #endregion
        }

        /// <summary>
        /// 付款账户点击
        /// </summary>
        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            //获取选中节点和其子节点ID；
            string inIDs = "0,";

            CW_AccountantSubjectCopyDialog dialogFormCopyCostItem = new CW_AccountantSubjectCopyDialog();

            //不允许多选
            dialogFormCopyCostItem.IsCanMultiSelect = false;
            // InSubjectID must be set before Init, and Init must run before TreeDataSource is
            // read. FilterCondition must be set before LoadData queries with it.
            dialogFormCopyCostItem.InSubjectID = 5;
            dialogFormCopyCostItem.Init();

            DataRow[] rowsTop = dialogFormCopyCostItem.TreeDataSource.Select("ParentSubjectID=5 ");
            dialogFormCopyCostItem.GetAccountantSubject(rowsTop, dialogFormCopyCostItem.TreeDataSource, ref inIDs);

            // The last character, the trailing comma, is cut and ",8" is appended. For example,
            // "0,12,13," becomes the filter InSubjectID in (0,12,13,8).
            dialogFormCopyCostItem.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", inIDs.Substring(0, inIDs.Length - 1) + ",8");
            dialogFormCopyCostItem.LoadData();
            dialogFormCopyCostItem.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            dialogFormCopyCostItem.ShowDialog();
        }



        /// <summary>
        /// 返回付款账户 数据
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Key is bound to PaymentAccountID with OnPropertyChanged, so the choice reaches
                // the header row at once.
                xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
            }
        }

        /// <summary>
        /// 单元格点击事件
        /// </summary>
        private void xfdgCW_GeneralChargeDtl_CellButtonClick(object sender, EventArgs e)
        {
            //获取选中节点和其子节点ID；
            string inIDs = "0,";

            // Same steps as the payment-account picker, but rooted at 7 with no extra ID.
            // Multi-select is not turned off, so several chosen subjects add several lines.
            CW_AccountantSubjectCopyDialog dialogFormCopyCostItem = new CW_AccountantSubjectCopyDialog();

            dialogFormCopyCostItem.InSubjectID = 7;
            dialogFormCopyCostItem.Init();

            DataRow[] rowsTop = dialogFormCopyCostItem.TreeDataSource.Select("ParentSubjectID=7 ");
            dialogFormCopyCostItem.GetAccountantSubject(rowsTop, dialogFormCopyCostItem.TreeDataSource, ref inIDs);

            dialogFormCopyCostItem.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", inIDs.Substring(0, inIDs.Length - 1));
            dialogFormCopyCostItem.LoadData();
            dialogFormCopyCostItem.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            dialogFormCopyCostItem.ShowDialog();
        }


        /// <summary>
        /// 返回费用数据
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                foreach (DataRow dr in rowCopy)
                {
                    // Each chosen subject becomes a new line with a SysNo taken from
                    // Sys_BillInIDValueManager. Money is left unset and Dr takes its default of
                    // false.
                    DataRow Newdr = dtCW_GeneralChargeDtl.NewRow();
                    Newdr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_GeneralChargeDtl");
                    Newdr["InSubjectID"] = dr["InSubjectID"];
                    Newdr["SubjectID"] = dr["SubjectID"];
                    Newdr["SubjectName"] = dr["SubjectName"];
                    dtCW_GeneralChargeDtl.Rows.Add(Newdr);
                }

                // Grid rows without an InSubjectID are dropped after the new lines are added.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_GeneralChargeDtl, "InSubjectID");
            }
        }

        /// <summary>
        /// 单位类型 改变
        /// </summary>
        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detached while this handler sets the key and the row field, so changes made here do
            // not re-enter it.
            this.xfComBoxCompType.SelectedIndexChanged -= new EventHandler(xfComBoxCompType_SelectedIndexChanged);

            //清空单位id；
            xfTxtBtnInCompanyID.Key = 0;

            //修改单位名称的 值；(ending the row's edit does not push the combo's value: the binding writes it only on validation)
            DataRowView drv = bsCW_GeneralCharge.Current as DataRowView;
            if (drv != null) drv["CompanyTypeID"] = xfComBoxCompType.Text;

            SetBindInCompanyID();

            this.xfComBoxCompType.SelectedIndexChanged += new EventHandler(xfComBoxCompType_SelectedIndexChanged);
        }

        private void SetBindInCompanyID()
        {
            DataRowView drvMain = bsCW_GeneralCharge.Current as DataRowView;
            if (drvMain != null)
            {
                // DBNull becomes "" through ToString. Any text other than the three combo items
                // leaves the button's previous lookup settings in place.
                object objComType = drvMain["CompanyTypeID"];
                string comTypeName = objComType.ToString();
                if (comTypeName == "供应商")
                {
                    xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                    xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                    xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                    xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                    xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
                }
                else if (comTypeName == "客户")
                {

                    xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                    xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                    xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                    xfTxtBtnInCompanyID.ObjectName = "ClientName";
                    xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
                }
                else if (comTypeName == "物流公司")
                {
                    xfTxtBtnInCompanyID.FunctionName = "Base_FreightView";
                    xfTxtBtnInCompanyID.InObjectIDName = "InFreightID";
                    xfTxtBtnInCompanyID.ObjectIDName = "FreightID";
                    xfTxtBtnInCompanyID.ObjectName = "FreightName";
                    xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Freight";
                }

            }
        }

        /// <summary>
        /// 绑定完成
        /// </summary>
        void xfdgCW_GeneralChargeDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each rebind, such as opening or refreshing a bill, recomputes RealPay from the lines
            // now bound.
            this.SetDataTotal();
        }

        /// <summary>
        /// 改变时，验证数据
        /// </summary>
        private void xfdgCW_GeneralChargeDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored. Validate makes the form validate its
            // focused control, which pushes bindings that update on validation into their rows.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            this.Validate();
        }
        #endregion
    }
}
