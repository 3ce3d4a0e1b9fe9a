namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_GoodsCustomBView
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblGoodsCustomBName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dsBase_GoodsCustomB = new System.Data.DataSet();
            this.dtBase_GoodsCustomB = new System.Data.DataTable();
            this.InGoodsCustomBID0 = new System.Data.DataColumn();
            this.GoodsCustomBID1 = new System.Data.DataColumn();
            this.GoodsCustomBName2 = new System.Data.DataColumn();
            this.ParentGoodsCustomBID3 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.bsBase_GoodsCustomB = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxGoodsCustomBName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblParentGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentGoodsCustomBID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_GoodsCustomB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsCustomB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsCustomB)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxGoodsCustomBID);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsCustomBID);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsCustomBName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxGoodsCustomBName);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblParentGoodsCustomBID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreParentGoodsCustomBID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(470, 201);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfComBoxTreParentGoodsCustomBID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblParentGoodsCustomBID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDateTimePicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxGoodsCustomBName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblGoodsCustomBName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblGoodsCustomBID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxGoodsCustomBID, 0);
            // 
            // xfLblGoodsCustomBName
            // 
            this.xfLblGoodsCustomBName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblGoodsCustomBName.Location = new System.Drawing.Point(12, 50);
            this.xfLblGoodsCustomBName.Name = "xfLblGoodsCustomBName";
            this.xfLblGoodsCustomBName.Size = new System.Drawing.Size(84, 19);
            this.xfLblGoodsCustomBName.TabIndex = 2;
            this.xfLblGoodsCustomBName.Text = "名称";
            this.xfLblGoodsCustomBName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsBase_GoodsCustomB
            // 
            this.dsBase_GoodsCustomB.DataSetName = "dsBase_GoodsCustomB";
            this.dsBase_GoodsCustomB.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_GoodsCustomB});
            // 
            // dtBase_GoodsCustomB
            // 
            this.dtBase_GoodsCustomB.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsCustomBID0,
            this.GoodsCustomBID1,
            this.GoodsCustomBName2,
            this.ParentGoodsCustomBID3,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4});
            this.dtBase_GoodsCustomB.TableName = "Base_GoodsCustomB";
            // 
            // InGoodsCustomBID0
            // 
            this.InGoodsCustomBID0.ColumnName = "InGoodsCustomBID";
            // 
            // GoodsCustomBID1
            // 
            this.GoodsCustomBID1.ColumnName = "GoodsCustomBID";
            this.GoodsCustomBID1.DefaultValue = "";
            // 
            // GoodsCustomBName2
            // 
            this.GoodsCustomBName2.ColumnName = "GoodsCustomBName";
            this.GoodsCustomBName2.DefaultValue = "";
            // 
            // ParentGoodsCustomBID3
            // 
            this.ParentGoodsCustomBID3.ColumnName = "ParentGoodsCustomBID";
            this.ParentGoodsCustomBID3.DataType = typeof(int);
            this.ParentGoodsCustomBID3.DefaultValue = 0;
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
            // bsBase_GoodsCustomB
            // 
            this.bsBase_GoodsCustomB.DataMember = "Base_GoodsCustomB";
            this.bsBase_GoodsCustomB.DataSource = this.dsBase_GoodsCustomB;
            // 
            // xfTxtBoxGoodsCustomBName
            // 
            this.xfTxtBoxGoodsCustomBName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomBName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsCustomB, "GoodsCustomBName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsCustomBName.Location = new System.Drawing.Point(100, 48);
            this.xfTxtBoxGoodsCustomBName.MaxLength = 30;
            this.xfTxtBoxGoodsCustomBName.Name = "xfTxtBoxGoodsCustomBName";
            this.xfTxtBoxGoodsCustomBName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxGoodsCustomBName.TabIndex = 1;
            // 
            // xfLblParentGoodsCustomBID
            // 
            this.xfLblParentGoodsCustomBID.Location = new System.Drawing.Point(8, 77);
            this.xfLblParentGoodsCustomBID.Name = "xfLblParentGoodsCustomBID";
            this.xfLblParentGoodsCustomBID.Size = new System.Drawing.Size(88, 19);
            this.xfLblParentGoodsCustomBID.TabIndex = 3;
            this.xfLblParentGoodsCustomBID.Text = "所属上级";
            this.xfLblParentGoodsCustomBID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentGoodsCustomBID
            // 
            this.xfComBoxTreParentGoodsCustomBID.AcceptsReturn = true;
            this.xfComBoxTreParentGoodsCustomBID.AllowUserAdd = true;
            this.xfComBoxTreParentGoodsCustomBID.BackColor = System.Drawing.SystemColors.Window;
            this.xfComBoxTreParentGoodsCustomBID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentGoodsCustomBID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_GoodsCustomB, "ParentGoodsCustomBID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreParentGoodsCustomBID.Filter = "";
            this.xfComBoxTreParentGoodsCustomBID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentGoodsCustomBID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsCustomBID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsCustomBID.Imagelist = null;
            this.xfComBoxTreParentGoodsCustomBID.InObjectIDName = "InGoodsCustomBID";
            this.xfComBoxTreParentGoodsCustomBID.Key = 0;
            this.xfComBoxTreParentGoodsCustomBID.Location = new System.Drawing.Point(100, 75);
            this.xfComBoxTreParentGoodsCustomBID.Name = "xfComBoxTreParentGoodsCustomBID";
            this.xfComBoxTreParentGoodsCustomBID.ObjectIDName = "GoodsCustomBID";
            this.xfComBoxTreParentGoodsCustomBID.ObjectName = "GoodsCustomBName";
            this.xfComBoxTreParentGoodsCustomBID.ParentInObjectIDName = "ParentGoodsCustomBID";
            this.xfComBoxTreParentGoodsCustomBID.RootCaption = "自定义B";
            this.xfComBoxTreParentGoodsCustomBID.Size = new System.Drawing.Size(171, 22);
            this.xfComBoxTreParentGoodsCustomBID.TabIndex = 2;
            this.xfComBoxTreParentGoodsCustomBID.TableNameOrViewName = "Base_GoodsCustomB";
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(22, 105);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 19);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsCustomB, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(100, 103);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(328, 36);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_GoodsCustomB, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(290, 146);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 5;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(235, 147);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(53, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_GoodsCustomB, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(100, 145);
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
            this.xfLblDoBillUser.Location = new System.Drawing.Point(22, 147);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsCustomBID
            // 
            this.xfLblGoodsCustomBID.Location = new System.Drawing.Point(10, 22);
            this.xfLblGoodsCustomBID.Name = "xfLblGoodsCustomBID";
            this.xfLblGoodsCustomBID.Size = new System.Drawing.Size(86, 19);
            this.xfLblGoodsCustomBID.TabIndex = 41;
            this.xfLblGoodsCustomBID.Text = "编号";
            this.xfLblGoodsCustomBID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsCustomBID
            // 
            this.xfTxtBoxGoodsCustomBID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomBID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_GoodsCustomB, "InGoodsCustomBID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsCustomBID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_GoodsCustomB, "GoodsCustomBID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsCustomBID.Location = new System.Drawing.Point(100, 21);
            this.xfTxtBoxGoodsCustomBID.MaxLength = 30;
            this.xfTxtBoxGoodsCustomBID.Name = "xfTxtBoxGoodsCustomBID";
            this.xfTxtBoxGoodsCustomBID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxGoodsCustomBID.TabIndex = 0;
            // 
            // Base_GoodsCustomBView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 226);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_GoodsCustomBView";
            this.TabText = "自定义B编辑";
            this.Text = "自定义B编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_GoodsCustomB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsCustomB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsCustomB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Data.DataSet dsBase_GoodsCustomB;
        private System.Data.DataTable dtBase_GoodsCustomB;
        private System.Data.DataColumn InGoodsCustomBID0;
        private System.Data.DataColumn GoodsCustomBID1;
        private System.Data.DataColumn GoodsCustomBName2;
        private System.Data.DataColumn ParentGoodsCustomBID3;
        private System.Data.DataColumn Remark4;
        private System.Windows.Forms.BindingSource bsBase_GoodsCustomB;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomBName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentGoodsCustomBID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomBName;
    }
}
