namespace MELVIMEX.PMS.View.View
{
    partial class SC_WorkShopList
    {
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.dtSelect = new System.Data.DataTable();
            this.InDeptID01 = new System.Data.DataColumn();
            this.Charger01 = new System.Data.DataColumn();
            this.xfLblWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkShopID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWorkShopName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkShopName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblParentDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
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
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkShopID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCharger);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkShopID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkShopName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblParentDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreParentDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCharger);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkShopName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 541);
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
            this.InDeptID01,
            this.Charger01});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InDeptID01
            // 
            this.InDeptID01.ColumnName = "InDeptID";
            this.InDeptID01.DataType = typeof(int);
            // 
            // Charger01
            // 
            this.Charger01.ColumnName = "Charger";
            // 
            // xfLblWorkShopID
            // 
            this.xfLblWorkShopID.Location = new System.Drawing.Point(26, 34);
            this.xfLblWorkShopID.Name = "xfLblWorkShopID";
            this.xfLblWorkShopID.Size = new System.Drawing.Size(68, 19);
            this.xfLblWorkShopID.TabIndex = 0;
            this.xfLblWorkShopID.Text = "车间编号";
            this.xfLblWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkShopID
            // 
            this.xfTxtBoxWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkShopID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxWorkShopID.MaxLength = 60;
            this.xfTxtBoxWorkShopID.Name = "xfTxtBoxWorkShopID";
            this.xfTxtBoxWorkShopID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxWorkShopID.TabIndex = 0;
            // 
            // xfLblWorkShopName
            // 
            this.xfLblWorkShopName.Location = new System.Drawing.Point(279, 34);
            this.xfLblWorkShopName.Name = "xfLblWorkShopName";
            this.xfLblWorkShopName.Size = new System.Drawing.Size(72, 19);
            this.xfLblWorkShopName.TabIndex = 1;
            this.xfLblWorkShopName.Text = "车间名称";
            this.xfLblWorkShopName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkShopName
            // 
            this.xfTxtBoxWorkShopName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkShopName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxWorkShopName.MaxLength = 60;
            this.xfTxtBoxWorkShopName.Name = "xfTxtBoxWorkShopName";
            this.xfTxtBoxWorkShopName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxWorkShopName.TabIndex = 1;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.Location = new System.Drawing.Point(53, 59);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(41, 19);
            this.xfLblCharger.TabIndex = 2;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblParentDeptID
            // 
            this.xfLblParentDeptID.Location = new System.Drawing.Point(293, 59);
            this.xfLblParentDeptID.Name = "xfLblParentDeptID";
            this.xfLblParentDeptID.Size = new System.Drawing.Size(58, 19);
            this.xfLblParentDeptID.TabIndex = 7;
            this.xfLblParentDeptID.Text = "所属部门";
            this.xfLblParentDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentDeptID
            // 
            this.xfComBoxTreParentDeptID.AcceptsReturn = true;
            this.xfComBoxTreParentDeptID.AllowUserAdd = true;
            this.xfComBoxTreParentDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreParentDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentDeptID.Filter = "";
            this.xfComBoxTreParentDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentDeptID.Imagelist = null;
            this.xfComBoxTreParentDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreParentDeptID.Key = 0;
            this.xfComBoxTreParentDeptID.Location = new System.Drawing.Point(356, 57);
            this.xfComBoxTreParentDeptID.Name = "xfComBoxTreParentDeptID";
            this.xfComBoxTreParentDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreParentDeptID.ObjectName = "DeptName";
            this.xfComBoxTreParentDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreParentDeptID.RootCaption = "部门信息";
            this.xfComBoxTreParentDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreParentDeptID.TabIndex = 6;
            this.xfComBoxTreParentDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreParentDeptID.WidthAdd = 0;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(534, 33);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(57, 20);
            this.xfLblInCompanyID.TabIndex = 68;
            this.xfLblInCompanyID.Text = "所属公司";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(95, 58);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.objectIDValue = null;
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.objectNameValue = null;
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnCharger.TabIndex = 70;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.AcceptsReturn = false;
            this.xfTxtBtnInCompanyID.AllowUserAdd = true;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInCompanyID.Filter = "";
            this.xfTxtBtnInCompanyID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnInCompanyID.Imagelist = null;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(597, 32);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTxtBtnInCompanyID.RootCaption = "企业";
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(148, 22);
            this.xfTxtBtnInCompanyID.TabIndex = 71;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.WidthAdd = 0;
            // 
            // SC_WorkShopList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_WorkShopList";
            this.TabText = "车间资料管理";
            this.Text = "车间资料管理";
            this.Load += new System.EventHandler(this.SC_WorkShopList_Load);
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

        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InDeptID01;
        private System.Data.DataColumn Charger01;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkShopName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkShopName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCharger;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTxtBtnInCompanyID;
    }
}
