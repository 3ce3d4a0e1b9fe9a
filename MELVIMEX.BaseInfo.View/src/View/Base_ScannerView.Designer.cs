using System.Windows.Forms;
using System.ComponentModel;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using System.Drawing;
using MELVIMEX.BaseInfo.View.Control;
namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_ScannerView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        public System.Data.DataSet dsBase_Scanner;
        private System.Data.DataTable dtBase_Scanner;
        private System.Data.DataColumn InScannerID0;
        private System.Data.DataColumn ScannerID1;
        private System.Data.DataColumn OEMModel;
        private System.Data.DataColumn DBType;
        private System.Data.DataColumn Remark4;
        private System.Windows.Forms.BindingSource bsBase_Scanner;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxScannerID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblScannerName;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxScannerName;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblScannerID;
        private ComboBox comboBoxPackagingLayer;
        private System.ComponentModel.IContainer components = null;
        private static BaseForm _BaseForm = null;
        Base_ScannerControl _Base_ScannerControl;
        Label label2;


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
            this.dsBase_Scanner = new System.Data.DataSet();
            this.dtBase_Scanner = new System.Data.DataTable();
            this.InScannerID0 = new System.Data.DataColumn();
            this.ScannerID1 = new System.Data.DataColumn();
            this.OEMModel = new System.Data.DataColumn();
            this.DBType = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.bsBase_Scanner = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxScannerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblScannerName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxScannerName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblScannerID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.comboBoxPackagingLayer = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Scanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Scanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Scanner)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.comboBoxPackagingLayer);
            this.pnlBaseInfo.Controls.Add(this.label2);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxScannerID);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblScannerName);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxScannerName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblScannerID);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 197);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblScannerID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxScannerName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblScannerName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxScannerID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.label2, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.comboBoxPackagingLayer, 0);
            // 
            // dsBase_Scanner
            // 
            this.dsBase_Scanner.DataSetName = "dsBase_Scanner";
            this.dsBase_Scanner.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Scanner});
            // 
            // dtBase_Scanner
            // 
            this.dtBase_Scanner.Columns.AddRange(new System.Data.DataColumn[] {
            this.InScannerID0,
            this.ScannerID1,
            this.OEMModel,
            this.DBType,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4});
            this.dtBase_Scanner.TableName = "Base_Scanner";
            // 
            // InScannerID0
            // 
            this.InScannerID0.ColumnName = "InScannerID";
            // 
            // ScannerID1
            // 
            this.ScannerID1.ColumnName = "ScannerID";
            this.ScannerID1.DefaultValue = "";
            // 
            // OEMModel
            // 
            this.OEMModel.ColumnName = "OEMModel";
            this.OEMModel.DefaultValue = "";
            // 
            // DBType
            // 
            this.DBType.ColumnName = "DBType";
            this.DBType.DefaultValue = "0";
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
            // bsBase_Scanner
            // 
            this.bsBase_Scanner.DataMember = "Base_Scanner";
            this.bsBase_Scanner.DataSource = this.dsBase_Scanner;
            // 
            // xfTxtBoxScannerID
            // 
            this.xfTxtBoxScannerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxScannerID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Scanner, "InScannerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxScannerID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Scanner, "ScannerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxScannerID.Location = new System.Drawing.Point(100, 16);
            this.xfTxtBoxScannerID.MaxLength = 30;
            this.xfTxtBoxScannerID.Name = "xfTxtBoxScannerID";
            this.xfTxtBoxScannerID.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxScannerID.TabIndex = 74;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Scanner, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(303, 153);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(128, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 73;
            // 
            // xfLblScannerName
            // 
            this.xfLblScannerName.BackColor = System.Drawing.Color.Transparent;
            this.xfLblScannerName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblScannerName.Location = new System.Drawing.Point(36, 45);
            this.xfLblScannerName.Name = "xfLblScannerName";
            this.xfLblScannerName.Size = new System.Drawing.Size(58, 19);
            this.xfLblScannerName.TabIndex = 79;
            this.xfLblScannerName.Text = "OEM型号";
            this.xfLblScannerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Scanner, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(75, 105);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(358, 38);
            this.xfMulTxtBoxRemark.TabIndex = 76;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(236, 154);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(61, 19);
            this.xfLblDoBillDate.TabIndex = 72;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxScannerName
            // 
            this.xfTxtBoxScannerName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxScannerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Scanner, "OEMModel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxScannerName.Location = new System.Drawing.Point(100, 44);
            this.xfTxtBoxScannerName.MaxLength = 30;
            this.xfTxtBoxScannerName.Name = "xfTxtBoxScannerName";
            this.xfTxtBoxScannerName.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxScannerName.TabIndex = 78;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Scanner, "DoBillUser", true));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(75, 152);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 70;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(15, 153);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillUser.TabIndex = 71;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.BackColor = System.Drawing.Color.Transparent;
            this.xfLblRemark.Location = new System.Drawing.Point(13, 105);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(56, 19);
            this.xfLblRemark.TabIndex = 77;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblScannerID
            // 
            this.xfLblScannerID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblScannerID.Location = new System.Drawing.Point(34, 18);
            this.xfLblScannerID.Name = "xfLblScannerID";
            this.xfLblScannerID.Size = new System.Drawing.Size(60, 19);
            this.xfLblScannerID.TabIndex = 75;
            this.xfLblScannerID.Text = "型号";
            this.xfLblScannerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPackagingLayer
            // 
            this.comboBoxPackagingLayer.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsBase_Scanner, "DBType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxPackagingLayer.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase_Scanner, "DBType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxPackagingLayer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Scanner, "DBType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxPackagingLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPackagingLayer.Items.AddRange(new object[] {
            "Text",
            "SDF"});
            this.comboBoxPackagingLayer.Location = new System.Drawing.Point(100, 72);
            this.comboBoxPackagingLayer.Name = "comboBoxPackagingLayer";
            this.comboBoxPackagingLayer.Size = new System.Drawing.Size(153, 20);
            this.comboBoxPackagingLayer.TabIndex = 80;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(6, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 81;
            this.label2.Text = "数据库文件类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_ScannerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 222);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_ScannerView";
            this.TabText = "采集器编辑";
            this.Text = "采集器编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Scanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Scanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Scanner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
