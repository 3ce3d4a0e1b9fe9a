namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_BOMList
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
            this.InGoodsID = new System.Data.DataColumn();
            this.InBOMGroupID = new System.Data.DataColumn();
            this.xfLblBOMID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBOMID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInBOMGroupID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblVersions = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxVersions = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPictureNumber = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPictureNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnBOMGroupID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLblUseState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxUseState = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 146;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(146, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUseState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxUseState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBOMID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPictureNumber);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPictureNumber);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBOMID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnBOMGroupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBOMGroupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxVersions);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblVersions);
            this.xfSplitContainer2.Size = new System.Drawing.Size(640, 541);
            this.xfSplitContainer2.SplitterDistance = 93;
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
            this.InGoodsID,
            this.InBOMGroupID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // InBOMGroupID
            // 
            this.InBOMGroupID.ColumnName = "InBOMGroupID";
            this.InBOMGroupID.DataType = typeof(int);
            // 
            // xfLblBOMID
            // 
            this.xfLblBOMID.Location = new System.Drawing.Point(31, 38);
            this.xfLblBOMID.Name = "xfLblBOMID";
            this.xfLblBOMID.Size = new System.Drawing.Size(63, 14);
            this.xfLblBOMID.TabIndex = 0;
            this.xfLblBOMID.Text = "BOM编号";
            this.xfLblBOMID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBOMID
            // 
            this.xfTxtBoxBOMID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBOMID.Location = new System.Drawing.Point(94, 35);
            this.xfTxtBoxBOMID.MaxLength = 60;
            this.xfTxtBoxBOMID.Name = "xfTxtBoxBOMID";
            this.xfTxtBoxBOMID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxBOMID.TabIndex = 0;
            // 
            // xfLblInBOMGroupID
            // 
            this.xfLblInBOMGroupID.Location = new System.Drawing.Point(292, 37);
            this.xfLblInBOMGroupID.Name = "xfLblInBOMGroupID";
            this.xfLblInBOMGroupID.Size = new System.Drawing.Size(59, 17);
            this.xfLblInBOMGroupID.TabIndex = 1;
            this.xfLblInBOMGroupID.Text = "BOM组别";
            this.xfLblInBOMGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblVersions
            // 
            this.xfLblVersions.Location = new System.Drawing.Point(316, 63);
            this.xfLblVersions.Name = "xfLblVersions";
            this.xfLblVersions.Size = new System.Drawing.Size(34, 17);
            this.xfLblVersions.TabIndex = 2;
            this.xfLblVersions.Text = "版本";
            this.xfLblVersions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxVersions
            // 
            this.xfTxtBoxVersions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxVersions.Location = new System.Drawing.Point(354, 61);
            this.xfTxtBoxVersions.MaxLength = 60;
            this.xfTxtBoxVersions.Name = "xfTxtBoxVersions";
            this.xfTxtBoxVersions.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxVersions.TabIndex = 3;
            // 
            // xfLblPictureNumber
            // 
            this.xfLblPictureNumber.Location = new System.Drawing.Point(60, 61);
            this.xfLblPictureNumber.Name = "xfLblPictureNumber";
            this.xfLblPictureNumber.Size = new System.Drawing.Size(34, 19);
            this.xfLblPictureNumber.TabIndex = 4;
            this.xfLblPictureNumber.Text = "图号";
            this.xfLblPictureNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPictureNumber
            // 
            this.xfTxtBoxPictureNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPictureNumber.Location = new System.Drawing.Point(94, 61);
            this.xfTxtBoxPictureNumber.MaxLength = 60;
            this.xfTxtBoxPictureNumber.Name = "xfTxtBoxPictureNumber";
            this.xfTxtBoxPictureNumber.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxPictureNumber.TabIndex = 2;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnBOMGroupID
            // 
            this.xfTxtBtnBOMGroupID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnBOMGroupID.BtnShow = true;
            this.xfTxtBtnBOMGroupID.FunctionName = "Base_BOMView";
            this.xfTxtBtnBOMGroupID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnBOMGroupID.InObjectIDName = "InBOMGroupID";
            this.xfTxtBtnBOMGroupID.IsMaxShow = true;
            this.xfTxtBtnBOMGroupID.Key = 0;
            this.xfTxtBtnBOMGroupID.Location = new System.Drawing.Point(354, 35);
            this.xfTxtBtnBOMGroupID.Name = "xfTxtBtnBOMGroupID";
            this.xfTxtBtnBOMGroupID.ObjectIDName = "BOMGroupID";
            this.xfTxtBtnBOMGroupID.objectIDValue = null;
            this.xfTxtBtnBOMGroupID.ObjectName = "BOMGroupName";
            this.xfTxtBtnBOMGroupID.objectNameValue = null;
            this.xfTxtBtnBOMGroupID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnBOMGroupID.TabIndex = 42;
            this.xfTxtBtnBOMGroupID.TableNameOrViewName = "Base_BOMGroup";
            this.xfTxtBtnBOMGroupID.ButtonClick += new System.EventHandler(this.xfTxtBtnBOMGroupID_ButtonClick);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dtSelect, "InGoodsID", true));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(354, 8);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 70;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick_1);
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(316, 11);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(34, 17);
            this.xfLable1.TabIndex = 71;
            this.xfLable1.Text = "货品";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(593, 35);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(208, 21);
            this.ucRatifyState1.TabIndex = 72;
            // 
            // xfLblUseState
            // 
            this.xfLblUseState.Location = new System.Drawing.Point(569, 9);
            this.xfLblUseState.Name = "xfLblUseState";
            this.xfLblUseState.Size = new System.Drawing.Size(59, 21);
            this.xfLblUseState.TabIndex = 74;
            this.xfLblUseState.Text = "启用";
            this.xfLblUseState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxUseState
            // 
            this.xfChkBoxUseState.Location = new System.Drawing.Point(634, 9);
            this.xfChkBoxUseState.Name = "xfChkBoxUseState";
            this.xfChkBoxUseState.Size = new System.Drawing.Size(21, 21);
            this.xfChkBoxUseState.TabIndex = 73;
            // 
            // Base_BOMList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_BOMList";
            this.TabText = "BOM清单管理";
            this.Text = "BOM清单管理";
            this.Load += new System.EventHandler(this.Base_BOMList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBOMID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBOMID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBOMGroupID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblVersions;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxVersions;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPictureNumber;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPictureNumber;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn InBOMGroupID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnBOMGroupID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUseState;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxUseState;
    }
}
