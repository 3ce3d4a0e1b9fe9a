namespace MELVIMEX.Statistics.View
{
    partial class SC_ManArrangeStatisticsView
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblScrapUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInTeamsGroupsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInProductLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInProductLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnWorkUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(25, 5);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(297, 4);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 3);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(260, 9);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(42, 7);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(509, 4);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(711, 6);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(662, 6);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(447, 6);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnWorkUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInProductLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInProductLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblScrapUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(974, 447);
            this.xfSplitContainer2.SplitterDistance = 78;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(761, 7);
            // 
            // xfLblScrapUser
            // 
            this.xfLblScrapUser.Location = new System.Drawing.Point(45, 53);
            this.xfLblScrapUser.Name = "xfLblScrapUser";
            this.xfLblScrapUser.Size = new System.Drawing.Size(47, 21);
            this.xfLblScrapUser.TabIndex = 63;
            this.xfLblScrapUser.Text = "员工";
            this.xfLblScrapUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTeamsGroupsID
            // 
            this.xfLblInTeamsGroupsID.Location = new System.Drawing.Point(456, 29);
            this.xfLblInTeamsGroupsID.Name = "xfLblInTeamsGroupsID";
            this.xfLblInTeamsGroupsID.Size = new System.Drawing.Size(35, 21);
            this.xfLblInTeamsGroupsID.TabIndex = 65;
            this.xfLblInTeamsGroupsID.Text = "班组";
            this.xfLblInTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInTeamsGroupsID
            // 
            this.xfTxtBtnInTeamsGroupsID.BtnShow = true;
            this.xfTxtBtnInTeamsGroupsID.FunctionName = "SC_TeamsGroupsView";
            this.xfTxtBtnInTeamsGroupsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInTeamsGroupsID.InObjectIDName = "InTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.IsMaxShow = true;
            this.xfTxtBtnInTeamsGroupsID.Key = 0;
            this.xfTxtBtnInTeamsGroupsID.Location = new System.Drawing.Point(509, 28);
            this.xfTxtBtnInTeamsGroupsID.Name = "xfTxtBtnInTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.ObjectIDName = "TeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.objectIDValue = null;
            this.xfTxtBtnInTeamsGroupsID.ObjectName = "TeamsGroupName";
            this.xfTxtBtnInTeamsGroupsID.objectNameValue = null;
            this.xfTxtBtnInTeamsGroupsID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInTeamsGroupsID.TabIndex = 64;
            this.xfTxtBtnInTeamsGroupsID.TableNameOrViewName = "SC_TeamsGroups";
            this.xfTxtBtnInTeamsGroupsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInTeamsGroupsID_ButtonClick);
            // 
            // xfLblInProductLineID
            // 
            this.xfLblInProductLineID.Location = new System.Drawing.Point(245, 29);
            this.xfLblInProductLineID.Name = "xfLblInProductLineID";
            this.xfLblInProductLineID.Size = new System.Drawing.Size(46, 21);
            this.xfLblInProductLineID.TabIndex = 61;
            this.xfLblInProductLineID.Text = "生产线";
            this.xfLblInProductLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInProductLineID
            // 
            this.xfTxtBtnInProductLineID.BtnShow = true;
            this.xfTxtBtnInProductLineID.FunctionName = "SC_ProductLineView";
            this.xfTxtBtnInProductLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProductLineID.InObjectIDName = "InProductLineID";
            this.xfTxtBtnInProductLineID.IsMaxShow = true;
            this.xfTxtBtnInProductLineID.Key = 0;
            this.xfTxtBtnInProductLineID.Location = new System.Drawing.Point(297, 29);
            this.xfTxtBtnInProductLineID.Name = "xfTxtBtnInProductLineID";
            this.xfTxtBtnInProductLineID.ObjectIDName = "ProductLineID";
            this.xfTxtBtnInProductLineID.objectIDValue = null;
            this.xfTxtBtnInProductLineID.ObjectName = "ProductLineName";
            this.xfTxtBtnInProductLineID.objectNameValue = null;
            this.xfTxtBtnInProductLineID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInProductLineID.TabIndex = 60;
            this.xfTxtBtnInProductLineID.TableNameOrViewName = "SC_ProductLine";
            this.xfTxtBtnInProductLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProductLineID_ButtonClick);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(27, 28);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(65, 19);
            this.xfLblStorageInBillID.TabIndex = 59;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按生产线统计",
            "按班组统计",
            "按员工统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 29);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 58;
            // 
            // xfTxtBtnWorkUser
            // 
            this.xfTxtBtnWorkUser.BtnShow = true;
            this.xfTxtBtnWorkUser.FilterSql = "";
            this.xfTxtBtnWorkUser.FunctionName = "Base_UserView";
            this.xfTxtBtnWorkUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnWorkUser.InObjectIDName = "InUserID";
            this.xfTxtBtnWorkUser.IsMaxShow = true;
            this.xfTxtBtnWorkUser.Key = 0;
            this.xfTxtBtnWorkUser.Location = new System.Drawing.Point(95, 55);
            this.xfTxtBtnWorkUser.Name = "xfTxtBtnWorkUser";
            this.xfTxtBtnWorkUser.ObjectIDName = "UserID";
            this.xfTxtBtnWorkUser.objectIDValue = null;
            this.xfTxtBtnWorkUser.ObjectName = "UserName";
            this.xfTxtBtnWorkUser.objectNameValue = null;
            this.xfTxtBtnWorkUser.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnWorkUser.TabIndex = 68;
            this.xfTxtBtnWorkUser.TableNameOrViewName = "Base_User";
            // 
            // SC_ManArrangeStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 472);
            this.Name = "SC_ManArrangeStatisticsView";
            this.Text = "派工单总汇统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblScrapUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTeamsGroupsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInProductLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        /// <summary>
        /// 生产线
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProductLineID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnWorkUser;
    }
}
