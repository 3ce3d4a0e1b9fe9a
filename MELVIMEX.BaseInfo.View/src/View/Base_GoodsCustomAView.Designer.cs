namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_GoodsCustomAView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblGoodsCustomAName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dsBase_GoodsCustomA = new System.Data.DataSet();
            this.dtBase_GoodsCustomA = new System.Data.DataTable();
            this.InGoodsCustomAID0 = new System.Data.DataColumn();
            this.GoodsCustomAID1 = new System.Data.DataColumn();
            this.GoodsCustomAName2 = new System.Data.DataColumn();
            this.ParentGoodsCustomAID3 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.bsBase_GoodsCustomA = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxGoodsCustomAName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblParentGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentGoodsCustomAID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_GoodsCustomA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsCustomA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsCustomA)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxGoodsCustomAID);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsCustomAID);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsCustomAName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxGoodsCustomAName);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblParentGoodsCustomAID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreParentGoodsCustomAID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 171);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfComBoxTreParentGoodsCustomAID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblParentGoodsCustomAID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDateTimePicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxGoodsCustomAName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblGoodsCustomAName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblGoodsCustomAID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxGoodsCustomAID, 0);
            // 
            // xfLblGoodsCustomAName
            // 
            this.xfLblGoodsCustomAName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblGoodsCustomAName.Location = new System.Drawing.Point(12, 42);
            this.xfLblGoodsCustomAName.Name = "xfLblGoodsCustomAName";
            this.xfLblGoodsCustomAName.Size = new System.Drawing.Size(84, 19);
            this.xfLblGoodsCustomAName.TabIndex = 2;
            this.xfLblGoodsCustomAName.Text = "名称";
            this.xfLblGoodsCustomAName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsBase_GoodsCustomA
            // 
            this.dsBase_GoodsCustomA.DataSetName = "dsBase_GoodsCustomA";
            this.dsBase_GoodsCustomA.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_GoodsCustomA});
            // 
            // dtBase_GoodsCustomA
            // 
            this.dtBase_GoodsCustomA.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsCustomAID0,
            this.GoodsCustomAID1,
            this.GoodsCustomAName2,
            this.ParentGoodsCustomAID3,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4});
            this.dtBase_GoodsCustomA.TableName = "Base_GoodsCustomA";
            // 
            // InGoodsCustomAID0
            // 
            this.InGoodsCustomAID0.ColumnName = "InGoodsCustomAID";
            // 
            // GoodsCustomAID1
            // 
            this.GoodsCustomAID1.ColumnName = "GoodsCustomAID";
            this.GoodsCustomAID1.DefaultValue = "";
            // 
            // GoodsCustomAName2
            // 
            this.GoodsCustomAName2.ColumnName = "GoodsCustomAName";
            this.GoodsCustomAName2.DefaultValue = "";
            // 
            // ParentGoodsCustomAID3
            // 
            this.ParentGoodsCustomAID3.ColumnName = "ParentGoodsCustomAID";
            this.ParentGoodsCustomAID3.DataType = typeof(int);
            this.ParentGoodsCustomAID3.DefaultValue = 0;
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
            // bsBase_GoodsCustomA
            // 
            this.bsBase_GoodsCustomA.DataMember = "Base_GoodsCustomA";
            this.bsBase_GoodsCustomA.DataSource = this.dsBase_GoodsCustomA;
            // 
            // xfTxtBoxGoodsCustomAName
            // 
            this.xfTxtBoxGoodsCustomAName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomAName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsCustomA, "GoodsCustomAName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsCustomAName.Location = new System.Drawing.Point(100, 40);
            this.xfTxtBoxGoodsCustomAName.MaxLength = 30;
            this.xfTxtBoxGoodsCustomAName.Name = "xfTxtBoxGoodsCustomAName";
            this.xfTxtBoxGoodsCustomAName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxGoodsCustomAName.TabIndex = 1;
            // 
            // xfLblParentGoodsCustomAID
            // 
            this.xfLblParentGoodsCustomAID.Location = new System.Drawing.Point(42, 69);
            this.xfLblParentGoodsCustomAID.Name = "xfLblParentGoodsCustomAID";
            this.xfLblParentGoodsCustomAID.Size = new System.Drawing.Size(54, 19);
            this.xfLblParentGoodsCustomAID.TabIndex = 3;
            this.xfLblParentGoodsCustomAID.Text = "所属上级";
            this.xfLblParentGoodsCustomAID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentGoodsCustomAID
            // 
            this.xfComBoxTreParentGoodsCustomAID.AcceptsReturn = true;
            this.xfComBoxTreParentGoodsCustomAID.AllowUserAdd = true;
            this.xfComBoxTreParentGoodsCustomAID.BackColor = System.Drawing.SystemColors.Window;
            this.xfComBoxTreParentGoodsCustomAID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentGoodsCustomAID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_GoodsCustomA, "ParentGoodsCustomAID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreParentGoodsCustomAID.Filter = "";
            this.xfComBoxTreParentGoodsCustomAID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentGoodsCustomAID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsCustomAID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsCustomAID.Imagelist = null;
            this.xfComBoxTreParentGoodsCustomAID.InObjectIDName = "InGoodsCustomAID";
            this.xfComBoxTreParentGoodsCustomAID.Key = 0;
            this.xfComBoxTreParentGoodsCustomAID.Location = new System.Drawing.Point(100, 67);
            this.xfComBoxTreParentGoodsCustomAID.Name = "xfComBoxTreParentGoodsCustomAID";
            this.xfComBoxTreParentGoodsCustomAID.ObjectIDName = "GoodsCustomAID";
            this.xfComBoxTreParentGoodsCustomAID.ObjectName = "GoodsCustomAName";
            this.xfComBoxTreParentGoodsCustomAID.ParentInObjectIDName = "ParentGoodsCustomAID";
            this.xfComBoxTreParentGoodsCustomAID.RootCaption = "自定义A";
            this.xfComBoxTreParentGoodsCustomAID.Size = new System.Drawing.Size(171, 22);
            this.xfComBoxTreParentGoodsCustomAID.TabIndex = 2;
            this.xfComBoxTreParentGoodsCustomAID.TableNameOrViewName = "Base_GoodsCustomA";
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
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsCustomA, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_GoodsCustomA, "DoBillDate", true));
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
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_GoodsCustomA, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            // xfLblGoodsCustomAID
            // 
            this.xfLblGoodsCustomAID.Location = new System.Drawing.Point(10, 14);
            this.xfLblGoodsCustomAID.Name = "xfLblGoodsCustomAID";
            this.xfLblGoodsCustomAID.Size = new System.Drawing.Size(86, 19);
            this.xfLblGoodsCustomAID.TabIndex = 41;
            this.xfLblGoodsCustomAID.Text = "编号";
            this.xfLblGoodsCustomAID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsCustomAID
            // 
            this.xfTxtBoxGoodsCustomAID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomAID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_GoodsCustomA, "InGoodsCustomAID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsCustomAID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsCustomA, "GoodsCustomAID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsCustomAID.Location = new System.Drawing.Point(100, 13);
            this.xfTxtBoxGoodsCustomAID.MaxLength = 30;
            this.xfTxtBoxGoodsCustomAID.Name = "xfTxtBoxGoodsCustomAID";
            this.xfTxtBoxGoodsCustomAID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxGoodsCustomAID.TabIndex = 0;
            // 
            // Base_GoodsCustomAView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 196);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_GoodsCustomAView";
            this.TabText = "自定义A编辑";
            this.Text = "自定义A编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_GoodsCustomA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsCustomA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsCustomA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsBase_GoodsCustomA;
        private System.Data.DataTable dtBase_GoodsCustomA;
        private System.Data.DataColumn InGoodsCustomAID0;
        private System.Data.DataColumn GoodsCustomAID1;
        private System.Data.DataColumn GoodsCustomAName2;
        private System.Data.DataColumn ParentGoodsCustomAID3;
        private System.Data.DataColumn Remark4;
        private System.Windows.Forms.BindingSource bsBase_GoodsCustomA;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomAName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentGoodsCustomAID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentGoodsCustomAID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomAID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomAID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomAName;
    }
}
