/*
 * Runs the edit form for a sales receipt, which has three parts: a header row, a grid of receiving
 * accounts with amounts and fees, and a grid of sales documents that the received total is
 * allocated against. Init connects the form's data set and both grids to the base edit form, then
 * computes the first totals. Amounts typed in the account grid are summed into the header's
 * GatheringMoney. That figure minus the allocations in the bill grid gives the
 * remaining-to-allocate box, which the save check inspects. Bill rows come from a linked table of
 * outstanding amounts when a new bill is opened, or from a per-client query after a client is
 * picked. The client's account balance is reloaded at the end of init and for each new bill.
 */
using MELVIMEX.UI.Win.Common;
using System;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.CW.Logic;
using MELVIMEX.CW.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// CW_Gatheringview的GUI实现
    /// </summary>
    public partial class CW_GatheringView : EditEnterpriseForm
    {
        #region==========构造设置静态部分============

        //本类的Manager对象
        CW_GatheringManager _CW_GatheringManager = new CW_GatheringManager();

        //本类的控制对象
        private CW_GatheringControl _CW_GatheringControl;

        /// <summary>
        /// Each construction replaces the shared static reference, so Instance returns the most
        /// recently built form. Deletion is switched on for both grids here, over the designer's
        /// setting; ToolStripControlsEnabledVisible later sets it again according to the operation
        /// type.
        /// </summary>
        public CW_GatheringView()
        {
            InitializeComponent();
            _BaseForm = this;
            this.xfdgCW_GatheringDtl.AllowUserToDeleteRows = true;
            this.xfdgCW_GatheringBillDtl.AllowUserToDeleteRows = true;
        }

        //本窗体引用（类静态变量）
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// Returns the cached form. A new one is built when none is cached or the cached one has
        /// been disposed; the setter lets callers replace or clear the cache.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_GatheringView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }


        /// <summary>
        /// Link to the sales document a new bill is opened from. NewOpenBill reads it once and then
        /// sets it back to null, so later new bills start blank.
        /// </summary>
        private BillRelObject _BRO_XS_SalesBill; //开单关系连接对象
        public BillRelObject BRO_XS_SalesBill
        {
            get
            {
                return _BRO_XS_SalesBill;
            }
            set
            {
                _BRO_XS_SalesBill = value;
            }
        }
        /// <summary>
        /// Outstanding amounts per sales document. CreateCW_Gathering reads its NeedGatheringMoney,
        /// InStorageOutBillID, StorageOutBillID, StorageBillTime and TotalMainMoney columns, and
        /// dereferences this table whenever the link object has a positive id.
        /// </summary>
        private DataTable _dtNeedGatheringMoney; //销售出存单收款
        public DataTable DtNeedGatheringMoney
        {
            get
            {
                return _dtNeedGatheringMoney;
            }
            set
            {
                _dtNeedGatheringMoney = value;
            }
        }

        /// <summary>
        /// Client id that CreateCW_Gathering writes into the header's InCompanyID. It is also used
        /// there to look up the client's IsUseAdvPay flag.
        /// </summary>
        private int _inClientID; //销售客户ID
        public int InClientID
        {
            get
            {
                return _inClientID;
            }
            set
            {
                _inClientID = value;
            }
        }

        /// <summary>
        /// Value stamped into InBillTypeID of each new header row. Init assigns 40, so anything set
        /// before Init is overwritten.
        /// </summary>
        private int _inBillTypeID; //单据类型
        public int _InBillTypeID
        {
            get
            {
                return _inBillTypeID;
            }
            set
            {
                _inBillTypeID = value;
            }
        }


        #endregion

        #region==========自定义方法=========

        /// <summary>
        /// Bill-detail rows are only created in code, by CreateCW_Gathering and GetBillData, so the
        /// grid's blank entry row is turned off.
        /// </summary>
        private void CW_GatheringView_Load(object sender, EventArgs e)
        {
            this.xfdgCW_GatheringBillDtl.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 设置表格数据列的标题
        /// </summary>
        private void SetColumnCaption()
        {
            // A grid has columns only once it is bound, so each block is skipped while its grid
            // has none; indexing a column by name before then would fail.
            if (this.xfdgCW_GatheringDtl != null && this.xfdgCW_GatheringDtl.Columns.Count > 0)
            {
                this.xfdgCW_GatheringDtl.Columns["SubjectName"].DisplayIndex = 0;
                this.xfdgCW_GatheringDtl.Columns["SubjectName"].Frozen = true;
                this.xfdgCW_GatheringDtl.Columns["SubjectID"].HeaderText = "账户编号";
                this.xfdgCW_GatheringDtl.Columns["SubjectName"].HeaderText = "账户名称";
                this.xfdgCW_GatheringDtl.Columns["Money"].HeaderText = "收款金额";
                this.xfdgCW_GatheringDtl.Columns["FeeDtl"].HeaderText = "手续费";
                this.xfdgCW_GatheringDtl.Columns["Remark"].HeaderText = "备注";

                this.xfdgCW_GatheringDtl.Columns["SubjectName"].Width = 200;
                this.xfdgCW_GatheringDtl.Columns["SysNo"].Visible = false;
                this.xfdgCW_GatheringDtl.Columns["InSubjectID"].Visible = false;
                this.xfdgCW_GatheringDtl.Columns["InGatheringID"].Visible = false;
                this.xfdgCW_GatheringDtl.Columns["Dr"].Visible = false;
                this.xfdgCW_GatheringDtl.Columns["SubjectName"].ReadOnly = true;
            }
            // The bill grid's settings are applied only when both grids are bound.
            if (this.xfdgCW_GatheringDtl != null && this.xfdgCW_GatheringDtl.Columns.Count > 0 && this.xfdgCW_GatheringBillDtl != null && this.xfdgCW_GatheringBillDtl.Columns.Count > 0)
            {
                this.xfdgCW_GatheringBillDtl.Columns["SalesBillID"].DisplayIndex = 0;
                this.xfdgCW_GatheringBillDtl.Columns["SalesBillID"].Frozen = true;
                this.xfdgCW_GatheringBillDtl.Columns["SalesBillID"].HeaderText = "单据编号";
                this.xfdgCW_GatheringBillDtl.Columns["SalesBillTime"].HeaderText = "日期";
                this.xfdgCW_GatheringBillDtl.Columns["TotalMainMoney"].HeaderText = "金额";
                this.xfdgCW_GatheringBillDtl.Columns["LastMoney"].HeaderText = "余额";
                this.xfdgCW_GatheringBillDtl.Columns["GatheringMoney"].HeaderText = "结算金额";

                this.xfdgCW_GatheringBillDtl.Columns["SalesBillID"].Width = 200;
                this.xfdgCW_GatheringBillDtl.Columns["SalesBillID"].ReadOnly = true;
                this.xfdgCW_GatheringBillDtl.Columns["SalesBillTime"].ReadOnly = true;
                this.xfdgCW_GatheringBillDtl.Columns["TotalMainMoney"].ReadOnly = true;
                this.xfdgCW_GatheringBillDtl.Columns["LastMoney"].ReadOnly = true;
                this.xfdgCW_GatheringDtl.Columns["SubjectName"].ReadOnly = true;

                this.xfdgCW_GatheringBillDtl.Columns["Dr"].Visible = false;
                this.xfdgCW_GatheringBillDtl.Columns["Type"].Visible = false;
                this.xfdgCW_GatheringBillDtl.Columns["SysNo"].Visible = false;
                this.xfdgCW_GatheringBillDtl.Columns["InGatheringID"].Visible = false;
                this.xfdgCW_GatheringBillDtl.Columns["InSalesBillID"].Visible = false;

                //格式化金额小数位
                this.xfdgCW_GatheringBillDtl
                    .Columns["TotalMainMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // Money columns use "N" plus the configured number of decimals. With
                // FormatNumberMoney set to 2, the format is "N2" and 1234.5 is shown as 1,234.50
                // with the culture's separators.
                this.xfdgCW_GatheringBillDtl
                    .Columns["GatheringMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgCW_GatheringBillDtl
                    .Columns["LastMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);

                this.xfdgCW_GatheringDtl
                    .Columns["Money"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgCW_GatheringDtl
                    .Columns["FeeDtl"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgCW_GatheringBillDtl);
            }
        }

        /// <summary>
        /// Order matters here: the base init runs first, then the view control is built. The form's
        /// object names and data set are set before the grids copy them.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            _CW_GatheringControl = new CW_GatheringControl(this);
            this.ViewControl = _CW_GatheringControl;

            this.MainObjectName = "CW_Gathering";
            this.ObjectIDName = "GatheringID";
            this.InObjectIDName = "InGatheringID";
            this.ObjectDataSet = dsCW_Gathering;

            // The bill grid shares the form's data set and main-object names. It has its own
            // sub-table name, and SysNo is its row key.
            this.xfdgCW_GatheringBillDtl.ObjectDataSet = this.ObjectDataSet;
            this.xfdgCW_GatheringBillDtl.MainObjectName = this.MainObjectName;
            this.xfdgCW_GatheringBillDtl.InObjectIDName = this.InObjectIDName;
            this.xfdgCW_GatheringBillDtl.SubObjectName = "CW_GatheringBillDtl";
            this.xfdgCW_GatheringBillDtl.SubInIDName = "SysNo";
            this.xfdgCW_GatheringBillDtl.FormName = this.Name;
            this.xfdgCW_GatheringBillDtl.DataSource = bsCW_GatheringBillDtl;

            this.xfdgCW_GatheringDtl.MainObjectName = this.MainObjectName;
            this.xfdgCW_GatheringDtl.DataSource = bsCW_GatheringDtl;
            this.xfdgCW_GatheringDtl.ObjectDataSet = this.dsCW_Gathering;
            this.xfdgCW_GatheringDtl.SubObjectName = "CW_GatheringDtl";
            this.xfdgCW_GatheringDtl.SubInIDName = "SysNo";
            this.xfdgCW_GatheringDtl.FormName = this.Name;
            // Hides the column-settings entry in the account grid's context menu; the same is done
            // for the bill grid below.
            this.xfdgCW_GatheringDtl.conMenStrDataGrid.Items["tsmi_ColumnSet"].Visible = false;

            // Set before any command runs, because ExecuteToolStripCommandComplete copies it into
            // each new header row.
            _inBillTypeID = 40;
            this.SetColumnCaption();
            // SetGatheringBillDtlDataTotal reads the GatheringMoney box that
            // SetGatheringDtlDataTotal fills, so the two must run in this order.
            this.SetGatheringDtlDataTotal();
            this.SetGatheringBillDtlDataTotal();

            xfTxtBoxGatheringFee.intDecimal = SysParameter.FormatNumberMoney;
            xfDecTxtBoxBalance.intDecimal = SysParameter.FormatNumberMoney;

            // Subscribed after the first totals are computed. From here on, each rebind of a grid
            // recomputes the boxes.
            this.xfdgCW_GatheringDtl.DataBindingComplete
                += new DataGridViewBindingCompleteEventHandler(xfdgCW_GatheringDtl_DataBindingComplete);
            this.xfdgCW_GatheringBillDtl.DataBindingComplete
                += new DataGridViewBindingCompleteEventHandler(xfdgCW_GatheringBillDtl_DataBindingComplete);

            xfdgCW_GatheringBillDtl.conMenStrDataGrid.Items["tsmi_ColumnSet"].Visible = false;

            this.tsBtn_Ratify.Visible = true;
            this.tsBtn_Copy.Visible = false;
        }

        /// <summary>
        /// The balance needs the current header's InCompanyID, so it is read only after the base
        /// finishes initialising.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            GetBalance(); //获取账户余额
        }

        /// <summary>
        /// 结束当前行的编辑，提交绑定数据
        /// </summary>
        public override void EndEdit()
        {
            // After the base commit, any pending edit on the current header row is also committed,
            // so its values reach the table.
            base.EndEdit();
            if (this.bsCW_Gathering.Current != null)
            {
                (this.bsCW_Gathering.Current as DataRowView).EndEdit();
            }
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {

            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Runs after the base handling of NEW, and tags whatever header row is then current
            // with the bill type.
            if (commandName.Equals("NEW"))
            {
                DataRowView drCurrent = this.bsCW_Gathering.Current as DataRowView;
                if (drCurrent != null)
                    drCurrent["InBillTypeID"] = _inBillTypeID;
            }
            // The bill grid's column colours are applied again after every command.
            SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgCW_GatheringBillDtl);
        }


        /// <summary>
        /// 自定义命令执行前校验
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isSuccess = true;
            DataRowView drCurrent = this.bsCW_Gathering.Current as DataRowView;
            // Any command is refused when no header row is current.
            if (drCurrent == null) return false;

            if (commandName.Equals("NEW"))
            {
                // The old client's balance is cleared for a new bill; GetBalance reloads it later.
                xfDecTxtBoxBalance.Text = "0";
            }
            else if (commandName.Equals("SAVE") && QConvert.ToInt32(drCurrent["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                // Save checks run in this order and stop at the first failure with a message. They
                // are skipped entirely for a header whose RatifyState is 审核通过.
                if (xfTxtBoxGatheringID.Text.Trim() == "")
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【客户】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                #region 数据校验
                // Empty account rows are dropped first, so they are not counted or checked below.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCW_GatheringDtl, "SysNo");

                // Commits the bill cell being edited, so its value is in the table before
                // allocations are summed.
                this.xfdgCW_GatheringBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.xfdgCW_GatheringBillDtl.Controls.Clear(); //防止显示数据时切换BUG导致报错

                int irowCountGatheringDtl = this.xfdgCW_GatheringDtl.Rows.Count;
                int infeeid = 0;

                // The subject check runs only when the account grid holds exactly one row. An
                // InSubjectID that converts to 0 means no subject was picked.
                if (irowCountGatheringDtl == 1)//先判断费用
                {
                    infeeid = QConvert.ToInt32(this.xfdgCW_GatheringDtl.Rows[0].Cells["InSubjectID"].FormattedValue);
                    if (infeeid == 0)
                    {
                        MsgBox.ShowMsgOKInformation("没有选择费用，不能保存");
                        isSuccess = false;
                        return isSuccess;
                    }
                }

                // The remaining box is received total minus allocations. For example, 1000
                // received and 1200 allocated gives -200, and the save is blocked.
                if (QConvert.ToDecimal(this.xfTxtBoxLastMoney.Text) < 0)
                {
                    MsgBox.ShowMsgOKInformation("结算金额超出了可分配的总金额！");
                    isSuccess = false;
                    return isSuccess;
                }

                //判断该客户的账户余额是否足够支付
                if (QConvert.ToDecimal(this.xfTxtBoxLastMoney.Text)
               > QConvert.ToDecimal(this.xfDecTxtBoxBalance.Text))
                {
                    // This check is only a warning: confirming lets the save continue even when
                    // the remaining amount exceeds the client's balance.
                    DialogResult _DialogResult = MsgBox.ShowMsgOKCancel("结算金额大于账户余额，是否要继续进行结算？");
                    if (_DialogResult == DialogResult.Cancel)
                    {
                        isSuccess = false;
                        return isSuccess;
                    }
                }

                // Deleted rows are skipped because their current values cannot be read.
                decimal decGatheringMoney = 0;
                foreach (DataRow dr in this.dtCW_GatheringBillDtl.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    // Each document's allocation is capped at its own amount. For example, 500
                    // allocated to a document worth 400 is refused.
                    if (QConvert.ToDecimal(dr["TotalMainMoney"]) < QConvert.ToDecimal(dr["GatheringMoney"]))
                    {
                        MsgBox.ShowMsgOKInformation("结算金额不能大于单据的金额，多余部分用户可开【预收款单】");
                        isSuccess = false;
                        return isSuccess;
                    }
                    decGatheringMoney += QConvert.ToDecimal(dr["GatheringMoney"]);
                }

                //判断关联单据的结算
                if (decGatheringMoney == 0)
                {
                    // When nothing is allocated at all, the user may confirm saving the receipt
                    // without linking it to documents.
                    DialogResult _DialogResult = MsgBox.ShowMsgOKCancel("结算金额为空，是否不针对业务单据进行结算！");
                    if (_DialogResult == DialogResult.Cancel)
                    {
                        isSuccess = false;
                        return isSuccess;
                    }
                }
                else
                {
                    // Together with the negative check above, any nonzero allocation must use up
                    // the received total exactly. For example, 1000 received and 800 allocated
                    // leaves 200, and the save is refused.
                    if (QConvert.ToDecimal(this.xfTxtBoxLastMoney.Text) > 0)
                    {
                        MsgBox.ShowMsgOK("针对业务单据进行核算时,可分配金额不能大于0!");
                        isSuccess = false;
                        return isSuccess;
                    }
                }

                // All three binding sources are committed, so the save reads the edited values.
                if (this.bsCW_Gathering != null) this.bsCW_Gathering.EndEdit();
                if (this.bsCW_GatheringDtl != null) this.bsCW_GatheringDtl.EndEdit();
                if (this.bsCW_GatheringBillDtl != null) this.bsCW_GatheringBillDtl.EndEdit();
                #endregion
            }

            return isSuccess;
        }


        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Row deletion in both grids follows the current operation type.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgCW_GatheringBillDtl, this.OperationType);
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgCW_GatheringDtl, this.OperationType);
        }

        /// <summary>
        /// 新开单
        /// </summary>
        /// <returns></returns>
        public override void NewOpenBill()
        {
            base.NewOpenBill();

            // The header is prefilled only when the form was opened from a sales document. The
            // balance is then read for whichever client that header holds.
            if (_BRO_XS_SalesBill != null) CreateCW_Gathering();
            GetBalance();
            _BRO_XS_SalesBill = null;
        }

        public override void OpenCurrentBill(int inObjectID)
        {
            // Totals are recomputed after loading a bill, in the same order as in Init.
            base.OpenCurrentBill(inObjectID);
            SetGatheringDtlDataTotal();
            SetGatheringBillDtlDataTotal();
        }

        /// <summary>
        /// 创建销售收款单
        /// </summary>
        private void CreateCW_Gathering()
        {
            if (_BRO_XS_SalesBill == null) return;
            // Nothing is built unless the link has a positive id and the outstanding-amount table
            // has rows.
            if (_BRO_XS_SalesBill.InObjectIDValue > 0)
            {
                if (this._dtNeedGatheringMoney.Rows.Count > 0)
                {
                    //创建销售收款单
                    DataRowView mdRow = this.bsCW_Gathering.Current as DataRowView;
                    if (mdRow != null)
                    {
                        // Header edits are grouped, and EndEdit commits them before the detail
                        // rows are added.
                        mdRow.BeginEdit();
                        mdRow["InCompanyID"] = _inClientID;

                        Base_ClientManager ClientManager = new Base_ClientManager();
                        // The client's advance-payment flag is copied into the header.
                        mdRow["IsUseAdvPay"] = ClientManager.GetIsUseAdvPay(_inClientID);
                        mdRow["BillTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

                        // The needed-amount box shows the sum over all documents. For example,
                        // rows of 300 and 200 show 500.
                        decimal NeedGatheringMoney = 0;
                        //创建销售收款单表体
                        foreach (DataRow drNeed in this._dtNeedGatheringMoney.Rows)
                        {
                            NeedGatheringMoney += QConvert.ToDecimal(drNeed["NeedGatheringMoney"]);
                        }
                        this.xfTxtBoxNeedMoney.Text = NeedGatheringMoney.ToString();

                        // The new header's RatifyState is set to 1.
                        mdRow["RatifyState"] = 1;
                        mdRow.EndEdit();
                        // One bill row is added per document. Its LastMoney and GatheringMoney
                        // both start at the full outstanding amount, so each document starts fully
                        // allocated.
                        foreach (DataRow drNeed in this._dtNeedGatheringMoney.Rows)
                        {
                            DataRow Detaildr = dtCW_GatheringBillDtl.NewRow();
                            // Every row gets a fresh SysNo from the id service, since SysNo is the
                            // bill grid's row key.
                            Detaildr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_GatheringBillDtl");
                            Detaildr["Type"] = 1;
                            Detaildr["InSalesBillID"] = drNeed["InStorageOutBillID"];
                            Detaildr["SalesBillID"] = drNeed["StorageOutBillID"];
                            Detaildr["SalesBillTime"] = drNeed["StorageBillTime"];
                            Detaildr["TotalMainMoney"] = drNeed["TotalMainMoney"];
                            Detaildr["LastMoney"] = QConvert.ToDecimal(drNeed["NeedGatheringMoney"]);
                            Detaildr["GatheringMoney"] = QConvert.ToDecimal(drNeed["NeedGatheringMoney"]);
                            dtCW_GatheringBillDtl.Rows.Add(Detaildr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置单据体中的合计值
        /// </summary>
        private void SetGatheringDtlDataTotal()
        {
            // Sums Money over live account rows, skipping Deleted and Detached ones. The sum goes
            // into the header and the received box; both are left untouched when no header row is
            // current.
            decimal decTotalGatheringMoney = 0;
            foreach (DataRow dr in dtCW_GatheringDtl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted
                   || dr.RowState == DataRowState.Detached)
                {
                    continue;
                }
                decTotalGatheringMoney += QConvert.ToDecimal(dr["Money"]);
            }
            DataRowView dvCurrent = this.bsCW_Gathering.Current as DataRowView;
            if (dvCurrent != null)
            {
                dvCurrent["GatheringMoney"] = decTotalGatheringMoney;
                this.xfTxtBoxGatheringMoney.Text = decTotalGatheringMoney.ToString();
            }
        }

        private void SetGatheringBillDtlDataTotal()
        {
            decimal decGatheringMoney = 0;
            decimal decTotalMainMoney = 0;
            decimal decLastMoney = 0;
            foreach (DataRow dr in dtCW_GatheringBillDtl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted
                   || dr.RowState == DataRowState.Detached)
                {
                    continue;
                }
                decGatheringMoney += QConvert.ToDecimal(dr["GatheringMoney"]);
                decTotalMainMoney += QConvert.ToDecimal(dr["TotalMainMoney"]);
                decLastMoney += QConvert.ToDecimal(dr["LastMoney"]);
            }
            // Only the allocation sum is used for the box: received text minus allocations. For
            // example, 500 received and 450 allocated shows 50.
            this.xfTxtBoxLastMoney.Text = (QConvert.ToDecimal(this.xfTxtBoxGatheringMoney.Text) - decGatheringMoney).ToString();
        }
        #endregion

        #region==========界面事件============

        /// <summary>
        /// 选择客户
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // The client picker allows a single choice; its selection arrives through
            // SelectedDataComplete.
            Base_ClientNameCopyDialog _Base_ClientCopyDialog = new Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 客户名称选择之后的事件处理
        /// </summary>
        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection changes nothing.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            // Only the first selected row is used. Its NeedPayMoney and Balance are shown
            // directly, and then that client's documents are loaded.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            this.xfTxtBoxNeedMoney.Text = QConvert.ToFormatNumberMoney(rowCopy[0]["NeedPayMoney"]);
            this.xfDecTxtBoxBalance.Text = QConvert.ToString(rowCopy[0]["Balance"]);
            //赋值给业务表身
            GetBillData();
        }

        private void GetBillData()
        {
            // Bill type 14 is passed to the manager's document query together with the chosen
            // client.
            int inBillType = 14;

            DataTable dtBill = _CW_GatheringManager.GetBillData(xfTxtBtnInCompanyID.Key, inBillType);
            // Clear removes every existing bill row, so switching clients replaces all previous
            // allocations.
            this.dtCW_GatheringBillDtl.Clear();

            foreach (DataRow drNeed in dtBill.Rows)
            {
                DataRow Detaildr = dtCW_GatheringBillDtl.NewRow();
                Detaildr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_GatheringBillDtl");
                Detaildr["Type"] = drNeed["Type"];
                Detaildr["InSalesBillID"] = drNeed["InStorageOutBillID"];
                Detaildr["SalesBillID"] = drNeed["StorageOutBillID"];
                Detaildr["SalesBillTime"] = drNeed["StorageBillTime"];
                Detaildr["TotalMainMoney"] = drNeed["TotalMainMoney"];
                Detaildr["LastMoney"] = drNeed["LastMoney"];
                // GatheringMoney is left unset, so the user types each allocation; Type is copied
                // from the source row.
                dtCW_GatheringBillDtl.Rows.Add(Detaildr);
            }
        }


        /// <summary>
        /// 选择费用科目
        /// </summary>
        private void xfdgCW_GatheringDtl_CellButtonClick(object sender, EventArgs e)
        {
            #region 窗体
            // Id list for the subject filter. It starts as "0," and GetAccountantSubject extends
            // it through ref.
            string keys = "0,";
            CW_AccountantSubjectCopyDialog _CW_AccountantSubjectCopyDialog2 = new CW_AccountantSubjectCopyDialog();
            _CW_AccountantSubjectCopyDialog2.InSubjectID = 5;//费用科目
            _CW_AccountantSubjectCopyDialog2.Init();
            // The dialog tree is searched for subjects whose ParentSubjectID is 5 or 2.
            DataRow[] drSearch = _CW_AccountantSubjectCopyDialog2.TreeDataSource.Select("ParentSubjectID=5  or ParentSubjectID=2 ");
            _CW_AccountantSubjectCopyDialog2.GetAccountantSubject(drSearch, _CW_AccountantSubjectCopyDialog2.TreeDataSource, ref keys);
            // The last character is dropped and ",8" appended. If keys stays "0,", the filter
            // becomes InSubjectID in (0,8).
            _CW_AccountantSubjectCopyDialog2.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", keys.Substring(0, keys.Length - 1) + ",8");
            _CW_AccountantSubjectCopyDialog2.LoadData();
            _CW_AccountantSubjectCopyDialog2.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            _CW_AccountantSubjectCopyDialog2.ShowDialog();
            #endregion
        }

        /// <summary>
        /// 费用科目选择之后
        /// </summary>
        void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection adds nothing.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            foreach (DataRow drCopy in rowCopy)
            {
                //检查所选科目在grid中是否存在，存在则不再增加
                bool bCheck = false;
                // Subjects already in the grid are matched by comparing InSubjectID as text, and
                // are not added twice.
                foreach (DataGridViewRow dgvr in this.xfdgCW_GatheringDtl.Rows)
                {
                    if (QConvert.ToString(dgvr.Cells["InSubjectID"].FormattedValue).Equals(drCopy["InSubjectID"].ToString()))
                    {
                        bCheck = true;
                        break;
                    }
                }
                if (bCheck == false)
                {
                    DataRow dRowDtl = dtCW_GatheringDtl.NewRow();
                    // A new account row gets a fresh SysNo plus the subject's id, code and name;
                    // Money is left for the user.
                    dRowDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_GatheringDtl");
                    dRowDtl["InSubjectID"] = drCopy["InSubjectID"];
                    dRowDtl["SubjectID"] = drCopy["SubjectID"];
                    dRowDtl["SubjectName"] = drCopy["SubjectName"];
                    dtCW_GatheringDtl.Rows.Add(dRowDtl);
                }
            }
            // Rows with no InSubjectID, such as an empty entry row, are removed after adding.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCW_GatheringDtl, "InSubjectID");
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void xfdgCW_GatheringDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Both totals are rebuilt, in dependency order, whenever the account grid rebinds.
            SetGatheringDtlDataTotal();
            SetGatheringBillDtlDataTotal();
        }




        /// <summary>
        /// 表身
        /// 
        /// </summary>
        private void SetDatatTotal()
        {
            // Sums Money and FeeDtl over live account rows and shows them in the received and fee
            // boxes.
            DataTable dtCW_GatheringDtl = this.dtCW_GatheringDtl;
            decimal SumMoney = 0;
            decimal SumFeeDtl = 0;
            foreach (DataRow dr in dtCW_GatheringDtl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted
                    || dr.RowState == DataRowState.Detached)
                {
                    continue;
                }
                SumMoney += QConvert.ToDecimal(dr["Money"]);
                SumFeeDtl += QConvert.ToDecimal(dr["FeeDtl"]);

            }
            // The header row carries the total as well as the box (as on the refund screen): the box's
            // binding writes on validation only, which the box never gets, so Mono saved it empty.
            DataRowView drv = bsCW_Gathering.Current as DataRowView;
            if (drv != null) drv["GatheringMoney"] = SumMoney;
            this.xfTxtBoxGatheringMoney.Text = QConvert.ToString(SumMoney);
            this.xfTxtBoxGatheringFee.Text = QConvert.ToString(SumFeeDtl);
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void xfdgCW_GatheringBillDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only the remaining amount is rebuilt here, using the received box as it currently
            // stands.
            SetGatheringBillDtlDataTotal();
        }

        /// <summary>
        /// 改变单元格值得时候
        /// </summary>
        private void xfdgCW_GatheringDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (index below zero) and null arguments are ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // Validates the form's active control, so the edited value goes through the control's
            // validation before totals are read.
            this.Validate();
        }

        /// <summary>
        /// 改变单元格值得时候
        /// </summary>
        private void xfdgCW_GatheringBillDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            this.Validate();
        }

        public void GetBalance()
        {
            // Without a current header row, neither the balance nor the bill rows are touched.
            DataRowView dr = this.bsCW_Gathering.Current as DataRowView;
            if (dr == null) return;
            int inCompanyID = QConvert.ToInt32(dr["InCompanyID"]);

            Base_ClientManager _Base_ClientManager = new Base_ClientManager();
            xfDecTxtBoxBalance.Text = QConvert.ToString(
                _Base_ClientManager.GetBalance(inCompanyID));

            // Each bill row's LastMoney is recomputed as amount minus allocation. For example,
            // 1000 minus 400 gives 600.
            foreach (DataRow drBillDtl in dtCW_GatheringBillDtl.Rows)
            {
                drBillDtl["LastMoney"] = QConvert.ToDecimal(drBillDtl["TotalMainMoney"]) - QConvert.ToDecimal(drBillDtl["GatheringMoney"]);
            }
        }
        #endregion
    }
}
