namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_GoodsCustomBList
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
            this.ParentGoodsCustomBID0 = new System.Data.DataColumn();
            this.xfLblGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsCustomBName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsCustomBName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblParentGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentGoodsCustomBID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 133;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(133, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsCustomBID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsCustomBID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreParentGoodsCustomBID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblParentGoodsCustomBID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsCustomBName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsCustomBName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(653, 548);
            this.xfSplitContainer2.SplitterDistance = 63;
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
            this.ParentGoodsCustomBID0});
            this.dataTable1.TableName = "dtSelect";
            // 
            // ParentGoodsCustomBID0
            // 
            this.ParentGoodsCustomBID0.ColumnName = "ParentGoodsCustomBID";
            // 
            // xfLblGoodsCustomBID
            // 
            this.xfLblGoodsCustomBID.Location = new System.Drawing.Point(49, 35);
            this.xfLblGoodsCustomBID.Name = "xfLblGoodsCustomBID";
            this.xfLblGoodsCustomBID.Size = new System.Drawing.Size(42, 17);
            this.xfLblGoodsCustomBID.TabIndex = 1;
            this.xfLblGoodsCustomBID.Text = "编号";
            this.xfLblGoodsCustomBID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsCustomBID
            // 
            this.xfTxtBoxGoodsCustomBID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomBID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxGoodsCustomBID.MaxLength = 60;
            this.xfTxtBoxGoodsCustomBID.Name = "xfTxtBoxGoodsCustomBID";
            this.xfTxtBoxGoodsCustomBID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxGoodsCustomBID.TabIndex = 1;
            // 
            // xfLblGoodsCustomBName
            // 
            this.xfLblGoodsCustomBName.Location = new System.Drawing.Point(307, 37);
            this.xfLblGoodsCustomBName.Name = "xfLblGoodsCustomBName";
            this.xfLblGoodsCustomBName.Size = new System.Drawing.Size(48, 15);
            this.xfLblGoodsCustomBName.TabIndex = 2;
            this.xfLblGoodsCustomBName.Text = "名称";
            this.xfLblGoodsCustomBName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsCustomBName
            // 
            this.xfTxtBoxGoodsCustomBName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomBName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxGoodsCustomBName.MaxLength = 60;
            this.xfTxtBoxGoodsCustomBName.Name = "xfTxtBoxGoodsCustomBName";
            this.xfTxtBoxGoodsCustomBName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxGoodsCustomBName.TabIndex = 2;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblParentGoodsCustomBID
            // 
            this.xfLblParentGoodsCustomBID.Location = new System.Drawing.Point(576, 38);
            this.xfLblParentGoodsCustomBID.Name = "xfLblParentGoodsCustomBID";
            this.xfLblParentGoodsCustomBID.Size = new System.Drawing.Size(53, 16);
            this.xfLblParentGoodsCustomBID.TabIndex = 5;
            this.xfLblParentGoodsCustomBID.Text = "所属上级";
            this.xfLblParentGoodsCustomBID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentGoodsCustomBID
            // 
            this.xfComBoxTreParentGoodsCustomBID.AcceptsReturn = false;
            this.xfComBoxTreParentGoodsCustomBID.AllowUserAdd = true;
            this.xfComBoxTreParentGoodsCustomBID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentGoodsCustomBID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "ParentGoodsCustomBID", true));
            this.xfComBoxTreParentGoodsCustomBID.Filter = "";
            this.xfComBoxTreParentGoodsCustomBID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentGoodsCustomBID.ForeColor = System.Drawing.Color.Black;
            this.xfComBoxTreParentGoodsCustomBID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsCustomBID.Imagelist = null;
            this.xfComBoxTreParentGoodsCustomBID.InObjectIDName = "InGoodsCustomBID";
            this.xfComBoxTreParentGoodsCustomBID.Key = 0;
            this.xfComBoxTreParentGoodsCustomBID.Location = new System.Drawing.Point(632, 34);
            this.xfComBoxTreParentGoodsCustomBID.Name = "xfComBoxTreParentGoodsCustomBID";
            this.xfComBoxTreParentGoodsCustomBID.ObjectIDName = "GoodsCustomBID";
            this.xfComBoxTreParentGoodsCustomBID.ObjectName = "GoodsCustomBName";
            this.xfComBoxTreParentGoodsCustomBID.ParentInObjectIDName = "ParentGoodsCustomBID";
            this.xfComBoxTreParentGoodsCustomBID.RootCaption = "自定义B";
            this.xfComBoxTreParentGoodsCustomBID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreParentGoodsCustomBID.TabIndex = 4;
            this.xfComBoxTreParentGoodsCustomBID.TableNameOrViewName = "Base_GoodsCustomB";
            // 
            // bsSelect
            // 
            this.bsSelect.DataMember = "dtSelect";
            this.bsSelect.DataSource = this.dsList;
            // 
            // Base_GoodsCustomBList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_GoodsCustomBList";
            this.TabText = "货品自定义B";
            this.Text = "货品自定义B";
            this.Load += new System.EventHandler(this.Base_GoodsCustomBList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomBName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomBName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentGoodsCustomBID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentGoodsCustomBID;
        private System.Windows.Forms.BindingSource bsSelect;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn ParentGoodsCustomBID0;
    }
}
