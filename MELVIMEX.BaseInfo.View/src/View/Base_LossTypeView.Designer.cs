using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_LossTypeView : EditBaseForm
    {
        #region  参数定义
        static BaseForm _BaseForm;

        Base_LossTypeControl _Base_LossTypeControl;

        public DataSet dsBase_LossType;
        private DataTable dtBase_LossType;
        private DataColumn InLossTypeID0;
        private DataColumn LossTypeID1;
        private DataColumn LossTypeName2;
        private DataColumn DoBillUser3;
        private DataColumn DoBillDate4;
        private DataColumn Remark5;
        private BindingSource bsBase_LossType;

        private XFLable xfLblLossTypeID;
        private XFTextBox xfTxtBoxLossTypeID;
        private XFLable xfLblLossTypeName;
        private XFTextBox xfTxtBoxLossTypeName;
        private XFLable xfLblDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFTextBox xfTxtBoxRemark;
        private System.Data.DataColumn ParentLossTypeID;
        private XFTextButtonUser xftxtBtnDoBillUser;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region  自定义的构造函数
        public Base_LossTypeView()
        {
            InitializeComponent();
            _BaseForm = this;
        }
        #endregion

        #region  窗体唯一实例

        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_LossTypeView();
                }

                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        #endregion

        #region  自定义的函数、方法
        public override void Init()
        {
            this.TabText = Text;
            base.Init();
            _Base_LossTypeControl = new Base_LossTypeControl(this);
            base.ViewControl = _Base_LossTypeControl;

            base.MainObjectName = "Base_LossType";//主表
            base.ObjectIDName = "LossTypeID";//主表的编号字段的名称
            base.InObjectIDName = "InLossTypeID";//主表的编号字段的名称
            base.ObjectDataSet = dsBase_LossType;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (bsBase_LossType.Current != null)
            {
                (bsBase_LossType.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// base.ExecuteToolStripCommandBefore()处理过程
        /// </summary>
        public override Boolean ExecuteToolStripCommandBefore(string commandName)
        {
            bool blRet = true;
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(this.xfTxtBoxLossTypeName.Text).Equals(""))
                {
                    MessageBox.Show("【报损类型】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    blRet = false;
                    return blRet;
                }
                if (bsBase_LossType != null)
                    bsBase_LossType.EndEdit();
            }

            return blRet;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_LossType = new System.Data.DataSet();
            this.dtBase_LossType = new System.Data.DataTable();
            this.InLossTypeID0 = new System.Data.DataColumn();
            this.LossTypeID1 = new System.Data.DataColumn();
            this.LossTypeName2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.ParentLossTypeID = new System.Data.DataColumn();
            this.bsBase_LossType = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblLossTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxLossTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblLossTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxLossTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xftxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_LossType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_LossType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_LossType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xftxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblLossTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxLossTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblLossTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxLossTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
            // 
            // dsBase_LossType
            // 
            this.dsBase_LossType.DataSetName = "dsBase_LossType";
            this.dsBase_LossType.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_LossType});
            // 
            // dtBase_LossType
            // 
            this.dtBase_LossType.Columns.AddRange(new System.Data.DataColumn[] {
            this.InLossTypeID0,
            this.LossTypeID1,
            this.LossTypeName2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5,
            this.ParentLossTypeID});
            this.dtBase_LossType.TableName = "Base_LossType";
            // 
            // InLossTypeID0
            // 
            this.InLossTypeID0.ColumnName = "InLossTypeID";
            this.InLossTypeID0.DataType = typeof(int);
            // 
            // LossTypeID1
            // 
            this.LossTypeID1.ColumnName = "LossTypeID";
            this.LossTypeID1.MaxLength = 30;
            // 
            // LossTypeName2
            // 
            this.LossTypeName2.ColumnName = "LossTypeName";
            this.LossTypeName2.MaxLength = 30;
            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(short);
            // 
            // DoBillDate4
            // 
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            this.Remark5.MaxLength = 100;
            // 
            // ParentLossTypeID
            // 
            this.ParentLossTypeID.ColumnName = "ParentLossTypeID";
            // 
            // bsBase_LossType
            // 
            this.bsBase_LossType.DataMember = "Base_LossType";
            this.bsBase_LossType.DataSource = this.dsBase_LossType;
            // 
            // xfLblLossTypeID
            // 
            this.xfLblLossTypeID.Location = new System.Drawing.Point(-1, 17);
            this.xfLblLossTypeID.Name = "xfLblLossTypeID";
            this.xfLblLossTypeID.Size = new System.Drawing.Size(88, 21);
            this.xfLblLossTypeID.TabIndex = 2;
            this.xfLblLossTypeID.Text = "报损类型编号";
            this.xfLblLossTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxLossTypeID
            // 
            this.xfTxtBoxLossTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxLossTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_LossType, "InLossTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxLossTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_LossType, "LossTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxLossTypeID.Location = new System.Drawing.Point(87, 17);
            this.xfTxtBoxLossTypeID.MaxLength = 30;
            this.xfTxtBoxLossTypeID.Name = "xfTxtBoxLossTypeID";
            this.xfTxtBoxLossTypeID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxLossTypeID.TabIndex = 0;
            // 
            // xfLblLossTypeName
            // 
            this.xfLblLossTypeName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblLossTypeName.Location = new System.Drawing.Point(-7, 44);
            this.xfLblLossTypeName.Name = "xfLblLossTypeName";
            this.xfLblLossTypeName.Size = new System.Drawing.Size(94, 21);
            this.xfLblLossTypeName.TabIndex = 3;
            this.xfLblLossTypeName.Text = "报损类型";
            this.xfLblLossTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxLossTypeName
            // 
            this.xfTxtBoxLossTypeName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxLossTypeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_LossType, "LossTypeName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxLossTypeName.Location = new System.Drawing.Point(87, 44);
            this.xfTxtBoxLossTypeName.MaxLength = 30;
            this.xfTxtBoxLossTypeName.Name = "xfTxtBoxLossTypeName";
            this.xfTxtBoxLossTypeName.Size = new System.Drawing.Size(338, 21);
            this.xfTxtBoxLossTypeName.TabIndex = 1;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(13, 120);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 4;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(245, 120);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(55, 21);
            this.xfLblDoBillDate.TabIndex = 5;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_LossType, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(306, 120);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(119, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(13, 73);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_LossType, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(87, 73);
            this.xfTxtBoxRemark.MaxLength = 100;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(338, 38);
            this.xfTxtBoxRemark.TabIndex = 2;
            // 
            // xftxtBtnDoBillUser
            // 
            this.xftxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xftxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_LossType, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xftxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xftxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xftxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xftxtBtnDoBillUser.IsMaxShow = true;
            this.xftxtBtnDoBillUser.Key = 0;
            this.xftxtBtnDoBillUser.Location = new System.Drawing.Point(87, 120);
            this.xftxtBtnDoBillUser.Name = "xftxtBtnDoBillUser";
            this.xftxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xftxtBtnDoBillUser.objectIDValue = null;
            this.xftxtBtnDoBillUser.ObjectName = "UserName";
            this.xftxtBtnDoBillUser.objectNameValue = null;
            this.xftxtBtnDoBillUser.ReadOnly = true;
            this.xftxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xftxtBtnDoBillUser.TabIndex = 7;
            this.xftxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // Base_LossTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_LossTypeView";
            this.TabText = "报损类型";
            this.Text = "报损类型编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_LossType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_LossType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_LossType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
