namespace MELVIMEX.PMS.View.View
{
    partial class SC_TakeMaterialsView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSC_TakeMaterials = new System.Data.DataSet();
            this.dtSC_TakeMaterials = new System.Data.DataTable();
            this.InTakeMaterialsID0 = new System.Data.DataColumn();
            this.TakeMaterialsID1 = new System.Data.DataColumn();
            this.InBillTypeID2 = new System.Data.DataColumn();
            this.InManArrangerID3 = new System.Data.DataColumn();
            this.InTeamsGroupsID4 = new System.Data.DataColumn();
            this.TakeUser5 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.RatifyState7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.Remark9 = new System.Data.DataColumn();
            this.TakeMaterialsDate = new System.Data.DataColumn();
            this.InTeamsTimesID11 = new System.Data.DataColumn();
            this.InWorkShopID12 = new System.Data.DataColumn();
            this.InProductLineID13 = new System.Data.DataColumn();
            this.InMPSID = new System.Data.DataColumn();
            this.SysNo_ProcessingDtl = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtSC_TakeMaterialsDtl = new System.Data.DataTable();
            this.SysNo10 = new System.Data.DataColumn();
            this.InTakeMaterialsID11 = new System.Data.DataColumn();
            this.InGoodsID12 = new System.Data.DataColumn();
            this.GoodsName05 = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec7 = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID9 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.Quantity13 = new System.Data.DataColumn();
            this.Price10 = new System.Data.DataColumn();
            this.TotalMoney16 = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.FinishQuantity17 = new System.Data.DataColumn();
            this.Remark14 = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.TotalLength = new System.Data.DataColumn();
            this.TotalArea = new System.Data.DataColumn();
            this.TotalVolume = new System.Data.DataColumn();
            this.TotalWeight = new System.Data.DataColumn();
            this.SUserDefString = new System.Data.DataColumn();
            this.SUserDefString1 = new System.Data.DataColumn();
            this.SUserDefString2 = new System.Data.DataColumn();
            this.SUserDefDateTime = new System.Data.DataColumn();
            this.SUserDefNumeric = new System.Data.DataColumn();
            this.SUserDefNumeric1 = new System.Data.DataColumn();
            this.RelSysNo = new System.Data.DataColumn();
            this.RelInBillID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.RelBillTableName = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.bsSC_TakeMaterials = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_TakeMaterialsDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblTakeMaterialsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTakeMaterialsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInManArrangerID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInManArrangerID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicTakeMaterialsDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTeamsTimesID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInProductLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxInTeamsTimesID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnInWorkShopID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInProductLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInTeamsGroupsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfComBoxGoodsAnalyse = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSysNo_ProcessingDtl = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblSysNo_ProcessingDtl = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfdgSC_TakeMaterialsDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_TakeMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TakeMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TakeMaterialsDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TakeMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TakeMaterialsDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_TakeMaterialsDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(207, 3);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(269, 3);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgSC_TakeMaterialsDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgSC_TakeMaterialsDtl, 0);
            // 
            // dsSC_TakeMaterials
            // 
            this.dsSC_TakeMaterials.DataSetName = "dsSC_TakeMaterials";
            this.dsSC_TakeMaterials.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_TakeMaterials,
            this.dtSC_TakeMaterialsDtl});
            // 
            // dtSC_TakeMaterials
            // 
            this.dtSC_TakeMaterials.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTakeMaterialsID0,
            this.TakeMaterialsID1,
            this.InBillTypeID2,
            this.InManArrangerID3,
            this.InTeamsGroupsID4,
            this.TakeUser5,
            this.DoBillUser6,
            this.RatifyState7,
            this.DoBillDate8,
            this.Remark9,
            this.TakeMaterialsDate,
            this.InTeamsTimesID11,
            this.InWorkShopID12,
            this.InProductLineID13,
            this.InMPSID,
            this.SysNo_ProcessingDtl,
            this.InDeptID,
            this.InComID});
            this.dtSC_TakeMaterials.TableName = "SC_TakeMaterials";
            // 
            // InTakeMaterialsID0
            // 
            this.InTakeMaterialsID0.ColumnName = "InTakeMaterialsID";
            this.InTakeMaterialsID0.DataType = typeof(int);
            // 
            // TakeMaterialsID1
            // 
            this.TakeMaterialsID1.ColumnName = "TakeMaterialsID";
            this.TakeMaterialsID1.MaxLength = 30;
            // 
            // InBillTypeID2
            // 
            this.InBillTypeID2.ColumnName = "InBillTypeID";
            this.InBillTypeID2.DataType = typeof(int);
            // 
            // InManArrangerID3
            // 
            this.InManArrangerID3.ColumnName = "InManArrangerID";
            this.InManArrangerID3.DataType = typeof(int);
            // 
            // InTeamsGroupsID4
            // 
            this.InTeamsGroupsID4.ColumnName = "InTeamsGroupsID";
            this.InTeamsGroupsID4.DataType = typeof(int);
            // 
            // TakeUser5
            // 
            this.TakeUser5.ColumnName = "TakeUser";
            this.TakeUser5.DataType = typeof(int);
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            // 
            // RatifyState7
            // 
            this.RatifyState7.ColumnName = "RatifyState";
            this.RatifyState7.DataType = typeof(int);
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // Remark9
            // 
            this.Remark9.ColumnName = "Remark";
            this.Remark9.MaxLength = 100;
            // 
            // TakeMaterialsDate
            // 
            this.TakeMaterialsDate.ColumnName = "TakeMaterialsDate";
            this.TakeMaterialsDate.DataType = typeof(System.DateTime);
            // 
            // InTeamsTimesID11
            // 
            this.InTeamsTimesID11.ColumnName = "InTeamsTimesID";
            this.InTeamsTimesID11.DataType = typeof(int);
            // 
            // InWorkShopID12
            // 
            this.InWorkShopID12.ColumnName = "InWorkShopID";
            this.InWorkShopID12.DataType = typeof(int);
            // 
            // InProductLineID13
            // 
            this.InProductLineID13.ColumnName = "InProductLineID";
            this.InProductLineID13.DataType = typeof(int);
            // 
            // InMPSID
            // 
            this.InMPSID.ColumnName = "InMPSID";
            this.InMPSID.DataType = typeof(int);
            // 
            // SysNo_ProcessingDtl
            // 
            this.SysNo_ProcessingDtl.ColumnName = "SysNo_ProcessingDtl";
            this.SysNo_ProcessingDtl.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtSC_TakeMaterialsDtl
            // 
            this.dtSC_TakeMaterialsDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo10,
            this.InTakeMaterialsID11,
            this.InGoodsID12,
            this.GoodsName05,
            this.GoodsID,
            this.ShortName,
            this.BarCode,
            this.Spec7,
            this.Model,
            this.InUnitID9,
            this.UnitName,
            this.Quantity13,
            this.Price10,
            this.TotalMoney16,
            this.GoodsTypeName19,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.FinishQuantity17,
            this.Remark14,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.dataColumn1,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.TotalLength,
            this.TotalArea,
            this.TotalVolume,
            this.TotalWeight,
            this.SUserDefString,
            this.SUserDefString1,
            this.SUserDefString2,
            this.SUserDefDateTime,
            this.SUserDefNumeric,
            this.SUserDefNumeric1,
            this.RelSysNo,
            this.RelInBillID,
            this.RelBillID,
            this.RelBillTableName,
            this.BaseQuantity});
            this.dtSC_TakeMaterialsDtl.TableName = "SC_TakeMaterialsDtl";
            // 
            // SysNo10
            // 
            this.SysNo10.ColumnName = "SysNo";
            this.SysNo10.DataType = typeof(int);
            // 
            // InTakeMaterialsID11
            // 
            this.InTakeMaterialsID11.ColumnName = "InTakeMaterialsID";
            this.InTakeMaterialsID11.DataType = typeof(int);
            // 
            // InGoodsID12
            // 
            this.InGoodsID12.ColumnName = "InGoodsID";
            this.InGoodsID12.DataType = typeof(int);
            // 
            // GoodsName05
            // 
            this.GoodsName05.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec7
            // 
            this.Spec7.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID9
            // 
            this.InUnitID9.ColumnName = "InUnitID";
            this.InUnitID9.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // Quantity13
            // 
            this.Quantity13.ColumnName = "Quantity";
            this.Quantity13.DataType = typeof(decimal);
            // 
            // Price10
            // 
            this.Price10.ColumnName = "Price";
            this.Price10.DataType = typeof(decimal);
            // 
            // TotalMoney16
            // 
            this.TotalMoney16.ColumnName = "TotalMoney";
            this.TotalMoney16.DataType = typeof(decimal);
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.Caption = "WorkOperationName";
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(decimal);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(decimal);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(decimal);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(decimal);
            // 
            // FinishQuantity17
            // 
            this.FinishQuantity17.ColumnName = "FinishQuantity";
            this.FinishQuantity17.DataType = typeof(decimal);
            // 
            // Remark14
            // 
            this.Remark14.ColumnName = "Remark";
            this.Remark14.MaxLength = 50;
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // Length
            // 
            this.Length.ColumnName = "Length";
            this.Length.DataType = typeof(decimal);
            // 
            // Width
            // 
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            // 
            // Height
            // 
            this.Height.ColumnName = "Height";
            this.Height.DataType = typeof(decimal);
            // 
            // Weight
            // 
            this.Weight.ColumnName = "Weight";
            this.Weight.DataType = typeof(decimal);
            // 
            // TotalLength
            // 
            this.TotalLength.ColumnName = "TotalLength";
            this.TotalLength.DataType = typeof(decimal);
            // 
            // TotalArea
            // 
            this.TotalArea.ColumnName = "TotalArea";
            this.TotalArea.DataType = typeof(decimal);
            // 
            // TotalVolume
            // 
            this.TotalVolume.ColumnName = "TotalVolume";
            this.TotalVolume.DataType = typeof(decimal);
            // 
            // TotalWeight
            // 
            this.TotalWeight.ColumnName = "TotalWeight";
            this.TotalWeight.DataType = typeof(decimal);
            // 
            // SUserDefString
            // 
            this.SUserDefString.ColumnName = "SUserDefString";
            // 
            // SUserDefString1
            // 
            this.SUserDefString1.ColumnName = "SUserDefString1";
            // 
            // SUserDefString2
            // 
            this.SUserDefString2.ColumnName = "SUserDefString2";
            // 
            // SUserDefDateTime
            // 
            this.SUserDefDateTime.ColumnName = "SUserDefDateTime";
            this.SUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // SUserDefNumeric
            // 
            this.SUserDefNumeric.ColumnName = "SUserDefNumeric";
            this.SUserDefNumeric.DataType = typeof(decimal);
            // 
            // SUserDefNumeric1
            // 
            this.SUserDefNumeric1.ColumnName = "SUserDefNumeric1";
            this.SUserDefNumeric1.DataType = typeof(decimal);
            // 
            // RelSysNo
            // 
            this.RelSysNo.ColumnName = "RelSysNo";
            this.RelSysNo.DataType = typeof(int);
            // 
            // RelInBillID
            // 
            this.RelInBillID.ColumnName = "RelInBillID";
            this.RelInBillID.DataType = typeof(int);
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // RelBillTableName
            // 
            this.RelBillTableName.ColumnName = "RelBillTableName";
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.Caption = "BaseQuantity";
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // bsSC_TakeMaterials
            // 
            this.bsSC_TakeMaterials.DataMember = "SC_TakeMaterials";
            this.bsSC_TakeMaterials.DataSource = this.dsSC_TakeMaterials;
            // 
            // bsSC_TakeMaterialsDtl
            // 
            this.bsSC_TakeMaterialsDtl.DataMember = "SC_TakeMaterialsDtl";
            this.bsSC_TakeMaterialsDtl.DataSource = this.dsSC_TakeMaterials;
            // 
            // xfLblTakeMaterialsID
            // 
            this.xfLblTakeMaterialsID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTakeMaterialsID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTakeMaterialsID.ForeColor = System.Drawing.Color.White;
            this.xfLblTakeMaterialsID.Location = new System.Drawing.Point(362, 5);
            this.xfLblTakeMaterialsID.Name = "xfLblTakeMaterialsID";
            this.xfLblTakeMaterialsID.Size = new System.Drawing.Size(33, 21);
            this.xfLblTakeMaterialsID.TabIndex = 0;
            this.xfLblTakeMaterialsID.Text = "单号";
            this.xfLblTakeMaterialsID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfTxtBoxTakeMaterialsID
            // 
            this.xfTxtBoxTakeMaterialsID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxTakeMaterialsID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_TakeMaterials, "InTakeMaterialsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTakeMaterialsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TakeMaterials, "TakeMaterialsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTakeMaterialsID.Location = new System.Drawing.Point(397, 5);
            this.xfTxtBoxTakeMaterialsID.MaxLength = 30;
            this.xfTxtBoxTakeMaterialsID.Name = "xfTxtBoxTakeMaterialsID";
            this.xfTxtBoxTakeMaterialsID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTakeMaterialsID.TabIndex = 0;
            // 
            // xfLblInManArrangerID
            // 
            this.xfLblInManArrangerID.Location = new System.Drawing.Point(26, 50);
            this.xfLblInManArrangerID.Name = "xfLblInManArrangerID";
            this.xfLblInManArrangerID.Size = new System.Drawing.Size(58, 21);
            this.xfLblInManArrangerID.TabIndex = 2;
            this.xfLblInManArrangerID.Text = "派工单";
            this.xfLblInManArrangerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInManArrangerID
            // 
            this.xfTxtBtnInManArrangerID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInManArrangerID.BtnShow = true;
            this.xfTxtBtnInManArrangerID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TakeMaterials, "InManArrangerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInManArrangerID.FunctionName = "SC_ManArrangeView";
            this.xfTxtBtnInManArrangerID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInManArrangerID.InObjectIDName = "InManArrangerID";
            this.xfTxtBtnInManArrangerID.IsMaxShow = true;
            this.xfTxtBtnInManArrangerID.Key = 0;
            this.xfTxtBtnInManArrangerID.Location = new System.Drawing.Point(88, 49);
            this.xfTxtBtnInManArrangerID.Name = "xfTxtBtnInManArrangerID";
            this.xfTxtBtnInManArrangerID.ObjectIDName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectIDValue = null;
            this.xfTxtBtnInManArrangerID.ObjectName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectNameValue = null;
            this.xfTxtBtnInManArrangerID.Size = new System.Drawing.Size(175, 21);
            this.xfTxtBtnInManArrangerID.TabIndex = 2;
            this.xfTxtBtnInManArrangerID.TableNameOrViewName = "SC_ManArrange";
            this.xfTxtBtnInManArrangerID.ButtonClick += new System.EventHandler(this.xfTxtBtnInManArrangerID_ButtonClick);
            // 
            // xfLblInTeamsGroupsID
            // 
            this.xfLblInTeamsGroupsID.Location = new System.Drawing.Point(274, 101);
            this.xfLblInTeamsGroupsID.Name = "xfLblInTeamsGroupsID";
            this.xfLblInTeamsGroupsID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInTeamsGroupsID.TabIndex = 3;
            this.xfLblInTeamsGroupsID.Text = "班组";
            this.xfLblInTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(32, 129);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(56, 21);
            this.xfLblRemark.TabIndex = 8;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TakeMaterials, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(89, 129);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(674, 31);
            this.xfMulTxtBoxRemark.TabIndex = 8;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(16, 5);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 17;
            this.xfLblTitle.Text = "生产领料单";
            // 
            // xfDatTimPicTakeMaterialsDate
            // 
            this.xfDatTimPicTakeMaterialsDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicTakeMaterialsDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TakeMaterials, "TakeMaterialsDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTakeMaterialsDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_TakeMaterials, "TakeMaterialsDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTakeMaterialsDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTakeMaterialsDate.Location = new System.Drawing.Point(612, 5);
            this.xfDatTimPicTakeMaterialsDate.Name = "xfDatTimPicTakeMaterialsDate";
            this.xfDatTimPicTakeMaterialsDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicTakeMaterialsDate.TabIndex = 7;
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(556, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(55, 21);
            this.xfLable1.TabIndex = 7;
            this.xfLable1.Text = "开单日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTeamsTimesID
            // 
            this.xfLblInTeamsTimesID.Location = new System.Drawing.Point(516, 100);
            this.xfLblInTeamsTimesID.Name = "xfLblInTeamsTimesID";
            this.xfLblInTeamsTimesID.Size = new System.Drawing.Size(68, 21);
            this.xfLblInTeamsTimesID.TabIndex = 19;
            this.xfLblInTeamsTimesID.Text = "班次";
            this.xfLblInTeamsTimesID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWorkShopID
            // 
            this.xfLblInWorkShopID.Location = new System.Drawing.Point(259, 76);
            this.xfLblInWorkShopID.Name = "xfLblInWorkShopID";
            this.xfLblInWorkShopID.Size = new System.Drawing.Size(68, 21);
            this.xfLblInWorkShopID.TabIndex = 21;
            this.xfLblInWorkShopID.Text = "生产车间";
            this.xfLblInWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInProductLineID
            // 
            this.xfLblInProductLineID.Location = new System.Drawing.Point(41, 101);
            this.xfLblInProductLineID.Name = "xfLblInProductLineID";
            this.xfLblInProductLineID.Size = new System.Drawing.Size(44, 21);
            this.xfLblInProductLineID.TabIndex = 23;
            this.xfLblInProductLineID.Text = "生产线";
            this.xfLblInProductLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxInTeamsTimesID
            // 
            this.xfComBoxInTeamsTimesID.AcceptsReturn = true;
            this.xfComBoxInTeamsTimesID.AllowUserAdd = true;
            this.xfComBoxInTeamsTimesID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxInTeamsTimesID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TakeMaterials, "InTeamsTimesID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxInTeamsTimesID.Filter = "";
            this.xfComBoxInTeamsTimesID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxInTeamsTimesID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxInTeamsTimesID.Imagelist = null;
            this.xfComBoxInTeamsTimesID.InObjectIDName = "InTeamsTimesID";
            this.xfComBoxInTeamsTimesID.Key = 0;
            this.xfComBoxInTeamsTimesID.Location = new System.Drawing.Point(588, 100);
            this.xfComBoxInTeamsTimesID.Name = "xfComBoxInTeamsTimesID";
            this.xfComBoxInTeamsTimesID.ObjectIDName = "TeamsTimesID";
            this.xfComBoxInTeamsTimesID.ObjectName = "TeamsTimesName";
            this.xfComBoxInTeamsTimesID.ParentInObjectIDName = "ParentTeamsTimesID";
            this.xfComBoxInTeamsTimesID.RootCaption = "班次";
            this.xfComBoxInTeamsTimesID.Size = new System.Drawing.Size(175, 22);
            this.xfComBoxInTeamsTimesID.TabIndex = 31;
            this.xfComBoxInTeamsTimesID.TableNameOrViewName = "SC_TeamsTimes";
            this.xfComBoxInTeamsTimesID.WidthAdd = 0;
            // 
            // xfTxtBtnInWorkShopID
            // 
            this.xfTxtBtnInWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInWorkShopID.BtnShow = true;
            this.xfTxtBtnInWorkShopID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TakeMaterials, "InWorkShopID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkShopID.FunctionName = "SC_WorkShopView";
            this.xfTxtBtnInWorkShopID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkShopID.InObjectIDName = "InWorkShopID";
            this.xfTxtBtnInWorkShopID.IsMaxShow = true;
            this.xfTxtBtnInWorkShopID.Key = 0;
            this.xfTxtBtnInWorkShopID.Location = new System.Drawing.Point(331, 75);
            this.xfTxtBtnInWorkShopID.Name = "xfTxtBtnInWorkShopID";
            this.xfTxtBtnInWorkShopID.ObjectIDName = "WorkShopID";
            this.xfTxtBtnInWorkShopID.objectIDValue = null;
            this.xfTxtBtnInWorkShopID.ObjectName = "WorkShopName";
            this.xfTxtBtnInWorkShopID.objectNameValue = null;
            this.xfTxtBtnInWorkShopID.Size = new System.Drawing.Size(175, 21);
            this.xfTxtBtnInWorkShopID.TabIndex = 32;
            this.xfTxtBtnInWorkShopID.TableNameOrViewName = "SC_WorkShop";
            this.xfTxtBtnInWorkShopID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkShopID_ButtonClick);
            // 
            // xfTxtBtnInProductLineID
            // 
            this.xfTxtBtnInProductLineID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInProductLineID.BtnShow = true;
            this.xfTxtBtnInProductLineID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TakeMaterials, "InProductLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInProductLineID.FunctionName = "SC_ProductLineView";
            this.xfTxtBtnInProductLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProductLineID.InObjectIDName = "InProductLineID";
            this.xfTxtBtnInProductLineID.IsMaxShow = true;
            this.xfTxtBtnInProductLineID.Key = 0;
            this.xfTxtBtnInProductLineID.Location = new System.Drawing.Point(88, 101);
            this.xfTxtBtnInProductLineID.Name = "xfTxtBtnInProductLineID";
            this.xfTxtBtnInProductLineID.ObjectIDName = "ProductLineID";
            this.xfTxtBtnInProductLineID.objectIDValue = null;
            this.xfTxtBtnInProductLineID.ObjectName = "ProductLineName";
            this.xfTxtBtnInProductLineID.objectNameValue = null;
            this.xfTxtBtnInProductLineID.Size = new System.Drawing.Size(175, 21);
            this.xfTxtBtnInProductLineID.TabIndex = 33;
            this.xfTxtBtnInProductLineID.TableNameOrViewName = "SC_ProductLine";
            this.xfTxtBtnInProductLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProductLineID_ButtonClick);
            // 
            // xfTxtBtnInTeamsGroupsID
            // 
            this.xfTxtBtnInTeamsGroupsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInTeamsGroupsID.BtnShow = true;
            this.xfTxtBtnInTeamsGroupsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TakeMaterials, "InTeamsGroupsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInTeamsGroupsID.FunctionName = "SC_TeamsGroupsView";
            this.xfTxtBtnInTeamsGroupsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInTeamsGroupsID.InObjectIDName = "InTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.IsMaxShow = true;
            this.xfTxtBtnInTeamsGroupsID.Key = 0;
            this.xfTxtBtnInTeamsGroupsID.Location = new System.Drawing.Point(330, 102);
            this.xfTxtBtnInTeamsGroupsID.Name = "xfTxtBtnInTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.ObjectIDName = "TeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.objectIDValue = null;
            this.xfTxtBtnInTeamsGroupsID.ObjectName = "TeamsGroupName";
            this.xfTxtBtnInTeamsGroupsID.objectNameValue = null;
            this.xfTxtBtnInTeamsGroupsID.Size = new System.Drawing.Size(176, 21);
            this.xfTxtBtnInTeamsGroupsID.TabIndex = 34;
            this.xfTxtBtnInTeamsGroupsID.TableNameOrViewName = "SC_TeamsGroups";
            this.xfTxtBtnInTeamsGroupsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInTeamsGroupsID_ButtonClick);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfComBoxGoodsAnalyse);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnSysNo_ProcessingDtl);
            this.xfPanelTop.Controls.Add(this.xfLblSysNo_ProcessingDtl);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInManArrangerID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInTeamsGroupsID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicTakeMaterialsDate);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInProductLineID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxTakeMaterialsID);
            this.xfPanelTop.Controls.Add(this.xfLblInTeamsGroupsID);
            this.xfPanelTop.Controls.Add(this.xfLblTakeMaterialsID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInWorkShopID);
            this.xfPanelTop.Controls.Add(this.xfLblInTeamsTimesID);
            this.xfPanelTop.Controls.Add(this.xfLblInManArrangerID);
            this.xfPanelTop.Controls.Add(this.xfLblInWorkShopID);
            this.xfPanelTop.Controls.Add(this.xfComBoxInTeamsTimesID);
            this.xfPanelTop.Controls.Add(this.xfLblInProductLineID);
            this.xfPanelTop.Controls.Add(this.xfLblInMPSID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 194);
            this.xfPanelTop.TabIndex = 3;
            // 
            // xfComBoxGoodsAnalyse
            // 
            this.xfComBoxGoodsAnalyse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxGoodsAnalyse.FormattingEnabled = true;
            this.xfComBoxGoodsAnalyse.Items.AddRange(new object[] {
            "根据货品BOM结构分析",
            "根据工序产出品用料结构分析"});
            this.xfComBoxGoodsAnalyse.Location = new System.Drawing.Point(89, 165);
            this.xfComBoxGoodsAnalyse.Name = "xfComBoxGoodsAnalyse";
            this.xfComBoxGoodsAnalyse.Size = new System.Drawing.Size(244, 20);
            this.xfComBoxGoodsAnalyse.TabIndex = 40;
            this.xfComBoxGoodsAnalyse.SelectedIndexChanged += new System.EventHandler(this.xfComBoxGoodsAnalyse_SelectedIndexChanged);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable2.Location = new System.Drawing.Point(10, 169);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(77, 12);
            this.xfLable2.TabIndex = 39;
            this.xfLable2.Text = "物料分析模式";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSysNo_ProcessingDtl
            // 
            this.xfTxtBtnSysNo_ProcessingDtl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnSysNo_ProcessingDtl.BtnShow = true;
            this.xfTxtBtnSysNo_ProcessingDtl.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TakeMaterials, "SysNo_ProcessingDtl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnSysNo_ProcessingDtl.FunctionName = "SC_ProcessingView";
            this.xfTxtBtnSysNo_ProcessingDtl.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSysNo_ProcessingDtl.InObjectIDName = "SysNo";
            this.xfTxtBtnSysNo_ProcessingDtl.IsMaxShow = true;
            this.xfTxtBtnSysNo_ProcessingDtl.Key = 0;
            this.xfTxtBtnSysNo_ProcessingDtl.Location = new System.Drawing.Point(88, 75);
            this.xfTxtBtnSysNo_ProcessingDtl.Name = "xfTxtBtnSysNo_ProcessingDtl";
            this.xfTxtBtnSysNo_ProcessingDtl.ObjectIDName = "WorkOperProcessingID";
            this.xfTxtBtnSysNo_ProcessingDtl.objectIDValue = null;
            this.xfTxtBtnSysNo_ProcessingDtl.ObjectName = "WorkOperProcessingID";
            this.xfTxtBtnSysNo_ProcessingDtl.objectNameValue = null;
            this.xfTxtBtnSysNo_ProcessingDtl.Size = new System.Drawing.Size(175, 21);
            this.xfTxtBtnSysNo_ProcessingDtl.TabIndex = 38;
            this.xfTxtBtnSysNo_ProcessingDtl.TableNameOrViewName = "SC_ProcessingDtl";
            this.xfTxtBtnSysNo_ProcessingDtl.ButtonClick += new System.EventHandler(this.xfTxtBtnSysNo_ProcessingDtl_ButtonClick);
            // 
            // xfLblSysNo_ProcessingDtl
            // 
            this.xfLblSysNo_ProcessingDtl.ForeColor = System.Drawing.Color.Black;
            this.xfLblSysNo_ProcessingDtl.Location = new System.Drawing.Point(32, 75);
            this.xfLblSysNo_ProcessingDtl.Name = "xfLblSysNo_ProcessingDtl";
            this.xfLblSysNo_ProcessingDtl.Size = new System.Drawing.Size(56, 21);
            this.xfLblSysNo_ProcessingDtl.TabIndex = 37;
            this.xfLblSysNo_ProcessingDtl.Text = "预处理单";
            this.xfLblSysNo_ProcessingDtl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInMPSID.BtnShow = false;
            this.xfTxtBtnInMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TakeMaterials, "InMPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInMPSID.Enabled = false;
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(331, 50);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.ReadOnly = true;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(175, 21);
            this.xfTxtBtnInMPSID.TabIndex = 35;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInMPSID.Location = new System.Drawing.Point(254, 50);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInMPSID.TabIndex = 36;
            this.xfLblInMPSID.Text = "生产计划单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsSC_TakeMaterials, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsSC_TakeMaterials, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsSC_TakeMaterials, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsSC_TakeMaterials, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsSC_TakeMaterials, "TakeUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 3, 11, 17, 9, 37, 640);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 10;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfdgSC_TakeMaterialsDtl
            // 
            this.xfdgSC_TakeMaterialsDtl.AllowUserToDeleteRows = false;
            this.xfdgSC_TakeMaterialsDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSC_TakeMaterialsDtl.CellClickColumnName = "GoodsName,UnitName,Price,Quantity,SupplierName";
            this.xfdgSC_TakeMaterialsDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_TakeMaterialsDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_TakeMaterialsDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSC_TakeMaterialsDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_TakeMaterialsDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSC_TakeMaterialsDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_TakeMaterialsDtl.EditShowDropDownGoodsForm = false;
            this.xfdgSC_TakeMaterialsDtl.EnableHeadersVisualStyles = false;
            this.xfdgSC_TakeMaterialsDtl.FormName = "";
            this.xfdgSC_TakeMaterialsDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSC_TakeMaterialsDtl.InObjectIDName = "";
            this.xfdgSC_TakeMaterialsDtl.IsEnterToTab = true;
            this.xfdgSC_TakeMaterialsDtl.IsOpenGoods = true;
            this.xfdgSC_TakeMaterialsDtl.IsShowSelectBtn = true;
            this.xfdgSC_TakeMaterialsDtl.IsUseEditCell = true;
            this.xfdgSC_TakeMaterialsDtl.Location = new System.Drawing.Point(0, 194);
            this.xfdgSC_TakeMaterialsDtl.MainObjectName = "";
            this.xfdgSC_TakeMaterialsDtl.ModelName = "";
            this.xfdgSC_TakeMaterialsDtl.ModoleDGName = "";
            this.xfdgSC_TakeMaterialsDtl.MultiSelect = false;
            this.xfdgSC_TakeMaterialsDtl.Name = "xfdgSC_TakeMaterialsDtl";
            this.xfdgSC_TakeMaterialsDtl.ObjectDataSet = null;
            this.xfdgSC_TakeMaterialsDtl.OwnerForm = null;
            this.xfdgSC_TakeMaterialsDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_TakeMaterialsDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSC_TakeMaterialsDtl.RowTemplate.Height = 23;
            this.xfdgSC_TakeMaterialsDtl.Size = new System.Drawing.Size(794, 317);
            this.xfdgSC_TakeMaterialsDtl.StatisticsTypeName = "";
            this.xfdgSC_TakeMaterialsDtl.SubInIDName = "";
            this.xfdgSC_TakeMaterialsDtl.SubObjectName = "";
            this.xfdgSC_TakeMaterialsDtl.TabIndex = 9;
            this.xfdgSC_TakeMaterialsDtl.UCBillDefItems = null;
            this.xfdgSC_TakeMaterialsDtl.UCBillQtyMoney = null;
            this.xfdgSC_TakeMaterialsDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // SC_TakeMaterialsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "SC_TakeMaterialsView";
            this.TabText = "生产领料单";
            this.Text = "生产领料单编辑";
            this.Load += new System.EventHandler(this.SC_TakeMaterialsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_TakeMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TakeMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TakeMaterialsDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TakeMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TakeMaterialsDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_TakeMaterialsDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Data.DataSet dsSC_TakeMaterials;
        private System.Data.DataTable dtSC_TakeMaterials;
        private System.Data.DataColumn InTakeMaterialsID0;
        private System.Data.DataColumn TakeMaterialsID1;
        private System.Data.DataColumn InBillTypeID2;
        private System.Data.DataColumn InManArrangerID3;
        private System.Data.DataColumn InTeamsGroupsID4;
        private System.Data.DataColumn TakeUser5;
        private System.Data.DataColumn DoBillUser6;
        private System.Data.DataColumn RatifyState7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn Remark9;
        private System.Data.DataTable dtSC_TakeMaterialsDtl;
        private System.Data.DataColumn SysNo10;
        private System.Data.DataColumn InTakeMaterialsID11;
        private System.Data.DataColumn InGoodsID12;
        private System.Data.DataColumn Quantity13;
        private System.Data.DataColumn Remark14;
        private System.Windows.Forms.BindingSource bsSC_TakeMaterials;
        private System.Windows.Forms.BindingSource bsSC_TakeMaterialsDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTakeMaterialsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTakeMaterialsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInManArrangerID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInManArrangerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn GoodsName05;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn TakeMaterialsDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTakeMaterialsDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTeamsTimesID;
        private System.Data.DataColumn InTeamsTimesID11;
        private System.Data.DataColumn InWorkShopID12;
        private System.Data.DataColumn InProductLineID13;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInProductLineID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxInTeamsTimesID;
        private System.Data.DataColumn GoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkShopID;
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProductLineID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInTeamsGroupsID;
        private System.Data.DataColumn Spec7;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn FinishQuantity17;
        private System.Data.DataColumn BarCode;
        private System.Data.DataColumn InUnitID9;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn Price10;
        private System.Data.DataColumn TotalMoney16;
        private System.Data.DataColumn GoodsTypeName19;
        private System.Data.DataColumn PassDays20;
        private System.Data.DataColumn MemoryCode21;
        private System.Data.DataColumn StockMostCount22;
        private System.Data.DataColumn StockLeastCount23;
        private System.Data.DataColumn WorkOperationName24;
        private System.Data.DataColumn ProcessLineName25;
        private System.Data.DataColumn UserDef126;
        private System.Data.DataColumn UserDef227;
        private System.Data.DataColumn UserDef328;
        private System.Data.DataColumn UserDef429;
        private System.Data.DataColumn UserDef530;
        private System.Data.DataColumn UserDef631;
        private System.Data.DataColumn UserDef732;
        private System.Data.DataColumn UserDef833;
        private System.Data.DataColumn UserDef934;
        private System.Data.DataColumn UserDef1035;
        private System.Data.DataColumn UserDef1136;
        private System.Data.DataColumn UserDef1237;
        private System.Data.DataColumn ShortName;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInMPSID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMPSID;
        private System.Data.DataColumn InMPSID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSysNo_ProcessingDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSysNo_ProcessingDtl;
        private System.Data.DataColumn SysNo_ProcessingDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_TakeMaterialsDtl;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
        private System.Data.DataColumn TotalLength;
        private System.Data.DataColumn TotalArea;
        private System.Data.DataColumn TotalVolume;
        private System.Data.DataColumn TotalWeight;
        private System.Data.DataColumn SUserDefString;
        private System.Data.DataColumn SUserDefString1;
        private System.Data.DataColumn SUserDefString2;
        private System.Data.DataColumn SUserDefDateTime;
        private System.Data.DataColumn SUserDefNumeric;
        private System.Data.DataColumn SUserDefNumeric1;
        private System.Data.DataColumn RelSysNo;
        private System.Data.DataColumn RelInBillID;
        private System.Data.DataColumn RelBillID;
        private System.Data.DataColumn RelBillTableName;
        private System.Data.DataColumn InComID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxGoodsAnalyse;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private System.Data.DataColumn BaseQuantity;
    }
}
