namespace MELVIMEX.Statistics.View
{
    partial class CK_DailyReceiveBackTipView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfdgvDailyReceiveBack = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnReset = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfbtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoTime2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicDoTime1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblReceiveMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvDailyReceiveBack)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvDailyReceiveBack
            // 
            this.xfdgvDailyReceiveBack.AllowUserToDeleteRows = false;
            this.xfdgvDailyReceiveBack.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvDailyReceiveBack.CellClickColumnName = "";
            this.xfdgvDailyReceiveBack.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvDailyReceiveBack.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvDailyReceiveBack.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvDailyReceiveBack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvDailyReceiveBack.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvDailyReceiveBack.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvDailyReceiveBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvDailyReceiveBack.EditShowDropDownGoodsForm = false;
            this.xfdgvDailyReceiveBack.EnableHeadersVisualStyles = false;
            this.xfdgvDailyReceiveBack.FormName = "";
            this.xfdgvDailyReceiveBack.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvDailyReceiveBack.InObjectIDName = "";
            this.xfdgvDailyReceiveBack.IsEnterToTab = true;
            this.xfdgvDailyReceiveBack.IsOpenGoods = true;
            this.xfdgvDailyReceiveBack.IsShowSelectBtn = true;
            this.xfdgvDailyReceiveBack.IsUseEditCell = true;
            this.xfdgvDailyReceiveBack.IsUserDelete = true;
            this.xfdgvDailyReceiveBack.Location = new System.Drawing.Point(0, 0);
            this.xfdgvDailyReceiveBack.MainObjectName = "";
            this.xfdgvDailyReceiveBack.ModelName = "";
            this.xfdgvDailyReceiveBack.ModoleDGName = "";
            this.xfdgvDailyReceiveBack.Name = "xfdgvDailyReceiveBack";
            this.xfdgvDailyReceiveBack.ObjectDataSet = null;
            this.xfdgvDailyReceiveBack.OwnerForm = null;
            this.xfdgvDailyReceiveBack.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvDailyReceiveBack.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvDailyReceiveBack.RowTemplate.Height = 23;
            this.xfdgvDailyReceiveBack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvDailyReceiveBack.Size = new System.Drawing.Size(794, 437);
            this.xfdgvDailyReceiveBack.StatisticsTypeName = "";
            this.xfdgvDailyReceiveBack.SubInIDName = "";
            this.xfdgvDailyReceiveBack.SubObjectName = "";
            this.xfdgvDailyReceiveBack.TabIndex = 0;
            this.xfdgvDailyReceiveBack.UCBillDefItems = null;
            this.xfdgvDailyReceiveBack.UCBillQtyMoney = null;
            this.xfdgvDailyReceiveBack.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvDailyReceiveBack.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvSalesBillProcess_CellDoubleClick);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfBtnReset);
            this.xfPanel2.Controls.Add(this.xfTxtBtnUser);
            this.xfPanel2.Controls.Add(this.xfTxtBoxBarCode);
            this.xfPanel2.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel2.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel2.Controls.Add(this.xfLable3);
            this.xfPanel2.Controls.Add(this.xfbtnSelect);
            this.xfPanel2.Controls.Add(this.xfLable1);
            this.xfPanel2.Controls.Add(this.xfDatTimPicDoTime2);
            this.xfPanel2.Controls.Add(this.xfDatTimPicDoTime1);
            this.xfPanel2.Controls.Add(this.xfLblDoTime);
            this.xfPanel2.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanel2.Controls.Add(this.xfLblInClientID);
            this.xfPanel2.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfPanel2.Controls.Add(this.xfLblInDeptID);
            this.xfPanel2.Controls.Add(this.xfLblReceiveMan);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 94);
            this.xfPanel2.TabIndex = 4;
            // 
            // xfBtnReset
            // 
            this.xfBtnReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnReset.Location = new System.Drawing.Point(726, 52);
            this.xfBtnReset.Name = "xfBtnReset";
            this.xfBtnReset.Size = new System.Drawing.Size(51, 23);
            this.xfBtnReset.TabIndex = 149;
            this.xfBtnReset.Text = "清空";
            this.xfBtnReset.UseVisualStyleBackColor = true;
            this.xfBtnReset.Click += new System.EventHandler(this.xfBtnReset_Click);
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
            this.xfTxtBtnUser.Location = new System.Drawing.Point(534, 12);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnUser.TabIndex = 148;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.AcceptsReturn = false;
            this.xfTxtBoxBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(534, 62);
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.SelectName = "BarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxBarCode.TabIndex = 147;
            this.xfTxtBoxBarCode.TableNameOrViewName = "Base_Goods";
            this.xfTxtBoxBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCode_KeyDown);
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(303, 62);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxGoodsName.TabIndex = 146;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.AcceptsReturn = false;
            this.xfTxtBoxGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(75, 62);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBoxGoodsID.TabIndex = 145;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(21, 64);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 144;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(249, 61);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 142;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.Location = new System.Drawing.Point(475, 65);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 19);
            this.xfLable3.TabIndex = 143;
            this.xfLable3.Text = "商品条码";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfbtnSelect
            // 
            this.xfbtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnSelect.Location = new System.Drawing.Point(726, 23);
            this.xfbtnSelect.Name = "xfbtnSelect";
            this.xfbtnSelect.Size = new System.Drawing.Size(51, 23);
            this.xfbtnSelect.TabIndex = 141;
            this.xfbtnSelect.Text = "查询";
            this.xfbtnSelect.UseVisualStyleBackColor = true;
            this.xfbtnSelect.Click += new System.EventHandler(this.xfbtnSelect_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.Location = new System.Drawing.Point(264, 37);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(22, 19);
            this.xfLable1.TabIndex = 140;
            this.xfLable1.Text = "至";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoTime2
            // 
            this.xfDatTimPicDoTime2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDatTimPicDoTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime2.Location = new System.Drawing.Point(303, 36);
            this.xfDatTimPicDoTime2.Name = "xfDatTimPicDoTime2";
            this.xfDatTimPicDoTime2.Size = new System.Drawing.Size(164, 21);
            this.xfDatTimPicDoTime2.TabIndex = 139;
            // 
            // xfDatTimPicDoTime1
            // 
            this.xfDatTimPicDoTime1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDatTimPicDoTime1.Checked = false;
            this.xfDatTimPicDoTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime1.Location = new System.Drawing.Point(75, 36);
            this.xfDatTimPicDoTime1.Name = "xfDatTimPicDoTime1";
            this.xfDatTimPicDoTime1.ShowCheckBox = true;
            this.xfDatTimPicDoTime1.Size = new System.Drawing.Size(165, 21);
            this.xfDatTimPicDoTime1.TabIndex = 137;
            // 
            // xfLblDoTime
            // 
            this.xfLblDoTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblDoTime.Location = new System.Drawing.Point(17, 37);
            this.xfLblDoTime.Name = "xfLblDoTime";
            this.xfLblDoTime.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoTime.TabIndex = 138;
            this.xfLblDoTime.Text = "归还日期";
            this.xfLblDoTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(75, 11);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInClientID.TabIndex = 136;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInClientID.Location = new System.Drawing.Point(21, 12);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInClientID.TabIndex = 135;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(303, 11);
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
            this.xfLblInDeptID.Location = new System.Drawing.Point(256, 12);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(39, 19);
            this.xfLblInDeptID.TabIndex = 132;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblReceiveMan
            // 
            this.xfLblReceiveMan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblReceiveMan.Location = new System.Drawing.Point(473, 13);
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
            this.xfPanel3.Controls.Add(this.xfdgvDailyReceiveBack);
            this.xfPanel3.Controls.Add(this.xfPanel1);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel3.Location = new System.Drawing.Point(0, 94);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(794, 481);
            this.xfPanel3.TabIndex = 5;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.Controls.Add(this.xfBtnExport);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(0, 437);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 44);
            this.xfPanel1.TabIndex = 5;
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(529, 9);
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
            this.xfBtnClose.Location = new System.Drawing.Point(639, 9);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(45, 23);
            this.xfBtnClose.TabIndex = 47;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // CK_DailyReceiveBackTipView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfPanel3);
            this.Controls.Add(this.xfPanel2);
            this.Name = "CK_DailyReceiveBackTipView";
            this.TabText = "日常领用归还预警";
            this.Tag = "";
            this.Text = "日常领用归还预警";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvDailyReceiveBack)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.xfPanel3.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private UI.Win.Common.XFDataGridView xfdgvDailyReceiveBack;
        private UI.Win.Controls.XFPanel xfPanel2;
        private UI.Win.Controls.XFPanel xfPanel3;
        private UI.Win.Common.DataControls.XFTextButtonClient xfTxtBtnInClientID;
        private UI.Win.Controls.XFLable xfLblInClientID;
        private UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private UI.Win.Controls.XFLable xfLblInDeptID;
        private UI.Win.Controls.XFLable xfLblReceiveMan;
        private UI.Win.Controls.XFLable xfLable1;
        private UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime2;
        private UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime1;
        private UI.Win.Controls.XFLable xfLblDoTime;
        private UI.Win.Controls.XFButton xfbtnSelect;
        private UI.Win.Common.UCSelectTextBox xfTxtBoxBarCode;
        private UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsID;
        private UI.Win.Controls.XFLable xfLblGoodsID;
        private UI.Win.Controls.XFLable xfLblInGoodsID;
        private UI.Win.Controls.XFLable xfLable3;
        private UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private UI.Win.Controls.XFButton xfBtnReset;
        private UI.Win.Controls.XFPanel xfPanel1;
        private UI.Win.Controls.XFButton xfBtnExport;
        private UI.Win.Controls.XFButton xfBtnClose;

    }
}
