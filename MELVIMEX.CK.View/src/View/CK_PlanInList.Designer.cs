namespace MELVIMEX.CK.View.View
{
    partial class CK_PlanInList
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
            this.InDeptID0 = new System.Data.DataColumn();
            this.SalesMan1 = new System.Data.DataColumn();
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxPurchasePlanID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPurchasePlanID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxNoFinishBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnSalesMan = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBoxRelBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRelBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPurchasePlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPurchasePlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxNoFinishBill);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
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
            this.InDeptID0,
            this.SalesMan1});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InDeptID0
            // 
            this.InDeptID0.ColumnName = "InDeptID";
            this.InDeptID0.DataType = typeof(int);
            // 
            // SalesMan1
            // 
            this.SalesMan1.ColumnName = "SalesMan";
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Location = new System.Drawing.Point(571, 58);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(42, 18);
            this.xfLblSalesMan.TabIndex = 2;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 36);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 63;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            this.xfChbIsWithTime.CheckedChanged += new System.EventHandler(this.xfChbIsWithTime_CheckedChanged);
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(41, 33);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 60;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 33);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 61;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(94, 33);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 59;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 56);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 67;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfTxtBoxPurchasePlanID
            // 
            this.xfTxtBoxPurchasePlanID.Location = new System.Drawing.Point(94, 57);
            this.xfTxtBoxPurchasePlanID.MaxLength = 60;
            this.xfTxtBoxPurchasePlanID.Name = "xfTxtBoxPurchasePlanID";
            this.xfTxtBoxPurchasePlanID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxPurchasePlanID.TabIndex = 65;
            // 
            // xfLblPurchasePlanID
            // 
            this.xfLblPurchasePlanID.Location = new System.Drawing.Point(55, 58);
            this.xfLblPurchasePlanID.Name = "xfLblPurchasePlanID";
            this.xfLblPurchasePlanID.Size = new System.Drawing.Size(38, 18);
            this.xfLblPurchasePlanID.TabIndex = 64;
            this.xfLblPurchasePlanID.Text = "单号";
            this.xfLblPurchasePlanID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(317, 59);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 16);
            this.xfLblInDeptID.TabIndex = 66;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxNoFinishBill
            // 
            this.xfChkBoxNoFinishBill.AutoSize = true;
            this.xfChkBoxNoFinishBill.Location = new System.Drawing.Point(620, 14);
            this.xfChkBoxNoFinishBill.Name = "xfChkBoxNoFinishBill";
            this.xfChkBoxNoFinishBill.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxNoFinishBill.TabIndex = 75;
            this.xfChkBoxNoFinishBill.Text = "未完成";
            this.xfChkBoxNoFinishBill.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 32);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(209, 21);
            this.ucRatifyState1.TabIndex = 76;
            // 
            // xfTxtBtnSalesMan
            // 
            this.xfTxtBtnSalesMan.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnSalesMan.BtnShow = true;
            this.xfTxtBtnSalesMan.FilterSql = "";
            this.xfTxtBtnSalesMan.FunctionName = "Base_UserView";
            this.xfTxtBtnSalesMan.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSalesMan.InObjectIDName = "InUserID";
            this.xfTxtBtnSalesMan.IsMaxShow = true;
            this.xfTxtBtnSalesMan.Key = 0;
            this.xfTxtBtnSalesMan.Location = new System.Drawing.Point(620, 57);
            this.xfTxtBtnSalesMan.Name = "xfTxtBtnSalesMan";
            this.xfTxtBtnSalesMan.ObjectIDName = "UserID";
            this.xfTxtBtnSalesMan.objectIDValue = null;
            this.xfTxtBtnSalesMan.ObjectName = "UserName";
            this.xfTxtBtnSalesMan.objectNameValue = null;
            this.xfTxtBtnSalesMan.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnSalesMan.TabIndex = 77;
            this.xfTxtBtnSalesMan.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBoxRelBillID
            // 
            this.xfTxtBoxRelBillID.Location = new System.Drawing.Point(620, 33);
            this.xfTxtBoxRelBillID.MaxLength = 30;
            this.xfTxtBoxRelBillID.Name = "xfTxtBoxRelBillID";
            this.xfTxtBoxRelBillID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxRelBillID.TabIndex = 79;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(540, 34);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(76, 21);
            this.xfLable1.TabIndex = 78;
            this.xfLable1.Text = "关联单据号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CK_PlanInList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_PlanInList";
            this.TabText = "入库计划单管理";
            this.Text = "入库计划单管理";
            this.Load += new System.EventHandler(this.CK_PlanInList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesMan;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InDeptID0;
        private System.Data.DataColumn SalesMan1;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchasePlanID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchasePlanID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxNoFinishBill;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSalesMan;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRelBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
    }
}
