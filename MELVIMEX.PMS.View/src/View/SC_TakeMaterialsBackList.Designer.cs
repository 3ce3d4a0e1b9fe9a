namespace MELVIMEX.PMS.View.View
{
    partial class SC_TakeMaterialsBackList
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
        /// 设计器支持所需的方法 - 不要
        ///修改使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InBillTypeID = new System.Data.DataColumn();
            this.InManArrangerID = new System.Data.DataColumn();
            this.InTeamsGroupsID = new System.Data.DataColumn();
            this.TakeUser = new System.Data.DataColumn();
            this.xfLblTakeMaterialsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTakeMaterialsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInManArrangerID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTakeUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInManArrangerID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInTeamsGroupsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnTakeUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTakeMaterialsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInManArrangerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInManArrangerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTakeMaterialsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTakeUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnTakeUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 84;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InBillTypeID,
            this.InManArrangerID,
            this.InTeamsGroupsID,
            this.TakeUser});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InBillTypeID
            // 
            this.InBillTypeID.ColumnName = "InBillTypeID";
            // 
            // InManArrangerID
            // 
            this.InManArrangerID.ColumnName = "InManArrangerID";
            // 
            // InTeamsGroupsID
            // 
            this.InTeamsGroupsID.ColumnName = "InTeamsGroupsID";
            // 
            // TakeUser
            // 
            this.TakeUser.ColumnName = "TakeUser";
            // 
            // xfLblTakeMaterialsID
            // 
            this.xfLblTakeMaterialsID.Location = new System.Drawing.Point(60, 39);
            this.xfLblTakeMaterialsID.Name = "xfLblTakeMaterialsID";
            this.xfLblTakeMaterialsID.Size = new System.Drawing.Size(34, 13);
            this.xfLblTakeMaterialsID.TabIndex = 0;
            this.xfLblTakeMaterialsID.Text = "单号";
            this.xfLblTakeMaterialsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTakeMaterialsID
            // 
            this.xfTxtBoxTakeMaterialsID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxTakeMaterialsID.MaxLength = 60;
            this.xfTxtBoxTakeMaterialsID.Name = "xfTxtBoxTakeMaterialsID";
            this.xfTxtBoxTakeMaterialsID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxTakeMaterialsID.TabIndex = 0;
            // 
            // xfLblInManArrangerID
            // 
            this.xfLblInManArrangerID.Location = new System.Drawing.Point(23, 61);
            this.xfLblInManArrangerID.Name = "xfLblInManArrangerID";
            this.xfLblInManArrangerID.Size = new System.Drawing.Size(71, 19);
            this.xfLblInManArrangerID.TabIndex = 2;
            this.xfLblInManArrangerID.Text = "派工单";
            this.xfLblInManArrangerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTeamsGroupsID
            // 
            this.xfLblInTeamsGroupsID.Location = new System.Drawing.Point(551, 63);
            this.xfLblInTeamsGroupsID.Name = "xfLblInTeamsGroupsID";
            this.xfLblInTeamsGroupsID.Size = new System.Drawing.Size(34, 15);
            this.xfLblInTeamsGroupsID.TabIndex = 3;
            this.xfLblInTeamsGroupsID.Text = "班组";
            this.xfLblInTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTakeUser
            // 
            this.xfLblTakeUser.Location = new System.Drawing.Point(307, 61);
            this.xfLblTakeUser.Name = "xfLblTakeUser";
            this.xfLblTakeUser.Size = new System.Drawing.Size(44, 18);
            this.xfLblTakeUser.TabIndex = 4;
            this.xfLblTakeUser.Text = "业务员";
            this.xfLblTakeUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInManArrangerID
            // 
            this.xfTxtBtnInManArrangerID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInManArrangerID.BtnShow = true;
            this.xfTxtBtnInManArrangerID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsList, "dtSelect.InManArrangerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInManArrangerID.FunctionName = "SC_ManArrangeView";
            this.xfTxtBtnInManArrangerID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInManArrangerID.InObjectIDName = "InManArrangerID";
            this.xfTxtBtnInManArrangerID.IsMaxShow = true;
            this.xfTxtBtnInManArrangerID.Key = 0;
            this.xfTxtBtnInManArrangerID.Location = new System.Drawing.Point(95, 58);
            this.xfTxtBtnInManArrangerID.Name = "xfTxtBtnInManArrangerID";
            this.xfTxtBtnInManArrangerID.ObjectIDName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectIDValue = null;
            this.xfTxtBtnInManArrangerID.ObjectName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectNameValue = null;
            this.xfTxtBtnInManArrangerID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInManArrangerID.TabIndex = 5;
            this.xfTxtBtnInManArrangerID.TableNameOrViewName = "SC_ManArrange";
            this.xfTxtBtnInManArrangerID.ButtonClick += new System.EventHandler(this.xfTxtBtnInManArrangerID_ButtonClick);
            // 
            // xfTxtBtnInTeamsGroupsID
            // 
            this.xfTxtBtnInTeamsGroupsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInTeamsGroupsID.BtnShow = true;
            this.xfTxtBtnInTeamsGroupsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsList, "dtSelect.InTeamsGroupsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInTeamsGroupsID.FunctionName = "SC_TeamsGroupsView";
            this.xfTxtBtnInTeamsGroupsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInTeamsGroupsID.InObjectIDName = "InTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.IsMaxShow = true;
            this.xfTxtBtnInTeamsGroupsID.Key = 0;
            this.xfTxtBtnInTeamsGroupsID.Location = new System.Drawing.Point(588, 58);
            this.xfTxtBtnInTeamsGroupsID.Name = "xfTxtBtnInTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.ObjectIDName = "TeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.objectIDValue = null;
            this.xfTxtBtnInTeamsGroupsID.ObjectName = "TeamsGroupName";
            this.xfTxtBtnInTeamsGroupsID.objectNameValue = null;
            this.xfTxtBtnInTeamsGroupsID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInTeamsGroupsID.TabIndex = 6;
            this.xfTxtBtnInTeamsGroupsID.TableNameOrViewName = "SC_TeamsGroups";
            this.xfTxtBtnInTeamsGroupsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInTeamsGroupsID_ButtonClick);
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 33);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 70;
            // 
            // xfTxtBtnTakeUser
            // 
            this.xfTxtBtnTakeUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTakeUser.BtnShow = true;
            this.xfTxtBtnTakeUser.FilterSql = "";
            this.xfTxtBtnTakeUser.FunctionName = "Base_UserView";
            this.xfTxtBtnTakeUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTakeUser.InObjectIDName = "InUserID";
            this.xfTxtBtnTakeUser.IsMaxShow = true;
            this.xfTxtBtnTakeUser.Key = 0;
            this.xfTxtBtnTakeUser.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBtnTakeUser.Name = "xfTxtBtnTakeUser";
            this.xfTxtBtnTakeUser.ObjectIDName = "UserID";
            this.xfTxtBtnTakeUser.objectIDValue = null;
            this.xfTxtBtnTakeUser.ObjectName = "UserName";
            this.xfTxtBtnTakeUser.objectNameValue = null;
            this.xfTxtBtnTakeUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnTakeUser.TabIndex = 71;
            this.xfTxtBtnTakeUser.TableNameOrViewName = "Base_User";
            // 
            // SC_TakeMaterialsBackList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_TakeMaterialsBackList";
            this.TabText = "生产退料单管理";
            this.Text = "生产退料单管理";
            this.Load += new System.EventHandler(this.SC_TakeMaterialsList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTakeMaterialsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTakeMaterialsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInManArrangerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTakeUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInManArrangerID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInTeamsGroupsID;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InBillTypeID;
        private System.Data.DataColumn InManArrangerID;
        private System.Data.DataColumn InTeamsGroupsID;
        private System.Data.DataColumn TakeUser;
        private UI.Win.Common.UCRatifyState ucRatifyState1;
        private UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnTakeUser;
    }
}
