namespace MELVIMEX.CK.View.View
{
    partial class PackagingList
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
            this.xfLblPackagingID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPackagingID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxPackagingLayer = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxPackagingLayer);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPackagingID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPackagingID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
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
            // xfLblPackagingID
            // 
            this.xfLblPackagingID.Location = new System.Drawing.Point(40, 35);
            this.xfLblPackagingID.Name = "xfLblPackagingID";
            this.xfLblPackagingID.Size = new System.Drawing.Size(54, 16);
            this.xfLblPackagingID.TabIndex = 1;
            this.xfLblPackagingID.Text = "包装编号";
            // 
            // xfTxtBoxPackagingID
            // 
            this.xfTxtBoxPackagingID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPackagingID.Location = new System.Drawing.Point(94, 33);
            this.xfTxtBoxPackagingID.MaxLength = 60;
            this.xfTxtBoxPackagingID.Name = "xfTxtBoxPackagingID";
            this.xfTxtBoxPackagingID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxPackagingID.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(299, 37);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 16);
            this.xfLable3.TabIndex = 1;
            this.xfLable3.Text = "包装层次";
            // 
            // xfComboBoxPackagingLayer
            // 
            this.xfComboBoxPackagingLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxPackagingLayer.FormattingEnabled = true;
            this.xfComboBoxPackagingLayer.Items.AddRange(new object[] {
            "--请选择--",
            "第1_2级",
            "第2_3级",
            "第3_4级",
            "第4_5级",
            "第1_2_3级",
            "第1_2_3_4级",
            "第1_2_3_4_5级"});
            this.xfComboBoxPackagingLayer.Location = new System.Drawing.Point(356, 33);
            this.xfComboBoxPackagingLayer.Name = "xfComboBoxPackagingLayer";
            this.xfComboBoxPackagingLayer.Size = new System.Drawing.Size(164, 20);
            this.xfComboBoxPackagingLayer.TabIndex = 2;
            // 
            // PackagingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "PackagingList";
            this.TabText = "包装关联管理";
            this.Text = "包装关联管理";
            this.Load += new System.EventHandler(this.PackagingList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPackagingID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPackagingID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxPackagingLayer;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
    }
}
