#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
#endregion

namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_CliClassView
    {
        public DataSet dsBase_CliClass;
        private System.Data.DataTable dtBase_CliClass;
        private DataColumn InCliClassID0;
        private System.Data.DataColumn CliClassID1;
        private System.Data.DataColumn CliClassName2;
        private System.Data.DataColumn ParentCliClassID3;
        private System.Data.DataColumn Remark4;
        private System.Windows.Forms.BindingSource bsBase_CliClass;
        private UI.Win.Controls.XFLable xfLblCliClassID;
        private UI.Win.Controls.XFTextBox xfTxtBoxCliClassID;
        private UI.Win.Controls.XFLable xfLblCliClassName;
        private UI.Win.Controls.XFTextBox xfTxtBoxCliClassName;
        private UI.Win.Controls.XFLable xfLblRemark;
        private UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private UI.Win.Controls.XFLable xfLblDoBillDate;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private UI.Win.Controls.XFLable xfLblDoBillUser;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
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
        #region Windows 窗体设计器生成的代码
		private static BaseForm _BaseForm = null;
		private MELVIMEX.BaseInfo.View.Control.Base_CliClassControl _Base_CliClassControl = null;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_CliClass = new System.Data.DataSet();
            this.dtBase_CliClass = new System.Data.DataTable();
            this.InCliClassID0 = new System.Data.DataColumn();
            this.CliClassID1 = new System.Data.DataColumn();
            this.CliClassName2 = new System.Data.DataColumn();
            this.ParentCliClassID3 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.bsBase_CliClass = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliClassID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliClassName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliClassName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_CliClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_CliClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_CliClass)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCliClassID);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblCliClassID);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblCliClassName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCliClassName);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCliClassName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCliClassName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDateTimePicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCliClassID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCliClassID, 0);
            // 
            // dsBase_CliClass
            // 
            this.dsBase_CliClass.DataSetName = "dsBase_CliClass";
            this.dsBase_CliClass.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_CliClass});
            // 
            // dtBase_CliClass
            // 
            this.dtBase_CliClass.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCliClassID0,
            this.CliClassID1,
            this.CliClassName2,
            this.ParentCliClassID3,
            this.Remark4,
            this.DoBillUser5,
            this.DoBillDate6});
            this.dtBase_CliClass.TableName = "Base_CliClass";
            // 
            // InCliClassID0
            // 
            this.InCliClassID0.ColumnName = "InCliClassID";
            // 
            // CliClassID1
            // 
            this.CliClassID1.ColumnName = "CliClassID";
            this.CliClassID1.DefaultValue = "";
            // 
            // CliClassName2
            // 
            this.CliClassName2.ColumnName = "CliClassName";
            this.CliClassName2.DefaultValue = "";
            // 
            // ParentCliClassID3
            // 
            this.ParentCliClassID3.ColumnName = "ParentCliClassID";
            this.ParentCliClassID3.DataType = typeof(int);
            this.ParentCliClassID3.DefaultValue = 0;
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // bsBase_CliClass
            // 
            this.bsBase_CliClass.DataMember = "Base_CliClass";
            this.bsBase_CliClass.DataSource = this.dsBase_CliClass;
            // 
            // xfLblCliClassID
            // 
            this.xfLblCliClassID.Location = new System.Drawing.Point(10, 18);
            this.xfLblCliClassID.Name = "xfLblCliClassID";
            this.xfLblCliClassID.Size = new System.Drawing.Size(83, 19);
            this.xfLblCliClassID.TabIndex = 1;
            this.xfLblCliClassID.Text = "企业类型编号";
            this.xfLblCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliClassID
            // 
            this.xfTxtBoxCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCliClassID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_CliClass, "InCliClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCliClassID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CliClass, "CliClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCliClassID.Location = new System.Drawing.Point(94, 16);
            this.xfTxtBoxCliClassID.MaxLength = 30;
            this.xfTxtBoxCliClassID.Name = "xfTxtBoxCliClassID";
            this.xfTxtBoxCliClassID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxCliClassID.TabIndex = 0;
            // 
            // xfLblCliClassName
            // 
            this.xfLblCliClassName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCliClassName.Location = new System.Drawing.Point(11, 48);
            this.xfLblCliClassName.Name = "xfLblCliClassName";
            this.xfLblCliClassName.Size = new System.Drawing.Size(82, 19);
            this.xfLblCliClassName.TabIndex = 2;
            this.xfLblCliClassName.Text = "企业类型";
            this.xfLblCliClassName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliClassName
            // 
            this.xfTxtBoxCliClassName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCliClassName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CliClass, "CliClassName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCliClassName.Location = new System.Drawing.Point(94, 45);
            this.xfTxtBoxCliClassName.MaxLength = 30;
            this.xfTxtBoxCliClassName.Name = "xfTxtBoxCliClassName";
            this.xfTxtBoxCliClassName.Size = new System.Drawing.Size(330, 21);
            this.xfTxtBoxCliClassName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(55, 74);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(38, 19);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_CliClass, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CliClass, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(308, 119);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(116, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 4;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(238, 121);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(64, 19);
            this.xfLblDoBillDate.TabIndex = 43;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_CliClass, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(94, 119);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(49, 118);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(44, 19);
            this.xfLblDoBillUser.TabIndex = 42;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CliClass, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 75);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(330, 34);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // Base_CliClassView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_CliClassView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "企业类型编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_CliClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_CliClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_CliClass)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Init
        public Base_CliClassView()
        {
            InitializeComponent();
            Base_CliClassView._BaseForm = this;
        }
        public static BaseForm Instance
        {
            get
            {
                if (Base_CliClassView._BaseForm == null || Base_CliClassView._BaseForm.IsDisposed)
                {
                    Base_CliClassView._BaseForm = new Base_CliClassView();
                }
                return Base_CliClassView._BaseForm;
            }
            set
            {
                Base_CliClassView._BaseForm = value;
            }
        }

        /// <summary>
        /// 设施基本层相关信息,在Show之前执行
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;

            base.Init();
            this._Base_CliClassControl = new MELVIMEX.BaseInfo.View.Control.Base_CliClassControl (this);

            this.ViewControl = this._Base_CliClassControl;

			this.MainObjectName="Base_CliClass";
			this.ObjectIDName="CliClassID";
			this.InObjectIDName="InCliClassID";
			this.ObjectDataSet=dsBase_CliClass;
        }

        public override void EndInit()
        {
            base.EndInit();
        }
        #endregion

        public override void EndEdit()
        {
            base.EndEdit();

            if (this.bsBase_CliClass.Current != null)
                (this.bsBase_CliClass.Current as DataRowView).EndEdit();
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool blnValue = true;
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(this.xfTxtBoxCliClassName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【企业类型】不能为空！", "提示",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    blnValue = false;
                    return blnValue;
                }
                if (bsBase_CliClass != null)
                    bsBase_CliClass.EndEdit();
            }
            return blnValue;
        }
    }
}
