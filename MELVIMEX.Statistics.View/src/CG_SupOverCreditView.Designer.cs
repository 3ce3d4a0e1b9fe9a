namespace MELVIMEX.Statistics.View
{
    partial class CG_SupOverCreditView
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

       /// <summary>
       ///  Required method for Designer support - do not modify
       ///  the contents of this method with the code editor.
       /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBoxSupplierName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfBtnReset = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvSupOverCredit = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSupOverCredit)).BeginInit();
            this.xfPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfPanel1.Controls.Add(this.xfTxtBoxSupplierName);
            this.xfPanel1.Controls.Add(this.xfBtnReset);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfLblInCliClassID);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfPanel1.Controls.Add(this.xfLblCooperateState);
            this.xfPanel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfPanel1.Controls.Add(this.xfLblSaleUser);
            this.xfPanel1.Controls.Add(this.xfLblClientID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxSupplierID);
            this.xfPanel1.Controls.Add(this.xfLblClientName);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 75);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnSaleUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FilterSql = "";
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(127, 40);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(120, 21);
            this.xfTxtBtnSaleUser.TabIndex = 65;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBoxSupplierName
            // 
            this.xfTxtBoxSupplierName.AcceptsReturn = false;
            this.xfTxtBoxSupplierName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSupplierName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSupplierName.Location = new System.Drawing.Point(340, 13);
            this.xfTxtBoxSupplierName.Name = "xfTxtBoxSupplierName";
            this.xfTxtBoxSupplierName.SelectName = "SupplierName";
            this.xfTxtBoxSupplierName.Size = new System.Drawing.Size(120, 22);
            this.xfTxtBoxSupplierName.TabIndex = 63;
            this.xfTxtBoxSupplierName.TableNameOrViewName = "Base_Supplier";
            // 
            // xfBtnReset
            // 
            this.xfBtnReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnReset.Location = new System.Drawing.Point(697, 39);
            this.xfBtnReset.Name = "xfBtnReset";
            this.xfBtnReset.Size = new System.Drawing.Size(53, 23);
            this.xfBtnReset.TabIndex = 46;
            this.xfBtnReset.Text = "清空";
            this.xfBtnReset.UseVisualStyleBackColor = true;
            this.xfBtnReset.Click += new System.EventHandler(this.xfBtnReset_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelect.Location = new System.Drawing.Point(697, 13);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(53, 23);
            this.xfBtnSelect.TabIndex = 46;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInCliClassID.Location = new System.Drawing.Point(499, 18);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(54, 13);
            this.xfLblInCliClassID.TabIndex = 45;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(556, 13);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(120, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 44;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblCooperateState.Location = new System.Drawing.Point(286, 40);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(53, 21);
            this.xfLblCooperateState.TabIndex = 43;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbTreCreditability
            // 
            this.xfCmbTreCreditability.AcceptsReturn = false;
            this.xfCmbTreCreditability.AllowUserAdd = true;
            this.xfCmbTreCreditability.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCmbTreCreditability.BackColor = System.Drawing.Color.White;
            this.xfCmbTreCreditability.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbTreCreditability.Filter = "";
            this.xfCmbTreCreditability.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbTreCreditability.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.HotColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.Imagelist = null;
            this.xfCmbTreCreditability.InObjectIDName = "InCreditabilityID";
            this.xfCmbTreCreditability.Key = 0;
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(340, 40);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用额度";
            this.xfCmbTreCreditability.Size = new System.Drawing.Size(120, 22);
            this.xfCmbTreCreditability.TabIndex = 42;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSaleUser.Location = new System.Drawing.Point(77, 44);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(49, 14);
            this.xfLblSaleUser.TabIndex = 41;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblClientID
            // 
            this.xfLblClientID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblClientID.Location = new System.Drawing.Point(44, 13);
            this.xfLblClientID.Name = "xfLblClientID";
            this.xfLblClientID.Size = new System.Drawing.Size(82, 19);
            this.xfLblClientID.TabIndex = 37;
            this.xfLblClientID.Text = "供应商编号";
            this.xfLblClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupplierID
            // 
            this.xfTxtBoxSupplierID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSupplierID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSupplierID.Location = new System.Drawing.Point(127, 13);
            this.xfTxtBoxSupplierID.MaxLength = 60;
            this.xfTxtBoxSupplierID.Name = "xfTxtBoxSupplierID";
            this.xfTxtBoxSupplierID.Size = new System.Drawing.Size(120, 21);
            this.xfTxtBoxSupplierID.TabIndex = 36;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblClientName.Location = new System.Drawing.Point(268, 13);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(71, 21);
            this.xfLblClientName.TabIndex = 38;
            this.xfLblClientName.Text = "供应商名称";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel2.Controls.Add(this.xfdgvSupOverCredit);
            this.xfPanel2.Controls.Add(this.xfPanel3);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 75);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 500);
            this.xfPanel2.TabIndex = 1;
            // 
            // xfdgvSupOverCredit
            // 
            this.xfdgvSupOverCredit.AllowUserToDeleteRows = false;
            this.xfdgvSupOverCredit.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSupOverCredit.CellClickColumnName = "";
            this.xfdgvSupOverCredit.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSupOverCredit.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSupOverCredit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvSupOverCredit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSupOverCredit.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSupOverCredit.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvSupOverCredit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvSupOverCredit.EditShowDropDownGoodsForm = false;
            this.xfdgvSupOverCredit.EnableHeadersVisualStyles = false;
            this.xfdgvSupOverCredit.FormName = "";
            this.xfdgvSupOverCredit.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSupOverCredit.InObjectIDName = "";
            this.xfdgvSupOverCredit.IsEnterToTab = true;
            this.xfdgvSupOverCredit.IsOpenGoods = true;
            this.xfdgvSupOverCredit.IsShowSelectBtn = true;
            this.xfdgvSupOverCredit.IsUseEditCell = true;
            this.xfdgvSupOverCredit.IsUserDelete = true;
            this.xfdgvSupOverCredit.Location = new System.Drawing.Point(0, 0);
            this.xfdgvSupOverCredit.MainObjectName = "";
            this.xfdgvSupOverCredit.ModelName = "";
            this.xfdgvSupOverCredit.ModoleDGName = "";
            this.xfdgvSupOverCredit.Name = "xfdgvSupOverCredit";
            this.xfdgvSupOverCredit.ObjectDataSet = null;
            this.xfdgvSupOverCredit.OwnerForm = null;
            this.xfdgvSupOverCredit.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSupOverCredit.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvSupOverCredit.RowTemplate.Height = 23;
            this.xfdgvSupOverCredit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvSupOverCredit.Size = new System.Drawing.Size(794, 456);
            this.xfdgvSupOverCredit.StatisticsTypeName = "";
            this.xfdgvSupOverCredit.SubInIDName = "";
            this.xfdgvSupOverCredit.SubObjectName = "";
            this.xfdgvSupOverCredit.TabIndex = 0;
            this.xfdgvSupOverCredit.UCBillDefItems = null;
            this.xfdgvSupOverCredit.UCBillQtyMoney = null;
            this.xfdgvSupOverCredit.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel3.Controls.Add(this.xfBtnExport);
            this.xfPanel3.Controls.Add(this.xfBtnClose);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel3.Location = new System.Drawing.Point(0, 456);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(794, 44);
            this.xfPanel3.TabIndex = 3;
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(434, 9);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(45, 23);
            this.xfBtnExport.TabIndex = 48;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(544, 9);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(45, 23);
            this.xfBtnClose.TabIndex = 47;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // CG_SupOverCreditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CG_SupOverCreditView";
            this.TabText = "供应商信用预警";
            this.Text = "供应商信用预警";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSupOverCredit)).EndInit();
            this.xfPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSupOverCredit;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbTreCreditability;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateState;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnReset;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCliClassID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInCliClassID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSupplierName;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSaleUser;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
