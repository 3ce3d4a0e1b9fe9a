namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_CooperateStateView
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_CooperateState = new System.Data.DataSet();
            this.dtBase_CooperateState = new System.Data.DataTable();
            this.InCooperateStateID0 = new System.Data.DataColumn();
            this.CooperateStateID1 = new System.Data.DataColumn();
            this.CooperateStateName2 = new System.Data.DataColumn();
            this.DoBillDate3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.bsBase_CooperateState = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblCooperateStateID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCooperateStateID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCooperateStateName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCooperateStateName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_CooperateState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_CooperateState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_CooperateState)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCooperateStateID);
            this.pnlBaseInfo.Controls.Add(this.xfLblCooperateStateID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCooperateStateName);
            this.pnlBaseInfo.Controls.Add(this.xfLblCooperateStateName);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(509, 168);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCooperateStateName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCooperateStateName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCooperateStateID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCooperateStateID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            // 
            // dsBase_CooperateState
            // 
            this.dsBase_CooperateState.DataSetName = "dsBase_CooperateState";
            this.dsBase_CooperateState.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_CooperateState});
            // 
            // dtBase_CooperateState
            // 
            this.dtBase_CooperateState.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCooperateStateID0,
            this.CooperateStateID1,
            this.CooperateStateName2,
            this.DoBillDate3,
            this.DoBillUser4,
            this.Remark5});
            this.dtBase_CooperateState.TableName = "Base_CooperateState";
            // 
            // InCooperateStateID0
            // 
            this.InCooperateStateID0.ColumnName = "InCooperateStateID";
            this.InCooperateStateID0.DataType = typeof(int);
            // 
            // CooperateStateID1
            // 
            this.CooperateStateID1.ColumnName = "CooperateStateID";
            this.CooperateStateID1.MaxLength = 30;
            // 
            // CooperateStateName2
            // 
            this.CooperateStateName2.ColumnName = "CooperateStateName";
            this.CooperateStateName2.MaxLength = 30;
            // 
            // DoBillDate3
            // 
            this.DoBillDate3.ColumnName = "DoBillDate";
            this.DoBillDate3.DataType = typeof(System.DateTime);
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            this.DoBillUser4.DataType = typeof(int);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            this.Remark5.MaxLength = 100;
            // 
            // bsBase_CooperateState
            // 
            this.bsBase_CooperateState.DataMember = "Base_CooperateState";
            this.bsBase_CooperateState.DataSource = this.dsBase_CooperateState;
            // 
            // xfLblCooperateStateID
            // 
            this.xfLblCooperateStateID.Location = new System.Drawing.Point(3, 22);
            this.xfLblCooperateStateID.Name = "xfLblCooperateStateID";
            this.xfLblCooperateStateID.Size = new System.Drawing.Size(98, 19);
            this.xfLblCooperateStateID.TabIndex = 2;
            this.xfLblCooperateStateID.Text = "合作状态编号";
            this.xfLblCooperateStateID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCooperateStateID
            // 
            this.xfTxtBoxCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCooperateStateID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_CooperateState, "InCooperateStateID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCooperateStateID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CooperateState, "CooperateStateID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCooperateStateID.Location = new System.Drawing.Point(104, 21);
            this.xfTxtBoxCooperateStateID.MaxLength = 30;
            this.xfTxtBoxCooperateStateID.Name = "xfTxtBoxCooperateStateID";
            this.xfTxtBoxCooperateStateID.Size = new System.Drawing.Size(130, 21);
            this.xfTxtBoxCooperateStateID.TabIndex = 0;
            // 
            // xfLblCooperateStateName
            // 
            this.xfLblCooperateStateName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCooperateStateName.Location = new System.Drawing.Point(3, 52);
            this.xfLblCooperateStateName.Name = "xfLblCooperateStateName";
            this.xfLblCooperateStateName.Size = new System.Drawing.Size(98, 19);
            this.xfLblCooperateStateName.TabIndex = 3;
            this.xfLblCooperateStateName.Text = "合作状态";
            this.xfLblCooperateStateName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCooperateStateName
            // 
            this.xfTxtBoxCooperateStateName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCooperateStateName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CooperateState, "CooperateStateName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCooperateStateName.Location = new System.Drawing.Point(104, 51);
            this.xfTxtBoxCooperateStateName.MaxLength = 30;
            this.xfTxtBoxCooperateStateName.Name = "xfTxtBoxCooperateStateName";
            this.xfTxtBoxCooperateStateName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxCooperateStateName.TabIndex = 1;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(276, 133);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoBillDate.TabIndex = 4;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_CooperateState, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(337, 131);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(122, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 2;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(3, 131);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(98, 19);
            this.xfLblDoBillUser.TabIndex = 5;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_CooperateState, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(104, 131);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(132, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 6;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CooperateState, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(104, 82);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(328, 38);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(3, 81);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(98, 19);
            this.xfLblRemark.TabIndex = 69;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_CooperateStateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 193);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_CooperateStateView";
            this.TabText = "合作状态";
            this.Text = "合作状态编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_CooperateState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_CooperateState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_CooperateState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsBase_CooperateState;
        private System.Data.DataTable dtBase_CooperateState;
        private System.Data.DataColumn InCooperateStateID0;
        private System.Data.DataColumn CooperateStateID1;
        private System.Data.DataColumn CooperateStateName2;
        private System.Data.DataColumn DoBillDate3;
        private System.Data.DataColumn DoBillUser4;
        private System.Windows.Forms.BindingSource bsBase_CooperateState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateStateID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCooperateStateID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateStateName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCooperateStateName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private System.Data.DataColumn Remark5;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
    }
}
