using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.Control;
namespace MELVIMEX.PMS.View.View
{
    public partial class SC_WorkOperationView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.dsSC_WorkOperation = new System.Data.DataSet();
            this.dtSC_WorkOperation = new System.Data.DataTable();
            this.InWorkOperationID0 = new System.Data.DataColumn();
            this.WorkOperationID1 = new System.Data.DataColumn();
            this.WorkOperationName2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.bsSC_WorkOperation = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkOperationID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWorkOperationName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkOperationName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_WorkOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_WorkOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_WorkOperation)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfLblWorkOperationID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWorkOperationID);
            this.pnlBaseInfo.Controls.Add(this.xfLblWorkOperationName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWorkOperationName);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(437, 191);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxWorkOperationName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblWorkOperationName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxWorkOperationID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblWorkOperationID, 0);
            // 
            // dsSC_WorkOperation
            // 
            this.dsSC_WorkOperation.DataSetName = "dsSC_WorkOperation";
            this.dsSC_WorkOperation.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_WorkOperation});
            // 
            // dtSC_WorkOperation
            // 
            this.dtSC_WorkOperation.Columns.AddRange(new System.Data.DataColumn[] {
            this.InWorkOperationID0,
            this.WorkOperationID1,
            this.WorkOperationName2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5});
            this.dtSC_WorkOperation.TableName = "SC_WorkOperation";
            // 
            // InWorkOperationID0
            // 
            this.InWorkOperationID0.ColumnName = "InWorkOperationID";
            this.InWorkOperationID0.DataType = typeof(int);
            // 
            // WorkOperationID1
            // 
            this.WorkOperationID1.ColumnName = "WorkOperationID";
            // 
            // WorkOperationName2
            // 
            this.WorkOperationName2.ColumnName = "WorkOperationName";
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
            // bsSC_WorkOperation
            // 
            this.bsSC_WorkOperation.DataMember = "SC_WorkOperation";
            this.bsSC_WorkOperation.DataSource = this.dsSC_WorkOperation;
            // 
            // xfLblWorkOperationID
            // 
            this.xfLblWorkOperationID.Location = new System.Drawing.Point(18, 13);
            this.xfLblWorkOperationID.Name = "xfLblWorkOperationID";
            this.xfLblWorkOperationID.Size = new System.Drawing.Size(74, 21);
            this.xfLblWorkOperationID.TabIndex = 0;
            this.xfLblWorkOperationID.Text = "工序编号";
            this.xfLblWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkOperationID
            // 
            this.xfTxtBoxWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkOperationID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_WorkOperation, "InWorkOperationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWorkOperationID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkOperation, "WorkOperationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWorkOperationID.Location = new System.Drawing.Point(98, 13);
            this.xfTxtBoxWorkOperationID.MaxLength = 30;
            this.xfTxtBoxWorkOperationID.Name = "xfTxtBoxWorkOperationID";
            this.xfTxtBoxWorkOperationID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxWorkOperationID.TabIndex = 0;
            // 
            // xfLblWorkOperationName
            // 
            this.xfLblWorkOperationName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblWorkOperationName.Location = new System.Drawing.Point(18, 43);
            this.xfLblWorkOperationName.Name = "xfLblWorkOperationName";
            this.xfLblWorkOperationName.Size = new System.Drawing.Size(74, 21);
            this.xfLblWorkOperationName.TabIndex = 1;
            this.xfLblWorkOperationName.Text = "工序名称";
            this.xfLblWorkOperationName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkOperationName
            // 
            this.xfTxtBoxWorkOperationName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkOperationName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkOperation, "WorkOperationName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWorkOperationName.Location = new System.Drawing.Point(98, 43);
            this.xfTxtBoxWorkOperationName.MaxLength = 30;
            this.xfTxtBoxWorkOperationName.Name = "xfTxtBoxWorkOperationName";
            this.xfTxtBoxWorkOperationName.Size = new System.Drawing.Size(300, 21);
            this.xfTxtBoxWorkOperationName.TabIndex = 1;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(18, 122);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 2;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_WorkOperation, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(98, 122);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 2;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(18, 153);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 3;
            this.xfLblDoBillDate.Text = "制单时间";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_WorkOperation, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(98, 153);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(18, 72);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkOperation, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(98, 73);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(300, 40);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // SC_WorkOperationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 216);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_WorkOperationView";
            this.TabText = "工序资料";
            this.Text = "工序资料编辑";
            this.Load += new System.EventHandler(this.SC_WorkOperationView_Load);
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_WorkOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_WorkOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_WorkOperation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 当前窗口实例
        /// </summary>
        static BaseForm _BaseForm = null;
        public System.Data.DataSet dsSC_WorkOperation;
        private System.Data.DataTable dtSC_WorkOperation;
        private System.Data.DataColumn InWorkOperationID0;
        private System.Data.DataColumn WorkOperationID1;
        private System.Data.DataColumn WorkOperationName2;
        private System.Data.DataColumn DoBillUser3;
        private System.Data.DataColumn DoBillDate4;
        private System.Data.DataColumn Remark5;
        private BindingSource bsSC_WorkOperation;
        private XFLable xfLblWorkOperationID;
        private XFTextBox xfTxtBoxWorkOperationID;
        private XFLable xfLblWorkOperationName;
        private XFTextBox xfTxtBoxWorkOperationName;
        private XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        /// <summary>
        /// 工序资料业务
        /// </summary>
        private SC_WorkOperationControl _SC_WorkOperationControl;


    }
}
