namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_UserCopyDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInJobID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInJobID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxUserName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTcmbInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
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
            this.xfSplitContainer1.SplitterDistance = 113;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(113, 543);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(810, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInJobID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInJobID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTcmbInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUserName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxUserName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(675, 543);
            this.xfSplitContainer2.SplitterDistance = 83;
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
            // xfComBoxTreInJobID
            // 
            this.xfComBoxTreInJobID.AcceptsReturn = false;
            this.xfComBoxTreInJobID.AllowUserAdd = true;
            this.xfComBoxTreInJobID.BackColor = System.Drawing.Color.PaleTurquoise;
            this.xfComBoxTreInJobID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInJobID.Filter = "";
            this.xfComBoxTreInJobID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInJobID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInJobID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInJobID.Imagelist = null;
            this.xfComBoxTreInJobID.InObjectIDName = "InJobID";
            this.xfComBoxTreInJobID.Key = 0;
            this.xfComBoxTreInJobID.Location = new System.Drawing.Point(91, 58);
            this.xfComBoxTreInJobID.Name = "xfComBoxTreInJobID";
            this.xfComBoxTreInJobID.ObjectIDName = "JobID";
            this.xfComBoxTreInJobID.ObjectName = "JobName";
            this.xfComBoxTreInJobID.ParentInObjectIDName = "ParentJobID";
            this.xfComBoxTreInJobID.RootCaption = "职务信息";
            this.xfComBoxTreInJobID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInJobID.TabIndex = 28;
            this.xfComBoxTreInJobID.TableNameOrViewName = "Base_Job";
            this.xfComBoxTreInJobID.WidthAdd = 0;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.PaleTurquoise;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(331, 58);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInDeptID.TabIndex = 27;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblUserID
            // 
            this.xfLblUserID.Location = new System.Drawing.Point(34, 38);
            this.xfLblUserID.Name = "xfLblUserID";
            this.xfLblUserID.Size = new System.Drawing.Size(54, 15);
            this.xfLblUserID.TabIndex = 14;
            this.xfLblUserID.Text = "用户编号";
            // 
            // xfLblUserName
            // 
            this.xfLblUserName.Location = new System.Drawing.Point(274, 35);
            this.xfLblUserName.Name = "xfLblUserName";
            this.xfLblUserName.Size = new System.Drawing.Size(54, 12);
            this.xfLblUserName.TabIndex = 15;
            this.xfLblUserName.Text = "用户名称";
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(265, 57);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(61, 19);
            this.xfLblInDeptID.TabIndex = 17;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInJobID
            // 
            this.xfLblInJobID.Location = new System.Drawing.Point(27, 59);
            this.xfLblInJobID.Name = "xfLblInJobID";
            this.xfLblInJobID.Size = new System.Drawing.Size(54, 16);
            this.xfLblInJobID.TabIndex = 18;
            this.xfLblInJobID.Text = "职务";
            this.xfLblInJobID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(270, 6);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(55, 20);
            this.xfLblInCompanyID.TabIndex = 68;
            this.xfLblInCompanyID.Text = "所属公司";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserID
            // 
            this.xfTxtBoxUserID.AcceptsReturn = false;
            this.xfTxtBoxUserID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxUserID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxUserID.Location = new System.Drawing.Point(91, 32);
            this.xfTxtBoxUserID.Name = "xfTxtBoxUserID";
            this.xfTxtBoxUserID.SelectName = "UserID";
            this.xfTxtBoxUserID.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxUserID.TabIndex = 70;
            this.xfTxtBoxUserID.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBoxUserName
            // 
            this.xfTxtBoxUserName.AcceptsReturn = false;
            this.xfTxtBoxUserName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxUserName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxUserName.Location = new System.Drawing.Point(331, 32);
            this.xfTxtBoxUserName.Name = "xfTxtBoxUserName";
            this.xfTxtBoxUserName.SelectName = "UserName";
            this.xfTxtBoxUserName.Size = new System.Drawing.Size(166, 22);
            this.xfTxtBoxUserName.TabIndex = 71;
            this.xfTxtBoxUserName.TableNameOrViewName = "Base_User";
            // 
            // xfTcmbInCompanyID
            // 
            this.xfTcmbInCompanyID.AcceptsReturn = false;
            this.xfTcmbInCompanyID.AllowUserAdd = true;
            this.xfTcmbInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTcmbInCompanyID.Filter = "";
            this.xfTcmbInCompanyID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTcmbInCompanyID.HotColor = System.Drawing.Color.Empty;
            this.xfTcmbInCompanyID.Imagelist = null;
            this.xfTcmbInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTcmbInCompanyID.Key = 0;
            this.xfTcmbInCompanyID.Location = new System.Drawing.Point(331, 6);
            this.xfTcmbInCompanyID.Name = "xfTcmbInCompanyID";
            this.xfTcmbInCompanyID.ObjectIDName = "CompanyID";
            this.xfTcmbInCompanyID.ObjectName = "CompanyName";
            this.xfTcmbInCompanyID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTcmbInCompanyID.RootCaption = "企业";
            this.xfTcmbInCompanyID.Size = new System.Drawing.Size(168, 22);
            this.xfTcmbInCompanyID.TabIndex = 72;
            this.xfTcmbInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTcmbInCompanyID.WidthAdd = 0;
            // 
            // Base_UserCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_UserCopyDialog";
            this.TabText = "用户员工信息";
            this.Text = "用户员工信息";
            this.Load += new System.EventHandler(this.Base_UserCopyDialog_Load);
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

        /// <summary>
        /// 主DataSet
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInJobID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInJobID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxUserName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTcmbInCompanyID;
    }
}
