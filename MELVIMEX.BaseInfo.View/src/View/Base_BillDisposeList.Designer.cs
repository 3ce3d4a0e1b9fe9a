namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_BillDisposeList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblBillDisposeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBillDisposeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInSoftID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxInSoftID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblFunctionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboxFunctionID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(0, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBillDisposeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBillDisposeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxInSoftID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSoftID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboxFunctionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFunctionID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 62;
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
            // xfLblBillDisposeID
            // 
            this.xfLblBillDisposeID.Location = new System.Drawing.Point(39, 33);
            this.xfLblBillDisposeID.Name = "xfLblBillDisposeID";
            this.xfLblBillDisposeID.Size = new System.Drawing.Size(48, 19);
            this.xfLblBillDisposeID.TabIndex = 0;
            this.xfLblBillDisposeID.Text = "单号";
            this.xfLblBillDisposeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBillDisposeID
            // 
            this.xfTxtBoxBillDisposeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBillDisposeID.Location = new System.Drawing.Point(93, 33);
            this.xfTxtBoxBillDisposeID.MaxLength = 60;
            this.xfTxtBoxBillDisposeID.Name = "xfTxtBoxBillDisposeID";
            this.xfTxtBoxBillDisposeID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxBillDisposeID.TabIndex = 0;
            // 
            // xfLblInSoftID
            // 
            this.xfLblInSoftID.Location = new System.Drawing.Point(303, 34);
            this.xfLblInSoftID.Name = "xfLblInSoftID";
            this.xfLblInSoftID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInSoftID.TabIndex = 1;
            this.xfLblInSoftID.Text = "所属软件";
            this.xfLblInSoftID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxInSoftID
            // 
            this.xfComBoxInSoftID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxInSoftID.Location = new System.Drawing.Point(358, 34);
            this.xfComBoxInSoftID.Name = "xfComBoxInSoftID";
            this.xfComBoxInSoftID.Size = new System.Drawing.Size(163, 20);
            this.xfComBoxInSoftID.TabIndex = 1;
            // 
            // xfLblFunctionID
            // 
            this.xfLblFunctionID.Location = new System.Drawing.Point(580, 34);
            this.xfLblFunctionID.Name = "xfLblFunctionID";
            this.xfLblFunctionID.Size = new System.Drawing.Size(54, 19);
            this.xfLblFunctionID.TabIndex = 2;
            this.xfLblFunctionID.Text = "模块名称";
            this.xfLblFunctionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboxFunctionID
            // 
            this.xfComboxFunctionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboxFunctionID.Location = new System.Drawing.Point(635, 34);
            this.xfComboxFunctionID.Name = "xfComboxFunctionID";
            this.xfComboxFunctionID.Size = new System.Drawing.Size(148, 20);
            this.xfComboxFunctionID.TabIndex = 2;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_BillDisposeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_BillDisposeList";
            this.TabText = "单据处理管理";
            this.Text = "单据处理管理";
            this.Load += new System.EventHandler(this.Base_BillDisposeList_Load);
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

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillDisposeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBillDisposeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSoftID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxInSoftID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFunctionID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboxFunctionID;
    }
}
