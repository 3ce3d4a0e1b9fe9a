/*
 * Edit form for one complaint-handling record. The form builds a dataset with a single table named
 * XFZ_ConsumerAction and binds its columns to the form's controls through bsXFZ_ConsumerAction.
 * Init creates an XFZ_ConsumerActionControl for this view and tells the base which table, key
 * columns and dataset to use. Before a save, the inspection link, company, department and
 * salesperson are checked. Approving or unapproving then updates the state of the linked
 * complaint. A picker dialog fills the inspection key, and the static Instance shares one live
 * form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.Consumer.Logic;
using MELVIMEX.Consumer.View.CopyDialog;
using MELVIMEX.Consumer.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
#endregion
namespace MELVIMEX.Consumer.View.View
{
	/// <name>XFZ_ConsumerAction</name>
	/// <summary>
	/// XFZ_ConsumerAction界面
	/// </summary>
    public class XFZ_ConsumerActionView : EditStardardForm
    {
        #region 字段定义
        /// <summary>
        /// Public because Init gives it to the base as ObjectDataSet.
        /// </summary>
        public System.Data.DataSet dsXFZ_ConsumerAction;

        /// <summary>
        /// Its TableName XFZ_ConsumerAction matches both the binding source DataMember and
        /// MainObjectName in Init.
        /// </summary>
        private System.Data.DataTable dtXFZ_ConsumerAction;

        /// <summary>
        /// The trailing digit only sets this field apart from the others. The column it creates is
        /// named InConsumerActionID, which is the InObjectIDName used in Init.
        /// </summary>
        private System.Data.DataColumn InConsumerActionID0;

        private System.Data.DataColumn InConsumerCheckID1;

        private System.Data.DataColumn ActionResult2;

        private System.Data.DataColumn ActionUser3;

        private System.Data.DataColumn ActionDate4;

        /// <summary>
        /// Every data-bound control on the form reads and writes the current row through this
        /// source.
        /// </summary>
        private System.Windows.Forms.BindingSource bsXFZ_ConsumerAction;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInConsumerCheckID;

        /// <summary>
        /// Its Key is bound to InConsumerCheckID, and a Key of 0 blocks saving.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInConsumerCheckID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblActionResult;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxActionResult;

        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicActionDate;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerActionID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;

        private System.Data.DataColumn ConsumerActionID;

        private System.Data.DataColumn DoBillUser;

        private System.Data.DataColumn DoBillDate;

        private System.Data.DataColumn RatifyState;

        /// <summary>
        /// Binds company, department, salesperson, bill maker and bill date. Its salesperson value
        /// is stored in the ActionUser column.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;

        private System.Data.DataColumn InComID;

        private System.Data.DataColumn InDeptID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 窗口设计器生成的代码

        /// <summary>
        /// Designer code. It defines the eleven columns of XFZ_ConsumerAction and binds the
        /// controls through bsXFZ_ConsumerAction. Most bindings use OnPropertyChanged, so the row
        /// changes as soon as a control value changes. The ConsumerActionID text box uses the
        /// default mode, which writes back when the control validates. The picker's ButtonClick and
        /// the form's Load event are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsXFZ_ConsumerAction = new System.Data.DataSet();
            this.dtXFZ_ConsumerAction = new System.Data.DataTable();
            this.InConsumerActionID0 = new System.Data.DataColumn();
            this.InConsumerCheckID1 = new System.Data.DataColumn();
            this.ActionResult2 = new System.Data.DataColumn();
            this.ActionUser3 = new System.Data.DataColumn();
            this.ActionDate4 = new System.Data.DataColumn();
            this.ConsumerActionID = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.bsXFZ_ConsumerAction = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblInConsumerCheckID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInConsumerCheckID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblActionResult = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxActionResult = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicActionDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxConsumerActionID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXFZ_ConsumerAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXFZ_ConsumerAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXFZ_ConsumerAction)).BeginInit();
            this.SuspendLayout();

            this.xfPicBoxRatifState.Location = new System.Drawing.Point(188, 3);
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(246, 3);
            this.pnlBaseInfo.Controls.Add(this.xfLable3);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerActionID);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfLblInConsumerCheckID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInConsumerCheckID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxActionResult);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicActionDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblActionResult);
            this.pnlBaseInfo.Size = new System.Drawing.Size(778, 293);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblActionResult, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicActionDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxActionResult, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInConsumerCheckID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInConsumerCheckID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxConsumerActionID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable3, 0);

            // 
            // dsXFZ_ConsumerAction
            // 
            this.dsXFZ_ConsumerAction.DataSetName = "dsXFZ_ConsumerAction";
            this.dsXFZ_ConsumerAction.Tables.AddRange(new System.Data.DataTable[] {
            this.dtXFZ_ConsumerAction});
            this.dtXFZ_ConsumerAction.Columns.AddRange(new System.Data.DataColumn[] {
            this.InConsumerActionID0,
            this.InConsumerCheckID1,
            this.ActionResult2,
            this.ActionUser3,
            this.ActionDate4,
            this.ConsumerActionID,
            this.DoBillUser,
            this.DoBillDate,
            this.RatifyState,
            this.InComID,
            this.InDeptID});
            this.dtXFZ_ConsumerAction.TableName = "XFZ_ConsumerAction";
            // 
            // InConsumerActionID0
            // 
            this.InConsumerActionID0.ColumnName = "InConsumerActionID";
            this.InConsumerActionID0.DataType = typeof(int);
            // 
            // InConsumerCheckID1
            // 
            this.InConsumerCheckID1.ColumnName = "InConsumerCheckID";
            this.InConsumerCheckID1.DataType = typeof(int);
            // 
            // ActionResult2
            // 
            this.ActionResult2.ColumnName = "ActionResult";
            this.ActionResult2.MaxLength = 1000;
            // 
            // ActionUser3
            // 
            this.ActionUser3.ColumnName = "ActionUser";
            this.ActionUser3.DataType = typeof(int);
            // 
            // ActionDate4
            // 
            this.ActionDate4.ColumnName = "ActionDate";
            this.ActionDate4.DataType = typeof(System.DateTime);
            // 
            // ConsumerActionID
            // 
            this.ConsumerActionID.ColumnName = "ConsumerActionID";
            // 
            // DoBillUser
            // 
            this.DoBillUser.ColumnName = "DoBillUser";
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);

            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);

            // 
            // bsXFZ_ConsumerAction
            // 
            this.bsXFZ_ConsumerAction.DataMember = "XFZ_ConsumerAction";
            this.bsXFZ_ConsumerAction.DataSource = this.dsXFZ_ConsumerAction;


            // 
            // xfLblInConsumerCheckID
            // 
            this.xfLblInConsumerCheckID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInConsumerCheckID.Location = new System.Drawing.Point(16, 71);
            this.xfLblInConsumerCheckID.Name = "xfLblInConsumerCheckID";
            this.xfLblInConsumerCheckID.Size = new System.Drawing.Size(92, 21);
            this.xfLblInConsumerCheckID.TabIndex = 2;
            this.xfLblInConsumerCheckID.Text = "投诉信息检验单";
            this.xfLblInConsumerCheckID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInConsumerCheckID
            // 
            this.xfTxtBtnInConsumerCheckID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInConsumerCheckID.BtnShow = true;
            this.xfTxtBtnInConsumerCheckID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXFZ_ConsumerAction, "InConsumerCheckID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInConsumerCheckID.FunctionName = "XFZ_ConsumerCheckView";
            this.xfTxtBtnInConsumerCheckID.HideSelection = false;
            this.xfTxtBtnInConsumerCheckID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInConsumerCheckID.InObjectIDName = "InConsumerCheckID";
            this.xfTxtBtnInConsumerCheckID.IsMaxShow = true;
            this.xfTxtBtnInConsumerCheckID.Key = 0;
            this.xfTxtBtnInConsumerCheckID.Location = new System.Drawing.Point(113, 72);
            this.xfTxtBtnInConsumerCheckID.Name = "xfTxtBtnInConsumerCheckID";
            this.xfTxtBtnInConsumerCheckID.ObjectIDName = "ConsumerCheckID";
            this.xfTxtBtnInConsumerCheckID.objectIDValue = null;
            this.xfTxtBtnInConsumerCheckID.ObjectName = "ConsumerCheckID";
            this.xfTxtBtnInConsumerCheckID.objectNameValue = null;
            this.xfTxtBtnInConsumerCheckID.Size = new System.Drawing.Size(442, 21);
            this.xfTxtBtnInConsumerCheckID.TabIndex = 0;
            this.xfTxtBtnInConsumerCheckID.TableNameOrViewName = "XFZ_ConsumerCheck";
            this.xfTxtBtnInConsumerCheckID.ButtonClick += new System.EventHandler(this.xfTxtBtnInConsumerCheckID_ButtonClick);
            // 
            // xfLblActionResult
            // 
            this.xfLblActionResult.Location = new System.Drawing.Point(46, 99);
            this.xfLblActionResult.Name = "xfLblActionResult";
            this.xfLblActionResult.Size = new System.Drawing.Size(62, 38);
            this.xfLblActionResult.TabIndex = 3;
            this.xfLblActionResult.Text = "投诉信息处理结果";
            this.xfLblActionResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxActionResult
            // 
            this.xfTxtBoxActionResult.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerAction, "ActionResult", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxActionResult.Location = new System.Drawing.Point(113, 105);
            this.xfTxtBoxActionResult.MaxLength = 1000;
            this.xfTxtBoxActionResult.Multiline = true;
            this.xfTxtBoxActionResult.Name = "xfTxtBoxActionResult";
            this.xfTxtBoxActionResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxActionResult.Size = new System.Drawing.Size(641, 129);
            this.xfTxtBoxActionResult.TabIndex = 1;
            // 
            // xfDatTimPicActionDate
            // 
            this.xfDatTimPicActionDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerAction, "ActionDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicActionDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXFZ_ConsumerAction, "ActionDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicActionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicActionDate.Location = new System.Drawing.Point(612, 10);
            this.xfDatTimPicActionDate.Name = "xfDatTimPicActionDate";
            this.xfDatTimPicActionDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicActionDate.TabIndex = 3;
            // 
            // xfTxtBoxConsumerActionID
            // 
            this.xfTxtBoxConsumerActionID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerAction, "ConsumerActionID", true));
            this.xfTxtBoxConsumerActionID.Location = new System.Drawing.Point(398, 10);
            this.xfTxtBoxConsumerActionID.MaxLength = 30;
            this.xfTxtBoxConsumerActionID.Name = "xfTxtBoxConsumerActionID";
            this.xfTxtBoxConsumerActionID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxConsumerActionID.TabIndex = 17;
            // 
            // xfLable1
            // 
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(360, 10);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(36, 21);
            this.xfLable1.TabIndex = 18;
            this.xfLable1.Text = "单号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.TabIndex = 19;
            this.xfLblTitle.Text = "投诉信息处理单";
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsXFZ_ConsumerAction, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsXFZ_ConsumerAction, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsXFZ_ConsumerAction, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsXFZ_ConsumerAction, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsXFZ_ConsumerAction, "ActionUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 11, 41, 49, 15);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 261);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(778, 32);
            this.ucBillDeptUserDate1.TabIndex = 43;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfLable3
            // 
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(557, 10);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 47;
            this.xfLable3.Text = "开单日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // XFZ_ConsumerActionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 318);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFZ_ConsumerActionView";
            this.TabText = "投诉信息处理";
            this.Text = "投诉信息处理编辑";
            this.Load += new System.EventHandler(this.XFZ_ConsumerActionView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXFZ_ConsumerAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXFZ_ConsumerAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXFZ_ConsumerAction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Receives the designer components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private static BaseForm _BaseForm = null;

        /// <summary>
        /// Created in Init and assigned as ViewControl.
        /// </summary>
        private XFZ_ConsumerActionControl _XFZ_ConsumerActionControl;

        public XFZ_ConsumerActionView()
            : base()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Every construction replaces the shared instance, so Instance returns the most
            // recently built view, not necessarily the first one.
            _BaseForm = this;

        }


        /// <summary>
        /// 窗体的唯一实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed view is replaced by a new one
                // on the next access.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new XFZ_ConsumerActionView();
                }
                return _BaseForm;
            }
            // Setting null makes the next get build a new form.
            set { _BaseForm = value; }
        }

        /// <summary>
        /// XFZ_ConsumerAction，视图载入时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XFZ_ConsumerActionView_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 设置说有字段的Caption
        /// </summary>
        private void SetColumnCaption()
        {
           
        }

        /// <summary>
        /// 初始化 当前窗体
        /// </summary>
        public override void Init()
        {
            // The tab caption is copied before base.Init runs, so the base sees this form's own
            // text.
            base.TabText = this.Text;
            base.Init();
            // The control object receives this view, so it must be created after base.Init and
            // before ViewControl is assigned.
            _XFZ_ConsumerActionControl = new XFZ_ConsumerActionControl(this);
            this.ViewControl = _XFZ_ConsumerActionControl;

            // These names must match the table name and the column names of dsXFZ_ConsumerAction
            // set in InitializeComponent.
            this.MainObjectName = "XFZ_ConsumerAction";
            this.ObjectIDName = "ConsumerActionID";
            this.InObjectIDName = "InConsumerActionID";
            this.ObjectDataSet = this.dsXFZ_ConsumerAction;

            tsBtn_Ratify.Visible = true;
        }

        /// <summary>
        /// 初始化 从表打开的窗体 用此方法
        /// </summary>
        public override void EndInit()
        {
            // Adds nothing to the base step.
            base.EndInit();
        }

        public override void EndEdit()
        {
            // Commits the current DataRowView after the base step. The null check skips this when
            // the source has no current row.
            base.EndEdit();
            //EndEdit之后 把控件中的最新数据反射到Row上
            if (bsXFZ_ConsumerAction.Current != null)
            {
                (bsXFZ_ConsumerAction.Current as DataRowView).EndEdit();
            }
        }



        /// <summary>
        /// 重载 保存之前执行
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Commands other than SAVE pass through unchecked and return true.
            bool result = true;

            if (commandName.Equals("SAVE"))
            {
                // Save is refused while no inspection record is picked; Key 0 means nothing is
                // selected, and RatifyCompelete later passes this Key to the complaint state
                // update.
                if (xfTxtBtnInConsumerCheckID.Key == 0)
                {
                    // The checks run in order, and each failure shows one message and stops, so
                    // only the first missing field is reported.
                    MsgBox.ShowMsgOKInformation("【投诉信息检验】不能为空！");

                    result = false;
                    return result;
                }

                // Both the Key and the shown text must be set, so a zero Key with text left in the
                // box, or text cleared over a nonzero Key, still blocks saving.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    result = false;
                    return result;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    result = false;
                    return result;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    result = false;
                    return result;
                }

                // Pushes pending control edits into the bound row before the base save runs, so
                // the saved data matches what is on screen.
                if (this.bsXFZ_ConsumerAction != null)
                {
                    this.bsXFZ_ConsumerAction.EndEdit();
                }
                
            }
            // True only when no check failed or the command was not SAVE.
            return result;
        }


        /// <summary>
        /// 审核 变动状态列
        /// </summary>
        /// <param name="isRatify"></param>
        public override void RatifyCompelete(bool isRatify)
        {
            // The base approval runs first; then the linked complaint's state follows isRatify,
            // for both approving and unapproving.
            base.RatifyCompelete(isRatify);

            // A new manager is created for each approval call.
            XFZ_ConsumerComplaintManager bodyManager = new XFZ_ConsumerComplaintManager();
            // The call takes whatever Key currently holds, so the inspection record should
            // not be changed between saving and approving.
            bodyManager.UpdateXFZ_ConsumerComplaintState(xfTxtBtnInConsumerCheckID.Key, isRatify);
            
        }

        private void xfTxtBtnInConsumerCheckID_ButtonClick(object sender, EventArgs e)
        {
            XFZ_ConsumerCheckCopyDialog xfBaseInfoCopyDialog = new XFZ_ConsumerCheckCopyDialog();
            // Only one inspection record can be linked, so the handler below reads just the first
            // selected row.
            xfBaseInfoCopyDialog.IsCanMultiSelect = false;//设置是否允许多选
            // Init runs before the handler is attached and before the dialog is shown.
            xfBaseInfoCopyDialog.Init();
            // A new dialog is built on each click, so the handler is attached once per dialog.
            xfBaseInfoCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_XFZ_ConsumerCheckCopyDialog_SelectedDataComplete);
            // Opens the dialog modally, so this handler waits until the user closes it.
            xfBaseInfoCopyDialog.ShowDialog();
        }


        private void _XFZ_ConsumerCheckCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current Key unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Setting Key writes through the OnPropertyChanged binding into the row's
                // InConsumerCheckID column right away.
                xfTxtBtnInConsumerCheckID.Key = QConvert.ToInt32(rowCopy[0]["InConsumerCheckID"]);
            }
        }
    }
}
