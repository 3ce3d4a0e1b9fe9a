/*
 * Edits a sales refund bill made of three tables in one DataSet: a header row in CW_Gathering,
 * account lines in CW_GatheringDtl and per-bill settlement lines in CW_GatheringBillDtl, each
 * bound through its own BindingSource. Init wires both grids to that DataSet and to a control
 * object, and fixes the bill type that is stamped on new headers. Picking a client loads that
 * client's refundable bills, and picking accounts adds account lines. The header total is the sum
 * of the account lines' Money, and the amount left to allocate is that total minus the bills'
 * settlement amounts; both are recomputed whenever a grid finishes binding. Before SAVE,
 * ExecuteToolStripCommandBefore checks required fields, amounts and account balances. A static
 * Instance keeps one live form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_GatheringBackView : EditEnterpriseForm 
    {
        /// <summary>
        /// 本窗体类的实例,保证可以反编辑 2014年12月23日
        /// </summary>
        private static BaseForm _BaseForm = null;


        /// <summary>
        /// Used only by GetBillData, which fetches the chosen client's refundable bills.
        /// </summary>
        private MELVIMEX.CW.Logic.CW_GatheringManager _CW_GatheringManager = new CW_GatheringManager();

        /// <summary>
        /// XS_SalesBill客户端业务单据与财务应收单之间的关系  UI层引用XS_SalesBill单据窗体传值 2014年7月17日
        /// </summary>
        private BillRelObject _BRO_XS_SalesBill;
        /// <summary>
        /// XS_SalesBill单据需要收款金额表 UI层引用XS_SalesBill单据窗体需要收款金额表传值 2014年7月17日
        /// </summary>
        private DataTable _dtNeedGatheringMoney;
        /// <summary>
        /// XS_SalesBill单据两边公司ID值 UI层引用XS_SalesBill单据窗体需要 2014年7月17日
        /// </summary>
        private int _inClientID;
        /// <summary>
        /// 开单类型ID值 2014年12月10日
        /// </summary>
        private int _inBillTypeID;

        /// <summary>
        /// Created in Init and handed to the base form as ViewControl.
        /// </summary>
        MELVIMEX.CW.View.Control.CW_GatheringControl _CW_GatheringControl;
        #region 属性
        /// <summary>
        /// XS_SalesBill客户端业务单据与财务应收单之间的关系  UI层引用XS_SalesBill单据窗体传值 2014年7月17日
        /// </summary>
        public BillRelObject BRO_XS_SalesBill
        {
            get
            {
                return _BRO_XS_SalesBill;
            }
            // Set by a caller before NewOpenBill so that the new bill is prefilled from that sales
            // bill; NewOpenBill sets it back to null afterwards.
            set
            {
                _BRO_XS_SalesBill = value;
            }
        }
        /// <summary>
        /// XS_SalesBill单据需要收款金额表 UI层引用XS_SalesBill单据窗体需要收款金额表传值 2014年7月17日
        /// </summary>
        public DataTable DtNeedGatheringMoney
        {
            get
            {
                return _dtNeedGatheringMoney;
            }
            // Needed by CreateCW_Gathering whenever BRO_XS_SalesBill has an InObjectIDValue above
            // zero; its rows must carry NeedPayMoney, InStorageInBillID, StorageInBillID,
            // StorageBillTime and TotalMainMoney.
            set
            {
                _dtNeedGatheringMoney = value;
            }
        }
        /// <summary>
        /// XS_SalesBill单据两边公司ID值 UI层引用XS_SalesBill单据窗体需要 2014年7月17日
        /// </summary>
        public int InClientID
        {
            get
            {
                return _inClientID;
            }
            // Written into the header's InCompanyID and used to look up IsUseAdvPay when a new
            // bill is prefilled.
            set
            {
                _inClientID = value;
            }
        }
        /// <summary>
        /// 开单类型ID值 2014年12月10日
        /// </summary>
        public int _InBillTypeID
        {
            get
            {
                return _inBillTypeID;
            }
            // Init sets the backing field to 41, so a value assigned before Init is overwritten.
            set
            {
                _inBillTypeID = value;
            }
        }
        #region 实例化CW_GatheringBackView类,以保证单例模式使用 2014年12月23日

        /// <summary>
        /// 返回本窗体的唯一实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A new form is built when none is cached or the cached one was closed and
                // disposed; the constructor itself stores the new form in _BaseForm.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_GatheringBackView();
                }
                return _BaseForm;
            }
            set
            {
                // Replaces the cached form directly; the getter still rebuilds it if the assigned
                // value is null or disposed.
                _BaseForm = value;
            }
        }

        #endregion 实例化CW_GatheringBackView类,以保证单例模式使用
        #endregion

        #region 构造函数与相关窗体函数
        /// <summary>
        /// 销售退款单
        /// </summary>
        public CW_GatheringBackView()
        {
            InitializeComponent();
            // Every construction registers itself as the single instance, including forms built
            // without going through Instance.
            _BaseForm = this;
            // The designer leaves row deletion switched off on the account grid; both grids allow
            // it here, until ToolStripControlsEnabledVisible sets it again from OperationType.
            xfdgCW_GatheringDtl.AllowUserToDeleteRows = true;
            xfdgCW_GatheringBillDtl.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// 页面加载时触发事件
        /// </summary>
        private void CW_GatheringView_Load(object sender, EventArgs e)
        {
            //设置新增才能进行新增一行
            xfdgCW_GatheringBillDtl.AllowUserToAddRows = false;
        }
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Grid columns exist only after binding generates them from the DataTable, so an
            // unbound grid leaves the captions untouched; the column names used below must match
            // the DataTable column names.
            if (xfdgCW_GatheringDtl == null || xfdgCW_GatheringDtl.Columns.Count == 0) return;
            xfdgCW_GatheringDtl.Columns["SubjectName"].DisplayIndex = 0;
            xfdgCW_GatheringDtl.Columns["SubjectName"].Frozen = true;
            xfdgCW_GatheringDtl.Columns["SubjectID"].HeaderText = "账户编号";
            xfdgCW_GatheringDtl.Columns["SubjectName"].HeaderText = "账户名称";
            xfdgCW_GatheringDtl.Columns["Money"].HeaderText = "退款金额";
            xfdgCW_GatheringDtl.Columns["Remark"].HeaderText = "备注";
            xfdgCW_GatheringDtl.Columns["SubjectName"].Width = 200;
            xfdgCW_GatheringDtl.Columns["SysNo"].Visible = false;
            xfdgCW_GatheringDtl.Columns["InSubjectID"].Visible = false;
            xfdgCW_GatheringDtl.Columns["InGatheringID"].Visible = false;
            xfdgCW_GatheringDtl.Columns["Dr"].Visible = false;
            xfdgCW_GatheringDtl.Columns["FeeDtl"].Visible = false;
            xfdgCW_GatheringDtl.Columns["SubjectName"].ReadOnly = true;

            // If the bill grid has no columns yet, the method stops here, which also skips the
            // money format for the account grid on the line that follows.
            if (xfdgCW_GatheringBillDtl == null || xfdgCW_GatheringBillDtl.Columns.Count == 0) return;
            xfdgCW_GatheringBillDtl.Columns["SalesBillID"].DisplayIndex = 0;
            xfdgCW_GatheringBillDtl.Columns["SalesBillID"].Frozen = true;
            xfdgCW_GatheringBillDtl.Columns["SalesBillID"].HeaderText = "单据编号";
            xfdgCW_GatheringBillDtl.Columns["SalesBillTime"].HeaderText = "日期";
            xfdgCW_GatheringBillDtl.Columns["TotalMainMoney"].HeaderText = "金额";
            xfdgCW_GatheringBillDtl.Columns["LastMoney"].HeaderText = "余额";
            xfdgCW_GatheringBillDtl.Columns["GatheringMoney"].HeaderText = "结算金额";
            xfdgCW_GatheringBillDtl.Columns["SalesBillID"].Width = 200;
            xfdgCW_GatheringBillDtl.Columns["SalesBillID"].ReadOnly = true;
            xfdgCW_GatheringBillDtl.Columns["SalesBillTime"].ReadOnly = true;
            xfdgCW_GatheringBillDtl.Columns["TotalMainMoney"].ReadOnly = true;
            xfdgCW_GatheringBillDtl.Columns["LastMoney"].ReadOnly = true;
            xfdgCW_GatheringBillDtl.Columns["Dr"].Visible = false;
            xfdgCW_GatheringBillDtl.Columns["Type"].Visible = false;
            xfdgCW_GatheringBillDtl.Columns["SysNo"].Visible = false;
            xfdgCW_GatheringBillDtl.Columns["InGatheringID"].Visible = false;
            xfdgCW_GatheringBillDtl.Columns["InSalesBillID"].Visible = false;
            // The format is "N" plus the configured number of money decimals; with 2 decimals,
            // 1234.5 shows as 1,234.50.
            xfdgCW_GatheringBillDtl.Columns["TotalMainMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfdgCW_GatheringBillDtl.Columns["GatheringMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfdgCW_GatheringBillDtl.Columns["LastMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfdgCW_GatheringDtl.Columns["Money"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgCW_GatheringBillDtl);
        }


        #region 初始化及编辑状态实现的方法

        /// <summary>
        /// Order matters: the base Init runs first, then the control object and the object names
        /// are set, and both grids are pointed at the same DataSet before any totals are computed.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.Init();

            _CW_GatheringControl = new Control.CW_GatheringControl(this);
            ViewControl = _CW_GatheringControl;

            MainObjectName = "CW_Gathering";
            ObjectIDName = "GatheringID";
            InObjectIDName = "InGatheringID";
            ObjectDataSet = dsCW_Gathering;

            xfdgCW_GatheringBillDtl.ObjectDataSet = ObjectDataSet;
            xfdgCW_GatheringBillDtl.MainObjectName = MainObjectName;
            xfdgCW_GatheringBillDtl.InObjectIDName = InObjectIDName;
            xfdgCW_GatheringBillDtl.SubObjectName = "CW_GatheringBillDtl";
            xfdgCW_GatheringBillDtl.SubInIDName = "SysNo";
            xfdgCW_GatheringBillDtl.FormName = this.Name;
            xfdgCW_GatheringBillDtl.DataSource = bsCW_GatheringBillDtl;
            // Hides the column-setting entry in the context menus of both grids.
            xfdgCW_GatheringBillDtl.conMenStrDataGrid.Items["tsmi_ColumnSet"].Visible = false;

            xfdgCW_GatheringDtl.MainObjectName = MainObjectName;
            xfdgCW_GatheringDtl.DataSource = bsCW_GatheringDtl;
            xfdgCW_GatheringDtl.ObjectDataSet = dsCW_Gathering;
            xfdgCW_GatheringDtl.SubObjectName = "CW_GatheringDtl";
            xfdgCW_GatheringDtl.SubInIDName = "SysNo";
            xfdgCW_GatheringDtl.FormName = this.Name;
            xfdgCW_GatheringDtl.conMenStrDataGrid.Items["tsmi_ColumnSet"].Visible = false;
            // Fixed bill type, written into InBillTypeID after the NEW command and when a bill is
            // prefilled from a sales bill.
            _inBillTypeID = 41;
            SetColumnCaption();
            // Header total must be computed before the remaining amount, because
            // SetGatheringBillDtlDataTotal reads the total from xfTxtBoxGatheringMoney.
            SetGatheringDtlDataTotal();
            SetGatheringBillDtlDataTotal();
            xfTxtBoxGatheringFee.intDecimal = SysParameter.FormatNumberMoney;
            xfDecTxtBoxBalance.intDecimal = SysParameter.FormatNumberMoney;
            // Handlers are attached only after the first totals run, so later rebinds of either
            // grid keep the totals current.
            xfdgCW_GatheringDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCW_GatheringDtl_DataBindingComplete);
            xfdgCW_GatheringBillDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCW_GatheringBillDtl_DataBindingComplete);
            tsBtn_Ratify.Visible = true;
            tsBtn_Copy.Visible = false;
        }

        public override void EndInit()
        {
            base.EndInit();

            // Refreshes the client's balance box and each bill line's LastMoney from the current
            // header row; it does nothing when there is no current row.
            GetBalance();
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Commits pending edits on the current header row so values typed into bound controls
            // reach the DataTable.
            if (bsCW_Gathering.Current != null)
            {
                (bsCW_Gathering.Current as DataRowView).EndEdit();
            }
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            // After the base form has created a new header row, the fixed bill type is written
            // into it.
            if (commandName.Equals("NEW"))
            {
                DataRowView drv = bsCW_Gathering.Current as DataRowView;

                if (drv != null) drv["InBillTypeID"] = _inBillTypeID;
            }

            // Reapplies the bill grid's column colours after every toolbar command.
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgCW_GatheringBillDtl);
        }
        #endregion

        #region 执行按钮命令之前检查用户输入准确性
        /// <summary>
        /// 执行按钮命令之前检查用户输入准确性
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool blSuccess = true;
            DataRowView drv = bsCW_Gathering.Current as DataRowView;
            // With no current header row, every command except NEW is refused.
            if (drv == null && !commandName.Equals("NEW")) return false;
            // On NEW the balance box is reset to 0 until a client is picked.
            if (commandName.Equals("NEW"))
            {
                xfDecTxtBoxBalance.Text = "0";
            }
            // All checks below run only for SAVE on a bill whose RatifyState is not the approved
            // state; an approved bill passes straight through and returns true.
            if (commandName.Equals("SAVE") && QConvert.ToInt32(drv["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                // Required fields are checked in this order: bill number, client, company,
                // department, salesperson; the first one missing shows a message and cancels the
                // command.
                if (xfTxtBoxGatheringID.Text.Trim() == "")
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    blSuccess = false;
                    return blSuccess;
                }
                if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【客户】不能为空！");
                    blSuccess = false;
                    return blSuccess;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    blSuccess = false;
                    return blSuccess;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    blSuccess = false;
                    return blSuccess;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    blSuccess = false;
                    return blSuccess;
                }

                // Empty account rows (keyed on SysNo) are removed before the rows are counted
                // below.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_GatheringDtl, "SysNo");
                // Pushes any cell still being edited in the bill grid into its row, so the
                // settlement amounts checked below are current.
                xfdgCW_GatheringBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);

                xfdgCW_GatheringBillDtl.Controls.Clear();

                int rowCount = xfdgCW_GatheringDtl.Rows.Count;
                int subjectID;
                // Only a single remaining account line is checked for a chosen account; its
                // InSubjectID of 0 means no account was picked, while zero or several lines skip
                // this check.
                if (rowCount == 1)
                {
                    subjectID = QConvert.ToInt32(xfdgCW_GatheringDtl.Rows[0].Cells["InSubjectID"].FormattedValue);
                    if (subjectID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("没有选择费用，不能保存");
                        blSuccess = false;
                        return blSuccess;
                    }
                }

                // The remaining amount is the header total minus all settlement amounts; a total
                // of 100 with allocations of 120 gives -20 and blocks the save.
                if (QConvert.ToDecimal(xfTxtBoxLastMoney.Text) < 0)
                {
                    MsgBox.ShowMsgOKInformation("结算金额超出了可分配的总金额！");
                    blSuccess = false;
                    return blSuccess;
                }
                // A remaining amount above the client's balance only warns; choosing OK lets the
                // save go on.
                if (QConvert.ToDecimal(xfTxtBoxLastMoney.Text) > QConvert.ToDecimal(xfDecTxtBoxBalance.Text))
                {
                    DialogResult rult = MsgBox.ShowMsgOKCancel("结算金额大于账户余额，是否要继续进行结算？");
                    if (rult == DialogResult.Cancel)
                    {
                        blSuccess = false;
                        return blSuccess;
                    }
                }
                decimal dGatheringMoney = 0;
                foreach (DataRow dr in dtCW_GatheringBillDtl.Rows)
                {
                    // Deleted rows are skipped because their current field values cannot be read.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    // Each bill's settlement amount may not exceed that bill's TotalMainMoney; the
                    // running sum is used for the checks below.
                    if (QConvert.ToDecimal(dr["TotalMainMoney"]) < QConvert.ToDecimal(dr["GatheringMoney"]))
                    {
                        MsgBox.ShowMsgOKInformation("结算金额不能大于单据的金额，多余部分用户可开【预收款单】");
                        blSuccess = false;
                        return blSuccess;
                    }
                    dGatheringMoney += QConvert.ToDecimal(dr["GatheringMoney"]);
                }

                // With no allocation at all the user may still save the refund without tying it to
                // any bill.
                if (dGatheringMoney == 0)
                {
                    DialogResult rult = MsgBox.ShowMsgOKCancel("结算金额为空，是否不针对业务单据进行结算！");
                    if (rult == DialogResult.Cancel)
                    {
                        blSuccess = false;
                        return blSuccess;
                    }
                }
                else
                {
                    // Once anything is allocated, the remaining amount must not be above 0;
                    // together with the earlier negative check it must be exactly 0, so a total of
                    // 100 with allocations of 80 leaves 20 and is refused.
                    if (QConvert.ToDecimal(xfTxtBoxLastMoney.Text) > 0)
                    {
                        MsgBox.ShowMsgOK("针对业务单据进行核算时,可分配金额不能大于0!");
                        blSuccess = false;
                        return blSuccess;
                    }
                }

                CW_AccountantSubjectManager _CW_AccountantSubjectManager = new CW_AccountantSubjectManager();

                foreach (DataRow item in dtCW_GatheringDtl.Rows)
                {
                    if (item.RowState == DataRowState.Deleted) continue;
                    // Account lines whose InSubjectID is 10 skip the balance check.
                    if (QConvert.ToInt32(item["InSubjectID"]) == 10) continue;
                    decimal dSubjectMoney = _CW_AccountantSubjectManager.GetCW_AccountantSubjectTotalMoney(QConvert.ToInt32(item["InSubjectID"]));
                    // The line's Money may not exceed the account's total from
                    // CW_AccountantSubjectManager; the first account short of funds cancels the
                    // save and reports its balance.
                    if (dSubjectMoney < QConvert.ToDecimal(item["Money"]))
                    {
                        MsgBox.ShowMsgOKInformation("【" + item["subjectName"] + "】账户余额不足，目前余额为：" + dSubjectMoney.ToString() + " 元");
                        blSuccess = false;
                        return blSuccess;
                    }
                }
                // The three binding sources are committed only after every check has passed.
                if (bsCW_Gathering != null) bsCW_Gathering.EndEdit();
                if (bsCW_GatheringDtl != null) bsCW_GatheringDtl.EndEdit();
                if (bsCW_GatheringBillDtl != null) bsCW_GatheringBillDtl.EndEdit();
            }
            return blSuccess;
        }
        #endregion

        #region 工具栏命令按钮控制
        /// <summary>
        /// 工具栏命令按钮控制
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Row deletion on both grids is reset from the current OperationType each time the
            // toolbar state is refreshed.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCW_GatheringBillDtl, OperationType);
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCW_GatheringDtl, OperationType);
        }
        #endregion

        #region 打开新单据
        /// <summary>
        /// 打开新单据
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            // The base form creates the new blank bill first; prefilling happens only when a
            // sales-bill relation was handed in.
            if (_BRO_XS_SalesBill != null)
                CreateCW_Gathering();
            // Cleared so that a later NEW opens a blank bill instead of repeating the prefill.
            _BRO_XS_SalesBill = null;
        }
        /// <summary>
        /// 打开当前单据
        /// </summary>
        /// <param name="inObjectID"></param>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            // Totals are recomputed after the saved bill is loaded, the header total first because
            // the remaining amount depends on it.
            SetGatheringDtlDataTotal();
            SetGatheringBillDtlDataTotal();
        }
        /// <summary>
        /// 收银单实体
        /// </summary>
        private void CreateCW_Gathering()
        {
            if (_BRO_XS_SalesBill == null) return;
            // Prefilling needs a positive InObjectIDValue, at least one due row and a current
            // header row; otherwise nothing changes.
            if (_BRO_XS_SalesBill.InObjectIDValue > 0)
            {
                if (_dtNeedGatheringMoney.Rows.Count > 0)
                {
                    DataRowView drvCW_Gathering = bsCW_Gathering.Current as DataRowView;
                    if (drvCW_Gathering != null)
                    {
                        // Header changes are grouped between BeginEdit and EndEdit so they are
                        // committed together.
                        drvCW_Gathering.BeginEdit();
                        drvCW_Gathering["InCompanyID"] = _inClientID;
                        Base_ClientManager client = new Base_ClientManager();
                        drvCW_Gathering["IsUseAdvPay"] = client.GetIsUseAdvPay(_inClientID);
                        drvCW_Gathering["InBillTypeID"] = _inBillTypeID;
                        // BillTime receives today's date as a string in SysParameter.DateFormat,
                        // which the DateTime column converts on assignment.
                        drvCW_Gathering["BillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        // The due amount is the sum of NeedPayMoney; rows of 100 and 50 show 150
                        // in the due-amount box.
                        decimal NeedMoney = 0;
                        foreach (DataRow drNeedGatheringMoney in _dtNeedGatheringMoney.Rows)//应收款
                        {
                            NeedMoney += QConvert.ToDecimal(drNeedGatheringMoney["NeedPayMoney"]);
                        }
                        xfTxtBoxNeedMoney.Text = NeedMoney.ToString();
                        // RatifyState is set to the fixed value 1 on a prefilled bill.
                        drvCW_Gathering["RatifyState"] = 1;
                        drvCW_Gathering.EndEdit();
                        foreach (DataRow drNeedGatheringMoney in _dtNeedGatheringMoney.Rows)
                        {
                            DataRow drCW_GatheringBillDtl = dtCW_GatheringBillDtl.NewRow();
                            // Each new line takes its SysNo from Sys_BillInIDValueManager under
                            // the CW_GatheringBillDtl key.
                            drCW_GatheringBillDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_GatheringBillDtl");
                            // Lines created from a sales bill always get Type 1, whereas
                            // GetBillData copies Type from its source rows.
                            drCW_GatheringBillDtl["Type"] = 1;
                            drCW_GatheringBillDtl["InSalesBillID"] = drNeedGatheringMoney["InStorageInBillID"];
                            drCW_GatheringBillDtl["SalesBillID"] = drNeedGatheringMoney["StorageInBillID"];
                            drCW_GatheringBillDtl["SalesBillTime"] = drNeedGatheringMoney["StorageBillTime"];
                            drCW_GatheringBillDtl["TotalMainMoney"] = drNeedGatheringMoney["TotalMainMoney"];
                            // Every detail row receives its own NeedPayMoney.
                            // For example, two bills due 100 and 50 get 100 and 50 as remaining and
                            // as allocation.
                            drCW_GatheringBillDtl["LastMoney"] = QConvert.ToDecimal(drNeedGatheringMoney["NeedPayMoney"]);
                            drCW_GatheringBillDtl["GatheringMoney"] = QConvert.ToDecimal(drNeedGatheringMoney["NeedPayMoney"]); //把最后金额填进去
                            dtCW_GatheringBillDtl.Rows.Add(drCW_GatheringBillDtl);
                        }
                    }
                }
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 设置表头金额统计
        /// </summary>
        private void SetGatheringDtlDataTotal()
        {
            decimal GatheringMoney = 0;
            foreach (DataRow dr in dtCW_GatheringDtl.Rows)
            {
                // Deleted and detached rows are left out because their Money cannot be read as
                // current data.
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    GatheringMoney += QConvert.ToDecimal(dr["Money"]);
                }
            }
            DataRowView drv = bsCW_Gathering.Current as DataRowView;
            // The total is written into both the header row and its text box only when a header
            // row is current; with no row, nothing is updated.
            if (drv != null)
            {
                drv["GatheringMoney"] = GatheringMoney;
                xfTxtBoxGatheringMoney.Text = GatheringMoney.ToString();
            }
        }

        /// <summary>
        /// 汇总单据金额
        /// </summary>
        private void SetGatheringBillDtlDataTotal()
        {
            decimal GatheringMoney = 0;
            decimal NeedMoney = 0;
            decimal dLastMoney = 0;
            // Only the settlement sum feeds the result; the amount and remaining sums are
            // accumulated but not shown.
            foreach (DataRow dr in dtCW_GatheringBillDtl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    GatheringMoney += QConvert.ToDecimal(dr["GatheringMoney"]);
                    NeedMoney += QConvert.ToDecimal(dr["TotalMainMoney"]);
                    dLastMoney += QConvert.ToDecimal(dr["LastMoney"]);
                }
            }
            // Remaining equals the header total text minus the settlement sum; a header of 300
            // with allocations of 120 and 80 leaves 100.
            xfTxtBoxLastMoney.Text = (QConvert.ToDecimal(xfTxtBoxGatheringMoney.Text) - GatheringMoney).ToString();
        }

        #region 获取客单位数据
        /// <summary>
        /// 获取数据
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            // The client dialog allows a single pick and is shown modally; its
            // SelectedDataComplete event carries the chosen row back.
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the client and every field unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            // The due amount is formatted with the configured money decimals, while the balance is
            // shown unformatted.
            xfTxtBoxNeedMoney.Text = QConvert.ToFormatNumberMoney(rowCopy[0]["NeedPayMoney"]);
            xfDecTxtBoxBalance.Text = QConvert.ToString(rowCopy[0]["Balance"]);
            // Picking a client replaces the bill list with that client's refundable bills.
            GetBillData();
        }
        /// <summary>
        /// 获取退款单据
        /// </summary>
        private void GetBillData()
        {
            // The fixed bill type 15 is passed with the client key to select which bills are
            // returned.
            int billType = 15;
            DataTable dt = _CW_GatheringManager.GetBackBillData(xfTxtBtnInCompanyID.Key, billType);
            // Clear removes every existing bill line outright rather than marking the rows
            // Deleted, so allocations typed before changing the client are lost.
            dtCW_GatheringBillDtl.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                DataRow drCW_GatheringBillDtl = dtCW_GatheringBillDtl.NewRow();
                drCW_GatheringBillDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_GatheringBillDtl");
                drCW_GatheringBillDtl["Type"] = dr["Type"];
                drCW_GatheringBillDtl["InSalesBillID"] = dr["InStorageInBillID"];
                drCW_GatheringBillDtl["SalesBillID"] = dr["StorageInBillID"];
                drCW_GatheringBillDtl["SalesBillTime"] = dr["StorageBillTime"];
                // New lines carry amount and remaining values but no settlement amount; the user
                // enters GatheringMoney in the grid.
                drCW_GatheringBillDtl["TotalMainMoney"] = dr["TotalMainMoney"];
                drCW_GatheringBillDtl["LastMoney"] = dr["LastMoney"];
                dtCW_GatheringBillDtl.Rows.Add(drCW_GatheringBillDtl);
            }
        }
        #endregion


        /// <summary>
        /// 获取费用
        /// </summary>
        private void xfdgCW_GatheringDtl_CellButtonClick(object sender, EventArgs e)
        {
            // The filter starts with "0," so the ID list is never empty, and each ID added below
            // is followed by a comma.
            string strFilter = "0,";
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog _CW_AccountantSubjectCopyDialog = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            _CW_AccountantSubjectCopyDialog.InSubjectID = 5;
            _CW_AccountantSubjectCopyDialog.Init();
            // Selects the direct children of account 5 from the dialog's tree data as the starting
            // point for collecting IDs.
            DataRow[] drs = _CW_AccountantSubjectCopyDialog.TreeDataSource.Select("ParentSubjectID=" + _CW_AccountantSubjectCopyDialog.InSubjectID + " ");
            _CW_AccountantSubjectCopyDialog.GetAccountantSubject(drs, _CW_AccountantSubjectCopyDialog.TreeDataSource, ref strFilter);
            // The trailing comma is cut off and 8 appended; if the list became "0,12,13," the
            // filter is "CW_AccountantSubject.InSubjectID in (0,12,13,8)".
            _CW_AccountantSubjectCopyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", strFilter.Substring(0, strFilter.Length - 1) + ",8");
            _CW_AccountantSubjectCopyDialog.LoadData();
            _CW_AccountantSubjectCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            _CW_AccountantSubjectCopyDialog.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            bool blIsSelect;
            foreach (DataRow dr in rowCopy)
            {
                blIsSelect = false;
                // A picked account already present in the grid is not added again; the check
                // compares the InSubjectID values as strings.
                foreach (DataGridViewRow dgvr in xfdgCW_GatheringDtl.Rows)
                {
                    if (QConvert.ToString(dgvr.Cells["InSubjectID"].FormattedValue).Equals(dr["InSubjectID"].ToString()))
                    {
                        blIsSelect = true;
                        break;
                    }
                }
                if (!blIsSelect)
                {
                    DataRow rw = dtCW_GatheringDtl.NewRow();
                    // Each added line gets its own SysNo from Sys_BillInIDValueManager under the
                    // CW_GatheringDtl key; Money is left for the user to enter.
                    rw["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_GatheringDtl");
                    rw["InSubjectID"] = dr["InSubjectID"];
                    rw["SubjectID"] = dr["SubjectID"];
                    rw["SubjectName"] = dr["SubjectName"];
                    dtCW_GatheringDtl.Rows.Add(rw);
                }
            }
            // Afterwards, grid rows with an empty InSubjectID are removed.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_GatheringDtl, "InSubjectID");
        }
        /// <summary>
        /// 当费用列表行变化时触发的领
        /// </summary>
        private void xfdgCW_GatheringDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The header total runs first because the remaining amount reads it from the text box.
            SetGatheringDtlDataTotal();
            SetGatheringBillDtlDataTotal();
        }
        private void SetDatatTotal()
        {
            DataTable dtCW_GatheringDtl = this.dtCW_GatheringDtl;
            decimal leftover = 0;
            foreach (DataRow row in dtCW_GatheringDtl.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                    continue;
                else
                {
                    leftover += QConvert.ToDecimal(row["Money"]);
                }
            }
            xfTxtBoxGatheringMoney.Text = leftover.ToString();
        }
        /// <summary>
        /// 当费用列表行变化时触发的领
        /// </summary>
        private void xfdgCW_GatheringBillDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // A rebind of the bill grid only needs the remaining amount; the header total depends
            // on the account lines alone.
            SetGatheringBillDtlDataTotal();
        }

        /// <summary>
        /// 费用列表行值变化时触发的领
        /// </summary>
        private void xfdgCW_GatheringDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices come from header cells and are ignored; otherwise the form's
            // Validate is called for the edited cell.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            Validate();
        }
        /// <summary>
        /// 当费用列表行值变化时触发的领
        /// </summary>
        private void xfdgCW_GatheringBillDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Same handling for the bill grid: header cells are ignored, and other edits call the
            // form's Validate.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            Validate();
        }
        #endregion

        /// <summary>
        /// 获取客户付款账户余额
        /// </summary>
        public void GetBalance()
        {
            DataRowView bsCW_GatheringRow = bsCW_Gathering.Current as DataRowView;
            if (bsCW_GatheringRow == null) return;
            // The balance is looked up for the header's InCompanyID; an empty value converts
            // through QConvert before the lookup.
            int inCompanyID = QConvert.ToInt32(bsCW_GatheringRow["InCompanyID"]);
            Base_ClientManager client = new Base_ClientManager();
            xfDecTxtBoxBalance.Text = QConvert.ToString(client.GetBalance(inCompanyID));//客户付款账户余额         

            foreach (DataRow dGatheringBillDtl in dtCW_GatheringBillDtl.Rows)
            {
                // Each line's remaining amount is recomputed from its amount and settlement; 500
                // with 200 settled gives 300.
                dGatheringBillDtl["LastMoney"] = QConvert.ToDecimal(dGatheringBillDtl["TotalMainMoney"]) - QConvert.ToDecimal(dGatheringBillDtl["GatheringMoney"]);
            }
        }
    }
}
#endregion
