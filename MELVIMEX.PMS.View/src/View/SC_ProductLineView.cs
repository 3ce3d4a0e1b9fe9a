/*
 * Edit form for one production line record. The designer code builds a one-table DataSet,
 * SC_ProductLine, with ten columns and binds it through a BindingSource to text boxes, lookup
 * buttons and a company tree combo. Init then hands the dataset, the key column names and a
 * SC_ProductLineControl to the base form. Before a SAVE command runs, the form checks that the
 * name, workshop and company are filled in and commits pending edits. Choosing a charger or a
 * workshop also fills dependent fields from the selected row.
 */
#region using 声明

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

#endregion

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// Production line editor built on EditBaseForm; a single shared instance is handed out through
    /// Instance.
    /// </summary>
    public class SC_ProductLineView : EditBaseForm
    {
        #region   =====构造函数=====

        public SC_ProductLineView()
        {
            //
            // Windows Form 设计器支持所必需的
            //
             InitializeComponent();
            // The constructor stores itself in the static field, so Instance returns the most
            // recently constructed form even if it was created with new.
            _BaseForm = this;
        }

        #endregion

        #region   =====字段=====
        /// <summary>
        /// Shared by all instances; read and replaced by Instance.
        /// </summary>
        private static  BaseForm _BaseForm;
        /// <summary>
        /// Stays null until Init runs, then becomes the base form's ViewControl.
        /// </summary>
        private MELVIMEX.PMS.View.Control.SC_ProductLineControl _SC_ProductLineControl;
        #endregion


        #region   =====方法=====

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container; base.Dispose always runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsSC_ProductLine = new System.Data.DataSet();
            this.dtSC_ProductLine = new System.Data.DataTable();
            this.InProductLineID0 = new System.Data.DataColumn();
            this.ProductLineID1 = new System.Data.DataColumn();
            this.ProductLineName2 = new System.Data.DataColumn();
            this.InWorkShopID3 = new System.Data.DataColumn();
            this.Charger4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark7 = new System.Data.DataColumn();
            this.TelPhone = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.bsSC_ProductLine = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblProudctLineName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProductLineName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProductLineID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblProductLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWorkShopID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxTelPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeCompany = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.xfTextButtonUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            MELVIMEX.UI.Win.Controls.XFLable xfLblTelPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ProductLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ProductLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ProductLine)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTextButtonUser);
            this.pnlBaseInfo.Controls.Add(this.xfComboBoxTreeCompany);
            this.pnlBaseInfo.Controls.Add(this.xfLblInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxProductLineID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTelPhone);
            this.pnlBaseInfo.Controls.Add(xfLblTelPhone);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInWorkShopID);
            this.pnlBaseInfo.Controls.Add(this.xfLblProductLineID);
            this.pnlBaseInfo.Controls.Add(this.xfLblProudctLineName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxProductLineName);
            this.pnlBaseInfo.Controls.Add(this.xfLblInWorkShopID);
            this.pnlBaseInfo.Controls.Add(this.xfLblCharger);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(519, 203);
            // 
            // dsSC_ProductLine
            // 
            this.dsSC_ProductLine.DataSetName = "dsSC_ProductLine";
            this.dsSC_ProductLine.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_ProductLine});
            // 
            // dtSC_ProductLine
            // 
            this.dtSC_ProductLine.Columns.AddRange(new System.Data.DataColumn[] {
            this.InProductLineID0,
            this.ProductLineID1,
            this.ProductLineName2,
            this.InWorkShopID3,
            this.Charger4,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark7,
            this.TelPhone,
            this.InComID});
            this.dtSC_ProductLine.TableName = "SC_ProductLine";
            // 
            // InProductLineID0
            // 
            this.InProductLineID0.ColumnName = "InProductLineID";
            this.InProductLineID0.DataType = typeof(int);
            // 
            // ProductLineID1
            // 
            this.ProductLineID1.ColumnName = "ProductLineID";
            // 
            // ProductLineName2
            // 
            this.ProductLineName2.ColumnName = "ProductLineName";
            // 
            // InWorkShopID3
            // 
            this.InWorkShopID3.ColumnName = "InWorkShopID";
            this.InWorkShopID3.DataType = typeof(int);
            // 
            // Charger4
            // 
            this.Charger4.ColumnName = "Charger";
            this.Charger4.DataType = typeof(int);
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            this.DoBillUser5.DataType = typeof(int);
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // Remark7
            // 
            this.Remark7.ColumnName = "Remark";
            // 
            // TelPhone
            // 
            this.TelPhone.ColumnName = "TelPhone";
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // bsSC_ProductLine
            // 
            this.bsSC_ProductLine.DataMember = "SC_ProductLine";
            this.bsSC_ProductLine.DataSource = this.dsSC_ProductLine;
            // 
            // xfLblProudctLineName
            // 
            this.xfLblProudctLineName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblProudctLineName.Location = new System.Drawing.Point(249, 21);
            this.xfLblProudctLineName.Name = "xfLblProudctLineName";
            this.xfLblProudctLineName.Size = new System.Drawing.Size(74, 19);
            this.xfLblProudctLineName.TabIndex = 1;
            this.xfLblProudctLineName.Text = "生产线名称";
            this.xfLblProudctLineName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProductLineName
            // 
            this.xfTxtBoxProductLineName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxProductLineName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ProductLine, "ProductLineName", true));
            this.xfTxtBoxProductLineName.Location = new System.Drawing.Point(327, 20);
            this.xfTxtBoxProductLineName.MaxLength = 30;
            this.xfTxtBoxProductLineName.Name = "xfTxtBoxProductLineName";
            this.xfTxtBoxProductLineName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxProductLineName.TabIndex = 1;
            // 
            // xfLblInWorkShopID
            // 
            this.xfLblInWorkShopID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWorkShopID.Location = new System.Drawing.Point(20, 52);
            this.xfLblInWorkShopID.Name = "xfLblInWorkShopID";
            this.xfLblInWorkShopID.Size = new System.Drawing.Size(65, 19);
            this.xfLblInWorkShopID.TabIndex = 2;
            this.xfLblInWorkShopID.Text = "车间";
            this.xfLblInWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.ForeColor = System.Drawing.Color.Black;
            this.xfLblCharger.Location = new System.Drawing.Point(249, 52);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(74, 19);
            this.xfLblCharger.TabIndex = 3;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProductLineID
            // 
            this.xfTxtBoxProductLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxProductLineID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_ProductLine, "InProductLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxProductLineID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ProductLine, "ProductLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxProductLineID.Location = new System.Drawing.Point(88, 20);
            this.xfTxtBoxProductLineID.MaxLength = 30;
            this.xfTxtBoxProductLineID.Name = "xfTxtBoxProductLineID";
            this.xfTxtBoxProductLineID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxProductLineID.TabIndex = 0;
            // 
            // xfLblProductLineID
            // 
            this.xfLblProductLineID.Location = new System.Drawing.Point(20, 20);
            this.xfLblProductLineID.Name = "xfLblProductLineID";
            this.xfLblProductLineID.Size = new System.Drawing.Size(65, 19);
            this.xfLblProductLineID.TabIndex = 0;
            this.xfLblProductLineID.Text = "生产线编号";
            this.xfLblProductLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ProductLine, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(88, 114);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(400, 31);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(20, 114);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(65, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_ProductLine, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(327, 158);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 6;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(247, 158);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 5;
            this.xfLblDoBillDate.Text = "制单时间";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ProductLine, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(88, 158);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 5;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(20, 158);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(65, 19);
            this.xfLblDoBillUser.TabIndex = 4;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWorkShopID
            // 
            this.xfTxtBtnInWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkShopID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ProductLine, "InWorkShopID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkShopID.FunctionName = "SC_WorkShopView";
            this.xfTxtBtnInWorkShopID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkShopID.InObjectIDName = "InWorkShopID";
            this.xfTxtBtnInWorkShopID.IsMaxShow = true;
            this.xfTxtBtnInWorkShopID.Key = 0;
            this.xfTxtBtnInWorkShopID.Location = new System.Drawing.Point(88, 50);
            this.xfTxtBtnInWorkShopID.Name = "xfTxtBtnInWorkShopID";
            this.xfTxtBtnInWorkShopID.ObjectIDName = "WorkShopID";
            this.xfTxtBtnInWorkShopID.objectIDValue = null;
            this.xfTxtBtnInWorkShopID.ObjectName = "WorkShopName";
            this.xfTxtBtnInWorkShopID.objectNameValue = null;
            this.xfTxtBtnInWorkShopID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInWorkShopID.TabIndex = 2;
            this.xfTxtBtnInWorkShopID.TableNameOrViewName = "SC_WorkShop";
            this.xfTxtBtnInWorkShopID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkShopID_ButtonClick);
            // 
            // xfTxtBoxTelPhone
            // 
            this.xfTxtBoxTelPhone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTelPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ProductLine, "TelPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTelPhone.Location = new System.Drawing.Point(88, 82);
            this.xfTxtBoxTelPhone.MaxLength = 50;
            this.xfTxtBoxTelPhone.Name = "xfTxtBoxTelPhone";
            this.xfTxtBoxTelPhone.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTelPhone.TabIndex = 71;
            // 
            // xfLblTelPhone
            // 
            xfLblTelPhone.ForeColor = System.Drawing.SystemColors.ControlText;
            xfLblTelPhone.Location = new System.Drawing.Point(20, 84);
            xfLblTelPhone.Name = "xfLblTelPhone";
            xfLblTelPhone.Size = new System.Drawing.Size(62, 19);
            xfLblTelPhone.TabIndex = 72;
            xfLblTelPhone.Text = "固定电话";
            xfLblTelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(249, 85);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(74, 19);
            this.xfLblInCompanyID.TabIndex = 74;
            this.xfLblInCompanyID.Text = "公司";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxTreeCompany
            // 
            this.xfComboBoxTreeCompany.AcceptsReturn = false;
            this.xfComboBoxTreeCompany.AllowUserAdd = true;
            this.xfComboBoxTreeCompany.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeCompany.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ProductLine, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComboBoxTreeCompany.Filter = "";
            this.xfComboBoxTreeCompany.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeCompany.HotColor = System.Drawing.Color.Empty;
            this.xfComboBoxTreeCompany.Imagelist = null;
            this.xfComboBoxTreeCompany.InObjectIDName = "InCompanyID";
            this.xfComboBoxTreeCompany.Key = 0;
            this.xfComboBoxTreeCompany.Location = new System.Drawing.Point(327, 82);
            this.xfComboBoxTreeCompany.Name = "xfComboBoxTreeCompany";
            this.xfComboBoxTreeCompany.ObjectIDName = "CompanyID";
            this.xfComboBoxTreeCompany.ObjectName = "CompanyName";
            this.xfComboBoxTreeCompany.ParentInObjectIDName = "ParentCompanyID";
            this.xfComboBoxTreeCompany.RootCaption = "企业";
            this.xfComboBoxTreeCompany.Size = new System.Drawing.Size(161, 22);
            this.xfComboBoxTreeCompany.TabIndex = 75;
            this.xfComboBoxTreeCompany.TableNameOrViewName = "Base_Company";
            this.xfComboBoxTreeCompany.WidthAdd = 0;
            // 
            // xfTextButtonUser
            // 
            this.xfTextButtonUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTextButtonUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ProductLine, "Charger", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTextButtonUser.FunctionName = "Base_UserView";
            this.xfTextButtonUser.HotColor = System.Drawing.Color.Blue;
            this.xfTextButtonUser.InObjectIDName = "InUserID";
            this.xfTextButtonUser.IsMaxShow = true;
            this.xfTextButtonUser.Key = 0;
            this.xfTextButtonUser.Location = new System.Drawing.Point(327, 50);
            this.xfTextButtonUser.Name = "xfTextButtonUser";
            this.xfTextButtonUser.ObjectIDName = "UserID";
            this.xfTextButtonUser.objectIDValue = null;
            this.xfTextButtonUser.ObjectName = "UserName";
            this.xfTextButtonUser.objectNameValue = null;
            this.xfTextButtonUser.Size = new System.Drawing.Size(161, 21);
            this.xfTextButtonUser.TabIndex = 76;
            this.xfTextButtonUser.TableNameOrViewName = "Base_User";
            this.xfTextButtonUser.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTextButtonUser_SelectComplete);
            // 
            // SC_ProductLineView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 228);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_ProductLineView";
            this.TabText = "生产线资料";
            this.Text = "生产线资料编辑";
            this.Load += new System.EventHandler(this.SC_ProductLineView_Load);
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ProductLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ProductLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ProductLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, and passed to the base form as ObjectDataSet in Init.
        /// </summary>
        public System.Data.DataSet dsSC_ProductLine;
        private System.Data.DataTable dtSC_ProductLine;
        private System.Data.DataColumn InProductLineID0;
        private System.Data.DataColumn ProductLineID1;
        private System.Data.DataColumn ProductLineName2;
        private System.Data.DataColumn InWorkShopID3;
        private System.Data.DataColumn Charger4;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private System.Data.DataColumn Remark7;
        private System.Windows.Forms.BindingSource bsSC_ProductLine;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblProudctLineName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxProductLineName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProductLineID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxProductLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTelPhone;
        private System.Data.DataColumn TelPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private System.Data.DataColumn InComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfComboBoxTreeCompany;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTextButtonUser;

        #endregion

        #region   =====属性=====

        /// <summary>
        /// The getter builds a new form when none exists or the stored one is disposed, so
        /// reopening after close gives a fresh form; the setter replaces the stored form without
        /// disposing the old one.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_ProductLineView();
                }

                return _BaseForm;
            }

            set
            {
                _BaseForm = value;
            }
        }
        #endregion

        /// <summary>
        /// Empty handler; all setup happens in Init.
        /// </summary>
        private void SC_ProductLineView_Load(object sender, EventArgs e)
        {

        }

        public override void Init()
        {
            // Replaces the designer's TabText with the window title before the base initialisation
            // runs.
            this.TabText = this.Text;
            base.Init();

            // The control and the object names below are assigned only after base.Init returns.
            _SC_ProductLineControl = new MELVIMEX.PMS.View.Control.SC_ProductLineControl(this);
            this.ViewControl = _SC_ProductLineControl;

            this.MainObjectName = "SC_ProductLine";
            this.ObjectIDName = "ProductLineID";
            this.InObjectIDName = "InProductLineID";
            this.ObjectDataSet = this.dsSC_ProductLine;

           
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Base handling runs first, then the current DataRowView is committed so values typed into
        /// bound controls reach the DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (this.bsSC_ProductLine.Current != null)
            {
                (this.bsSC_ProductLine.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Returns false to cancel the toolbar command. Only the exact string "SAVE" is validated;
        /// other commands always return true.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool _ReturnValue = true;
            if (commandName.Equals("SAVE"))
            {
               
                // Checks run in order (name, workshop, company), and the first one that fails
                // shows its message and stops.
                if (QConvert.ToString(this.xfTxtBoxProductLineName.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【生产线名称】不能为空！");
                    _ReturnValue = false;
                    return _ReturnValue;
                }

                // A Key of 0 is the designer default and means nothing has been chosen.
                if (this.xfTxtBtnInWorkShopID.Key == 0)
                {
                    MsgBox.ShowMsgOKInformation("【车间】不能为空！");
                    _ReturnValue = false;
                    return _ReturnValue;
                }

                if (this.xfComboBoxTreeCompany.Key == 0)
                {
                    MsgBox.ShowMsgOKInformation("【所属公司】不能为空！");
                    _ReturnValue = false;
                    return _ReturnValue;
                }

              

                // Commits the BindingSource edit so validated values are in the dataset before
                // saving continues.
                if (this.bsSC_ProductLine != null) this.bsSC_ProductLine.EndEdit();
            }
            
            return _ReturnValue;
        }

        /// <summary>
        /// Only the first selected user row is read. Its Phone and InCompanyID overwrite the phone
        /// and company fields, even if the user had already entered them.
        /// </summary>
        private void xfTextButtonUser_SelectComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBoxTelPhone.Text = QConvert.ToString(rowCopy[0]["Phone"]);
                this.xfComboBoxTreeCompany.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            }
        }

        /// <summary>
        /// A new single-select dialog is created on every click, and its completion handler is
        /// attached before the modal ShowDialog call.
        /// </summary>
        private void xfTxtBtnInWorkShopID_ButtonClick(object sender, EventArgs e)
        {
            //车间查询窗口
            MELVIMEX.PMS.View.CopyDialog.SC_WorkShopCopyDialog _SC_WorkShopCopyDialog = new MELVIMEX.PMS.View.CopyDialog.SC_WorkShopCopyDialog();
            _SC_WorkShopCopyDialog.IsCanMultiSelect = false;
            _SC_WorkShopCopyDialog.Init();
            _SC_WorkShopCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._SC_WorkShopCopyDialog_SelectedDataComplete);
            _SC_WorkShopCopyDialog.ShowDialog();
        }

        /// <summary>
        /// The workshop row supplies four fields at once. For example, a row with Charger 12 sets
        /// the charger lookup Key to 12, replacing any earlier charger, phone or company.
        /// </summary>
        private void _SC_WorkShopCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            //参照窗口返回的记录，不为空且记录数大于0
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(rowCopy[0]["InWorkShopID"]);
                this.xfTextButtonUser.Key =  QConvert.ToInt32(rowCopy[0]["Charger"]);
                this.xfTxtBoxTelPhone.Text = QConvert.ToString(rowCopy[0]["TelPhone"]);
                this.xfComboBoxTreeCompany.Key = QConvert.ToInt32(rowCopy[0]["InComID"]);
            }
        }
    
      
    }
}
