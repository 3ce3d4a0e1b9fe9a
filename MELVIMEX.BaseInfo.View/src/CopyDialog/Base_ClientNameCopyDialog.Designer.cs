namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_ClientNameCopyDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbAddressRegionName = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxClientID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxTelephone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 124;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(124, 543);
            // 
            // xfCheBoxDoBillDate
            // 
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(7, 8);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(794, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMobile);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTelephone);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbAddressRegionName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditRatings);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCooperateState);
            this.xfSplitContainer2.Size = new System.Drawing.Size(664, 543);
            this.xfSplitContainer2.SplitterDistance = 112;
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfCmbTreCreditability
            // 
            this.xfCmbTreCreditability.AcceptsReturn = false;
            this.xfCmbTreCreditability.AllowUserAdd = true;
            this.xfCmbTreCreditability.BackColor = System.Drawing.Color.White;
            this.xfCmbTreCreditability.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbTreCreditability.Filter = "";
            this.xfCmbTreCreditability.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbTreCreditability.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.HotColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.Imagelist = null;
            this.xfCmbTreCreditability.InObjectIDName = "InCreditabilityID";
            this.xfCmbTreCreditability.Key = 0;
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(617, 57);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用额度";
            this.xfCmbTreCreditability.Size = new System.Drawing.Size(164, 22);
            this.xfCmbTreCreditability.TabIndex = 51;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            // 
            // xfCmboBoxTreCooperateStateID
            // 
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = 0;
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(355, 57);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(164, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 50;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            this.xfCmboBoxTreCooperateStateID.WidthAdd = 0;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLblCreditRatings.Location = new System.Drawing.Point(296, 57);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(54, 19);
            this.xfLblCreditRatings.TabIndex = 53;
            this.xfLblCreditRatings.Text = "合作状态";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(561, 58);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(53, 21);
            this.xfLblCooperateState.TabIndex = 52;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblClientID
            // 
            this.xfLblClientID.Location = new System.Drawing.Point(32, 30);
            this.xfLblClientID.Name = "xfLblClientID";
            this.xfLblClientID.Size = new System.Drawing.Size(58, 19);
            this.xfLblClientID.TabIndex = 38;
            this.xfLblClientID.Text = "客户编号";
            this.xfLblClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(296, 30);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(54, 23);
            this.xfLblClientName.TabIndex = 40;
            this.xfLblClientName.Text = "客户名称";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(561, 30);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 21);
            this.xfLable3.TabIndex = 45;
            this.xfLable3.Text = "所在地区";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(32, 56);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(58, 19);
            this.xfLblInRegionID.TabIndex = 43;
            this.xfLblInRegionID.Text = "经销区域";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbAddressRegionName
            // 
            this.xfCmbAddressRegionName.AcceptsReturn = true;
            this.xfCmbAddressRegionName.AllowUserAdd = true;
            this.xfCmbAddressRegionName.BackColor = System.Drawing.SystemColors.Window;
            this.xfCmbAddressRegionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbAddressRegionName.Filter = "";
            this.xfCmbAddressRegionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbAddressRegionName.ForeColor = System.Drawing.Color.White;
            this.xfCmbAddressRegionName.HotColor = System.Drawing.Color.Blue;
            this.xfCmbAddressRegionName.Imagelist = null;
            this.xfCmbAddressRegionName.InObjectIDName = "InRegionID";
            this.xfCmbAddressRegionName.Key = 0;
            this.xfCmbAddressRegionName.Location = new System.Drawing.Point(617, 30);
            this.xfCmbAddressRegionName.Name = "xfCmbAddressRegionName";
            this.xfCmbAddressRegionName.ObjectIDName = "RegionID";
            this.xfCmbAddressRegionName.ObjectName = "RegionName";
            this.xfCmbAddressRegionName.ParentInObjectIDName = "ParentRegionID";
            this.xfCmbAddressRegionName.RootCaption = "地区资料";
            this.xfCmbAddressRegionName.Size = new System.Drawing.Size(164, 22);
            this.xfCmbAddressRegionName.TabIndex = 44;
            this.xfCmbAddressRegionName.TableNameOrViewName = "Base_Region";
            this.xfCmbAddressRegionName.WidthAdd = 0;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = true;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.SystemColors.Window;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(91, 57);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区资料";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInRegionID.TabIndex = 42;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.AcceptsReturn = false;
            this.xfTxtBoxClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(355, 30);
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.SelectName = "ClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxClientName.TabIndex = 54;
            this.xfTxtBoxClientName.TableNameOrViewName = "Base_Client";
            // 
            // xfTxtBoxClientID
            // 
            this.xfTxtBoxClientID.AcceptsReturn = false;
            this.xfTxtBoxClientID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxClientID.Location = new System.Drawing.Point(91, 29);
            this.xfTxtBoxClientID.Name = "xfTxtBoxClientID";
            this.xfTxtBoxClientID.SelectName = "ClientID";
            this.xfTxtBoxClientID.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxClientID.TabIndex = 55;
            this.xfTxtBoxClientID.TableNameOrViewName = "Base_Client";
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(91, 84);
            this.xfTxtBoxContacter.MaxLength = 60;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxContacter.TabIndex = 79;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(355, 84);
            this.xfTxtBoxMobile.MaxLength = 60;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxMobile.TabIndex = 80;
            // 
            // xfTxtBoxTelephone
            // 
            this.xfTxtBoxTelephone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTelephone.Location = new System.Drawing.Point(617, 84);
            this.xfTxtBoxTelephone.MaxLength = 60;
            this.xfTxtBoxTelephone.Name = "xfTxtBoxTelephone";
            this.xfTxtBoxTelephone.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxTelephone.TabIndex = 81;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(269, 84);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(81, 21);
            this.xfLable4.TabIndex = 77;
            this.xfLable4.Text = "移动电话";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(535, 86);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(78, 21);
            this.xfLable5.TabIndex = 76;
            this.xfLable5.Text = "固定电话";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.Location = new System.Drawing.Point(37, 84);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 21);
            this.xfLable6.TabIndex = 78;
            this.xfLable6.Text = "联系人";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_ClientNameCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "Base_ClientNameCopyDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "客户资料";
            this.Load += new System.EventHandler(this.Base_ClientCopyDialog_Load);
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

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbTreCreditability;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCreditRatings;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInRegionID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbAddressRegionName;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInRegionID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxClientName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxClientID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTelephone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;

    }
}
