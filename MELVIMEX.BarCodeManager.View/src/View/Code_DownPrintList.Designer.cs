namespace MELVIMEX.BarCodeManager.View.View
{
    partial class Code_DownPrintList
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
            this.dtSelect = new System.Data.DataTable();
            this.xfTxtBtnInApplyBarCodeID0 = new System.Data.DataColumn();
            this.xfLblDownPrintTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxDownPrintID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDownPrintID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInApplyBarCodeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxDownPrintID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 125;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(125, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDownPrintID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDownPrintID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDownPrintTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxDownPrintID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 89;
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
            this.xfTxtBtnInApplyBarCodeID0});
            this.dtSelect.TableName = "dtSelect";
            // 
            // xfTxtBtnInApplyBarCodeID0
            // 
            this.xfTxtBtnInApplyBarCodeID0.ColumnName = "xfTxtBtnInApplyBarCodeID";
            // 
            // xfLblDownPrintTime
            // 
            this.xfLblDownPrintTime.Location = new System.Drawing.Point(36, 34);
            this.xfLblDownPrintTime.Name = "xfLblDownPrintTime";
            this.xfLblDownPrintTime.Size = new System.Drawing.Size(58, 19);
            this.xfLblDownPrintTime.TabIndex = 3;
            this.xfLblDownPrintTime.Text = "导出时间";
            this.xfLblDownPrintTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 58;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 56;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 54;
            // 
            // xfTxtBoxDownPrintID
            // 
            this.xfTxtBoxDownPrintID.Location = new System.Drawing.Point(95, 60);
            this.xfTxtBoxDownPrintID.MaxLength = 60;
            this.xfTxtBoxDownPrintID.Name = "xfTxtBoxDownPrintID";
            this.xfTxtBoxDownPrintID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxDownPrintID.TabIndex = 60;
            // 
            // xfLblDownPrintID
            // 
            this.xfLblDownPrintID.Location = new System.Drawing.Point(24, 60);
            this.xfLblDownPrintID.Name = "xfLblDownPrintID";
            this.xfLblDownPrintID.Size = new System.Drawing.Size(70, 21);
            this.xfLblDownPrintID.TabIndex = 59;
            this.xfLblDownPrintID.Text = "单号";
            this.xfLblDownPrintID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInApplyBarCodeID
            // 
            this.xfTxtBtnInApplyBarCodeID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInApplyBarCodeID.BtnShow = true;
            this.xfTxtBtnInApplyBarCodeID.FunctionName = "Code_ApplyBarCodeView";
            this.xfTxtBtnInApplyBarCodeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInApplyBarCodeID.InObjectIDName = "InApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.IsMaxShow = true;
            this.xfTxtBtnInApplyBarCodeID.Key = 0;
            this.xfTxtBtnInApplyBarCodeID.Location = new System.Drawing.Point(356, 59);
            this.xfTxtBtnInApplyBarCodeID.Name = "xfTxtBtnInApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.ObjectIDName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectIDValue = null;
            this.xfTxtBtnInApplyBarCodeID.ObjectName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectNameValue = null;
            this.xfTxtBtnInApplyBarCodeID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnInApplyBarCodeID.TabIndex = 62;
            this.xfTxtBtnInApplyBarCodeID.TableNameOrViewName = "Code_ApplyBarCode";
            this.xfTxtBtnInApplyBarCodeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInApplyBarCodeID_ButtonClick);
            // 
            // xfLblInApplyBarCodeID
            // 
            this.xfLblInApplyBarCodeID.Location = new System.Drawing.Point(278, 62);
            this.xfLblInApplyBarCodeID.Name = "xfLblInApplyBarCodeID";
            this.xfLblInApplyBarCodeID.Size = new System.Drawing.Size(73, 18);
            this.xfLblInApplyBarCodeID.TabIndex = 61;
            this.xfLblInApplyBarCodeID.Text = "生码单";
            this.xfLblInApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(298, 37);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 72;
            this.xfLable3.Text = "操作类型";
            // 
            // xfComBoxDownPrintID
            // 
            this.xfComBoxDownPrintID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxDownPrintID.FormattingEnabled = true;
            this.xfComBoxDownPrintID.Location = new System.Drawing.Point(356, 33);
            this.xfComBoxDownPrintID.Name = "xfComBoxDownPrintID";
            this.xfComBoxDownPrintID.Size = new System.Drawing.Size(161, 20);
            this.xfComBoxDownPrintID.TabIndex = 71;
            // 
            // Code_DownPrintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Code_DownPrintList";
            this.TabText = "导出唯一条码管理";
            this.Text = "导出唯一条码管理";
            this.Load += new System.EventHandler(this.Code_DownPrintList_Load);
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

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDownPrintTime;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn xfTxtBtnInApplyBarCodeID0;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDownPrintID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDownPrintID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxDownPrintID;
    }
}
