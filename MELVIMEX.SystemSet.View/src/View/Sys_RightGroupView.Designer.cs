namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_RightGroupView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sys_RightGroupView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSys_RightGroup = new System.Data.DataSet();
            this.dtSys_RightGroup = new System.Data.DataTable();
            this.InRightGroupID0 = new System.Data.DataColumn();
            this.RightGroupID1 = new System.Data.DataColumn();
            this.RightGroupName2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.dtSys_RightGroupDtl = new System.Data.DataTable();
            this.SysNo6 = new System.Data.DataColumn();
            this.InRightGroupID7 = new System.Data.DataColumn();
            this.FunctionID8 = new System.Data.DataColumn();
            this.Sequence9 = new System.Data.DataColumn();
            this.NewBill10 = new System.Data.DataColumn();
            this.ModifyBill11 = new System.Data.DataColumn();
            this.DeleteBill12 = new System.Data.DataColumn();
            this.PrintBill14 = new System.Data.DataColumn();
            this.ExportBill15 = new System.Data.DataColumn();
            this.Description10 = new System.Data.DataColumn();
            this.OpenBill13 = new System.Data.DataColumn();
            this.ViewBill = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.dtSys_RightGroupDtl1 = new System.Data.DataTable();
            this.SysNo16 = new System.Data.DataColumn();
            this.InRightGroupID17 = new System.Data.DataColumn();
            this.FunctionID18 = new System.Data.DataColumn();
            this.Description19 = new System.Data.DataColumn();
            this.ColumnID20 = new System.Data.DataColumn();
            this.ColumnName21 = new System.Data.DataColumn();
            this.IsCanSee22 = new System.Data.DataColumn();
            this.Dr11 = new System.Data.DataColumn();
            this.IsCanModify = new System.Data.DataColumn();
            this.bsSys_RightGroup = new System.Windows.Forms.BindingSource(this.components);
            this.bsSys_RightGroupDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsSys_RightGroupDtl1 = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblRightGroupID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRightGroupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRightGroupName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRightGroupName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfTabConRightGroup = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfdgSys_RightGroupDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxCanceSelectAll = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxAll = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTreVieFunction = new MELVIMEX.UI.Win.Controls.XFTreeView(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfdgSys_RightGroupDtl1 = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_RightGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RightGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RightGroupDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RightGroupDtl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RightGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RightGroupDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RightGroupDtl1)).BeginInit();
            this.xfTabConRightGroup.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_RightGroupDtl)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_RightGroupDtl1)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTabConRightGroup);
            this.pnlBaseInfo.Controls.Add(this.xfPanel2);
            this.pnlBaseInfo.Size = new System.Drawing.Size(949, 521);
            // 
            // dsSys_RightGroup
            // 
            this.dsSys_RightGroup.DataSetName = "dsSys_RightGroup";
            this.dsSys_RightGroup.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSys_RightGroup,
            this.dtSys_RightGroupDtl,
            this.dtSys_RightGroupDtl1});
            // 
            // dtSys_RightGroup
            // 
            this.dtSys_RightGroup.Columns.AddRange(new System.Data.DataColumn[] {
            this.InRightGroupID0,
            this.RightGroupID1,
            this.RightGroupName2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5});
            this.dtSys_RightGroup.TableName = "Sys_RightGroup";
            // 
            // InRightGroupID0
            // 
            this.InRightGroupID0.ColumnName = "InRightGroupID";
            this.InRightGroupID0.DataType = typeof(int);
            // 
            // RightGroupID1
            // 
            this.RightGroupID1.ColumnName = "RightGroupID";
            this.RightGroupID1.MaxLength = 30;
            // 
            // RightGroupName2
            // 
            this.RightGroupName2.ColumnName = "RightGroupName";
            this.RightGroupName2.MaxLength = 30;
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
            this.Remark5.MaxLength = 100;
            // 
            // dtSys_RightGroupDtl
            // 
            this.dtSys_RightGroupDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo6,
            this.InRightGroupID7,
            this.FunctionID8,
            this.Sequence9,
            this.NewBill10,
            this.ModifyBill11,
            this.DeleteBill12,
            this.PrintBill14,
            this.ExportBill15,
            this.Description10,
            this.OpenBill13,
            this.ViewBill,
            this.Dr});
            this.dtSys_RightGroupDtl.TableName = "Sys_RightGroupDtl";
            // 
            // SysNo6
            // 
            this.SysNo6.ColumnName = "SysNo";
            this.SysNo6.DataType = typeof(int);
            // 
            // InRightGroupID7
            // 
            this.InRightGroupID7.ColumnName = "InRightGroupID";
            this.InRightGroupID7.DataType = typeof(int);
            // 
            // FunctionID8
            // 
            this.FunctionID8.ColumnName = "FunctionID";
            this.FunctionID8.MaxLength = 50;
            // 
            // Sequence9
            // 
            this.Sequence9.ColumnName = "Sequence";
            this.Sequence9.DataType = typeof(int);
            // 
            // NewBill10
            // 
            this.NewBill10.ColumnName = "NewBill";
            this.NewBill10.DataType = typeof(bool);
            // 
            // ModifyBill11
            // 
            this.ModifyBill11.ColumnName = "ModifyBill";
            this.ModifyBill11.DataType = typeof(bool);
            // 
            // DeleteBill12
            // 
            this.DeleteBill12.ColumnName = "DeleteBill";
            this.DeleteBill12.DataType = typeof(bool);
            // 
            // PrintBill14
            // 
            this.PrintBill14.ColumnName = "PrintBill";
            this.PrintBill14.DataType = typeof(bool);
            // 
            // ExportBill15
            // 
            this.ExportBill15.ColumnName = "ExportBill";
            this.ExportBill15.DataType = typeof(bool);
            // 
            // Description10
            // 
            this.Description10.ColumnName = "Description";
            // 
            // OpenBill13
            // 
            this.OpenBill13.ColumnName = "OpenBill";
            this.OpenBill13.DataType = typeof(bool);
            // 
            // ViewBill
            // 
            this.ViewBill.ColumnName = "ViewBill";
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            this.Dr.DefaultValue = false;
            // 
            // dtSys_RightGroupDtl1
            // 
            this.dtSys_RightGroupDtl1.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo16,
            this.InRightGroupID17,
            this.FunctionID18,
            this.Description19,
            this.ColumnID20,
            this.ColumnName21,
            this.IsCanSee22,
            this.Dr11,
            this.IsCanModify});
            this.dtSys_RightGroupDtl1.TableName = "Sys_RightGroupDtl1";
            // 
            // SysNo16
            // 
            this.SysNo16.ColumnName = "SysNo";
            this.SysNo16.DataType = typeof(int);
            // 
            // InRightGroupID17
            // 
            this.InRightGroupID17.ColumnName = "InRightGroupID";
            this.InRightGroupID17.DataType = typeof(int);
            // 
            // FunctionID18
            // 
            this.FunctionID18.ColumnName = "FunctionID";
            this.FunctionID18.MaxLength = 50;
            // 
            // Description19
            // 
            this.Description19.ColumnName = "Description";
            this.Description19.MaxLength = 100;
            // 
            // ColumnID20
            // 
            this.ColumnID20.ColumnName = "ColumnID";
            this.ColumnID20.MaxLength = 50;
            // 
            // ColumnName21
            // 
            this.ColumnName21.ColumnName = "ColumnName";
            this.ColumnName21.MaxLength = 100;
            // 
            // IsCanSee22
            // 
            this.IsCanSee22.ColumnName = "IsCanSee";
            this.IsCanSee22.DataType = typeof(bool);
            // 
            // Dr11
            // 
            this.Dr11.ColumnName = "Dr";
            this.Dr11.DataType = typeof(int);
            // 
            // IsCanModify
            // 
            this.IsCanModify.ColumnName = "IsCanModify";
            this.IsCanModify.DataType = typeof(bool);
            // 
            // bsSys_RightGroup
            // 
            this.bsSys_RightGroup.DataMember = "Sys_RightGroup";
            this.bsSys_RightGroup.DataSource = this.dsSys_RightGroup;
            // 
            // bsSys_RightGroupDtl
            // 
            this.bsSys_RightGroupDtl.DataMember = "Sys_RightGroupDtl";
            this.bsSys_RightGroupDtl.DataSource = this.dsSys_RightGroup;
            // 
            // bsSys_RightGroupDtl1
            // 
            this.bsSys_RightGroupDtl1.DataMember = "Sys_RightGroupDtl1";
            this.bsSys_RightGroupDtl1.DataSource = this.dsSys_RightGroup;
            // 
            // xfLblRightGroupID
            // 
            this.xfLblRightGroupID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblRightGroupID.Location = new System.Drawing.Point(37, 6);
            this.xfLblRightGroupID.Name = "xfLblRightGroupID";
            this.xfLblRightGroupID.Size = new System.Drawing.Size(74, 21);
            this.xfLblRightGroupID.TabIndex = 2;
            this.xfLblRightGroupID.Text = "权限组编号";
            this.xfLblRightGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRightGroupID
            // 
            this.xfTxtBoxRightGroupID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSys_RightGroup, "InRightGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRightGroupID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_RightGroup, "RightGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRightGroupID.Location = new System.Drawing.Point(117, 6);
            this.xfTxtBoxRightGroupID.MaxLength = 30;
            this.xfTxtBoxRightGroupID.Name = "xfTxtBoxRightGroupID";
            this.xfTxtBoxRightGroupID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxRightGroupID.TabIndex = 0;
            // 
            // xfLblRightGroupName
            // 
            this.xfLblRightGroupName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblRightGroupName.Location = new System.Drawing.Point(297, 6);
            this.xfLblRightGroupName.Name = "xfLblRightGroupName";
            this.xfLblRightGroupName.Size = new System.Drawing.Size(74, 21);
            this.xfLblRightGroupName.TabIndex = 3;
            this.xfLblRightGroupName.Text = "权限组名称";
            this.xfLblRightGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRightGroupName
            // 
            this.xfTxtBoxRightGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_RightGroup, "RightGroupName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRightGroupName.Location = new System.Drawing.Point(377, 6);
            this.xfTxtBoxRightGroupName.MaxLength = 30;
            this.xfTxtBoxRightGroupName.Name = "xfTxtBoxRightGroupName";
            this.xfTxtBoxRightGroupName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxRightGroupName.TabIndex = 1;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(37, 32);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 4;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSys_RightGroup, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(117, 32);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 2;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(297, 32);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 5;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_RightGroup, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(377, 32);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(37, 59);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_RightGroup, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(117, 59);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(414, 32);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfTabConRightGroup
            // 
            this.xfTabConRightGroup.Controls.Add(this.tabPage1);
            this.xfTabConRightGroup.Controls.Add(this.tabPage2);
            this.xfTabConRightGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTabConRightGroup.Location = new System.Drawing.Point(0, 115);
            this.xfTabConRightGroup.Name = "xfTabConRightGroup";
            this.xfTabConRightGroup.SelectedIndex = 0;
            this.xfTabConRightGroup.Size = new System.Drawing.Size(949, 406);
            this.xfTabConRightGroup.TabIndex = 7;
            this.xfTabConRightGroup.SelectedIndexChanged += new System.EventHandler(this.xfTabConRightGroup_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.xfdgSys_RightGroupDtl);
            this.tabPage1.Controls.Add(this.xfPanel1);
            this.tabPage1.Controls.Add(this.xfTreVieFunction);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(941, 381);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "MuenRight";
            this.tabPage1.Text = "权限组菜单权限";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xfdgSys_RightGroupDtl
            // 
            this.xfdgSys_RightGroupDtl.AllowUserToAddRows = false;
            this.xfdgSys_RightGroupDtl.AllowUserToDeleteRows = false;
            this.xfdgSys_RightGroupDtl.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgSys_RightGroupDtl.CellClickColumnName = "";
            this.xfdgSys_RightGroupDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSys_RightGroupDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_RightGroupDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSys_RightGroupDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSys_RightGroupDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSys_RightGroupDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSys_RightGroupDtl.EditShowDropDownGoodsForm = false;
            this.xfdgSys_RightGroupDtl.EnableHeadersVisualStyles = false;
            this.xfdgSys_RightGroupDtl.FormName = "";
            this.xfdgSys_RightGroupDtl.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgSys_RightGroupDtl.InObjectIDName = "";
            this.xfdgSys_RightGroupDtl.IsEnterToTab = true;
            this.xfdgSys_RightGroupDtl.IsOpenGoods = true;
            this.xfdgSys_RightGroupDtl.IsShowSelectBtn = true;
            this.xfdgSys_RightGroupDtl.IsUseEditCell = true;
            this.xfdgSys_RightGroupDtl.Location = new System.Drawing.Point(159, 3);
            this.xfdgSys_RightGroupDtl.MainObjectName = "";
            this.xfdgSys_RightGroupDtl.ModelName = "";
            this.xfdgSys_RightGroupDtl.ModoleDGName = "";
            this.xfdgSys_RightGroupDtl.MultiSelect = false;
            this.xfdgSys_RightGroupDtl.Name = "xfdgSys_RightGroupDtl";
            this.xfdgSys_RightGroupDtl.ObjectDataSet = null;
            this.xfdgSys_RightGroupDtl.OwnerForm = null;
            this.xfdgSys_RightGroupDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_RightGroupDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSys_RightGroupDtl.RowTemplate.Height = 23;
            this.xfdgSys_RightGroupDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSys_RightGroupDtl.Size = new System.Drawing.Size(779, 345);
            this.xfdgSys_RightGroupDtl.StatisticsTypeName = "";
            this.xfdgSys_RightGroupDtl.SubInIDName = "";
            this.xfdgSys_RightGroupDtl.SubObjectName = "";
            this.xfdgSys_RightGroupDtl.TabIndex = 0;
            this.xfdgSys_RightGroupDtl.UCBillDefItems = null;
            this.xfdgSys_RightGroupDtl.UCBillQtyMoney = null;
            this.xfdgSys_RightGroupDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSys_RightGroupDtl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgSys_RightGroupDtl_CellDoubleClick);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfPictureBox1);
            this.xfPanel1.Controls.Add(this.xfPictureBox3);
            this.xfPanel1.Controls.Add(this.xfPictureBox2);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfCheBoxCanceSelectAll);
            this.xfPanel1.Controls.Add(this.xfCheBoxAll);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(159, 348);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(779, 30);
            this.xfPanel1.TabIndex = 7;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(392, 9);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 14;
            this.xfLable1.Text = "一级模块";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(555, 9);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(41, 12);
            this.xfLable3.TabIndex = 18;
            this.xfLable3.Text = "菜单项";
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.Image")));
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(372, 6);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(18, 18);
            this.xfPictureBox1.TabIndex = 13;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.Image")));
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(534, 6);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(18, 18);
            this.xfPictureBox3.TabIndex = 17;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.Image")));
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(452, 6);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(18, 18);
            this.xfPictureBox2.TabIndex = 15;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(474, 9);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 16;
            this.xfLable2.Text = "二级模块";
            // 
            // xfCheBoxCanceSelectAll
            // 
            this.xfCheBoxCanceSelectAll.AutoSize = true;
            this.xfCheBoxCanceSelectAll.Location = new System.Drawing.Point(104, 8);
            this.xfCheBoxCanceSelectAll.Name = "xfCheBoxCanceSelectAll";
            this.xfCheBoxCanceSelectAll.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxCanceSelectAll.TabIndex = 1;
            this.xfCheBoxCanceSelectAll.Text = "取消全选";
            this.xfCheBoxCanceSelectAll.UseVisualStyleBackColor = true;
            this.xfCheBoxCanceSelectAll.CheckedChanged += new System.EventHandler(this.xfCheBoxCanceSelectAll_CheckedChanged);
            // 
            // xfCheBoxAll
            // 
            this.xfCheBoxAll.AutoSize = true;
            this.xfCheBoxAll.Location = new System.Drawing.Point(34, 8);
            this.xfCheBoxAll.Name = "xfCheBoxAll";
            this.xfCheBoxAll.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxAll.TabIndex = 0;
            this.xfCheBoxAll.Text = "全选";
            this.xfCheBoxAll.UseVisualStyleBackColor = true;
            this.xfCheBoxAll.CheckedChanged += new System.EventHandler(this.xfCheBoxAll_CheckedChanged);
            // 
            // xfTreVieFunction
            // 
            this.xfTreVieFunction.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfTreVieFunction.Dock = System.Windows.Forms.DockStyle.Left;
            this.xfTreVieFunction.HideSelection = false;
            this.xfTreVieFunction.LineColor = System.Drawing.Color.Blue;
            this.xfTreVieFunction.Location = new System.Drawing.Point(3, 3);
            this.xfTreVieFunction.Name = "xfTreVieFunction";
            this.xfTreVieFunction.Size = new System.Drawing.Size(156, 375);
            this.xfTreVieFunction.TabIndex = 6;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xfdgSys_RightGroupDtl1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(941, 381);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "BillPriceAmount";
            this.tabPage2.Text = "权限组字段栏位权限";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xfdgSys_RightGroupDtl1
            // 
            this.xfdgSys_RightGroupDtl1.AllowUserToAddRows = false;
            this.xfdgSys_RightGroupDtl1.AllowUserToDeleteRows = false;
            this.xfdgSys_RightGroupDtl1.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgSys_RightGroupDtl1.CellClickColumnName = "";
            this.xfdgSys_RightGroupDtl1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSys_RightGroupDtl1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_RightGroupDtl1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgSys_RightGroupDtl1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSys_RightGroupDtl1.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgSys_RightGroupDtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSys_RightGroupDtl1.EditShowDropDownGoodsForm = false;
            this.xfdgSys_RightGroupDtl1.EnableHeadersVisualStyles = false;
            this.xfdgSys_RightGroupDtl1.FormName = "";
            this.xfdgSys_RightGroupDtl1.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgSys_RightGroupDtl1.InObjectIDName = "";
            this.xfdgSys_RightGroupDtl1.IsEnterToTab = true;
            this.xfdgSys_RightGroupDtl1.IsOpenGoods = true;
            this.xfdgSys_RightGroupDtl1.IsShowSelectBtn = true;
            this.xfdgSys_RightGroupDtl1.IsUseEditCell = true;
            this.xfdgSys_RightGroupDtl1.Location = new System.Drawing.Point(3, 3);
            this.xfdgSys_RightGroupDtl1.MainObjectName = "";
            this.xfdgSys_RightGroupDtl1.ModelName = "";
            this.xfdgSys_RightGroupDtl1.ModoleDGName = "";
            this.xfdgSys_RightGroupDtl1.MultiSelect = false;
            this.xfdgSys_RightGroupDtl1.Name = "xfdgSys_RightGroupDtl1";
            this.xfdgSys_RightGroupDtl1.ObjectDataSet = null;
            this.xfdgSys_RightGroupDtl1.OwnerForm = null;
            this.xfdgSys_RightGroupDtl1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_RightGroupDtl1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgSys_RightGroupDtl1.RowTemplate.Height = 23;
            this.xfdgSys_RightGroupDtl1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSys_RightGroupDtl1.Size = new System.Drawing.Size(935, 375);
            this.xfdgSys_RightGroupDtl1.StatisticsTypeName = "";
            this.xfdgSys_RightGroupDtl1.SubInIDName = "";
            this.xfdgSys_RightGroupDtl1.SubObjectName = "";
            this.xfdgSys_RightGroupDtl1.TabIndex = 0;
            this.xfdgSys_RightGroupDtl1.UCBillDefItems = null;
            this.xfdgSys_RightGroupDtl1.UCBillQtyMoney = null;
            this.xfdgSys_RightGroupDtl1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfLable4);
            this.xfPanel2.Controls.Add(this.xfTxtBoxRightGroupID);
            this.xfPanel2.Controls.Add(this.xfDatTimPicDoBillDate);
            this.xfPanel2.Controls.Add(this.xfLblDoBillUser);
            this.xfPanel2.Controls.Add(this.xfLblDoBillDate);
            this.xfPanel2.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanel2.Controls.Add(this.xfLblRightGroupName);
            this.xfPanel2.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfPanel2.Controls.Add(this.xfLblRightGroupID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxRightGroupName);
            this.xfPanel2.Controls.Add(this.xfLblRemark);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(949, 115);
            this.xfPanel2.TabIndex = 8;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Red;
            this.xfLable4.Location = new System.Drawing.Point(87, 97);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(521, 12);
            this.xfLable4.TabIndex = 8;
            this.xfLable4.Text = "温馨提示：如果是仓库资料,来往单位,业务单据模块，可在模块处双击设定查看其他公司的数据。";
            // 
            // Sys_RightGroupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 546);
            this.Name = "Sys_RightGroupView";
            this.TabText = "权限组";
            this.Text = "权限组编辑";
            this.Load += new System.EventHandler(this.Sys_RightGroupView_Load);
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_RightGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RightGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RightGroupDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RightGroupDtl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RightGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RightGroupDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RightGroupDtl1)).EndInit();
            this.xfTabConRightGroup.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_RightGroupDtl)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_RightGroupDtl1)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsSys_RightGroup;
        private System.Data.DataTable dtSys_RightGroup;
        private System.Data.DataColumn InRightGroupID0;
        private System.Data.DataColumn RightGroupID1;
        private System.Data.DataColumn RightGroupName2;
        private System.Data.DataColumn DoBillUser3;
        private System.Data.DataColumn DoBillDate4;
        private System.Data.DataColumn Remark5;
        private System.Data.DataTable dtSys_RightGroupDtl;
        private System.Data.DataColumn SysNo6;
        private System.Data.DataColumn InRightGroupID7;
        private System.Data.DataColumn FunctionID8;
        private System.Data.DataColumn Sequence9;
        private System.Data.DataColumn NewBill10;
        private System.Data.DataColumn ModifyBill11;
        private System.Data.DataColumn DeleteBill12;
        private System.Data.DataColumn OpenBill13;
        private System.Data.DataColumn PrintBill14;
        private System.Data.DataColumn ExportBill15;
        private System.Data.DataTable dtSys_RightGroupDtl1;
        private System.Data.DataColumn SysNo16;
        private System.Data.DataColumn InRightGroupID17;
        private System.Data.DataColumn FunctionID18;
        private System.Data.DataColumn Description19;
        private System.Data.DataColumn ColumnID20;
        private System.Data.DataColumn ColumnName21;
        private System.Data.DataColumn IsCanSee22;
        private System.Windows.Forms.BindingSource bsSys_RightGroup;
        private System.Windows.Forms.BindingSource bsSys_RightGroupDtl;
        private System.Windows.Forms.BindingSource bsSys_RightGroupDtl1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRightGroupID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRightGroupID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRightGroupName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRightGroupName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabConRightGroup;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSys_RightGroupDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSys_RightGroupDtl1;
        private MELVIMEX.UI.Win.Controls.XFTreeView xfTreVieFunction;
        private System.Data.DataColumn Description10;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxAll;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxCanceSelectAll;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private System.Data.DataColumn ViewBill;
        private System.Data.DataColumn Dr;
        private System.Data.DataColumn Dr11;
        private System.Data.DataColumn IsCanModify;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
    }
}
