namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_BOMView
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
            this.dsBase_BOM = new System.Data.DataSet();
            this.dtBase_BOM = new System.Data.DataTable();
            this.InBOMID0 = new System.Data.DataColumn();
            this.BOMID1 = new System.Data.DataColumn();
            this.InBOMGroupID2 = new System.Data.DataColumn();
            this.Versions3 = new System.Data.DataColumn();
            this.UseState4 = new System.Data.DataColumn();
            this.PictureNumber5 = new System.Data.DataColumn();
            this.InGoodsID6 = new System.Data.DataColumn();
            this.InProcessLineID7 = new System.Data.DataColumn();
            this.Quantity8 = new System.Data.DataColumn();
            this.Yield9 = new System.Data.DataColumn();
            this.DoBillUser10 = new System.Data.DataColumn();
            this.DoBillDate11 = new System.Data.DataColumn();
            this.Remark12 = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.dtBase_BOMDtl = new System.Data.DataTable();
            this.SysNo13 = new System.Data.DataColumn();
            this.InBOMID14 = new System.Data.DataColumn();
            this.InGoodsID15 = new System.Data.DataColumn();
            this.Quantity16 = new System.Data.DataColumn();
            this.LossRatio17 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.ToRootQty = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.InGoodsID1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.InGoodsID3 = new System.Data.DataColumn();
            this.InGoodsID4 = new System.Data.DataColumn();
            this.InGoodsID5 = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.bsBase_BOM = new System.Windows.Forms.BindingSource(this.components);
            this.bsBase_BOMDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTreVieBOM = new MELVIMEX.UI.Win.Controls.XFTreeView(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnBOMGroupID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblBOMID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBOMID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInBOMGroupID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblVersions = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxVersions = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUseState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxUseState = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblPictureNumber = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPictureNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInProcessLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInProcessLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfQuantity = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblYield = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfYield = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSubInGoodsID5 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSubInGoodsID4 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSubInGoodsID3 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSubInGoodsID2 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxSubRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSubInGoodsID1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfbtnExportBom = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfSubLossRatio = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfSubQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfBtnDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnModi = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnAdd = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSubParentInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSubInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox3 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_BOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOMDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BOMDtl)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            this.xfGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(174, 10);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(232, 10);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfGroupBox2);
            this.pnlBaseInfo.Controls.Add(this.xfGroupBox3);
            this.pnlBaseInfo.Controls.Add(this.xfGroupBox1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfGroupBox1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfGroupBox3, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfGroupBox2, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            // 
            // dsBase_BOM
            // 
            this.dsBase_BOM.DataSetName = "dsBase_BOM";
            this.dsBase_BOM.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_BOM,
            this.dtBase_BOMDtl});
            // 
            // dtBase_BOM
            // 
            this.dtBase_BOM.Columns.AddRange(new System.Data.DataColumn[] {
            this.InBOMID0,
            this.BOMID1,
            this.InBOMGroupID2,
            this.Versions3,
            this.UseState4,
            this.PictureNumber5,
            this.InGoodsID6,
            this.InProcessLineID7,
            this.Quantity8,
            this.Yield9,
            this.DoBillUser10,
            this.DoBillDate11,
            this.Remark12,
            this.RatifyState});
            this.dtBase_BOM.TableName = "Base_BOM";
            // 
            // InBOMID0
            // 
            this.InBOMID0.ColumnName = "InBOMID";
            this.InBOMID0.DataType = typeof(int);
            // 
            // BOMID1
            // 
            this.BOMID1.ColumnName = "BOMID";
            this.BOMID1.MaxLength = 30;
            // 
            // InBOMGroupID2
            // 
            this.InBOMGroupID2.ColumnName = "InBOMGroupID";
            this.InBOMGroupID2.DataType = typeof(int);
            // 
            // Versions3
            // 
            this.Versions3.ColumnName = "Versions";
            this.Versions3.MaxLength = 30;
            // 
            // UseState4
            // 
            this.UseState4.ColumnName = "UseState";
            this.UseState4.DataType = typeof(bool);
            // 
            // PictureNumber5
            // 
            this.PictureNumber5.ColumnName = "PictureNumber";
            this.PictureNumber5.MaxLength = 15;
            // 
            // InGoodsID6
            // 
            this.InGoodsID6.ColumnName = "InGoodsID";
            this.InGoodsID6.DataType = typeof(int);
            // 
            // InProcessLineID7
            // 
            this.InProcessLineID7.ColumnName = "InProcessLineID";
            this.InProcessLineID7.DataType = typeof(int);
            // 
            // Quantity8
            // 
            this.Quantity8.ColumnName = "Quantity";
            this.Quantity8.DataType = typeof(int);
            // 
            // Yield9
            // 
            this.Yield9.ColumnName = "Yield";
            this.Yield9.DataType = typeof(int);
            // 
            // DoBillUser10
            // 
            this.DoBillUser10.ColumnName = "DoBillUser";
            this.DoBillUser10.DataType = typeof(int);
            // 
            // DoBillDate11
            // 
            this.DoBillDate11.ColumnName = "DoBillDate";
            this.DoBillDate11.DataType = typeof(System.DateTime);
            // 
            // Remark12
            // 
            this.Remark12.ColumnName = "Remark";
            this.Remark12.MaxLength = 80;
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(short);
            // 
            // dtBase_BOMDtl
            // 
            this.dtBase_BOMDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo13,
            this.InBOMID14,
            this.InGoodsID15,
            this.Quantity16,
            this.LossRatio17,
            this.GoodsName,
            this.ParentSysNo,
            this.ToRootQty,
            this.Dr,
            this.InGoodsID1,
            this.InGoodsID2,
            this.InGoodsID3,
            this.InGoodsID4,
            this.InGoodsID5,
            this.Remark});
            this.dtBase_BOMDtl.TableName = "Base_BOMDtl";
            // 
            // SysNo13
            // 
            this.SysNo13.ColumnName = "SysNo";
            this.SysNo13.DataType = typeof(int);
            // 
            // InBOMID14
            // 
            this.InBOMID14.ColumnName = "InBOMID";
            this.InBOMID14.DataType = typeof(int);
            // 
            // InGoodsID15
            // 
            this.InGoodsID15.ColumnName = "InGoodsID";
            this.InGoodsID15.DataType = typeof(int);
            // 
            // Quantity16
            // 
            this.Quantity16.ColumnName = "Quantity";
            this.Quantity16.DataType = typeof(decimal);
            // 
            // LossRatio17
            // 
            this.LossRatio17.ColumnName = "LossRatio";
            this.LossRatio17.DataType = typeof(decimal);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            // 
            // ToRootQty
            // 
            this.ToRootQty.ColumnName = "ToRootQty";
            this.ToRootQty.DataType = typeof(decimal);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(short);
            // 
            // InGoodsID1
            // 
            this.InGoodsID1.ColumnName = "InGoodsID1";
            this.InGoodsID1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID2";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // InGoodsID3
            // 
            this.InGoodsID3.ColumnName = "InGoodsID3";
            this.InGoodsID3.DataType = typeof(int);
            // 
            // InGoodsID4
            // 
            this.InGoodsID4.ColumnName = "InGoodsID4";
            this.InGoodsID4.DataType = typeof(int);
            // 
            // InGoodsID5
            // 
            this.InGoodsID5.ColumnName = "InGoodsID5";
            this.InGoodsID5.DataType = typeof(int);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // bsBase_BOM
            // 
            this.bsBase_BOM.DataMember = "Base_BOM";
            this.bsBase_BOM.DataSource = this.dsBase_BOM;
            // 
            // bsBase_BOMDtl
            // 
            this.bsBase_BOMDtl.DataMember = "Base_BOMDtl";
            this.bsBase_BOMDtl.DataSource = this.dsBase_BOM;
            // 
            // xfTreVieBOM
            // 
            this.xfTreVieBOM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfTreVieBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTreVieBOM.HideSelection = false;
            this.xfTreVieBOM.LineColor = System.Drawing.Color.Blue;
            this.xfTreVieBOM.Location = new System.Drawing.Point(3, 17);
            this.xfTreVieBOM.Name = "xfTreVieBOM";
            this.xfTreVieBOM.Size = new System.Drawing.Size(352, 338);
            this.xfTreVieBOM.TabIndex = 17;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfGroupBox1.Controls.Add(this.xfLable6);
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnBOMGroupID);
            this.xfGroupBox1.Controls.Add(this.xfLable1);
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfGroupBox1.Controls.Add(this.xfLblBOMID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxBOMID);
            this.xfGroupBox1.Controls.Add(this.xfLblInBOMGroupID);
            this.xfGroupBox1.Controls.Add(this.xfLblVersions);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxVersions);
            this.xfGroupBox1.Controls.Add(this.xfLblUseState);
            this.xfGroupBox1.Controls.Add(this.xfChkBoxUseState);
            this.xfGroupBox1.Controls.Add(this.xfLblPictureNumber);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxPictureNumber);
            this.xfGroupBox1.Controls.Add(this.xfLblInProcessLineID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnInProcessLineID);
            this.xfGroupBox1.Controls.Add(this.xfLblQuantity);
            this.xfGroupBox1.Controls.Add(this.xfQuantity);
            this.xfGroupBox1.Controls.Add(this.xfLblYield);
            this.xfGroupBox1.Controls.Add(this.xfYield);
            this.xfGroupBox1.Controls.Add(this.xfLblDoBillUser);
            this.xfGroupBox1.Controls.Add(this.xfLblDoBillDate);
            this.xfGroupBox1.Controls.Add(this.xfLblRemark);
            this.xfGroupBox1.Controls.Add(this.xfDatTimPicDoBillDate);
            this.xfGroupBox1.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(794, 185);
            this.xfGroupBox1.TabIndex = 18;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "BOM主体信息";
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_BOM, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(349, 43);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 42;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnInGoodsID_SelectComplete);
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Red;
            this.xfLable6.Location = new System.Drawing.Point(438, 20);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(353, 12);
            this.xfLable6.TabIndex = 20;
            this.xfLable6.Text = "温馨提示：请先填写BOM主体信息，然后保存单据，再编辑BOM元素";
            // 
            // xfTxtBtnBOMGroupID
            // 
            this.xfTxtBtnBOMGroupID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnBOMGroupID.BtnShow = true;
            this.xfTxtBtnBOMGroupID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_BOM, "InBOMGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnBOMGroupID.FunctionName = "Base_BOMView";
            this.xfTxtBtnBOMGroupID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnBOMGroupID.InObjectIDName = "InBOMGroupID";
            this.xfTxtBtnBOMGroupID.IsMaxShow = true;
            this.xfTxtBtnBOMGroupID.Key = 0;
            this.xfTxtBtnBOMGroupID.Location = new System.Drawing.Point(78, 70);
            this.xfTxtBtnBOMGroupID.Name = "xfTxtBtnBOMGroupID";
            this.xfTxtBtnBOMGroupID.ObjectIDName = "BOMGroupID";
            this.xfTxtBtnBOMGroupID.objectIDValue = null;
            this.xfTxtBtnBOMGroupID.ObjectName = "BOMGroupName";
            this.xfTxtBtnBOMGroupID.objectNameValue = null;
            this.xfTxtBtnBOMGroupID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnBOMGroupID.TabIndex = 41;
            this.xfTxtBtnBOMGroupID.TableNameOrViewName = "Base_BOMGroup";
            this.xfTxtBtnBOMGroupID.ButtonClick += new System.EventHandler(this.xfTxtBtnBOMGroupID_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(284, 43);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(59, 21);
            this.xfLable1.TabIndex = 40;
            this.xfLable1.Text = "货品";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_BOM, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(78, 151);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 39;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblBOMID
            // 
            this.xfLblBOMID.Location = new System.Drawing.Point(15, 43);
            this.xfLblBOMID.Name = "xfLblBOMID";
            this.xfLblBOMID.Size = new System.Drawing.Size(59, 21);
            this.xfLblBOMID.TabIndex = 20;
            this.xfLblBOMID.Text = "BOM编号";
            this.xfLblBOMID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBOMID
            // 
            this.xfTxtBoxBOMID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_BOM, "InBOMID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBOMID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOM, "BOMID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBOMID.Location = new System.Drawing.Point(78, 43);
            this.xfTxtBoxBOMID.MaxLength = 30;
            this.xfTxtBoxBOMID.Name = "xfTxtBoxBOMID";
            this.xfTxtBoxBOMID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxBOMID.TabIndex = 0;
            // 
            // xfLblInBOMGroupID
            // 
            this.xfLblInBOMGroupID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInBOMGroupID.Location = new System.Drawing.Point(15, 70);
            this.xfLblInBOMGroupID.Name = "xfLblInBOMGroupID";
            this.xfLblInBOMGroupID.Size = new System.Drawing.Size(59, 21);
            this.xfLblInBOMGroupID.TabIndex = 22;
            this.xfLblInBOMGroupID.Text = "BOM组别";
            this.xfLblInBOMGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblVersions
            // 
            this.xfLblVersions.ForeColor = System.Drawing.Color.Blue;
            this.xfLblVersions.Location = new System.Drawing.Point(559, 45);
            this.xfLblVersions.Name = "xfLblVersions";
            this.xfLblVersions.Size = new System.Drawing.Size(59, 21);
            this.xfLblVersions.TabIndex = 24;
            this.xfLblVersions.Text = "版本";
            this.xfLblVersions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxVersions
            // 
            this.xfTxtBoxVersions.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOM, "Versions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxVersions.Location = new System.Drawing.Point(622, 45);
            this.xfTxtBoxVersions.MaxLength = 30;
            this.xfTxtBoxVersions.Name = "xfTxtBoxVersions";
            this.xfTxtBoxVersions.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxVersions.TabIndex = 1;
            // 
            // xfLblUseState
            // 
            this.xfLblUseState.Location = new System.Drawing.Point(559, 98);
            this.xfLblUseState.Name = "xfLblUseState";
            this.xfLblUseState.Size = new System.Drawing.Size(59, 21);
            this.xfLblUseState.TabIndex = 26;
            this.xfLblUseState.Text = "启用";
            this.xfLblUseState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxUseState
            // 
            this.xfChkBoxUseState.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_BOM, "UseState", true));
            this.xfChkBoxUseState.Location = new System.Drawing.Point(622, 100);
            this.xfChkBoxUseState.Name = "xfChkBoxUseState";
            this.xfChkBoxUseState.Size = new System.Drawing.Size(21, 21);
            this.xfChkBoxUseState.TabIndex = 7;
            // 
            // xfLblPictureNumber
            // 
            this.xfLblPictureNumber.Location = new System.Drawing.Point(284, 70);
            this.xfLblPictureNumber.Name = "xfLblPictureNumber";
            this.xfLblPictureNumber.Size = new System.Drawing.Size(59, 21);
            this.xfLblPictureNumber.TabIndex = 28;
            this.xfLblPictureNumber.Text = "图号";
            this.xfLblPictureNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPictureNumber
            // 
            this.xfTxtBoxPictureNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOM, "PictureNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPictureNumber.Location = new System.Drawing.Point(349, 70);
            this.xfTxtBoxPictureNumber.MaxLength = 15;
            this.xfTxtBoxPictureNumber.Name = "xfTxtBoxPictureNumber";
            this.xfTxtBoxPictureNumber.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxPictureNumber.TabIndex = 3;
            // 
            // xfLblInProcessLineID
            // 
            this.xfLblInProcessLineID.Location = new System.Drawing.Point(559, 74);
            this.xfLblInProcessLineID.Name = "xfLblInProcessLineID";
            this.xfLblInProcessLineID.Size = new System.Drawing.Size(59, 21);
            this.xfLblInProcessLineID.TabIndex = 31;
            this.xfLblInProcessLineID.Text = "工艺路线";
            this.xfLblInProcessLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xfLblInProcessLineID.Visible = false;
            // 
            // xfTxtBtnInProcessLineID
            // 
            this.xfTxtBtnInProcessLineID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInProcessLineID.BtnShow = true;
            this.xfTxtBtnInProcessLineID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_BOM, "InProcessLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInProcessLineID.Enabled = false;
            this.xfTxtBtnInProcessLineID.FunctionName = "SC_ProcessLineView";
            this.xfTxtBtnInProcessLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProcessLineID.InObjectIDName = "InProcessLineID";
            this.xfTxtBtnInProcessLineID.IsMaxShow = true;
            this.xfTxtBtnInProcessLineID.Key = 0;
            this.xfTxtBtnInProcessLineID.Location = new System.Drawing.Point(622, 74);
            this.xfTxtBtnInProcessLineID.Name = "xfTxtBtnInProcessLineID";
            this.xfTxtBtnInProcessLineID.ObjectIDName = "ProcessLineID";
            this.xfTxtBtnInProcessLineID.objectIDValue = null;
            this.xfTxtBtnInProcessLineID.ObjectName = "ProcessLineName";
            this.xfTxtBtnInProcessLineID.objectNameValue = null;
            this.xfTxtBtnInProcessLineID.ReadOnly = true;
            this.xfTxtBtnInProcessLineID.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBtnInProcessLineID.TabIndex = 5;
            this.xfTxtBtnInProcessLineID.TableNameOrViewName = "SC_ProcessLine";
            this.xfTxtBtnInProcessLineID.Visible = false;
            // 
            // xfLblQuantity
            // 
            this.xfLblQuantity.Location = new System.Drawing.Point(284, 96);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(59, 21);
            this.xfLblQuantity.TabIndex = 32;
            this.xfLblQuantity.Text = "数量";
            this.xfLblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfQuantity
            // 
            this.xfQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOM, "Quantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfQuantity.Location = new System.Drawing.Point(349, 96);
            this.xfQuantity.Name = "xfQuantity";
            this.xfQuantity.Size = new System.Drawing.Size(165, 21);
            this.xfQuantity.TabIndex = 6;
            // 
            // xfLblYield
            // 
            this.xfLblYield.Location = new System.Drawing.Point(15, 97);
            this.xfLblYield.Name = "xfLblYield";
            this.xfLblYield.Size = new System.Drawing.Size(59, 21);
            this.xfLblYield.TabIndex = 33;
            this.xfLblYield.Text = "成品率(%)";
            this.xfLblYield.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfYield
            // 
            this.xfYield.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOM, "Yield", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfYield.Location = new System.Drawing.Point(78, 96);
            this.xfYield.Name = "xfYield";
            this.xfYield.Size = new System.Drawing.Size(165, 21);
            this.xfYield.TabIndex = 5;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(15, 151);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(59, 21);
            this.xfLblDoBillUser.TabIndex = 35;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(269, 151);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 37;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(15, 122);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(59, 21);
            this.xfLblRemark.TabIndex = 38;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_BOM, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(349, 151);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(165, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 34;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOM, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(78, 123);
            this.xfMulTxtBoxRemark.MaxLength = 80;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(434, 21);
            this.xfMulTxtBoxRemark.TabIndex = 8;
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.xfLable12);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnSubInGoodsID5);
            this.xfGroupBox2.Controls.Add(this.xfLable11);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnSubInGoodsID4);
            this.xfGroupBox2.Controls.Add(this.xfLable10);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnSubInGoodsID3);
            this.xfGroupBox2.Controls.Add(this.xfLable9);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnSubInGoodsID2);
            this.xfGroupBox2.Controls.Add(this.xfLable8);
            this.xfGroupBox2.Controls.Add(this.xfMulTxtBoxSubRemark);
            this.xfGroupBox2.Controls.Add(this.xfLable7);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnSubInGoodsID1);
            this.xfGroupBox2.Controls.Add(this.xfbtnExportBom);
            this.xfGroupBox2.Controls.Add(this.xfSubLossRatio);
            this.xfGroupBox2.Controls.Add(this.xfSubQuantity);
            this.xfGroupBox2.Controls.Add(this.xfBtnDelete);
            this.xfGroupBox2.Controls.Add(this.xfBtnCancel);
            this.xfGroupBox2.Controls.Add(this.xfBtnModi);
            this.xfGroupBox2.Controls.Add(this.xfBtnAdd);
            this.xfGroupBox2.Controls.Add(this.xfBtnSave);
            this.xfGroupBox2.Controls.Add(this.xfLable4);
            this.xfGroupBox2.Controls.Add(this.xfLable3);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnSubParentInGoodsID);
            this.xfGroupBox2.Controls.Add(this.xfLable2);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnSubInGoodsID);
            this.xfGroupBox2.Controls.Add(this.xfLable5);
            this.xfGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfGroupBox2.Location = new System.Drawing.Point(358, 185);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(436, 358);
            this.xfGroupBox2.TabIndex = 19;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "BOM元素编辑";
            // 
            // xfLable12
            // 
            this.xfLable12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable12.Location = new System.Drawing.Point(59, 186);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(63, 21);
            this.xfLable12.TabIndex = 59;
            this.xfLable12.Text = "替代元素5";
            this.xfLable12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSubInGoodsID5
            // 
            this.xfTxtBtnSubInGoodsID5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSubInGoodsID5.BtnShow = true;
            this.xfTxtBtnSubInGoodsID5.Enabled = false;
            this.xfTxtBtnSubInGoodsID5.FunctionName = "Base_GoodsView";
            this.xfTxtBtnSubInGoodsID5.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSubInGoodsID5.InObjectIDName = "InGoodsID";
            this.xfTxtBtnSubInGoodsID5.IsMaxShow = true;
            this.xfTxtBtnSubInGoodsID5.Key = 0;
            this.xfTxtBtnSubInGoodsID5.Location = new System.Drawing.Point(125, 186);
            this.xfTxtBtnSubInGoodsID5.Name = "xfTxtBtnSubInGoodsID5";
            this.xfTxtBtnSubInGoodsID5.ObjectIDName = "GoodsID";
            this.xfTxtBtnSubInGoodsID5.objectIDValue = null;
            this.xfTxtBtnSubInGoodsID5.ObjectName = "GoodsName";
            this.xfTxtBtnSubInGoodsID5.objectNameValue = null;
            this.xfTxtBtnSubInGoodsID5.ReadOnly = true;
            this.xfTxtBtnSubInGoodsID5.Size = new System.Drawing.Size(244, 21);
            this.xfTxtBtnSubInGoodsID5.TabIndex = 58;
            this.xfTxtBtnSubInGoodsID5.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnSubInGoodsID5.ButtonClick += new System.EventHandler(this.xfTxtBtnSubInGoodsID5_ButtonClick);
            // 
            // xfLable11
            // 
            this.xfLable11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable11.Location = new System.Drawing.Point(59, 158);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(63, 21);
            this.xfLable11.TabIndex = 57;
            this.xfLable11.Text = "替代元素4";
            this.xfLable11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSubInGoodsID4
            // 
            this.xfTxtBtnSubInGoodsID4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSubInGoodsID4.BtnShow = true;
            this.xfTxtBtnSubInGoodsID4.Enabled = false;
            this.xfTxtBtnSubInGoodsID4.FunctionName = "Base_GoodsView";
            this.xfTxtBtnSubInGoodsID4.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSubInGoodsID4.InObjectIDName = "InGoodsID";
            this.xfTxtBtnSubInGoodsID4.IsMaxShow = true;
            this.xfTxtBtnSubInGoodsID4.Key = 0;
            this.xfTxtBtnSubInGoodsID4.Location = new System.Drawing.Point(125, 158);
            this.xfTxtBtnSubInGoodsID4.Name = "xfTxtBtnSubInGoodsID4";
            this.xfTxtBtnSubInGoodsID4.ObjectIDName = "GoodsID";
            this.xfTxtBtnSubInGoodsID4.objectIDValue = null;
            this.xfTxtBtnSubInGoodsID4.ObjectName = "GoodsName";
            this.xfTxtBtnSubInGoodsID4.objectNameValue = null;
            this.xfTxtBtnSubInGoodsID4.ReadOnly = true;
            this.xfTxtBtnSubInGoodsID4.Size = new System.Drawing.Size(244, 21);
            this.xfTxtBtnSubInGoodsID4.TabIndex = 56;
            this.xfTxtBtnSubInGoodsID4.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnSubInGoodsID4.ButtonClick += new System.EventHandler(this.xfTxtBtnSubInGoodsID4_ButtonClick);
            // 
            // xfLable10
            // 
            this.xfLable10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable10.Location = new System.Drawing.Point(59, 131);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(63, 21);
            this.xfLable10.TabIndex = 55;
            this.xfLable10.Text = "替代元素3";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSubInGoodsID3
            // 
            this.xfTxtBtnSubInGoodsID3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSubInGoodsID3.BtnShow = true;
            this.xfTxtBtnSubInGoodsID3.Enabled = false;
            this.xfTxtBtnSubInGoodsID3.FunctionName = "Base_GoodsView";
            this.xfTxtBtnSubInGoodsID3.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSubInGoodsID3.InObjectIDName = "InGoodsID";
            this.xfTxtBtnSubInGoodsID3.IsMaxShow = true;
            this.xfTxtBtnSubInGoodsID3.Key = 0;
            this.xfTxtBtnSubInGoodsID3.Location = new System.Drawing.Point(125, 131);
            this.xfTxtBtnSubInGoodsID3.Name = "xfTxtBtnSubInGoodsID3";
            this.xfTxtBtnSubInGoodsID3.ObjectIDName = "GoodsID";
            this.xfTxtBtnSubInGoodsID3.objectIDValue = null;
            this.xfTxtBtnSubInGoodsID3.ObjectName = "GoodsName";
            this.xfTxtBtnSubInGoodsID3.objectNameValue = null;
            this.xfTxtBtnSubInGoodsID3.ReadOnly = true;
            this.xfTxtBtnSubInGoodsID3.Size = new System.Drawing.Size(244, 21);
            this.xfTxtBtnSubInGoodsID3.TabIndex = 54;
            this.xfTxtBtnSubInGoodsID3.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnSubInGoodsID3.ButtonClick += new System.EventHandler(this.xfTxtBtnSubInGoodsID3_ButtonClick);
            // 
            // xfLable9
            // 
            this.xfLable9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable9.Location = new System.Drawing.Point(59, 104);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(63, 21);
            this.xfLable9.TabIndex = 53;
            this.xfLable9.Text = "替代元素2";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSubInGoodsID2
            // 
            this.xfTxtBtnSubInGoodsID2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSubInGoodsID2.BtnShow = true;
            this.xfTxtBtnSubInGoodsID2.Enabled = false;
            this.xfTxtBtnSubInGoodsID2.FunctionName = "Base_GoodsView";
            this.xfTxtBtnSubInGoodsID2.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSubInGoodsID2.InObjectIDName = "InGoodsID";
            this.xfTxtBtnSubInGoodsID2.IsMaxShow = true;
            this.xfTxtBtnSubInGoodsID2.Key = 0;
            this.xfTxtBtnSubInGoodsID2.Location = new System.Drawing.Point(125, 104);
            this.xfTxtBtnSubInGoodsID2.Name = "xfTxtBtnSubInGoodsID2";
            this.xfTxtBtnSubInGoodsID2.ObjectIDName = "GoodsID";
            this.xfTxtBtnSubInGoodsID2.objectIDValue = null;
            this.xfTxtBtnSubInGoodsID2.ObjectName = "GoodsName";
            this.xfTxtBtnSubInGoodsID2.objectNameValue = null;
            this.xfTxtBtnSubInGoodsID2.ReadOnly = true;
            this.xfTxtBtnSubInGoodsID2.Size = new System.Drawing.Size(244, 21);
            this.xfTxtBtnSubInGoodsID2.TabIndex = 52;
            this.xfTxtBtnSubInGoodsID2.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnSubInGoodsID2.ButtonClick += new System.EventHandler(this.xfTxtBtnSubInGoodsID2_ButtonClick);
            // 
            // xfLable8
            // 
            this.xfLable8.Location = new System.Drawing.Point(59, 242);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(63, 21);
            this.xfLable8.TabIndex = 51;
            this.xfLable8.Text = "备注";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxSubRemark
            // 
            this.xfMulTxtBoxSubRemark.Location = new System.Drawing.Point(125, 242);
            this.xfMulTxtBoxSubRemark.MaxLength = 80;
            this.xfMulTxtBoxSubRemark.Multiline = true;
            this.xfMulTxtBoxSubRemark.Name = "xfMulTxtBoxSubRemark";
            this.xfMulTxtBoxSubRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxSubRemark.Size = new System.Drawing.Size(244, 44);
            this.xfMulTxtBoxSubRemark.TabIndex = 50;
            // 
            // xfLable7
            // 
            this.xfLable7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable7.Location = new System.Drawing.Point(59, 77);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(63, 21);
            this.xfLable7.TabIndex = 49;
            this.xfLable7.Text = "替代元素1";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSubInGoodsID1
            // 
            this.xfTxtBtnSubInGoodsID1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSubInGoodsID1.BtnShow = true;
            this.xfTxtBtnSubInGoodsID1.Enabled = false;
            this.xfTxtBtnSubInGoodsID1.FunctionName = "Base_GoodsView";
            this.xfTxtBtnSubInGoodsID1.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSubInGoodsID1.InObjectIDName = "InGoodsID";
            this.xfTxtBtnSubInGoodsID1.IsMaxShow = true;
            this.xfTxtBtnSubInGoodsID1.Key = 0;
            this.xfTxtBtnSubInGoodsID1.Location = new System.Drawing.Point(125, 77);
            this.xfTxtBtnSubInGoodsID1.Name = "xfTxtBtnSubInGoodsID1";
            this.xfTxtBtnSubInGoodsID1.ObjectIDName = "GoodsID";
            this.xfTxtBtnSubInGoodsID1.objectIDValue = null;
            this.xfTxtBtnSubInGoodsID1.ObjectName = "GoodsName";
            this.xfTxtBtnSubInGoodsID1.objectNameValue = null;
            this.xfTxtBtnSubInGoodsID1.ReadOnly = true;
            this.xfTxtBtnSubInGoodsID1.Size = new System.Drawing.Size(244, 21);
            this.xfTxtBtnSubInGoodsID1.TabIndex = 48;
            this.xfTxtBtnSubInGoodsID1.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnSubInGoodsID1.ButtonClick += new System.EventHandler(this.xfTxtBtnSubInGoodsID1_ButtonClick);
            // 
            // xfbtnExportBom
            // 
            this.xfbtnExportBom.ForeColor = System.Drawing.Color.Black;
            this.xfbtnExportBom.Location = new System.Drawing.Point(10, 300);
            this.xfbtnExportBom.Name = "xfbtnExportBom";
            this.xfbtnExportBom.Size = new System.Drawing.Size(56, 23);
            this.xfbtnExportBom.TabIndex = 47;
            this.xfbtnExportBom.Text = "导出BOM版本";
            this.xfbtnExportBom.UseVisualStyleBackColor = true;
            this.xfbtnExportBom.Click += new System.EventHandler(this.xfbtnExportBom_Click);
            // 
            // xfSubLossRatio
            // 
            this.xfSubLossRatio.Enabled = false;
            this.xfSubLossRatio.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfSubLossRatio.IsInput = true;
            this.xfSubLossRatio.Location = new System.Drawing.Point(268, 214);
            this.xfSubLossRatio.Name = "xfSubLossRatio";
            this.xfSubLossRatio.Size = new System.Drawing.Size(86, 21);
            this.xfSubLossRatio.TabIndex = 47;
            this.xfSubLossRatio.Text = "0.00";
            // 
            // xfSubQuantity
            // 
            this.xfSubQuantity.Enabled = false;
            this.xfSubQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfSubQuantity.IsInput = true;
            this.xfSubQuantity.Location = new System.Drawing.Point(125, 213);
            this.xfSubQuantity.Name = "xfSubQuantity";
            this.xfSubQuantity.Size = new System.Drawing.Size(86, 21);
            this.xfSubQuantity.TabIndex = 47;
            this.xfSubQuantity.Text = "0.00";
            // 
            // xfBtnDelete
            // 
            this.xfBtnDelete.Location = new System.Drawing.Point(298, 300);
            this.xfBtnDelete.Name = "xfBtnDelete";
            this.xfBtnDelete.Size = new System.Drawing.Size(56, 23);
            this.xfBtnDelete.TabIndex = 16;
            this.xfBtnDelete.Text = "删除";
            this.xfBtnDelete.UseVisualStyleBackColor = true;
            this.xfBtnDelete.Click += new System.EventHandler(this.xfBtnDelete_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(370, 300);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(56, 23);
            this.xfBtnCancel.TabIndex = 17;
            this.xfBtnCancel.Text = "取消";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfBtnModi
            // 
            this.xfBtnModi.Location = new System.Drawing.Point(154, 300);
            this.xfBtnModi.Name = "xfBtnModi";
            this.xfBtnModi.Size = new System.Drawing.Size(56, 23);
            this.xfBtnModi.TabIndex = 14;
            this.xfBtnModi.Text = "修改";
            this.xfBtnModi.UseVisualStyleBackColor = true;
            this.xfBtnModi.Click += new System.EventHandler(this.xfBtnModi_Click);
            // 
            // xfBtnAdd
            // 
            this.xfBtnAdd.Location = new System.Drawing.Point(83, 300);
            this.xfBtnAdd.Name = "xfBtnAdd";
            this.xfBtnAdd.Size = new System.Drawing.Size(56, 23);
            this.xfBtnAdd.TabIndex = 13;
            this.xfBtnAdd.Text = "新增";
            this.xfBtnAdd.UseVisualStyleBackColor = true;
            this.xfBtnAdd.Click += new System.EventHandler(this.xfBtnAdd_Click);
            // 
            // xfBtnSave
            // 
            this.xfBtnSave.Location = new System.Drawing.Point(226, 300);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(56, 23);
            this.xfBtnSave.TabIndex = 15;
            this.xfBtnSave.Text = "保存";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            // 
            // xfLable4
            // 
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(59, 213);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(63, 21);
            this.xfLable4.TabIndex = 42;
            this.xfLable4.Text = "用量比率";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(59, 23);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(63, 21);
            this.xfLable3.TabIndex = 44;
            this.xfLable3.Text = "上级结构元素";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSubParentInGoodsID
            // 
            this.xfTxtBtnSubParentInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSubParentInGoodsID.BtnShow = true;
            this.xfTxtBtnSubParentInGoodsID.Enabled = false;
            this.xfTxtBtnSubParentInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnSubParentInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSubParentInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnSubParentInGoodsID.IsMaxShow = true;
            this.xfTxtBtnSubParentInGoodsID.Key = 0;
            this.xfTxtBtnSubParentInGoodsID.Location = new System.Drawing.Point(125, 23);
            this.xfTxtBtnSubParentInGoodsID.Name = "xfTxtBtnSubParentInGoodsID";
            this.xfTxtBtnSubParentInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnSubParentInGoodsID.objectIDValue = null;
            this.xfTxtBtnSubParentInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnSubParentInGoodsID.objectNameValue = null;
            this.xfTxtBtnSubParentInGoodsID.ReadOnly = true;
            this.xfTxtBtnSubParentInGoodsID.Size = new System.Drawing.Size(244, 21);
            this.xfTxtBtnSubParentInGoodsID.TabIndex = 10;
            this.xfTxtBtnSubParentInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(59, 50);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(63, 21);
            this.xfLable2.TabIndex = 42;
            this.xfLable2.Text = "结构元素";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSubInGoodsID
            // 
            this.xfTxtBtnSubInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSubInGoodsID.BtnShow = true;
            this.xfTxtBtnSubInGoodsID.Enabled = false;
            this.xfTxtBtnSubInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnSubInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSubInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnSubInGoodsID.IsMaxShow = true;
            this.xfTxtBtnSubInGoodsID.Key = 0;
            this.xfTxtBtnSubInGoodsID.Location = new System.Drawing.Point(125, 50);
            this.xfTxtBtnSubInGoodsID.Name = "xfTxtBtnSubInGoodsID";
            this.xfTxtBtnSubInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnSubInGoodsID.objectIDValue = null;
            this.xfTxtBtnSubInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnSubInGoodsID.objectNameValue = null;
            this.xfTxtBtnSubInGoodsID.ReadOnly = true;
            this.xfTxtBtnSubInGoodsID.Size = new System.Drawing.Size(244, 21);
            this.xfTxtBtnSubInGoodsID.TabIndex = 9;
            this.xfTxtBtnSubInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnSubInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnSubInGoodsID_ButtonClick);
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = System.Drawing.Color.Blue;
            this.xfLable5.Location = new System.Drawing.Point(226, 213);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(151, 21);
            this.xfLable5.TabIndex = 46;
            this.xfLable5.Text = "损耗率                %";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfGroupBox3
            // 
            this.xfGroupBox3.Controls.Add(this.xfTreVieBOM);
            this.xfGroupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.xfGroupBox3.Location = new System.Drawing.Point(0, 185);
            this.xfGroupBox3.Name = "xfGroupBox3";
            this.xfGroupBox3.Size = new System.Drawing.Size(358, 358);
            this.xfGroupBox3.TabIndex = 20;
            this.xfGroupBox3.TabStop = false;
            this.xfGroupBox3.Text = "BOM树结构";
            // 
            // Base_BOMView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_BOMView";
            this.TabText = "BOM清单";
            this.Text = "BOM清单编辑";
            this.Load += new System.EventHandler(this.Base_BOMView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_BOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOMDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BOMDtl)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            this.xfGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Data.DataSet dsBase_BOM;
        private System.Data.DataTable dtBase_BOM;
        private System.Data.DataColumn InBOMID0;
        private System.Data.DataColumn BOMID1;
        private System.Data.DataColumn InBOMGroupID2;
        private System.Data.DataColumn Versions3;
        private System.Data.DataColumn UseState4;
        private System.Data.DataColumn PictureNumber5;
        private System.Data.DataColumn InGoodsID6;
        private System.Data.DataColumn InProcessLineID7;
        private System.Data.DataColumn Quantity8;
        private System.Data.DataColumn Yield9;
        private System.Data.DataColumn DoBillUser10;
        private System.Data.DataColumn DoBillDate11;
        private System.Data.DataColumn Remark12;
        private System.Data.DataTable dtBase_BOMDtl;
        private System.Data.DataColumn SysNo13;
        private System.Data.DataColumn InBOMID14;
        private System.Data.DataColumn InGoodsID15;
        private System.Data.DataColumn Quantity16;
        private System.Data.DataColumn LossRatio17;
        private System.Windows.Forms.BindingSource bsBase_BOM;
        private System.Windows.Forms.BindingSource bsBase_BOMDtl;
        private System.Data.DataColumn GoodsName;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFTreeView xfTreVieBOM;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBOMID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBOMID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBOMGroupID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblVersions;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxVersions;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUseState;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxUseState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPictureNumber;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPictureNumber;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInProcessLineID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProcessLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQuantity;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfQuantity;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblYield;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfYield;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSubParentInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSubInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSave;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnAdd;
        private System.Data.DataColumn ParentSysNo;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnModi;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDelete;
        private System.Data.DataColumn ToRootQty;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnBOMGroupID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnExportBom;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfSubQuantity;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox3;
        private System.Data.DataColumn Dr;
        private System.Data.DataColumn InGoodsID1;
        private System.Data.DataColumn InGoodsID2;
        private System.Data.DataColumn InGoodsID3;
        private System.Data.DataColumn InGoodsID4;
        private System.Data.DataColumn InGoodsID5;
        private System.Data.DataColumn Remark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSubInGoodsID3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSubInGoodsID2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxSubRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSubInGoodsID1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable12;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSubInGoodsID5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable11;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSubInGoodsID4;
        private System.Data.DataColumn RatifyState;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfSubLossRatio;
    }
}
