namespace MELVIMEX.Statistics.View
{
    partial class FA_AssetBorrowNoReturnTipView
    {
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfdgvAssetReturnBack = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClear = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblDoTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetInfoName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfDatTimPicDoTime1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxAssetInfoID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfbtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblReceiveMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvAssetReturnBack)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvAssetReturnBack
            // 
            this.xfdgvAssetReturnBack.AllowUserToDeleteRows = false;
            this.xfdgvAssetReturnBack.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvAssetReturnBack.CellClickColumnName = "";
            this.xfdgvAssetReturnBack.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvAssetReturnBack.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvAssetReturnBack.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvAssetReturnBack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvAssetReturnBack.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvAssetReturnBack.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvAssetReturnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvAssetReturnBack.EditShowDropDownGoodsForm = false;
            this.xfdgvAssetReturnBack.EnableHeadersVisualStyles = false;
            this.xfdgvAssetReturnBack.FormName = "";
            this.xfdgvAssetReturnBack.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvAssetReturnBack.InObjectIDName = "";
            this.xfdgvAssetReturnBack.IsEnterToTab = true;
            this.xfdgvAssetReturnBack.IsOpenGoods = true;
            this.xfdgvAssetReturnBack.IsShowSelectBtn = true;
            this.xfdgvAssetReturnBack.IsUseEditCell = true;
            this.xfdgvAssetReturnBack.Location = new System.Drawing.Point(0, 0);
            this.xfdgvAssetReturnBack.MainObjectName = "";
            this.xfdgvAssetReturnBack.ModelName = "";
            this.xfdgvAssetReturnBack.ModoleDGName = "";
            this.xfdgvAssetReturnBack.Name = "xfdgvAssetReturnBack";
            this.xfdgvAssetReturnBack.ObjectDataSet = null;
            this.xfdgvAssetReturnBack.OwnerForm = null;
            this.xfdgvAssetReturnBack.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvAssetReturnBack.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvAssetReturnBack.RowTemplate.Height = 23;
            this.xfdgvAssetReturnBack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvAssetReturnBack.Size = new System.Drawing.Size(794, 462);
            this.xfdgvAssetReturnBack.StatisticsTypeName = "";
            this.xfdgvAssetReturnBack.SubInIDName = "";
            this.xfdgvAssetReturnBack.SubObjectName = "";
            this.xfdgvAssetReturnBack.TabIndex = 0;
            this.xfdgvAssetReturnBack.UCBillDefItems = null;
            this.xfdgvAssetReturnBack.UCBillQtyMoney = null;
            this.xfdgvAssetReturnBack.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvAssetReturnBack.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvSalesBillProcess_CellDoubleClick);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfBtnExport);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(0, 537);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 38);
            this.xfPanel1.TabIndex = 3;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(461, 8);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(57, 23);
            this.xfBtnClose.TabIndex = 3;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(276, 8);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(57, 23);
            this.xfBtnExport.TabIndex = 1;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfBtnClear);
            this.xfPanel2.Controls.Add(this.xfTxtBtnUser);
            this.xfPanel2.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.xfPanel2.Controls.Add(this.xfLblDoTime);
            this.xfPanel2.Controls.Add(this.xfTxtBoxAssetInfoName);
            this.xfPanel2.Controls.Add(this.xfDatTimPicDoTime1);
            this.xfPanel2.Controls.Add(this.xfTxtBoxAssetInfoID);
            this.xfPanel2.Controls.Add(this.xfLblGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel2.Controls.Add(this.xfLable3);
            this.xfPanel2.Controls.Add(this.xfbtnSelect);
            this.xfPanel2.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfPanel2.Controls.Add(this.xfLblInDeptID);
            this.xfPanel2.Controls.Add(this.xfLblReceiveMan);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 75);
            this.xfPanel2.TabIndex = 4;
            // 
            // xfBtnClear
            // 
            this.xfBtnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClear.Location = new System.Drawing.Point(725, 42);
            this.xfBtnClear.Name = "xfBtnClear";
            this.xfBtnClear.Size = new System.Drawing.Size(51, 23);
            this.xfBtnClear.TabIndex = 151;
            this.xfBtnClear.Text = "清空";
            this.xfBtnClear.UseVisualStyleBackColor = true;
            this.xfBtnClear.Click += new System.EventHandler(this.xfBtnClear_Click);
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(306, 39);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnUser.TabIndex = 148;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.AcceptsReturn = false;
            this.xfTxtBoxAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxAssetBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(541, 11);
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.SelectName = "AssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxAssetBarCode.TabIndex = 147;
            this.xfTxtBoxAssetBarCode.TableNameOrViewName = "FA_AssetInfo";
            this.xfTxtBoxAssetBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCode_KeyDown);
            // 
            // xfLblDoTime
            // 
            this.xfLblDoTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblDoTime.Location = new System.Drawing.Point(482, 41);
            this.xfLblDoTime.Name = "xfLblDoTime";
            this.xfLblDoTime.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoTime.TabIndex = 138;
            this.xfLblDoTime.Text = "到期日期";
            this.xfLblDoTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetInfoName
            // 
            this.xfTxtBoxAssetInfoName.AcceptsReturn = false;
            this.xfTxtBoxAssetInfoName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetInfoName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxAssetInfoName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxAssetInfoName.Location = new System.Drawing.Point(307, 11);
            this.xfTxtBoxAssetInfoName.Name = "xfTxtBoxAssetInfoName";
            this.xfTxtBoxAssetInfoName.SelectName = "AssetInfoName";
            this.xfTxtBoxAssetInfoName.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxAssetInfoName.TabIndex = 146;
            this.xfTxtBoxAssetInfoName.TableNameOrViewName = "FA_AssetInfo";
            // 
            // xfDatTimPicDoTime1
            // 
            this.xfDatTimPicDoTime1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDatTimPicDoTime1.Checked = false;
            this.xfDatTimPicDoTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime1.Location = new System.Drawing.Point(540, 40);
            this.xfDatTimPicDoTime1.Name = "xfDatTimPicDoTime1";
            this.xfDatTimPicDoTime1.ShowCheckBox = true;
            this.xfDatTimPicDoTime1.Size = new System.Drawing.Size(165, 21);
            this.xfDatTimPicDoTime1.TabIndex = 137;
            // 
            // xfTxtBoxAssetInfoID
            // 
            this.xfTxtBoxAssetInfoID.AcceptsReturn = false;
            this.xfTxtBoxAssetInfoID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetInfoID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxAssetInfoID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxAssetInfoID.Location = new System.Drawing.Point(78, 11);
            this.xfTxtBoxAssetInfoID.Name = "xfTxtBoxAssetInfoID";
            this.xfTxtBoxAssetInfoID.SelectName = "AssetInfoID";
            this.xfTxtBoxAssetInfoID.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBoxAssetInfoID.TabIndex = 145;
            this.xfTxtBoxAssetInfoID.TableNameOrViewName = "FA_AssetInfo";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(19, 13);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 144;
            this.xfLblGoodsID.Text = "资产编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(252, 10);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 142;
            this.xfLblInGoodsID.Text = "资产名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.Location = new System.Drawing.Point(487, 14);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 19);
            this.xfLable3.TabIndex = 143;
            this.xfLable3.Text = "资产条码";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfbtnSelect
            // 
            this.xfbtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnSelect.Location = new System.Drawing.Point(725, 12);
            this.xfbtnSelect.Name = "xfbtnSelect";
            this.xfbtnSelect.Size = new System.Drawing.Size(51, 23);
            this.xfbtnSelect.TabIndex = 141;
            this.xfbtnSelect.Text = "查询";
            this.xfbtnSelect.UseVisualStyleBackColor = true;
            this.xfbtnSelect.Click += new System.EventHandler(this.xfbtnSelect_Click);
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(77, 38);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "领用部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 134;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInDeptID.Location = new System.Drawing.Point(32, 39);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(39, 19);
            this.xfLblInDeptID.TabIndex = 132;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblReceiveMan
            // 
            this.xfLblReceiveMan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblReceiveMan.Location = new System.Drawing.Point(253, 40);
            this.xfLblReceiveMan.Name = "xfLblReceiveMan";
            this.xfLblReceiveMan.Size = new System.Drawing.Size(54, 19);
            this.xfLblReceiveMan.TabIndex = 133;
            this.xfLblReceiveMan.Tag = "0";
            this.xfLblReceiveMan.Text = "业务员";
            this.xfLblReceiveMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.White;
            this.xfPanel3.Controls.Add(this.xfdgvAssetReturnBack);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel3.Location = new System.Drawing.Point(0, 75);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(794, 462);
            this.xfPanel3.TabIndex = 5;
            // 
            // FA_AssetBorrowNoReturnTipView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfPanel3);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "FA_AssetBorrowNoReturnTipView";
            this.TabText = "到期借用未归还的资产预警";
            this.Tag = "";
            this.Text = "到期借用未归还的资产预警";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvAssetReturnBack)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.xfPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private UI.Win.Common.XFDataGridView xfdgvAssetReturnBack;
        private UI.Win.Controls.XFPanel xfPanel1;
        private UI.Win.Controls.XFButton xfBtnExport;
        private UI.Win.Controls.XFButton xfBtnClose;
        private UI.Win.Controls.XFPanel xfPanel2;
        private UI.Win.Controls.XFPanel xfPanel3;
        private UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private UI.Win.Controls.XFLable xfLblInDeptID;
        private UI.Win.Controls.XFLable xfLblReceiveMan;
        private UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime1;
        private UI.Win.Controls.XFLable xfLblDoTime;
        private UI.Win.Controls.XFButton xfbtnSelect;
        private UI.Win.Common.UCSelectTextBox xfTxtBoxAssetBarCode;
        private UI.Win.Common.UCSelectTextBox xfTxtBoxAssetInfoName;
        private UI.Win.Common.UCSelectTextBox xfTxtBoxAssetInfoID;
        private UI.Win.Controls.XFLable xfLblGoodsID;
        private UI.Win.Controls.XFLable xfLblInGoodsID;
        private UI.Win.Controls.XFLable xfLable3;
        private UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private UI.Win.Controls.XFButton xfBtnClear;
    }
}
