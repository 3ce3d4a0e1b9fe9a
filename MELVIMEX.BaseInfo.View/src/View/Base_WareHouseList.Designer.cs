namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_WareHouseList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareHouseName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWareHouseName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn Charger0;
        private System.Windows.Forms.BindingSource bsSelect;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCharger;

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
            this.dataTable1 = new System.Data.DataTable();
            this.Charger0 = new System.Data.DataColumn();
            this.xfLblWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWareHouseID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWareHouseName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWareHouseName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.bsSelect = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.SplitterDistance = 131;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(131, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWareHouseName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWareHouseName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCharger);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCharger);
            this.xfSplitContainer2.Size = new System.Drawing.Size(655, 541);
            this.xfSplitContainer2.SplitterDistance = 58;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dataTable1});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.Charger0});
            this.dataTable1.TableName = "dtSelect";
            // 
            // Charger0
            // 
            this.Charger0.ColumnName = "Charger";
            // 
            // xfLblWareHouseID
            // 
            this.xfLblWareHouseID.Location = new System.Drawing.Point(37, 35);
            this.xfLblWareHouseID.Name = "xfLblWareHouseID";
            this.xfLblWareHouseID.Size = new System.Drawing.Size(54, 16);
            this.xfLblWareHouseID.TabIndex = 1;
            this.xfLblWareHouseID.Text = "仓库编号";
            this.xfLblWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWareHouseID
            // 
            this.xfTxtBoxWareHouseID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWareHouseID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxWareHouseID.MaxLength = 60;
            this.xfTxtBoxWareHouseID.Name = "xfTxtBoxWareHouseID";
            this.xfTxtBoxWareHouseID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxWareHouseID.TabIndex = 0;
            // 
            // xfLblWareHouseName
            // 
            this.xfLblWareHouseName.Location = new System.Drawing.Point(299, 35);
            this.xfLblWareHouseName.Name = "xfLblWareHouseName";
            this.xfLblWareHouseName.Size = new System.Drawing.Size(54, 16);
            this.xfLblWareHouseName.TabIndex = 2;
            this.xfLblWareHouseName.Text = "仓库名称";
            this.xfLblWareHouseName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWareHouseName
            // 
            this.xfTxtBoxWareHouseName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWareHouseName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxWareHouseName.MaxLength = 60;
            this.xfTxtBoxWareHouseName.Name = "xfTxtBoxWareHouseName";
            this.xfTxtBoxWareHouseName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxWareHouseName.TabIndex = 1;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.Location = new System.Drawing.Point(577, 35);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(48, 16);
            this.xfLblCharger.TabIndex = 6;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // bsSelect
            // 
            this.bsSelect.DataMember = "dtSelect";
            this.bsSelect.DataSource = this.dsList;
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
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(633, 33);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.objectIDValue = null;
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.objectNameValue = null;
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnCharger.TabIndex = 70;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            // 
            // Base_WareHouseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_WareHouseList";
            this.TabText = "仓库资料管理";
            this.Text = "仓库资料管理";
            this.Load += new System.EventHandler(this.Base_WareHouseList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
