namespace MELVIMEX.BarCodeManager.View.View
{
    partial class Code_ItemView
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
            this.dsCode_Item = new System.Data.DataSet();
            this.dtCode_Item = new System.Data.DataTable();
            this.InItemID0 = new System.Data.DataColumn();
            this.ItemID1 = new System.Data.DataColumn();
            this.IsSysItem2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.ItemName6 = new System.Data.DataColumn();
            this.dtCode_ItemDtl = new System.Data.DataTable();
            this.SysNo7 = new System.Data.DataColumn();
            this.InItemID8 = new System.Data.DataColumn();
            this.ParamValue9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.bsCode_Item = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblItemName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxItemName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgCode_ItemDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.sysNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paramValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsCode_ItemDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblItemID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxItemID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ItemDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_ItemDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ItemDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfLblItemID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxItemID);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxItemName);
            this.pnlBaseInfo.Controls.Add(this.xfdgCode_ItemDtl);
            this.pnlBaseInfo.Controls.Add(this.xfLblItemName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(496, 288);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblItemName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCode_ItemDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxItemName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxItemID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblItemID, 0);
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(161, 6);
            // 
            // dsCode_Item
            // 
            this.dsCode_Item.DataSetName = "dsCode_Item";
            this.dsCode_Item.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_Item,
            this.dtCode_ItemDtl});
            // 
            // dtCode_Item
            // 
            this.dtCode_Item.Columns.AddRange(new System.Data.DataColumn[] {
            this.InItemID0,
            this.ItemID1,
            this.IsSysItem2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5,
            this.ItemName6});
            this.dtCode_Item.TableName = "Code_Item";
            // 
            // InItemID0
            // 
            this.InItemID0.ColumnName = "InItemID";
            this.InItemID0.DataType = typeof(int);
            // 
            // ItemID1
            // 
            this.ItemID1.ColumnName = "ItemID";
            // 
            // IsSysItem2
            // 
            this.IsSysItem2.ColumnName = "IsSysItem";
            this.IsSysItem2.DataType = typeof(bool);
            this.IsSysItem2.DefaultValue = false;
            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(int);
            // 
            // DoBillDate4
            // 
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            // 
            // ItemName6
            // 
            this.ItemName6.ColumnName = "ItemName";
            // 
            // dtCode_ItemDtl
            // 
            this.dtCode_ItemDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo7,
            this.InItemID8,
            this.ParamValue9,
            this.Remark10});
            this.dtCode_ItemDtl.TableName = "Code_ItemDtl";
            // 
            // SysNo7
            // 
            this.SysNo7.ColumnName = "SysNo";
            this.SysNo7.DataType = typeof(int);
            // 
            // InItemID8
            // 
            this.InItemID8.ColumnName = "InItemID";
            this.InItemID8.DataType = typeof(int);
            // 
            // ParamValue9
            // 
            this.ParamValue9.ColumnName = "ParamValue";
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            // 
            // bsCode_Item
            // 
            this.bsCode_Item.DataMember = "Code_Item";
            this.bsCode_Item.DataSource = this.dsCode_Item;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(22, 255);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 21);
            this.xfLblDoBillUser.TabIndex = 2;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_Item, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(71, 255);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 2;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(227, 255);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 3;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCode_Item, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(307, 255);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(165, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(48, 40);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(29, 21);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_Item, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(83, 41);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(399, 29);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfLblItemName
            // 
            this.xfLblItemName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblItemName.Location = new System.Drawing.Point(235, 14);
            this.xfLblItemName.Name = "xfLblItemName";
            this.xfLblItemName.Size = new System.Drawing.Size(94, 21);
            this.xfLblItemName.TabIndex = 5;
            this.xfLblItemName.Text = "码元素名称";
            this.xfLblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxItemName
            // 
            this.xfTxtBoxItemName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxItemName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_Item, "ItemName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxItemName.Location = new System.Drawing.Point(331, 15);
            this.xfTxtBoxItemName.MaxLength = 30;
            this.xfTxtBoxItemName.Name = "xfTxtBoxItemName";
            this.xfTxtBoxItemName.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxItemName.TabIndex = 0;
            // 
            // xfdgCode_ItemDtl
            // 
            this.xfdgCode_ItemDtl.AutoGenerateColumns = false;
            this.xfdgCode_ItemDtl.CellClickColumnName = "";
            this.xfdgCode_ItemDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCode_ItemDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgCode_ItemDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCode_ItemDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sysNo,
            this.inItemID,
            this.paramValue,
            this.remark});
            this.xfdgCode_ItemDtl.DataSource = this.bsCode_ItemDtl;
            this.xfdgCode_ItemDtl.EnableHeadersVisualStyles = false;
            this.xfdgCode_ItemDtl.Location = new System.Drawing.Point(12, 76);
            this.xfdgCode_ItemDtl.Name = "xfdgCode_ItemDtl";
            this.xfdgCode_ItemDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgCode_ItemDtl.RowTemplate.Height = 23;
            this.xfdgCode_ItemDtl.Size = new System.Drawing.Size(469, 170);
            this.xfdgCode_ItemDtl.TabIndex = 7;
            // 
            // sysNo
            // 
            this.sysNo.DataPropertyName = "SysNo";
            this.sysNo.HeaderText = "SysNo";
            this.sysNo.Name = "sysNo";
            this.sysNo.Visible = false;
            // 
            // inItemID
            // 
            this.inItemID.DataPropertyName = "InItemID";
            this.inItemID.HeaderText = "InItemID";
            this.inItemID.Name = "inItemID";
            this.inItemID.Visible = false;
            // 
            // paramValue
            // 
            this.paramValue.DataPropertyName = "ParamValue";
            this.paramValue.HeaderText = "ParamValue";
            this.paramValue.MaxInputLength = 15;
            this.paramValue.Name = "paramValue";
            // 
            // remark
            // 
            this.remark.DataPropertyName = "Remark";
            this.remark.HeaderText = "Remark";
            this.remark.MaxInputLength = 30;
            this.remark.Name = "remark";
            // 
            // bsCode_ItemDtl
            // 
            this.bsCode_ItemDtl.DataMember = "Code_ItemDtl";
            this.bsCode_ItemDtl.DataSource = this.dsCode_Item;
            // 
            // xfLblItemID
            // 
            this.xfLblItemID.Location = new System.Drawing.Point(12, 14);
            this.xfLblItemID.Name = "xfLblItemID";
            this.xfLblItemID.Size = new System.Drawing.Size(69, 21);
            this.xfLblItemID.TabIndex = 8;
            this.xfLblItemID.Text = "码元素编号";
            this.xfLblItemID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxItemID
            // 
            this.xfTxtBoxItemID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxItemID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCode_Item, "InItemID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxItemID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_Item, "ItemID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxItemID.Location = new System.Drawing.Point(83, 14);
            this.xfTxtBoxItemID.MaxLength = 30;
            this.xfTxtBoxItemID.Name = "xfTxtBoxItemID";
            this.xfTxtBoxItemID.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxItemID.TabIndex = 9;
            // 
            // Code_ItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 313);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_ItemView";
            this.TabText = "定义码元素";
            this.Text = "定义码元素编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ItemDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_ItemDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ItemDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsCode_Item;
        private System.Data.DataTable dtCode_Item;
        private System.Data.DataColumn InItemID0;
        private System.Data.DataColumn ItemID1;
        private System.Data.DataColumn IsSysItem2;
        private System.Data.DataColumn DoBillUser3;
        private System.Data.DataColumn DoBillDate4;
        private System.Data.DataColumn Remark5;
        private System.Data.DataColumn ItemName6;
        private System.Data.DataTable dtCode_ItemDtl;
        private System.Data.DataColumn SysNo7;
        private System.Data.DataColumn InItemID8;
        private System.Data.DataColumn ParamValue9;
        private System.Data.DataColumn Remark10;
        private System.Windows.Forms.BindingSource bsCode_Item;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblItemName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxItemName;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCode_ItemDtl;
        private System.Windows.Forms.BindingSource bsCode_ItemDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblItemID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inItemIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paramValueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn inItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn paramValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;


    }
}
