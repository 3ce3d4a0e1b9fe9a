/*
 * Edits one bank transfer record. The designer builds a one-table DataSet and binds every field
 * through bsCW_Transfer. Init then tells the base form which table, key columns and dataset to
 * use, and installs a CW_TransferControl as its control layer. When the SAVE command is checked,
 * ExecuteToolStripCommandBefore requires the header fields, two different accounts, and an amount
 * no larger than the sending account's balance from CW_AccountantSubjectManager. The two account
 * pickers write the chosen id into a lookup box's Key, which flows through the binding into the
 * row. A static field holds one shared form, handed out by Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.Logic;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// Derives from EditEnterpriseForm and fills in the hooks it overrides: Init, EndInit, EndEdit,
    /// toolbar visibility and the pre-command check.
    /// </summary>
    public class CW_TransferView : EditEnterpriseForm
    {

        #region ========属性及变量========
        /// <summary>
        /// Static, so one reference is shared by every CW_TransferView; both the constructor and
        /// the Instance getter write it.
        /// </summary>
        private static BaseForm _BaseForm;


        /// <summary>
        /// Stays null until Init runs, which also stores it in ViewControl.
        /// </summary>
        private MELVIMEX.CW.View.Control.CW_TransferControl _CW_TransferControl;
        #endregion


        #region ========加载========
        public CW_TransferView()
        {
            // Builds the dataset, binding source and bound controls, which must exist before Init
            // or any handler touches them.
            InitializeComponent();
            // The constructor overwrites the shared instance, so the form built most recently
            // becomes the one Instance returns.
            _BaseForm = this;
        }

        /// <summary>
        /// Hands out one shared instance of the editing form. A new form is created only when none
        /// exists or the last one was disposed. Opening the screen again therefore reuses an open
        /// form with its current edits.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_TransferView();
                }

                return _BaseForm;
            }
            // Assigning null here makes the next get build a fresh form.
            set { _BaseForm = value; }
        }

        private void CW_TransferView_Load(object sender, EventArgs e)
        {

           
        }

        /// <summary>
        /// TabText is copied before base.Init so the base sees the caption. The names set below
        /// must match the table and its key columns: MainObjectName is the table name, and
        /// ObjectIDName and InObjectIDName are the key columns used for concurrency control.
        /// </summary>
        public override void Init()
        {

            TabText = this.Text;

            base.Init();

            //业务层控制层
            _CW_TransferControl = new CW_TransferControl(this);
            // The control layer is built with this form and assigned only after base.Init returns,
            // so ViewControl does not yet point at it while base.Init runs.
            this.ViewControl = _CW_TransferControl;
            //表名称
            this.MainObjectName = "CW_Transfer";
            //并发控制 主表主键控件
            this.ObjectIDName = "TransferID";
            // InTransferID is the int column bound to the ID text box's Tag, while TransferID is
            // bound to its Text.
            this.InObjectIDName = "InTransferID";
            //绑定数据集
            this.ObjectDataSet = dsCW_Transfer;
            // These settings come after base.Init, so they take effect over any visibility
            // base.Init gave Report and Copy.
            this.tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = false;
            // Execute and its separator are hidden only when Execute has drop-down items.
            if (this.tsBtn_Execute.DropDownItems.Count > 0)
            {
                this.tsBtn_Execute.Visible = false;
                this.tsSepExecuteHeader.Visible = false;
            }
            // The amount box takes its decimal places from the money format system parameter.
            xfTxtBoxTransferMoney.intDecimal = SysParameter.FormatNumberMoney;
		}

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// After the base ends its edit, the current row view is also ended, so pending control
        /// values reach the DataRow before saving. Nothing is ended when there is no current row.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (this.bsCW_Transfer.Current != null)
            {
                ((DataRowView)this.bsCW_Transfer.Current).EndEdit();
            }
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
           
                // Set after the base call, so the Ratify button ends up visible whatever the base
                // decided.
                this.tsBtn_Ratify.Visible = true;
        }

        /// <summary>
        /// Runs before a toolbar command. Only "SAVE" is validated here, and every other command
        /// passes through. Each failed check shows one message and returns false at once, so only
        /// the first problem is reported.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isExe = true;
            // The match is exact and case-sensitive, so a command named "Save" skips every check.
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(this.xfTxtBoxTransferID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isExe = false;
                    return isExe;
                }
                if (QConvert.ToString(this.xfTxtBtnFromInSubjectID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【转出银行】不能为空！");
                    isExe = false;
                    return isExe;
                }
                if (QConvert.ToString(this.xfTxtBtnToInSubjectID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【转入银行】不能为空！");
                    isExe = false;
                    return isExe;
                }
                if (QConvert.ToString(this.xfTxtBoxTransferID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isExe = false;
                    return isExe;
                }
                // The amount is read through QConvert.ToDecimal, and negative values are refused
                // too. Text that converts to zero is refused with the "empty" message, so 0.00
                // counts as empty.
                if (QConvert.ToDecimal(this.xfTxtBoxTransferMoney.Text) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("【金额】不能为空！");
                    isExe = false;
                    return isExe;
                }
                // Company, department and clerk each need both a non-zero Key and non-blank Text.
                // A Key with no display text, or text typed without a lookup, is refused.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isExe = false;
                    return isExe;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isExe = false;
                    return isExe;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isExe = false;
                    return isExe;
                }
                // Both accounts are compared by displayed text, not by Key. Two accounts showing
                // the same name are refused even when their Keys differ.
                if (this.xfTxtBtnToInSubjectID.Text.Equals(this.xfTxtBtnFromInSubjectID.Text))
                {
                    MsgBox.ShowMsgOKInformation("【转出银行】不能与【转入银行】一致！");
                    isExe = false;
                    return isExe;
                }
				// Bound edits are committed before the balance lookup. The amount itself is read
				// from the text box and not from the row, so the check uses exactly what the user
				// sees.
				if (this.bsCW_Transfer != null) this.bsCW_Transfer.EndEdit();
                decimal totalMoney = 0; //转出银行账户的剩余金额
                decimal TransferTotalMoney = 0; //实际转出的总金额
                // A new manager is created on each SAVE check and not kept on the form.
                CW_AccountantSubjectManager cw_AccountantSubjectManager = new CW_AccountantSubjectManager();
                // The balance is looked up by the sending account's Key, not its Text. An account
                // with a zero or stale Key is checked against whatever the manager returns for
                // that id.
                totalMoney = cw_AccountantSubjectManager.GetCW_AccountantSubjectTotalMoney(this.xfTxtBtnFromInSubjectID.Key);//查询出转出银行帐户剩余的金额
                TransferTotalMoney = QConvert.ToDecimal(this.xfTxtBoxTransferMoney.Text);//实际转出的总金额
                // Equal is allowed. For example, a balance of 1000.00 with a transfer of 1000.00
                // passes, while 1000.01 is refused.
                if (TransferTotalMoney > totalMoney)
                {
                    // Both amounts are formatted with QConvert.ToFormatNumberMoney, and carriage
                    // returns split the message across lines.
                    MsgBox.ShowMsgOKInformation("转出银行的账户金额："+QConvert.ToFormatNumberMoney(totalMoney)+" ,转出金额:"+ QConvert.ToFormatNumberMoney(TransferTotalMoney) +"，\r" +
                        "\r转出金额不能大于转出银行的账户金额!");
                    isExe = false;
                    return isExe;
                }
            }


            // Returns true when the command is not SAVE or when every SAVE check passed.
            return isExe;
        }

        

        /// <summary>
        /// Wired to the sending box's ButtonClick in InitializeComponent. ShowDialog keeps the
        /// picker modal, and the chosen rows reach the form only through SelectedDataComplete.
        /// </summary>
        private void xfTxtBtnFromInSubjectID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog dia = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();

            // Both pickers are opened with the same InSubjectID filter, 5, so the sending and
            // receiving accounts are chosen from the same list.
            dia.InSubjectID = 5;
            dia.Init();
            // Each click makes a new dialog and subscribes it afresh, so a handler is never
            // attached twice to the same dialog.
            dia.SelectedDataComplete += new SelectedDataCompleteEventHander(this._CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            dia.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current account unchanged. Only the first
            // selected row is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Setting Key writes through the binding to FromInSubjectID. The receiving side writes
            // to ToInSubjectID in the same way.
            this.xfTxtBtnFromInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        /// <summary>
        /// Mirrors the sending picker but subscribes the handler that fills the receiving box.
        /// </summary>
        private void xfTxtBtnToInSubjectID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog dia = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();

            dia.InSubjectID = 5;
            dia.Init();
            dia.SelectedDataComplete += new SelectedDataCompleteEventHander(this._CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            dia.ShowDialog();
        }

        /// <summary>
        /// Same rules as the sending handler: a null or empty selection is ignored, and only the
        /// first row's InSubjectID is used, written to ToInSubjectID through the Key binding.
        /// </summary>
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnToInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }



        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Public dataset that Init assigns to ObjectDataSet. It holds only the CW_Transfer table
        /// and has EnforceConstraints turned off.
        /// </summary>
        public System.Data.DataSet dsCW_Transfer;
        /// <summary>
        /// Its TableName, CW_Transfer, is the DataMember of bsCW_Transfer and the value Init gives
        /// MainObjectName.
        /// </summary>
        private System.Data.DataTable dtCW_Transfer;
        private System.Data.DataColumn InTransferID;
        private System.Data.DataColumn TransferID;
        private System.Data.DataColumn DoBillUser;
        private System.Data.DataColumn DoBillDate;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn RatifyState;
        /// <summary>
        /// Every bound control reads and writes the current CW_Transfer row through this source.
        /// That is why EndEdit and the SAVE check end the edit on it before values are used.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCW_Transfer;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTransferID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTransferDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn TransferDate;
        /// <summary>
        /// Holds company, department, clerk, billing user and billing date. Its InCompanyID
        /// property is bound to the InComID column, and the SAVE check reads Key and Text of its
        /// inner lookup boxes.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// Its Text is bound to the decimal TransferMoney column and starts as 0.00. Init sets its
        /// decimal places, and SAVE reads the amount from this Text.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxTransferMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRealPay;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInFromInSubjectID;
        private System.Data.DataColumn FromInSubjectID;
        private System.Data.DataColumn ToInSubjectID;
        private System.Data.DataColumn TransferMoney;
        /// <summary>
        /// Key is bound to FromInSubjectID. The box looks up CW_AccountantSubject by SubjectID and
        /// SubjectName, and its ButtonClick opens the account picker.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnFromInSubjectID;
        /// <summary>
        /// Same setup as the sending box, except that Key is bound to ToInSubjectID.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnToInSubjectID;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container's components are released only when disposing is true, that is, on an
            // explicit Dispose and not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the form's own resources are still released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCW_Transfer = new System.Data.DataSet();
            this.dtCW_Transfer = new System.Data.DataTable();
            this.InTransferID = new System.Data.DataColumn();
            this.TransferID = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.TransferDate = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.FromInSubjectID = new System.Data.DataColumn();
            this.ToInSubjectID = new System.Data.DataColumn();
            this.TransferMoney = new System.Data.DataColumn();
            this.bsCW_Transfer = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTransferID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicTransferDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnToInSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnFromInSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTransferMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblRealPay = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInFromInSubjectID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_Transfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_Transfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_Transfer)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(147, 6);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(750, 266);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_Transfer
            // 
            this.dsCW_Transfer.DataSetName = "dsCW_Transfer";
            this.dsCW_Transfer.EnforceConstraints = false;
            this.dsCW_Transfer.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_Transfer});
            // 
            // dtCW_Transfer
            // 
            this.dtCW_Transfer.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTransferID,
            this.TransferID,
            this.DoBillUser,
            this.DoBillDate,
            this.Remark,
            this.RatifyState,
            this.TransferDate,
            this.InUserID,
            this.InDeptID,
            this.InComID,
            this.FromInSubjectID,
            this.ToInSubjectID,
            this.TransferMoney});
            this.dtCW_Transfer.TableName = "CW_Transfer";
            // 
            // InTransferID
            // 
            this.InTransferID.ColumnName = "InTransferID";
            this.InTransferID.DataType = typeof(int);
            // 
            // TransferID
            // 
            this.TransferID.ColumnName = "TransferID";
            // 
            // DoBillUser
            // 
            this.DoBillUser.ColumnName = "DoBillUser";
            this.DoBillUser.DataType = typeof(int);
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            this.DoBillDate.DataType = typeof(System.DateTime);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // TransferDate
            // 
            this.TransferDate.ColumnName = "TransferDate";
            this.TransferDate.DataType = typeof(System.DateTime);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // FromInSubjectID
            // 
            this.FromInSubjectID.ColumnName = "FromInSubjectID";
            this.FromInSubjectID.DataType = typeof(int);
            // 
            // ToInSubjectID
            // 
            this.ToInSubjectID.ColumnName = "ToInSubjectID";
            this.ToInSubjectID.DataType = typeof(int);
            // 
            // TransferMoney
            // 
            this.TransferMoney.ColumnName = "TransferMoney";
            this.TransferMoney.DataType = typeof(decimal);
            // 
            // bsCW_Transfer
            // 
            this.bsCW_Transfer.DataMember = "CW_Transfer";
            this.bsCW_Transfer.DataSource = this.dsCW_Transfer;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(403, 8);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(31, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTransferID
            // 
            this.xfTxtBoxTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxTransferID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_Transfer, "InTransferID", true));
            this.xfTxtBoxTransferID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Transfer, "TransferID", true));
            this.xfTxtBoxTransferID.Location = new System.Drawing.Point(436, 8);
            this.xfTxtBoxTransferID.MaxLength = 30;
            this.xfTxtBoxTransferID.Name = "xfTxtBoxTransferID";
            this.xfTxtBoxTransferID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxTransferID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(61, 144);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(57, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Transfer, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(122, 145);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(568, 38);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(26, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "银行转账单";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(568, 8);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(32, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicTransferDate
            // 
            this.xfDatTimPicTransferDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicTransferDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Transfer, "TransferDate", true));
            this.xfDatTimPicTransferDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_Transfer, "TransferDate", true));
            this.xfDatTimPicTransferDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTransferDate.Location = new System.Drawing.Point(601, 8);
            this.xfDatTimPicTransferDate.Name = "xfDatTimPicTransferDate";
            this.xfDatTimPicTransferDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicTransferDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 231);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(750, 35);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_Transfer, "InUserID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_Transfer, "InDeptID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_Transfer, "InComID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_Transfer, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_Transfer, "DoBillDate", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 8, 15, 4, 16, 792);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(750, 35);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBtnToInSubjectID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnFromInSubjectID);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxTransferMoney);
            this.xfPanelTop.Controls.Add(this.xfLblRealPay);
            this.xfPanelTop.Controls.Add(this.xfLblInFromInSubjectID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicTransferDate);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(750, 231);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfTxtBtnToInSubjectID
            // 
            this.xfTxtBtnToInSubjectID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnToInSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnToInSubjectID.BtnShow = true;
            this.xfTxtBtnToInSubjectID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_Transfer, "ToInSubjectID", true));
            this.xfTxtBtnToInSubjectID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnToInSubjectID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnToInSubjectID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnToInSubjectID.IsMaxShow = true;
            this.xfTxtBtnToInSubjectID.Key = 0;
            this.xfTxtBtnToInSubjectID.Location = new System.Drawing.Point(478, 72);
            this.xfTxtBtnToInSubjectID.Name = "xfTxtBtnToInSubjectID";
            this.xfTxtBtnToInSubjectID.ObjectIDName = "SubjectID";
            this.xfTxtBtnToInSubjectID.objectIDValue = null;
            this.xfTxtBtnToInSubjectID.ObjectName = "SubjectName";
            this.xfTxtBtnToInSubjectID.objectNameValue = null;
            this.xfTxtBtnToInSubjectID.Size = new System.Drawing.Size(212, 21);
            this.xfTxtBtnToInSubjectID.TabIndex = 1;
            this.xfTxtBtnToInSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnToInSubjectID.ButtonClick += new System.EventHandler(this.xfTxtBtnToInSubjectID_ButtonClick);
            // 
            // xfTxtBtnFromInSubjectID
            // 
            this.xfTxtBtnFromInSubjectID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnFromInSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnFromInSubjectID.BtnShow = true;
            this.xfTxtBtnFromInSubjectID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_Transfer, "FromInSubjectID", true));
            this.xfTxtBtnFromInSubjectID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnFromInSubjectID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnFromInSubjectID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnFromInSubjectID.IsMaxShow = true;
            this.xfTxtBtnFromInSubjectID.Key = 0;
            this.xfTxtBtnFromInSubjectID.Location = new System.Drawing.Point(122, 72);
            this.xfTxtBtnFromInSubjectID.Name = "xfTxtBtnFromInSubjectID";
            this.xfTxtBtnFromInSubjectID.ObjectIDName = "SubjectID";
            this.xfTxtBtnFromInSubjectID.objectIDValue = null;
            this.xfTxtBtnFromInSubjectID.ObjectName = "SubjectName";
            this.xfTxtBtnFromInSubjectID.objectNameValue = null;
            this.xfTxtBtnFromInSubjectID.Size = new System.Drawing.Size(212, 21);
            this.xfTxtBtnFromInSubjectID.TabIndex = 0;
            this.xfTxtBtnFromInSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnFromInSubjectID.ButtonClick += new System.EventHandler(this.xfTxtBtnFromInSubjectID_ButtonClick);
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(407, 72);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(65, 21);
            this.xfLable2.TabIndex = 55;
            this.xfLable2.Text = "转入银行";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTransferMoney
            // 
            this.xfTxtBoxTransferMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Transfer, "TransferMoney", true));
            this.xfTxtBoxTransferMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxTransferMoney.IsInput = false;
            this.xfTxtBoxTransferMoney.Location = new System.Drawing.Point(122, 108);
            this.xfTxtBoxTransferMoney.Name = "xfTxtBoxTransferMoney";
            this.xfTxtBoxTransferMoney.Size = new System.Drawing.Size(212, 21);
            this.xfTxtBoxTransferMoney.TabIndex = 2;
            this.xfTxtBoxTransferMoney.Text = "0.00";
            // 
            // xfLblRealPay
            // 
            this.xfLblRealPay.ForeColor = System.Drawing.Color.Blue;
            this.xfLblRealPay.Location = new System.Drawing.Point(61, 109);
            this.xfLblRealPay.Name = "xfLblRealPay";
            this.xfLblRealPay.Size = new System.Drawing.Size(57, 21);
            this.xfLblRealPay.TabIndex = 52;
            this.xfLblRealPay.Text = "金额";
            this.xfLblRealPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInFromInSubjectID
            // 
            this.xfLblInFromInSubjectID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInFromInSubjectID.Location = new System.Drawing.Point(61, 73);
            this.xfLblInFromInSubjectID.Name = "xfLblInFromInSubjectID";
            this.xfLblInFromInSubjectID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInFromInSubjectID.TabIndex = 51;
            this.xfLblInFromInSubjectID.Text = "转出银行";
            this.xfLblInFromInSubjectID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_TransferView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 291);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_TransferView";
            this.TabText = "银行转账单编辑";
            this.Text = "银行转账单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_Transfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_Transfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_Transfer)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
