namespace MELVIMEX.CG.View.View
{
    partial class CG_PurchaseApplyView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCG_PurchaseApply = new System.Data.DataSet();
            this.dtCG_PurchaseApply = new System.Data.DataTable();
            this.InPurchaseApplyID8 = new System.Data.DataColumn();
            this.PurchaseApplyID9 = new System.Data.DataColumn();
            this.InDeptID10 = new System.Data.DataColumn();
            this.BuyerUser11 = new System.Data.DataColumn();
            this.PlanStartTime12 = new System.Data.DataColumn();
            this.PlanFinishTime13 = new System.Data.DataColumn();
            this.RatifyState14 = new System.Data.DataColumn();
            this.DoBillUser15 = new System.Data.DataColumn();
            this.DoBillDate16 = new System.Data.DataColumn();
            this.Remark17 = new System.Data.DataColumn();
            this.PlanTime10 = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalFinishQuantity = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.IsMStop = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtCG_PurchaseApplyDtl = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.InPurchaseApplyID1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.GoodsName9 = new System.Data.DataColumn();
            this.GoodsID8 = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode18 = new System.Data.DataColumn();
            this.Spec10 = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID12 = new System.Data.DataColumn();
            this.UnitName11 = new System.Data.DataColumn();
            this.Price3 = new System.Data.DataColumn();
            this.Quantity4 = new System.Data.DataColumn();
            this.AmountMoney16 = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.Discount13 = new System.Data.DataColumn();
            this.DiscountPrice17 = new System.Data.DataColumn();
            this.TaxRate14 = new System.Data.DataColumn();
            this.TaxMoney15 = new System.Data.DataColumn();
            this.TotalMoney5 = new System.Data.DataColumn();
            this.FinishQuantity6 = new System.Data.DataColumn();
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
            this.Remark7 = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.IsSStop = new System.Data.DataColumn();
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
            this.dataColumn1 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.bsCG_PurchaseApplyDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCG_PurchaseApply = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblPurchaseApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseApplyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPlanStartTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanStartTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblPlanFinishTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanFinishTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblPlanTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfdgCG_PurchaseApplyDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfChBoxIsMStop = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCG_PurchaseApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseApplyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseApplyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseApply)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCG_PurchaseApplyDtl)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(203, 4);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(260, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCG_PurchaseApplyDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCG_PurchaseApplyDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            // 
            // dsCG_PurchaseApply
            // 
            this.dsCG_PurchaseApply.DataSetName = "dsCG_PurchaseApply";
            this.dsCG_PurchaseApply.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCG_PurchaseApply,
            this.dtCG_PurchaseApplyDtl});
            // 
            // dtCG_PurchaseApply
            // 
            this.dtCG_PurchaseApply.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPurchaseApplyID8,
            this.PurchaseApplyID9,
            this.InDeptID10,
            this.BuyerUser11,
            this.PlanStartTime12,
            this.PlanFinishTime13,
            this.RatifyState14,
            this.DoBillUser15,
            this.DoBillDate16,
            this.Remark17,
            this.PlanTime10,
            this.TotalQuantity,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.TotalMainMoney,
            this.TotalFinishQuantity,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.IsMStop,
            this.InComID});
            this.dtCG_PurchaseApply.TableName = "CG_PurchaseApply";
            // 
            // InPurchaseApplyID8
            // 
            this.InPurchaseApplyID8.ColumnName = "InPurchaseApplyID";
            this.InPurchaseApplyID8.DataType = typeof(int);
            // 
            // PurchaseApplyID9
            // 
            this.PurchaseApplyID9.ColumnName = "PurchaseApplyID";
            this.PurchaseApplyID9.MaxLength = 30;
            // 
            // InDeptID10
            // 
            this.InDeptID10.ColumnName = "InDeptID";
            this.InDeptID10.DataType = typeof(int);
            // 
            // BuyerUser11
            // 
            this.BuyerUser11.ColumnName = "BuyerUser";
            this.BuyerUser11.DataType = typeof(int);
            // 
            // PlanStartTime12
            // 
            this.PlanStartTime12.ColumnName = "PlanStartTime";
            this.PlanStartTime12.DataType = typeof(System.DateTime);
            // 
            // PlanFinishTime13
            // 
            this.PlanFinishTime13.ColumnName = "PlanFinishTime";
            this.PlanFinishTime13.DataType = typeof(System.DateTime);
            // 
            // RatifyState14
            // 
            this.RatifyState14.ColumnName = "RatifyState";
            this.RatifyState14.DataType = typeof(short);
            // 
            // DoBillUser15
            // 
            this.DoBillUser15.ColumnName = "DoBillUser";
            this.DoBillUser15.DataType = typeof(int);
            // 
            // DoBillDate16
            // 
            this.DoBillDate16.ColumnName = "DoBillDate";
            this.DoBillDate16.DataType = typeof(System.DateTime);
            // 
            // Remark17
            // 
            this.Remark17.ColumnName = "Remark";
            this.Remark17.MaxLength = 1000;
            // 
            // PlanTime10
            // 
            this.PlanTime10.ColumnName = "PlanTime";
            this.PlanTime10.DataType = typeof(System.DateTime);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalTaxMoney
            // 
            this.TotalTaxMoney.ColumnName = "TotalTaxMoney";
            this.TotalTaxMoney.DataType = typeof(decimal);
            // 
            // TotalAmountMoney
            // 
            this.TotalAmountMoney.ColumnName = "TotalAmountMoney";
            this.TotalAmountMoney.DataType = typeof(decimal);
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // TotalFinishQuantity
            // 
            this.TotalFinishQuantity.ColumnName = "TotalFinishQuantity";
            this.TotalFinishQuantity.DataType = typeof(decimal);
            // 
            // MUserDefString
            // 
            this.MUserDefString.ColumnName = "MUserDefString";
            this.MUserDefString.MaxLength = 100;
            // 
            // MUserDefString1
            // 
            this.MUserDefString1.ColumnName = "MUserDefString1";
            this.MUserDefString1.MaxLength = 100;
            // 
            // MUserDefString2
            // 
            this.MUserDefString2.ColumnName = "MUserDefString2";
            this.MUserDefString2.MaxLength = 100;
            // 
            // MUserDefDateTime
            // 
            this.MUserDefDateTime.ColumnName = "MUserDefDateTime";
            this.MUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // MUserDefKey
            // 
            this.MUserDefKey.ColumnName = "MUserDefKey";
            this.MUserDefKey.DataType = typeof(int);
            // 
            // MUserDefNumeric
            // 
            this.MUserDefNumeric.ColumnName = "MUserDefNumeric";
            this.MUserDefNumeric.DataType = typeof(decimal);
            // 
            // MUserDefNumeric1
            // 
            this.MUserDefNumeric1.ColumnName = "MUserDefNumeric1";
            this.MUserDefNumeric1.DataType = typeof(decimal);
            // 
            // IsMStop
            // 
            this.IsMStop.ColumnName = "IsMStop";
            this.IsMStop.DataType = typeof(bool);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtCG_PurchaseApplyDtl
            // 
            this.dtCG_PurchaseApplyDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.InPurchaseApplyID1,
            this.InGoodsID2,
            this.GoodsName9,
            this.GoodsID8,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode18,
            this.Spec10,
            this.Model,
            this.InUnitID12,
            this.UnitName11,
            this.Price3,
            this.Quantity4,
            this.Discount13,
            this.DiscountPrice17,
            this.TaxRate14,
            this.TaxMoney15,
            this.TotalMoney5,
            this.RealPrice,
            this.AmountMoney16,
            this.FinishQuantity6,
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
            this.Remark7,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.IsSStop,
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
            this.dataColumn1,
            this.BaseQuantity,
            this.BaseUnitName});
            this.dtCG_PurchaseApplyDtl.TableName = "CG_PurchaseApplyDtl";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // InPurchaseApplyID1
            // 
            this.InPurchaseApplyID1.ColumnName = "InPurchaseApplyID";
            this.InPurchaseApplyID1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // GoodsName9
            // 
            this.GoodsName9.ColumnName = "GoodsName";
            // 
            // GoodsID8
            // 
            this.GoodsID8.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode18
            // 
            this.BarCode18.ColumnName = "BarCode";
            // 
            // Spec10
            // 
            this.Spec10.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID12
            // 
            this.InUnitID12.ColumnName = "InUnitID";
            this.InUnitID12.DataType = typeof(int);
            // 
            // UnitName11
            // 
            this.UnitName11.ColumnName = "UnitName";
            // 
            // Price3
            // 
            this.Price3.ColumnName = "Price";
            this.Price3.DataType = typeof(decimal);
            // 
            // Quantity4
            // 
            this.Quantity4.ColumnName = "Quantity";
            this.Quantity4.DataType = typeof(decimal);
            this.Quantity4.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // AmountMoney16
            // 
            this.AmountMoney16.ColumnName = "AmountMoney";
            this.AmountMoney16.DataType = typeof(decimal);
            // 
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // Discount13
            // 
            this.Discount13.ColumnName = "Discount";
            this.Discount13.DataType = typeof(decimal);
            this.Discount13.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DiscountPrice17
            // 
            this.DiscountPrice17.ColumnName = "DiscountPrice";
            this.DiscountPrice17.DataType = typeof(decimal);
            // 
            // TaxRate14
            // 
            this.TaxRate14.ColumnName = "TaxRate";
            this.TaxRate14.DataType = typeof(decimal);
            // 
            // TaxMoney15
            // 
            this.TaxMoney15.ColumnName = "TaxMoney";
            this.TaxMoney15.DataType = typeof(decimal);
            // 
            // TotalMoney5
            // 
            this.TotalMoney5.ColumnName = "TotalMoney";
            this.TotalMoney5.DataType = typeof(decimal);
            // 
            // FinishQuantity6
            // 
            this.FinishQuantity6.ColumnName = "FinishQuantity";
            this.FinishQuantity6.DataType = typeof(decimal);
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
            this.UserDef934.DataType = typeof(float);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(float);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(float);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(float);
            // 
            // Remark7
            // 
            this.Remark7.ColumnName = "Remark";
            this.Remark7.MaxLength = 100;
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // IsSStop
            // 
            this.IsSStop.ColumnName = "IsSStop";
            this.IsSStop.DataType = typeof(bool);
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
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // bsCG_PurchaseApplyDtl
            // 
            this.bsCG_PurchaseApplyDtl.DataMember = "CG_PurchaseApplyDtl";
            this.bsCG_PurchaseApplyDtl.DataSource = this.dsCG_PurchaseApply;
            // 
            // bsCG_PurchaseApply
            // 
            this.bsCG_PurchaseApply.DataMember = "CG_PurchaseApply";
            this.bsCG_PurchaseApply.DataSource = this.dsCG_PurchaseApply;
            // 
            // xfLblPurchaseApplyID
            // 
            this.xfLblPurchaseApplyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPurchaseApplyID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPurchaseApplyID.ForeColor = System.Drawing.Color.White;
            this.xfLblPurchaseApplyID.Location = new System.Drawing.Point(385, 12);
            this.xfLblPurchaseApplyID.Name = "xfLblPurchaseApplyID";
            this.xfLblPurchaseApplyID.Size = new System.Drawing.Size(30, 21);
            this.xfLblPurchaseApplyID.TabIndex = 0;
            this.xfLblPurchaseApplyID.Text = "单号";
            this.xfLblPurchaseApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseApplyID
            // 
            this.xfTxtBoxPurchaseApplyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPurchaseApplyID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCG_PurchaseApply, "InPurchaseApplyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseApplyID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseApply, "PurchaseApplyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseApplyID.Location = new System.Drawing.Point(415, 12);
            this.xfTxtBoxPurchaseApplyID.MaxLength = 30;
            this.xfTxtBoxPurchaseApplyID.Name = "xfTxtBoxPurchaseApplyID";
            this.xfTxtBoxPurchaseApplyID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBoxPurchaseApplyID.TabIndex = 0;
            // 
            // xfLblPlanStartTime
            // 
            this.xfLblPlanStartTime.Location = new System.Drawing.Point(5, 59);
            this.xfLblPlanStartTime.Name = "xfLblPlanStartTime";
            this.xfLblPlanStartTime.Size = new System.Drawing.Size(87, 21);
            this.xfLblPlanStartTime.TabIndex = 3;
            this.xfLblPlanStartTime.Text = "开始日期";
            this.xfLblPlanStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanStartTime
            // 
            this.xfDatTimPicPlanStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseApply, "PlanStartTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseApply, "PlanStartTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanStartTime.Location = new System.Drawing.Point(96, 59);
            this.xfDatTimPicPlanStartTime.Name = "xfDatTimPicPlanStartTime";
            this.xfDatTimPicPlanStartTime.Size = new System.Drawing.Size(163, 21);
            this.xfDatTimPicPlanStartTime.TabIndex = 1;
            // 
            // xfLblPlanFinishTime
            // 
            this.xfLblPlanFinishTime.Location = new System.Drawing.Point(277, 58);
            this.xfLblPlanFinishTime.Name = "xfLblPlanFinishTime";
            this.xfLblPlanFinishTime.Size = new System.Drawing.Size(82, 21);
            this.xfLblPlanFinishTime.TabIndex = 4;
            this.xfLblPlanFinishTime.Text = "完成日期";
            this.xfLblPlanFinishTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanFinishTime
            // 
            this.xfDatTimPicPlanFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseApply, "PlanFinishTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseApply, "PlanFinishTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanFinishTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanFinishTime.Location = new System.Drawing.Point(362, 58);
            this.xfDatTimPicPlanFinishTime.Name = "xfDatTimPicPlanFinishTime";
            this.xfDatTimPicPlanFinishTime.Size = new System.Drawing.Size(157, 21);
            this.xfDatTimPicPlanFinishTime.TabIndex = 2;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(19, 85);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(71, 21);
            this.xfLblRemark.TabIndex = 8;
            this.xfLblRemark.Text = "申购原因";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanTime
            // 
            this.xfDatTimPicPlanTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicPlanTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseApply, "PlanTime", true));
            this.xfDatTimPicPlanTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseApply, "PlanTime", true));
            this.xfDatTimPicPlanTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanTime.Location = new System.Drawing.Point(629, 12);
            this.xfDatTimPicPlanTime.Name = "xfDatTimPicPlanTime";
            this.xfDatTimPicPlanTime.Size = new System.Drawing.Size(157, 21);
            this.xfDatTimPicPlanTime.TabIndex = 0;
            // 
            // xfLblPlanTime
            // 
            this.xfLblPlanTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPlanTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPlanTime.ForeColor = System.Drawing.Color.White;
            this.xfLblPlanTime.Location = new System.Drawing.Point(573, 12);
            this.xfLblPlanTime.Name = "xfLblPlanTime";
            this.xfLblPlanTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblPlanTime.TabIndex = 4;
            this.xfLblPlanTime.Text = "开单日期";
            this.xfLblPlanTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(17, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(76, 21);
            this.xfLblTitle.TabIndex = 0;
            this.xfLblTitle.Text = "申购单";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseApply, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(96, 86);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(423, 21);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsCG_PurchaseApply, "TotalAmountMoney", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsCG_PurchaseApply, "TotalFinishQuantity", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCG_PurchaseApply, "TotalMainMoney", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCG_PurchaseApply, "TotalQuantity", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsCG_PurchaseApply, "TotalTaxMoney", true));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 9;
            this.ucBillQtyMoney1.TotalAmountMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalFinishQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalGiftMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalMainMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalTaxMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalVirtualQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfChBoxIsMStop);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanStartTime);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblPlanFinishTime);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanTime);
            this.xfPanelTop.Controls.Add(this.xfLblPlanStartTime);
            this.xfPanelTop.Controls.Add(this.xfLblPurchaseApplyID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanFinishTime);
            this.xfPanelTop.Controls.Add(this.xfLblPlanTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPurchaseApplyID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 196);
            this.xfPanelTop.TabIndex = 25;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCG_PurchaseApply, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCG_PurchaseApply, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCG_PurchaseApply, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCG_PurchaseApply, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCG_PurchaseApply, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCG_PurchaseApply, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCG_PurchaseApply, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(2, 109);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2012, 12, 26, 11, 37, 59, 93);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 85;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfdgCG_PurchaseApplyDtl
            // 
            this.xfdgCG_PurchaseApplyDtl.AllowUserToDeleteRows = false;
            this.xfdgCG_PurchaseApplyDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCG_PurchaseApplyDtl.CellClickColumnName = "GoodsName,UnitName,Quantity";
            this.xfdgCG_PurchaseApplyDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCG_PurchaseApplyDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCG_PurchaseApplyDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCG_PurchaseApplyDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCG_PurchaseApplyDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCG_PurchaseApplyDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCG_PurchaseApplyDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCG_PurchaseApplyDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCG_PurchaseApplyDtl.EnableHeadersVisualStyles = false;
            this.xfdgCG_PurchaseApplyDtl.FormName = "";
            this.xfdgCG_PurchaseApplyDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCG_PurchaseApplyDtl.InObjectIDName = "";
            this.xfdgCG_PurchaseApplyDtl.IsEnterToTab = true;
            this.xfdgCG_PurchaseApplyDtl.IsOpenGoods = true;
            this.xfdgCG_PurchaseApplyDtl.IsShowSelectBtn = true;
            this.xfdgCG_PurchaseApplyDtl.IsUseEditCell = true;
            this.xfdgCG_PurchaseApplyDtl.Location = new System.Drawing.Point(0, 196);
            this.xfdgCG_PurchaseApplyDtl.MainObjectName = "";
            this.xfdgCG_PurchaseApplyDtl.ModelName = "";
            this.xfdgCG_PurchaseApplyDtl.ModoleDGName = "";
            this.xfdgCG_PurchaseApplyDtl.MultiSelect = false;
            this.xfdgCG_PurchaseApplyDtl.Name = "xfdgCG_PurchaseApplyDtl";
            this.xfdgCG_PurchaseApplyDtl.ObjectDataSet = null;
            this.xfdgCG_PurchaseApplyDtl.OwnerForm = null;
            this.xfdgCG_PurchaseApplyDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCG_PurchaseApplyDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCG_PurchaseApplyDtl.RowTemplate.Height = 23;
            this.xfdgCG_PurchaseApplyDtl.Size = new System.Drawing.Size(794, 282);
            this.xfdgCG_PurchaseApplyDtl.StatisticsTypeName = "";
            this.xfdgCG_PurchaseApplyDtl.SubInIDName = "";
            this.xfdgCG_PurchaseApplyDtl.SubObjectName = "";
            this.xfdgCG_PurchaseApplyDtl.TabIndex = 4;
            this.xfdgCG_PurchaseApplyDtl.UCBillDefItems = null;
            this.xfdgCG_PurchaseApplyDtl.UCBillQtyMoney = null;
            this.xfdgCG_PurchaseApplyDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(3, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Location = new System.Drawing.Point(58, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(50, 21);
            this.textBox3.TabIndex = 1;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "申购单位";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCG_PurchaseApply, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCG_PurchaseApply, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCG_PurchaseApply, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCG_PurchaseApply, "BuyerUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCG_PurchaseApply, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "申购部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 25, 13, 34, 20, 56);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 26;
            this.ucBillDeptUserDate1.UserText = "申购人";
            // 
            // xfChBoxIsMStop
            // 
            this.xfChBoxIsMStop.AutoSize = true;
            this.xfChBoxIsMStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsCG_PurchaseApply, "IsMStop", true));
            this.xfChBoxIsMStop.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsCG_PurchaseApply, "IsMStop", true));
            this.xfChBoxIsMStop.Enabled = false;
            this.xfChBoxIsMStop.Location = new System.Drawing.Point(598, 58);
            this.xfChBoxIsMStop.Name = "xfChBoxIsMStop";
            this.xfChBoxIsMStop.Size = new System.Drawing.Size(48, 16);
            this.xfChBoxIsMStop.TabIndex = 86;
            this.xfChBoxIsMStop.TabStop = false;
            this.xfChBoxIsMStop.Text = "中止";
            this.xfChBoxIsMStop.UseVisualStyleBackColor = true;
            // 
            // CG_PurchaseApplyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CG_PurchaseApplyView";
            this.TabText = "申购单";
            this.Text = "申购单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCG_PurchaseApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseApplyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseApplyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseApply)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCG_PurchaseApplyDtl)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsCG_PurchaseApply;
        private System.Data.DataTable dtCG_PurchaseApplyDtl;
        private System.Data.DataColumn SysNo0;
        private System.Data.DataColumn InPurchaseApplyID1;
        private System.Data.DataColumn InGoodsID2;
        private System.Data.DataColumn Price3;
        private System.Data.DataColumn Quantity4;
        private System.Data.DataColumn TotalMoney5;
        private System.Data.DataColumn FinishQuantity6;
        private System.Data.DataColumn Remark7;
        private System.Data.DataTable dtCG_PurchaseApply;
        private System.Data.DataColumn InPurchaseApplyID8;
        private System.Data.DataColumn PurchaseApplyID9;
        private System.Data.DataColumn InDeptID10;
        private System.Data.DataColumn BuyerUser11;
        private System.Data.DataColumn PlanStartTime12;
        private System.Data.DataColumn PlanFinishTime13;
        private System.Data.DataColumn RatifyState14;
        private System.Data.DataColumn DoBillUser15;
        private System.Data.DataColumn DoBillDate16;
        private System.Data.DataColumn Remark17;
        private System.Windows.Forms.BindingSource bsCG_PurchaseApplyDtl;
        private System.Windows.Forms.BindingSource bsCG_PurchaseApply;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseApplyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseApplyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanStartTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanStartTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanFinishTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanFinishTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCG_PurchaseApplyDtl;
        private System.Data.DataColumn GoodsID8;
        private System.Data.DataColumn GoodsName9;
        private System.Data.DataColumn Spec10;
        private System.Data.DataColumn UnitName11;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn PlanTime10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanTime;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn InUnitID12;
        private System.Data.DataColumn Discount13;
        private System.Data.DataColumn TaxRate14;
        private System.Data.DataColumn TaxMoney15;
        private System.Data.DataColumn AmountMoney16;
        private System.Data.DataColumn DiscountPrice17;
        private System.Data.DataColumn BarCode18;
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
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn TotalTaxMoney;
        private System.Data.DataColumn TotalAmountMoney;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn TotalFinishQuantity;
        private System.Data.DataColumn MUserDefString;
        private System.Data.DataColumn MUserDefString1;
        private System.Data.DataColumn MUserDefString2;
        private System.Data.DataColumn MUserDefDateTime;
        private System.Data.DataColumn MUserDefKey;
        private System.Data.DataColumn MUserDefNumeric;
        private System.Data.DataColumn MUserDefNumeric1;
        private System.Data.DataColumn IsMStop;
        private System.Data.DataColumn IsSStop;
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
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn RealPrice;
        private System.Data.DataColumn BaseUnitName;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChBoxIsMStop;
    }
}
