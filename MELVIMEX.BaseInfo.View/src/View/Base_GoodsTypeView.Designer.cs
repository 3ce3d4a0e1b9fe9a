namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_GoodsTypeView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_GoodsType = new System.Data.DataSet();
            this.dtBase_GoodsType = new System.Data.DataTable();
            this.InGoodsTypeID0 = new System.Data.DataColumn();
            this.GoodsTypeID1 = new System.Data.DataColumn();
            this.GoodsTypeName2 = new System.Data.DataColumn();
            this.ParentGoodsTypeID3 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.IsSystem7 = new System.Data.DataColumn();
            this.bsBase_GoodsType = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxGoodsTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblParentGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_GoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxGoodsTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(xfLblGoodsTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxGoodsTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblParentGoodsTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreParentGoodsTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 171);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfComBoxTreParentGoodsTypeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblParentGoodsTypeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDateTimePicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxGoodsTypeName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(xfLblGoodsTypeName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblGoodsTypeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxGoodsTypeID, 0);
            // 
            // xfLblGoodsTypeName
            // 
            xfLblGoodsTypeName.ForeColor = System.Drawing.Color.Blue;
            xfLblGoodsTypeName.Location = new System.Drawing.Point(12, 42);
            xfLblGoodsTypeName.Name = "xfLblGoodsTypeName";
            xfLblGoodsTypeName.Size = new System.Drawing.Size(84, 19);
            xfLblGoodsTypeName.TabIndex = 2;
            xfLblGoodsTypeName.Text = "货品类型";
            xfLblGoodsTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsBase_GoodsType
            // 
            this.dsBase_GoodsType.DataSetName = "dsBase_GoodsType";
            this.dsBase_GoodsType.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_GoodsType});
            // 
            // dtBase_GoodsType
            // 
            this.dtBase_GoodsType.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsTypeID0,
            this.GoodsTypeID1,
            this.GoodsTypeName2,
            this.ParentGoodsTypeID3,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4,
            this.IsSystem7});
            this.dtBase_GoodsType.TableName = "Base_GoodsType";
            // 
            // InGoodsTypeID0
            // 
            this.InGoodsTypeID0.ColumnName = "InGoodsTypeID";
            // 
            // GoodsTypeID1
            // 
            this.GoodsTypeID1.ColumnName = "GoodsTypeID";
            this.GoodsTypeID1.DefaultValue = "";
            // 
            // GoodsTypeName2
            // 
            this.GoodsTypeName2.ColumnName = "GoodsTypeName";
            this.GoodsTypeName2.DefaultValue = "";
            // 
            // ParentGoodsTypeID3
            // 
            this.ParentGoodsTypeID3.ColumnName = "ParentGoodsTypeID";
            this.ParentGoodsTypeID3.DataType = typeof(int);
            this.ParentGoodsTypeID3.DefaultValue = 0;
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
            // IsSystem7
            // 
            this.IsSystem7.ColumnName = "IsSystem";
            this.IsSystem7.DataType = typeof(bool);
            // 
            // bsBase_GoodsType
            // 
            this.bsBase_GoodsType.DataMember = "Base_GoodsType";
            this.bsBase_GoodsType.DataSource = this.dsBase_GoodsType;
            // 
            // xfTxtBoxGoodsTypeName
            // 
            this.xfTxtBoxGoodsTypeName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsTypeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsType, "GoodsTypeName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsTypeName.Location = new System.Drawing.Point(100, 40);
            this.xfTxtBoxGoodsTypeName.MaxLength = 30;
            this.xfTxtBoxGoodsTypeName.Name = "xfTxtBoxGoodsTypeName";
            this.xfTxtBoxGoodsTypeName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxGoodsTypeName.TabIndex = 1;
            // 
            // xfLblParentGoodsTypeID
            // 
            this.xfLblParentGoodsTypeID.Location = new System.Drawing.Point(8, 69);
            this.xfLblParentGoodsTypeID.Name = "xfLblParentGoodsTypeID";
            this.xfLblParentGoodsTypeID.Size = new System.Drawing.Size(88, 19);
            this.xfLblParentGoodsTypeID.TabIndex = 3;
            this.xfLblParentGoodsTypeID.Text = "上级类型名称";
            this.xfLblParentGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentGoodsTypeID
            // 
            this.xfComBoxTreParentGoodsTypeID.AcceptsReturn = true;
            this.xfComBoxTreParentGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreParentGoodsTypeID.BackColor = System.Drawing.SystemColors.Window;
            this.xfComBoxTreParentGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentGoodsTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_GoodsType, "ParentGoodsTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreParentGoodsTypeID.Filter = "";
            this.xfComBoxTreParentGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsTypeID.Imagelist = null;
            this.xfComBoxTreParentGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreParentGoodsTypeID.Key = 0;
            this.xfComBoxTreParentGoodsTypeID.Location = new System.Drawing.Point(100, 67);
            this.xfComBoxTreParentGoodsTypeID.Name = "xfComBoxTreParentGoodsTypeID";
            this.xfComBoxTreParentGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreParentGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreParentGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreParentGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreParentGoodsTypeID.Size = new System.Drawing.Size(171, 22);
            this.xfComBoxTreParentGoodsTypeID.TabIndex = 2;
            this.xfComBoxTreParentGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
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
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsType, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_GoodsType, "DoBillDate", true));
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
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_GoodsType, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            // xfLblGoodsTypeID
            // 
            this.xfLblGoodsTypeID.Location = new System.Drawing.Point(10, 14);
            this.xfLblGoodsTypeID.Name = "xfLblGoodsTypeID";
            this.xfLblGoodsTypeID.Size = new System.Drawing.Size(86, 19);
            this.xfLblGoodsTypeID.TabIndex = 41;
            this.xfLblGoodsTypeID.Text = "货品类型编号";
            this.xfLblGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsTypeID
            // 
            this.xfTxtBoxGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_GoodsType, "InGoodsTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsType, "GoodsTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsTypeID.Location = new System.Drawing.Point(100, 13);
            this.xfTxtBoxGoodsTypeID.MaxLength = 30;
            this.xfTxtBoxGoodsTypeID.Name = "xfTxtBoxGoodsTypeID";
            this.xfTxtBoxGoodsTypeID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxGoodsTypeID.TabIndex = 0;
            // 
            // Base_GoodsTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 196);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_GoodsTypeView";
            this.TabText = "货品类型编辑";
            this.Text = "货品类型编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_GoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsBase_GoodsType;
        private System.Data.DataTable dtBase_GoodsType;
        private System.Data.DataColumn InGoodsTypeID0;
        private System.Data.DataColumn GoodsTypeID1;
        private System.Data.DataColumn GoodsTypeName2;
        private System.Data.DataColumn ParentGoodsTypeID3;
        private System.Data.DataColumn Remark4;
        private System.Windows.Forms.BindingSource bsBase_GoodsType;
        private UI.Win.Controls.XFTextBox xfTxtBoxGoodsTypeName;
        private UI.Win.Controls.XFLable xfLblParentGoodsTypeID;
        private UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentGoodsTypeID;
        private UI.Win.Controls.XFLable xfLblRemark;
        private UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private UI.Win.Controls.XFLable xfLblDoBillDate;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private UI.Win.Controls.XFLable xfLblDoBillUser;
        private UI.Win.Controls.XFLable xfLblGoodsTypeID;
        private UI.Win.Controls.XFTextBox xfTxtBoxGoodsTypeID;
        private System.Data.DataColumn IsSystem7;
    }
}
