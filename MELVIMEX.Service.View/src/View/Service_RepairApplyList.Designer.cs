namespace MELVIMEX.Service.View.View {
	partial class Service_RepairApplyList {
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblRepairApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRepairApplyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsUrgency = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSignUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChkBoxIsOver = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnSignUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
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
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(1046, 548);
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRepairApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRepairApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSignUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSignUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsOver);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsUrgency);
            this.xfSplitContainer2.Size = new System.Drawing.Size(887, 548);
            this.xfSplitContainer2.SplitterDistance = 108;
            // 
            // xfLblRepairApplyID
            // 
            this.xfLblRepairApplyID.Location = new System.Drawing.Point(39, 34);
            this.xfLblRepairApplyID.Name = "xfLblRepairApplyID";
            this.xfLblRepairApplyID.Size = new System.Drawing.Size(54, 19);
            this.xfLblRepairApplyID.TabIndex = 0;
            this.xfLblRepairApplyID.Text = "维修单号";
            this.xfLblRepairApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRepairApplyID
            // 
            this.xfTxtBoxRepairApplyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRepairApplyID.Location = new System.Drawing.Point(95, 32);
            this.xfTxtBoxRepairApplyID.MaxLength = 60;
            this.xfTxtBoxRepairApplyID.Name = "xfTxtBoxRepairApplyID";
            this.xfTxtBoxRepairApplyID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxRepairApplyID.TabIndex = 0;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(297, 34);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(54, 19);
            this.xfLblBarCodeValue.TabIndex = 1;
            this.xfLblBarCodeValue.Text = "产品条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 1;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(39, 57);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInClientID.TabIndex = 3;
            this.xfLblInClientID.Text = "销售客户";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(298, 58);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInGoodsID.TabIndex = 4;
            this.xfLblInGoodsID.Text = "产品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsUrgency
            // 
            this.xfChkBoxIsUrgency.Location = new System.Drawing.Point(571, 9);
            this.xfChkBoxIsUrgency.Name = "xfChkBoxIsUrgency";
            this.xfChkBoxIsUrgency.Size = new System.Drawing.Size(54, 20);
            this.xfChkBoxIsUrgency.TabIndex = 7;
            this.xfChkBoxIsUrgency.Text = "紧急";
            // 
            // xfLblSignUser
            // 
            this.xfLblSignUser.Location = new System.Drawing.Point(567, 58);
            this.xfLblSignUser.Name = "xfLblSignUser";
            this.xfLblSignUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblSignUser.TabIndex = 8;
            this.xfLblSignUser.Text = "签收人员";
            this.xfLblSignUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChkBoxIsOver
            // 
            this.xfChkBoxIsOver.Location = new System.Drawing.Point(633, 9);
            this.xfChkBoxIsOver.Name = "xfChkBoxIsOver";
            this.xfChkBoxIsOver.Size = new System.Drawing.Size(54, 20);
            this.xfChkBoxIsOver.TabIndex = 13;
            this.xfChkBoxIsOver.Text = "过保";
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(565, 34);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 19);
            this.xfLable3.TabIndex = 14;
            this.xfLable3.Text = "处理状态";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxState
            // 
            this.xfCmbBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxState.FormattingEnabled = true;
            this.xfCmbBoxState.Items.AddRange(new object[] {
            "--请选择--",
            "待处理",
            "已处理"});
            this.xfCmbBoxState.Location = new System.Drawing.Point(623, 33);
            this.xfCmbBoxState.Name = "xfCmbBoxState";
            this.xfCmbBoxState.Size = new System.Drawing.Size(162, 20);
            this.xfCmbBoxState.TabIndex = 15;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(54, 80);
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
            this.xfTxtBtnSignUser.Location = new System.Drawing.Point(623, 56);
            this.xfTxtBtnSignUser.Name = "xfTxtBtnSignUser";
            this.xfTxtBtnSignUser.ObjectIDName = "UserID";
            this.xfTxtBtnSignUser.objectIDValue = null;
            this.xfTxtBtnSignUser.ObjectName = "UserName";
            this.xfTxtBtnSignUser.objectNameValue = null;
            this.xfTxtBtnSignUser.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBtnSignUser.TabIndex = 71;
            this.xfTxtBtnSignUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(356, 56);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 72;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(95, 56);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInClientID.TabIndex = 73;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            // 
            // Service_RepairApplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 573);
            this.Name = "Service_RepairApplyList";
            this.TabText = "申请维修单管理";
            this.Text = "申请维修单管理";
            this.Load += new System.EventHandler(this.Service_RepairApplyList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRepairApplyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRepairApplyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsUrgency;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSignUser;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsOver;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSignUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient xfTxtBtnInClientID;

	}
}
