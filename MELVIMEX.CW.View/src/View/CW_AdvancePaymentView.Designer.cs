using System;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.Control;
using System.Data;
namespace MELVIMEX.CW.View.View
{
    public class CW_AdvancePaymentView : EditEnterpriseForm
    {
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        private MELVIMEX.CW.View.Control.CW_AdvancePaymentControl _CW_AdvancePaymentControl;
        public System.Data.DataSet dsCW_AdvancePayment;
        private System.Data.DataTable dtCW_AdvancePayment;
        private System.Data.DataColumn InAdvancePaymentID;
        private System.Data.DataColumn AdvancePaymentID;
        private System.Data.DataColumn InClientID2;
        private System.Data.DataColumn PaymentMoney;
        private System.Data.DataColumn DoBillUser8;
        private System.Data.DataColumn DoBillDate9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn RatifyState11;
        private System.Windows.Forms.BindingSource bsCW_AdvancePayment;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAdvancePaymentID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQuantity;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMPSDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGatheringAccountID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnGatheringAccountID;
        private System.Data.DataColumn InSubjectID;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfPaymentMoney;

        private UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InComID;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数。
        /// </summary>
        public CW_AdvancePaymentView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        public static new MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_AdvancePaymentView();
                }
                return _BaseForm;
            }
            set
            {

                _BaseForm = value;
            }
        }

        private void CW_AdvancePaymentView_Load(object sender, System.EventArgs e)
        {

        }

        public override void Init()
        {

            //设置标题
            TabText = Text;
            //加载控件
            base.Init();
            //数据集
            _CW_AdvancePaymentControl = new CW_AdvancePaymentControl(this);
            ViewControl = _CW_AdvancePaymentControl;
            MainObjectName = "CW_AdvancePayment";
            ObjectIDName = "AdvancePaymentID";
            InObjectIDName = "InAdvancePaymentID";
            ObjectDataSet = dsCW_AdvancePayment;
            tsBtn_Report.Visible = true;

            if (tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = false;
                tsSepExecuteHeader.Visible = false;
            }

            xfPaymentMoney.intDecimal = SolveZa.SysParameter.FormatNumberMoney;
            tsBtn_Copy.Visible = false;



        }
        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCW_AdvancePayment.Current != null)
            {
                (bsCW_AdvancePayment.Current as DataRowView).EndEdit();
            }
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            tsBtn_Ratify.Visible = true;

        }
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            //判断无效数据
            bool state = true;


            //设置一些默认值
            if (commandName.Equals("NEW"))
            {
                xfPaymentMoney.Text = "0";
            }
            if (commandName.Equals("SAVE"))
            {

                if (SolveZa.QConvert.ToString(xfTxtBoxAdvancePaymentID.Text).Equals(""))
                {
                    SolveZa.MsgBox.ShowMsgOKInformation("【预收款单号】不能为空！");
                    state = false;
                    return state;
                }

                if (xfTxtBtnInClientID.Key == 0 || xfTxtBtnInClientID.Text.Trim().Length == 0)
                {
                    SolveZa.MsgBox.ShowMsgOKInformation("【客户名称】不能为空！");
                    state = false;
                    return state;
                }
                if (xfTxtBtnGatheringAccountID.Key == 0 || xfTxtBtnGatheringAccountID.Text.Trim().Length == 0)
                {
                    SolveZa.MsgBox.ShowMsgOKInformation("【收款账户】不能为空！");
                    state = false;
                    return state;
                }
                if (SolveZa.QConvert.ToDecimal(xfPaymentMoney.Text.Trim()) == 0)
                {
                    SolveZa.MsgBox.ShowMsgOKInformation("【收款金额】不能为0！");
                    state = false;
                    return state;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    state = false;
                    return state;
                }

                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    SolveZa.MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    state = false;
                    return state;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    SolveZa.MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    state = false;
                    return state;
                }

                if (bsCW_AdvancePayment != null) { bsCW_AdvancePayment.EndEdit(); }
            }


            return state;
        }

        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInClientID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }


        private void xfTxtBtnGatheringAccountID_ButtonClick(object sender, EventArgs e)
        {

            string SubjectID = "0,";
            //筛选资产类型科目
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog _CW_AccountantSubjectCopyDialog = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            _CW_AccountantSubjectCopyDialog.IsCanMultiSelect = false;
            _CW_AccountantSubjectCopyDialog.InSubjectID = 5;
            _CW_AccountantSubjectCopyDialog.Init();
            DataRow[] firstRow = _CW_AccountantSubjectCopyDialog.TreeDataSource.Select("ParentSubjectID=5 ");
            _CW_AccountantSubjectCopyDialog.GetAccountantSubject(firstRow, _CW_AccountantSubjectCopyDialog.TreeDataSource, ref SubjectID);
            _CW_AccountantSubjectCopyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", SubjectID.Substring(0, SubjectID.Length - 1) + ",8");
            _CW_AccountantSubjectCopyDialog.LoadData();
            _CW_AccountantSubjectCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            _CW_AccountantSubjectCopyDialog.ShowDialog();

        }
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnGatheringAccountID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCW_AdvancePayment = new System.Data.DataSet();
            this.dtCW_AdvancePayment = new System.Data.DataTable();
            this.InAdvancePaymentID = new System.Data.DataColumn();
            this.AdvancePaymentID = new System.Data.DataColumn();
            this.InClientID2 = new System.Data.DataColumn();
            this.PaymentMoney = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.RatifyState11 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.InSubjectID = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.bsCW_AdvancePayment = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAdvancePaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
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
            this.xfLblGatheringAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnGatheringAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_AdvancePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_AdvancePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_AdvancePayment)).BeginInit();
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
            // dsCW_AdvancePayment
            // 
            this.dsCW_AdvancePayment.DataSetName = "dsCW_AdvancePayment";
            this.dsCW_AdvancePayment.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_AdvancePayment});
            // 
            // dtCW_AdvancePayment
            // 
            this.dtCW_AdvancePayment.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAdvancePaymentID,
            this.AdvancePaymentID,
            this.InClientID2,
            this.PaymentMoney,
            this.DoBillUser8,
            this.DoBillDate9,
            this.Remark10,
            this.RatifyState11,
            this.dataColumn1,
            this.InSubjectID,
            this.InUserID,
            this.InDeptID,
            this.InComID});
            this.dtCW_AdvancePayment.TableName = "CW_AdvancePayment";
            // 
            // InAdvancePaymentID
            // 
            this.InAdvancePaymentID.ColumnName = "InAdvancePaymentID";
            this.InAdvancePaymentID.DataType = typeof(int);
            // 
            // AdvancePaymentID
            // 
            this.AdvancePaymentID.ColumnName = "AdvancePaymentID";
            // 
            // InClientID2
            // 
            this.InClientID2.ColumnName = "InClientID";
            this.InClientID2.DataType = typeof(int);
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
            // bsCW_AdvancePayment
            // 
            this.bsCW_AdvancePayment.DataMember = "CW_AdvancePayment";
            this.bsCW_AdvancePayment.DataSource = this.dsCW_AdvancePayment;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(426, 8);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(31, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAdvancePaymentID
            // 
            this.xfTxtBoxAdvancePaymentID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAdvancePaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_AdvancePayment, "InAdvancePaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAdvancePaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AdvancePayment, "AdvancePaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAdvancePaymentID.Location = new System.Drawing.Point(459, 8);
            this.xfTxtBoxAdvancePaymentID.MaxLength = 30;
            this.xfTxtBoxAdvancePaymentID.Name = "xfTxtBoxAdvancePaymentID";
            this.xfTxtBoxAdvancePaymentID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxAdvancePaymentID.TabIndex = 0;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInClientID.Location = new System.Drawing.Point(72, 66);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInClientID.TabIndex = 1;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_AdvancePayment, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(130, 66);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(265, 21);
            this.xfTxtBtnInClientID.TabIndex = 1;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(71, 145);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AdvancePayment, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(130, 147);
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
            this.xfLblQuantity.Location = new System.Drawing.Point(474, 107);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(74, 21);
            this.xfLblQuantity.TabIndex = 15;
            this.xfLblQuantity.Text = "预收款金额";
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
            this.xfLblTitle.Text = "预收款单";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(589, 8);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "开单日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMPSDate
            // 
            this.xfDatTimPicMPSDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AdvancePayment, "AdvancePaymentDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_AdvancePayment, "AdvancePaymentDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicMPSDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMPSDate.Location = new System.Drawing.Point(644, 8);
            this.xfDatTimPicMPSDate.Name = "xfDatTimPicMPSDate";
            this.xfDatTimPicMPSDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicMPSDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 237);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(778, 35);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_AdvancePayment, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_AdvancePayment, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_AdvancePayment, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_AdvancePayment, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_AdvancePayment, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 11, 0, 0, 0, 0);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(778, 35);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfPaymentMoney);
            this.xfPanelTop.Controls.Add(this.xfLblGatheringAccountID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnGatheringAccountID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicMPSDate);
            this.xfPanelTop.Controls.Add(this.xfLblQuantity);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAdvancePaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanelTop.Controls.Add(this.xfLblInClientID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(778, 237);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfPaymentMoney
            // 
            this.xfPaymentMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AdvancePayment, "PaymentMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfPaymentMoney.ForeColor = System.Drawing.Color.Red;
            this.xfPaymentMoney.IsInput = true;
            this.xfPaymentMoney.isNegative = true;
            this.xfPaymentMoney.Location = new System.Drawing.Point(554, 107);
            this.xfPaymentMoney.Name = "xfPaymentMoney";
            this.xfPaymentMoney.Size = new System.Drawing.Size(150, 21);
            this.xfPaymentMoney.TabIndex = 3;
            this.xfPaymentMoney.Text = "-0.00";
            // 
            // xfLblGatheringAccountID
            // 
            this.xfLblGatheringAccountID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblGatheringAccountID.Location = new System.Drawing.Point(67, 107);
            this.xfLblGatheringAccountID.Name = "xfLblGatheringAccountID";
            this.xfLblGatheringAccountID.Size = new System.Drawing.Size(58, 21);
            this.xfLblGatheringAccountID.TabIndex = 21;
            this.xfLblGatheringAccountID.Text = "收款账户";
            this.xfLblGatheringAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnGatheringAccountID
            // 
            this.xfTxtBtnGatheringAccountID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnGatheringAccountID.BtnShow = true;
            this.xfTxtBtnGatheringAccountID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_AdvancePayment, "InSubjectID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnGatheringAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnGatheringAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGatheringAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnGatheringAccountID.IsMaxShow = true;
            this.xfTxtBtnGatheringAccountID.Key = 0;
            this.xfTxtBtnGatheringAccountID.Location = new System.Drawing.Point(130, 107);
            this.xfTxtBtnGatheringAccountID.Name = "xfTxtBtnGatheringAccountID";
            this.xfTxtBtnGatheringAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnGatheringAccountID.objectIDValue = null;
            this.xfTxtBtnGatheringAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnGatheringAccountID.objectNameValue = null;
            this.xfTxtBtnGatheringAccountID.Size = new System.Drawing.Size(265, 21);
            this.xfTxtBtnGatheringAccountID.TabIndex = 2;
            this.xfTxtBtnGatheringAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnGatheringAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnGatheringAccountID_ButtonClick);
            // 
            // CW_AdvancePaymentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 297);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_AdvancePaymentView";
            this.TabText = "预收款单编辑";
            this.Text = "预收款单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_AdvancePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_AdvancePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_AdvancePayment)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
