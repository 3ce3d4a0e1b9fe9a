/*
 * Edit form for one bill-dispose record, built on EditBaseForm. The constructor builds the
 * designer controls and stores the new form as the shared instance that Instance returns. Init
 * then hands a control object, the table and key names and the data set to the base form. It also
 * fills the function and bill-type combo boxes from two manager lookups. Every input control binds
 * through bsBase_BillDispose to a column of the Base_BillDispose table, and EndEdit commits the
 * current row after the base form's own end-edit.
 */
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 单据处理
    /// </summary>
    public class Base_BillDisposeView : EditBaseForm
    {
        #region 变量定义
        /// <summary>
        /// Static and shared by every instance of this form; it holds the form that Instance hands
        /// out.
        /// </summary>
        private static BaseForm _BaseForm;
        private Base_BillDisposeControl _Base_BillDisposeControl;
        #endregion
        #region 初始化
        public Base_BillDisposeView()
        {
            // Creates the data set, binding source and combo boxes that Init later configures, so
            // it must run before Init.
            InitializeComponent();
            // Each new instance replaces the shared one, so Instance returns the most recently
            // constructed form.
            _BaseForm = this;
        }
        /// <summary>
        /// 窗体实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a fresh one is created in its place.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_BillDisposeView();
                }
                return _BaseForm;
            }
            // Setting null makes the next get build a new form.
            set
            {
                _BaseForm = value;
            }
        }
        /// <summary>
        /// 数据初始化
        /// </summary>
        public override void Init()
        {
            // The designer sets TabText to "单据处理" and Text to "单据处理编辑"; after this line the tab
            // shows "单据处理编辑".
            this.TabText = this.Text;
            base.Init();
           // The control object takes this form as its IViewEdit, so it must be created after
           // base.Init() and before ViewControl is assigned.
           _Base_BillDisposeControl = new Base_BillDisposeControl(this);
            base.ViewControl = _Base_BillDisposeControl;
            // These names must match the table name "Base_BillDispose" and the column names
            // defined in InitializeComponent, or the base form cannot locate the record and its
            // keys.
            base.MainObjectName = "Base_BillDispose";
            base.ObjectIDName = "BillDisposeID";
            base.InObjectIDName = "InBillDisposeID";
            base.ObjectDataSet = this.dsBase_BillDispose;
            Base_BillTypeManager aBase_BillTypeManager = new Base_BillTypeManager();
            // The returned table must contain InBillTypeID and BillTypeName columns, because the
            // combo uses them as its value and display members.
            DataTable aBase_BillType = aBase_BillTypeManager.GetBase_BillType();
            this.xfComBoxInBillTypeID.DataSource = aBase_BillType;
            // ValueMember must name the same column as the binding target InBillTypeID, since the
            // selected value is written straight into that int column.
            this.xfComBoxInBillTypeID.ValueMember = "InBillTypeID";
            this.xfComBoxInBillTypeID.DisplayMember = "BillTypeName";
            // SelectedIndex -1 leaves the combo empty after DataSource is assigned, so no bill
            // type is preselected; the bound InBillTypeID is then set only by the record or the
            // user.
            this.xfComBoxInBillTypeID.SelectedIndex = -1;

            Base_BillDisposeManager aBase_BillDisposeManager = new Base_BillDisposeManager();
            // The returned table must contain FunctionID and Description columns, which the combo
            // uses as its value and display members.
            DataTable aBillDisposeFunction = aBase_BillDisposeManager.GetBillDisposeFunction();
            this.xfComboxFunctionID.DataSource = aBillDisposeFunction;
            this.xfComboxFunctionID.DisplayMember = "Description";
            this.xfComboxFunctionID.ValueMember = "FunctionID";
            this.xfComboxFunctionID.SelectedIndex = -1;
        }
        /// <summary>
        /// 初始化结束
        /// </summary>
        public override void EndInit()
        {
            // Adds nothing to the base behaviour.
            base.EndInit();
        }
        #endregion

        #region 重载函数
        /// <summary>
        /// 结束编辑，用于数据检查
        /// </summary>
        public override void EndEdit()
        {
            // The base end-edit runs first, and the current row's edits are committed after it.
            base.EndEdit();
            // Pushes pending edits from the current row into the DataTable; the check guards
            // against an empty binding source with no current row.
            if (this.bsBase_BillDispose.Current != null)
            {
                (this.bsBase_BillDispose.Current as DataRowView).EndEdit();
            }
        }
        /// <summary>
        /// 执行命令前执行
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <returns>返回布尔值，True为执行命令，False为不执行命令</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Every toolbar command is allowed; no check runs before it.
            return true;
        }
        #endregion

        #region 清理所有正在使用的资源。
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true，否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the binding source and the XF controls
                // that were created with this.components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 设计器代码 不要改动
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_BillDispose = new System.Data.DataSet();
            this.dtBase_BillDispose = new System.Data.DataTable();
            this.InBillDisposeID0 = new System.Data.DataColumn();
            this.BillDisposeID1 = new System.Data.DataColumn();
            this.FunctionID3 = new System.Data.DataColumn();
            this.InBillTypeID4 = new System.Data.DataColumn();
            this.BillName5 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.Remark9 = new System.Data.DataColumn();
            this.bsBase_BillDispose = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblFunctionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboxFunctionID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBillName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBillName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxInBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.鑫宝3000J8 = new System.Data.DataColumn();
            this.鑫宝3000F9 = new System.Data.DataColumn();
            this.鑫宝3000Z10 = new System.Data.DataColumn();
            this.xfCheBox鑫宝3000J = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBox鑫宝3000F = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBox鑫宝3000Z = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_BillDispose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BillDispose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BillDispose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfCheBox鑫宝3000Z);
            this.pnlBaseInfo.Controls.Add(this.xfCheBox鑫宝3000F);
            this.pnlBaseInfo.Controls.Add(this.xfCheBox鑫宝3000J);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxInBillTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblFunctionID);
            this.pnlBaseInfo.Controls.Add(this.xfComboxFunctionID);
            this.pnlBaseInfo.Controls.Add(this.xfLblInBillTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblBillName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBillName);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(564, 219);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxBillName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblBillName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInBillTypeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfComboxFunctionID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblFunctionID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfComBoxInBillTypeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfCheBox鑫宝3000J, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfCheBox鑫宝3000F, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfCheBox鑫宝3000Z, 0);
            // 
            // dsBase_BillDispose
            // 
            this.dsBase_BillDispose.DataSetName = "dsBase_BillDispose";
            this.dsBase_BillDispose.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_BillDispose});
            // 
            // dtBase_BillDispose
            // 
            this.dtBase_BillDispose.Columns.AddRange(new System.Data.DataColumn[] {
            this.InBillDisposeID0,
            this.BillDisposeID1,
            this.FunctionID3,
            this.InBillTypeID4,
            this.BillName5,
            this.DoBillUser7,
            this.DoBillDate8,
            this.Remark9,
            this.鑫宝3000J8,
            this.鑫宝3000F9,
            this.鑫宝3000Z10});
            this.dtBase_BillDispose.TableName = "Base_BillDispose";
            // 
            // InBillDisposeID0
            // 
            this.InBillDisposeID0.ColumnName = "InBillDisposeID";
            this.InBillDisposeID0.DataType = typeof(int);
            // 
            // BillDisposeID1
            // 
            this.BillDisposeID1.ColumnName = "BillDisposeID";
            this.BillDisposeID1.MaxLength = 30;
            // 
            // FunctionID3
            // 
            this.FunctionID3.ColumnName = "FunctionID";
            // 
            // InBillTypeID4
            // 
            this.InBillTypeID4.ColumnName = "InBillTypeID";
            this.InBillTypeID4.DataType = typeof(int);
            // 
            // BillName5
            // 
            this.BillName5.ColumnName = "BillName";
            this.BillName5.MaxLength = 30;
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.MaxLength = 4;
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // Remark9
            // 
            this.Remark9.ColumnName = "Remark";
            this.Remark9.MaxLength = 30;
            // 
            // bsBase_BillDispose
            // 
            this.bsBase_BillDispose.DataMember = "Base_BillDispose";
            this.bsBase_BillDispose.DataSource = this.dsBase_BillDispose;
            // 
            // xfLblFunctionID
            // 
            this.xfLblFunctionID.Location = new System.Drawing.Point(26, 34);
            this.xfLblFunctionID.Name = "xfLblFunctionID";
            this.xfLblFunctionID.Size = new System.Drawing.Size(74, 21);
            this.xfLblFunctionID.TabIndex = 4;
            this.xfLblFunctionID.Text = "模块名称";
            this.xfLblFunctionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboxFunctionID
            // 
            this.xfComboxFunctionID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase_BillDispose, "FunctionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComboxFunctionID.Location = new System.Drawing.Point(106, 34);
            this.xfComboxFunctionID.Name = "xfComboxFunctionID";
            this.xfComboxFunctionID.Size = new System.Drawing.Size(414, 20);
            this.xfComboxFunctionID.TabIndex = 2;
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(26, 61);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInBillTypeID.TabIndex = 5;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBillName
            // 
            this.xfLblBillName.Location = new System.Drawing.Point(45, 88);
            this.xfLblBillName.Name = "xfLblBillName";
            this.xfLblBillName.Size = new System.Drawing.Size(55, 21);
            this.xfLblBillName.TabIndex = 6;
            this.xfLblBillName.Text = "显示别名";
            this.xfLblBillName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBillName
            // 
            this.xfTxtBoxBillName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBillName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BillDispose, "BillName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBillName.Location = new System.Drawing.Point(106, 88);
            this.xfTxtBoxBillName.MaxLength = 30;
            this.xfTxtBoxBillName.Name = "xfTxtBoxBillName";
            this.xfTxtBoxBillName.Size = new System.Drawing.Size(224, 21);
            this.xfTxtBoxBillName.TabIndex = 4;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(26, 158);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 8;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_BillDispose, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(106, 158);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 6;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(286, 158);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 9;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_BillDispose, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(366, 158);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 7;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(26, 117);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 10;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BillDispose, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(106, 117);
            this.xfTxtBoxRemark.MaxLength = 30;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(414, 35);
            this.xfTxtBoxRemark.TabIndex = 8;
            // 
            // xfComBoxInBillTypeID
            // 
            this.xfComBoxInBillTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase_BillDispose, "InBillTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxInBillTypeID.Location = new System.Drawing.Point(106, 60);
            this.xfComBoxInBillTypeID.Name = "xfComBoxInBillTypeID";
            this.xfComBoxInBillTypeID.Size = new System.Drawing.Size(414, 20);
            this.xfComBoxInBillTypeID.TabIndex = 11;
            // 
            // 鑫宝3000J8
            // 
            this.鑫宝3000J8.ColumnName = "draterex3000J";
            this.鑫宝3000J8.DataType = typeof(bool);
            // 
            // 鑫宝3000F9
            // 
            this.鑫宝3000F9.ColumnName = "draterex3000F";
            this.鑫宝3000F9.DataType = typeof(bool);
            // 
            // 鑫宝3000Z10
            // 
            this.鑫宝3000Z10.ColumnName = "draterex3000Z";
            this.鑫宝3000Z10.DataType = typeof(bool);
            // 
            // xfCheBox鑫宝3000J
            // 
            this.xfCheBox鑫宝3000J.AutoSize = true;
            this.xfCheBox鑫宝3000J.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_BillDispose, "draterex3000J", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCheBox鑫宝3000J.Location = new System.Drawing.Point(63, 10);
            this.xfCheBox鑫宝3000J.Name = "xfCheBox鑫宝3000J";
            this.xfCheBox鑫宝3000J.Size = new System.Drawing.Size(78, 16);
            this.xfCheBox鑫宝3000J.TabIndex = 12;
            this.xfCheBox鑫宝3000J.Text = "鑫宝3000J";
            this.xfCheBox鑫宝3000J.UseVisualStyleBackColor = true;
            // 
            // xfCheBox鑫宝3000F
            // 
            this.xfCheBox鑫宝3000F.AutoSize = true;
            this.xfCheBox鑫宝3000F.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_BillDispose, "draterex3000F", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCheBox鑫宝3000F.Location = new System.Drawing.Point(239, 10);
            this.xfCheBox鑫宝3000F.Name = "xfCheBox鑫宝3000F";
            this.xfCheBox鑫宝3000F.Size = new System.Drawing.Size(78, 16);
            this.xfCheBox鑫宝3000F.TabIndex = 13;
            this.xfCheBox鑫宝3000F.Text = "鑫宝3000F";
            this.xfCheBox鑫宝3000F.UseVisualStyleBackColor = true;
            // 
            // xfCheBox鑫宝3000Z
            // 
            this.xfCheBox鑫宝3000Z.AutoSize = true;
            this.xfCheBox鑫宝3000Z.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_BillDispose, "draterex3000Z", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCheBox鑫宝3000Z.Location = new System.Drawing.Point(366, 10);
            this.xfCheBox鑫宝3000Z.Name = "xfCheBox鑫宝3000Z";
            this.xfCheBox鑫宝3000Z.Size = new System.Drawing.Size(78, 16);
            this.xfCheBox鑫宝3000Z.TabIndex = 14;
            this.xfCheBox鑫宝3000Z.Text = "鑫宝3000Z";
            this.xfCheBox鑫宝3000Z.UseVisualStyleBackColor = true;
            // 
            // Base_BillDisposeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 244);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Base_BillDisposeView";
            this.TabText = "单据处理";
            this.Text = "单据处理编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_BillDispose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BillDispose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BillDispose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, and passed to the base form as ObjectDataSet in Init.
        /// </summary>
        public System.Data.DataSet dsBase_BillDispose;
        private System.Data.DataTable dtBase_BillDispose;
        private System.Data.DataColumn InBillDisposeID0;
        private System.Data.DataColumn BillDisposeID1;
        /// <summary>
        /// No DataType is set, so this is a string column; its value comes from the function
        /// combo's SelectedValue.
        /// </summary>
        private System.Data.DataColumn FunctionID3;
        private System.Data.DataColumn InBillTypeID4;
        private System.Data.DataColumn BillName5;
        /// <summary>
        /// No DataType is set, so this is a string column limited to 4 characters; the user text
        /// button's Key property is bound to it.
        /// </summary>
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn Remark9;
        /// <summary>
        /// Most bindings use OnPropertyChanged, so each change is written to the current row at
        /// once. The date picker uses the default mode, so its value is written only when the
        /// control validates.
        /// </summary>
        private System.Windows.Forms.BindingSource bsBase_BillDispose;
        private XFLable xfLblFunctionID;
        private XFComboBox xfComboxFunctionID;
        private XFLable xfLblInBillTypeID;
        private XFLable xfLblBillName;
        private XFTextBox xfTxtBoxBillName;
        private XFLable xfLblDoBillUser;
        /// <summary>
        /// Configured with table Base_User and the names InUserID, UserID and UserName.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFTextBox xfTxtBoxRemark;
        private XFComboBox xfComBoxInBillTypeID;
        /// <summary>
        /// Three bool columns; each backs the Checked state of one check box placed above the
        /// function combo.
        /// </summary>
        private DataColumn 鑫宝3000J8;
        private DataColumn 鑫宝3000F9;
        private DataColumn 鑫宝3000Z10;
        private XFCheckBox xfCheBox鑫宝3000Z;
        private XFCheckBox xfCheBox鑫宝3000F;
        private XFCheckBox xfCheBox鑫宝3000J;
        #endregion
    }
}
