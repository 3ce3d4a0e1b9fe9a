namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetCheckPlanView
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
            this.dsFA_AssetCheckPlan = new System.Data.DataSet();
            this.dtFA_AssetCheckPlan = new System.Data.DataTable();
            this.InAssetCheckPlanID0 = new System.Data.DataColumn();
            this.AssetCheckPlanID1 = new System.Data.DataColumn();
            this.AssetCheckPlanName2 = new System.Data.DataColumn();
            this.InCheckTypeID3 = new System.Data.DataColumn();
            this.CheckContent4 = new System.Data.DataColumn();
            this.CheckDate5 = new System.Data.DataColumn();
            this.DoCheckDate6 = new System.Data.DataColumn();
            this.BeforeTipDay7 = new System.Data.DataColumn();
            this.RatifyState8 = new System.Data.DataColumn();
            this.InComID9 = new System.Data.DataColumn();
            this.InDeptID10 = new System.Data.DataColumn();
            this.InUserID11 = new System.Data.DataColumn();
            this.DoBillUser12 = new System.Data.DataColumn();
            this.DoBillDate13 = new System.Data.DataColumn();
            this.Remark14 = new System.Data.DataColumn();
            this.AssetBarCode15 = new System.Data.DataColumn();
            this.dr = new System.Data.DataColumn();
            this.bsFA_AssetCheckPlan = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetCheckPlanID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetCheckPlanName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetCheckPlanName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInCheckTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckContent = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckContent = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicCheckDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoCheckDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoCheckDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblBeforeTipDay = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblAssetBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCheckTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfNumUpDowBeforeTipDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfBtnSelectAssetBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetCheckPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetCheckPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetCheckPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBeforeTipDay)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfBtnSelectAssetBarCode);
            this.pnlBaseInfo.Controls.Add(this.xfNumUpDowBeforeTipDay);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfLblTransferTime);
            this.pnlBaseInfo.Controls.Add(this.xfLblTransferID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCheckTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetCheckPlanID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetCheckPlanName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetCheckPlanName);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicCheckDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblInCheckTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCheckContent);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetBarCode);
            this.pnlBaseInfo.Controls.Add(this.xfLblCheckContent);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoCheckDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoCheckDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblBeforeTipDay);
            this.pnlBaseInfo.Size = new System.Drawing.Size(829, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblBeforeTipDay, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoCheckDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoCheckDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCheckContent, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblAssetBarCode, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCheckContent, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxAssetBarCode, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInCheckTypeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicCheckDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxAssetCheckPlanName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblAssetCheckPlanName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxAssetCheckPlanID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInCheckTypeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTransferID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTransferTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfNumUpDowBeforeTipDay, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfBtnSelectAssetBarCode, 0);
            // 
            // dsFA_AssetCheckPlan
            // 
            this.dsFA_AssetCheckPlan.DataSetName = "dsFA_AssetCheckPlan";
            this.dsFA_AssetCheckPlan.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetCheckPlan});
            // 
            // dtFA_AssetCheckPlan
            // 
            this.dtFA_AssetCheckPlan.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetCheckPlanID0,
            this.AssetCheckPlanID1,
            this.AssetCheckPlanName2,
            this.InCheckTypeID3,
            this.CheckContent4,
            this.CheckDate5,
            this.DoCheckDate6,
            this.BeforeTipDay7,
            this.RatifyState8,
            this.InComID9,
            this.InDeptID10,
            this.InUserID11,
            this.DoBillUser12,
            this.DoBillDate13,
            this.Remark14,
            this.AssetBarCode15,
            this.dr});
            this.dtFA_AssetCheckPlan.TableName = "FA_AssetCheckPlan";
            // 
            // InAssetCheckPlanID0
            // 
            this.InAssetCheckPlanID0.ColumnName = "InAssetCheckPlanID";
            this.InAssetCheckPlanID0.DataType = typeof(int);
            // 
            // AssetCheckPlanID1
            // 
            this.AssetCheckPlanID1.ColumnName = "AssetCheckPlanID";
            this.AssetCheckPlanID1.MaxLength = 30;
            // 
            // AssetCheckPlanName2
            // 
            this.AssetCheckPlanName2.ColumnName = "AssetCheckPlanName";
            this.AssetCheckPlanName2.MaxLength = 30;
            // 
            // InCheckTypeID3
            // 
            this.InCheckTypeID3.ColumnName = "InCheckTypeID";
            this.InCheckTypeID3.DataType = typeof(int);
            // 
            // CheckContent4
            // 
            this.CheckContent4.ColumnName = "CheckContent";
            this.CheckContent4.MaxLength = 100;
            // 
            // CheckDate5
            // 
            this.CheckDate5.ColumnName = "CheckDate";
            this.CheckDate5.DataType = typeof(System.DateTime);
            // 
            // DoCheckDate6
            // 
            this.DoCheckDate6.ColumnName = "DoCheckDate";
            this.DoCheckDate6.DataType = typeof(System.DateTime);
            // 
            // BeforeTipDay7
            // 
            this.BeforeTipDay7.ColumnName = "BeforeTipDay";
            this.BeforeTipDay7.DataType = typeof(int);
            // 
            // RatifyState8
            // 
            this.RatifyState8.ColumnName = "RatifyState";
            this.RatifyState8.DataType = typeof(int);
            // 
            // InComID9
            // 
            this.InComID9.ColumnName = "InComID";
            this.InComID9.DataType = typeof(int);
            // 
            // InDeptID10
            // 
            this.InDeptID10.ColumnName = "InDeptID";
            this.InDeptID10.DataType = typeof(int);
            // 
            // InUserID11
            // 
            this.InUserID11.ColumnName = "InUserID";
            this.InUserID11.DataType = typeof(int);
            // 
            // DoBillUser12
            // 
            this.DoBillUser12.ColumnName = "DoBillUser";
            this.DoBillUser12.DataType = typeof(int);
            // 
            // DoBillDate13
            // 
            this.DoBillDate13.ColumnName = "DoBillDate";
            this.DoBillDate13.DataType = typeof(System.DateTime);
            // 
            // Remark14
            // 
            this.Remark14.ColumnName = "Remark";
            this.Remark14.MaxLength = 100;
            // 
            // AssetBarCode15
            // 
            this.AssetBarCode15.ColumnName = "AssetBarCode";
            this.AssetBarCode15.MaxLength = 100;
            // 
            // dr
            // 
            this.dr.ColumnName = "dr";
            // 
            // bsFA_AssetCheckPlan
            // 
            this.bsFA_AssetCheckPlan.DataMember = "FA_AssetCheckPlan";
            this.bsFA_AssetCheckPlan.DataSource = this.dsFA_AssetCheckPlan;
            // 
            // xfTxtBoxAssetCheckPlanID
            // 
            this.xfTxtBoxAssetCheckPlanID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetCheckPlanID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetCheckPlan, "InAssetCheckPlanID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetCheckPlanID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckPlan, "AssetCheckPlanID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetCheckPlanID.Location = new System.Drawing.Point(411, 9);
            this.xfTxtBoxAssetCheckPlanID.MaxLength = 30;
            this.xfTxtBoxAssetCheckPlanID.Name = "xfTxtBoxAssetCheckPlanID";
            this.xfTxtBoxAssetCheckPlanID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetCheckPlanID.TabIndex = 0;
            // 
            // xfLblAssetCheckPlanName
            // 
            this.xfLblAssetCheckPlanName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetCheckPlanName.Location = new System.Drawing.Point(84, 82);
            this.xfLblAssetCheckPlanName.Name = "xfLblAssetCheckPlanName";
            this.xfLblAssetCheckPlanName.Size = new System.Drawing.Size(85, 21);
            this.xfLblAssetCheckPlanName.TabIndex = 4;
            this.xfLblAssetCheckPlanName.Text = "定检计划名称";
            this.xfLblAssetCheckPlanName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetCheckPlanName
            // 
            this.xfTxtBoxAssetCheckPlanName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckPlan, "AssetCheckPlanName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetCheckPlanName.Location = new System.Drawing.Point(175, 82);
            this.xfTxtBoxAssetCheckPlanName.MaxLength = 30;
            this.xfTxtBoxAssetCheckPlanName.Name = "xfTxtBoxAssetCheckPlanName";
            this.xfTxtBoxAssetCheckPlanName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetCheckPlanName.TabIndex = 1;
            // 
            // xfLblInCheckTypeID
            // 
            this.xfLblInCheckTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCheckTypeID.Location = new System.Drawing.Point(512, 82);
            this.xfLblInCheckTypeID.Name = "xfLblInCheckTypeID";
            this.xfLblInCheckTypeID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInCheckTypeID.TabIndex = 5;
            this.xfLblInCheckTypeID.Text = "定检类别";
            this.xfLblInCheckTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckContent
            // 
            this.xfLblCheckContent.Location = new System.Drawing.Point(84, 179);
            this.xfLblCheckContent.Name = "xfLblCheckContent";
            this.xfLblCheckContent.Size = new System.Drawing.Size(85, 21);
            this.xfLblCheckContent.TabIndex = 6;
            this.xfLblCheckContent.Text = "计划内容";
            this.xfLblCheckContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckContent
            // 
            this.xfTxtBoxCheckContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxCheckContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckPlan, "CheckContent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCheckContent.Location = new System.Drawing.Point(175, 179);
            this.xfTxtBoxCheckContent.MaxLength = 100;
            this.xfTxtBoxCheckContent.Multiline = true;
            this.xfTxtBoxCheckContent.Name = "xfTxtBoxCheckContent";
            this.xfTxtBoxCheckContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxCheckContent.Size = new System.Drawing.Size(411, 164);
            this.xfTxtBoxCheckContent.TabIndex = 3;
            // 
            // xfDatTimPicCheckDate
            // 
            this.xfDatTimPicCheckDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicCheckDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetCheckPlan, "CheckDate", true));
            this.xfDatTimPicCheckDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckPlan, "CheckDate", true));
            this.xfDatTimPicCheckDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCheckDate.Location = new System.Drawing.Point(626, 9);
            this.xfDatTimPicCheckDate.Name = "xfDatTimPicCheckDate";
            this.xfDatTimPicCheckDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicCheckDate.TabIndex = 4;
            // 
            // xfLblDoCheckDate
            // 
            this.xfLblDoCheckDate.Location = new System.Drawing.Point(492, 147);
            this.xfLblDoCheckDate.Name = "xfLblDoCheckDate";
            this.xfLblDoCheckDate.Size = new System.Drawing.Size(92, 21);
            this.xfLblDoCheckDate.TabIndex = 8;
            this.xfLblDoCheckDate.Text = "计划检修日期";
            this.xfLblDoCheckDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoCheckDate
            // 
            this.xfDatTimPicDoCheckDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetCheckPlan, "DoCheckDate", true));
            this.xfDatTimPicDoCheckDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckPlan, "DoCheckDate", true));
            this.xfDatTimPicDoCheckDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoCheckDate.Location = new System.Drawing.Point(590, 147);
            this.xfDatTimPicDoCheckDate.Name = "xfDatTimPicDoCheckDate";
            this.xfDatTimPicDoCheckDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoCheckDate.TabIndex = 5;
            // 
            // xfLblBeforeTipDay
            // 
            this.xfLblBeforeTipDay.Location = new System.Drawing.Point(84, 147);
            this.xfLblBeforeTipDay.Name = "xfLblBeforeTipDay";
            this.xfLblBeforeTipDay.Size = new System.Drawing.Size(85, 21);
            this.xfLblBeforeTipDay.TabIndex = 9;
            this.xfLblBeforeTipDay.Text = "提前提醒天数";
            this.xfLblBeforeTipDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(84, 360);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(85, 21);
            this.xfLblRemark.TabIndex = 16;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckPlan, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(175, 360);
            this.xfTxtBoxRemark.MaxLength = 100;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(411, 132);
            this.xfTxtBoxRemark.TabIndex = 13;
            // 
            // xfLblAssetBarCode
            // 
            this.xfLblAssetBarCode.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetBarCode.Location = new System.Drawing.Point(84, 115);
            this.xfLblAssetBarCode.Name = "xfLblAssetBarCode";
            this.xfLblAssetBarCode.Size = new System.Drawing.Size(85, 21);
            this.xfLblAssetBarCode.TabIndex = 17;
            this.xfLblAssetBarCode.Text = "资产条码";
            this.xfLblAssetBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckPlan, "AssetBarCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(175, 115);
            this.xfTxtBoxAssetBarCode.MaxLength = 100;
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetBarCode.TabIndex = 14;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(9, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.TabIndex = 18;
            this.xfLblTitle.Text = "资产定检计划单";
            // 
            // xfTxtBtnInCheckTypeID
            // 
            this.xfTxtBtnInCheckTypeID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCheckTypeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCheckTypeID.BtnShow = true;
            this.xfTxtBtnInCheckTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetCheckPlan, "InCheckTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCheckTypeID.FunctionName = "FA_CheckTypeView";
            this.xfTxtBtnInCheckTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCheckTypeID.InObjectIDName = "InCheckTypeID";
            this.xfTxtBtnInCheckTypeID.IsMaxShow = true;
            this.xfTxtBtnInCheckTypeID.Key = 0;
            this.xfTxtBtnInCheckTypeID.Location = new System.Drawing.Point(590, 82);
            this.xfTxtBtnInCheckTypeID.Name = "xfTxtBtnInCheckTypeID";
            this.xfTxtBtnInCheckTypeID.ObjectIDName = "CheckTypeID";
            this.xfTxtBtnInCheckTypeID.objectIDValue = null;
            this.xfTxtBtnInCheckTypeID.ObjectName = "CheckTypeName";
            this.xfTxtBtnInCheckTypeID.objectNameValue = null;
            this.xfTxtBtnInCheckTypeID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInCheckTypeID.TabIndex = 19;
            this.xfTxtBtnInCheckTypeID.TableNameOrViewName = "FA_CheckType";
            this.xfTxtBtnInCheckTypeID.TabStop = false;
            this.xfTxtBtnInCheckTypeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCheckTypeID_ButtonClick);
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(568, 9);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 24;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(377, 9);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 23;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "经办公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetCheckPlan, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetCheckPlan, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetCheckPlan, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetCheckPlan, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetCheckPlan, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "经办部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 18, 9, 23, 33, 734);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(829, 32);
            this.ucBillDeptUserDate1.TabIndex = 25;
            this.ucBillDeptUserDate1.UserText = "经办人";
            // 
            // xfNumUpDowBeforeTipDay
            // 
            this.xfNumUpDowBeforeTipDay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetCheckPlan, "BeforeTipDay", true));
            this.xfNumUpDowBeforeTipDay.Location = new System.Drawing.Point(175, 147);
            this.xfNumUpDowBeforeTipDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumUpDowBeforeTipDay.Name = "xfNumUpDowBeforeTipDay";
            this.xfNumUpDowBeforeTipDay.Size = new System.Drawing.Size(154, 21);
            this.xfNumUpDowBeforeTipDay.TabIndex = 26;
            this.xfNumUpDowBeforeTipDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // xfBtnSelectAssetBarCode
            // 
            this.xfBtnSelectAssetBarCode.Location = new System.Drawing.Point(335, 115);
            this.xfBtnSelectAssetBarCode.Name = "xfBtnSelectAssetBarCode";
            this.xfBtnSelectAssetBarCode.Size = new System.Drawing.Size(56, 23);
            this.xfBtnSelectAssetBarCode.TabIndex = 97;
            this.xfBtnSelectAssetBarCode.Text = "选择...";
            this.xfBtnSelectAssetBarCode.UseVisualStyleBackColor = true;
            this.xfBtnSelectAssetBarCode.Click += new System.EventHandler(this.xfBtnSelectAssetBarCode_Click);
            // 
            // FA_AssetCheckPlanView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 573);
            this.Name = "FA_AssetCheckPlanView";
            this.TabText = "资产定检计划";
            this.Text = "资产定检计划编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetCheckPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetCheckPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetCheckPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBeforeTipDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Data.DataSet dsFA_AssetCheckPlan;
        private System.Data.DataTable dtFA_AssetCheckPlan;
        private System.Data.DataColumn InAssetCheckPlanID0;
        private System.Data.DataColumn AssetCheckPlanID1;
        private System.Data.DataColumn AssetCheckPlanName2;
        private System.Data.DataColumn InCheckTypeID3;
        private System.Data.DataColumn CheckContent4;
        private System.Data.DataColumn CheckDate5;
        private System.Data.DataColumn DoCheckDate6;
        private System.Data.DataColumn BeforeTipDay7;
        private System.Data.DataColumn RatifyState8;
        private System.Data.DataColumn InComID9;
        private System.Data.DataColumn InDeptID10;
        private System.Data.DataColumn InUserID11;
        private System.Data.DataColumn DoBillUser12;
        private System.Data.DataColumn DoBillDate13;
        private System.Data.DataColumn Remark14;
        private System.Data.DataColumn AssetBarCode15;
        private System.Windows.Forms.BindingSource bsFA_AssetCheckPlan;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetCheckPlanID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetCheckPlanName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetCheckPlanName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCheckTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckContent;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckContent;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCheckDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoCheckDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoCheckDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBeforeTipDay;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCheckTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private System.Data.DataColumn dr;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFNumericUpDown xfNumUpDowBeforeTipDay;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectAssetBarCode;
    }
}
