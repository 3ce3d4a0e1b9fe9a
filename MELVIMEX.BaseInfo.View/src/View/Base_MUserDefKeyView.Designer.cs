namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_MUserDefKeyView
    {
        public System.Data.DataSet dsBase_MUserDefKey;

        private System.Data.DataTable dtBase_MUserDefKey;

        private System.Data.DataColumn InMUserDefKeyID0;

        private System.Data.DataColumn MUserDefKeyID1;

        private System.Data.DataColumn MUserDefKeyName2;

        private System.Data.DataColumn ParentMUserDefKeyID3;

        private System.Data.DataColumn Remark4;

        private System.Windows.Forms.BindingSource bsBase_MUserDefKey;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMUserDefKeyName;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentMUserDefKeyID;

        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentMUserDefKeyID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;

        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;

        private System.Data.DataColumn DoBillUser5;

        private System.Data.DataColumn DoBillDate6;

        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;

        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblMUserDefKeyID;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMUserDefKeyID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblMUserDefKeyName;
        #region 窗体实例
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        #endregion
        #region 控件服务类
        MELVIMEX.BaseInfo.View.Control.Base_MUserDefKeyControl _Base_MUserDefKeyControl;
        #endregion

        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblMUserDefKeyName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dsBase_MUserDefKey = new System.Data.DataSet();
            this.dtBase_MUserDefKey = new System.Data.DataTable();
            this.InMUserDefKeyID0 = new System.Data.DataColumn();
            this.MUserDefKeyID1 = new System.Data.DataColumn();
            this.MUserDefKeyName2 = new System.Data.DataColumn();
            this.ParentMUserDefKeyID3 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.bsBase_MUserDefKey = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxMUserDefKeyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblParentMUserDefKeyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentMUserDefKeyID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblMUserDefKeyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMUserDefKeyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_MUserDefKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_MUserDefKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_MUserDefKey)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxMUserDefKeyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblMUserDefKeyID);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblMUserDefKeyName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxMUserDefKeyName);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblParentMUserDefKeyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreParentMUserDefKeyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 171);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfComBoxTreParentMUserDefKeyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblParentMUserDefKeyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDateTimePicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxMUserDefKeyName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblMUserDefKeyName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblMUserDefKeyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxMUserDefKeyID, 0);
            // 
            // xfLblMUserDefKeyName
            // 
            this.xfLblMUserDefKeyName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblMUserDefKeyName.Location = new System.Drawing.Point(12, 42);
            this.xfLblMUserDefKeyName.Name = "xfLblMUserDefKeyName";
            this.xfLblMUserDefKeyName.Size = new System.Drawing.Size(84, 19);
            this.xfLblMUserDefKeyName.TabIndex = 2;
            this.xfLblMUserDefKeyName.Text = "名称";
            this.xfLblMUserDefKeyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsBase_MUserDefKey
            // 
            this.dsBase_MUserDefKey.DataSetName = "dsBase_MUserDefKey";
            this.dsBase_MUserDefKey.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_MUserDefKey});
            // 
            // dtBase_MUserDefKey
            // 
            this.dtBase_MUserDefKey.Columns.AddRange(new System.Data.DataColumn[] {
            this.InMUserDefKeyID0,
            this.MUserDefKeyID1,
            this.MUserDefKeyName2,
            this.ParentMUserDefKeyID3,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4});
            this.dtBase_MUserDefKey.TableName = "Base_MUserDefKey";
            // 
            // InMUserDefKeyID0
            // 
            this.InMUserDefKeyID0.ColumnName = "InMUserDefKeyID";
            // 
            // MUserDefKeyID1
            // 
            this.MUserDefKeyID1.ColumnName = "MUserDefKeyID";
            this.MUserDefKeyID1.DefaultValue = "";
            // 
            // MUserDefKeyName2
            // 
            this.MUserDefKeyName2.ColumnName = "MUserDefKeyName";
            this.MUserDefKeyName2.DefaultValue = "";
            // 
            // ParentMUserDefKeyID3
            // 
            this.ParentMUserDefKeyID3.ColumnName = "ParentMUserDefKeyID";
            this.ParentMUserDefKeyID3.DataType = typeof(int);
            this.ParentMUserDefKeyID3.DefaultValue = 0;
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
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
            // 
            // bsBase_MUserDefKey
            // 
            this.bsBase_MUserDefKey.DataMember = "Base_MUserDefKey";
            this.bsBase_MUserDefKey.DataSource = this.dsBase_MUserDefKey;
            // 
            // xfTxtBoxMUserDefKeyName
            // 
            this.xfTxtBoxMUserDefKeyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMUserDefKeyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_MUserDefKey, "MUserDefKeyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMUserDefKeyName.Location = new System.Drawing.Point(100, 40);
            this.xfTxtBoxMUserDefKeyName.MaxLength = 30;
            this.xfTxtBoxMUserDefKeyName.Name = "xfTxtBoxMUserDefKeyName";
            this.xfTxtBoxMUserDefKeyName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxMUserDefKeyName.TabIndex = 1;
            // 
            // xfLblParentMUserDefKeyID
            // 
            this.xfLblParentMUserDefKeyID.Location = new System.Drawing.Point(42, 69);
            this.xfLblParentMUserDefKeyID.Name = "xfLblParentMUserDefKeyID";
            this.xfLblParentMUserDefKeyID.Size = new System.Drawing.Size(54, 19);
            this.xfLblParentMUserDefKeyID.TabIndex = 3;
            this.xfLblParentMUserDefKeyID.Text = "所属上级";
            this.xfLblParentMUserDefKeyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentMUserDefKeyID
            // 
            this.xfComBoxTreParentMUserDefKeyID.AcceptsReturn = true;
            this.xfComBoxTreParentMUserDefKeyID.AllowUserAdd = true;
            this.xfComBoxTreParentMUserDefKeyID.BackColor = System.Drawing.SystemColors.Window;
            this.xfComBoxTreParentMUserDefKeyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentMUserDefKeyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_MUserDefKey, "ParentMUserDefKeyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreParentMUserDefKeyID.Filter = "";
            this.xfComBoxTreParentMUserDefKeyID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentMUserDefKeyID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentMUserDefKeyID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentMUserDefKeyID.Imagelist = null;
            this.xfComBoxTreParentMUserDefKeyID.InObjectIDName = "InMUserDefKeyID";
            this.xfComBoxTreParentMUserDefKeyID.Key = 0;
            this.xfComBoxTreParentMUserDefKeyID.Location = new System.Drawing.Point(100, 67);
            this.xfComBoxTreParentMUserDefKeyID.Name = "xfComBoxTreParentMUserDefKeyID";
            this.xfComBoxTreParentMUserDefKeyID.ObjectIDName = "MUserDefKeyID";
            this.xfComBoxTreParentMUserDefKeyID.ObjectName = "MUserDefKeyName";
            this.xfComBoxTreParentMUserDefKeyID.ParentInObjectIDName = "ParentMUserDefKeyID";
            this.xfComBoxTreParentMUserDefKeyID.RootCaption = "业务扩展自定义";
            this.xfComBoxTreParentMUserDefKeyID.Size = new System.Drawing.Size(171, 22);
            this.xfComBoxTreParentMUserDefKeyID.TabIndex = 2;
            this.xfComBoxTreParentMUserDefKeyID.TableNameOrViewName = "Base_MUserDefKey";
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(22, 97);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 19);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_MUserDefKey, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(100, 95);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(328, 36);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_MUserDefKey, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(290, 138);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 5;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(235, 139);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(53, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_MUserDefKey, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(100, 137);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(129, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 4;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(22, 139);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblMUserDefKeyID
            // 
            this.xfLblMUserDefKeyID.Location = new System.Drawing.Point(10, 14);
            this.xfLblMUserDefKeyID.Name = "xfLblMUserDefKeyID";
            this.xfLblMUserDefKeyID.Size = new System.Drawing.Size(86, 19);
            this.xfLblMUserDefKeyID.TabIndex = 41;
            this.xfLblMUserDefKeyID.Text = "编号";
            this.xfLblMUserDefKeyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMUserDefKeyID
            // 
            this.xfTxtBoxMUserDefKeyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMUserDefKeyID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_MUserDefKey, "InMUserDefKeyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMUserDefKeyID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_MUserDefKey, "MUserDefKeyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMUserDefKeyID.Location = new System.Drawing.Point(100, 13);
            this.xfTxtBoxMUserDefKeyID.MaxLength = 30;
            this.xfTxtBoxMUserDefKeyID.Name = "xfTxtBoxMUserDefKeyID";
            this.xfTxtBoxMUserDefKeyID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxMUserDefKeyID.TabIndex = 0;
            // 
            // Base_MUserDefKeyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 196);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_MUserDefKeyView";
            this.TabText = "业务扩展自定义编辑";
            this.Text = "业务扩展自定义编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_MUserDefKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_MUserDefKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_MUserDefKey)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
