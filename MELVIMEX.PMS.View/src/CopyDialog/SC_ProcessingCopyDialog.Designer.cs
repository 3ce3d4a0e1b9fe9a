namespace MELVIMEX.PMS.View.CopyDialog
{
    partial class SC_ProcessingCopyDialog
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
            this.mainColInProcessingID = new System.Data.DataColumn();
            this.mainColProcessingID = new System.Data.DataColumn();
            this.mainColInGoodsID = new System.Data.DataColumn();
            this.mainColGoodsName = new System.Data.DataColumn();
            this.mainColInMPSID = new System.Data.DataColumn();
            this.mainColMPSID = new System.Data.DataColumn();
            this.mainColInProcessLineID = new System.Data.DataColumn();
            this.mainColProcessLineName = new System.Data.DataColumn();
            this.mainColProcessQuantity = new System.Data.DataColumn();
            this.mainColFinishQuantity = new System.Data.DataColumn();
            this.mainColProcessTime = new System.Data.DataColumn();
            this.mainColFinishTime = new System.Data.DataColumn();
            this.mainColIsFinish = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInProcessLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblProcessingID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProcessingID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInProcessLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOrderDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 148;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(148, 493);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxProcessingID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInProcessLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblProcessingID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInProcessLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer2.SplitterDistance = 101;
            // 
            // xfCheBoxDoBillDate
            // 
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(15, 6);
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
            // mainColInProcessingID
            // 
            this.mainColInProcessingID.ColumnName = "InProcessingID";
            this.mainColInProcessingID.DataType = typeof(int);
            // 
            // mainColProcessingID
            // 
            this.mainColProcessingID.ColumnName = "ProcessingID";
            // 
            // mainColInGoodsID
            // 
            this.mainColInGoodsID.ColumnName = "InGoodsID";
            this.mainColInGoodsID.DataType = typeof(int);
            // 
            // mainColGoodsName
            // 
            this.mainColGoodsName.ColumnName = "GoodsName";
            // 
            // mainColInMPSID
            // 
            this.mainColInMPSID.ColumnName = "InMPSID";
            this.mainColInMPSID.DataType = typeof(int);
            // 
            // mainColMPSID
            // 
            this.mainColMPSID.ColumnName = "MPSID";
            this.mainColMPSID.DataType = typeof(int);
            // 
            // mainColInProcessLineID
            // 
            this.mainColInProcessLineID.ColumnName = "InProcessLineID";
            this.mainColInProcessLineID.DataType = typeof(int);
            // 
            // mainColProcessLineName
            // 
            this.mainColProcessLineName.ColumnName = "ProcessLineName";
            // 
            // mainColProcessQuantity
            // 
            this.mainColProcessQuantity.ColumnName = "ProcessQuantity";
            this.mainColProcessQuantity.DataType = typeof(float);
            // 
            // mainColFinishQuantity
            // 
            this.mainColFinishQuantity.ColumnName = "FinishQuantity";
            this.mainColFinishQuantity.DataType = typeof(float);
            // 
            // mainColProcessTime
            // 
            this.mainColProcessTime.ColumnName = "ProcessTime";
            this.mainColProcessTime.DataType = typeof(System.DateTime);
            // 
            // mainColFinishTime
            // 
            this.mainColFinishTime.ColumnName = "FinishTime";
            this.mainColFinishTime.DataType = typeof(System.DateTime);
            // 
            // mainColIsFinish
            // 
            this.mainColIsFinish.ColumnName = "IsFinish";
            this.mainColIsFinish.DataType = typeof(bool);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillUserName
            // 
            this.mainColDoBillUserName.ColumnName = "DoBillUserName";
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInProcessLineID
            // 
            this.xfTxtBtnInProcessLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInProcessLineID.BtnShow = true;
            this.xfTxtBtnInProcessLineID.FunctionName = "SC_ProcessLineView";
            this.xfTxtBtnInProcessLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProcessLineID.InObjectIDName = "InProcessLineID";
            this.xfTxtBtnInProcessLineID.IsMaxShow = true;
            this.xfTxtBtnInProcessLineID.Key = 0;
            this.xfTxtBtnInProcessLineID.Location = new System.Drawing.Point(85, 75);
            this.xfTxtBtnInProcessLineID.Name = "xfTxtBtnInProcessLineID";
            this.xfTxtBtnInProcessLineID.ObjectIDName = "ProcessLineID";
            this.xfTxtBtnInProcessLineID.objectIDValue = null;
            this.xfTxtBtnInProcessLineID.ObjectName = "ProcessLineName";
            this.xfTxtBtnInProcessLineID.objectNameValue = null;
            this.xfTxtBtnInProcessLineID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBtnInProcessLineID.TabIndex = 17;
            this.xfTxtBtnInProcessLineID.TableNameOrViewName = "SC_ProcessLine";
            this.xfTxtBtnInProcessLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProcessLineID_ButtonClick);
            // 
            // xfLblProcessingID
            // 
            this.xfLblProcessingID.Location = new System.Drawing.Point(45, 56);
            this.xfLblProcessingID.Name = "xfLblProcessingID";
            this.xfLblProcessingID.Size = new System.Drawing.Size(39, 14);
            this.xfLblProcessingID.TabIndex = 14;
            this.xfLblProcessingID.Text = "单号";
            this.xfLblProcessingID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProcessingID
            // 
            this.xfTxtBoxProcessingID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxProcessingID.Location = new System.Drawing.Point(85, 51);
            this.xfTxtBoxProcessingID.MaxLength = 60;
            this.xfTxtBoxProcessingID.Name = "xfTxtBoxProcessingID";
            this.xfTxtBoxProcessingID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBoxProcessingID.TabIndex = 13;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(318, 74);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(34, 16);
            this.xfLblInGoodsID.TabIndex = 15;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblInProcessLineID
            // 
            this.xfLblInProcessLineID.Location = new System.Drawing.Point(23, 79);
            this.xfLblInProcessLineID.Name = "xfLblInProcessLineID";
            this.xfLblInProcessLineID.Size = new System.Drawing.Size(60, 15);
            this.xfLblInProcessLineID.TabIndex = 18;
            this.xfLblInProcessLineID.Text = "工艺线路";
            this.xfLblInProcessLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInMPSID.BtnShow = true;
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(353, 49);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBtnInMPSID.TabIndex = 20;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            this.xfTxtBtnInMPSID.ButtonClick += new System.EventHandler(this.xfTxtBtnInMPSID_ButtonClick);
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.Location = new System.Drawing.Point(281, 51);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(71, 19);
            this.xfLblInMPSID.TabIndex = 19;
            this.xfLblInMPSID.Text = "生产计划单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(15, 31);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 87;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(168, 27);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(86, 21);
            this.xfDaTimePicEnd.TabIndex = 85;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(85, 27);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(85, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 84;
            // 
            // xfLblOrderDate
            // 
            this.xfLblOrderDate.Location = new System.Drawing.Point(30, 28);
            this.xfLblOrderDate.Name = "xfLblOrderDate";
            this.xfLblOrderDate.Size = new System.Drawing.Size(53, 16);
            this.xfLblOrderDate.TabIndex = 83;
            this.xfLblOrderDate.Text = "开单日期";
            this.xfLblOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(353, 73);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 88;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // SC_ProcessingCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.MinimizeBox = false;
            this.Name = "SC_ProcessingCopyDialog";
            this.Text = "生产加工单";
            this.Load += new System.EventHandler(this.SC_ProcessingCopyDialog_Load);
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

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInProcessingID;
        private System.Data.DataColumn mainColProcessingID;
        private System.Data.DataColumn mainColInGoodsID;
        private System.Data.DataColumn mainColGoodsName;
        private System.Data.DataColumn mainColInMPSID;
        private System.Data.DataColumn mainColMPSID;
        private System.Data.DataColumn mainColInProcessLineID;
        private System.Data.DataColumn mainColProcessLineName;
        private System.Data.DataColumn mainColProcessQuantity;
        private System.Data.DataColumn mainColFinishQuantity;
        private System.Data.DataColumn mainColProcessTime;
        private System.Data.DataColumn mainColFinishTime;
        private System.Data.DataColumn mainColIsFinish;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProcessLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProcessingID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxProcessingID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInProcessLineID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMPSID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInMPSID;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOrderDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
    }
}
