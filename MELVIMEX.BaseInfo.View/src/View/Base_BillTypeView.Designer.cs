namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_BillTypeView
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
            this.dsBase_BillType = new System.Data.DataSet();
            this.dtBase_BillType = new System.Data.DataTable();
            this.InBillTypeID0 = new System.Data.DataColumn();
            this.BillTypeID1 = new System.Data.DataColumn();
            this.BillTypeName2 = new System.Data.DataColumn();
            this.TypeCode = new System.Data.DataColumn();
            this.ParentBillTypeID3 = new System.Data.DataColumn();
            this.FunctionID = new System.Data.DataColumn();
            this.IsSysBill4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark7 = new System.Data.DataColumn();
            this.鑫宝3000J = new System.Data.DataColumn();
            this.鑫宝3000F = new System.Data.DataColumn();
            this.鑫宝3000Z = new System.Data.DataColumn();
            this.鑫宝3000C = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.bsBase_BillType = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBillTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBillTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.AvailableStockOperation = new System.Data.DataColumn();
            this.xfComBoxParentBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_BillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BillType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfComBoxParentBillTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBillTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblBillTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblBillTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBillTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Size = new System.Drawing.Size(457, 221);
            // 
            // dsBase_BillType
            // 
            this.dsBase_BillType.DataSetName = "dsBase_BillType";
            this.dsBase_BillType.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_BillType});
            // 
            // dtBase_BillType
            // 
            this.dtBase_BillType.Columns.AddRange(new System.Data.DataColumn[] {
            this.InBillTypeID0,
            this.BillTypeID1,
            this.BillTypeName2,
            this.TypeCode,
            this.ParentBillTypeID3,
            this.FunctionID,
            this.IsSysBill4,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark7,
            this.鑫宝3000J,
            this.鑫宝3000F,
            this.鑫宝3000Z,
            this.鑫宝3000C,
            this.Dr,
            this.AvailableStockOperation});
            this.dtBase_BillType.TableName = "Base_BillType";
            // 
            // InBillTypeID0
            // 
            this.InBillTypeID0.ColumnName = "InBillTypeID";
            this.InBillTypeID0.DataType = typeof(short);
            // 
            // BillTypeID1
            // 
            this.BillTypeID1.ColumnName = "BillTypeID";
            this.BillTypeID1.MaxLength = 30;
            // 
            // BillTypeName2
            // 
            this.BillTypeName2.ColumnName = "BillTypeName";
            this.BillTypeName2.MaxLength = 30;
            // 
            // TypeCode
            // 
            this.TypeCode.ColumnName = "TypeCode";
            this.TypeCode.DataType = typeof(int);
            // 
            // ParentBillTypeID3
            // 
            this.ParentBillTypeID3.ColumnName = "ParentBillTypeID";
            this.ParentBillTypeID3.DataType = typeof(int);
            // 
            // FunctionID
            // 
            this.FunctionID.ColumnName = "FunctionID";
            // 
            // IsSysBill4
            // 
            this.IsSysBill4.ColumnName = "IsSysBill";
            this.IsSysBill4.DataType = typeof(bool);
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            this.DoBillUser5.DataType = typeof(int);
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // Remark7
            // 
            this.Remark7.ColumnName = "Remark";
            this.Remark7.MaxLength = 50;
            // 
            // 鑫宝3000J
            // 
            this.鑫宝3000J.ColumnName = "draterex3000J";
            this.鑫宝3000J.DataType = typeof(bool);
            // 
            // 鑫宝3000F
            // 
            this.鑫宝3000F.ColumnName = "draterex3000F";
            this.鑫宝3000F.DataType = typeof(bool);
            // 
            // 鑫宝3000Z
            // 
            this.鑫宝3000Z.ColumnName = "draterex3000Z";
            this.鑫宝3000Z.DataType = typeof(bool);
            // 
            // 鑫宝3000C
            // 
            this.鑫宝3000C.ColumnName = "draterex3000C";
            this.鑫宝3000C.DataType = typeof(bool);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            // 
            // bsBase_BillType
            // 
            this.bsBase_BillType.DataMember = "Base_BillType";
            this.bsBase_BillType.DataSource = this.dsBase_BillType;
            // 
            // xfLblBillTypeID
            // 
            this.xfLblBillTypeID.Location = new System.Drawing.Point(32, 25);
            this.xfLblBillTypeID.Name = "xfLblBillTypeID";
            this.xfLblBillTypeID.Size = new System.Drawing.Size(59, 19);
            this.xfLblBillTypeID.TabIndex = 0;
            this.xfLblBillTypeID.Text = "类型编号";
            this.xfLblBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBillTypeID
            // 
            this.xfTxtBoxBillTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBillTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_BillType, "InBillTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBillTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BillType, "BillTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBillTypeID.Location = new System.Drawing.Point(96, 25);
            this.xfTxtBoxBillTypeID.MaxLength = 30;
            this.xfTxtBoxBillTypeID.Name = "xfTxtBoxBillTypeID";
            this.xfTxtBoxBillTypeID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxBillTypeID.TabIndex = 0;
            // 
            // xfLblBillTypeName
            // 
            this.xfLblBillTypeName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBillTypeName.Location = new System.Drawing.Point(32, 55);
            this.xfLblBillTypeName.Name = "xfLblBillTypeName";
            this.xfLblBillTypeName.Size = new System.Drawing.Size(59, 19);
            this.xfLblBillTypeName.TabIndex = 1;
            this.xfLblBillTypeName.Text = "类型名称";
            this.xfLblBillTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBillTypeName
            // 
            this.xfTxtBoxBillTypeName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBillTypeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BillType, "BillTypeName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBillTypeName.Location = new System.Drawing.Point(96, 55);
            this.xfTxtBoxBillTypeName.MaxLength = 30;
            this.xfTxtBoxBillTypeName.Name = "xfTxtBoxBillTypeName";
            this.xfTxtBoxBillTypeName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxBillTypeName.TabIndex = 1;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(32, 174);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(59, 19);
            this.xfLblDoBillUser.TabIndex = 4;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_BillType, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(96, 174);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(130, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 4;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(240, 174);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(53, 21);
            this.xfLblDoBillDate.TabIndex = 5;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_BillType, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(299, 174);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(125, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 5;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(32, 117);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(59, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BillType, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(96, 117);
            this.xfTxtBoxRemark.MaxLength = 50;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(328, 48);
            this.xfTxtBoxRemark.TabIndex = 4;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(32, 88);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(59, 19);
            this.xfLable1.TabIndex = 66;
            this.xfLable1.Text = "类型";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AvailableStockOperation
            // 
            this.AvailableStockOperation.ColumnName = "AvailableStockOperation";
            // 
            // xfComBoxParentBillTypeID
            // 
            this.xfComBoxParentBillTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase_BillType, "ParentBillTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxParentBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxParentBillTypeID.FormattingEnabled = true;
            this.xfComBoxParentBillTypeID.Location = new System.Drawing.Point(96, 87);
            this.xfComBoxParentBillTypeID.Name = "xfComBoxParentBillTypeID";
            this.xfComBoxParentBillTypeID.Size = new System.Drawing.Size(156, 20);
            this.xfComBoxParentBillTypeID.TabIndex = 3;
            this.xfComBoxParentBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxParentBillTypeID_SelectedIndexChanged);
            // 
            // Base_BillTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 246);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_BillTypeView";
            this.TabText = "出入库单据类型";
            this.Text = "出入库单据类型编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_BillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BillType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsBase_BillType;
        private System.Data.DataTable dtBase_BillType;
        private System.Data.DataColumn InBillTypeID0;
        private System.Data.DataColumn BillTypeID1;
        private System.Data.DataColumn BillTypeName2;
        private System.Data.DataColumn ParentBillTypeID3;
        private System.Data.DataColumn IsSysBill4;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private System.Data.DataColumn Remark7;
        private System.Windows.Forms.BindingSource bsBase_BillType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBillTypeName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private System.Data.DataColumn TypeCode;
        private System.Data.DataColumn FunctionID;
        private System.Data.DataColumn 鑫宝3000J;
        private System.Data.DataColumn 鑫宝3000F;
        private System.Data.DataColumn 鑫宝3000Z;
        private System.Data.DataColumn 鑫宝3000C;
        private System.Data.DataColumn Dr;
        private System.Data.DataColumn AvailableStockOperation;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxParentBillTypeID;
    }
}
