namespace MELVIMEX.BaseInfo.View.CopyDialog {
    partial class Base_WareHouseCopyDialog {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareHouseName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWareHouseID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxWareHouseName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfCmbCompanyID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInCmpID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 543);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCmpID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWareHouseName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWareHouseName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCharger);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCharger);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 54;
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
            // xfLblWareHouseID
            // 
            this.xfLblWareHouseID.Location = new System.Drawing.Point(35, 32);
            this.xfLblWareHouseID.Name = "xfLblWareHouseID";
            this.xfLblWareHouseID.Size = new System.Drawing.Size(54, 16);
            this.xfLblWareHouseID.TabIndex = 18;
            this.xfLblWareHouseID.Text = "仓库编号";
            this.xfLblWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.Location = new System.Drawing.Point(575, 32);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(46, 16);
            this.xfLblCharger.TabIndex = 21;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblWareHouseName
            // 
            this.xfLblWareHouseName.Location = new System.Drawing.Point(276, 32);
            this.xfLblWareHouseName.Name = "xfLblWareHouseName";
            this.xfLblWareHouseName.Size = new System.Drawing.Size(54, 16);
            this.xfLblWareHouseName.TabIndex = 20;
            this.xfLblWareHouseName.Text = "仓库名称";
            this.xfLblWareHouseName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWareHouseID
            // 
            this.xfTxtBoxWareHouseID.AcceptsReturn = false;
            this.xfTxtBoxWareHouseID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWareHouseID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxWareHouseID.Location = new System.Drawing.Point(91, 29);
            this.xfTxtBoxWareHouseID.Name = "xfTxtBoxWareHouseID";
            this.xfTxtBoxWareHouseID.SelectName = "WareHouseID";
            this.xfTxtBoxWareHouseID.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxWareHouseID.TabIndex = 71;
            this.xfTxtBoxWareHouseID.TableNameOrViewName = "Base_WareHouse";
            // 
            // xfTxtBoxWareHouseName
            // 
            this.xfTxtBoxWareHouseName.AcceptsReturn = false;
            this.xfTxtBoxWareHouseName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWareHouseName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxWareHouseName.Location = new System.Drawing.Point(333, 29);
            this.xfTxtBoxWareHouseName.Name = "xfTxtBoxWareHouseName";
            this.xfTxtBoxWareHouseName.SelectName = "WareHouseName";
            this.xfTxtBoxWareHouseName.Size = new System.Drawing.Size(161, 22);
            this.xfTxtBoxWareHouseName.TabIndex = 72;
            this.xfTxtBoxWareHouseName.TableNameOrViewName = "Base_WareHouse";
            // 
            // xfTxtBtnCharger
            // 
            this.xfTxtBtnCharger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnCharger.BtnShow = true;
            this.xfTxtBtnCharger.FunctionName = "Base_UserView";
            this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCharger.InObjectIDName = "InUserID";
            this.xfTxtBtnCharger.IsMaxShow = true;
            this.xfTxtBtnCharger.Key = 0;
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(625, 30);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.objectIDValue = null;
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.objectNameValue = null;
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBtnCharger.TabIndex = 73;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCompanyID.FormattingEnabled = true;
            this.xfCmbCompanyID.Location = new System.Drawing.Point(333, 7);
            this.xfCmbCompanyID.Name = "xfCmbCompanyID";
            this.xfCmbCompanyID.Size = new System.Drawing.Size(161, 20);
            this.xfCmbCompanyID.TabIndex = 75;
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(275, 8);
            this.xfLblInCmpID.Name = "xfLblInCmpID";
            this.xfLblInCmpID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInCmpID.TabIndex = 74;
            this.xfLblInCmpID.Text = "所属公司";
            this.xfLblInCmpID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_WareHouseCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_WareHouseCopyDialog";
            this.Text = "仓库资料";
            this.Load += new System.EventHandler(this.Base_WareHouseCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareHouseName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxWareHouseName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxWareHouseID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCharger;
        public MELVIMEX.UI.Win.Controls.XFComboBox xfCmbCompanyID;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblInCmpID;
    }
}
