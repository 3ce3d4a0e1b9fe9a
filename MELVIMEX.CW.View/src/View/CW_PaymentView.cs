/*
 * Edits one supplier payment voucher held in a dataset of three tables: the header, the account
 * lines that say how much is paid out of each account (with fees), and the bill lines that spread
 * that payment over outstanding purchase bills. Picking a supplier loads its open bills, and the
 * account picker adds account lines. The binding-complete handlers and OpenCurrentBill sum Money
 * and FeeDtl into the header's RealPay and Fee, then show RealPay minus the allocated PaymentMoney
 * as the amount still to allocate. ExecuteToolStripCommandBefore checks required fields, account
 * balances, per-bill caps and that the allocation uses up the payment before a SAVE goes ahead. A
 * caller can prefill a new voucher by setting BRO_CG_PurchaseBill, DtNeedPayMoney and InSupplierID
 * before NewOpenBill runs.
 */
namespace MELVIMEX.CW.View.View
{
    using MELVIMEX.BaseInfo.Logic;
    using MELVIMEX.BaseInfo.View.CopyDialog;
    using MELVIMEX.CK.Logic;
    using MELVIMEX.CW.Logic;
    using MELVIMEX.CW.View.Control;
    using MELVIMEX.CW.View.CopyDialog;
    using MELVIMEX.SystemSet.Logic;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Takes the NEW/SAVE/open workflow from EditEnterpriseForm and plugs into its override points.
    /// Init, EndInit, NewOpenBill, OpenCurrentBill and the two ExecuteToolStripCommand hooks are
    /// where the voucher-specific behaviour lives.
    /// </summary>
    public class CW_PaymentView : EditEnterpriseForm
    {
        /// <summary>
        /// Used by both bill loaders to fetch a supplier's outstanding bills.
        /// </summary>
        private MELVIMEX.CW.Logic.CW_PaymentManager _CW_PaymentManager = new CW_PaymentManager();
        /// <summary>
        /// Static, so every CW_PaymentView shares it. The constructor writes it and Instance reads
        /// it.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// When this is set and carries a positive InObjectIDValue, NewOpenBill prefills the new
        /// voucher from DtNeedPayMoney. It is reset to null after every NewOpenBill.
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_CG_PurchaseBill;
        /// <summary>
        /// Rows of amounts due that CreateCW_Payment copies into bill lines. It needs the columns
        /// InStorageInBillID, StorageInBillID, StorageBillTime, TotalMainMoney and NeedPayMoney.
        /// Its Rows are read with no null check, so it must be set whenever the link above has a
        /// positive ID.
        /// </summary>
        private DataTable _dtNeedPayMoney;
        /// <summary>
        /// Supplier written into the header's InCompanyID when a voucher is prefilled from a
        /// purchase bill.
        /// </summary>
        private int _inSupplierID;
        /// <summary>
        /// Bill type stamped on new header rows by CreateCW_Payment and by the NEW command. Init
        /// assigns 42.
        /// </summary>
        private int _inBillTypeID;
        private MELVIMEX.CW.View.Control.CW_PaymentControl _CW_PaymentControl;
        /// <summary>
        /// Given to the base form as ObjectDataSet. Its tables are named CW_Payment, CW_PaymentDtl
        /// and CW_PaymentBillDtl, and those names are what the binding sources and grids use.
        /// </summary>
        public DataSet dsCW_Payment;
        /// <summary>
        /// Header table. The current row of bsCW_Payment is the voucher being edited, and every
        /// total and check reads it through that binding source.
        /// </summary>
        private DataTable dtCW_Payment;
        private DataColumn InPaymentID0;
        private DataColumn PaymentID1;
        private DataColumn BillTime2;
        private DataColumn InCompanyID3;
        private DataColumn InUserID5;
        private DataColumn InDeptID6;
        private DataColumn RealPay8;
        private DataColumn RatifyState9;
        private DataColumn Summary10;
        private DataColumn Remark11;
        private DataColumn DoBillUser12;
        private DataColumn DoBillDate13;
        /// <summary>
        /// Account lines. Their Money and FeeDtl sums become the header's RealPay and Fee.
        /// </summary>
        private DataTable dtCW_PaymentDtl;
        private DataColumn SysNo14;
        private DataColumn InSubjectID15;
        private DataColumn Money16;
        private DataColumn Remark17;
        private BindingSource bsCW_Payment;
        private BindingSource bsCW_PaymentDtl;
        private XFLable xfLblPaymentID;
        private XFTextBox xfTxtBoxPaymentID;
        private XFLable xfLblBillTime;
        private XFDateTimePicker xfDatTimPicBillTime;
        private XFLable xfLblInCompanyID;
        private XFLable xfLblRealPay;
        private XFLable xfLblSummary;
        private XFTextBox xfTxtBoxSummary;
        private XFLable xfLblRemark;
        private XFTextBox xfMulTxtBoxRemark;
        private XFDataGridView xfdgCW_PaymentDtl;
        private XFDataGridView xfdgCW_PaymentBillDtl;
        private XFLable xfLblTitle;
        private XFTextButton xfTxtBtnInCompanyID;
        private DataColumn SubjectID;
        private DataColumn SubjectName;
        private DataColumn InPaymentID;
        /// <summary>
        /// Bill lines. Type decides how GetBalance recomputes LastMoney, and PaymentMoney is the
        /// amount allocated to each bill.
        /// </summary>
        private DataTable dtCW_PaymentBillDtl;
        private DataColumn SysNo;
        private DataColumn InPaymentID10;
        private DataColumn InPurchaseBillID;
        private DataColumn PaymentMoney;
        private BindingSource bsCW_PaymentBillDtl;
        private DataColumn PurchaseBillID;
        private DataColumn PurchaseBillTime;
        private DataColumn TotalMainMoney;
        private DataColumn LastMoney;
        private IContainer components = null;
        private XFLable xfLable1;
        private XFLable xfLable2;
        private XFPanel xfPanelBottom;
        private XFPanel xfPanelTop;
        private XFPanel xfPanelTable1;
        private XFPanel xfPanel5;
        private XFPanel xfPanelTable2;
        private DataColumn InBillTypeID;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        /// <summary>
        /// Not bound to any column. The supplier picker or CreateCW_Payment fills it, and NEW
        /// resets it to 0.
        /// </summary>
        private XFDecimalTextBox xfTxtBoxNeedMoney;
        /// <summary>
        /// Bound to the header's RealPay. Its text is also the base that SetPaymentBillDtlDataTotal
        /// subtracts allocations from.
        /// </summary>
        private XFDecimalTextBox xfTxtBoxRealPay;
        /// <summary>
        /// Not bound. It shows paid total minus allocated total, and the SAVE checks read their
        /// numbers from this text.
        /// </summary>
        private XFDecimalTextBox xfTxtBoxLastMoney;
        private XFLable xfLable4;
        private DataColumn inComID;
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn IsUseAdvPay;
        private DataColumn Fee;
        private XFLable xfLblFee;
        private XFDecimalTextBox xfTxtBoxFee;
        /// <summary>
        /// Read-only supplier balance. On save, the remaining amount is compared against it.
        /// </summary>
        private XFDecimalTextBox xfDecTxtBoxBalance;
        private XFLable xfLable5;
        private DataColumn FeeDtl;
        private DataColumn Type;
        /// <summary>
        /// Chooses which loader fills the bill lines once a supplier is picked.
        /// </summary>
        private XFCheckBox xfChkBoxOtherInSupplierID;

        public CW_PaymentView()
        {
            this.InitializeComponent();
            _BaseForm = this;
            // These handlers recompute the totals every time a grid rebinds, for example after a
            // voucher is opened.
            this.xfdgCW_PaymentDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.xfdgCW_PaymentDtl_DataBindingComplete);
            this.xfdgCW_PaymentBillDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.xfdgCW_PaymentBillDtl_DataBindingComplete);
            // Both grids allow deletion here, although the designer sets false.
            // ToolStripControlsEnabledVisible later adjusts this through a helper according to the
            // operation type.
            this.xfdgCW_PaymentDtl.AllowUserToDeleteRows = true;
            this.xfdgCW_PaymentBillDtl.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// Returns the single open instance of the form, building a new one when none exists or the
        /// previous one was disposed. The constructor also stores itself here, so the last form
        /// constructed wins.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if ((_BaseForm == null) || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_PaymentView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// Link read by NewOpenBill and CreateCW_Payment. It must be assigned before NewOpenBill to
        /// take effect.
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_CG_PurchaseBill
        {
            get
            {
                return this._BRO_CG_PurchaseBill;
            }
            set
            {
                this._BRO_CG_PurchaseBill = value;
            }
        }

        /// <summary>
        /// Source rows for prefilling. They are summed for the amount due and copied as Type 1 bill
        /// lines.
        /// </summary>
        public DataTable DtNeedPayMoney
        {
            get
            {
                return this._dtNeedPayMoney;
            }
            set
            {
                this._dtNeedPayMoney = value;
            }
        }

        /// <summary>
        /// Supplier ID used only when prefilling from a purchase bill.
        /// </summary>
        public int InSupplierID
        {
            get
            {
                return this._inSupplierID;
            }
            set
            {
                this._inSupplierID = value;
            }
        }

