namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_RatifySetView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

      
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
            this.dsSys_RatifySet = new System.Data.DataSet();
            this.dtSys_RatifySet = new System.Data.DataTable();
            this.InRatifySetID0 = new System.Data.DataColumn();
            this.RatifySetID1 = new System.Data.DataColumn();
            this.FunctionID2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.InDeptID6 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.IsAcrossRatify = new System.Data.DataColumn();
            this.dtSys_RatifySetDtl = new System.Data.DataTable();
            this.SysNo6 = new System.Data.DataColumn();
            this.IndexNo11 = new System.Data.DataColumn();
            this.RatifyUser7 = new System.Data.DataColumn();
            this.RatifyUserName8 = new System.Data.DataColumn();
            this.InRatifySetID9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.bsSys_RatifySet = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblFunctionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfdgSys_RatifySetDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.bsSys_RatifySetDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxFunctionID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxIsAcrossRatify = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBoxRatifySetID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_RatifySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RatifySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RatifySetDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RatifySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_RatifySetDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RatifySetDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRatifySetID);
            this.pnlBaseInfo.Controls.Add(this.xfCheBoxIsAcrossRatify);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblFunctionID);
            this.pnlBaseInfo.Controls.Add(this.xfdgSys_RatifySetDtl);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxFunctionID);
            this.pnlBaseInfo.Controls.Add(this.xfLblInDeptID);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreInDeptID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            // 
            // dsSys_RatifySet
            // 
            this.dsSys_RatifySet.DataSetName = "dsSys_RatifySet";
            this.dsSys_RatifySet.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSys_RatifySet,
            this.dtSys_RatifySetDtl});
            // 
            // dtSys_RatifySet
            // 
            this.dtSys_RatifySet.Columns.AddRange(new System.Data.DataColumn[] {
            this.InRatifySetID0,
            this.RatifySetID1,
            this.FunctionID2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5,
            this.InDeptID6,
            this.InCompanyID,
            this.IsAcrossRatify});
            this.dtSys_RatifySet.TableName = "Sys_RatifySet";
            // 
            // InRatifySetID0
            // 
            this.InRatifySetID0.ColumnName = "InRatifySetID";
            this.InRatifySetID0.DataType = typeof(int);
            // 
            // RatifySetID1
            // 
            this.RatifySetID1.ColumnName = "RatifySetID";
            // 
            // FunctionID2
            // 
            this.FunctionID2.ColumnName = "FunctionID";
            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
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
            // InDeptID6
            // 
            this.InDeptID6.ColumnName = "InDeptID";
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // IsAcrossRatify
            // 
            this.IsAcrossRatify.ColumnName = "IsAcrossRatify";
            this.IsAcrossRatify.DataType = typeof(bool);
            // 
            // dtSys_RatifySetDtl
            // 
            this.dtSys_RatifySetDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo6,
            this.IndexNo11,
            this.RatifyUser7,
            this.RatifyUserName8,
            this.InRatifySetID9,
            this.Remark10,
            this.Dr});
            this.dtSys_RatifySetDtl.TableName = "Sys_RatifySetDtl";
            // 
            // SysNo6
            // 
            this.SysNo6.ColumnName = "SysNo";
            this.SysNo6.DataType = typeof(int);
            // 
            // IndexNo11
            // 
            this.IndexNo11.ColumnName = "IndexNo";
            // 
            // RatifyUser7
            // 
            this.RatifyUser7.ColumnName = "RatifyUser";
            // 
            // RatifyUserName8
            // 
            this.RatifyUserName8.ColumnName = "RatifyUserName";
            // 
            // InRatifySetID9
            // 
            this.InRatifySetID9.ColumnName = "InRatifySetID";
            this.InRatifySetID9.DataType = typeof(int);
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            this.Remark10.MaxLength = 1000;
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            // 
            // bsSys_RatifySet
            // 
            this.bsSys_RatifySet.DataMember = "Sys_RatifySet";
            this.bsSys_RatifySet.DataSource = this.dsSys_RatifySet;
            // 
            // xfLblFunctionID
            // 
            this.xfLblFunctionID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblFunctionID.Location = new System.Drawing.Point(430, 71);
            this.xfLblFunctionID.Name = "xfLblFunctionID";
            this.xfLblFunctionID.Size = new System.Drawing.Size(45, 19);
            this.xfLblFunctionID.TabIndex = 2;
            this.xfLblFunctionID.Text = "模块";
            this.xfLblFunctionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(276, 512);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 19);
            this.xfLblDoBillUser.TabIndex = 3;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSys_RatifySet, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(356, 512);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(563, 511);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(57, 19);
            this.xfLblDoBillDate.TabIndex = 4;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_RatifySet, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_RatifySet, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(624, 510);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(158, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(92, 97);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(31, 19);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_RatifySet, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(129, 97);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(532, 37);
            this.xfMulTxtBoxRemark.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInDeptID.Location = new System.Drawing.Point(40, 71);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(83, 19);
            this.xfLblInDeptID.TabIndex = 7;
            this.xfLblInDeptID.Text = "申请审核部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSys_RatifySet, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(129, 69);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(171, 22);
            this.xfComBoxTreInDeptID.TabIndex = 6;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfdgSys_RatifySetDtl
            // 
            this.xfdgSys_RatifySetDtl.AllowUserToDeleteRows = false;
            this.xfdgSys_RatifySetDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSys_RatifySetDtl.CellClickColumnName = "RatifyUserName";
            this.xfdgSys_RatifySetDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSys_RatifySetDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_RatifySetDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSys_RatifySetDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSys_RatifySetDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSys_RatifySetDtl.EditShowDropDownGoodsForm = false;
            this.xfdgSys_RatifySetDtl.EnableHeadersVisualStyles = false;
            this.xfdgSys_RatifySetDtl.FormName = "";
            this.xfdgSys_RatifySetDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSys_RatifySetDtl.InObjectIDName = "";
            this.xfdgSys_RatifySetDtl.IsEnterToTab = true;
            this.xfdgSys_RatifySetDtl.IsOpenGoods = true;
            this.xfdgSys_RatifySetDtl.IsShowSelectBtn = true;
            this.xfdgSys_RatifySetDtl.IsUseEditCell = true;
            this.xfdgSys_RatifySetDtl.Location = new System.Drawing.Point(24, 140);
            this.xfdgSys_RatifySetDtl.MainObjectName = "";
            this.xfdgSys_RatifySetDtl.ModelName = "";
            this.xfdgSys_RatifySetDtl.ModoleDGName = "";
            this.xfdgSys_RatifySetDtl.Name = "xfdgSys_RatifySetDtl";
            this.xfdgSys_RatifySetDtl.ObjectDataSet = null;
            this.xfdgSys_RatifySetDtl.OwnerForm = null;
            this.xfdgSys_RatifySetDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_RatifySetDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSys_RatifySetDtl.RowTemplate.Height = 23;
            this.xfdgSys_RatifySetDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSys_RatifySetDtl.Size = new System.Drawing.Size(747, 357);
            this.xfdgSys_RatifySetDtl.StatisticsTypeName = "";
            this.xfdgSys_RatifySetDtl.SubInIDName = "";
            this.xfdgSys_RatifySetDtl.SubObjectName = "";
            this.xfdgSys_RatifySetDtl.TabIndex = 0;
            this.xfdgSys_RatifySetDtl.UCBillDefItems = null;
            this.xfdgSys_RatifySetDtl.UCBillQtyMoney = null;
            this.xfdgSys_RatifySetDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSys_RatifySetDtl.CellButtonClick += new System.EventHandler(this.xfdgSys_RatifySetDtl_CellButtonClick);
            // 
            // bsSys_RatifySetDtl
            // 
            this.bsSys_RatifySetDtl.DataMember = "Sys_RatifySetDtl";
            this.bsSys_RatifySetDtl.DataSource = this.dsSys_RatifySet;
            // 
            // xfComBoxFunctionID
            // 
            this.xfComBoxFunctionID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_RatifySet, "FunctionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxFunctionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxFunctionID.FormattingEnabled = true;
            this.xfComBoxFunctionID.Location = new System.Drawing.Point(478, 70);
            this.xfComBoxFunctionID.Name = "xfComBoxFunctionID";
            this.xfComBoxFunctionID.Size = new System.Drawing.Size(171, 20);
            this.xfComBoxFunctionID.TabIndex = 8;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSys_RatifySet, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(478, 42);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 65;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(424, 42);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(51, 20);
            this.xfLblInCompanyID.TabIndex = 66;
            this.xfLblInCompanyID.Text = "公司";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCheBoxIsAcrossRatify
            // 
            this.xfCheBoxIsAcrossRatify.AutoSize = true;
            this.xfCheBoxIsAcrossRatify.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_RatifySet, "IsAcrossRatify", true));
            this.xfCheBoxIsAcrossRatify.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_RatifySet, "IsAcrossRatify", true));
            this.xfCheBoxIsAcrossRatify.Location = new System.Drawing.Point(672, 118);
            this.xfCheBoxIsAcrossRatify.Name = "xfCheBoxIsAcrossRatify";
            this.xfCheBoxIsAcrossRatify.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxIsAcrossRatify.TabIndex = 67;
            this.xfCheBoxIsAcrossRatify.Text = "跨级审核";
            this.xfCheBoxIsAcrossRatify.UseVisualStyleBackColor = true;
            // 
            // xfTxtBoxRatifySetID
            // 
            this.xfTxtBoxRatifySetID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxRatifySetID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSys_RatifySet, "InRatifySetID", true));
            this.xfTxtBoxRatifySetID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_RatifySet, "RatifySetID", true));
            this.xfTxtBoxRatifySetID.Location = new System.Drawing.Point(129, 42);
            this.xfTxtBoxRatifySetID.MaxLength = 30;
            this.xfTxtBoxRatifySetID.Name = "xfTxtBoxRatifySetID";
            this.xfTxtBoxRatifySetID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxRatifySetID.TabIndex = 69;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(94, 42);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 20);
            this.xfLable1.TabIndex = 70;
            this.xfLable1.Text = "单号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(20, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 71;
            this.xfLblTitle.Text = "审核流设置";
            // 
            // Sys_RatifySetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_RatifySetView";
            this.TabText = "审核流设置编辑";
            this.Text = "审核流设置编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_RatifySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RatifySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_RatifySetDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RatifySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_RatifySetDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_RatifySetDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Data.DataSet dsSys_RatifySet;
        private System.Data.DataTable dtSys_RatifySet;
        private System.Data.DataColumn InRatifySetID0;
        private System.Data.DataColumn RatifySetID1;
        private System.Data.DataColumn FunctionID2;
        private System.Data.DataColumn DoBillUser3;
        private System.Data.DataColumn DoBillDate4;
        private System.Data.DataColumn Remark5;
        private System.Data.DataTable dtSys_RatifySetDtl;
        private System.Data.DataColumn SysNo6;
        private System.Data.DataColumn RatifyUser7;
        private System.Data.DataColumn RatifyUserName8;
        private System.Data.DataColumn InRatifySetID9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn IndexNo11;
        private System.Windows.Forms.BindingSource bsSys_RatifySet;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFunctionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSys_RatifySetDtl;
        private System.Windows.Forms.BindingSource bsSys_RatifySetDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private System.Data.DataColumn InDeptID6;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxFunctionID;
        private System.Data.DataColumn InCompanyID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private System.Data.DataColumn Dr;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxIsAcrossRatify;
        private System.Data.DataColumn IsAcrossRatify;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRatifySetID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
    }
}
