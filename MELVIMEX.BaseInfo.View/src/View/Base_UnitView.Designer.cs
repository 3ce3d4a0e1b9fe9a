namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_UnitView
    {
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_Unit = new System.Data.DataSet();
            this.dtBase_Unit = new System.Data.DataTable();
            this.InUnitID0 = new System.Data.DataColumn();
            this.UnitID1 = new System.Data.DataColumn();
            this.UnitName2 = new System.Data.DataColumn();
            this.ParentUnitID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsBase_Unit = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUnitName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Unit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblUnitID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxUnitID);
            this.pnlBaseInfo.Controls.Add(this.xfLblUnitName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxUnitName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(474, 151);
            // 
            // dsBase_Unit
            // 
            this.dsBase_Unit.DataSetName = "dsBase_Unit";
            this.dsBase_Unit.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Unit});
            // 
            // dtBase_Unit
            // 
            this.dtBase_Unit.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUnitID0,
            this.UnitID1,
            this.UnitName2,
            this.ParentUnitID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6,
            this.UploadStatus,
            this.OldID});
            this.dtBase_Unit.TableName = "Base_Unit";
            // 
            // InUnitID0
            // 
            this.InUnitID0.ColumnName = "InUnitID";
            // 
            // UnitID1
            // 
            this.UnitID1.ColumnName = "UnitID";
            this.UnitID1.DefaultValue = "";
            // 
            // UnitName2
            // 
            this.UnitName2.ColumnName = "UnitName";
            this.UnitName2.DefaultValue = "";
            // 
            // ParentUnitID3
            // 
            this.ParentUnitID3.ColumnName = "ParentUnitID";
            this.ParentUnitID3.DataType = typeof(int);
            this.ParentUnitID3.DefaultValue = 0;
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
            // bsBase_Unit
            // 
            this.bsBase_Unit.DataMember = "Base_Unit";
            this.bsBase_Unit.DataSource = this.dsBase_Unit;
            // 
            // xfLblUnitID
            // 
            this.xfLblUnitID.Location = new System.Drawing.Point(25, 12);
            this.xfLblUnitID.Name = "xfLblUnitID";
            this.xfLblUnitID.Size = new System.Drawing.Size(54, 19);
            this.xfLblUnitID.TabIndex = 1;
            this.xfLblUnitID.Text = "单位编号";
            this.xfLblUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitID
            // 
            this.xfTxtBoxUnitID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Unit, "InUnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxUnitID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Unit, "UnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxUnitID.Location = new System.Drawing.Point(83, 12);
            this.xfTxtBoxUnitID.MaxLength = 30;
            this.xfTxtBoxUnitID.Name = "xfTxtBoxUnitID";
            this.xfTxtBoxUnitID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxUnitID.TabIndex = 0;
            // 
            // xfLblUnitName
            // 
            this.xfLblUnitName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblUnitName.Location = new System.Drawing.Point(25, 43);
            this.xfLblUnitName.Name = "xfLblUnitName";
            this.xfLblUnitName.Size = new System.Drawing.Size(54, 19);
            this.xfLblUnitName.TabIndex = 2;
            this.xfLblUnitName.Text = "单位名称";
            this.xfLblUnitName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Unit, "UnitName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(83, 42);
            this.xfTxtBoxUnitName.MaxLength = 10;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(368, 21);
            this.xfTxtBoxUnitName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(39, 71);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(41, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Unit, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(83, 71);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(368, 37);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Unit, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(313, 116);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 4;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(253, 116);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Unit, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(83, 116);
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
            this.xfLblDoBillUser.Location = new System.Drawing.Point(37, 116);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // Base_UnitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 176);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_UnitView";
            this.TabText = "计量单位编辑";
            this.Text = "计量单位编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Unit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
