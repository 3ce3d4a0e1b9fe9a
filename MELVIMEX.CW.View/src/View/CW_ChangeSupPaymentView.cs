/*
 * Edits a supplier payable-reduction bill. The header row and the detail table live in one DataSet
 * and are bound to the form's text boxes, supplier pickers and grid. Init passes the table and key
 * names to the base form and to the grid. Once a "from" supplier is chosen, the grid's cell button
 * opens a copy dialog limited to that supplier's storage-in bills, and each bill picked and not
 * already listed becomes a detail row. The header ChangeMoney is kept equal to the sum of the
 * detail ChangeMoney values: on binding complete only the total box is refreshed, while on open
 * and on SAVE both the row and the box are. The static Instance hands out one shared form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CW.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_ChangeSupPaymentView : EditEnterpriseForm
    {
        /// <summary>
        /// Backing field for Instance. The constructor also assigns it, so it holds the most
        /// recently constructed form, not only the one Instance created.
        /// </summary>
        private static BaseForm _BaseForm = null;

        /// <summary>
        /// Reuses the held form until it is disposed. The setter lets callers replace it without
        /// any check.
        /// </summary>
        static public BaseForm Instance
        {
            set
            {
                _BaseForm = value;
            }
            
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_ChangeSupPaymentView();
                }
                return _BaseForm;
            }
        }


        //应付款减少单
        CW_ChangeSupPaymentManager _CW_ChangeSupPaymentManager = new CW_ChangeSupPaymentManager();
        private CW_ChangeSupPaymentControl _CW_ChangeSupPaymentControl;
        /// <summary>
        /// The grid events are hooked after InitializeComponent because the grid object only exists
        /// from that point on.
        /// </summary>
        public CW_ChangeSupPaymentView()
        {
            InitializeComponent();
            _BaseForm = this;
            xfdgCW_ChangeSupPaymentDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCW_ChangeSupPaymentDtl_DataBindingComplete);
            // a typed amount recomputes 减少金额 (the handler validates)
            xfdgCW_ChangeSupPaymentDtl.CellValueChanged += new DataGridViewCellEventHandler(xfdgCW_ChangeSupPaymentDtl_CellValueChanged);
        }
        /// <summary>
        /// Removes the blank entry row that the designer enabled, so the grid takes no hand-typed
        /// bills. Detail rows are added by
        /// _CK_StorageInBillNoPaymentCopyDialog_SelectedDataComplete.
        /// </summary>
        private void CW_ChangeSupPaymentView_Load(object sender, EventArgs e)
        {
            this.xfdgCW_ChangeSupPaymentDtl.AllowUserToAddRows = false;
        }
 
        /// <summary>
        /// Returns early while the grid has no columns, which is the case until Init binds
        /// DataSource; otherwise Columns["..."] would give null and throw. The money formats use
        /// "N" plus SysParameter.FormatNumberMoney, so with a value of 2, 1234.5 displays as
        /// 1,234.50 (separators follow the culture).
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfdgCW_ChangeSupPaymentDtl == null || xfdgCW_ChangeSupPaymentDtl.Columns.Count == 0) return;
            xfdgCW_ChangeSupPaymentDtl.Columns["StorageInBillID"].DisplayIndex = 0;
            xfdgCW_ChangeSupPaymentDtl.Columns["Remark"].HeaderText = "备注";
            xfdgCW_ChangeSupPaymentDtl.Columns["ChangeMoney"].HeaderText = "金额";
            xfdgCW_ChangeSupPaymentDtl.Columns["TotalMainMoney"].HeaderText = "总金额";
            xfdgCW_ChangeSupPaymentDtl.Columns["BillPaySumMoney"].HeaderText = "结算金额";
            xfdgCW_ChangeSupPaymentDtl.Columns["StorageInBillID"].HeaderText = "入库单号";
            xfdgCW_ChangeSupPaymentDtl.Columns["TotalMainMoney"].ReadOnly = true;
            xfdgCW_ChangeSupPaymentDtl.Columns["ChangeMoney"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumberMoney);
            xfdgCW_ChangeSupPaymentDtl.Columns["TotalMainMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfdgCW_ChangeSupPaymentDtl.Columns["BillPaySumMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);

             // Hides the key columns; they stay in the table and are still read by the SAVE check
             // and the duplicate test.
             xfdgCW_ChangeSupPaymentDtl.Columns["SysNo"].Visible = false;
             xfdgCW_ChangeSupPaymentDtl.Columns["InNeedPaymentID"].Visible = false;
             xfdgCW_ChangeSupPaymentDtl.Columns["inStorageInBillID"].Visible = false;   
            
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgCW_ChangeSupPaymentDtl);
        }

        /// <summary>
        /// TabText is copied before base.Init. The object names and ObjectDataSet are set after
        /// base.Init because the grid copies them a few lines later. DataSource must be assigned
        /// before SetColumnCaption, or that method finds no columns and returns.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;

            base.Init();
            _CW_ChangeSupPaymentControl = new CW_ChangeSupPaymentControl(this);

            ViewControl = _CW_ChangeSupPaymentControl;
            this.MainObjectName = "CW_ChangeSupPayment";

            this.ObjectIDName = "NeedPaymentID";
            this.InObjectIDName = "InNeedPaymentID";
            this.ObjectDataSet = dsCW_ChangeSupPayment;

            xfdgCW_ChangeSupPaymentDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCW_ChangeSupPaymentDtl.MainObjectName = this.MainObjectName;
            xfdgCW_ChangeSupPaymentDtl.InObjectIDName = this.InObjectIDName;
            xfdgCW_ChangeSupPaymentDtl.SubObjectName = "CW_ChangeSupPaymentDtl";
            xfdgCW_ChangeSupPaymentDtl.SubInIDName = "SysNo";
            xfdgCW_ChangeSupPaymentDtl.FormName = this.Name;
            xfdgCW_ChangeSupPaymentDtl.DataSource = bsCW_ChangeSupPaymentDtl;
            xfdgCW_ChangeSupPaymentDtl.conMenStrDataGrid.Items["tsmi_ColumnSet"].Visible = false;
            SetColumnCaption();
            this.tsBtn_Ratify.Visible = true;
            this.tsBtn_Copy.Visible = false;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Ending the current DataRowView's edit writes pending header changes into the DataRow
        /// itself; with no current row nothing is ended.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCW_ChangeSupPayment.Current != null)
            {
                (bsCW_ChangeSupPayment.Current as System.Data.DataRowView).EndEdit();
            }

        }
        /// <summary>
        /// Re-applies the grid column colours after every toolbar command, whether or not it
        /// succeeded.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgCW_ChangeSupPaymentDtl);
        }

        /// <summary>
        /// Returns false when there is no current header row. NEW clears and locks the total box,
        /// since the total is only ever computed from the detail rows. The SAVE checks run only
        /// while RatifyState is not 审核通过; they run in order, and the first failure shows its
        /// message and returns false.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
         
            bool isSuccess = true;
           
            DataRowView drCurrent = this.bsCW_ChangeSupPayment.Current as DataRowView;
            if (drCurrent == null) return false;
            //新增
            if (commandName.Equals("NEW"))
            {
                this.xfTxtBoxChangeMoney.Text = "0";
                this.xfTxtBoxChangeMoney.Enabled = false;
                this.xfTxtBoxChangeMoney.ReadOnly = true;  
            }
            else if (commandName.Equals("SAVE") && QConvert.ToInt32(drCurrent["RatifyState"]) != (int)MELVIMEX.ListData.RatifyStatus.审核通过)
            {
                if (this.xfTxtBoxNeedPaymentID.Text.Trim() == "")
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (this.xfTxtBtnFromInSupplierID.Key == 0 || this.xfTxtBtnFromInSupplierID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【供应商】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                //第三方供应商
                if (this.xfTxtbtnToInSupplierID.Key == 0 || this.xfTxtbtnToInSupplierID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【第三方供应商】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                //判断2个供应商不能一致
                if (this.xfTxtbtnToInSupplierID.Text.Trim().Equals(this.xfTxtBtnFromInSupplierID.Text.Trim()))
                {
                    MsgBox.ShowMsgOKInformation("供应商不能一致！");
                    isSuccess = false;
                    return isSuccess;
                }

                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                // A grid holding exactly one row whose InStorageInBillID converts to 0 counts as
                // an empty bill and blocks the save.
                int rowCount = this.xfdgCW_ChangeSupPaymentDtl.Rows.Count;
                if (rowCount == 1)
                {
                    int billId=QConvert.ToInt32(xfdgCW_ChangeSupPaymentDtl.Rows[0].Cells["InStorageInBillID"].FormattedValue);
                    if (billId == 0)
                    {
                        MsgBox.ShowMsgOKInformation( "没有发生业务，不能保存");
                        isSuccess = false;
                        return isSuccess;
                    }
                }

                // The header total is recomputed before bindings are ended, so the saved
                // ChangeMoney reflects every detail row, including deleted or added ones (into the row itself:
                // ending the edit does not write the total box into it under Mono).
                SetPaymentDtlDataTotal();
                // Both binding sources are ended first so that the total and the header fields
                // land in their rows. Null rows are then removed, the grid's pending cell edit is
                // committed, and the grid's child controls are cleared.
                if (this.bsCW_ChangeSupPayment != null ) this.bsCW_ChangeSupPayment.EndEdit();
                if (this.bsCW_ChangeSupPaymentDtl != null) this.bsCW_ChangeSupPaymentDtl.EndEdit();
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_ChangeSupPaymentDtl, "InPurchaseBillID");
                xfdgCW_ChangeSupPaymentDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.xfdgCW_ChangeSupPaymentDtl.Controls.Clear();
            }
            return isSuccess;
        }

        /// <summary>
        /// Whether grid rows may be deleted depends on the current OperationType.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCW_ChangeSupPaymentDtl, this.OperationType);
        }

        public override void NewOpenBill()
        {
            base.NewOpenBill();
        }
        /// <summary>
        /// After the base form loads the bill, the header ChangeMoney is recomputed so it matches
        /// the loaded detail rows.
        /// </summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            SetPaymentDtlDataTotal();

        }

        /// <summary>
        /// Sums ChangeMoney over the live detail rows. Deleted and Detached rows are skipped,
        /// because reading a Deleted row's current values throws. For example, rows of 100 and 50
        /// plus a deleted 30 give 150, which is written to both the header row and the total box.
        /// With no current header row, nothing is written.
        /// </summary>
        private void SetPaymentDtlDataTotal()
        {
            decimal decMoneyCostSum = 0;
            foreach (DataRow dr in dtCW_ChangeSupPaymentDtl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached )
                {
                    decMoneyCostSum += QConvert.ToDecimal(dr["ChangeMoney"]);
                }
            }

            DataRowView drCurrent = this.bsCW_ChangeSupPayment.Current as DataRowView;
            if (drCurrent != null)
            {
                drCurrent["ChangeMoney"] = decMoneyCostSum;
                xfTxtBoxChangeMoney.Text = decMoneyCostSum.ToString();
            }
        }


        private void xfdgCW_ChangeSupPaymentDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetDatatTotal();
        }

        /// <summary>
        /// Uses the same sum as SetPaymentDtlDataTotal but only sets the total box, leaving the
        /// header row's ChangeMoney unchanged.
        /// </summary>
        private void SetDatatTotal()
        {
            DataTable dt = dtCW_ChangeSupPaymentDtl;
            decimal decMoney = 0;
            foreach (DataRow item in dt.Rows)
            {
                if (item.RowState != DataRowState.Deleted && item.RowState != DataRowState.Detached)
                {
                    decMoney += QConvert.ToDecimal(item["ChangeMoney"]);
                }
            }
            this.xfTxtBoxChangeMoney.Text = decMoney.ToString();
        }
        /// <summary>
        /// Ignores header cells (negative indexes), then calls the form's Validate on the focused
        /// control.
        /// </summary>
        private void xfdgCW_ChangeSupPaymentDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
             this.Validate();
        }
        private void xfdgCW_ChangeSupPaymentBillDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
           this.Validate();
        }

        /// <summary>
        /// Refuses to open the dialog until a "from" supplier is chosen, because that supplier's
        /// Key is concatenated into the filter. The filter keeps bills of types 6 and 31 whose
        /// TotalMainMoney minus the GetNeedCGMoney result is above zero.
        /// </summary>
        private void xfdgCW_ChangeSupPaymentDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (xfTxtBtnFromInSupplierID.Key == 0)
            {
                MsgBox.ShowMsgOK("请先选择供应商!");
                return;
            }

            MELVIMEX.CK.View.CopyDialog.CK_StorageInBillNoPaymentCopyDialog CK_StorageInBillNoPaymentCopyDialog = new MELVIMEX.CK.View.CopyDialog.CK_StorageInBillNoPaymentCopyDialog();
            CK_StorageInBillNoPaymentCopyDialog.AddFilter = " and CK_StorageInBill.InBillTypeID in (6,31) and isnull(TotalMainMoney,0) - dbo.[GetNeedCGMoney](CK_StorageInBill.InStorageInBillID,CK_StorageInBill.InBillTypeID)>0 and   CK_StorageInBill.InCompanyID=" + this.xfTxtBtnFromInSupplierID.Key;
     
            CK_StorageInBillNoPaymentCopyDialog.Init();
            CK_StorageInBillNoPaymentCopyDialog.SelectedDataComplete+=new SelectedDataCompleteEventHander(_CK_StorageInBillNoPaymentCopyDialog_SelectedDataComplete);
            CK_StorageInBillNoPaymentCopyDialog.ShowDialog();
        }

        /// <summary>
        /// For each selected bill, scans the grid for a row with the same InStorageInBillID
        /// (comparing the cell's formatted text with the source value's string), and adds a new row
        /// only when none matches.
        /// </summary>
        void _CK_StorageInBillNoPaymentCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            bool isAdd;
            foreach (DataRow item in rowCopy)
            {
                isAdd = false;
                foreach (DataGridViewRow dgvr in this.xfdgCW_ChangeSupPaymentDtl.Rows)
                {
                    if (QConvert.ToString(dgvr.Cells["InStorageInBillID"].FormattedValue).Equals(item["InStorageInBillID"].ToString()))
                    {
                        isAdd = true;
                        break;
                    }
                }
              
               
                if (!isAdd)
                {
                    DataRow drNew = this.dtCW_ChangeSupPaymentDtl.NewRow();
                    // Each new row gets its SysNo from Sys_BillInIDValueManager and its
                    // InNeedPaymentID from the bill-number box's Tag, which is bound to the header
                    // InNeedPaymentID.
                    drNew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_ChangeSupPaymentDtl".ToString());
                    drNew["InNeedPaymentID"] = this.xfTxtBoxNeedPaymentID.Tag;
                    drNew["InStorageInBillID"] = item["InStorageInBillID"];
                    drNew["StorageInBillID"] = item["StorageInBillID"];
                    drNew["BillPaySumMoney"] = item["虚拟付款金额"];
                    drNew["TotalMainMoney"] = item["TotalMainMoney"];
                    // The row's amount is the bill total minus 虚拟付款金额; for example, 1000 and 400
                    // give 600.
                    drNew["ChangeMoney"] = QConvert.ToDecimal(item["TotalMainMoney"]) - QConvert.ToDecimal(item["虚拟付款金额"]);
                    this.dtCW_ChangeSupPaymentDtl.Rows.Add(drNew);
                }
                // Runs after every selected item, whether or not a row was added.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_ChangeSupPaymentDtl, "InStorageInBillID");
            }
          

            
       
        }
        

    }
}
