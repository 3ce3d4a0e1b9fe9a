/*
 * Edit form for money source records. InitializeComponent builds a one-table DataSet,
 * FA_MoneySource, whose columns are bound through bsFA_MoneySource to the text boxes, the date
 * picker and the user lookup. Init then connects an FA_MoneySourceControl to this form and
 * registers the object names and dataset the base form uses. A static Instance property keeps one
 * live form and builds a new one once the held form is null or disposed. Before SAVE,
 * ExecuteToolStripCommandBefore rejects an empty name and commits pending edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;


namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资金类别档案编辑表单
    /// </summary>
    public class FA_MoneySourceView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        /// <summary>
        /// Static and shared by all instances: each constructor overwrites it, so Instance returns
        /// the most recently built form unless that form was disposed.
        /// </summary>
        private static BaseForm _BaseForm;//保存当前对象
        private MELVIMEX.FA.View.Control.FA_MoneySourceControl _FA_MoneySourceControl;

        public FA_MoneySourceView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        public static BaseForm Instance //取当前对象
        {
            get
            {
                // A disposed form cannot be shown again, so a new one is built; its constructor
                // already stores itself here, and the assignment stores the same object.
                if ((_BaseForm == null) || ( _BaseForm.IsDisposed)) { _BaseForm = new FA_MoneySourceView(); }
                return _BaseForm;
            }
            set
            {
                // Setting null makes the next read create a new form.
                _BaseForm = value;
            }
        }

        //重写表单初始化
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            // The controller receives this form as its IViewEdit, so its commands read
            // ObjectDataSet and call back into this form.
            _FA_MoneySourceControl = new MELVIMEX.FA.View.Control.FA_MoneySourceControl(this);//初始化表单控制器
            this.ViewControl = _FA_MoneySourceControl;

            //设置对象信息
            this.MainObjectName = "FA_MoneySource";
            // These names must match the column names MoneySourceID and InMoneySourceID, and
            // MainObjectName the table name, as defined in InitializeComponent.
            this.ObjectIDName = "MoneySourceID";
            this.InObjectIDName = "InMoneySourceID";
            // This is the dataset bsFA_MoneySource binds to, so whatever the controller loads
            // appears in the controls.
            this.ObjectDataSet = this.dsFA_MoneySource;

        }

        //重写初始化完成的方法
        public override void EndInit()
        {
            base.EndInit();
        }

        //重写结束编辑方法
        public override void EndEdit()
        {
            base.EndEdit();
            // The null check covers a binding source with no current row, for example when the
            // table is empty.
            if (bsFA_MoneySource.Current != null) (bsFA_MoneySource.Current as DataRowView).EndEdit();//重写结束编辑方法，一定要写在这里
        }

        //执行工具栏命令前的校验
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool status = true;

            // Only SAVE is validated; every other command passes with true.
            if (commandName.Equals("SAVE"))
            {
                //保存校验
                if (QConvert.ToString(this.xfTxtBoxMoneySourceName.Text).Equals(""))
                {
                    // Returning false stops the save before any pending edits are committed.
                    MessageBox.Show("【资金来源名称】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    status = false;
                    return status;
                }

                // Pushes the values still in the controls into the bound row, so the save sees the
                // latest input.
                if (bsFA_MoneySource != null) this.bsFA_MoneySource.EndEdit();
            }

            return status;
        }

        /// <summary>
        /// 主界面对象
        /// </summary>
        public System.Data.DataSet dsFA_MoneySource;
        /// <summary>
        /// Seven columns: ParentMoneySourceID is int with default 0, DoBillDate is DateTime, and
        /// MoneySourceID, MoneySourceName and Remark default to an empty string.
        /// </summary>
        private System.Data.DataTable dtFA_MoneySource;
        private System.Data.DataColumn InMoneySourceID0;
        private System.Data.DataColumn MoneySourceID1;
        private System.Data.DataColumn MoneySourceName2;
        private System.Data.DataColumn ParentMoneySourceID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Windows.Forms.BindingSource bsFA_MoneySource;


        #region 自动生成代码

        /// <summary>
        /// 释放所有正在使用的资源。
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

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.dsFA_MoneySource = new System.Data.DataSet();
            this.dtFA_MoneySource = new System.Data.DataTable();
            this.InMoneySourceID0 = new System.Data.DataColumn();
            this.MoneySourceID1 = new System.Data.DataColumn();
            this.MoneySourceName2 = new System.Data.DataColumn();
            this.ParentMoneySourceID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsFA_MoneySource = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMoneySourceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMoneySourceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMoneySourceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMoneySourceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_MoneySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_MoneySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_MoneySource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblMoneySourceID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxMoneySourceID);
            this.pnlBaseInfo.Controls.Add(this.xfLblMoneySourceName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxMoneySourceName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(552, 203);
            // 
            // dsFA_MoneySource
            // 
            this.dsFA_MoneySource.DataSetName = "dsFA_MoneySource";
            this.dsFA_MoneySource.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_MoneySource});
            // 
            // dtFA_MoneySource
            // 
            this.dtFA_MoneySource.Columns.AddRange(new System.Data.DataColumn[] {
            this.InMoneySourceID0,
            this.MoneySourceID1,
            this.MoneySourceName2,
            this.ParentMoneySourceID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtFA_MoneySource.TableName = "FA_MoneySource";
            // 
            // InMoneySourceID0
            // 
            this.InMoneySourceID0.ColumnName = "InMoneySourceID";
            // 
            // MoneySourceID1
            // 
            this.MoneySourceID1.ColumnName = "MoneySourceID";
            this.MoneySourceID1.DefaultValue = "";
            // 
            // MoneySourceName2
            // 
            this.MoneySourceName2.ColumnName = "MoneySourceName";
            this.MoneySourceName2.DefaultValue = "";
            // 
            // ParentMoneySourceID3
            // 
            this.ParentMoneySourceID3.ColumnName = "ParentMoneySourceID";
            this.ParentMoneySourceID3.DataType = typeof(int);
            this.ParentMoneySourceID3.DefaultValue = 0;
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            // 
            // Remark6
            // 
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            // 
            // bsFA_MoneySource
            // 
            this.bsFA_MoneySource.DataMember = "FA_MoneySource";
            this.bsFA_MoneySource.DataSource = this.dsFA_MoneySource;
            // 
            // xfLblMoneySourceID
            // 
            this.xfLblMoneySourceID.Location = new System.Drawing.Point(53, 35);
            this.xfLblMoneySourceID.Name = "xfLblMoneySourceID";
            this.xfLblMoneySourceID.Size = new System.Drawing.Size(77, 19);
            this.xfLblMoneySourceID.TabIndex = 1;
            this.xfLblMoneySourceID.Text = "资金来源编号";
            this.xfLblMoneySourceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMoneySourceID
            // 
            this.xfTxtBoxMoneySourceID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_MoneySource, "InMoneySourceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMoneySourceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_MoneySource, "MoneySourceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMoneySourceID.Location = new System.Drawing.Point(134, 35);
            this.xfTxtBoxMoneySourceID.MaxLength = 30;
            this.xfTxtBoxMoneySourceID.Name = "xfTxtBoxMoneySourceID";
            this.xfTxtBoxMoneySourceID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxMoneySourceID.TabIndex = 0;
            // 
            // xfLblMoneySourceName
            // 
            this.xfLblMoneySourceName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblMoneySourceName.Location = new System.Drawing.Point(51, 69);
            this.xfLblMoneySourceName.Name = "xfLblMoneySourceName";
            this.xfLblMoneySourceName.Size = new System.Drawing.Size(77, 19);
            this.xfLblMoneySourceName.TabIndex = 2;
            this.xfLblMoneySourceName.Text = "资金来源名称";
            this.xfLblMoneySourceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMoneySourceName
            // 
            this.xfTxtBoxMoneySourceName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_MoneySource, "MoneySourceName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMoneySourceName.Location = new System.Drawing.Point(134, 68);
            this.xfTxtBoxMoneySourceName.MaxLength = 10;
            this.xfTxtBoxMoneySourceName.Name = "xfTxtBoxMoneySourceName";
            this.xfTxtBoxMoneySourceName.Size = new System.Drawing.Size(368, 21);
            this.xfTxtBoxMoneySourceName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(90, 99);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(41, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_MoneySource, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(134, 99);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(368, 37);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_MoneySource, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(364, 147);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(304, 147);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_MoneySource, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(134, 147);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(88, 147);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_MoneySourceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 228);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_MoneySourceView";
            this.TabText = "资金来源编辑";
            this.Text = "资金来源编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_MoneySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_MoneySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_MoneySource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMoneySourceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMoneySourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMoneySourceName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMoneySourceName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;



        #endregion

        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        /// <summary>
        /// A read-only, disabled lookup bound by Key to DoBillUser; it resolves the value against
        /// Base_User through InUserID, UserID and UserName.
        /// </summary>
        private XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
    }
}
