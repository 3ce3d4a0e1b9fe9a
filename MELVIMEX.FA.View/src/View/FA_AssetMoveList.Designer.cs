namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetMoveList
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetMoveID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetMoveID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMoveDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicMoveDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagKeeper = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDr = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDr = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicMoveDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreTagInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.object_e98c0c19_220d_497e_91af_bca0516cf63f = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInComID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.xfTxtBtnTagInComID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnTagKeeper = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.ucRatifyState1.SuspendLayout();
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
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreTagInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicMoveDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnTagInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnTagKeeper);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDr);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDr);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMoveDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicMoveDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetMoveID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetMoveID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTagInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTagKeeper);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTagInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 116;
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
            // xfLblAssetMoveID
            // 
            this.xfLblAssetMoveID.Location = new System.Drawing.Point(272, 34);
            this.xfLblAssetMoveID.Name = "xfLblAssetMoveID";
            this.xfLblAssetMoveID.Size = new System.Drawing.Size(83, 19);
            this.xfLblAssetMoveID.TabIndex = 70;
            this.xfLblAssetMoveID.Text = "转移单号";
            this.xfLblAssetMoveID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetMoveID
            // 
            this.xfTxtBoxAssetMoveID.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxAssetMoveID.MaxLength = 60;
            this.xfTxtBoxAssetMoveID.Name = "xfTxtBoxAssetMoveID";
            this.xfTxtBoxAssetMoveID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetMoveID.TabIndex = 0;
            // 
            // xfLblMoveDate
            // 
            this.xfLblMoveDate.Location = new System.Drawing.Point(41, 34);
            this.xfLblMoveDate.Name = "xfLblMoveDate";
            this.xfLblMoveDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblMoveDate.TabIndex = 71;
            this.xfLblMoveDate.Text = "开单日期";
            this.xfLblMoveDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMoveDate1
            // 
            this.xfDatTimPicMoveDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMoveDate1.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicMoveDate1.Name = "xfDatTimPicMoveDate1";
            this.xfDatTimPicMoveDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicMoveDate1.TabIndex = 1;
            // 
            // xfLblInComID
            // 
            this.xfLblInComID.Location = new System.Drawing.Point(40, 61);
            this.xfLblInComID.Name = "xfLblInComID";
            this.xfLblInComID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInComID.TabIndex = 72;
            this.xfLblInComID.Text = "经办公司";
            this.xfLblInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(301, 62);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 73;
            this.xfLblInDeptID.Text = "经办部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagInComID
            // 
            this.xfLblTagInComID.Location = new System.Drawing.Point(40, 90);
            this.xfLblTagInComID.Name = "xfLblTagInComID";
            this.xfLblTagInComID.Size = new System.Drawing.Size(54, 19);
            this.xfLblTagInComID.TabIndex = 75;
            this.xfLblTagInComID.Text = "转入公司";
            this.xfLblTagInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagInDeptID
            // 
            this.xfLblTagInDeptID.Location = new System.Drawing.Point(301, 91);
            this.xfLblTagInDeptID.Name = "xfLblTagInDeptID";
            this.xfLblTagInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblTagInDeptID.TabIndex = 76;
            this.xfLblTagInDeptID.Text = "转入部门";
            this.xfLblTagInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagKeeper
            // 
            this.xfLblTagKeeper.Location = new System.Drawing.Point(543, 90);
            this.xfLblTagKeeper.Name = "xfLblTagKeeper";
            this.xfLblTagKeeper.Size = new System.Drawing.Size(54, 19);
            this.xfLblTagKeeper.TabIndex = 77;
            this.xfLblTagKeeper.Text = "保管人";
            this.xfLblTagKeeper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDr
            // 
            this.xfLblDr.Location = new System.Drawing.Point(7, 305);
            this.xfLblDr.Name = "xfLblDr";
            this.xfLblDr.Size = new System.Drawing.Size(54, 19);
            this.xfLblDr.TabIndex = 83;
            this.xfLblDr.Text = "删除标志";
            this.xfLblDr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDr
            // 
            this.xfDr.Location = new System.Drawing.Point(62, 305);
            this.xfDr.Name = "xfDr";
            this.xfDr.Size = new System.Drawing.Size(100, 21);
            this.xfDr.TabIndex = 13;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicMoveDate2
            // 
            this.xfDatTimPicMoveDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMoveDate2.Location = new System.Drawing.Point(177, 33);
            this.xfDatTimPicMoveDate2.Name = "xfDatTimPicMoveDate2";
            this.xfDatTimPicMoveDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicMoveDate2.TabIndex = 1;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(543, 61);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(54, 19);
            this.xfLable1.TabIndex = 77;
            this.xfLable1.Text = "经办人";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreTagInDeptID
            // 
            this.xfComBoxTreTagInDeptID.AcceptsReturn = false;
            this.xfComBoxTreTagInDeptID.AllowUserAdd = true;
            this.xfComBoxTreTagInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreTagInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreTagInDeptID.Filter = "";
            this.xfComBoxTreTagInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreTagInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreTagInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreTagInDeptID.Imagelist = null;
            this.xfComBoxTreTagInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreTagInDeptID.Key = 0;
            this.xfComBoxTreTagInDeptID.Location = new System.Drawing.Point(356, 87);
            this.xfComBoxTreTagInDeptID.Name = "xfComBoxTreTagInDeptID";
            this.xfComBoxTreTagInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreTagInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreTagInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreTagInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreTagInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreTagInDeptID.TabIndex = 85;
            this.xfComBoxTreTagInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreTagInDeptID.WidthAdd = 0;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 59);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 85;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 88;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.object_e98c0c19_220d_497e_91af_bca0516cf63f);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Location = new System.Drawing.Point(556, 32);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(208, 21);
            this.ucRatifyState1.TabIndex = 89;
            // 
            // object_e98c0c19_220d_497e_91af_bca0516cf63f
            // 
            this.object_e98c0c19_220d_497e_91af_bca0516cf63f.AutoSize = true;
            this.object_e98c0c19_220d_497e_91af_bca0516cf63f.Location = new System.Drawing.Point(8, 5);
            this.object_e98c0c19_220d_497e_91af_bca0516cf63f.Name = "object_e98c0c19_220d_497e_91af_bca0516cf63f";
            this.object_e98c0c19_220d_497e_91af_bca0516cf63f.Size = new System.Drawing.Size(29, 12);
            this.object_e98c0c19_220d_497e_91af_bca0516cf63f.TabIndex = 1;
            this.object_e98c0c19_220d_497e_91af_bca0516cf63f.Text = "状态";
            // 
            // xfCmbBoxRatifyState
            // 
            this.xfCmbBoxRatifyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxRatifyState.FormattingEnabled = true;
            this.xfCmbBoxRatifyState.Location = new System.Drawing.Point(41, 1);
            this.xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            this.xfCmbBoxRatifyState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfCmbBoxRatifyState.Size = new System.Drawing.Size(164, 20);
            this.xfCmbBoxRatifyState.TabIndex = 0;
            // 
            // xfTxtBtnInComID
            // 
            this.xfTxtBtnInComID.AcceptsReturn = false;
            this.xfTxtBtnInComID.AllowUserAdd = true;
            this.xfTxtBtnInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInComID.Filter = "";
            this.xfTxtBtnInComID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnInComID.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnInComID.Imagelist = null;
            this.xfTxtBtnInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInComID.Key = 0;
            this.xfTxtBtnInComID.Location = new System.Drawing.Point(95, 61);
            this.xfTxtBtnInComID.Name = "xfTxtBtnInComID";
            this.xfTxtBtnInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInComID.ObjectName = "CompanyName";
            this.xfTxtBtnInComID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTxtBtnInComID.RootCaption = "转出公司";
            this.xfTxtBtnInComID.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBtnInComID.TabIndex = 90;
            this.xfTxtBtnInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInComID.WidthAdd = 0;
            // 
            // xfTxtBtnTagInComID
            // 
            this.xfTxtBtnTagInComID.AcceptsReturn = false;
            this.xfTxtBtnTagInComID.AllowUserAdd = true;
            this.xfTxtBtnTagInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTagInComID.Filter = "";
            this.xfTxtBtnTagInComID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnTagInComID.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnTagInComID.Imagelist = null;
            this.xfTxtBtnTagInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnTagInComID.Key = 0;
            this.xfTxtBtnTagInComID.Location = new System.Drawing.Point(95, 87);
            this.xfTxtBtnTagInComID.Name = "xfTxtBtnTagInComID";
            this.xfTxtBtnTagInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnTagInComID.ObjectName = "CompanyName";
            this.xfTxtBtnTagInComID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTxtBtnTagInComID.RootCaption = "转入公司";
            this.xfTxtBtnTagInComID.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBtnTagInComID.TabIndex = 90;
            this.xfTxtBtnTagInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnTagInComID.WidthAdd = 0;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FilterSql = "";
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(597, 60);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 91;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnInUserID.ButtonClickBefore += new System.EventHandler(this.xfTxtBtnInUserID_ButtonClickBefore);
            this.xfTxtBtnInUserID.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnInUserID_SelectComplete);
            // 
            // xfTxtBtnTagKeeper
            // 
            this.xfTxtBtnTagKeeper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnTagKeeper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTagKeeper.BtnShow = true;
            this.xfTxtBtnTagKeeper.FilterSql = "";
            this.xfTxtBtnTagKeeper.FunctionName = "Base_UserView";
            this.xfTxtBtnTagKeeper.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTagKeeper.InObjectIDName = "InUserID";
            this.xfTxtBtnTagKeeper.IsMaxShow = true;
            this.xfTxtBtnTagKeeper.Key = 0;
            this.xfTxtBtnTagKeeper.Location = new System.Drawing.Point(597, 87);
            this.xfTxtBtnTagKeeper.Name = "xfTxtBtnTagKeeper";
            this.xfTxtBtnTagKeeper.ObjectIDName = "UserID";
            this.xfTxtBtnTagKeeper.objectIDValue = null;
            this.xfTxtBtnTagKeeper.ObjectName = "UserName";
            this.xfTxtBtnTagKeeper.objectNameValue = null;
            this.xfTxtBtnTagKeeper.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnTagKeeper.TabIndex = 91;
            this.xfTxtBtnTagKeeper.TableNameOrViewName = "Base_User";
            this.xfTxtBtnTagKeeper.ButtonClickBefore += new System.EventHandler(this.xfTxtBtnTagKeeper_ButtonClickBefore);
            this.xfTxtBtnTagKeeper.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnTagKeeper_SelectComplete);
            // 
            // FA_AssetMoveList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetMoveList";
            this.TabText = "资产转移管理";
            this.Text = "资产转移管理";
            this.Load += new System.EventHandler(this.FA_AssetMoveList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ucRatifyState1.ResumeLayout(false);
            this.ucRatifyState1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetMoveID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetMoveID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMoveDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMoveDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagKeeper;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDr;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfDr;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMoveDate2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreTagInDeptID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFLable object_e98c0c19_220d_497e_91af_bca0516cf63f;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxRatifyState;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTxtBtnInComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTxtBtnTagInComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnTagKeeper;
    }
}
