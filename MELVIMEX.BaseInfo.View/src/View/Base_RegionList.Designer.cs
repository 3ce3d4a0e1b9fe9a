namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_RegionList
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.ParentRegionID04 = new System.Data.DataColumn();
            this.xfLblRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRegionID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRegionName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRegionName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblParentRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(908, 548);
            this.xfSplitContainer1.SplitterDistance = 154;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(154, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreParentRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblParentRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRegionName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRegionName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(748, 548);
            this.xfSplitContainer2.SplitterDistance = 66;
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
            this.ParentRegionID04});
            this.dtSelect.TableName = "dtSelect";
            // 
            // ParentRegionID04
            // 
            this.ParentRegionID04.ColumnName = "ParentRegionID";
            // 
            // xfLblRegionID
            // 
            this.xfLblRegionID.Location = new System.Drawing.Point(37, 40);
            this.xfLblRegionID.Name = "xfLblRegionID";
            this.xfLblRegionID.Size = new System.Drawing.Size(54, 12);
            this.xfLblRegionID.TabIndex = 1;
            this.xfLblRegionID.Text = "地区编号";
            this.xfLblRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRegionID
            // 
            this.xfTxtBoxRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRegionID.Location = new System.Drawing.Point(94, 36);
            this.xfTxtBoxRegionID.MaxLength = 30;
            this.xfTxtBoxRegionID.Name = "xfTxtBoxRegionID";
            this.xfTxtBoxRegionID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxRegionID.TabIndex = 0;
            // 
            // xfLblRegionName
            // 
            this.xfLblRegionName.Location = new System.Drawing.Point(300, 41);
            this.xfLblRegionName.Name = "xfLblRegionName";
            this.xfLblRegionName.Size = new System.Drawing.Size(54, 12);
            this.xfLblRegionName.TabIndex = 2;
            this.xfLblRegionName.Text = "地区名称";
            this.xfLblRegionName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRegionName
            // 
            this.xfTxtBoxRegionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRegionName.Location = new System.Drawing.Point(356, 36);
            this.xfTxtBoxRegionName.MaxLength = 30;
            this.xfTxtBoxRegionName.Name = "xfTxtBoxRegionName";
            this.xfTxtBoxRegionName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxRegionName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblParentRegionID
            // 
            this.xfLblParentRegionID.Location = new System.Drawing.Point(521, 43);
            this.xfLblParentRegionID.Name = "xfLblParentRegionID";
            this.xfLblParentRegionID.Size = new System.Drawing.Size(61, 13);
            this.xfLblParentRegionID.TabIndex = 5;
            this.xfLblParentRegionID.Text = " 上级地区";
            // 
            // xfComBoxTreParentRegionID
            // 
            this.xfComBoxTreParentRegionID.AcceptsReturn = true;
            this.xfComBoxTreParentRegionID.AllowUserAdd = true;
            this.xfComBoxTreParentRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dtSelect, "ParentRegionID", true));
            this.xfComBoxTreParentRegionID.Filter = "";
            this.xfComBoxTreParentRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentRegionID.Imagelist = null;
            this.xfComBoxTreParentRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreParentRegionID.Key = 0;
            this.xfComBoxTreParentRegionID.Location = new System.Drawing.Point(585, 38);
            this.xfComBoxTreParentRegionID.Name = "xfComBoxTreParentRegionID";
            this.xfComBoxTreParentRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreParentRegionID.ObjectName = "RegionName";
            this.xfComBoxTreParentRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreParentRegionID.RootCaption = "地区资料";
            this.xfComBoxTreParentRegionID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreParentRegionID.TabIndex = 2;
            this.xfComBoxTreParentRegionID.TableNameOrViewName = "Base_Region";
            // 
            // Base_RegionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 573);
            this.Name = "Base_RegionList";
            this.TabText = "地区资料";
            this.Text = "地区资料";
            this.Load += new System.EventHandler(this.Base_RegionList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRegionID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRegionName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRegionName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentRegionID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentRegionID;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn ParentRegionID04;
    }
}
