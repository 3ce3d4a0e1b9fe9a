using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.View
{
    partial class SC_WorkShopView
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
             this.dsSC_WorkShop = new System.Data.DataSet();
             this.dtSC_WorkShop = new System.Data.DataTable();
             this.InWorkShopID0 = new System.Data.DataColumn();
             this.WorkShopID1 = new System.Data.DataColumn();
             this.WorkShopName2 = new System.Data.DataColumn();
             this.Charger3 = new System.Data.DataColumn();
             this.DoBillUser4 = new System.Data.DataColumn();
             this.DoBillDate5 = new System.Data.DataColumn();
             this.Remark6 = new System.Data.DataColumn();
             this.InDeptID7 = new System.Data.DataColumn();
             this.InComID = new System.Data.DataColumn();
             this.TelPhone = new System.Data.DataColumn();
             this.bsSC_WorkShop = new System.Windows.Forms.BindingSource(this.components);
             this.xfLblWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfTxtBoxWorkShopID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
             this.xfLblWorkShopName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfTxtBoxWorkShopName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
             this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
             this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
             this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
             this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
             this.xfLblParentDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfComBoxTreParentDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
             this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
             this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfTxtBoxTelPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
             MELVIMEX.UI.Win.Controls.XFLable lblTelPhone;
             lblTelPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.pnlBaseInfo.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.dsSC_WorkShop)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.dtSC_WorkShop)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsSC_WorkShop)).BeginInit();
             this.SuspendLayout();
             // 
             // pnlBaseInfo
             // 
             this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTelPhone);
             this.pnlBaseInfo.Controls.Add(lblTelPhone);
             this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWorkShopID);
             this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCompanyID);
             this.pnlBaseInfo.Controls.Add(this.xfLblInCompanyID);
             this.pnlBaseInfo.Controls.Add(this.xfLblParentDeptID);
             this.pnlBaseInfo.Controls.Add(this.xfLblWorkShopID);
             this.pnlBaseInfo.Controls.Add(this.xfComBoxTreParentDeptID);
             this.pnlBaseInfo.Controls.Add(this.xfLblWorkShopName);
             this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWorkShopName);
             this.pnlBaseInfo.Controls.Add(this.xfLblCharger);
             this.pnlBaseInfo.Controls.Add(this.xfTxtBtnCharger);
             this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
             this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
             this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
             this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
             this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
             this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
             this.pnlBaseInfo.Size = new System.Drawing.Size(483, 217);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnCharger, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCharger, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxWorkShopName, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblWorkShopName, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfComBoxTreParentDeptID, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblWorkShopID, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblParentDeptID, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInCompanyID, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInCompanyID, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxWorkShopID, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(lblTelPhone, 0);
             this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxTelPhone, 0);
             // 
             // lblTelPhone
             // 
             lblTelPhone.ForeColor = System.Drawing.SystemColors.ControlText;
             lblTelPhone.Location = new System.Drawing.Point(9, 105);
             lblTelPhone.Name = "xfLblTelPhone";
             lblTelPhone.Size = new System.Drawing.Size(60, 19);
             lblTelPhone.TabIndex = 72;
             lblTelPhone.Text = "固定电话";
             lblTelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // dsSC_WorkShop
             // 
             this.dsSC_WorkShop.DataSetName = "dsSC_WorkShop";
             this.dsSC_WorkShop.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_WorkShop});
             // 
             // dtSC_WorkShop
             // 
             this.dtSC_WorkShop.Columns.AddRange(new System.Data.DataColumn[] {
            this.InWorkShopID0,
            this.WorkShopID1,
            this.WorkShopName2,
            this.Charger3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6,
            this.InDeptID7,
            this.InComID,
            this.TelPhone});
             this.dtSC_WorkShop.TableName = "SC_WorkShop";
             // 
             // InWorkShopID0
             // 
             this.InWorkShopID0.ColumnName = "InWorkShopID";
             this.InWorkShopID0.DataType = typeof(int);
             // 
             // WorkShopID1
             // 
             this.WorkShopID1.ColumnName = "WorkShopID";
             // 
             // WorkShopName2
             // 
             this.WorkShopName2.ColumnName = "WorkShopName";
             // 
             // Charger3
             // 
             this.Charger3.ColumnName = "Charger";
             this.Charger3.DataType = typeof(int);
             // 
             // DoBillUser4
             // 
             this.DoBillUser4.ColumnName = "DoBillUser";
             this.DoBillUser4.DataType = typeof(int);
             // 
             // DoBillDate5
             // 
             this.DoBillDate5.ColumnName = "DoBillDate";
             this.DoBillDate5.DataType = typeof(System.DateTime);
             // 
             // Remark6
             // 
             this.Remark6.ColumnName = "Remark";
             // 
             // InDeptID7
             // 
             this.InDeptID7.ColumnName = "InDeptID";
             // 
             // InComID
             // 
             this.InComID.ColumnName = "InComID";
             this.InComID.DataType = typeof(int);
             // 
             // TelPhone
             // 
             this.TelPhone.ColumnName = "TelPhone";
             // 
             // bsSC_WorkShop
             // 
             this.bsSC_WorkShop.DataMember = "SC_WorkShop";
             this.bsSC_WorkShop.DataSource = this.dsSC_WorkShop;
             // 
             // xfLblWorkShopID
             // 
             this.xfLblWorkShopID.Location = new System.Drawing.Point(9, 14);
             this.xfLblWorkShopID.Name = "xfLblWorkShopID";
             this.xfLblWorkShopID.Size = new System.Drawing.Size(60, 19);
             this.xfLblWorkShopID.TabIndex = 0;
             this.xfLblWorkShopID.Text = "车间编号";
             this.xfLblWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfTxtBoxWorkShopID
             // 
             this.xfTxtBoxWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfTxtBoxWorkShopID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_WorkShop, "InWorkShopID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.xfTxtBoxWorkShopID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkShop, "WorkShopID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.xfTxtBoxWorkShopID.Location = new System.Drawing.Point(73, 14);
             this.xfTxtBoxWorkShopID.MaxLength = 30;
             this.xfTxtBoxWorkShopID.Name = "xfTxtBoxWorkShopID";
             this.xfTxtBoxWorkShopID.Size = new System.Drawing.Size(154, 21);
             this.xfTxtBoxWorkShopID.TabIndex = 0;
             // 
             // xfLblWorkShopName
             // 
             this.xfLblWorkShopName.ForeColor = System.Drawing.Color.Blue;
             this.xfLblWorkShopName.Location = new System.Drawing.Point(248, 14);
             this.xfLblWorkShopName.Name = "xfLblWorkShopName";
             this.xfLblWorkShopName.Size = new System.Drawing.Size(56, 21);
             this.xfLblWorkShopName.TabIndex = 1;
             this.xfLblWorkShopName.Text = "车间名称";
             this.xfLblWorkShopName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfTxtBoxWorkShopName
             // 
             this.xfTxtBoxWorkShopName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfTxtBoxWorkShopName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkShop, "WorkShopName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.xfTxtBoxWorkShopName.Location = new System.Drawing.Point(307, 14);
             this.xfTxtBoxWorkShopName.MaxLength = 30;
             this.xfTxtBoxWorkShopName.Name = "xfTxtBoxWorkShopName";
             this.xfTxtBoxWorkShopName.Size = new System.Drawing.Size(154, 21);
             this.xfTxtBoxWorkShopName.TabIndex = 1;
             // 
             // xfLblCharger
             // 
             this.xfLblCharger.ForeColor = System.Drawing.Color.Black;
             this.xfLblCharger.Location = new System.Drawing.Point(259, 72);
             this.xfLblCharger.Name = "xfLblCharger";
             this.xfLblCharger.Size = new System.Drawing.Size(45, 21);
             this.xfLblCharger.TabIndex = 2;
             this.xfLblCharger.Text = "负责人";
             this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfTxtBtnCharger
             // 
             this.xfTxtBtnCharger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfTxtBtnCharger.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_WorkShop, "Charger", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.xfTxtBtnCharger.FunctionName = "Base_UserView";
             this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
             this.xfTxtBtnCharger.InObjectIDName = "InUserID";
             this.xfTxtBtnCharger.IsMaxShow = true;
             this.xfTxtBtnCharger.Key = 0;
             this.xfTxtBtnCharger.Location = new System.Drawing.Point(307, 72);
             this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
             this.xfTxtBtnCharger.ObjectIDName = "UserID";
             this.xfTxtBtnCharger.ObjectName = "UserName";
             this.xfTxtBtnCharger.Size = new System.Drawing.Size(154, 21);
             this.xfTxtBtnCharger.TabIndex = 2;
             this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
             this.xfTxtBtnCharger.ButtonClick += new System.EventHandler(this.xfTxtBtnCharger_ButtonClick);
             // 
             // xfLblDoBillUser
             // 
             this.xfLblDoBillUser.Location = new System.Drawing.Point(232, 177);
             this.xfLblDoBillUser.Name = "xfLblDoBillUser";
             this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
             this.xfLblDoBillUser.TabIndex = 3;
             this.xfLblDoBillUser.Text = "制单人";
             this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfTxtBtnDoBillUser
             // 
             this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_WorkShop, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.xfTxtBtnDoBillUser.Enabled = false;
             this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
             this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
             this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
             this.xfTxtBtnDoBillUser.IsMaxShow = true;
             this.xfTxtBtnDoBillUser.Key = 0;
             this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(309, 177);
             this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
             this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
             this.xfTxtBtnDoBillUser.ObjectName = "UserName";
             this.xfTxtBtnDoBillUser.ReadOnly = true;
             this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
             this.xfTxtBtnDoBillUser.TabIndex = 3;
             this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
             // 
             // xfLblDoBillDate
             // 
             this.xfLblDoBillDate.Location = new System.Drawing.Point(9, 177);
             this.xfLblDoBillDate.Name = "xfLblDoBillDate";
             this.xfLblDoBillDate.Size = new System.Drawing.Size(60, 19);
             this.xfLblDoBillDate.TabIndex = 4;
             this.xfLblDoBillDate.Text = "制单时间";
             this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfDatTimPicDoBillDate
             // 
             this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_WorkShop, "DoBillDate", true));
             this.xfDatTimPicDoBillDate.Enabled = false;
             this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
             this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(73, 177);
             this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
             this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
             this.xfDatTimPicDoBillDate.TabIndex = 4;
             // 
             // xfLblRemark
             // 
             this.xfLblRemark.Location = new System.Drawing.Point(9, 133);
             this.xfLblRemark.Name = "xfLblRemark";
             this.xfLblRemark.Size = new System.Drawing.Size(60, 19);
             this.xfLblRemark.TabIndex = 5;
             this.xfLblRemark.Text = "备注";
             this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfMulTxtBoxRemark
             // 
             this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkShop, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(73, 132);
             this.xfMulTxtBoxRemark.MaxLength = 100;
             this.xfMulTxtBoxRemark.Multiline = true;
             this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
             this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
             this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(390, 36);
             this.xfMulTxtBoxRemark.TabIndex = 5;
             // 
             // xfLblParentDeptID
             // 
             this.xfLblParentDeptID.ForeColor = System.Drawing.Color.Black;
             this.xfLblParentDeptID.Location = new System.Drawing.Point(9, 72);
             this.xfLblParentDeptID.Name = "xfLblParentDeptID";
             this.xfLblParentDeptID.Size = new System.Drawing.Size(60, 19);
             this.xfLblParentDeptID.TabIndex = 5;
             this.xfLblParentDeptID.Text = "部门";
             this.xfLblParentDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfComBoxTreParentDeptID
             // 
             this.xfComBoxTreParentDeptID.AcceptsReturn = true;
             this.xfComBoxTreParentDeptID.AllowUserAdd = true;
             this.xfComBoxTreParentDeptID.BackColor = System.Drawing.Color.White;
             this.xfComBoxTreParentDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfComBoxTreParentDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_WorkShop, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.xfComBoxTreParentDeptID.Filter = "";
             this.xfComBoxTreParentDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
             this.xfComBoxTreParentDeptID.ForeColor = System.Drawing.Color.Blue;
             this.xfComBoxTreParentDeptID.HotColor = System.Drawing.Color.Blue;
             this.xfComBoxTreParentDeptID.Imagelist = null;
             this.xfComBoxTreParentDeptID.InObjectIDName = "InDeptID";
             this.xfComBoxTreParentDeptID.Key = 0;
             this.xfComBoxTreParentDeptID.Location = new System.Drawing.Point(73, 72);
             this.xfComBoxTreParentDeptID.Name = "xfComBoxTreParentDeptID";
             this.xfComBoxTreParentDeptID.ObjectIDName = "DeptID";
             this.xfComBoxTreParentDeptID.ObjectName = "DeptName";
             this.xfComBoxTreParentDeptID.ParentInObjectIDName = "ParentDeptID";
             this.xfComBoxTreParentDeptID.RootCaption = "部门信息";
             this.xfComBoxTreParentDeptID.Size = new System.Drawing.Size(154, 22);
             this.xfComBoxTreParentDeptID.TabIndex = 4;
             this.xfComBoxTreParentDeptID.TableNameOrViewName = "Base_Dept";
             // 
             // xfTxtBtnInCompanyID
             // 
             this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_WorkShop, "InComID", true));
             this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
             this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
             this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
             this.xfTxtBtnInCompanyID.IsMaxShow = true;
             this.xfTxtBtnInCompanyID.Key = 0;
             this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(73, 41);
             this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
             this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
             this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
             this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(388, 21);
             this.xfTxtBtnInCompanyID.TabIndex = 65;
             this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
             this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
             // 
             // xfLblInCompanyID
             // 
             this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
             this.xfLblInCompanyID.Location = new System.Drawing.Point(9, 42);
             this.xfLblInCompanyID.Name = "xfLblInCompanyID";
             this.xfLblInCompanyID.Size = new System.Drawing.Size(60, 19);
             this.xfLblInCompanyID.TabIndex = 66;
             this.xfLblInCompanyID.Text = "所属公司";
             this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfTxtBoxTelPhone
             // 
             this.xfTxtBoxTelPhone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfTxtBoxTelPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkShop, "TelPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.xfTxtBoxTelPhone.Location = new System.Drawing.Point(73, 103);
             this.xfTxtBoxTelPhone.MaxLength = 50;
             this.xfTxtBoxTelPhone.Name = "xfTxtBoxTelPhone";
             this.xfTxtBoxTelPhone.Size = new System.Drawing.Size(154, 21);
             this.xfTxtBoxTelPhone.TabIndex = 71;
             // 
             // SC_WorkShopView
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ClientSize = new System.Drawing.Size(483, 242);
             this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
             this.MaximizeBox = false;
             this.MinimizeBox = false;
             this.Name = "SC_WorkShopView";
             this.TabText = "车间资料";
             this.Text = "车间资料编辑";
             this.Load += new System.EventHandler(this.SC_WorkShopView_Load);
             this.pnlBaseInfo.ResumeLayout(false);
             this.pnlBaseInfo.PerformLayout();
             ((System.ComponentModel.ISupportInitialize)(this.dsSC_WorkShop)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.dtSC_WorkShop)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsSC_WorkShop)).EndInit();
             this.ResumeLayout(false);
             this.PerformLayout();
             
         }


         #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkShopName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkShopName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCharger;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentDeptID;
        public System.Data.DataSet dsSC_WorkShop;
        private System.Data.DataTable dtSC_WorkShop;
        private System.Data.DataColumn InWorkShopID0;
        private System.Data.DataColumn WorkShopID1;
        private System.Data.DataColumn WorkShopName2;
        private System.Data.DataColumn Charger3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Data.DataColumn InDeptID7;
        private XFComboBoxTree xfComBoxTreParentDeptID;
        private System.Windows.Forms.BindingSource bsSC_WorkShop;
        private System.Data.DataColumn InComID;
        private XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLblInCompanyID;
        private XFTextBox xfTxtBoxTelPhone;
        private System.Data.DataColumn TelPhone;
        

   
    }
}
