/*
 * Edits a purchase refund bill made of a header row in CW_Payment, account lines in CW_PaymentDtl
 * that hold the refunded Money, and bill lines in CW_PaymentBillDtl that settle that money against
 * a supplier's bills through PaymentMoney. Init hands the data set, object names and both grids to
 * the base form and controller. Choosing a supplier, or opening from a purchase bill through
 * NewOpenBill, fills the bill lines; choosing accounts adds account lines. Each time a grid
 * rebinds, RealPay is recomputed as the sum of Money, and the allocatable amount as RealPay minus
 * the sum of PaymentMoney. ExecuteToolStripCommandBefore checks the header and these totals before
 * SAVE.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.Logic;


namespace MELVIMEX.CW.View.View
{
    public partial class CW_PaymentBackView : EditEnterpriseForm
    {
        /// <summary>
        /// The rebinding handlers can be attached only after InitializeComponent, because the grids
        /// exist only from then on. Setting _BaseForm makes Instance return this form rather than
        /// build a second one. Row deletion is switched back on for both grids here, although the
        /// designer turned it off; ToolStripControlsEnabledVisible later sets it again for each
        /// operation type.
        /// </summary>
        public CW_PaymentBackView()
        {
            InitializeComponent();
            _BaseForm = this;

            xfdgCW_PaymentDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCW_PaymentDtl_DataBindingComplete);
            xfdgCW_PaymentBillDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCW_PaymentBillDtl_DataBindingComplete);
            xfdgCW_PaymentDtl.AllowUserToDeleteRows = true;
            xfdgCW_PaymentBillDtl.AllowUserToDeleteRows = true;
        }

        #region 属性

        /// <summary>
        /// The cached form behind Instance. It is static, so every caller shares one view.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// The getter builds a new view when none is cached or when the cached one has been
        /// disposed, for example after its tab was closed, so callers never get a disposed form
        /// back. The setter replaces the cached form.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_PaymentBackView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// When this is set before NewOpenBill, CreateCW_Payment uses it to prefill the new bill.
        /// NewOpenBill clears it afterwards, so the next new bill starts empty.
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_CG_PurchaseBill; //采购单
        public MELVIMEX.SolveZa.BillRelObject BRO_CG_PurchaseBill
        {
            get { return _BRO_CG_PurchaseBill; }
            set { _BRO_CG_PurchaseBill = value; }
        }


        /// <summary>
        /// Read by CreateCW_Payment, which expects the columns InStorageOutBillID,
        /// StorageOutBillID, StorageBillTime, TotalMainMoney and NeedPayMoney. It must be non-null
        /// whenever BRO_CG_PurchaseBill has a positive InObjectIDValue.
        /// </summary>
        private DataTable _dtNeedPayMoney;
        public DataTable DtNeedPayMoney
        {
            get { return _dtNeedPayMoney; }
            set { _dtNeedPayMoney = value; }
        }


        private CW_PaymentManager _CW_PaymentManager = new CW_PaymentManager();

        private CW_PaymentControl _CW_PaymentControl;


        /// <summary>
        /// Supplier written into the header's InCompanyID when CreateCW_Payment prefills a bill.
        /// </summary>
        private int _inSupplierID;
        public int InSupplierID
        {
            get { return _inSupplierID; }
            set { _inSupplierID = value; }
        }

        /// <summary>
        /// Bill type that is stamped into InBillTypeID on NEW and on prefill. Init sets it.
        /// </summary>
        private int _inBillTypeID;
        public int _InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        #endregion


        #region 事件列表

        /// <summary>
        /// Bill lines come only from GetBillData or CreateCW_Payment, so the bill grid never offers
        /// a blank row for the user to add.
        /// </summary>
        private void CW_PaymentView_Load(object sender, EventArgs e)
        {
            xfdgCW_PaymentBillDtl.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid creates its columns from the bound table. Until it has done so, a lookup by
            // name returns null, so the method stops here instead.
            if (xfdgCW_PaymentDtl == null || xfdgCW_PaymentDtl.Columns.Count == 0)
                return;

            xfdgCW_PaymentDtl.Columns["SubjectName"].DisplayIndex = 0;
            xfdgCW_PaymentDtl.Columns["SubjectID"].HeaderText = "账户编号";
            xfdgCW_PaymentDtl.Columns["SubjectName"].HeaderText = "账户名称";
            xfdgCW_PaymentDtl.Columns["Money"].HeaderText = "退款金额";
            xfdgCW_PaymentDtl.Columns["Remark"].HeaderText = "备注";
            xfdgCW_PaymentDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            xfdgCW_PaymentDtl.Columns["InPaymentID"].Visible = false;
            xfdgCW_PaymentDtl.Columns["SysNo"].Visible = false;
            xfdgCW_PaymentDtl.Columns["InSubjectID"].Visible = false;
            xfdgCW_PaymentDtl.Columns["Dr"].Visible = false;
            xfdgCW_PaymentDtl.Columns["FeeDtl"].Visible = false;
            xfdgCW_PaymentDtl.Columns["SubjectName"].ReadOnly = true;

            // The same guard for the bill grid, which can be bound later than the account grid.
            if (xfdgCW_PaymentBillDtl == null || xfdgCW_PaymentBillDtl.Columns.Count == 0)
                return;
            xfdgCW_PaymentBillDtl.Columns["PurchaseBillID"].DisplayIndex = 0;
            xfdgCW_PaymentBillDtl.Columns["PurchaseBillID"].HeaderText = "单据编号";
            xfdgCW_PaymentBillDtl.Columns["PurchaseBillTime"].HeaderText = "日期";
            xfdgCW_PaymentBillDtl.Columns["TotalMainMoney"].HeaderText = "金额";
            xfdgCW_PaymentBillDtl.Columns["LastMoney"].HeaderText = "余额";
            xfdgCW_PaymentBillDtl.Columns["PaymentMoney"].HeaderText = "结算金额";

            xfdgCW_PaymentBillDtl.Columns["Dr"].Visible = false;
            xfdgCW_PaymentBillDtl.Columns["PurchaseBillID"].ReadOnly = true;
            xfdgCW_PaymentBillDtl.Columns["PurchaseBillTime"].ReadOnly = true;
            xfdgCW_PaymentBillDtl.Columns["TotalMainMoney"].ReadOnly = true;
            xfdgCW_PaymentBillDtl.Columns["LastMoney"].ReadOnly = true;
            xfdgCW_PaymentBillDtl.Columns["Type"].Visible = false;

            // Money columns show as many decimals as FormatNumberMoney gives; with 2, the format
            // is "N2" and 1234.5 shows as 1,234.50.
            xfdgCW_PaymentBillDtl.Columns["TotalMainMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfdgCW_PaymentBillDtl.Columns["LastMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfdgCW_PaymentBillDtl.Columns["PaymentMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfdgCW_PaymentDtl.Columns["Money"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfdgCW_PaymentBillDtl.Columns["SysNo"].Visible = false;
            xfdgCW_PaymentBillDtl.Columns["InPaymentID"].Visible = false; 
            xfdgCW_PaymentBillDtl.Columns["InPurchaseBillID"].Visible = false; 
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgCW_PaymentBillDtl);
        }

        /// <summary>
        /// base.Init runs first. The controller, the object names and the data set are set up after
        /// it.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;

            base.Init();

            //创建控制器
            _CW_PaymentControl = new CW_PaymentControl(this);
            ViewControl = _CW_PaymentControl;

            // These tell the base form which table holds the header, which column holds the bill
            // number, and which column holds the numeric key.
            MainObjectName = "CW_Payment";
            ObjectIDName = "PaymentID";
            InObjectIDName = "InPaymentID";
            ObjectDataSet = dsCW_Payment;
            _inBillTypeID = 43;


            // The bill grid gets the data set, its sub-table name and SysNo as its row key, so it
            // can manage its own rows within the shared data set.
            xfdgCW_PaymentBillDtl.ObjectDataSet = ObjectDataSet;
            xfdgCW_PaymentBillDtl.MainObjectName = MainObjectName;
            xfdgCW_PaymentBillDtl.InObjectIDName = InObjectIDName;
            xfdgCW_PaymentBillDtl.SubObjectName = "CW_PaymentBillDtl";
            xfdgCW_PaymentBillDtl.SubInIDName = "SysNo";
            xfdgCW_PaymentBillDtl.FormName = this.Name;
            xfdgCW_PaymentBillDtl.DataSource = bsCW_PaymentBillDtl;
            xfdgCW_PaymentBillDtl.ContextMenuStrip.Items["tsmi_ColumnSet"].Visible = false;

            // The account grid is wired the same way. It is given no InObjectIDName or FormName
            // here.
            xfdgCW_PaymentDtl.MainObjectName = MainObjectName;
            xfdgCW_PaymentDtl.DataSource = bsCW_PaymentDtl;
            xfdgCW_PaymentDtl.ObjectDataSet = dsCW_Payment;
            xfdgCW_PaymentDtl.SubObjectName = "CW_PaymentDtl";
            xfdgCW_PaymentDtl.SubInIDName = "SysNo";
            xfdgCW_PaymentDtl.conMenStrDataGrid.Items["tsmi_ColumnSet"].Visible = false;

            SetColumnCaption();//设置列标题

            // The fee and balance boxes round to the same number of decimals as the money columns.
            xfTxtBoxFee.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumberMoney;
            xfDecTxtBoxBalance.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumberMoney;
            tsBtn_Ratify.Visible = true;
            tsBtn_Copy.Visible = false;

        }

        /// <summary>
        /// Once the base form has finished loading, this refreshes the supplier balance and each
        /// bill line's LastMoney for the current header.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

            GetBalance();
        }

        /// <summary>
        /// Commits the pending edit of the current header row view, so values typed into the bound
        /// boxes reach its DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCW_Payment.Current != null)
            {
                ((DataRowView)bsCW_Payment.Current).EndEdit();
            }
        }

       
        /// <summary>
        /// This runs after base, so the NEW command has already created the header row that now
        /// gets its bill type.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("NEW"))
            {
                DataRowView drv = bsCW_Payment.Current as DataRowView;
                if (drv != null)
                    drv["InBillTypeID"] = _inBillTypeID;
            }
        }

        /// <summary>
        /// Returns false to cancel the command. When there is no current header row, every command
        /// is cancelled.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool k = true;
            DataRowView drv = bsCW_Payment.Current as DataRowView;
            if (drv == null)
                return false;

            if (commandName.Equals("NEW"))
            {
                // Clears the totals shown for the previous bill, since these boxes are not bound
                // to the header.
                xfDecTxtBoxBalance.Text = "0";
                xfTxtBoxRealPay.Text = "0";
                xfTxtBoxLastMoney.Text = "0";
                xfTxtBoxNeedMoney.Text = "0";
            }
            else if (commandName.Equals("SAVE"))
            {
                // The checks below run only when the bill is not in the approved state; an
                // approved bill goes to save without them.
                if (QConvert.ToInt32(drv["RatifyState"]) != (int)EnumRatifyState.审核通过)
                {
                    if (xfTxtBoxPaymentID.Text.Trim() == "")
                    {
                        MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                        k = false;
                        return k;
                    }
                    // A Key of 0 or blank text counts as no supplier chosen. The next three checks
                    // apply the same rule to the company, department and salesperson pickers of
                    // the bottom panel.
                    if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【供应商】不能为空！");
                        k = false;
                        return k;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                        k = false;
                        return k;
                    }
                    if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                        k = false;
                        return k;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                        k = false;
                        return k;
                    }
                    // The grid's count includes its new-row placeholder, so a count of 1 means at
                    // most one line. If that row has InSubjectID 0, no account has been chosen and
                    // the save stops.
                    int rowCount = xfdgCW_PaymentDtl.Rows.Count;//先判断账户费用是否没有费用
                    if (rowCount == 1)
                    {
                        int subjectID = QConvert.ToInt32(xfdgCW_PaymentDtl.Rows[0].Cells["InSubjectID"].FormattedValue);
                        if (subjectID == 0)
                        {
                            MsgBox.ShowMsgOKInformation("没有选择费用，不能保存");
                            k = false;
                            return k;
                        }
                    }

                    // The box holds RealPay minus the allocated PaymentMoney. For example, a
                    // refund of 100 against allocations of 120 shows -20 and blocks the save. A
                    // positive rest larger than the account balance only asks the user to confirm.
                    if (QConvert.ToDecimal(xfTxtBoxLastMoney.Text) < 0)
                    {
                        MsgBox.ShowMsgOKInformation("结算金额超出了可分配的总金额！");
                        k = false;
                        return k;
                    }
                    else if (QConvert.ToDecimal(xfTxtBoxLastMoney.Text) > QConvert.ToDecimal(xfDecTxtBoxBalance.Text))
                    {
                        DialogResult result = MsgBox.ShowMsgOKCancel("结算金额大于账户余额，是否要继续进行结算？");
                        if (result == DialogResult.Cancel)
                        {
                            k = false;
                            return k;
                        }
                    }

                    // Pending binding edits are committed first, so the tables read below hold the
                    // current values.
                    if (bsCW_Payment != null) bsCW_Payment.EndEdit();
                    if (bsCW_PaymentDtl != null) bsCW_PaymentDtl.EndEdit();
                    if (bsCW_PaymentBillDtl != null) bsCW_PaymentBillDtl.EndEdit();

                    // Removes blank account rows, which are found by an empty SysNo.
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_PaymentDtl, "SysNo"); //移除空行

                    xfdgCW_PaymentBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    xfdgCW_PaymentBillDtl.Controls.Clear();

                    // Deleted rows are skipped because reading their current values throws. Every
                    // other line may settle at most its bill amount, and num adds up their
                    // PaymentMoney.
                    decimal num = 0;
                    foreach (DataRow dr in dtCW_PaymentBillDtl.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        else
                        {
                            if (QConvert.ToDecimal(dr["TotalMainMoney"]) < QConvert.ToDecimal(dr["PaymentMoney"]))
                            {
                                MsgBox.ShowMsgOKInformation("结算金额不能大于单据的金额，多余部分用户可开【预付款单】");
                                k = false;
                                return k;
                            }
                            num += QConvert.ToDecimal(dr["PaymentMoney"]);
                        }
                    }

                    // With nothing allocated, the user confirms a refund that is not tied to any
                    // bill. Otherwise the rest must not be above 0, and the negative case was
                    // rejected earlier, so it must be exactly 0. For example, a refund of 100 with
                    // allocations of 100 passes, while allocations of 80 leave 20 and block the
                    // save.
                    if (num == 0)
                    {
                        DialogResult result = MsgBox.ShowMsgOKCancel("结算金额为空，是否不针对业务单据进行结算！");
                        if (result == DialogResult.Cancel)
                        {
                            k = false;
                            return k;
                        }
                    }
                    else
                    {
                        if (QConvert.ToDecimal(xfTxtBoxLastMoney.Text) > 0)
                        {
                            MELVIMEX.SolveZa.MsgBox.ShowMsgOK("针对业务单据进行核算时,可分配金额不能大于0!");
                            k = false;
                            return k;
                        }
                    }
                }
            }
            return k;

        }

        /// <summary>
        /// After the base form sets the toolbar, row deletion in both grids is set for the current
        /// operation type.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCW_PaymentBillDtl, this.OperationType);
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCW_PaymentDtl, this.OperationType);
        }

        /// <summary>
        /// Prefills the new bill only when it was opened from a purchase bill; see
        /// BRO_CG_PurchaseBill.
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            if (_BRO_CG_PurchaseBill != null)
                CreateCW_Payment();
            _BRO_CG_PurchaseBill = null;
        }
        /// <summary>
        /// The order matters: SetPaymentBillDtlDataTotal reads xfTxtBoxRealPay, which
        /// SetPaymentDtlDataTotal fills first.
        /// </summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            SetPaymentDtlDataTotal();
            SetPaymentBillDtlDataTotal();
        }
        #endregion

        #region 创建单据

        /// <summary>
        /// 创建应付欠款
        /// </summary>
        private void CreateCW_Payment()
        {
            // A bill is prefilled only when the related object has a positive ID and
            // DtNeedPayMoney has rows.
            if (_BRO_CG_PurchaseBill == null)
                return;
            if (_BRO_CG_PurchaseBill.InObjectIDValue > 0)
            {
                if (_dtNeedPayMoney.Rows.Count > 0)
                {
                    DataRowView drv = bsCW_Payment.Current as DataRowView;
                    if (drv != null)
                    {
                        // The header edit is ended before the bill lines are added, so supplier,
                        // bill type, time and state are committed first.
                        drv.BeginEdit();
                        drv["InCompanyID"] = _inSupplierID;
                        MELVIMEX.BaseInfo.Logic.Base_SupplierManager _supplierManager = new MELVIMEX.BaseInfo.Logic.Base_SupplierManager();
                        drv["IsUseAdvPay"] = _supplierManager.GetIsUseAdvPay(_inSupplierID);

                        drv["InBillTypeID"] = _inBillTypeID;
                        // The time is assigned as text in SysParameter.DateFormat, and the
                        // DateTime column converts it.
                        drv["BillTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

                        //总金额
                        decimal num = 0;
                        // The amount due is the sum of NeedPayMoney; rows of 300 and 200 show 500.
                        foreach (DataRow dr in _dtNeedPayMoney.Rows)
                        {
                            num += QConvert.ToDecimal(dr["NeedPayMoney"]);
                        }
                        xfTxtBoxNeedMoney.Text = num.ToString();

                        drv["RatifyState"] = 1;


                        drv.EndEdit();
                        DataRow dr1;
                        // One bill line is made for each source row, with Type 1. PaymentMoney
                        // starts at the full NeedPayMoney, so each line settles its whole open
                        // amount.
                        foreach (DataRow dr in _dtNeedPayMoney.Rows)
                        {
                            dr1 = dtCW_PaymentBillDtl.NewRow();
                            // Each line takes a new SysNo from the ID manager for the
                            // CW_PaymentBillDtl table.
                            dr1["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentBillDtl");

                            dr1["Type"] = 1;
                            dr1["InPurchaseBillID"] = dr["InStorageOutBillID"];
                            dr1["PurchaseBillID"] = dr["StorageOutBillID"];
                            dr1["PurchaseBillTime"] = dr["StorageBillTime"];
                            dr1["TotalMainMoney"] = dr["TotalMainMoney"];
                            dr1["LastMoney"] = dr["NeedPayMoney"];

                            dr1["PaymentMoney"] = dr["NeedPayMoney"];

                            dtCW_PaymentBillDtl.Rows.Add(dr1);
                        }
                    }
                }

            }
        }
        #endregion

        #region 结算情况
        /// <summary>
        /// 计算单据明细首部计算数据
        /// </summary>
        private void SetPaymentDtlDataTotal()
        {
            // Sums Money over rows that are neither deleted nor detached, then writes the sum to
            // both the header's RealPay and the box.
            decimal dRealPay = 0;
            foreach (DataRow dr in dtCW_PaymentDtl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    dRealPay += QConvert.ToDecimal(dr["Money"]);
                }
            }
            DataRowView drv = bsCW_Payment.Current as DataRowView;
            if (drv != null)
            {
                drv["RealPay"] = dRealPay;
                xfTxtBoxRealPay.Text = dRealPay.ToString();
            }
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetPaymentDtlColumnCaption(XFDataGridView xfdgView)
        {
            // Gives up when the grid has no columns yet, because it looks columns up by name.
            if (xfdgView == null)
                return;
            if (xfdgView.Columns.Count == 0)
                return;

            if (dtCW_PaymentDtl.Columns.Count > 0)
            {
                xfdgView.Columns["SysNo"].Visible = false;
                xfdgView.Columns["InSubjectID"].Visible = false;
                xfdgView.Columns["SubjectID"].HeaderText = "账户编号";
                xfdgView.Columns["SubjectName"].HeaderText = "账户名称";
                xfdgView.Columns["Money"].HeaderText = "金额";
                xfdgView.Columns["Remark"].HeaderText = "备注";
                xfdgView.Columns["InPaymentID"].Visible = false;
                xfdgView.Columns["SubjectName"].DisplayIndex = 0;
            }
        }
        /// <summary>
        /// 录入明细账户计算数据
        /// </summary>
        private void SetPaymentBillDtlDataTotal()
        {
            decimal tPaymentMoney = 0, tTotalMainMoney = 0, tLastMoney = 0;
            foreach (DataRow dr in dtCW_PaymentBillDtl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    tPaymentMoney += QConvert.ToDecimal(dr["PaymentMoney"]);
                    tTotalMainMoney += QConvert.ToDecimal(dr["TotalMainMoney"]);
                    tLastMoney += QConvert.ToDecimal(dr["LastMoney"]);
                }
            }
            // The rest is the RealPay box minus the allocated PaymentMoney; 500 minus 450 shows
            // 50.
            xfTxtBoxLastMoney.Text = (QConvert.ToDecimal(xfTxtBoxRealPay.Text) - tPaymentMoney).ToString();
        }
        #endregion

        #region 弹出数据选择框

        /// <summary>
        /// 选择供应商
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // Opens the supplier picker for a single choice. The picked row comes back through
            // SelectedDataComplete.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first picked row is used. It sets the supplier key, the amount due and the
        /// balance, and then reloads the bill lines for that supplier.
        /// </summary>
        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            xfTxtBoxNeedMoney.Text = QConvert.ToFormatNumberMoney(rowCopy[0]["NeedPayMoney"]);
            xfDecTxtBoxBalance.Text = QConvert.ToString(rowCopy[0]["Balance"]);

            GetBillData();
        }


        //获取单据信息 （代付款金额不为零的）
        private void GetBillData()
        {
            // Clear discards every existing bill line, including edited amounts, before the bills
            // returned for this supplier and the purchase flag are added. PaymentMoney is left
            // empty for the user to fill in.
            int iBillTypeID = (int)EnumAccountFlag.采购;
            DataTable dt = _CW_PaymentManager.GetBackBillData(xfTxtBtnInCompanyID.Key, iBillTypeID);
            dtCW_PaymentBillDtl.Clear();
            foreach (DataRow dataRow in dt.Rows)
            {
                DataRow dr = dtCW_PaymentBillDtl.NewRow();
                dr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentBillDtl");
                dr["Type"] = dataRow["Type"];
                dr["InPurchaseBillID"] = dataRow["InStorageOutBillID"];
                dr["PurchaseBillID"] = dataRow["StorageOutBillID"];
                dr["PurchaseBillTime"] = dataRow["StorageBillTime"];
                dr["TotalMainMoney"] = dataRow["TotalMainMoney"];
                dr["LastMoney"] = dataRow["LastMoney"];
                dtCW_PaymentBillDtl.Rows.Add(dr);
            }
        }
        #endregion

        #region 单据导航事件专辑
        /// <summary>
        /// 账户导航
        /// </summary>
        private void xfdgCW_PaymentDtl_CellButtonClick(object sender, EventArgs e)
        {
            // The list of IDs starts as "0,". GetAccountantSubject extends it through ref from the
            // rows under parent 5. Substring drops the final character, so the list is expected to
            // end in a comma; for example, "0,12," becomes "0,12,8" once ",8" is added.
            string strInSubject = "0,";
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog csfCopy = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            csfCopy.InSubjectID = 5;
            csfCopy.Init();
            DataRow[] drrList = csfCopy.TreeDataSource.Select("ParentSubjectID=5 ");
            csfCopy.GetAccountantSubject(drrList, csfCopy.TreeDataSource, ref strInSubject);
            csfCopy.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", strInSubject.Substring(0, strInSubject.Length - 1) + ",8");
            csfCopy.LoadData();
            csfCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            csfCopy.ShowDialog();
        }

        /// <summary>
        /// Adds one account line for each chosen account that is not already in the grid, comparing
        /// InSubjectID as text, so picking the same account twice adds it once. Money is left
        /// empty.
        /// </summary>
        void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            bool ISHas;
            DataRow dr;
            foreach (DataRow dr1 in rowCopy)
            {
                ISHas = false;
                foreach (DataGridViewRow dgvRow in xfdgCW_PaymentDtl.Rows)
                {
                    if (QConvert.ToString(dgvRow.Cells["InSubjectID"].FormattedValue).Equals(dr1["InSubjectID"].ToString()))
                    {
                        ISHas = true;
                        break;
                    }
                }
                if (!ISHas)
                {
                    dr = dtCW_PaymentDtl.NewRow();
                    dr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentDtl");
                    dr["InSubjectID"] = dr1["InSubjectID"];
                    dr["SubjectID"] = dr1["SubjectID"];
                    dr["SubjectName"] = dr1["SubjectName"];
                    dtCW_PaymentDtl.Rows.Add(dr);
                }
            }
            // Afterwards, blank rows, found by an empty InSubjectID, are removed.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_PaymentDtl, "InSubjectID"); //移除空行
        }
        #endregion

        #region 触发实时计算数据


        ///退款明细行改变
        private void xfdgCW_PaymentDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each rebinding of the account grid recomputes both totals.
            SetDatatTotal();
        }

        /// <summary>
        /// Works like SetPaymentDtlDataTotal followed by SetPaymentBillDtlDataTotal. The difference
        /// is that here the rest is taken from the computed sum rather than from the box text.
        /// </summary>
        private void SetDatatTotal()
        {
            DataTable dt = dtCW_PaymentDtl;
            decimal num = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    num += QConvert.ToDecimal(dr["Money"]);
                }
            }
            // The header row carries the total as well as the box (as SetPaymentDtlDataTotal does): the box's
            // binding writes on validation only, which the box never gets, so Mono saved RealPay empty.
            DataRowView current = bsCW_Payment.Current as DataRowView;
            if (current != null) current["RealPay"] = num;
            xfTxtBoxRealPay.Text = num.ToString();

            dt = dtCW_PaymentBillDtl;
            decimal paym = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    paym += QConvert.ToDecimal(dr["PaymentMoney"]);
                }
            }
            // For example, a refund of 500 with 450 allocated shows 50.
            xfTxtBoxLastMoney.Text = QConvert.ToString(num - paym);

        }

        /// <summary>
        /// Each rebinding of the bill grid recomputes only the rest.
        /// </summary>
        private void xfdgCW_PaymentBillDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetPaymentBillDtlDataTotal();
        }

        /// <summary>
        /// Header cells and out-of-range indexes are ignored. Validate runs validation on the
        /// active control, which pushes the edited value into the bound data.
        /// </summary>
        private void xfdgCW_PaymentDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            this.Validate();
        }

        private void xfdgCW_PaymentBillDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            this.Validate();
        }

        /// <summary>
        /// Does nothing without a current header. Otherwise it shows the balance of the supplier in
        /// InCompanyID and resets each bill line's LastMoney to TotalMainMoney minus PaymentMoney;
        /// 1000 minus 400 gives 600.
        /// </summary>
        public void GetBalance()
        {
            DataRowView dr = bsCW_Payment.Current as DataRowView;
            if (dr == null)
                return;
            int inCompanyID = QConvert.ToInt32(dr["InCompanyID"]);
            MELVIMEX.BaseInfo.Logic.Base_SupplierManager _supplierManager = new MELVIMEX.BaseInfo.Logic.Base_SupplierManager();
            xfDecTxtBoxBalance.Text = QConvert.ToString(_supplierManager.GetBalance(inCompanyID));

            foreach (DataRow row in dtCW_PaymentBillDtl.Rows)
            {
                row["LastMoney"] = QConvert.ToDecimal(row["TotalMainMoney"]) - QConvert.ToDecimal(row["PaymentMoney"]);
            }
        }
        #endregion




    }
}
