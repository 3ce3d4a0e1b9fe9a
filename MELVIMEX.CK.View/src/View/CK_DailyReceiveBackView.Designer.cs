namespace MELVIMEX.CK.View.View
{
    partial class CK_DailyReceiveBackView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_DailyReceive = new System.Data.DataSet();
            this.dtCK_DailyReceive = new System.Data.DataTable();
            this.InDailyReceiveID0 = new System.Data.DataColumn();
            this.DailyReceiveID1 = new System.Data.DataColumn();
            this.InBillTypeID = new System.Data.DataColumn();
            this.ReceiveDate2 = new System.Data.DataColumn();
            this.InWareHouseID3 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.InDeptID5 = new System.Data.DataColumn();
            this.ReceiveMan6 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.TotalFinishQuantity = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.InClientID = new System.Data.DataColumn();
            this.Phone = new System.Data.DataColumn();
            this.Mobile = new System.Data.DataColumn();
            this.Contacter = new System.Data.DataColumn();
            this.Fax = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.BackBillTime = new System.Data.DataColumn();
            this.ReceiveType = new System.Data.DataColumn();
            this.SendTime = new System.Data.DataColumn();
            this.dtCK_DailyReceiveDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InDailyReceiveID10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID9 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.Price = new System.Data.DataColumn();
            this.TotalMoney16 = new System.Data.DataColumn();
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
            this.ManuDate = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.RelSysNo = new System.Data.DataColumn();
            this.RelInBillID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.RelBillTableName = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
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
            this.BackQuantity = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.dtCK_DailyReceiveBarCode = new System.Data.DataTable();
            this.SysNo13 = new System.Data.DataColumn();
            this.ParentSysNo14 = new System.Data.DataColumn();
            this.InGoodsID15 = new System.Data.DataColumn();
            this.BarCodeValue16 = new System.Data.DataColumn();
            this.bsCK_DailyReceive = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_DailyReceiveDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_DailyReceiveBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxDailyReceiveID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicReceiveDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareInitialID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareInitialDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCK_DailyReceiveDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDatTimPicDoTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCliPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_DailyReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceiveDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceiveBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceiveDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceiveBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_DailyReceiveDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(207, 6);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(266, 6);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_DailyReceiveDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_DailyReceiveDtl, 0);
            // 
            // dsCK_DailyReceive
            // 
            this.dsCK_DailyReceive.DataSetName = "dsCK_DailyReceive";
            this.dsCK_DailyReceive.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_DailyReceive,
            this.dtCK_DailyReceiveDtl,
            this.dtCK_DailyReceiveBarCode});
            // 
            // dtCK_DailyReceive
            // 
            this.dtCK_DailyReceive.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDailyReceiveID0,
            this.DailyReceiveID1,
            this.InBillTypeID,
            this.ReceiveDate2,
            this.InWareHouseID3,
            this.Remark4,
            this.InDeptID5,
            this.ReceiveMan6,
            this.DoBillUser7,
            this.DoBillDate8,
            this.RatifyState,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.TotalFinishQuantity,
            this.TotalQuantity,
            this.TotalMainMoney,
            this.InClientID,
            this.Phone,
            this.Mobile,
            this.Contacter,
            this.Fax,
            this.InContactorID,
            this.InComID,
            this.BackBillTime,
            this.ReceiveType,
            this.SendTime});
            this.dtCK_DailyReceive.TableName = "CK_DailyReceive";
            // 
            // InDailyReceiveID0
            // 
            this.InDailyReceiveID0.ColumnName = "InDailyReceiveID";
            this.InDailyReceiveID0.DataType = typeof(int);
            // 
            // DailyReceiveID1
            // 
            this.DailyReceiveID1.ColumnName = "DailyReceiveID";
            this.DailyReceiveID1.MaxLength = 30;
            // 
            // InBillTypeID
            // 
            this.InBillTypeID.ColumnName = "InBillTypeID";
            this.InBillTypeID.DataType = typeof(int);
            // 
            // ReceiveDate2
            // 
            this.ReceiveDate2.ColumnName = "ReceiveDate";
            this.ReceiveDate2.DataType = typeof(System.DateTime);
            // 
            // InWareHouseID3
            // 
            this.InWareHouseID3.ColumnName = "InWareHouseID";
            this.InWareHouseID3.DataType = typeof(int);
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.MaxLength = 100;
            // 
            // InDeptID5
            // 
            this.InDeptID5.ColumnName = "InDeptID";
            this.InDeptID5.DataType = typeof(int);
            // 
            // ReceiveMan6
            // 
            this.ReceiveMan6.ColumnName = "ReceiveMan";
            this.ReceiveMan6.DataType = typeof(int);
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.DataType = typeof(int);
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // MUserDefString
            // 
            this.MUserDefString.ColumnName = "MUserDefString";
            // 
            // MUserDefString1
            // 
            this.MUserDefString1.ColumnName = "MUserDefString1";
            // 
            // MUserDefString2
            // 
            this.MUserDefString2.ColumnName = "MUserDefString2";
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
            // TotalFinishQuantity
            // 
            this.TotalFinishQuantity.ColumnName = "TotalFinishQuantity";
            this.TotalFinishQuantity.DataType = typeof(decimal);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            // 
            // Phone
            // 
            this.Phone.ColumnName = "Phone";
            // 
            // Mobile
            // 
            this.Mobile.ColumnName = "Mobile";
            // 
            // Contacter
            // 
            this.Contacter.ColumnName = "Contacter";
            // 
            // Fax
            // 
            this.Fax.ColumnName = "Fax";
            // 
            // InContactorID
            // 
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // BackBillTime
            // 
            this.BackBillTime.ColumnName = "BackBillTime";
            this.BackBillTime.DataType = typeof(System.DateTime);
            // 
            // ReceiveType
            // 
            this.ReceiveType.ColumnName = "ReceiveType";
            // 
            // SendTime
            // 
            this.SendTime.ColumnName = "SendTime";
            // 
            // dtCK_DailyReceiveDtl
            // 
            this.dtCK_DailyReceiveDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InDailyReceiveID10,
            this.InGoodsID11,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID9,
            this.UnitName,
            this.PurchaseBatch,
            this.Quantity12,
            this.BaseQuantity,
            this.Price,
            this.TotalMoney16,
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
            this.ManuDate,
            this.dataColumn2,
            this.Remark,
            this.RelSysNo,
            this.RelInBillID,
            this.RelBillID,
            this.RelBillTableName,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.FinishQuantity,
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
            this.BackQuantity,
            this.dataColumn1,
            this.BaseUnitName});
            this.dtCK_DailyReceiveDtl.TableName = "CK_DailyReceiveDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InDailyReceiveID10
            // 
            this.InDailyReceiveID10.ColumnName = "InDailyReceiveID";
            this.InDailyReceiveID10.DataType = typeof(int);
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            this.InGoodsID11.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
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
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // Price
            // 
            this.Price.ColumnName = "Price";
            this.Price.DataType = typeof(decimal);
            // 
            // TotalMoney16
            // 
            this.TotalMoney16.ColumnName = "TotalMoney";
            this.TotalMoney16.DataType = typeof(decimal);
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
            // ManuDate
            // 
            this.ManuDate.ColumnName = "ManuDate";
            this.ManuDate.DataType = typeof(System.DateTime);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ValidityDate";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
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
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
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
            // BackQuantity
            // 
            this.BackQuantity.ColumnName = "BackQuantity";
            this.BackQuantity.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // dtCK_DailyReceiveBarCode
            // 
            this.dtCK_DailyReceiveBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo13,
            this.ParentSysNo14,
            this.InGoodsID15,
            this.BarCodeValue16});
            this.dtCK_DailyReceiveBarCode.TableName = "CK_DailyReceiveBarCode";
            // 
            // SysNo13
            // 
            this.SysNo13.ColumnName = "SysNo";
            this.SysNo13.DataType = typeof(int);
            // 
            // ParentSysNo14
            // 
            this.ParentSysNo14.ColumnName = "ParentSysNo";
            this.ParentSysNo14.DataType = typeof(int);
            // 
            // InGoodsID15
            // 
            this.InGoodsID15.ColumnName = "InGoodsID";
            this.InGoodsID15.DataType = typeof(int);
            // 
            // BarCodeValue16
            // 
            this.BarCodeValue16.ColumnName = "BarCodeValue";
            this.BarCodeValue16.MaxLength = 50;
            // 
            // bsCK_DailyReceive
            // 
            this.bsCK_DailyReceive.DataMember = "CK_DailyReceive";
            this.bsCK_DailyReceive.DataSource = this.dsCK_DailyReceive;
            // 
            // bsCK_DailyReceiveDtl
            // 
            this.bsCK_DailyReceiveDtl.DataMember = "CK_DailyReceiveDtl";
            this.bsCK_DailyReceiveDtl.DataSource = this.dsCK_DailyReceive;
            // 
            // bsCK_DailyReceiveBarCode
            // 
            this.bsCK_DailyReceiveBarCode.DataMember = "CK_DailyReceiveBarCode";
            this.bsCK_DailyReceiveBarCode.DataSource = this.dsCK_DailyReceive;
            // 
            // xfTxtBoxDailyReceiveID
            // 
            this.xfTxtBoxDailyReceiveID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxDailyReceiveID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_DailyReceive, "InDailyReceiveID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDailyReceiveID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "DailyReceiveID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDailyReceiveID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxDailyReceiveID.Location = new System.Drawing.Point(437, 9);
            this.xfTxtBoxDailyReceiveID.MaxLength = 30;
            this.xfTxtBoxDailyReceiveID.Name = "xfTxtBoxDailyReceiveID";
            this.xfTxtBoxDailyReceiveID.Size = new System.Drawing.Size(136, 21);
            this.xfTxtBoxDailyReceiveID.TabIndex = 0;
            // 
            // xfDatTimPicReceiveDate
            // 
            this.xfDatTimPicReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicReceiveDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_DailyReceive, "ReceiveDate", true));
            this.xfDatTimPicReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicReceiveDate.Location = new System.Drawing.Point(652, 9);
            this.xfDatTimPicReceiveDate.Name = "xfDatTimPicReceiveDate";
            this.xfDatTimPicReceiveDate.Size = new System.Drawing.Size(129, 21);
            this.xfDatTimPicReceiveDate.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(34, 99);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(56, 21);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(96, 99);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(427, 21);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "日常退还单";
            // 
            // xfLblWareInitialID
            // 
            this.xfLblWareInitialID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblWareInitialID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblWareInitialID.ForeColor = System.Drawing.Color.White;
            this.xfLblWareInitialID.Location = new System.Drawing.Point(403, 8);
            this.xfLblWareInitialID.Name = "xfLblWareInitialID";
            this.xfLblWareInitialID.Size = new System.Drawing.Size(32, 21);
            this.xfLblWareInitialID.TabIndex = 19;
            this.xfLblWareInitialID.Text = "单号";
            this.xfLblWareInitialID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblWareInitialDate
            // 
            this.xfLblWareInitialDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblWareInitialDate.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblWareInitialDate.ForeColor = System.Drawing.Color.White;
            this.xfLblWareInitialDate.Location = new System.Drawing.Point(597, 9);
            this.xfLblWareInitialDate.Name = "xfLblWareInitialDate";
            this.xfLblWareInitialDate.Size = new System.Drawing.Size(53, 21);
            this.xfLblWareInitialDate.TabIndex = 20;
            this.xfLblWareInitialDate.Text = "开单日期";
            this.xfLblWareInitialDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgCK_DailyReceiveDtl
            // 
            this.xfdgCK_DailyReceiveDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_DailyReceiveDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_DailyReceiveDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity";
            this.xfdgCK_DailyReceiveDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_DailyReceiveDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_DailyReceiveDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_DailyReceiveDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCK_DailyReceiveDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_DailyReceiveDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_DailyReceiveDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_DailyReceiveDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_DailyReceiveDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_DailyReceiveDtl.FormName = "";
            this.xfdgCK_DailyReceiveDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_DailyReceiveDtl.InObjectIDName = "";
            this.xfdgCK_DailyReceiveDtl.IsEnterToTab = true;
            this.xfdgCK_DailyReceiveDtl.IsOpenGoods = true;
            this.xfdgCK_DailyReceiveDtl.IsShowSelectBtn = true;
            this.xfdgCK_DailyReceiveDtl.IsUseEditCell = true;
            this.xfdgCK_DailyReceiveDtl.IsUserDelete = true;
            this.xfdgCK_DailyReceiveDtl.Location = new System.Drawing.Point(0, 206);
            this.xfdgCK_DailyReceiveDtl.MainObjectName = "";
            this.xfdgCK_DailyReceiveDtl.ModelName = "";
            this.xfdgCK_DailyReceiveDtl.ModoleDGName = "";
            this.xfdgCK_DailyReceiveDtl.MultiSelect = false;
            this.xfdgCK_DailyReceiveDtl.Name = "xfdgCK_DailyReceiveDtl";
            this.xfdgCK_DailyReceiveDtl.ObjectDataSet = null;
            this.xfdgCK_DailyReceiveDtl.OwnerForm = null;
            this.xfdgCK_DailyReceiveDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_DailyReceiveDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_DailyReceiveDtl.RowTemplate.Height = 23;
            this.xfdgCK_DailyReceiveDtl.Size = new System.Drawing.Size(792, 270);
            this.xfdgCK_DailyReceiveDtl.StatisticsTypeName = "";
            this.xfdgCK_DailyReceiveDtl.SubInIDName = "";
            this.xfdgCK_DailyReceiveDtl.SubObjectName = "";
            this.xfdgCK_DailyReceiveDtl.TabIndex = 37;
            this.xfdgCK_DailyReceiveDtl.UCBillDefItems = null;
            this.xfdgCK_DailyReceiveDtl.UCBillQtyMoney = null;
            this.xfdgCK_DailyReceiveDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfDatTimPicDoTime);
            this.xfPanelTop.Controls.Add(this.xfLblDoTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFax);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfLblCliContacter);
            this.xfPanelTop.Controls.Add(this.xfLblCliPhone);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxMobile);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPhone);
            this.xfPanelTop.Controls.Add(this.xfLblMobile);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxContacter);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanelTop.Controls.Add(this.xfLblInClientID);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicReceiveDate);
            this.xfPanelTop.Controls.Add(this.xfLblWareInitialID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxDailyReceiveID);
            this.xfPanelTop.Controls.Add(this.xfLblWareInitialDate);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 206);
            this.xfPanelTop.TabIndex = 39;
            // 
            // xfDatTimPicDoTime
            // 
            this.xfDatTimPicDoTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "BackBillTime", true));
            this.xfDatTimPicDoTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_DailyReceive, "BackBillTime", true));
            this.xfDatTimPicDoTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime.Location = new System.Drawing.Point(621, 99);
            this.xfDatTimPicDoTime.Name = "xfDatTimPicDoTime";
            this.xfDatTimPicDoTime.Size = new System.Drawing.Size(164, 21);
            this.xfDatTimPicDoTime.TabIndex = 59;
            // 
            // xfLblDoTime
            // 
            this.xfLblDoTime.Location = new System.Drawing.Point(558, 99);
            this.xfLblDoTime.Name = "xfLblDoTime";
            this.xfLblDoTime.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoTime.TabIndex = 60;
            this.xfLblDoTime.Text = "归还日期";
            this.xfLblDoTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Fax", true));
            this.xfTxtBoxFax.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFax.Location = new System.Drawing.Point(621, 73);
            this.xfTxtBoxFax.MaxLength = 30;
            this.xfTxtBoxFax.Name = "xfTxtBoxFax";
            this.xfTxtBoxFax.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxFax.TabIndex = 54;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(559, 73);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(57, 21);
            this.xfLable2.TabIndex = 58;
            this.xfLable2.Text = "传真";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(559, 47);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(57, 21);
            this.xfLblCliContacter.TabIndex = 55;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCliPhone
            // 
            this.xfLblCliPhone.Location = new System.Drawing.Point(20, 73);
            this.xfLblCliPhone.Name = "xfLblCliPhone";
            this.xfLblCliPhone.Size = new System.Drawing.Size(70, 21);
            this.xfLblCliPhone.TabIndex = 57;
            this.xfLblCliPhone.Text = "固定电话";
            this.xfLblCliPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Mobile", true));
            this.xfTxtBoxMobile.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(361, 73);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxMobile.TabIndex = 53;
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Phone", true));
            this.xfTxtBoxPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(96, 73);
            this.xfTxtBoxPhone.MaxLength = 30;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPhone.TabIndex = 52;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(303, 73);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(54, 21);
            this.xfLblMobile.TabIndex = 56;
            this.xfLblMobile.Text = "手机号码";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Contacter", true));
            this.xfTxtBoxContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(621, 47);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxContacter.TabIndex = 51;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_DailyReceive, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(96, 47);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(427, 21);
            this.xfTxtBtnInClientID.TabIndex = 28;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInClientID.Location = new System.Drawing.Point(36, 47);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInClientID.TabIndex = 27;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_DailyReceive, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_DailyReceive, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_DailyReceive, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_DailyReceive, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_DailyReceive, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_DailyReceive, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_DailyReceive, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(2, 123);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 2, 1, 11, 11, 38, 609);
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 85);
            this.ucBillDefItems1.TabIndex = 26;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_DailyReceive, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_DailyReceive, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_DailyReceive, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_DailyReceive, "ReceiveMan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_DailyReceive, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 3, 11, 16, 52, 9, 171);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 509);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 40;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsCK_DailyReceive, "TotalFinishQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_DailyReceive, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_DailyReceive, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 476);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(792, 33);
            this.ucBillQtyMoney1.TabIndex = 41;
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
            // CK_DailyReceiveBackView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_DailyReceiveBackView";
            this.TabText = "日常退还单";
            this.Text = "日常退还单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_DailyReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceiveDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceiveBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceiveDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceiveBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_DailyReceiveDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region SolveZa XF公共常用控件
        public System.Data.DataSet dsCK_DailyReceive;
        private System.Data.DataTable dtCK_DailyReceive;
        private System.Data.DataColumn InDailyReceiveID0;
        private System.Data.DataColumn DailyReceiveID1;
        private System.Data.DataColumn ReceiveDate2;
        private System.Data.DataColumn InWareHouseID3;
        private System.Data.DataColumn Remark4;
        private System.Data.DataColumn InDeptID5;
        private System.Data.DataColumn ReceiveMan6;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataTable dtCK_DailyReceiveDtl;
        private System.Data.DataColumn SysNo9;
        private System.Data.DataColumn InDailyReceiveID10;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn Quantity12;
        private System.Data.DataTable dtCK_DailyReceiveBarCode;
        private System.Data.DataColumn SysNo13;
        private System.Data.DataColumn ParentSysNo14;
        private System.Data.DataColumn InGoodsID15;
        private System.Data.DataColumn BarCodeValue16;
        private System.Windows.Forms.BindingSource bsCK_DailyReceive;
        private System.Windows.Forms.BindingSource bsCK_DailyReceiveDtl;
        private System.Windows.Forms.BindingSource bsCK_DailyReceiveBarCode;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDailyReceiveID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicReceiveDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareInitialID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareInitialDate;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_DailyReceiveDtl;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn BarCode;
        #endregion SolveZa XF公共常用控件
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn InUnitID9;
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
        private System.Data.DataColumn Price;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn InBillTypeID;
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn ManuDate;
        private System.Data.DataColumn RelSysNo;
        private System.Data.DataColumn RelInBillID;
        private System.Data.DataColumn RelBillID;
        private System.Data.DataColumn RelBillTableName;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn FinishQuantity;
        private System.Data.DataColumn MUserDefString;
        private System.Data.DataColumn MUserDefString1;
        private System.Data.DataColumn MUserDefString2;
        private System.Data.DataColumn MUserDefDateTime;
        private System.Data.DataColumn MUserDefKey;
        private System.Data.DataColumn MUserDefNumeric;
        private System.Data.DataColumn MUserDefNumeric1;
        private System.Data.DataColumn TotalFinishQuantity;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalMainMoney;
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
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn BackQuantity;
        private System.Data.DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private System.Data.DataColumn InClientID;
        private System.Data.DataColumn Phone;
        private System.Data.DataColumn Mobile;
        private System.Data.DataColumn Contacter;
        private System.Data.DataColumn Fax;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFax;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMobile;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private System.Data.DataColumn InContactorID;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BackBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoTime;
        private System.Data.DataColumn BaseUnitName;
        private System.Data.DataColumn ReceiveType;
        private System.Data.DataColumn SendTime;
    }
}
