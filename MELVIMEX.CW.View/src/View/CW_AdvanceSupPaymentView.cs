/*
 * Edits one advance payment bill to a supplier, held as a single row of the CW_AdvanceSupPayment
 * table that a BindingSource ties to the on-screen fields. Init gives the base edit form a
 * controller, the ID column names and the dataset, then adjusts toolbar buttons. The supplier and
 * payment account lookups open modal selection dialogs, and their callbacks write the chosen
 * internal ID into a lookup control's Key, which is bound to the row. Before a SAVE command,
 * required fields are checked in order and the amount is compared with the chosen account's
 * balance. The row's pending edits are committed only if every check passes, and a static field
 * keeps one shared form for Instance to return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CW.View;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CW.Logic;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 功能描述：预付款单
    /// </summary>
    public class CW_AdvanceSupPaymentView : EditEnterpriseForm
    {
        //窗体唯一实例
        static BaseForm _BaseForm;
        //视图控制器
        CW_AdvanceSupPaymentControl _CW_AdvanceSupPaymentControl;

        #region 窗体加载事件及初始化
        /// <summary>
        /// Builds the controls, dataset and bindings through InitializeComponent before publishing
        /// this form as the shared instance.
        /// </summary>
        public CW_AdvanceSupPaymentView()
        {
            InitializeComponent();
            // Each construction overwrites the shared instance, so Instance returns the most
            // recently created form.
            _BaseForm = this;
        }

        /// <summary>
        /// Returns the shared form and creates one when none exists or the last one was disposed.
        /// Setting null makes the next get build a new form, and setting another form makes
        /// Instance return that form until it is disposed.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed instance is replaced by a new
                // one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_AdvanceSupPaymentView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        private void CW_AdvanceSupPaymentView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 初始化窗 体,在窗 体打开前触发，可以添加配置代码
        /// </summary>
        public override void Init()
        {
            // Text is the caption set in InitializeComponent, so the tab shows the same caption as
            // the window.
            this.TabText = this.Text;
            // base.Init loads the dictionary tables first. The controller and the table names
            // below are set after it.
            base.Init();                //父类的InitDictionaryList();方法已经读取字典表， 为RowToControlsText转换做准备.
            _CW_AdvanceSupPaymentControl = new CW_AdvanceSupPaymentControl(this);      //实例化该视图的Control控制器
            this.ViewControl = _CW_AdvanceSupPaymentControl;       //Sets the View's underlying controller
            // These names must match the designer's columns. The field AdvancePaymentID holds the
            // column AdvanceSupPaymentID, and InAdvanceSupPaymentID is the int internal ID column.
            MainObjectName = "CW_AdvanceSupPayment";   //设置主结构数据表名称
            ObjectIDName = "AdvanceSupPaymentID";          //主结构ID名称
            InObjectIDName = "InAdvanceSupPaymentID";          //主结构自增长ID名称
            // The dataset must match MainObjectName; the table inside it is named
            // "CW_AdvanceSupPayment".
            this.ObjectDataSet = this.dsCW_AdvanceSupPayment; //此窗体dataset对象
            
            // Report is shown here and Copy is hidden at the end of Init. Both are set after
            // base.Init has run, so base.Init does not replace them.
            tsBtn_Report.Visible = true;
            // Execute and its separator are hidden only when Execute has dropdown items.
            if (this.tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = false;
                tsSepExecuteHeader.Visible = false;
            }
            // Decimal places for the amount come from the system money format, not from the
            // designer.
            xfPaymentMoney.intDecimal = SysParameter.FormatNumberMoney;

            this.tsBtn_Copy.Visible = false;
        }

        /// <summary>
        /// 窗体初始化后调用
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 窗体对应的数据源更新
        /// </summary>
        public override void EndEdit()
        {
            // The base step runs first, then the current DataRowView is committed so that typed
            // values reach the underlying DataRow. When the binding source has no current row,
            // only the base step runs.
            base.EndEdit();
            //编辑结束，更新数据
            if (this.bsCW_AdvanceSupPayment.Current != null)
                (this.bsCW_AdvanceSupPayment.Current as DataRowView).EndEdit();

        }

        /// <summary>
        /// 更新工具栏按钮状态，根据基类CurListDataState状态显示按钮
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Ratify is made visible after the base has applied its state-based visibility, so it
            // shows in every list state. Placed above the base call, it could be overwritten by
            // the base.
            tsBtn_Ratify.Visible = true;
        }

        /// <summary>
        /// 列表事件前执行方法
        /// </summary>
        /// <param name="commandName">Button按钮的命令名称</param>
        /// <returns>是否继续执行命令</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Starts as true, so every command other than SAVE goes ahead. NEW only resets the
            // amount field first.
            bool executeFlag = true;
            // Command names are compared exactly and case-sensitively, and commandName must not be
            // null.
            if (commandName.Equals("NEW"))
            {
                // A new bill starts with a zero amount rather than the designer's "-0.00".
                xfPaymentMoney.Text = "0";
            }
            if (commandName.Equals("SAVE"))
            {
                // Checks run in on-screen order and stop at the first failure, so the user sees
                // one message per save attempt.
                if (QConvert.ToString(xfTxtBoxAdvancePaymentID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【预付款单号】不能为空！");
                    executeFlag = false;
                    return executeFlag;
                }

                // Both Key and Text must be set. A nonzero Key with blank text, or text with Key
                // 0, counts as empty.
                if (xfTxtBtnInSupplierID.Key == 0 || xfTxtBtnInSupplierID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【供应商】不能为空！");
                    executeFlag = false;
                    return executeFlag;
                }
                if (xfTxtBtnGatheringAccountID.Key == 0 || xfTxtBtnGatheringAccountID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【付款账户】不能为空！");
                    executeFlag = false;
                    return executeFlag;
                }

                // Only exactly zero is rejected here. The amount box accepts negatives
                // (isNegative), and a negative amount also passes the balance comparison.
                if (QConvert.ToDecimal(xfPaymentMoney.Text.Trim()) == 0)
                {
                    MsgBox.ShowMsgOKInformation("【付款金额】不能为0！");
                    executeFlag = false;
                    return executeFlag;
                }

                // Company, department and salesperson are read from the inner controls of the
                // bottom bill control. Its InCompanyID, InDeptID and InUserID properties, which
                // are bound to the row, are not what is checked.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0
                    || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    executeFlag = false;
                    return executeFlag;
                }

                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0
                    || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    executeFlag = false;
                    return executeFlag;
                }

                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0
                    || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    executeFlag = false;
                    return executeFlag;
                }

                //支付金额
                CW_AccountantSubjectManager _CW_AccountantSubjectManager = new CW_AccountantSubjectManager();
                // This is the only check that reads the database, so it runs after every field
                // check has passed. A cheap field failure never costs a balance lookup.
                decimal totalMoney = _CW_AccountantSubjectManager.GetCW_AccountantSubjectTotalMoney(QConvert.ToInt32(xfTxtBtnGatheringAccountID.Key));
                // Only an amount strictly greater than the balance is refused. An amount equal to
                // the balance is allowed to save.
                if (QConvert.ToDecimal(xfPaymentMoney.Text.Trim()) > totalMoney)
                {
                    // The account's display name comes from objectNameValue. The balance is
                    // printed with decimal's default ToString, so it is not formatted to the money
                    // decimal places.
                    MsgBox.ShowMsgOKInformation("【" + xfTxtBtnGatheringAccountID.objectNameValue + "】账户余额不足，目前余额为：" + totalMoney.ToString() + " 元");
                    executeFlag = false;
                    return executeFlag;
                }


                // Commits pending binding edits to the row so the values checked above are the
                // ones saved. It runs only when every check has passed.
                if (this.bsCW_AdvanceSupPayment != null) this.bsCW_AdvanceSupPayment.EndEdit();

            }

            // Reached for commands other than SAVE and for a SAVE that passed every check, so the
            // value returned here is always true.
            return executeFlag;

        }

        #endregion

        #region 按钮事件
        /// <summary>
        /// 选择供应商
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is set to single selection and initialized before its handler is
            // attached. The handler must be attached before ShowDialog, which blocks until the
            // dialog closes. The chosen InSupplierID goes into Key, which is bound to the row's
            // InSupplierID column.
            Base_SupplierNameCopyDialog dlgOrder = new Base_SupplierNameCopyDialog();
            dlgOrder.IsCanMultiSelect = false;
            dlgOrder.Init();            //初始化窗 体，窗 体打开前触发，里面有从db中取得模板数据的方法
            dlgOrder.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            dlgOrder.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or cancelled selection leaves the current supplier unchanged. With
            // multi-select off, only the first row is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            //取值赋值方式
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
           
        }

        /// <summary>
        /// 程序自动过账，资金账户和受支出类型资金账户它不能选择收入类型资金账户。按照记账科目的定义
        /// </summary>
        private void xfTxtBtnGatheringAccountID_ButtonClick(object sender, EventArgs e)
        {
            // The "0," seed keeps the list valid SQL and gives Substring a trailing comma to
            // remove.
            string subjectid = "0,";
            CW_AccountantSubjectCopyDialog dlgOrder = new CW_AccountantSubjectCopyDialog();
            dlgOrder.IsCanMultiSelect = false;
            dlgOrder.InSubjectID = 5;
            dlgOrder.Init();            //初始化窗 体，窗 体打开前触发，里面有从db中取得模板数据的方法
            // Only rows directly under parent subject 5 are passed in. GetAccountantSubject builds
            // the id list from these rows and the full tree, so it must run after Init has filled
            // TreeDataSource.
            DataRow[] FKdrs = dlgOrder.TreeDataSource.Select("ParentSubjectID=5 ");
            dlgOrder.GetAccountantSubject(FKdrs, dlgOrder.TreeDataSource, ref subjectid);
            // The id list is seeded with "0," and the child ids are added after it, so it ends in
            // a comma. Substring drops that comma and ",8" is appended. For example, "0,12,13,"
            // becomes "in (0,12,13,8)". Because of the seed, the IN list is never empty, even when
            // no child rows are found.
            dlgOrder.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", subjectid.Substring(0, subjectid.Length - 1) + ",8");
            // FilterCondition must be set before LoadData, or the dialog loads without the subject
            // filter.
            dlgOrder.LoadData();
            // As with the supplier lookup, the handler is attached before the modal ShowDialog.
            // The selected InSubjectID goes into Key, which is bound to the row's InSubjectID
            // column.
            dlgOrder.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            dlgOrder.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // As with the supplier, an empty selection is ignored and only the first row's
            // InSubjectID is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            //资金账户
            xfTxtBtnGatheringAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source and the controls created with it, so disposing
            // it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Assigned to ObjectDataSet in Init; it holds only dtCW_AdvanceSupPayment.
        /// </summary>
        public System.Data.DataSet dsCW_AdvanceSupPayment;
        private System.Data.DataTable dtCW_AdvanceSupPayment;
        private System.Data.DataColumn InAdvanceSupPaymentID;
        /// <summary>
        /// Several column fields are named differently from their columns. AdvancePaymentID holds
        /// AdvanceSupPaymentID, the fields with numeric suffixes drop the suffix in the column
        /// name, and dataColumn1 holds AdvancePaymentDate.
        /// </summary>
        private System.Data.DataColumn AdvancePaymentID;
        private System.Data.DataColumn InSupplierID2;
        private System.Data.DataColumn PaymentMoney;
        private System.Data.DataColumn DoBillUser8;
        private System.Data.DataColumn DoBillDate9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn RatifyState11;
        /// <summary>
        /// Every field binding goes through this source over the CW_AdvanceSupPayment table.
        /// EndEdit, both here and in the SAVE check, commits its pending edits.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCW_AdvanceSupPayment;
        private XFLable xfLblMPSID;
        private XFTextBox xfTxtBoxAdvancePaymentID;
        private XFLable xfLblInSupplierID;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFLable xfLblQuantity;
        private XFLable xfLblTitle;
        private XFDateTimePicker xfDatTimPicMPSDate;
        private XFLable xfLable3;
        private XFPanel xfPanelBottom;
        private XFPanel xfPanelTop;
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataColumn dataColumn1;
        private XFTextButton xfTxtBtnInSupplierID;
        private XFTextButton xfTxtBtnGatheringAccountID;
        private XFLable xfLblGatheringAccountID;
        private DataColumn InSubjectID;
        /// <summary>
        /// Accepts negative input and shows in red. Its decimal places are set from the money
        /// format in Init, and its Text is bound to PaymentMoney.
        /// </summary>
        private XFDecimalTextBox xfPaymentMoney;
        private DataColumn InDeptID;
        private DataColumn InUserID;
        /// <summary>
        /// Bound to the row's DoBillDate, DoBillUser, InDeptID, InUserID and InComID columns
        /// through its own properties.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn InComID;



        /// <summary>
        /// Builds one table of thirteen columns. AdvanceSupPaymentID, Remark and RatifyState get no
        /// DataType, so they are strings. Most bindings update the row on property change, but the
        /// bill number's Text and Tag and the company binding use the default, which updates on
        /// validation. The date picker binds both Text and Value to AdvancePaymentDate, and the two
        /// lookup controls bind Key to InSupplierID and InSubjectID.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCW_AdvanceSupPayment = new System.Data.DataSet();
            this.dtCW_AdvanceSupPayment = new System.Data.DataTable();
            this.InAdvanceSupPaymentID = new System.Data.DataColumn();
            this.AdvancePaymentID = new System.Data.DataColumn();
            this.InSupplierID2 = new System.Data.DataColumn();
            this.PaymentMoney = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.RatifyState11 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.InSubjectID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.bsCW_AdvanceSupPayment = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAdvancePaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicMPSDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPaymentMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBtnGatheringAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblGatheringAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_AdvanceSupPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_AdvanceSupPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_AdvanceSupPayment)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(131, 15);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(778, 272);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_AdvanceSupPayment
            // 
            this.dsCW_AdvanceSupPayment.DataSetName = "dsCW_AdvanceSupPayment";
            this.dsCW_AdvanceSupPayment.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_AdvanceSupPayment});
            // 
            // dtCW_AdvanceSupPayment
            // 
            this.dtCW_AdvanceSupPayment.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAdvanceSupPaymentID,
            this.AdvancePaymentID,
            this.InSupplierID2,
            this.PaymentMoney,
            this.DoBillUser8,
            this.DoBillDate9,
            this.Remark10,
            this.RatifyState11,
            this.dataColumn1,
            this.InSubjectID,
            this.InDeptID,
            this.InUserID,
            this.InComID});
            this.dtCW_AdvanceSupPayment.TableName = "CW_AdvanceSupPayment";
            // 
            // InAdvanceSupPaymentID
            // 
            this.InAdvanceSupPaymentID.ColumnName = "InAdvanceSupPaymentID";
            this.InAdvanceSupPaymentID.DataType = typeof(int);
            // 
            // AdvancePaymentID
            // 
            this.AdvancePaymentID.ColumnName = "AdvanceSupPaymentID";
            // 
            // InSupplierID2
            // 
            this.InSupplierID2.ColumnName = "InSupplierID";
            this.InSupplierID2.DataType = typeof(int);
            // 
            // PaymentMoney
            // 
            this.PaymentMoney.ColumnName = "PaymentMoney";
            this.PaymentMoney.DataType = typeof(decimal);
            // 
            // DoBillUser8
            // 
            this.DoBillUser8.ColumnName = "DoBillUser";
            this.DoBillUser8.DataType = typeof(int);
            // 
            // DoBillDate9
            // 
            this.DoBillDate9.ColumnName = "DoBillDate";
            this.DoBillDate9.DataType = typeof(System.DateTime);
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            // 
            // RatifyState11
            // 
            this.RatifyState11.ColumnName = "RatifyState";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "AdvancePaymentDate";
            this.dataColumn1.DataType = typeof(System.DateTime);
            // 
            // InSubjectID
            // 
            this.InSubjectID.ColumnName = "InSubjectID";
            this.InSubjectID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // bsCW_AdvanceSupPayment
            // 
            this.bsCW_AdvanceSupPayment.DataMember = "CW_AdvanceSupPayment";
            this.bsCW_AdvanceSupPayment.DataSource = this.dsCW_AdvanceSupPayment;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(423, 8);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(29, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAdvancePaymentID
            // 
            this.xfTxtBoxAdvancePaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_AdvanceSupPayment, "AdvanceSupPaymentID", true));
            this.xfTxtBoxAdvancePaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AdvanceSupPayment, "AdvanceSupPaymentID", true));
            this.xfTxtBoxAdvancePaymentID.Location = new System.Drawing.Point(454, 8);
            this.xfTxtBoxAdvancePaymentID.MaxLength = 30;
            this.xfTxtBoxAdvancePaymentID.Name = "xfTxtBoxAdvancePaymentID";
            this.xfTxtBoxAdvancePaymentID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxAdvancePaymentID.TabIndex = 0;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(74, 65);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInSupplierID.TabIndex = 1;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(73, 144);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AdvanceSupPayment, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(132, 146);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(574, 57);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfLblQuantity
            // 
            this.xfLblQuantity.ForeColor = System.Drawing.Color.Blue;
            this.xfLblQuantity.Location = new System.Drawing.Point(423, 106);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(74, 21);
            this.xfLblQuantity.TabIndex = 15;
            this.xfLblQuantity.Text = "预付款金额";
            this.xfLblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(15, 15);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(98, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "预付款单";
            // 
            // xfLable3
            // 
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(583, 7);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "开单日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMPSDate
            // 
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AdvanceSupPayment, "AdvancePaymentDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_AdvanceSupPayment, "AdvancePaymentDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicMPSDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMPSDate.Location = new System.Drawing.Point(640, 7);
            this.xfDatTimPicMPSDate.Name = "xfDatTimPicMPSDate";
            this.xfDatTimPicMPSDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicMPSDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 236);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(778, 36);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_AdvanceSupPayment, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_AdvanceSupPayment, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_AdvanceSupPayment, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_AdvanceSupPayment, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_AdvanceSupPayment, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 9, 26, 14, 3, 32, 125);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 4);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(778, 32);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfPaymentMoney);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnGatheringAccountID);
            this.xfPanelTop.Controls.Add(this.xfLblGatheringAccountID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicMPSDate);
            this.xfPanelTop.Controls.Add(this.xfLblQuantity);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAdvancePaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Controls.Add(this.xfLblInSupplierID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(778, 236);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfPaymentMoney
            // 
            this.xfPaymentMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AdvanceSupPayment, "PaymentMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfPaymentMoney.ForeColor = System.Drawing.Color.Red;
            this.xfPaymentMoney.IsInput = true;
            this.xfPaymentMoney.isNegative = true;
            this.xfPaymentMoney.Location = new System.Drawing.Point(502, 106);
            this.xfPaymentMoney.Name = "xfPaymentMoney";
            this.xfPaymentMoney.Size = new System.Drawing.Size(204, 21);
            this.xfPaymentMoney.TabIndex = 3;
            this.xfPaymentMoney.Text = "-0.00";
            // 
            // xfTxtBtnGatheringAccountID
            // 
            this.xfTxtBtnGatheringAccountID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnGatheringAccountID.BtnShow = true;
            this.xfTxtBtnGatheringAccountID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_AdvanceSupPayment, "InSubjectID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnGatheringAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnGatheringAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGatheringAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnGatheringAccountID.IsMaxShow = true;
            this.xfTxtBtnGatheringAccountID.Key = 0;
            this.xfTxtBtnGatheringAccountID.Location = new System.Drawing.Point(132, 106);
            this.xfTxtBtnGatheringAccountID.Name = "xfTxtBtnGatheringAccountID";
            this.xfTxtBtnGatheringAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnGatheringAccountID.objectIDValue = null;
            this.xfTxtBtnGatheringAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnGatheringAccountID.objectNameValue = null;
            this.xfTxtBtnGatheringAccountID.Size = new System.Drawing.Size(263, 21);
            this.xfTxtBtnGatheringAccountID.TabIndex = 2;
            this.xfTxtBtnGatheringAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnGatheringAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnGatheringAccountID_ButtonClick);
            // 
            // xfLblGatheringAccountID
            // 
            this.xfLblGatheringAccountID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblGatheringAccountID.Location = new System.Drawing.Point(69, 106);
            this.xfLblGatheringAccountID.Name = "xfLblGatheringAccountID";
            this.xfLblGatheringAccountID.Size = new System.Drawing.Size(58, 21);
            this.xfLblGatheringAccountID.TabIndex = 19;
            this.xfLblGatheringAccountID.Text = "付款账户";
            this.xfLblGatheringAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_AdvanceSupPayment, "InSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(132, 65);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(263, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 1;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // CW_AdvanceSupPaymentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 297);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_AdvanceSupPaymentView";
            this.TabText = "预付款单编辑";
            this.Text = "预付款单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_AdvanceSupPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_AdvanceSupPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_AdvanceSupPayment)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