        /// <summary>
        /// Backs _inBillTypeID. A value set before Init is replaced, because Init writes 42.
        /// </summary>
        public int _InBillTypeID
        {
            get
            {
                return this._inBillTypeID;
            }
            set
            {
                this._inBillTypeID = value;
            }
        }

        /// <summary>
        /// Only the first selected row is used. Choosing a supplier replaces the bill lines. With
        /// the third-party checkbox ticked, bills are loaded through the other-supplier query
        /// instead.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                // The loaders below read the supplier from Key, so it has to be set before either
                // of them runs.
                this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
                // The amount due comes straight from the picked supplier row, formatted as money.
                this.xfTxtBoxNeedMoney.Text = QConvert.ToFormatNumberMoney(rowCopy[0]["NeedPayMoney"]);
                this.xfDecTxtBoxBalance.Text = QConvert.ToString(rowCopy[0]["Balance"]);
                if (this.xfChkBoxOtherInSupplierID.Checked)
                {
                    this.GetOtherInSupplierIDBillData();
                }
                else
                {
                    this.GetBillData();
                }
            }
        }

        /// <summary>
        /// Adds one line per chosen account, skipping any account whose InSubjectID is already in
        /// the grid, so picking the same account twice does not duplicate it.
        /// </summary>
        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                foreach (DataRow subjectRow in rowCopy)
                {
                    bool isInGrid = false;
                    foreach (DataGridViewRow row in this.xfdgCW_PaymentDtl.Rows)
                    {
                        // Matches on the text of the grid cell against the picked row's ID. The
                        // grid's empty new-row has a blank cell and never matches.
                        if (QConvert.ToString(row.Cells["InSubjectID"].FormattedValue).Equals(subjectRow["InSubjectID"].ToString()))
                        {
                            isInGrid = true;
                            break;
                        }
                    }
                    if (!isInGrid)
                    {
                        DataRow newRow = this.dtCW_PaymentDtl.NewRow();
                        // Each new line gets the next SysNo from the bill ID sequence. SysNo is
                        // the key the grid uses for this sub-table.
                        newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentDtl");
                        newRow["InSubjectID"] = subjectRow["InSubjectID"];
                        newRow["SubjectID"] = subjectRow["SubjectID"];
                        newRow["SubjectName"] = subjectRow["SubjectName"];
                        this.dtCW_PaymentDtl.Rows.Add(newRow);
                    }
                }
                // Removes the grid's empty row, keyed on InSubjectID, that remains after rows are
                // added programmatically.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCW_PaymentDtl, "InSubjectID");
            }
        }
        /// <summary>
        /// Reloads the supplier balance and recomputes each bill line's LastMoney from current
        /// server figures. It does nothing when no header row is current. The rows are edited in
        /// place, so reopening a bill shows up-to-date remaining amounts rather than the saved
        /// ones.
        /// </summary>
        public void GetBalance()
        {
            if (!(this.bsCW_Payment.Current is DataRowView)) return;
            // The supplier comes from the header row's InCompanyID, not from the text button, so
            // the header must already hold it.
            int inSupplierID = QConvert.ToInt32(((DataRowView)this.bsCW_Payment.Current)["InCompanyID"]);
            Base_SupplierManager supplierManager = new Base_SupplierManager();
            // The balance is shown unformatted. On save, the remaining amount is compared with
            // this text.
            xfDecTxtBoxBalance.Text = QConvert.ToString(supplierManager.GetBalance(inSupplierID));
            CK_StorageInBillManager StorageInBillManager = new CK_StorageInBillManager();
            CW_InitialNOPayMoneyManager inialNOPayMoneyManager = new CW_InitialNOPayMoneyManager();

            // "type" finds the Type column because a DataTable resolves column names without
            // regard to case when only one column matches. Lines of any other Type keep their
            // LastMoney.
            foreach (DataRow dr in dtCW_PaymentBillDtl.Rows)
            {
                // For Type 1 lines, the remaining amount is the bill total minus what has already
                // been paid against it. For example, a total of 500 with 200 paid gives a
                // LastMoney of 300.
                if (QConvert.ToInt32(dr["type"]) == 1)
                {
                    decimal dPaymentMoney = StorageInBillManager.GetVirtualPaymentMoney(QConvert.ToInt32(dr["InPurchaseBillID"]));
                    dr["LastMoney"] = QConvert.ToDecimal(dr["TotalMainMoney"]) - dPaymentMoney;
                }
                else if (QConvert.ToInt32(dr["type"]) == 2)
                {
                    // Type 2 lines are looked up by bill number, not by internal ID, and take the
                    // returned initial unpaid amount as their remainder.
                    decimal dPaymentMoney = inialNOPayMoneyManager.GetInitialNOPayMoney(QConvert.ToString(dr["PurchaseBillID"]));
                    dr["LastMoney"] = dPaymentMoney;
                }
            }

        }


        /// <summary>
        /// Rows of the bill grid come only from the loaders, never from the user adding a row.
        /// </summary>
        private void CW_PaymentView_Load(object sender, EventArgs e)
        {
            this.xfdgCW_PaymentBillDtl.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Prefills a new voucher from a linked purchase bill. It acts only when the link carries a
        /// positive object ID and there is at least one row of amounts due; otherwise it leaves the
        /// new bill untouched.
        /// </summary>
        private void CreateCW_Payment()
        {
            if (this._BRO_CG_PurchaseBill != null)
            {
                if (this._BRO_CG_PurchaseBill.InObjectIDValue > 0)
                {
                    if (this._dtNeedPayMoney.Rows.Count > 0)
                    {
                        DataRowView current = this.bsCW_Payment.Current as DataRowView;
                        if (current != null)
                        {
                            // The header edits are grouped between BeginEdit and EndEdit, so they
                            // commit together.
                            current.BeginEdit();
                            current["InCompanyID"] = this._inSupplierID;
                            Base_SupplierManager _SM = new Base_SupplierManager();
                            // Whether the supplier uses advance payment is copied onto the voucher
                            // at creation time.
                            current["IsUseAdvPay"] = _SM.GetIsUseAdvPay(this._inSupplierID);
                            current["InBillTypeID"] = this._inBillTypeID;
                            // The column is typed DateTime, so this text, built with
                            // SysParameter.DateFormat, is converted on assignment.
                            current["BillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
                            // The total due is the sum of NeedPayMoney over all linked rows. For
                            // example, rows of 300 and 200 show 500.
                            decimal d = 0M;
                            foreach (DataRow row in this._dtNeedPayMoney.Rows)
                            {
                                d += QConvert.ToDecimal(row["NeedPayMoney"]);
                            }
                            // Shown with ToString, not the money formatter used by the supplier
                            // picker.
                            this.xfTxtBoxNeedMoney.Text = d.ToString();
                            // The header edit is closed before the bill lines are added, so the
                            // header values are committed first.
                            current["RatifyState"] = 1;
                            current.EndEdit();
                            // Each due row becomes a Type 1 line whose PaymentMoney starts at the
                            // full amount due. A prefilled voucher therefore begins by allocating
                            // every bill's remainder, e.g. dues of 300 and 200 allocate 500.
                            foreach (DataRow row in this._dtNeedPayMoney.Rows)
                            {
                                DataRow billDtlRow = this.dtCW_PaymentBillDtl.NewRow();
                                billDtlRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentBillDtl");
                                billDtlRow["Type"] = 1;
                                billDtlRow["InPurchaseBillID"] = row["InStorageInBillID"];
                                billDtlRow["PurchaseBillID"] = row["StorageInBillID"];
                                billDtlRow["PurchaseBillTime"] = row["StorageBillTime"];
                                billDtlRow["TotalMainMoney"] = row["TotalMainMoney"];
                                billDtlRow["LastMoney"] = row["NeedPayMoney"];
                                billDtlRow["PaymentMoney"] = row["NeedPayMoney"];
                                this.dtCW_PaymentBillDtl.Rows.Add(billDtlRow);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Also ends the edit on the current header row, so bound field values reach the DataRow
        /// before the base form uses it.
        /// </summary>
        public override void EndEdit()
        {
            // The base edit end runs first, then the current header row's own pending edit is
            // ended.
            base.EndEdit();
            if (this.bsCW_Payment.Current != null)
            {
                (this.bsCW_Payment.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// The balance is refreshed only once initialization has finished, when the binding source
        /// has a current row to read.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            // GetBalance returns at once when no header row is current, so calling it here cannot
            // fail on an empty form.
            this.GetBalance();
        }

        /// <summary>
        /// A NEW command creates a fresh header row, which is stamped with the form's bill type
        /// here. The bill type is set to 42 in Init.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("NEW"))
            {
                DataRowView current = this.bsCW_Payment.Current as DataRowView;
                if (current != null)
                {
                    // The base command has already made the fresh row current, which is why it can
                    // be stamped after base.ExecuteToolStripCommandComplete.
                    current["InBillTypeID"] = this._inBillTypeID;
                }
            }
            // Runs after every command, whatever its name or result.
            SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgCW_PaymentBillDtl);
        }

        /// <summary>
        /// Returning false stops the command. With no current header row, every command is refused,
        /// not only SAVE. The SAVE checks apply only while RatifyState is not the approved state,
        /// so an approved voucher skips them all.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            decimal allocatedTotal;
            // Nothing reassigns this, so a command that clears every check returns true.
            bool flag = true;
            DataRowView rowView = this.bsCW_Payment.Current as DataRowView;
            if (rowView == null)
            {
                return false;
            }
            // Clears the summary boxes so a new bill does not show the previous bill's figures.
            if (commandName.Equals("NEW"))
            {
                this.xfDecTxtBoxBalance.Text = "0";
                this.xfTxtBoxRealPay.Text = "0";
                this.xfTxtBoxLastMoney.Text = "0";
                this.xfTxtBoxNeedMoney.Text = "0";
            }
            else if (commandName.Equals("SAVE") && (QConvert.ToInt32(rowView["RatifyState"]) != (int)EnumRatifyState.审核通过))
            {
                int inSubjectID;
                // Each required field needs a non-blank text, and the pickers also need a non-zero
                // key. The first missing one shows its message and stops the save.
                if (this.xfTxtBoxPaymentID.Text.Trim() == "")
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    return false;
                }
                if ((this.xfTxtBtnInCompanyID.Key == 0) || (this.xfTxtBtnInCompanyID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【供应商】不能为空！");
                    return false;
                }
                // Company, department and salesperson come from the shared bottom control, which
                // is bound to the header's inComID, InDeptID and InUserID.
                if ((this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0) || (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    return false;
                }
                if ((this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0) || (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    return false;
                }
                if ((this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0) || (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    return false;
                }
                // With exactly one row and no InSubjectID, no account has been picked. The lone
                // row may be the grid's empty new-row, whose InSubjectID formats to 0.
                if (this.xfdgCW_PaymentDtl.Rows.Count == 1)
                {
                    inSubjectID = QConvert.ToInt32(this.xfdgCW_PaymentDtl.Rows[0].Cells["InSubjectID"].FormattedValue);
                    if (inSubjectID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("没有选择费用，不能保存");
                        return false;
                    }
                }
                // xfTxtBoxLastMoney holds paid total minus allocated total. A negative value means
                // more was allocated to bills than was paid, e.g. paid 1000 and allocated 1200
                // gives -200, which is rejected here.
                if (QConvert.ToDecimal(this.xfTxtBoxLastMoney.Text) < 0M)
                {
                    MsgBox.ShowMsgOKInformation("结算金额超出了可分配的总金额！");
                    return false;
                }
                // This is only a warning. If the user confirms, the save goes ahead even though
                // the remaining amount exceeds the supplier balance.
                if (QConvert.ToDecimal(this.xfTxtBoxLastMoney.Text) > QConvert.ToDecimal(this.xfDecTxtBoxBalance.Text))
                {
                    DialogResult result = MsgBox.ShowMsgOKCancel("结算金额大于账户余额，是否要继续进行结算？");
                    if (result == DialogResult.Cancel)
                    {
                        return false;
                    }
                }

                // Each account line is checked against its own balance, fetched fresh per row.
                // Rows already deleted from the table are skipped, because reading fields of a
                // deleted DataRow throws.
                CW_AccountantSubjectManager accountantSubjectManager = new CW_AccountantSubjectManager();
                // The balance is fetched from the server once per line, so a save with N account
                // lines makes N lookups.
                foreach (DataRow row in this.dtCW_PaymentDtl.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // Account 9 is exempt from the balance check. Its Money may exceed its
                        // balance.
                        if (QConvert.ToInt32(row["InSubjectID"]) == 9)
                        {
                            continue;
                        }
                        // If Money exceeds this balance, the save stops and the message names the
                        // account and its current balance.
                        decimal d = accountantSubjectManager.GetCW_AccountantSubjectTotalMoney(QConvert.ToInt32(row["InSubjectID"]));
                        if (d < QConvert.ToDecimal(row["Money"]))
                        {
                            MsgBox.ShowMsgOKInformation("【" + row["subjectName"] + "】账户余额不足，目前余额为：" + d.ToString() + " 元");
                            return false;
                        }
                    }
                }

                // Pending edits are committed before the rows are read, so that the per-bill
                // totals below see the values just typed rather than the last committed ones.
                if (this.bsCW_Payment != null)
                {
                    this.bsCW_Payment.EndEdit();
                }
                if (this.bsCW_PaymentDtl != null)
                {
                    this.bsCW_PaymentDtl.EndEdit();
                }
                if (this.bsCW_PaymentBillDtl != null)
                {
                    this.bsCW_PaymentBillDtl.EndEdit();
                }
                // Drops the blank trailing row, keyed on SysNo, so it is not saved as an empty
                // payment line.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCW_PaymentDtl, "SysNo");
                // Pushes the cell still being edited in the bill grid into its row, so the
                // PaymentMoney just typed is counted below.
                this.xfdgCW_PaymentBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Removes any child controls the bill grid is hosting before its rows are summed.
                xfdgCW_PaymentBillDtl.Controls.Clear();
                // Summed over live bill lines only, in the same way SetDatatTotal sums them.
                allocatedTotal = 0M;
                foreach (DataRow row in this.dtCW_PaymentBillDtl.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // A single bill cannot be allocated more than its own total. Any excess
                        // has to go into a separate advance-payment document, as the message tells
                        // the user.
                        if (QConvert.ToDecimal(row["TotalMainMoney"]) < QConvert.ToDecimal(row["PaymentMoney"]))
                        {
                            MsgBox.ShowMsgOKInformation("结算金额不能大于单据的金额，多余部分用户可开【预付款单】");
                            return false;
                        }
                        allocatedTotal += QConvert.ToDecimal(row["PaymentMoney"]);
                    }
                }
                // A zero total allocation means the payment is not tied to any bill, and the user
                // must confirm that. Once anything is allocated, the earlier < 0 check and the > 0
                // check below together require the remaining amount to be exactly 0. For example,
                // paid 1000 and allocated 800 leaves 200, which is refused.
                if (allocatedTotal == 0M)
                {
                    DialogResult result2 = MsgBox.ShowMsgOKCancel("结算金额为空，是否不针对业务单据进行结算！");
                    if (result2 == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
                else if (QConvert.ToDecimal(this.xfTxtBoxLastMoney.Text) > 0)
                {
                    MsgBox.ShowMsgOK("针对业务单据进行核算时,可分配金额不能大于0!");
                    return false;
                }
            }

            return flag;
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Both grids get their delete permission from the current operation type after the
            // base form has set up the tool strip.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgCW_PaymentBillDtl, base.OperationType);
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgCW_PaymentDtl, base.OperationType);
        }

        /// <summary>
        /// The purchase-bill link is used once and then cleared, so a later NEW does not prefill
        /// from the same bill again.
        /// </summary>
        public override void NewOpenBill()
        {
            // The base call creates the new header row, so CreateCW_Payment and GetBalance find a
            // current row.
            base.NewOpenBill();
            if (this._BRO_CG_PurchaseBill != null)
            {
                this.CreateCW_Payment();
            }
            // For a voucher that is not prefilled, this reads whatever supplier ID the fresh
            // header row holds.
            this.GetBalance();
            this._BRO_CG_PurchaseBill = null;
        }

        /// <summary>
        /// Order matters: the account totals set RealPay, which the bill total then reads.
        /// </summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            // The base call loads the header and both detail tables before the totals are
            // recomputed from them.
            base.OpenCurrentBill(inObjectID);
            this.SetPaymentDtlDataTotal();
            this.SetPaymentBillDtlDataTotal();
        }

        /// <summary>
        /// Each grid is configured only if it already has columns. If the bill grid has none, the
        /// function returns early and the money format for the account grid's columns, set further
        /// down, is also skipped.
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns exist only once Init has bound the grids, so before that the function does
            // nothing.
            if ((this.xfdgCW_PaymentDtl == null) || (this.xfdgCW_PaymentDtl.Columns.Count == 0))
            {
                return;
            }
            // The account name is moved to the first position, and the internal IDs and Dr flag
            // are hidden.
            this.xfdgCW_PaymentDtl.Columns["SubjectName"].DisplayIndex = 0;
            this.xfdgCW_PaymentDtl.Columns["SubjectID"].HeaderText = "账户编号";
            this.xfdgCW_PaymentDtl.Columns["SubjectName"].HeaderText = "账户名称";
            this.xfdgCW_PaymentDtl.Columns["Money"].HeaderText = "付款金额";
            this.xfdgCW_PaymentDtl.Columns["FeeDtl"].HeaderText = "手续费";
            this.xfdgCW_PaymentDtl.Columns["Remark"].HeaderText = "备注";
            this.xfdgCW_PaymentDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCW_PaymentDtl.Columns["InPaymentID"].Visible = false;
            this.xfdgCW_PaymentDtl.Columns["SysNo"].Visible = false;
            this.xfdgCW_PaymentDtl.Columns["InSubjectID"].Visible = false;
            this.xfdgCW_PaymentDtl.Columns["Dr"].Visible = false;
            // Read-only because its value comes from the account picker. CellClickColumnName makes
            // this the column that opens the picker.
            this.xfdgCW_PaymentDtl.Columns["SubjectName"].ReadOnly = true;
            if ((this.xfdgCW_PaymentBillDtl == null) || (this.xfdgCW_PaymentBillDtl.Columns.Count == 0))
            {
                return;
            }
            this.xfdgCW_PaymentBillDtl.Columns["PurchaseBillID"].DisplayIndex = 0;
            this.xfdgCW_PaymentBillDtl.Columns["PurchaseBillID"].HeaderText = "单据编号";
            this.xfdgCW_PaymentBillDtl.Columns["PurchaseBillTime"].HeaderText = "日期";
            this.xfdgCW_PaymentBillDtl.Columns["TotalMainMoney"].HeaderText = "金额";
            this.xfdgCW_PaymentBillDtl.Columns["LastMoney"].HeaderText = "余额";
            this.xfdgCW_PaymentBillDtl.Columns["PaymentMoney"].HeaderText = "结算金额";
            this.xfdgCW_PaymentBillDtl.Columns["Dr"].Visible = false;
            // The bill number, date, total and remaining amount are shown read-only, so only
            // PaymentMoney can be edited.
            this.xfdgCW_PaymentBillDtl.Columns["PurchaseBillID"].ReadOnly = true;
            this.xfdgCW_PaymentBillDtl.Columns["PurchaseBillTime"].ReadOnly = true;
            this.xfdgCW_PaymentBillDtl.Columns["TotalMainMoney"].ReadOnly = true;
            this.xfdgCW_PaymentBillDtl.Columns["LastMoney"].ReadOnly = true;
            this.xfdgCW_PaymentBillDtl.Columns["Type"].Visible = false;
            // With FormatNumberMoney at 2, the format is "N2", so 1234.5 is shown as 1,234.50 with
            // the culture's separators.
            this.xfdgCW_PaymentBillDtl.Columns["TotalMainMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            this.xfdgCW_PaymentBillDtl.Columns["LastMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            this.xfdgCW_PaymentBillDtl.Columns["PaymentMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            this.xfdgCW_PaymentDtl.Columns["Money"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            this.xfdgCW_PaymentDtl.Columns["FeeDtl"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            this.xfdgCW_PaymentBillDtl.Columns["SysNo"].Visible = false;
            this.xfdgCW_PaymentBillDtl.Columns["InPaymentID"].Visible = false;
            this.xfdgCW_PaymentBillDtl.Columns["InPurchaseBillID"].Visible = false;
            // The back colors are set after the read-only flags, and
            // ExecuteToolStripCommandComplete applies them again after each command.
            SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgCW_PaymentBillDtl);
        }

        /// <summary>
        /// Recomputes the paid total and the remaining amount together from both detail tables.
        /// Deleted and detached rows are left out of both sums. Example: account lines of 600 and
        /// 400 with 700 allocated give RealPay 1000 and a remainder of 300.
        /// </summary>
        private void SetDatatTotal()
        {
            // The local variable shadows the field of the same name. Further down it is pointed at
            // the bill table as well.
            DataTable dtCW_PaymentDtl = this.dtCW_PaymentDtl;
            decimal paidTotal = 0M;
            foreach (DataRow row in dtCW_PaymentDtl.Rows)
            {
                if ((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached))
                {
                    paidTotal += QConvert.ToDecimal(row["Money"]);
                }
            }
            // The header row carries the total as well as the box (as on the refund screen): the box's
            // binding writes on validation only, which the box never gets, so Mono saved RealPay empty.
            DataRowView current = this.bsCW_Payment.Current as DataRowView;
            if (current != null) current["RealPay"] = paidTotal;
            this.xfTxtBoxRealPay.Text = paidTotal.ToString();
            dtCW_PaymentDtl = this.dtCW_PaymentBillDtl;
            decimal allocatedTotal = 0M;
            foreach (DataRow row in dtCW_PaymentDtl.Rows)
            {
                if ((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached))
                {
                    allocatedTotal += QConvert.ToDecimal(row["PaymentMoney"]);
                }
            }
            // Unlike SetPaymentBillDtlDataTotal, this subtracts from the freshly summed paid total
            // rather than from the RealPay text.
            this.xfTxtBoxLastMoney.Text = QConvert.ToString(paidTotal - allocatedTotal);
        }

        /// <summary>
        /// Writes the summed Money and FeeDtl into the header row's RealPay and Fee columns as well
        /// as the text boxes, so the header totals always match the account lines when saved.
        /// </summary>
        private void SetPaymentDtlDataTotal()
        {
            decimal moneyTotal = 0M;
            decimal feeTotal = 0M;
            foreach (DataRow row in this.dtCW_PaymentDtl.Rows)
            {
                if ((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached))
                {
                    moneyTotal += QConvert.ToDecimal(row["Money"]);
                    feeTotal += QConvert.ToDecimal(row["FeeDtl"]);
                }
            }
            // Without a current header row, the rows are still summed but neither the header nor
            // the boxes change.
            DataRowView current = this.bsCW_Payment.Current as DataRowView;
            if (current != null)
            {
                current["RealPay"] = moneyTotal;
                current["Fee"] = feeTotal;
                this.xfTxtBoxRealPay.Text = moneyTotal.ToString();
                // The fee is formatted through QConvert, while the paid total uses ToString.
                this.xfTxtBoxFee.Text = QConvert.ToString(feeTotal);
            }
        }

        /// <summary>
        /// Derives the remaining allocatable amount from the RealPay text box, not from the data
        /// rows. It therefore has to run after the paid total has been written there, which is why
        /// OpenCurrentBill calls SetPaymentDtlDataTotal first. Example: RealPay 1000 and
        /// allocations of 300 and 500 give 200.
        /// </summary>
        private void SetPaymentBillDtlDataTotal()
        {
            decimal paymentMoneyTotal = 0M;
            decimal totalMainMoneyTotal = 0M;
            decimal lastMoneyTotal = 0M;
            foreach (DataRow row in this.dtCW_PaymentBillDtl.Rows)
            {
                if ((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached))
                {
                    paymentMoneyTotal += QConvert.ToDecimal(row["PaymentMoney"]);
                    totalMainMoneyTotal += QConvert.ToDecimal(row["TotalMainMoney"]);
                    lastMoneyTotal += QConvert.ToDecimal(row["LastMoney"]);
                }
            }
            // The result goes only into the text box. No column stores the remaining amount.
            this.xfTxtBoxLastMoney.Text = (QConvert.ToDecimal(this.xfTxtBoxRealPay.Text) - paymentMoneyTotal).ToString();
        }

        /// <summary>
        /// Sets captions only when the grid has columns and the account table has columns too.
        /// </summary>
        private void SetPaymentDtlColumnCaption(XFDataGridView xfdgView)
        {
            if ((xfdgView != null) && (xfdgView.Columns.Count != 0))
            {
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
        }
        private void xfdgCW_PaymentBillDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // It reads the RealPay text as it stands when the rebind finishes.
            this.SetPaymentBillDtlDataTotal();
        }

        /// <summary>
        /// Limits the account picker to the children of subject 5, plus 8. The helper appends IDs
        /// to a string that starts as "0," and ends with a trailing comma. The last comma is cut
        /// before ",8" is added, e.g. "0,12,13," becomes "0,12,13,8". The leading 0 keeps the IN
        /// list valid when there are no children.
        /// </summary>
        private void xfdgCW_PaymentDtl_CellButtonClick(object sender, EventArgs e)
        {
            string str = "0,";
            CW_AccountantSubjectCopyDialog dialog = new CW_AccountantSubjectCopyDialog();
            // The picker is rooted at subject 5, and Init must run before TreeDataSource is read.
            dialog.InSubjectID = 5;
            dialog.Init();
            DataRow[] rowArray = dialog.TreeDataSource.Select("ParentSubjectID=5 ");
            // The helper receives the string by reference and appends the IDs of the descendants
            // found under the selected rows.
            dialog.GetAccountantSubject(rowArray, dialog.TreeDataSource, ref str);
            dialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", str.Substring(0, (str.Length - 1)) + ",8");
            dialog.LoadData();
            // The handler is attached before the modal ShowDialog, so the selection is delivered
            // while the dialog is open.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Header cells report index -1 and are ignored. For real cells, Validate pushes the edited
        /// value into the bound row right away.
        /// </summary>
        private void xfdgCW_PaymentDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (((e != null) && (e.ColumnIndex >= 0)) && (e.RowIndex >= 0))
            {
                base.Validate();
            }
        }

        /// <summary>
        /// Same rule as the account grid: only real cells trigger validation, so an edited
        /// allocation reaches its row at once.
        /// </summary>
        private void xfdgCW_PaymentBillDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (((e != null) && (e.ColumnIndex >= 0)) && (e.RowIndex >= 0))
            {
                base.Validate();
            }
        }

        private void xfdgCW_PaymentDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Recomputes the paid total and the remaining amount together, and writes RealPay into
            // the header row.
            this.SetDatatTotal();
        }

        /// <summary>
        /// Both grids share the form's dataset, and each is keyed by SysNo within its own
        /// sub-table. They must be bound here, before SetColumnCaption, so their columns exist when
        /// it runs.
        /// </summary>
        public override void Init()
        {
            // The tab takes the caption set in the designer before the base form initialises.
            base.TabText = this.Text;
            base.Init();
            this._CW_PaymentControl = new MELVIMEX.CW.View.Control.CW_PaymentControl(this);
            // The control object gets this form, and the base form uses it as its view controller.
            base.ViewControl = this._CW_PaymentControl;
            // These names tell the base form which table is the main object and which columns are
            // its number and internal ID.
            base.MainObjectName = "CW_Payment";
            base.ObjectIDName = "PaymentID";
            base.InObjectIDName = "InPaymentID";
            base.ObjectDataSet = this.dsCW_Payment;
            this._inBillTypeID = 42;
            // The bill grid uses the base form's dataset, which here is the same dataset the
            // account grid is given directly.
            this.xfdgCW_PaymentBillDtl.ObjectDataSet = base.ObjectDataSet;
            this.xfdgCW_PaymentBillDtl.MainObjectName = base.MainObjectName;
            this.xfdgCW_PaymentBillDtl.InObjectIDName = base.InObjectIDName;
            this.xfdgCW_PaymentBillDtl.SubObjectName = "CW_PaymentBillDtl";
            this.xfdgCW_PaymentBillDtl.SubInIDName = "SysNo";
            this.xfdgCW_PaymentBillDtl.FormName = base.Name;
            this.xfdgCW_PaymentBillDtl.DataSource = this.bsCW_PaymentBillDtl;
            this.xfdgCW_PaymentDtl.MainObjectName = base.MainObjectName;
            this.xfdgCW_PaymentDtl.DataSource = this.bsCW_PaymentDtl;
            this.xfdgCW_PaymentDtl.ObjectDataSet = this.dsCW_Payment;
            this.xfdgCW_PaymentDtl.SubObjectName = "CW_PaymentDtl";
            this.xfdgCW_PaymentDtl.SubInIDName = "SysNo";
            this.xfdgCW_PaymentDtl.FormName = base.Name;
            // The column-settings item is hidden in both grids' context menus, so captions and
            // visibility stay as SetColumnCaption sets them.
            this.xfdgCW_PaymentDtl.conMenStrDataGrid.Items["tsmi_ColumnSet"].Visible = false;
            this.xfdgCW_PaymentBillDtl.conMenStrDataGrid.Items["tsmi_ColumnSet"].Visible = false;
            this.SetColumnCaption();
            // The fee and balance boxes take their decimal places from the same setting that
            // formats the money columns.
            xfTxtBoxFee.intDecimal = SysParameter.FormatNumberMoney;
            xfDecTxtBoxBalance.intDecimal = SysParameter.FormatNumberMoney;
            // The ratify button is shown and the copy button hidden for this voucher type.
            this.tsBtn_Ratify.Visible = true;
            this.tsBtn_Copy.Visible = false;
        }

        /// <summary>
        /// Clears existing bill lines before loading, so a reselected supplier never mixes bills
        /// from two suppliers.
        /// </summary>
        private void GetOtherInSupplierIDBillData()
        {
            // Bills are fetched from the manager for the supplier now in the text button.
            DataTable dt = _CW_PaymentManager.GetBillDataFromOtherInSupplierID(this.xfTxtBtnInCompanyID.Key);
            // Clear removes the rows outright, not marking them Deleted, so the sums skip nothing
            // and start from an empty table.
            dtCW_PaymentBillDtl.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                DataRow dataRow = dtCW_PaymentBillDtl.NewRow();
                dataRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentBillDtl");
                dataRow["Type"] = dr["Type"];
                dataRow["InPurchaseBillID"] = dr["InStorageInBillID"];
                dataRow["PurchaseBillID"] = dr["StorageInBillID"];
                dataRow["PurchaseBillTime"] = dr["StorageBillTime"];
                dataRow["TotalMainMoney"] = dr["TotalMainMoney"];
                // PaymentMoney is not set, so each loaded bill starts with no allocation until the
                // user types an amount.
                dataRow["LastMoney"] = dr["LastMoney"];

                dtCW_PaymentBillDtl.Rows.Add(dataRow);
            }
        }

        /// <summary>
        /// Clears the bill table first, as in the other-supplier loader.
        /// </summary>
        private void GetBillData()
        {
            int i = 6;
            // Fetches the supplier's bills from the manager. Rows are mapped column by column
            // exactly as in the other-supplier loader.
            DataTable dt = _CW_PaymentManager.GetBillData(this.xfTxtBtnInCompanyID.Key, i);
            dtCW_PaymentBillDtl.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                DataRow dataRow = dtCW_PaymentBillDtl.NewRow();
                dataRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentBillDtl");
                dataRow["Type"] = dr["Type"];
                dataRow["InPurchaseBillID"] = dr["InStorageInBillID"];
                dataRow["PurchaseBillID"] = dr["StorageInBillID"];
                dataRow["PurchaseBillTime"] = dr["StorageBillTime"];
                dataRow["TotalMainMoney"] = dr["TotalMainMoney"];
                dataRow["LastMoney"] = dr["LastMoney"];

                dtCW_PaymentBillDtl.Rows.Add(dataRow);
            }
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // Only one supplier can be chosen, which matches the handler reading only the first
            // row.
            Base_SupplierNameCopyDialog dialog = new Base_SupplierNameCopyDialog();
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            // A cancelled dialog gives the handler no rows, and then it changes nothing.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_SupplierCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The binding sources and most controls were created with this container, so disposing
            // it releases them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in the designer's style. It creates the three tables and their typed
        /// columns, binds the header controls to bsCW_Payment, and docks the panels top to bottom
        /// above the bottom strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            this.dsCW_Payment = new DataSet();
            this.dtCW_Payment = new DataTable();
            this.InPaymentID0 = new DataColumn();
            this.PaymentID1 = new DataColumn();
            this.BillTime2 = new DataColumn();
            this.InCompanyID3 = new DataColumn();
            this.InUserID5 = new DataColumn();
            this.InDeptID6 = new DataColumn();
            this.RealPay8 = new DataColumn();
            this.RatifyState9 = new DataColumn();
            this.Summary10 = new DataColumn();
            this.Remark11 = new DataColumn();
            this.DoBillUser12 = new DataColumn();
            this.DoBillDate13 = new DataColumn();
            this.InBillTypeID = new DataColumn();
            this.inComID = new DataColumn();
            this.IsUseAdvPay = new DataColumn();
            this.Fee = new DataColumn();
            this.dtCW_PaymentDtl = new DataTable();
            this.SysNo14 = new DataColumn();
            this.InSubjectID15 = new DataColumn();
            this.SubjectID = new DataColumn();
            this.SubjectName = new DataColumn();
            this.Money16 = new DataColumn();
            this.Remark17 = new DataColumn();
            this.InPaymentID = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.FeeDtl = new DataColumn();
            this.dtCW_PaymentBillDtl = new DataTable();
            this.SysNo = new DataColumn();
            this.InPaymentID10 = new DataColumn();
            this.InPurchaseBillID = new DataColumn();
            this.PurchaseBillID = new DataColumn();
            this.PurchaseBillTime = new DataColumn();
            this.TotalMainMoney = new DataColumn();
            this.LastMoney = new DataColumn();
            this.PaymentMoney = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.Type = new DataColumn();
            this.bsCW_Payment = new BindingSource(this.components);
            this.bsCW_PaymentDtl = new BindingSource(this.components);
            this.xfLblPaymentID = new XFLable(this.components);
            this.xfTxtBoxPaymentID = new XFTextBox(this.components);
            this.xfLblBillTime = new XFLable(this.components);
            this.xfDatTimPicBillTime = new XFDateTimePicker(this.components);
            this.xfLblInCompanyID = new XFLable(this.components);
            this.xfLblRealPay = new XFLable(this.components);
            this.xfLblSummary = new XFLable(this.components);
            this.xfTxtBoxSummary = new XFTextBox(this.components);
            this.xfLblRemark = new XFLable(this.components);
            this.xfMulTxtBoxRemark = new XFTextBox(this.components);
            this.xfdgCW_PaymentDtl = new XFDataGridView(this.components);
            this.xfdgCW_PaymentBillDtl = new XFDataGridView(this.components);
            this.xfLblTitle = new XFLable(this.components);
            this.xfTxtBtnInCompanyID = new XFTextButton();
            this.bsCW_PaymentBillDtl = new BindingSource(this.components);
            this.xfLable1 = new XFLable(this.components);
            this.xfLable2 = new XFLable(this.components);
            this.xfPanelBottom = new XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfLable4 = new XFLable(this.components);
            this.xfPanelTop = new XFPanel(this.components);
            this.xfChkBoxOtherInSupplierID = new XFCheckBox(this.components);
            this.xfDecTxtBoxBalance = new XFDecimalTextBox();
            this.xfLable5 = new XFLable(this.components);
            this.xfTxtBoxFee = new XFDecimalTextBox();
            this.xfLblFee = new XFLable(this.components);
            this.xfPanelTable1 = new XFPanel(this.components);
            this.xfPanel5 = new XFPanel(this.components);
            this.xfTxtBoxLastMoney = new XFDecimalTextBox();
            this.xfTxtBoxNeedMoney = new XFDecimalTextBox();
            this.xfTxtBoxRealPay = new XFDecimalTextBox();
            this.xfPanelTable2 = new XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PaymentDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PaymentBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PaymentDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PaymentDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PaymentBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PaymentBillDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.xfPanelTable1.SuspendLayout();
            this.xfPanel5.SuspendLayout();
            this.xfPanelTable2.SuspendLayout();
            base.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTable2);
            this.pnlBaseInfo.Controls.Add(this.xfPanel5);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTable1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel5, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTable2, 0);
            // 
            // dsCW_Payment
            // 
            this.dsCW_Payment.DataSetName = "dsCW_Payment";
            this.dsCW_Payment.Tables.AddRange(new DataTable[] { this.dtCW_Payment, this.dtCW_PaymentDtl, this.dtCW_PaymentBillDtl });
            // 
            // dtCW_Payment
            // 
            this.dtCW_Payment.Columns.AddRange(new DataColumn[] { this.InPaymentID0, this.PaymentID1, this.BillTime2, this.InCompanyID3, this.InUserID5, this.InDeptID6, this.RealPay8, this.RatifyState9, this.Summary10, this.Remark11, this.DoBillUser12, this.DoBillDate13, this.InBillTypeID, this.inComID, this.IsUseAdvPay, this.Fee });
            this.dtCW_Payment.TableName = "CW_Payment";
            // 
            // InPaymentID0
            // 
            this.InPaymentID0.ColumnName = "InPaymentID";
            this.InPaymentID0.DataType = typeof(int);
            // 
            // PaymentID1
            // 
            this.PaymentID1.ColumnName = "PaymentID";
            this.PaymentID1.MaxLength = 30;
            // 
            // BillTime2
            // 
            this.BillTime2.ColumnName = "BillTime";
            this.BillTime2.DataType = typeof(DateTime);
            // 
            // InCompanyID3
            // 
            this.InCompanyID3.ColumnName = "InCompanyID";
            this.InCompanyID3.DataType = typeof(int);
            // 
            // InUserID5
            // 
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof(int);
            // 
            // InDeptID6
            // 
            this.InDeptID6.ColumnName = "InDeptID";
            this.InDeptID6.DataType = typeof(int);
            // 
            // RealPay8
            // 
            this.RealPay8.ColumnName = "RealPay";
            this.RealPay8.DataType = typeof(decimal);
            // 
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
            // 
            // Summary10
            // 
            this.Summary10.ColumnName = "Summary";
            this.Summary10.MaxLength = 1000;
            // 
            // Remark11
            // 
            this.Remark11.ColumnName = "Remark";
            this.Remark11.MaxLength = 1000;
            this.Remark11.Namespace = "";
            // 
            // DoBillUser12
            // 
            this.DoBillUser12.ColumnName = "DoBillUser";
            this.DoBillUser12.DataType = typeof(int);
            // 
            // DoBillDate13
            // 
            this.DoBillDate13.ColumnName = "DoBillDate";
            this.DoBillDate13.DataType = typeof(DateTime);
            // 
            // InBillTypeID
            // 
            this.InBillTypeID.ColumnName = "InBillTypeID";
            this.InBillTypeID.DataType = typeof(int);
            // 
            // inComID
            // 
            this.inComID.ColumnName = "inComID";
            this.inComID.DataType = typeof(int);
            // 
            // IsUseAdvPay
            // 
            this.IsUseAdvPay.ColumnName = "IsUseAdvPay";
            this.IsUseAdvPay.DataType = typeof(bool);
            // 
            // Fee
            // 
            this.Fee.Caption = "fee";
            this.Fee.ColumnName = "Fee";
            this.Fee.DataType = typeof(decimal);
            // 
            // dtCW_PaymentDtl
            // 
            this.dtCW_PaymentDtl.Columns.AddRange(new DataColumn[] { this.SysNo14, this.InSubjectID15, this.SubjectID, this.SubjectName, this.Money16, this.Remark17, this.InPaymentID, this.dataColumn1, this.FeeDtl });
            this.dtCW_PaymentDtl.TableName = "CW_PaymentDtl";
            // 
            // SysNo14
            // 
            this.SysNo14.ColumnName = "SysNo";
            this.SysNo14.DataType = typeof(int);
            // 
            // InSubjectID15
            // 
            this.InSubjectID15.ColumnName = "InSubjectID";
            this.InSubjectID15.DataType = typeof(int);
            // 
            // SubjectID
            // 
            this.SubjectID.ColumnName = "SubjectID";
            // 
            // SubjectName
            // 
            this.SubjectName.ColumnName = "SubjectName";
            // 
            // Money16
            // 
            this.Money16.ColumnName = "Money";
            this.Money16.DataType = typeof(decimal);
            // 
            // Remark17
            // 
            this.Remark17.ColumnName = "Remark";
            this.Remark17.MaxLength = 100;
            // 
            // InPaymentID
            // 
            this.InPaymentID.ColumnName = "InPaymentID";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // FeeDtl
            // 
            this.FeeDtl.ColumnName = "FeeDtl";
            this.FeeDtl.DataType = typeof(decimal);
            // 
            // dtCW_PaymentBillDtl
            // 
            this.dtCW_PaymentBillDtl.Columns.AddRange(new DataColumn[] { this.SysNo, this.InPaymentID10, this.InPurchaseBillID, this.PurchaseBillID, this.PurchaseBillTime, this.TotalMainMoney, this.LastMoney, this.PaymentMoney, this.dataColumn2, this.Type });
            this.dtCW_PaymentBillDtl.TableName = "CW_PaymentBillDtl";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            // 
            // InPaymentID10
            // 
            this.InPaymentID10.ColumnName = "InPaymentID";
            // 
            // InPurchaseBillID
            // 
            this.InPurchaseBillID.ColumnName = "InPurchaseBillID";
            // 
            // PurchaseBillID
            // 
            this.PurchaseBillID.ColumnName = "PurchaseBillID";
            // 
            // PurchaseBillTime
            // 
            this.PurchaseBillTime.ColumnName = "PurchaseBillTime";
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // LastMoney
            // 
            this.LastMoney.ColumnName = "LastMoney";
            this.LastMoney.DataType = typeof(decimal);
            // 
            // PaymentMoney
            // 
            this.PaymentMoney.ColumnName = "PaymentMoney";
            this.PaymentMoney.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Dr";
            this.dataColumn2.DataType = typeof(bool);
            this.dataColumn2.DefaultValue = false;
            // 
            // Type
            // 
            this.Type.ColumnName = "Type";
            this.Type.DataType = typeof(int);
            // 
            // bsCW_Payment
            // 
            this.bsCW_Payment.DataMember = "CW_Payment";
            this.bsCW_Payment.DataSource = this.dsCW_Payment;
            // 
            // bsCW_PaymentDtl
            // 
            this.bsCW_PaymentDtl.DataMember = "CW_PaymentDtl";
            this.bsCW_PaymentDtl.DataSource = this.dsCW_Payment;
            // 
            // xfLblPaymentID
            // 
            this.xfLblPaymentID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfLblPaymentID.BackColor = Color.CornflowerBlue;
            this.xfLblPaymentID.ForeColor = Color.White;
            this.xfLblPaymentID.Location = new Point(0x18e, 9);
            this.xfLblPaymentID.Name = "xfLblPaymentID";
            this.xfLblPaymentID.Size = new Size(0x1f, 0x15);
            this.xfLblPaymentID.TabIndex = 2;
            this.xfLblPaymentID.Text = "单号";
            this.xfLblPaymentID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPaymentID
            // 
            this.xfTxtBoxPaymentID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfTxtBoxPaymentID.DataBindings.Add(new Binding("Tag", this.bsCW_Payment, "InPaymentID", true, DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPaymentID.DataBindings.Add(new Binding("Text", this.bsCW_Payment, "PaymentID", true, DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPaymentID.LineColor = Color.Black;
            this.xfTxtBoxPaymentID.Location = new Point(430, 9);
            this.xfTxtBoxPaymentID.MaxLength = 30;
            this.xfTxtBoxPaymentID.Name = "xfTxtBoxPaymentID";
            this.xfTxtBoxPaymentID.Size = new Size(0x9a, 0x15);
            this.xfTxtBoxPaymentID.TabIndex = 0;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfLblBillTime.BackColor = Color.CornflowerBlue;
            this.xfLblBillTime.ForeColor = Color.White;
            this.xfLblBillTime.Location = new Point(590, 8);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new Size(0x35, 0x15);
            this.xfLblBillTime.TabIndex = 3;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicBillTime
            // 
            this.xfDatTimPicBillTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfDatTimPicBillTime.DataBindings.Add(new Binding("Text", this.bsCW_Payment, "BillTime", true, DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.DataBindings.Add(new Binding("Value", this.bsCW_Payment, "BillTime", true, DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.Format = DateTimePickerFormat.Custom;
            this.xfDatTimPicBillTime.Location = new Point(0x284, 8);
            this.xfDatTimPicBillTime.Name = "xfDatTimPicBillTime";
            this.xfDatTimPicBillTime.Size = new Size(0x84, 0x15);
            this.xfDatTimPicBillTime.TabIndex = 1;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = Color.Blue;
            this.xfLblInCompanyID.Location = new Point(0x1f, 0x30);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new Size(0x29, 0x15);
            this.xfLblInCompanyID.TabIndex = 4;
            this.xfLblInCompanyID.Text = "供应商";
            this.xfLblInCompanyID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLblRealPay
            // 
            this.xfLblRealPay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfLblRealPay.Location = new Point(0x270, 5);
            this.xfLblRealPay.Name = "xfLblRealPay";
            this.xfLblRealPay.Size = new Size(0x39, 0x15);
            this.xfLblRealPay.TabIndex = 9;
            this.xfLblRealPay.Text = "实付金额";
            this.xfLblRealPay.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLblSummary
            // 
            this.xfLblSummary.Location = new Point(0x1f, 0x4d);
            this.xfLblSummary.Name = "xfLblSummary";
            this.xfLblSummary.Size = new Size(0x2b, 0x15);
            this.xfLblSummary.TabIndex = 11;
            this.xfLblSummary.Text = "摘要";
            this.xfLblSummary.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSummary
            // 
            this.xfTxtBoxSummary.DataBindings.Add(new Binding("Text", this.bsCW_Payment, "Summary", true, DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSummary.LineColor = Color.Black;
            this.xfTxtBoxSummary.Location = new Point(0x4c, 0x4d);
            this.xfTxtBoxSummary.MaxLength = 0x3e8;
            this.xfTxtBoxSummary.Multiline = true;
            this.xfTxtBoxSummary.Name = "xfTxtBoxSummary";
            this.xfTxtBoxSummary.ScrollBars = ScrollBars.Both;
            this.xfTxtBoxSummary.Size = new Size(0x1fc, 0x15);
            this.xfTxtBoxSummary.TabIndex = 9;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new Point(0x11, 0x6a);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new Size(0x37, 0x15);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "附加说明";
            this.xfLblRemark.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new Binding("Text", this.bsCW_Payment, "Remark", true, DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.LineColor = Color.Black;
            this.xfMulTxtBoxRemark.Location = new Point(0x4c, 0x6a);
            this.xfMulTxtBoxRemark.MaxLength = 0x3e8;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new Size(0x1fc, 0x15);
            this.xfMulTxtBoxRemark.TabIndex = 10;
            // 
            // xfdgCW_PaymentDtl
            // 
            this.xfdgCW_PaymentDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_PaymentDtl.BackgroundColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            this.xfdgCW_PaymentDtl.CellClickColumnName = "SubjectName";
            this.xfdgCW_PaymentDtl.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_PaymentDtl.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = Color.White;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.xfdgCW_PaymentDtl.ColumnHeadersDefaultCellStyle = style;
            this.xfdgCW_PaymentDtl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCW_PaymentDtl.DataFilter = "";
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style2.SelectionForeColor = Color.Black;
            style2.WrapMode = DataGridViewTriState.False;
            this.xfdgCW_PaymentDtl.DefaultCellStyle = style2;
            this.xfdgCW_PaymentDtl.Dock = DockStyle.Top;
            this.xfdgCW_PaymentDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_PaymentDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_PaymentDtl.FormName = "";
            this.xfdgCW_PaymentDtl.GridColor = Color.FromArgb(0xa5, 190, 0xbc);
            this.xfdgCW_PaymentDtl.InObjectIDName = "";
            this.xfdgCW_PaymentDtl.IsEnterToTab = true;
            this.xfdgCW_PaymentDtl.IsOpenGoods = true;
            this.xfdgCW_PaymentDtl.IsShowSelectBtn = true;
            this.xfdgCW_PaymentDtl.IsUseEditCell = true;
            this.xfdgCW_PaymentDtl.Location = new Point(0, 0);
            this.xfdgCW_PaymentDtl.MainObjectName = "";
            this.xfdgCW_PaymentDtl.ModelName = "";
            this.xfdgCW_PaymentDtl.ModoleDGName = "";
            this.xfdgCW_PaymentDtl.MultiSelect = false;
            this.xfdgCW_PaymentDtl.Name = "xfdgCW_PaymentDtl";
            this.xfdgCW_PaymentDtl.ObjectDataSet = null;
            this.xfdgCW_PaymentDtl.OwnerForm = null;
            this.xfdgCW_PaymentDtl.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style3.SelectionForeColor = Color.White;
            style3.WrapMode = DataGridViewTriState.True;
            this.xfdgCW_PaymentDtl.RowHeadersDefaultCellStyle = style3;
            this.xfdgCW_PaymentDtl.RowTemplate.Height = 0x17;
            this.xfdgCW_PaymentDtl.Size = new Size(0x31a, 0x88);
            this.xfdgCW_PaymentDtl.StatisticsTypeName = "";
            this.xfdgCW_PaymentDtl.SubInIDName = "";
            this.xfdgCW_PaymentDtl.SubObjectName = "";
            this.xfdgCW_PaymentDtl.TabIndex = 15;
            this.xfdgCW_PaymentDtl.UCBillDefItems = null;
            this.xfdgCW_PaymentDtl.UCBillQtyMoney = null;
            this.xfdgCW_PaymentDtl.XFPanelTopSize = new Size(0, 0);
            this.xfdgCW_PaymentDtl.CellValueChanged += new DataGridViewCellEventHandler(this.xfdgCW_PaymentDtl_CellValueChanged);
            this.xfdgCW_PaymentDtl.CellButtonClick += new EventHandler(this.xfdgCW_PaymentDtl_CellButtonClick);
            // 
            // xfdgCW_PaymentBillDtl
            // 
            this.xfdgCW_PaymentBillDtl.AllowUserToAddRows = false;
            this.xfdgCW_PaymentBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_PaymentBillDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCW_PaymentBillDtl.BackgroundColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            this.xfdgCW_PaymentBillDtl.CellClickColumnName = "";
            this.xfdgCW_PaymentBillDtl.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_PaymentBillDtl.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style4.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = Color.White;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.xfdgCW_PaymentBillDtl.ColumnHeadersDefaultCellStyle = style4;
            this.xfdgCW_PaymentBillDtl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCW_PaymentBillDtl.DataFilter = "";
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style5.BackColor = SystemColors.Window;
            style5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style5.ForeColor = SystemColors.ControlText;
            style5.SelectionBackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style5.SelectionForeColor = Color.Black;
            style5.WrapMode = DataGridViewTriState.False;
            this.xfdgCW_PaymentBillDtl.DefaultCellStyle = style5;
            this.xfdgCW_PaymentBillDtl.Dock = DockStyle.Fill;
            this.xfdgCW_PaymentBillDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_PaymentBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_PaymentBillDtl.FormName = "";
            this.xfdgCW_PaymentBillDtl.GridColor = Color.FromArgb(0xa5, 190, 0xbc);
            this.xfdgCW_PaymentBillDtl.InObjectIDName = "";
            this.xfdgCW_PaymentBillDtl.IsEnterToTab = true;
            this.xfdgCW_PaymentBillDtl.IsOpenGoods = true;
            this.xfdgCW_PaymentBillDtl.IsShowSelectBtn = true;
            this.xfdgCW_PaymentBillDtl.IsUseEditCell = true;
            this.xfdgCW_PaymentBillDtl.Location = new Point(0, 0);
            this.xfdgCW_PaymentBillDtl.MainObjectName = "";
            this.xfdgCW_PaymentBillDtl.ModelName = "";
            this.xfdgCW_PaymentBillDtl.ModoleDGName = "";
            this.xfdgCW_PaymentBillDtl.MultiSelect = false;
            this.xfdgCW_PaymentBillDtl.Name = "xfdgCW_PaymentBillDtl";
            this.xfdgCW_PaymentBillDtl.ObjectDataSet = null;
            this.xfdgCW_PaymentBillDtl.OwnerForm = null;
            this.xfdgCW_PaymentBillDtl.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style6.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style6.ForeColor = SystemColors.WindowText;
            style6.SelectionBackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style6.SelectionForeColor = Color.White;
            style6.WrapMode = DataGridViewTriState.True;
            this.xfdgCW_PaymentBillDtl.RowHeadersDefaultCellStyle = style6;
            this.xfdgCW_PaymentBillDtl.RowTemplate.Height = 0x17;
            this.xfdgCW_PaymentBillDtl.Size = new Size(0x31a, 0xaf);
            this.xfdgCW_PaymentBillDtl.StatisticsTypeName = "";
            this.xfdgCW_PaymentBillDtl.SubInIDName = "";
            this.xfdgCW_PaymentBillDtl.SubObjectName = "";
            this.xfdgCW_PaymentBillDtl.TabIndex = 0x10;
            this.xfdgCW_PaymentBillDtl.UCBillDefItems = null;
            this.xfdgCW_PaymentBillDtl.UCBillQtyMoney = null;
            this.xfdgCW_PaymentBillDtl.XFPanelTopSize = new Size(0, 0);
            this.xfdgCW_PaymentBillDtl.CellValueChanged += new DataGridViewCellEventHandler(this.xfdgCW_PaymentBillDtl_CellValueChanged);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.xfLblTitle.Location = new Point(0x16, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new Size(120, 0x15);
            this.xfLblTitle.TabIndex = 0x15;
            this.xfLblTitle.Text = "采购付款单";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = Color.Black;
            this.xfTxtBtnInCompanyID.BorderStyle = BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new Binding("Key", this.bsCW_Payment, "InCompanyID", true));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new Point(0x4c, 0x30);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new Size(0x1fc, 0x15);
            this.xfTxtBtnInCompanyID.TabIndex = 0x1b;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInCompanyID.ButtonClick += new EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // bsCW_PaymentBillDtl
            // 
            this.bsCW_PaymentBillDtl.DataMember = "CW_PaymentBillDtl";
            this.bsCW_PaymentBillDtl.DataSource = this.dsCW_Payment;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new Point(5, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new Size(0x37, 0x15);
            this.xfLable1.TabIndex = 0x21;
            this.xfLable1.Text = "应付金额";
            this.xfLable1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfLable2.Location = new Point(0x1bc, 5);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new Size(0x45, 0x15);
            this.xfLable2.TabIndex = 0x2a;
            this.xfLable2.Text = "可分配金额";
            this.xfLable2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Controls.Add(this.xfLable4);
            this.xfPanelBottom.Dock = DockStyle.Bottom;
            this.xfPanelBottom.Location = new Point(0, 0x1dc);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new Size(0x31a, 0x43);
            this.xfPanelBottom.TabIndex = 0x2c;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new Binding("DoBillDate", this.bsCW_Payment, "DoBillDate", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new Binding("DoBillUser", this.bsCW_Payment, "DoBillUser", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new Binding("InCompanyID", this.bsCW_Payment, "inComID", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new Binding("InDeptID", this.bsCW_Payment, "InDeptID", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.ucBillDeptUserDate1.DataBindings.Add(new Binding("InUserID", this.bsCW_Payment, "InUserID", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new DateTime(2014, 8, 0x12, 0xb, 6, 0x11, 0x138);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new Point(0, 0x23);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new Size(0x31a, 0x20);
            this.ucBillDeptUserDate1.TabIndex = 53;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = Color.Red;
            this.xfLable4.Location = new Point(3, 5);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new Size(0x1d9, 12);
            this.xfLable4.TabIndex = 0x33;
            this.xfLable4.Text = "温馨提示：如果科目为预付款，则在单据审核通过的时候，会自动扣除预付款对应的金额";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfChkBoxOtherInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfDecTxtBoxBalance);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFee);
            this.xfPanelTop.Controls.Add(this.xfLblFee);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSummary);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblSummary);
            this.xfPanelTop.Controls.Add(this.xfLblPaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfPanelTop.Dock = DockStyle.Top;
            this.xfPanelTop.Location = new Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new Size(0x31a, 0x87);
            this.xfPanelTop.TabIndex = 0x2d;
            // 
            // xfChkBoxOtherInSupplierID
            // 
            this.xfChkBoxOtherInSupplierID.AutoSize = true;
            this.xfChkBoxOtherInSupplierID.ForeColor = Color.Black;
            this.xfChkBoxOtherInSupplierID.Location = new Point(590, 0x31);
            this.xfChkBoxOtherInSupplierID.Name = "xfChkBoxOtherInSupplierID";
            this.xfChkBoxOtherInSupplierID.Size = new Size(0x6c, 0x10);
            this.xfChkBoxOtherInSupplierID.TabIndex = 0x3a;
            this.xfChkBoxOtherInSupplierID.Text = "启用第三方付款";
            this.xfChkBoxOtherInSupplierID.UseVisualStyleBackColor = true;
            // 
            // xfDecTxtBoxBalance
            // 
            this.xfDecTxtBoxBalance.Enabled = false;
            this.xfDecTxtBoxBalance.ForeColor = SystemColors.WindowText;
            this.xfDecTxtBoxBalance.IsInput = true;
            this.xfDecTxtBoxBalance.Location = new Point(0x2aa, 0x4e);
            this.xfDecTxtBoxBalance.Name = "xfDecTxtBoxBalance";
            this.xfDecTxtBoxBalance.ReadOnly = true;
            this.xfDecTxtBoxBalance.Size = new Size(100, 0x15);
            this.xfDecTxtBoxBalance.TabIndex = 0x39;
            this.xfDecTxtBoxBalance.Text = "0.00";
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = Color.Black;
            this.xfLable5.Location = new Point(0x272, 0x4f);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new Size(0x39, 0x15);
            this.xfLable5.TabIndex = 0x38;
            this.xfLable5.Text = "账户余额";
            this.xfLable5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFee
            // 
            this.xfTxtBoxFee.DataBindings.Add(new Binding("Text", this.bsCW_Payment, "Fee", true));
            this.xfTxtBoxFee.ForeColor = SystemColors.WindowText;
            this.xfTxtBoxFee.IsInput = true;
            this.xfTxtBoxFee.Location = new Point(0x2aa, 0x69);
            this.xfTxtBoxFee.Name = "xfTxtBoxFee";
            this.xfTxtBoxFee.Size = new Size(100, 0x15);
            this.xfTxtBoxFee.TabIndex = 0x10;
            this.xfTxtBoxFee.Text = "0.00";
            // 
            // xfLblFee
            // 
            this.xfLblFee.ForeColor = Color.Black;
            this.xfLblFee.Location = new Point(0x27f, 0x69);
            this.xfLblFee.Name = "xfLblFee";
            this.xfLblFee.Size = new Size(0x29, 0x15);
            this.xfLblFee.TabIndex = 0x34;
            this.xfLblFee.Text = "手续费";
            this.xfLblFee.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfPanelTable1
            // 
            this.xfPanelTable1.BackColor = Color.White;
            this.xfPanelTable1.Controls.Add(this.xfdgCW_PaymentDtl);
            this.xfPanelTable1.Dock = DockStyle.Top;
            this.xfPanelTable1.Location = new Point(0, 0x87);
            this.xfPanelTable1.Name = "xfPanelTable1";
            this.xfPanelTable1.Size = new Size(0x31a, 0x88);
            this.xfPanelTable1.TabIndex = 0x2f;
            // 
            // xfPanel5
            // 
            this.xfPanel5.BackColor = Color.Transparent;
            this.xfPanel5.Controls.Add(this.xfTxtBoxLastMoney);
            this.xfPanel5.Controls.Add(this.xfTxtBoxNeedMoney);
            this.xfPanel5.Controls.Add(this.xfTxtBoxRealPay);
            this.xfPanel5.Controls.Add(this.xfLblRealPay);
            this.xfPanel5.Controls.Add(this.xfLable1);
            this.xfPanel5.Controls.Add(this.xfLable2);
            this.xfPanel5.Dock = DockStyle.Top;
            this.xfPanel5.Location = new Point(0, 0x10f);
            this.xfPanel5.Name = "xfPanel5";
            this.xfPanel5.Size = new Size(0x31a, 30);
            this.xfPanel5.TabIndex = 0x30;
            // 
            // xfTxtBoxLastMoney
            // 
            this.xfTxtBoxLastMoney.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfTxtBoxLastMoney.ForeColor = SystemColors.WindowText;
            this.xfTxtBoxLastMoney.IsInput = true;
            this.xfTxtBoxLastMoney.Location = new Point(0x203, 4);
            this.xfTxtBoxLastMoney.Name = "xfTxtBoxLastMoney";
            this.xfTxtBoxLastMoney.Size = new Size(100, 0x15);
            this.xfTxtBoxLastMoney.TabIndex = 50;
            this.xfTxtBoxLastMoney.Text = "0.00";
            // 
            // xfTxtBoxNeedMoney
            // 
            this.xfTxtBoxNeedMoney.ForeColor = SystemColors.WindowText;
            this.xfTxtBoxNeedMoney.IsInput = true;
            this.xfTxtBoxNeedMoney.Location = new Point(0x43, 4);
            this.xfTxtBoxNeedMoney.Name = "xfTxtBoxNeedMoney";
            this.xfTxtBoxNeedMoney.Size = new Size(100, 0x15);
            this.xfTxtBoxNeedMoney.TabIndex = 0x31;
            this.xfTxtBoxNeedMoney.Text = "0.00";
            // 
            // xfTxtBoxRealPay
            // 
            this.xfTxtBoxRealPay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfTxtBoxRealPay.DataBindings.Add(new Binding("Text", this.bsCW_Payment, "RealPay", true));
            this.xfTxtBoxRealPay.ForeColor = SystemColors.WindowText;
            this.xfTxtBoxRealPay.IsInput = true;
            this.xfTxtBoxRealPay.Location = new Point(0x2ad, 4);
            this.xfTxtBoxRealPay.Name = "xfTxtBoxRealPay";
            this.xfTxtBoxRealPay.Size = new Size(100, 0x15);
            this.xfTxtBoxRealPay.TabIndex = 0x2f;
            this.xfTxtBoxRealPay.Text = "0.00";
            // 
            // xfPanelTable2
            // 
            this.xfPanelTable2.BackColor = Color.White;
            this.xfPanelTable2.Controls.Add(this.xfdgCW_PaymentBillDtl);
            this.xfPanelTable2.Dock = DockStyle.Fill;
            this.xfPanelTable2.Location = new Point(0, 0x12d);
            this.xfPanelTable2.Name = "xfPanelTable2";
            this.xfPanelTable2.Size = new Size(0x31a, 0xaf);
            this.xfPanelTable2.TabIndex = 0x31;
            // 
            // CW_PaymentView
            // 
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x31a, 0x238);
            base.Name = "CW_PaymentView";
            base.TabText = "";
            this.Text = "采购付款单编辑";
            base.Load += new EventHandler(this.CW_PaymentView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PaymentDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PaymentBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PaymentDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PaymentDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PaymentBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PaymentBillDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelBottom.PerformLayout();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPanelTable1.ResumeLayout(false);
            this.xfPanel5.ResumeLayout(false);
            this.xfPanel5.PerformLayout();
            this.xfPanelTable2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
