/*
 * Runs the edit form for an other-income bill: one header row in CW_OtherCharge and its charge
 * lines in CW_OtherChargeDtl, both in dsCW_OtherCharge and shown through two BindingSources. Init
 * hands the dataset and names to the base form and the grid, and the base form then drives
 * loading, refreshing and saving through the overrides here. The header's GatheringMoney is never
 * typed in; SetDataTotal recomputes it from the lines whenever the grid rebinds, a cell changes, a
 * bill is reopened or a save starts. The unit-type combo decides whether the unit lookup reads
 * suppliers or clients, and its change handler is attached and detached around loads so that
 * binding-driven changes do not clear the chosen unit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.Control;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CW.View.CopyDialog;
namespace MELVIMEX.CW.View.View
{
    public partial class CW_OtherChargeView : EditEnterpriseForm
    {
        #region 变量//

        /// <summary>
        /// Holds the form that Instance returns; the constructor also stores each new form here, so
        /// the most recently built form wins.
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// Created in Init and given to the base form as its ViewControl.
        /// </summary>
        private CW_OtherChargeControl _CW_OtherChargeControl;

        #endregion


        #region 窗体初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_OtherChargeView()
        {
            InitializeComponent();
            _BaseForm = this;
            // Every rebinding of the line grid recomputes the header total.
            this.xfdgCW_OtherChargeDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCW_OtherChargeDtl_DataBindingComplete);
            // The combo handler is hooked only once the form is shown, so values set while the
            // form is loading do not reset the unit key.
            this.Shown += new EventHandler(CW_OtherChargeView_Shown);
            // Overrides the designer's false; ToolStripControlsEnabledVisible adjusts it again per
            // operation.
            this.xfdgCW_OtherChargeDtl.AllowUserToDeleteRows = true;
        }

        void CW_OtherChargeView_Shown(object sender, EventArgs e)
        {
            this.xfComBoxCompType.SelectedIndexChanged += new EventHandler(xfComBoxCompType_SelectedIndexChanged);
        }
        /// <summary>
        /// 窗体静态属性
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so a new one is built rather than reused.
                if ((_BaseForm == null) || (_BaseForm.IsDisposed))
                {
                    _BaseForm = new CW_OtherChargeView();
                }

                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        private void CW_OtherChargeView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the key columns, sets Chinese headers and shows SubjectName first; it returns
        /// early when the grid is null or has no columns yet, so it only works after the grid has
        /// been bound.
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            if (null == xfdgView)
                return;
            if (0 == xfdgView.Columns.Count)
                return;
            if (dtCW_OtherChargeDtl.Columns.Count > 0)
            {
                xfdgView.Columns["SysNo"].Visible = false;
                xfdgView.Columns["InSubjectID"].Visible = false;
                xfdgView.Columns["SubjectID"].HeaderText = "费用编号";
                xfdgView.Columns["SubjectName"].HeaderText = "费用名称";
                xfdgView.Columns["Money"].HeaderText = "金额";
                xfdgView.Columns["Remark"].HeaderText = "备注";
                xfdgView.Columns["InCashID"].Visible = false;
                xfdgView.Columns["Dr"].Visible = false;
                xfdgView.Columns["SubjectName"].DisplayIndex = 0;

                xfdgView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // SubjectName is read-only because it is filled by the subject dialog in
                // xfdgCW_OtherChargeDtl_CellButtonClick.
                xfdgView.Columns["SubjectName"].ReadOnly = true;

                // "N" shows amounts with group separators, e.g. 1234.5 as 1,234.50 under a
                // two-decimal culture.
                xfdgView.Columns["Money"].DefaultCellStyle.Format = "N";
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // TabText is copied before base.Init runs.
            base.TabText = this.Text;
            base.Init();

            _CW_OtherChargeControl = new CW_OtherChargeControl((IViewEdit)this);
            base.ViewControl = _CW_OtherChargeControl;
            base.MainObjectName = "CW_OtherCharge";
            base.ObjectIDName = "CashID";
            base.InObjectIDName = "InCashID";
            base.ObjectDataSet = this.dsCW_OtherCharge;

            this.xfdgCW_OtherChargeDtl.ObjectDataSet = base.ObjectDataSet;
            this.xfdgCW_OtherChargeDtl.MainObjectName = base.MainObjectName;
            this.xfdgCW_OtherChargeDtl.InObjectIDName = base.InObjectIDName;
            // Gives "CW_OtherChargeDtl", the detail table's name.
            this.xfdgCW_OtherChargeDtl.SubObjectName = base.MainObjectName + "Dtl";
            this.xfdgCW_OtherChargeDtl.SubInIDName = "SysNo";
            this.xfdgCW_OtherChargeDtl.FormName = this.Name;
            // The DataSource is set before SetColumnCaption so that the generated columns exist
            // when it looks them up by name.
            this.xfdgCW_OtherChargeDtl.DataSource = this.bsCW_OtherChargeDtl;

            SetColumnCaption(this.xfdgCW_OtherChargeDtl);
            this.tsBtn_Copy.Visible = false;

        }
        /// <summary>
        /// 把窗体设置成新增状态
        /// </summary>
        public override void RefreshBill()
        {
            // Detaching during the base refresh keeps a new blank bill's combo change from
            // clearing the unit key; the handler is attached again afterwards, so the number of
            // attachments stays the same.
            this.xfComBoxCompType.SelectedIndexChanged -= new EventHandler(xfComBoxCompType_SelectedIndexChanged);
            base.RefreshBill();
            this.xfComBoxCompType.SelectedIndexChanged += new EventHandler(xfComBoxCompType_SelectedIndexChanged);
        }
        /// <summary>
        /// 加载单据后调用
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            // After a bill loads, the combo text and the unit lookup's table and field names are
            // set from the row's CompanyTypeID.
            SetBindInCompanyID();
        }

        /// <summary>
        /// 提交编辑结果
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the header row, so control edits are in the DataTable before the base form
            // reads it.
            if (this.bsCW_OtherCharge.Current != null)
            {
                (this.bsCW_OtherCharge.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 重新打开当前单据
        /// </summary>
        /// <param name="inObjectID"></param>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            // A reopened bill gets its header total recomputed from the reloaded lines.
            SetDataTotal();
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only "SAVE" is checked; any other command passes. Each check shows one message and
            // stops, so the user sees only the first missing field, in this order.
            bool result = true;

            if (commandName.Equals("SAVE"))
            {
                if (this.xfTxtBoxCashID.Text.Trim()=="")
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    result = false;
                    return result;
                }
                if (this.xfComBoxCompType.Text.Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单位类型】不能为空！");
                    result = false;
                    return result;
                }
                // A lookup counts as filled only when both its key is non-zero and its text is not
                // blank.
                if (this.xfTxtBtnInCompanyID.Key==0 || this.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单位】不能为空！");
                    result = false;
                    return result;
                }
                if (this.xfTxtBtnGatheringAccountID.Key == 0 || this.xfTxtBtnGatheringAccountID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【收款账户】不能为空！");
                    result = false;
                    return result;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    result = false;
                    return result;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    result = false;
                    return result;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    result = false;
                    return result;
                }
                // Runs after the empty check, so only a chosen account with key 9 or 10 is refused
                // here.
                if (this.xfTxtBtnGatheringAccountID.Key == 9 || this.xfTxtBtnGatheringAccountID.Key == 10)
                {
                    MsgBox.ShowMsgOKInformation("【收款账户】选择错误，不能选择为【预付款】或者【预收款】");
                    result = false;
                    return result;
                }
                // The type shown goes into the row: leaving the combo writes its three bindings and, under Mono, the
                // SelectedValue one (a combo without DataSource has no value) last, which empties CompanyTypeID.
                if (this.bsCW_OtherCharge.Current != null) (this.bsCW_OtherCharge.Current as DataRowView)["CompanyTypeID"] = this.xfComBoxCompType.Text;
                // 收款金额 from the lines as saved (a line typed before clicking elsewhere raised no recount under Mono)
                SetDataTotal();
                // Both sources are ended before the grid cleanup, so rows being edited are already
                // in the tables.
                if(this.bsCW_OtherCharge!=null) this.bsCW_OtherCharge.EndEdit();
                if (this.bsCW_OtherChargeDtl != null) this.bsCW_OtherChargeDtl.EndEdit();
                // Grid rows whose SysNo is empty are removed before the line count below is taken.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCW_OtherChargeDtl, "SysNo");
                this.xfdgCW_OtherChargeDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                int dataCount = this.xfdgCW_OtherChargeDtl.Rows.Count;
                // The subject check runs only when exactly one grid row is left: a single row with
                // InSubjectID 0 blocks the save. With two or more rows, no subject check is made.
                if (dataCount == 1)
                {
                    int InSubjectID = QConvert.ToInt32(this.xfdgCW_OtherChargeDtl.Rows[0].Cells["InSubjectID"].FormattedValue);
                    if (InSubjectID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("没有选择费用，不能保存");
                        result = false;
                        return result;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 根据操作类型控制工具条上按钮可用或可见
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // The base form sets the toolbar first, then the grid's delete permission follows
            // OperationType.
            base.ToolStripControlsEnabledVisible();

            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgCW_OtherChargeDtl, OperationType);

        }
        /// <summary>
        ///计算合计信息
        /// </summary>
        private void SetDataTotal()
        {
            // Sums Money over the live lines. Deleted rows are skipped because reading a field of
            // a deleted DataRow throws; detached rows are skipped as well. Example: lines of
            // 100.50 and 20 give 120.50.
            decimal money = 0;

            foreach (DataRow dr in dtCW_OtherChargeDtl.Rows)
            {
                if ((dr.RowState != DataRowState.Deleted) &&
                   (dr.RowState != DataRowState.Detached))
                {       
                    money += QConvert.ToDecimal(dr["Money"]);
                }
            }
            DataRowView drv = this.bsCW_OtherCharge.Current as DataRowView;
            if (drv != null)
            {
                // Written both into the row and into the textbox; the textbox's binding uses the
                // default update mode, so setting Text directly makes the new sum show at once.
                drv["GatheringMoney"] = money;
                this.xfTxtBoxGatheringMoney.Text = money.ToString();
            }
        }
        #endregion

        #region 控件事件//

        

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // Which dialog opens depends on the ObjectName that SetBindInCompanyID set; the
            // designer starts with SupplierName. Any other name opens nothing.
            if (this.xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                Base_ClientNameCopyDialog copyDialog = new Base_ClientNameCopyDialog();
                copyDialog.IsCanMultiSelect = false;
                copyDialog.Init();
                copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
                copyDialog.ShowDialog();
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                Base_SupplierNameCopyDialog copyDialog1 = new Base_SupplierNameCopyDialog();
                copyDialog1.IsCanMultiSelect = false;
                copyDialog1.Init();
                copyDialog1.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
                copyDialog1.ShowDialog();
            }

        }
        /// <summary>
        /// Only the first selected row is used; its supplier key goes into the lookup, whose Key
        /// binding writes InCompanyID.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
            {
                return;
            }
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        /// <summary>
        /// Same as the supplier case, but reads InClientID.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
            {
                return;
            }
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);

        }
        private void xfTxtBtnGatheringAccountID_ButtonClick(object sender, EventArgs e)
        {
            // The "0," seed keeps the IN list from being empty: if no ids are appended, the
            // trailing comma is cut to give "0", and the filter becomes "in (0,8)". If the string
            // is "0,12,", the filter is "in (0,12,8)".
            string InSubjectIDToString = "0,";
            CW_AccountantSubjectCopyDialog copyDialog = new CW_AccountantSubjectCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.InSubjectID = 5;
            copyDialog.Init();
            // Takes the subjects whose parent is 5 as the starting level for GetAccountantSubject,
            // which adds to InSubjectIDToString through the ref parameter.
            DataRow[] selLevTwo = copyDialog.TreeDataSource.Select("ParentSubjectID=5 ");
            copyDialog.GetAccountantSubject(selLevTwo, copyDialog.TreeDataSource, ref InSubjectIDToString);
            // Removes the last character, the trailing comma, and then adds 8 to the list.
            copyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", InSubjectIDToString.Substring(0, InSubjectIDToString.Length - 1) + ",8");
            copyDialog.LoadData();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used; its InSubjectID becomes the account key, which is
        /// bound to GatheringAccountID.
        /// </summary>
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
            {
                return;
            }


            this.xfTxtBtnGatheringAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);



        }

        private void xfdgCW_OtherChargeDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Uses the same seed and comma trimming as the account dialog, but starts from the
            // subjects under 6 and adds no extra id.
            string InSubjectIDToString = "0,";
            // Multi-select is not turned off here, and the handler adds one line for each returned
            // row.
            CW_AccountantSubjectCopyDialog copyDialog = new CW_AccountantSubjectCopyDialog();
            copyDialog.InSubjectID = 6;
            copyDialog.Init();
            DataRow[] selLevTwo = copyDialog.TreeDataSource.Select("ParentSubjectID=6 ");
            copyDialog.GetAccountantSubject(selLevTwo, copyDialog.TreeDataSource, ref InSubjectIDToString);
            copyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", InSubjectIDToString.Substring(0, InSubjectIDToString.Length - 1));
            copyDialog.LoadData();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            copyDialog.ShowDialog();

        }
        /// <summary>
        /// Each selected subject becomes a new detail line with a fresh SysNo from
        /// Sys_BillInIDValueManager; Money is left unset, so the user has to enter it in the grid.
        /// </summary>
        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            foreach (DataRow dr0 in rowCopy)
            {
                DataRow dr;
                dr = dtCW_OtherChargeDtl.NewRow();
                dr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_OtherChargeDtl");
                dr["InSubjectID"] = dr0["InSubjectID"];
                dr["SubjectID"] = dr0["SubjectID"];
                dr["SubjectName"] = dr0["SubjectName"];
                dtCW_OtherChargeDtl.Rows.Add(dr);
            }
            // Afterwards, grid rows with no InSubjectID are removed, such as an empty row the user
            // had started.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCW_OtherChargeDtl, "InSubjectID");
        }

        /// <summary>
        /// Sets the combo text from the row's CompanyTypeID, then points the unit lookup at
        /// suppliers or clients to match. Any other text, including empty, leaves the lookup as it
        /// was.
        /// </summary>
        private void SetBindInCompanyID()
        {
            DataRowView drv = this.bsCW_OtherCharge.Current as DataRowView;
            if (drv != null)
            {
                this.xfComBoxCompType.Text = QConvert.ToString(drv["CompanyTypeID"]);
                if (this.xfComBoxCompType.Text=="供应商")
                {
                    this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                    this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                    this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                    this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                    this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
                }
                else if (this.xfComBoxCompType.Text == "客户")
                {
                    this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                    this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                    this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                    this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
                    this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
                }

            }
        }

        /// <summary>
        /// The handler detaches itself because SetBindInCompanyID sets the combo text, which could
        /// raise this event again.
        /// </summary>
        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.xfComBoxCompType.SelectedIndexChanged -= new EventHandler(xfComBoxCompType_SelectedIndexChanged);
            // A unit chosen under the old type does not belong to the new type's table, so the key
            // is cleared.
            this.xfTxtBtnInCompanyID.Key = 0;
            // EndEdit pushes the new combo value into the row, because SetBindInCompanyID reads
            // CompanyTypeID back from the row.
            this.bsCW_OtherCharge.EndEdit();
            SetBindInCompanyID();
            this.xfComBoxCompType.SelectedIndexChanged += new EventHandler(xfComBoxCompType_SelectedIndexChanged);
        }

        private void xfdgCW_OtherChargeDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetDataTotal();
        }
        private void xfdgCW_OtherChargeDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells and rows report negative indices and are ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Validate pushes the edited cell into the DataTable, so the sum reads the new Money
            // value.
            this.Validate();
            SetDataTotal();
        }
    }
    #endregion
}
