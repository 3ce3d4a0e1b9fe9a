namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_BillShareList
    {
        private System.ComponentModel.IContainer components = null;

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOutColumnValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblShareUser;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxOutColumnValue;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnShareUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnShareFromUser;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblOutColumnValue = new MELVIMEX.UI.Win.Controls.XFLable(components);
            this.xfLblShareUser = new MELVIMEX.UI.Win.Controls.XFLable(components);
            this.bsList = new System.Windows.Forms.BindingSource(components);
            this.xfTxtBoxOutColumnValue = new MELVIMEX.UI.Win.Controls.XFTextBox(components);
            this.xfTxtBtnShareUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(components);
            this.xfTxtBtnShareFromUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(834, 548);
            this.xfSplitContainer1.SplitterDistance = 131;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(131, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnShareFromUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxOutColumnValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOutColumnValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblShareUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnShareUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(834, 548);
            this.xfSplitContainer2.SplitterDistance = 60;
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
            // xfLblOutColumnValue
            // 
            this.xfLblOutColumnValue.Location = new System.Drawing.Point(41, 33);
            this.xfLblOutColumnValue.Name = "xfLblOutColumnValue";
            this.xfLblOutColumnValue.Size = new System.Drawing.Size(47, 19);
            this.xfLblOutColumnValue.TabIndex = 6;
            this.xfLblOutColumnValue.Text = "单据号";
            this.xfLblOutColumnValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblShareUser
            // 
            this.xfLblShareUser.Location = new System.Drawing.Point(288, 37);
            this.xfLblShareUser.Name = "xfLblShareUser";
            this.xfLblShareUser.Size = new System.Drawing.Size(62, 17);
            this.xfLblShareUser.TabIndex = 8;
            this.xfLblShareUser.Text = "共享人员";
            this.xfLblShareUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxOutColumnValue
            // 
            this.xfTxtBoxOutColumnValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxOutColumnValue.Location = new System.Drawing.Point(94, 33);
            this.xfTxtBoxOutColumnValue.MaxLength = 30;
            this.xfTxtBoxOutColumnValue.Name = "xfTxtBoxOutColumnValue";
            this.xfTxtBoxOutColumnValue.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxOutColumnValue.TabIndex = 6;
            // 
            // xfTxtBtnShareUser
            // 
            this.xfTxtBtnShareUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnShareUser.FunctionName = "Base_UserView";
            this.xfTxtBtnShareUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnShareUser.InObjectIDName = "InUserID";
            this.xfTxtBtnShareUser.IsMaxShow = true;
            this.xfTxtBtnShareUser.Key = 0;
            this.xfTxtBtnShareUser.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBtnShareUser.Name = "xfTxtBtnShareUser";
            this.xfTxtBtnShareUser.ObjectIDName = "UserID";
            this.xfTxtBtnShareUser.objectIDValue = null;
            this.xfTxtBtnShareUser.ObjectName = "UserName";
            this.xfTxtBtnShareUser.objectNameValue = null;
            this.xfTxtBtnShareUser.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnShareUser.TabIndex = 70;
            this.xfTxtBtnShareUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnShareUser.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnShareUser_SelectComplete);
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(289, 9);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 71;
            this.xfLable1.Text = "接收人员";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnShareFromUser
            // 
            this.xfTxtBtnShareFromUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnShareFromUser.FunctionName = "Base_UserView";
            this.xfTxtBtnShareFromUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnShareFromUser.InObjectIDName = "InUserID";
            this.xfTxtBtnShareFromUser.IsMaxShow = true;
            this.xfTxtBtnShareFromUser.Key = 0;
            this.xfTxtBtnShareFromUser.Location = new System.Drawing.Point(356, 9);
            this.xfTxtBtnShareFromUser.Name = "xfTxtBtnShareFromUser";
            this.xfTxtBtnShareFromUser.ObjectIDName = "UserID";
            this.xfTxtBtnShareFromUser.objectIDValue = null;
            this.xfTxtBtnShareFromUser.ObjectName = "UserName";
            this.xfTxtBtnShareFromUser.objectNameValue = null;
            this.xfTxtBtnShareFromUser.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnShareFromUser.TabIndex = 72;
            this.xfTxtBtnShareFromUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnShareFromUser.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnShareFromUser_SelectComplete);
            // 
            // Sys_BillShareList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 573);
            this.Name = "Sys_BillShareList";
            this.TabText = "单据共享管理";
            this.Text = "单据共享管理";
            this.Load += new System.EventHandler(this.BillShareList_Load);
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
    }
}
