namespace MELVIMEX.BarCodeManager.View.CopyDialog
{
    partial class Code_ApplyBarCodeCopyDialog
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InGoodsID0 = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblApplyBatch = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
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
            // xfSplitContainer1
            this.xfSplitContainer1.SplitterDistance = 147;
            // xfTreeView
            this.xfTreeView.Size = new System.Drawing.Size(147, 550);
            // xfCheBoxDoBillDate
            this.xfCheBoxDoBillDate.Checked = true;
            this.xfCheBoxDoBillDate.CheckState = System.Windows.Forms.CheckState.Checked;
            // xfPnlSelect
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 406);
            this.xfPnlSelect.Size = new System.Drawing.Size(770, 26);
            // xfSplitContainer2
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxApplyBatch);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyBatch);
            this.xfSplitContainer2.Size = new System.Drawing.Size(641, 550);
            this.xfSplitContainer2.SplitterDistance = 62;
            // dsList
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // dtList
            this.dtList.TableName = "dtList";
            // dtSelect
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID0});
            this.dtSelect.TableName = "dtSelect";
            // InGoodsID0
            this.InGoodsID0.ColumnName = "InGoodsID";
            this.InGoodsID0.DataType = typeof(int);
            // bsList
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // xfLblApplyBarCodeID
            this.xfLblApplyBarCodeID.Location = new System.Drawing.Point(35, 38);
            this.xfLblApplyBarCodeID.Name = "xfLblApplyBarCodeID";
            this.xfLblApplyBarCodeID.Size = new System.Drawing.Size(55, 15);
            this.xfLblApplyBarCodeID.TabIndex = 6;
            this.xfLblApplyBarCodeID.Text = "生码单号";
            this.xfLblApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // xfTxtBoxApplyBarCodeID
            this.xfTxtBoxApplyBarCodeID.Location = new System.Drawing.Point(91, 35);
            this.xfTxtBoxApplyBarCodeID.MaxLength = 60;
            this.xfTxtBoxApplyBarCodeID.Name = "xfTxtBoxApplyBarCodeID";
            this.xfTxtBoxApplyBarCodeID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxApplyBarCodeID.TabIndex = 5;
            // xfLblApplyBatch
            this.xfLblApplyBatch.Location = new System.Drawing.Point(522, 37);
            this.xfLblApplyBatch.Name = "xfLblApplyBatch";
            this.xfLblApplyBatch.Size = new System.Drawing.Size(80, 16);
            this.xfLblApplyBatch.TabIndex = 8;
            this.xfLblApplyBatch.Text = "申请批次";
            this.xfLblApplyBatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // xfTxtBoxApplyBatch
            this.xfTxtBoxApplyBatch.Location = new System.Drawing.Point(605, 35);
            this.xfTxtBoxApplyBatch.MaxLength = 60;
            this.xfTxtBoxApplyBatch.Name = "xfTxtBoxApplyBatch";
            this.xfTxtBoxApplyBatch.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxApplyBatch.TabIndex = 7;
            // xfLblInGoodsID
            this.xfLblInGoodsID.Location = new System.Drawing.Point(287, 36);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(57, 18);
            this.xfLblInGoodsID.TabIndex = 9;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // xfTxtBtnInGoodsID
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsList, "dtSelect.InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(350, 35);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 10;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // Code_ApplyBarCodeCopyDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "Code_ApplyBarCodeCopyDialog";
            this.TabText = "生码单";
            this.Text = "生码单";
            this.Load += new System.EventHandler(this.Code_ApplyBarCodeCopyDialog_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyBatch;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyBatch;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InGoodsID0;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
    }
}
