/*
 * Builds the list form: the dsList data set with dtList and dtSelect, a binding source over
 * dtList, and the search controls in the top panel of xfSplitContainer2. It also hooks the Load
 * event to TraceManagementList_Load and sets the form title.
 */
namespace MELVIMEX.TraceBack.View.View
{
    partial class Trace_SupplierList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// dtList is added first, so it is the dsList.Tables[0] that LoadData fills and
        /// SetColumnCaption reads.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList; 

        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsRecall;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsRecall;
        /// <summary>
        /// Has only the TraceUser column.
        /// </summary>
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn TraceUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceTime;
        /// <summary>
        /// Only when this box is checked does GetFilter add the date range from the two pickers.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// Looks users up in Base_User by UserID; its Key starts at 0, which GetFilter treats as no
        /// user filter.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnTraceUser;
 

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on explicit disposal, then lets the base
            // class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.TraceUser = new System.Data.DataColumn();
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTraceUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblIsRecall = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsRecall = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblTraceTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnTraceUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(973, 548);
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnTraceUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTraceTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTraceUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsRecall);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblIsRecall);
            this.xfSplitContainer2.Size = new System.Drawing.Size(814, 548);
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
            this.TraceUser});
            this.dtSelect.TableName = "dtSelect";
            // 
            // TraceUser
            // 
            this.TraceUser.ColumnName = "TraceUser";
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(30, 57);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(65, 19);
            this.xfLblBarCodeValue.TabIndex = 0;
            this.xfLblBarCodeValue.Text = "追溯的条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(95, 56);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 0;
            // 
            // xfLblTraceUser
            // 
            this.xfLblTraceUser.Location = new System.Drawing.Point(292, 57);
            this.xfLblTraceUser.Name = "xfLblTraceUser";
            this.xfLblTraceUser.Size = new System.Drawing.Size(62, 19);
            this.xfLblTraceUser.TabIndex = 1;
            this.xfLblTraceUser.Text = "追溯人员";
            this.xfLblTraceUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(288, 33);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(65, 19);
            this.xfLblClientName.TabIndex = 3;
            this.xfLblClientName.Text = "要求追溯人";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxClientName.MaxLength = 60;
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxClientName.TabIndex = 3;
            // 
            // xfLblIsRecall
            // 
            this.xfLblIsRecall.Location = new System.Drawing.Point(624, 5);
            this.xfLblIsRecall.Name = "xfLblIsRecall";
            this.xfLblIsRecall.Size = new System.Drawing.Size(30, 29);
            this.xfLblIsRecall.TabIndex = 11;
            this.xfLblIsRecall.Text = "召回";
            this.xfLblIsRecall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfChkBoxIsRecall
            // 
            this.xfChkBoxIsRecall.Location = new System.Drawing.Point(609, 8);
            this.xfChkBoxIsRecall.Name = "xfChkBoxIsRecall";
            this.xfChkBoxIsRecall.Size = new System.Drawing.Size(15, 26);
            this.xfChkBoxIsRecall.TabIndex = 11;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblTraceTime
            // 
            this.xfLblTraceTime.Location = new System.Drawing.Point(42, 34);
            this.xfLblTraceTime.Name = "xfLblTraceTime";
            this.xfLblTraceTime.Size = new System.Drawing.Size(53, 19);
            this.xfLblTraceTime.TabIndex = 84;
            this.xfLblTraceTime.Text = "追溯时间";
            this.xfLblTraceTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 36);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 88;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 32);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 85;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 32);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 86;
            // 
            // xfTxtBtnTraceUser
            // 
            this.xfTxtBtnTraceUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnTraceUser.BtnShow = true;
            this.xfTxtBtnTraceUser.FunctionName = "Base_UserView";
            this.xfTxtBtnTraceUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTraceUser.InObjectIDName = "InUserID";
            this.xfTxtBtnTraceUser.IsMaxShow = true;
            this.xfTxtBtnTraceUser.Key = 0;
            this.xfTxtBtnTraceUser.Location = new System.Drawing.Point(356, 56);
            this.xfTxtBtnTraceUser.Name = "xfTxtBtnTraceUser";
            this.xfTxtBtnTraceUser.ObjectIDName = "UserID";
            this.xfTxtBtnTraceUser.objectIDValue = null;
            this.xfTxtBtnTraceUser.ObjectName = "UserName";
            this.xfTxtBtnTraceUser.objectNameValue = null;
            this.xfTxtBtnTraceUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnTraceUser.TabIndex = 89;
            this.xfTxtBtnTraceUser.TableNameOrViewName = "Base_User";
            // 
            // Trace_SupplierList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 573);
            this.Name = "Trace_SupplierList";
            this.TabText = "供应商原材料追溯管理";
            this.Text = "供应商原材料追溯管理";
            this.Load += new System.EventHandler(this.TraceManagementList_Load);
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
    }
}
