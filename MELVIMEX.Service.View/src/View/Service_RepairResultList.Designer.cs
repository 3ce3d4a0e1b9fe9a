namespace MELVIMEX.Service.View.View
{
    partial class Service_RepairResultList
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblRepairResultID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRepairResultID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInRepairApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRepairUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInRepairApplyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnSignUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRepairResultID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInRepairApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRepairResultID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInRepairApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRepairUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSignUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 548);
            this.xfSplitContainer2.SplitterDistance = 82;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // xfLblRepairResultID
            // 
            this.xfLblRepairResultID.Location = new System.Drawing.Point(29, 32);
            this.xfLblRepairResultID.Name = "xfLblRepairResultID";
            this.xfLblRepairResultID.Size = new System.Drawing.Size(65, 19);
            this.xfLblRepairResultID.TabIndex = 0;
            this.xfLblRepairResultID.Text = "结果单号";
            this.xfLblRepairResultID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRepairResultID
            // 
            this.xfTxtBoxRepairResultID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRepairResultID.Location = new System.Drawing.Point(94, 32);
            this.xfTxtBoxRepairResultID.MaxLength = 60;
            this.xfTxtBoxRepairResultID.Name = "xfTxtBoxRepairResultID";
            this.xfTxtBoxRepairResultID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxRepairResultID.TabIndex = 0;
            // 
            // xfLblInRepairApplyID
            // 
            this.xfLblInRepairApplyID.Location = new System.Drawing.Point(30, 57);
            this.xfLblInRepairApplyID.Name = "xfLblInRepairApplyID";
            this.xfLblInRepairApplyID.Size = new System.Drawing.Size(64, 19);
            this.xfLblInRepairApplyID.TabIndex = 1;
            this.xfLblInRepairApplyID.Text = "申请单号";
            this.xfLblInRepairApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(297, 32);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(54, 19);
            this.xfLblBarCodeValue.TabIndex = 2;
            this.xfLblBarCodeValue.Text = "条码号";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 2;
            // 
            // xfLblRepairUser
            // 
            this.xfLblRepairUser.Location = new System.Drawing.Point(297, 57);
            this.xfLblRepairUser.Name = "xfLblRepairUser";
            this.xfLblRepairUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblRepairUser.TabIndex = 3;
            this.xfLblRepairUser.Text = "维修人员";
            this.xfLblRepairUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInRepairApplyID
            // 
            this.xfTxtBtnInRepairApplyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInRepairApplyID.BtnShow = true;
            this.xfTxtBtnInRepairApplyID.FunctionName = "Service_RepairApplyView";
            this.xfTxtBtnInRepairApplyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInRepairApplyID.InObjectIDName = "InRepairApplyID";
            this.xfTxtBtnInRepairApplyID.IsMaxShow = true;
            this.xfTxtBtnInRepairApplyID.Key = 0;
            this.xfTxtBtnInRepairApplyID.Location = new System.Drawing.Point(94, 56);
            this.xfTxtBtnInRepairApplyID.Name = "xfTxtBtnInRepairApplyID";
            this.xfTxtBtnInRepairApplyID.ObjectIDName = "InRepairApplyID";
            this.xfTxtBtnInRepairApplyID.objectIDValue = null;
            this.xfTxtBtnInRepairApplyID.ObjectName = "RepairApplyID";
            this.xfTxtBtnInRepairApplyID.objectNameValue = null;
            this.xfTxtBtnInRepairApplyID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnInRepairApplyID.TabIndex = 15;
            this.xfTxtBtnInRepairApplyID.TableNameOrViewName = "Service_RepairApply";
            this.xfTxtBtnInRepairApplyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInRepairApplyID_ButtonClick);
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(535, 56);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 70;
            // 
            // xfTxtBtnSignUser
            // 
            this.xfTxtBtnSignUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSignUser.BtnShow = true;
            this.xfTxtBtnSignUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSignUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSignUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSignUser.IsMaxShow = true;
            this.xfTxtBtnSignUser.Key = 0;
            this.xfTxtBtnSignUser.Location = new System.Drawing.Point(356, 56);
            this.xfTxtBtnSignUser.Name = "xfTxtBtnSignUser";
            this.xfTxtBtnSignUser.ObjectIDName = "UserID";
            this.xfTxtBtnSignUser.objectIDValue = null;
            this.xfTxtBtnSignUser.ObjectName = "UserName";
            this.xfTxtBtnSignUser.objectNameValue = null;
            this.xfTxtBtnSignUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSignUser.TabIndex = 71;
            this.xfTxtBtnSignUser.TableNameOrViewName = "Base_User";
            // 
            // Service_RepairResultList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Service_RepairResultList";
            this.TabText = "维修结果单管理";
            this.Text = "维修结果单管理";
            this.Load += new System.EventHandler(this.Service_RepairResultList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
