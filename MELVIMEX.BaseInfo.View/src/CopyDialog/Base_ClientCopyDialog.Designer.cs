namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_ClientCopyDialog
    {
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbTreCreditability;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSaleUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbAddressRegionName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCliClassID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInCliClassID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxClientName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxClientID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTelephone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;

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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbAddressRegionName = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxClientID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTelephone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTelephone);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMobile);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCooperateState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbAddressRegionName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(664, 543);
            this.xfSplitContainer2.SplitterDistance = 117;
            // 
            // xfCheBoxDoBillDate
            // 
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(14, 7);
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
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(338, 84);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用额度";
            this.xfCmbTreCreditability.Size = new System.Drawing.Size(168, 22);
            this.xfCmbTreCreditability.TabIndex = 51;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(255, 86);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(83, 21);
            this.xfLblCooperateState.TabIndex = 52;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(24, 87);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(56, 21);
            this.xfLblSaleUser.TabIndex = 49;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(83, 85);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnSaleUser.TabIndex = 48;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnSaleUser.ButtonClick += new System.EventHandler(this.xfTxtBtnSaleUser_ButtonClick);
            // 
            // xfLblClientID
            // 
            this.xfLblClientID.Location = new System.Drawing.Point(24, 31);
            this.xfLblClientID.Name = "xfLblClientID";
            this.xfLblClientID.Size = new System.Drawing.Size(56, 21);
            this.xfLblClientID.TabIndex = 38;
            this.xfLblClientID.Text = "客户编号";
            this.xfLblClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(285, 32);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(53, 21);
            this.xfLblClientName.TabIndex = 40;
            this.xfLblClientName.Text = "客户名称";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(508, 86);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(77, 19);
            this.xfLable3.TabIndex = 45;
            this.xfLable3.Text = "所在地区";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfCmbAddressRegionName.Location = new System.Drawing.Point(588, 84);
            this.xfCmbAddressRegionName.Name = "xfCmbAddressRegionName";
            this.xfCmbAddressRegionName.ObjectIDName = "RegionID";
            this.xfCmbAddressRegionName.ObjectName = "RegionName";
            this.xfCmbAddressRegionName.ParentInObjectIDName = "ParentRegionID";
            this.xfCmbAddressRegionName.RootCaption = "地区资料";
            this.xfCmbAddressRegionName.Size = new System.Drawing.Size(168, 22);
            this.xfCmbAddressRegionName.TabIndex = 44;
            this.xfCmbAddressRegionName.TableNameOrViewName = "Base_Region";
            this.xfCmbAddressRegionName.WidthAdd = 0;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(508, 34);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(77, 19);
            this.xfLblInCliClassID.TabIndex = 46;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(588, 32);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 47;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.AcceptsReturn = false;
            this.xfTxtBoxClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(338, 31);
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.SelectName = "ClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxClientName.TabIndex = 55;
            this.xfTxtBoxClientName.TableNameOrViewName = "Base_Client";
            // 
            // xfTxtBoxClientID
            // 
            this.xfTxtBoxClientID.AcceptsReturn = false;
            this.xfTxtBoxClientID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxClientID.Location = new System.Drawing.Point(83, 31);
            this.xfTxtBoxClientID.Name = "xfTxtBoxClientID";
            this.xfTxtBoxClientID.SelectName = "ClientID";
            this.xfTxtBoxClientID.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxClientID.TabIndex = 56;
            this.xfTxtBoxClientID.TableNameOrViewName = "Base_Client";
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(83, 58);
            this.xfTxtBoxContacter.MaxLength = 60;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxContacter.TabIndex = 59;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(27, 59);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 21);
            this.xfLable5.TabIndex = 58;
            this.xfLable5.Text = "联系人";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(338, 58);
            this.xfTxtBoxMobile.MaxLength = 60;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxMobile.TabIndex = 61;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(283, 58);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 21);
            this.xfLable4.TabIndex = 60;
            this.xfLable4.Text = "移动电话";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTelephone
            // 
            this.xfTxtBoxTelephone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTelephone.Location = new System.Drawing.Point(588, 58);
            this.xfTxtBoxTelephone.MaxLength = 60;
            this.xfTxtBoxTelephone.Name = "xfTxtBoxTelephone";
            this.xfTxtBoxTelephone.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxTelephone.TabIndex = 63;
            // 
            // xfLable6
            // 
            this.xfLable6.Location = new System.Drawing.Point(532, 58);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 21);
            this.xfLable6.TabIndex = 62;
            this.xfLable6.Text = "固定电话";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_ClientCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_ClientCopyDialog";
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
    }
}
