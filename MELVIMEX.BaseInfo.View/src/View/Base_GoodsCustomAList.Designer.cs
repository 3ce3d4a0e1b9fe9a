namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_GoodsCustomAList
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dataTable1 = new System.Data.DataTable();
            this.ParentGoodsCustomAID0 = new System.Data.DataColumn();
            this.xfLblGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsCustomAName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsCustomAName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblParentGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentGoodsCustomAID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.bsSelect = new System.Windows.Forms.BindingSource(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(895, 548);
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(150, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsCustomAID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsCustomAID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreParentGoodsCustomAID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblParentGoodsCustomAID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsCustomAName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsCustomAName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(739, 548);
            this.xfSplitContainer2.SplitterDistance = 62;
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
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.ParentGoodsCustomAID0});
            this.dataTable1.TableName = "dtSelect";
            // 
            // ParentGoodsCustomAID0
            // 
            this.ParentGoodsCustomAID0.ColumnName = "ParentGoodsCustomAID";
            // 
            // xfLblGoodsCustomAID
            // 
            this.xfLblGoodsCustomAID.Location = new System.Drawing.Point(51, 37);
            this.xfLblGoodsCustomAID.Name = "xfLblGoodsCustomAID";
            this.xfLblGoodsCustomAID.Size = new System.Drawing.Size(40, 15);
            this.xfLblGoodsCustomAID.TabIndex = 1;
            this.xfLblGoodsCustomAID.Text = "编号";
            this.xfLblGoodsCustomAID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsCustomAID
            // 
            this.xfTxtBoxGoodsCustomAID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomAID.Location = new System.Drawing.Point(94, 35);
            this.xfTxtBoxGoodsCustomAID.MaxLength = 60;
            this.xfTxtBoxGoodsCustomAID.Name = "xfTxtBoxGoodsCustomAID";
            this.xfTxtBoxGoodsCustomAID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxGoodsCustomAID.TabIndex = 1;
            // 
            // xfLblGoodsCustomAName
            // 
            this.xfLblGoodsCustomAName.Location = new System.Drawing.Point(315, 38);
            this.xfLblGoodsCustomAName.Name = "xfLblGoodsCustomAName";
            this.xfLblGoodsCustomAName.Size = new System.Drawing.Size(39, 16);
            this.xfLblGoodsCustomAName.TabIndex = 2;
            this.xfLblGoodsCustomAName.Text = "名称";
            this.xfLblGoodsCustomAName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsCustomAName
            // 
            this.xfTxtBoxGoodsCustomAName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomAName.Location = new System.Drawing.Point(356, 37);
            this.xfTxtBoxGoodsCustomAName.MaxLength = 60;
            this.xfTxtBoxGoodsCustomAName.Name = "xfTxtBoxGoodsCustomAName";
            this.xfTxtBoxGoodsCustomAName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxGoodsCustomAName.TabIndex = 2;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblParentGoodsCustomAID
            // 
            this.xfLblParentGoodsCustomAID.Location = new System.Drawing.Point(580, 40);
            this.xfLblParentGoodsCustomAID.Name = "xfLblParentGoodsCustomAID";
            this.xfLblParentGoodsCustomAID.Size = new System.Drawing.Size(53, 16);
            this.xfLblParentGoodsCustomAID.TabIndex = 5;
            this.xfLblParentGoodsCustomAID.Text = "所属上级";
            this.xfLblParentGoodsCustomAID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentGoodsCustomAID
            // 
            this.xfComBoxTreParentGoodsCustomAID.AcceptsReturn = false;
            this.xfComBoxTreParentGoodsCustomAID.AllowUserAdd = true;
            this.xfComBoxTreParentGoodsCustomAID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentGoodsCustomAID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "ParentGoodsCustomAID", true));
            this.xfComBoxTreParentGoodsCustomAID.Filter = "";
            this.xfComBoxTreParentGoodsCustomAID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentGoodsCustomAID.ForeColor = System.Drawing.Color.Black;
            this.xfComBoxTreParentGoodsCustomAID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsCustomAID.Imagelist = null;
            this.xfComBoxTreParentGoodsCustomAID.InObjectIDName = "InGoodsCustomAID";
            this.xfComBoxTreParentGoodsCustomAID.Key = 0;
            this.xfComBoxTreParentGoodsCustomAID.Location = new System.Drawing.Point(636, 36);
            this.xfComBoxTreParentGoodsCustomAID.Name = "xfComBoxTreParentGoodsCustomAID";
            this.xfComBoxTreParentGoodsCustomAID.ObjectIDName = "GoodsCustomAID";
            this.xfComBoxTreParentGoodsCustomAID.ObjectName = "GoodsCustomAName";
            this.xfComBoxTreParentGoodsCustomAID.ParentInObjectIDName = "ParentGoodsCustomAID";
            this.xfComBoxTreParentGoodsCustomAID.RootCaption = "自定义A";
            this.xfComBoxTreParentGoodsCustomAID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreParentGoodsCustomAID.TabIndex = 4;
            this.xfComBoxTreParentGoodsCustomAID.TableNameOrViewName = "Base_GoodsCustomA";
            // 
            // bsSelect
            // 
            this.bsSelect.DataMember = "dtSelect";
            this.bsSelect.DataSource = this.dsList;
            // 
            // Base_GoodsCustomAList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 573);
            this.Name = "Base_GoodsCustomAList";
            this.TabText = "货品自定义A";
            this.Text = "货品自定义A";
            this.Load += new System.EventHandler(this.Base_GoodsCustomAList_Load);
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

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomAID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomAID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomAName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomAName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentGoodsCustomAID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentGoodsCustomAID;
        private System.Windows.Forms.BindingSource bsSelect;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn ParentGoodsCustomAID0;
    }
}
