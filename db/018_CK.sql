-- Account database, Warehouse (018 MELVIMEX.CK.Logic, 019 MELVIMEX.CK.View): in and out bills (CK_StorageInBill /
-- CK_StorageOutBill with their lines and scanned codes), transfers, stock-taking, daily requisitions, assembly and
-- disassembly, planned receipts, inspections, signed-back deliveries, losses, code splitting, packaging tasks, the stock
-- (CK_GoodsStock) and the available stock. Columns as the screens' data sets and the managers' SQL read and write them:
-- a bill's data set is saved column by column (025 SqlDataAccess), less the display columns 025 leaves out of lines
-- (GoodsName, Spec, UnitName, WareHouseName, ...), which the load queries join from V_Base_Goods_Info and Base_WareHouse.
-- Loaded after system.sql and 014_BaseInfo.sql (Base_Goods, Base_WareHouse, Base_Client, Base_Supplier, ...).
-- Tables of other modules read here (CG_/XS_/SC_/CW_ bills) are looked up at run time with Base_TableExists.

-- ---------------------------------------------------------------------------------------------
-- Bills of the screens (columns of 019's data sets)
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS CK_StorageInBill (
  InStorageInBillID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StorageInBillID VARCHAR(200),
  InBillTypeID INT,
  RatifyState SMALLINT,
  InDeptID INT,
  SaleUser INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  StorageBillTime DATETIME,
  InCompanyID INT,
  Contacter VARCHAR(200),
  Phone VARCHAR(200),
  InContactorID INT,
  DoTime DATETIME,
  DoPlace VARCHAR(200),
  InPoClearID INT,
  InTransportID INT,
  InFreightID INT,
  Mobile VARCHAR(200),
  Fax VARCHAR(200),
  OtherMoney DECIMAL(18,4),
  TotalQuantity DECIMAL(18,4),
  TotalTaxMoney DECIMAL(18,4),
  TotalAmountMoney DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  TotalVirtualQuantity DECIMAL(18,4),
  InComID INT,
  POClearTime DATETIME,
  InPaymentID INT,
  InPaymentMethodID INT,
  InDeliveryTermsID INT,
  RelBillID VARCHAR(200),
  TotalGiftMoney DECIMAL(18,4),
  ChargeOffMoney DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StorageInBillDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InStorageInBillID INT,
  InGoodsID INT,
  InUnitID INT,
  InWareHouseID INT,
  PurchaseBatch VARCHAR(200),
  Price DECIMAL(18,4),
  virtualQuantity DECIMAL(18,4),
  Quantity DECIMAL(18,4),
  BaseQuantity DECIMAL(18,4),
  BarCodeCount INT,
  Discount DECIMAL(18,4),
  DiscountPrice DECIMAL(18,4),
  TaxRate DECIMAL(18,4),
  TaxMoney DECIMAL(18,4),
  AmountMoney DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  ManuDate DATETIME,
  ValidityDate DATETIME,
  RelSysNo INT,
  RelInBillID INT,
  RelBillID VARCHAR(200),
  RelBillTableName VARCHAR(200),
  Remark VARCHAR(500),
  OutQuantity DECIMAL(18,4),
  Length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  TotalLength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  InSupplierID INT,
  CK_StorageInBillDtl_SysNo INT,
  RealPrice DECIMAL(18,4),
  IsGift TINYINT(1),
  SaleBackCostPrice DECIMAL(18,4)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StorageInBillBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentSysNo INT,
  InGoodsID INT,
  BarCodeValue VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StorageOutBill (
  InStorageOutBillID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StorageOutBillID VARCHAR(200),
  InBillTypeID INT,
  RatifyState SMALLINT,
  InDeptID INT,
  SaleUser INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  StorageBillTime DATETIME,
  InCompanyID INT,
  Contacter VARCHAR(200),
  Phone VARCHAR(200),
  InContactorID INT,
  DoTime DATETIME,
  DoPlace VARCHAR(200),
  InPoClearID INT,
  InTransportID INT,
  InFreightID INT,
  Mobile VARCHAR(200),
  POClearTime DATETIME,
  Fax VARCHAR(200),
  OtherMoney DECIMAL(18,4),
  TotalQuantity DECIMAL(18,4),
  TotalDisCount DECIMAL(18,4),
  TotalTaxMoney DECIMAL(18,4),
  TotalAmountMoney DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  TotalGiftMoney DECIMAL(18,4),
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  FreightNo VARCHAR(200),
  TotalVirtualQuantity DECIMAL(18,4),
  InPaymentID INT,
  InPaymentMethodID INT,
  InDeliveryTermsID INT,
  RelBillID VARCHAR(200),
  InComID INT,
  IsOutBack TINYINT(1),
  FreightPhone VARCHAR(200),
  ChargeOffMoney DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StorageOutBillDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InStorageOutBillID INT,
  InGoodsID INT,
  InUnitID INT,
  InWareHouseID INT,
  PurchaseBatch VARCHAR(200),
  Price DECIMAL(18,4),
  virtualQuantity DECIMAL(18,4),
  Quantity DECIMAL(18,4),
  BaseQuantity DECIMAL(18,4),
  OriginalMoney DECIMAL(18,4),
  BarCodeCount INT,
  Discount DECIMAL(18,4),
  DiscountPrice DECIMAL(18,4),
  TaxRate DECIMAL(18,4),
  TaxMoney DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  RealPrice DECIMAL(18,4),
  AmountMoney DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  ManuDate DATETIME,
  ValidityDate DATETIME,
  RelSysNo INT,
  RelInBillID INT,
  RelBillID VARCHAR(200),
  RelBillTableName VARCHAR(200),
  Remark VARCHAR(500),
  CostPrice DECIMAL(18,4),
  CostMoney DECIMAL(18,4),
  ReBillStr VARCHAR(200),
  Length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  TotalLength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  IsGift TINYINT(1),
  Dr TINYINT(1) DEFAULT 0,
  InSupplierID INT,
  CK_StorageInBillDtl_SysNo INT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StorageOutBillBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentSysNo INT,
  InGoodsID INT,
  BarCodeValue VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_Transfer (
  InTransferID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TransferID VARCHAR(200),
  InWareHouseID INT,
  InWareHouseID_1 INT,
  InTransportID INT,
  TransferUser INT,
  TransferTime DATETIME,
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  InDeptID INT,
  ReceiveDept INT,
  ReceiveUser INT,
  InTransferType INT,
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  TotalQuantity DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  InComID INT,
  TransferState VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_TransferDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InTransferID INT,
  InGoodsID INT,
  InUnitID INT,
  Quantity DECIMAL(18,4),
  PurchaseBatch VARCHAR(200),
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  TagPrice DECIMAL(18,4),
  TagTotalMoney DECIMAL(18,4),
  ManuDate DATETIME,
  ValidityDate DATETIME,
  Remark VARCHAR(500),
  BaseQuantity DECIMAL(18,4),
  Length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  TotalLength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_TransferBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentSysNo INT,
  InGoodsID INT,
  BarCodeValue VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StockTake (
  InStockTakeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockTakeID VARCHAR(200),
  InWareHouseID INT,
  StockTakeTime DATETIME,
  StockTakeUser INT,
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  InDeptID INT,
  TotalFinishQuantity DECIMAL(18,4),
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  InComID INT,
  FinishDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StockTakeDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InStockTakeID INT,
  InGoodsID INT,
  InUnitID INT,
  PurchaseBatch VARCHAR(200),
  PaperQuantity DOUBLE,
  Quantity DOUBLE,
  ProfitLossQuantity DOUBLE,
  Price DOUBLE,
  TotalMoney DOUBLE,
  ManuDate DATETIME,
  ValidityDate DATETIME,
  Remark VARCHAR(500),
  Length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  TotalLength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  BaseQuantity DECIMAL(18,4),
  BarCodeCount INT,
  FinishQuantity DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StockTakeBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentSysNo INT,
  InGoodsID INT,
  BarCodeValue VARCHAR(200),
  ScanType INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_DailyReceive (
  InDailyReceiveID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DailyReceiveID VARCHAR(200),
  InBillTypeID INT,
  ReceiveDate DATETIME,
  InWareHouseID INT,
  Remark VARCHAR(500),
  InDeptID INT,
  ReceiveMan INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState SMALLINT,
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  TotalQuantity DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  InClientID INT,
  Phone VARCHAR(200),
  Mobile VARCHAR(200),
  Contacter VARCHAR(200),
  Fax VARCHAR(200),
  InContactorID INT,
  InComID INT,
  BackBillTime DATETIME,
  ReceiveType VARCHAR(200),
  SendTime VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_DailyReceiveDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InDailyReceiveID INT,
  InGoodsID INT,
  InUnitID INT,
  PurchaseBatch VARCHAR(200),
  Quantity DECIMAL(18,4),
  BaseQuantity DECIMAL(18,4),
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  ManuDate DATETIME,
  ValidityDate DATETIME,
  Remark VARCHAR(500),
  RelSysNo INT,
  RelInBillID INT,
  RelBillID VARCHAR(200),
  RelBillTableName VARCHAR(200),
  FinishQuantity DECIMAL(18,4),
  Length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  TotalLength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_DailyReceiveBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentSysNo INT,
  InGoodsID INT,
  BarCodeValue VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_AssDisembly (
  InAssDisemblyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssDisemblyID VARCHAR(200),
  AssDisemblyDate DATETIME,
  InBillTypeID INT,
  InGoodsID INT,
  InUnitID INT,
  InWareHouseID INT,
  PurchaseBatch VARCHAR(200),
  Quantity DECIMAL(18,4),
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  InDeptID INT,
  AssDisemblyUser INT,
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  virtualQuantity DECIMAL(18,4),
  Versions VARCHAR(200),
  OnlyAssemblyBarCode TINYINT,
  TotalQuantity DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  TotalVirtualQuantity DECIMAL(18,4),
  InComID INT,
  Dr TINYINT(1) DEFAULT 0,
  TotalFinishQuantity DECIMAL(18,4)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_AssDisemblyDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGoodsID INT,
  InUnitID INT,
  Rate DECIMAL(18,4),
  StockAmount DECIMAL(18,4),
  CanAssemblyQty DECIMAL(18,4),
  NeedQty DECIMAL(18,4),
  Price DECIMAL(18,4),
  Remark VARCHAR(500),
  Length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  InWareHouseID INT,
  InAssDisemblyID INT,
  PurchaseBatch VARCHAR(200),
  virtualQuantity DECIMAL(18,4),
  Quantity DECIMAL(18,4),
  BarCodeCount INT,
  TotalMoney DECIMAL(18,4),
  CurQty DECIMAL(18,4),
  BaseQuantity DECIMAL(18,4),
  TotalLength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;
-- 组装/拆卸单行的已完成数量 (the copy procedures of the follow-up out/in bills read it)
ALTER TABLE CK_AssDisemblyDtl ADD COLUMN IF NOT EXISTS FinishQuantity DECIMAL(18,4);

CREATE TABLE IF NOT EXISTS CK_AssDisemblyBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentSysNo INT,
  InGoodsID INT,
  BarCodeValue VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_AssDisemblyBar (
  InAssDisemblyID INT,
  BarCodeValue VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_PlanIn (
  InPlanInID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PlanInID VARCHAR(200),
  PlanBillTime DATETIME,
  RatifyState SMALLINT,
  PlanFinishTime DATETIME,
  InTeamsGroupID INT,
  TotalQuantity DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  Remark VARCHAR(500),
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  RelBillID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_PlanInDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPlanInID INT,
  InGoodsID INT,
  InUnitID INT,
  Quantity DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StorageCheckOut (
  InStorageCheckOutID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StorageCheckOutID VARCHAR(200),
  InBillTypeID INT,
  RelBillID VARCHAR(200),
  CheckUser INT,
  CheckTime DATETIME,
  RatifyState SMALLINT,
  InDeptID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  RelInBillID INT,
  RelBillTableName VARCHAR(200),
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  InComID INT,
  Dr TINYINT(1) DEFAULT 0,
  TotalFinishQuantity DECIMAL(18,4)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StorageCheckOutDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InStorageCheckOutID INT,
  InGoodsID INT,
  InUnitID INT,
  AOGQuantity DOUBLE,
  Quantity DOUBLE,
  QualityAmount DOUBLE,
  DisQualityAmount DOUBLE,
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  ManuDate DATETIME,
  ValidityDate DATETIME,
  Remark VARCHAR(500),
  Length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  TotalLength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  RelSysNo INT,
  BaseQuantity DECIMAL(18,4)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_SaleSignBack (
  InSaleSignBackID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SaleSignBackID VARCHAR(200),
  InStorageOutBillID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  RatifyState SMALLINT,
  SignBackDate DATETIME,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  SignUser VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Other warehouse tables
-- ---------------------------------------------------------------------------------------------
-- 报损单 (CK_StorageLossManager; the loss screen itself keeps its bills as out bills of type 71)
CREATE TABLE IF NOT EXISTS CK_StorageLoss (
  InStorageLossID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StorageLossID VARCHAR(200),
  InBillTypeID INT,
  InWareHouseID INT,
  InLossTypeID INT,
  LossDate DATETIME,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  RatifyState SMALLINT,
  TotalQuantity DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CK_StorageLossDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InStorageLossID INT,
  InGoodsID INT,
  InUnitID INT,
  InWareHouseID INT,
  PurchaseBatch VARCHAR(200),
  Quantity DECIMAL(18,4),
  BaseQuantity DECIMAL(18,4),
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  ManuDate DATETIME,
  ValidityDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- 条码分拆记录: "insert into CK_Split values (original, new, original qty, used qty, user, date)" (id left out)
CREATE TABLE IF NOT EXISTS CK_Split (
  InSplitID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  OriginalBarCode VARCHAR(200),
  NewBarCode VARCHAR(200),
  OriginalQuantity DECIMAL(18,4),
  UseQuantity DECIMAL(18,4),
  DoBillUser INT,
  DoBillDate DATETIME
) DEFAULT CHARSET=utf8mb4;

-- 库存: one row a company, goods, warehouse and batch (FIFOSysNo: the in-bill line a first-in-first-out lot came from)
CREATE TABLE IF NOT EXISTS CK_GoodsStock (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InComID INT,
  InGoodsID INT,
  InWareHouseID INT,
  PurchaseBatch VARCHAR(200) DEFAULT '',
  StockAmount DECIMAL(18,4) DEFAULT 0,
  CostPrice DECIMAL(18,4) DEFAULT 0,
  CostAmountMoney DECIMAL(18,4) DEFAULT 0,
  FIFOSysNo INT DEFAULT 0,
  InSupplierID INT,
  ManuDate DATETIME,
  ValidityDate DATETIME,
  AdjustStock DECIMAL(18,4),
  KEY ix_CK_GoodsStock_Goods (InGoodsID, InWareHouseID)
) DEFAULT CHARSET=utf8mb4;

-- 批次库存 (by company, goods, warehouse, batch)
CREATE TABLE IF NOT EXISTS CK_GoodsStockBatch (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InComID INT,
  InGoodsID INT,
  InWareHouseID INT,
  PurchaseBatch VARCHAR(200) DEFAULT '',
  Quantity DECIMAL(18,4) DEFAULT 0,
  KEY ix_CK_GoodsStockBatch (InGoodsID, InWareHouseID)
) DEFAULT CHARSET=utf8mb4;

-- 可用库存占用: each saved, not yet approved line that will take stock out (negative) or bring it in (positive)
CREATE TABLE IF NOT EXISTS CK_GoodsAvailableStock (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InComID INT,
  TableName VARCHAR(100),
  InBillID INT,
  DtlSysNo INT,
  InBillTypeID INT,
  InGoodsID INT,
  Quantity DECIMAL(18,4),
  DoBillDate DATETIME,
  KEY ix_CK_GoodsAvailableStock (TableName, InBillID),
  KEY ix_CK_GoodsAvailableStock_Goods (InComID, InGoodsID)
) DEFAULT CHARSET=utf8mb4;

-- 包装任务 and the codes collected for it (PDA, collectors)
CREATE TABLE IF NOT EXISTS Packaging (
  InPackagingID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PackagingID VARCHAR(200),
  PackagingLayer INT,
  L12 INT, L23 INT, L34 INT, L45 INT,
  L1Count INT, L2Count INT, L3Count INT, L4Count INT, L5Count INT,
  StartDate DATETIME,
  EndDate DATETIME,
  Complete INT DEFAULT 0,
  Finish INT DEFAULT 0,
  CQUser INT,
  InGoodsID INT,
  PKID VARCHAR(100),
  InDeptID INT,
  InComID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS PackagingDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPackagingID INT,
  BarCodeValue VARCHAR(200),
  RelBarCodeValue VARCHAR(200),
  Layer INT,
  IsUp TINYINT(1) DEFAULT 0,
  PKID VARCHAR(100),
  CQTime DATETIME,
  KEY ix_PackagingDtl (InPackagingID)
) DEFAULT CHARSET=utf8mb4;

-- Code tables of the barcode module (012) that the warehouse bills read and write: created here when missing, with
-- the columns the warehouse uses added when the barcode module created them first.
CREATE TABLE IF NOT EXISTS Code_ApplyBarCode (
  InApplyBarCodeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_ApplyBarCode
  ADD COLUMN IF NOT EXISTS ApplyBarCodeID VARCHAR(200), ADD COLUMN IF NOT EXISTS InGoodsID INT,
  ADD COLUMN IF NOT EXISTS ApplyBatch VARCHAR(200), ADD COLUMN IF NOT EXISTS Amount INT, ADD COLUMN IF NOT EXISTS ApplyUser INT,
  ADD COLUMN IF NOT EXISTS ApplyDate DATETIME, ADD COLUMN IF NOT EXISTS RatifyState SMALLINT, ADD COLUMN IF NOT EXISTS InRelCodeTypeID INT,
  ADD COLUMN IF NOT EXISTS Remark VARCHAR(500), ADD COLUMN IF NOT EXISTS DoBillUser INT, ADD COLUMN IF NOT EXISTS DoBillDate DATETIME,
  ADD COLUMN IF NOT EXISTS IsExecute TINYINT(1) DEFAULT 0, ADD COLUMN IF NOT EXISTS OutCompCount INT, ADD COLUMN IF NOT EXISTS ActiveCount INT,
  ADD COLUMN IF NOT EXISTS OffCount INT, ADD COLUMN IF NOT EXISTS PassDay VARCHAR(200), ADD COLUMN IF NOT EXISTS CreateCodeUser INT,
  ADD COLUMN IF NOT EXISTS CreateCodeDate DATETIME, ADD COLUMN IF NOT EXISTS PackLevel VARCHAR(200), ADD COLUMN IF NOT EXISTS ApplyType INT,
  ADD COLUMN IF NOT EXISTS PrintCount INT, ADD COLUMN IF NOT EXISTS UnitQuantity DECIMAL(18,4), ADD COLUMN IF NOT EXISTS OPType INT,
  ADD COLUMN IF NOT EXISTS inComID INT, ADD COLUMN IF NOT EXISTS IsRemainder TINYINT(1) DEFAULT 0, ADD COLUMN IF NOT EXISTS Dr TINYINT(1) DEFAULT 0;

CREATE TABLE IF NOT EXISTS Code_ApplyBarCodeDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_ApplyBarCodeDtl
  ADD COLUMN IF NOT EXISTS ParentSysNo INT, ADD COLUMN IF NOT EXISTS InDefRuleID INT, ADD COLUMN IF NOT EXISTS InItemID INT,
  ADD COLUMN IF NOT EXISTS Sequences INT, ADD COLUMN IF NOT EXISTS ItemPara VARCHAR(200), ADD COLUMN IF NOT EXISTS ItemLenght INT,
  ADD COLUMN IF NOT EXISTS ItemFomat VARCHAR(200), ADD COLUMN IF NOT EXISTS Remark VARCHAR(500);

CREATE TABLE IF NOT EXISTS Code_ApplyBarCodeLevel (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_ApplyBarCodeLevel
  ADD COLUMN IF NOT EXISTS InApplyBarCodeID INT, ADD COLUMN IF NOT EXISTS InDefRuleID INT, ADD COLUMN IF NOT EXISTS InUnitID INT,
  ADD COLUMN IF NOT EXISTS Packlevel INT, ADD COLUMN IF NOT EXISTS Count INT, ADD COLUMN IF NOT EXISTS Rate INT,
  ADD COLUMN IF NOT EXISTS IsCreate TINYINT(1);

-- 条码库存位置: one row a code (its goods, pack level and the warehouse it is in; InPackagingID: the packaging task)
CREATE TABLE IF NOT EXISTS Code_OperationInStorage (
  Seq INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_OperationInStorage
  ADD COLUMN IF NOT EXISTS BarCodeValue VARCHAR(200), ADD COLUMN IF NOT EXISTS RelBarcodeValue VARCHAR(200),
  ADD COLUMN IF NOT EXISTS InApplyBarCodeID INT, ADD COLUMN IF NOT EXISTS Layer INT, ADD COLUMN IF NOT EXISTS Quantity DECIMAL(18,4),
  ADD COLUMN IF NOT EXISTS InGoodsID INT, ADD COLUMN IF NOT EXISTS InWareHouseID INT, ADD COLUMN IF NOT EXISTS InPackagingID INT,
  ADD COLUMN IF NOT EXISTS StoreState INT DEFAULT 0, ADD COLUMN IF NOT EXISTS InBillTypeID INT, ADD COLUMN IF NOT EXISTS BillTableName VARCHAR(100),
  ADD COLUMN IF NOT EXISTS InBillID INT, ADD COLUMN IF NOT EXISTS OperDate DATETIME;

-- 条码出库记录 (barcode module, 012): the codes that went out, and on which out bill (InSaleOutStoID)
CREATE TABLE IF NOT EXISTS Code_OperationOutStorage (
  Seq INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_OperationOutStorage
  ADD COLUMN IF NOT EXISTS BarCodeValue VARCHAR(200), ADD COLUMN IF NOT EXISTS InApplyBarCodeID INT, ADD COLUMN IF NOT EXISTS Layer INT,
  ADD COLUMN IF NOT EXISTS Quantity DECIMAL(18,4), ADD COLUMN IF NOT EXISTS InGoodsID INT, ADD COLUMN IF NOT EXISTS InSaleOutStoID INT,
  ADD COLUMN IF NOT EXISTS InCancelID INT, ADD COLUMN IF NOT EXISTS InWareHouseID INT, ADD COLUMN IF NOT EXISTS OperDate DATETIME;

-- ---------------------------------------------------------------------------------------------
-- Views and functions
-- ---------------------------------------------------------------------------------------------
-- Views of base tables the warehouse queries name (created here when no other file made them).
CREATE VIEW IF NOT EXISTS v_Base_WareHouse AS
SELECT w.*, p.WareHouseName AS ParentWareHouseName
FROM Base_WareHouse w LEFT JOIN Base_WareHouse p ON p.InWareHouseID = w.ParentWareHouseID;

CREATE VIEW IF NOT EXISTS v_Base_Supplier AS
SELECT s.* FROM Base_Supplier s;

-- In-bill line -> its bill number (out lines name the in line they take stock from: CK_StorageInBillDtl_SysNo).
CREATE OR REPLACE VIEW v_CK_StorageInBillDtl_SysNo AS
SELECT d.SysNo, d.InStorageInBillID, b.StorageInBillID, b.InBillTypeID, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch
FROM CK_StorageInBillDtl d JOIN CK_StorageInBill b ON b.InStorageInBillID = d.InStorageInBillID
WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(b.Dr, 0) <> 1;

-- Stock by goods and warehouse (all batches)
CREATE OR REPLACE VIEW V_Stock AS
SELECT s.InComID, s.InGoodsID, s.InWareHouseID, SUM(s.StockAmount) AS StockAmount,
       SUM(s.CostAmountMoney) AS CostAmountMoney
FROM CK_GoodsStock s GROUP BY s.InComID, s.InGoodsID, s.InWareHouseID;

-- A code and the in-bill that brought it into stock (CK_StorageInBill.GetCodeInfoAboutInStorage; 消费者信息 reads its goods
-- name and StorageInBillTime)
CREATE OR REPLACE VIEW v_CodeInfoAboutInStorage AS
SELECT c.BarCodeValue, c.InGoodsID, c.Layer, c.InWareHouseID, w.WareHouseName, b.InStorageInBillID, b.StorageInBillID,
       b.StorageBillTime, b.InBillTypeID, d.PurchaseBatch, d.ManuDate, d.ValidityDate, g.GoodsName,
       b.StorageBillTime AS StorageInBillTime
FROM Code_OperationInStorage c
LEFT JOIN CK_StorageInBillBarCode bc ON bc.BarCodeValue = c.BarCodeValue
LEFT JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo
LEFT JOIN CK_StorageInBill b ON b.InStorageInBillID = d.InStorageInBillID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = c.InWareHouseID
LEFT JOIN Base_Goods g ON g.InGoodsID = c.InGoodsID;

DELIMITER ;;

-- The bill managers' line queries read WorkOperationName and ProcessLineName from V_Base_Goods_Info; while the base
-- file's view lacks them (no production tables yet), it is made again with the two as NULL.
CREATE OR REPLACE PROCEDURE CK_EnsureGoodsInfoColumns()
BEGIN
  IF NOT EXISTS (SELECT 1 FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()
                 AND TABLE_NAME = 'V_Base_Goods_Info' AND COLUMN_NAME = 'ProcessLineName') THEN
    CREATE OR REPLACE VIEW V_Base_Goods_Info AS
    SELECT g.*, t.GoodsTypeID, t.GoodsTypeName, u.UnitID, u.UnitName, w.WareHouseID, w.WareHouseName,
           a.GoodsCustomAName, b.GoodsCustomBName,
           CAST(NULL AS CHAR(200)) AS WorkOperationName, CAST(NULL AS CHAR(200)) AS ProcessLineName
    FROM Base_Goods g
    LEFT JOIN Base_GoodsType t ON t.InGoodsTypeID = g.InGoodsTypeID
    LEFT JOIN Base_Unit u ON u.InUnitID = g.InUnitID
    LEFT JOIN Base_WareHouse w ON w.InWareHouseID = g.InWareHouseID
    LEFT JOIN Base_GoodsCustomA a ON a.InGoodsCustomAID = g.InGoodsCustomAID
    LEFT JOIN Base_GoodsCustomB b ON b.InGoodsCustomBID = g.InGoodsCustomBID;
  END IF;
END;;
CALL CK_EnsureGoodsInfoColumns();;

-- A warehouse bill's lines with their bill number, goods, unit and warehouse (019 CK_StorageOutBillSubCopyDialog /
-- CK_StorageInBillSubCopyDialog, the invoices' pick dialogs, list a bill's lines from them; 047 reads the CK_StorageInBillDtl
-- picks' lines from V_CK_StorageInBillDtl, whose goods' user columns 采购退货出库单 copies). Made after the call above
-- (the goods view then has WorkOperationName / ProcessLineName).
CREATE OR REPLACE VIEW V_CK_StorageOutBillDtl AS
SELECT d.*, b.StorageOutBillID, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName,
       u.UnitName, g.UnitName AS BaseUnitName, w.WareHouseName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount,
       g.WorkOperationName, g.ProcessLineName, g.PurchasePrice, g.SalePrice, g.CostMethod, g.IsStorageFIFO,
       g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9, g.UserDef10,
       g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName
FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill b ON b.InStorageOutBillID = d.InStorageOutBillID
LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
LEFT JOIN Base_Unit u ON u.InUnitID = d.InUnitID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = d.InWareHouseID
WHERE IFNULL(d.Dr, 0) <> 1;;
CREATE OR REPLACE VIEW V_CK_StorageInBillDtl AS
SELECT d.*, b.StorageInBillID, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName,
       u.UnitName, g.UnitName AS BaseUnitName, w.WareHouseName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount,
       g.WorkOperationName, g.ProcessLineName, g.PurchasePrice, g.SalePrice,
       g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9, g.UserDef10,
       g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName
FROM CK_StorageInBillDtl d JOIN CK_StorageInBill b ON b.InStorageInBillID = d.InStorageInBillID
LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
LEFT JOIN Base_Unit u ON u.InUnitID = d.InUnitID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = d.InWareHouseID
WHERE IFNULL(d.Dr, 0) <> 1;;

-- Stock of one goods, company, warehouse and batch ('' = all batches)
CREATE OR REPLACE FUNCTION GetStockQtyByGoodsCompanyWareHousePurchaseBatch(p_InGoodsID INT, p_InCompanyID INT,
  p_InWareHouseID INT, p_PurchaseBatch VARCHAR(200)) RETURNS DECIMAL(18,4) READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(StockAmount), 0) FROM CK_GoodsStock
          WHERE InGoodsID = p_InGoodsID AND (IFNULL(p_InCompanyID, 0) = 0 OR InComID = p_InCompanyID)
            AND InWareHouseID = p_InWareHouseID AND (IFNULL(p_PurchaseBatch, '') = '' OR PurchaseBatch = p_PurchaseBatch));
END;;

-- Quantity of the saved, not yet approved lines made from source line p_SysNo of table p_TableName (the copy dialogs
-- leave it out of what can still be copied). Reads every bill-line table with RelSysNo/RelBillTableName.
CREATE FUNCTION IF NOT EXISTS GetNORatifyQuantity(p_SysNo INT, p_TableName VARCHAR(100)) RETURNS DECIMAL(18,4) READS SQL DATA
BEGIN
  DECLARE q DECIMAL(18,4) DEFAULT 0;
  SET q = q + IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageInBillDtl d JOIN CK_StorageInBill b ON b.InStorageInBillID = d.InStorageInBillID
    WHERE d.RelSysNo = p_SysNo AND d.RelBillTableName = p_TableName AND IFNULL(d.Dr,0) <> 1 AND IFNULL(b.Dr,0) <> 1 AND IFNULL(b.RatifyState,1) <> 3), 0);
  SET q = q + IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill b ON b.InStorageOutBillID = d.InStorageOutBillID
    WHERE d.RelSysNo = p_SysNo AND d.RelBillTableName = p_TableName AND IFNULL(d.Dr,0) <> 1 AND IFNULL(b.Dr,0) <> 1 AND IFNULL(b.RatifyState,1) <> 3), 0);
  RETURN q;
END;;

-- 日常领用单已退还数量: the lines of approved give-back bills (47) made from requisition p_DailyReceiveID
CREATE OR REPLACE FUNCTION CK_BackQuantity(p_DailyReceiveID VARCHAR(200)) RETURNS DECIMAL(18,4) READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT SUM(d.Quantity) FROM CK_DailyReceiveDtl d JOIN CK_DailyReceive b ON b.InDailyReceiveID = d.InDailyReceiveID
    WHERE b.InBillTypeID = 47 AND IFNULL(b.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1 AND d.RelBillID = p_DailyReceiveID), 0);
END;;

-- Whether a column / a function or procedure exists (other modules' files add some, loaded after this one)
CREATE OR REPLACE FUNCTION CK_HasColumn(p_Table VARCHAR(64), p_Column VARCHAR(64)) RETURNS TINYINT(1) READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = p_Table AND COLUMN_NAME = p_Column);
END;;
CREATE OR REPLACE FUNCTION CK_HasRoutine(p_Name VARCHAR(64)) RETURNS TINYINT(1) READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = p_Name);
END;;

-- Key columns of a warehouse bill table: 'In' = internal id, 'ID' = bill number
CREATE OR REPLACE FUNCTION CK_KeyColumn(p_TableName VARCHAR(100), p_Kind VARCHAR(2)) RETURNS VARCHAR(100) DETERMINISTIC
BEGIN
  DECLARE n VARCHAR(100) DEFAULT CASE p_TableName
    WHEN 'CK_StorageInBill' THEN 'StorageInBillID' WHEN 'CK_StorageOutBill' THEN 'StorageOutBillID'
    WHEN 'CK_Transfer' THEN 'TransferID' WHEN 'CK_StockTake' THEN 'StockTakeID' WHEN 'CK_AssDisembly' THEN 'AssDisemblyID'
    WHEN 'CK_DailyReceive' THEN 'DailyReceiveID' WHEN 'CK_PlanIn' THEN 'PlanInID' WHEN 'CK_StorageCheckOut' THEN 'StorageCheckOutID'
    WHEN 'CK_StorageLoss' THEN 'StorageLossID' WHEN 'CK_SaleSignBack' THEN 'SaleSignBackID'
    ELSE CONCAT(SUBSTRING_INDEX(p_TableName, '_', -1), 'ID') END;
  RETURN IF(p_Kind = 'In', CONCAT('In', n), n);
END;;

-- ---------------------------------------------------------------------------------------------
-- Stock
-- ---------------------------------------------------------------------------------------------
-- Adds p_Qty (negative: takes away) to the stock of a company, goods, warehouse and batch; an in movement with a price
-- moves the cost price to the weighted average.
CREATE OR REPLACE PROCEDURE CK_StockChange(p_InComID INT, p_InGoodsID INT, p_InWareHouseID INT, p_PurchaseBatch VARCHAR(200),
  p_Qty DECIMAL(18,4), p_Price DECIMAL(18,4))
BEGIN
  DECLARE n INT DEFAULT NULL;
  SET p_PurchaseBatch = IFNULL(p_PurchaseBatch, '');
  IF IFNULL(p_Qty, 0) <> 0 AND IFNULL(p_InGoodsID, 0) <> 0 THEN
    SELECT SysNo INTO n FROM CK_GoodsStock WHERE IFNULL(InComID, 0) = IFNULL(p_InComID, 0) AND InGoodsID = p_InGoodsID
      AND IFNULL(InWareHouseID, 0) = IFNULL(p_InWareHouseID, 0) AND IFNULL(PurchaseBatch, '') = p_PurchaseBatch ORDER BY SysNo LIMIT 1;
    IF n IS NULL THEN
      INSERT INTO CK_GoodsStock (InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount, CostPrice, CostAmountMoney)
      VALUES (p_InComID, p_InGoodsID, p_InWareHouseID, p_PurchaseBatch, p_Qty, IFNULL(p_Price, 0), p_Qty * IFNULL(p_Price, 0));
    ELSE
      UPDATE CK_GoodsStock SET
        CostPrice = IF(p_Qty > 0 AND IFNULL(p_Price, 0) > 0 AND StockAmount + p_Qty <> 0,
                       (IFNULL(CostAmountMoney, 0) + p_Qty * p_Price) / (StockAmount + p_Qty), CostPrice),
        StockAmount = StockAmount + p_Qty,
        CostAmountMoney = (StockAmount) * IFNULL(CostPrice, 0)
      WHERE SysNo = n;
    END IF;
    UPDATE CK_GoodsStockBatch SET Quantity = Quantity + p_Qty
      WHERE IFNULL(InComID, 0) = IFNULL(p_InComID, 0) AND InGoodsID = p_InGoodsID AND IFNULL(InWareHouseID, 0) = IFNULL(p_InWareHouseID, 0)
        AND IFNULL(PurchaseBatch, '') = p_PurchaseBatch;
    IF ROW_COUNT() = 0 THEN
      INSERT INTO CK_GoodsStockBatch (InComID, InGoodsID, InWareHouseID, PurchaseBatch, Quantity)
      VALUES (p_InComID, p_InGoodsID, p_InWareHouseID, p_PurchaseBatch, p_Qty);
    END IF;
  END IF;
END;;

-- 日常领用出库单 / 日常退还入库单 made from a 日常领用单 / 日常退还单 (lines RelBillTableName CK_DailyReceive, RelSysNo its line):
-- the source lines' FinishQuantity is the quantity of the approved out and in lines made from them, their head's
-- TotalFinishQuantity the sum (the picks offer what is left); called on approval and 撤销审核 of the out / in bill
CREATE OR REPLACE PROCEDURE CK_DailyReceiveFinish(p_InStorageOutBillID INT, p_InStorageInBillID INT)
BEGIN
  UPDATE CK_DailyReceiveDtl r SET r.FinishQuantity =
      IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
        WHERE d.RelBillTableName = 'CK_DailyReceive' AND d.RelSysNo = r.SysNo AND h.RatifyState = 3 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
    + IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
        WHERE d.RelBillTableName = 'CK_DailyReceive' AND d.RelSysNo = r.SysNo AND h.RatifyState = 3 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
  WHERE r.SysNo IN (SELECT RelSysNo FROM CK_StorageOutBillDtl WHERE InStorageOutBillID = p_InStorageOutBillID AND RelBillTableName = 'CK_DailyReceive'
    UNION SELECT RelSysNo FROM CK_StorageInBillDtl WHERE InStorageInBillID = p_InStorageInBillID AND RelBillTableName = 'CK_DailyReceive');
  UPDATE CK_DailyReceive t SET t.TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM CK_DailyReceiveDtl
      WHERE InDailyReceiveID = t.InDailyReceiveID AND IFNULL(Dr, 0) <> 1)
    WHERE t.InDailyReceiveID IN (SELECT r.InDailyReceiveID FROM CK_DailyReceiveDtl r WHERE r.SysNo IN (SELECT RelSysNo FROM CK_StorageOutBillDtl
      WHERE InStorageOutBillID = p_InStorageOutBillID AND RelBillTableName = 'CK_DailyReceive' UNION SELECT RelSysNo FROM CK_StorageInBillDtl
      WHERE InStorageInBillID = p_InStorageInBillID AND RelBillTableName = 'CK_DailyReceive'));
END;;

-- 入库单审核 (1) / 撤销审核 (0): every line's base quantity into (out of) its warehouse and batch; a transfer's in bill (50)
-- brings its goods in at the cost its out bill's line (51, the same transfer line) took them out at, a line made from an out
-- bill (a return) at the cost it left at (SaleBackCostPrice), a sales return (15) without one at the goods' current stock cost
-- (their stock row in the line's warehouse, its batch first, as an out bill's line takes it)
CREATE OR REPLACE PROCEDURE CK_InBillStock(p_InStorageInBillID INT, p_IsRatify TINYINT)
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE c, g, w INT; DECLARE b VARCHAR(200); DECLARE q, p DECIMAL(18,4);
  DECLARE cur CURSOR FOR SELECT h.InComID, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch,
      IF(IFNULL(d.BaseQuantity, 0) <> 0, d.BaseQuantity, d.Quantity), IF(h.InBillTypeID = 50, IFNULL((SELECT o.CostPrice
        FROM CK_StorageOutBillDtl o JOIN CK_StorageOutBill oh ON oh.InStorageOutBillID = o.InStorageOutBillID WHERE oh.InBillTypeID = 51
        AND oh.RelBillID = h.RelBillID AND o.RelSysNo = d.RelSysNo AND IFNULL(oh.Dr, 0) <> 1 AND IFNULL(o.Dr, 0) <> 1 LIMIT 1), d.Price), IFNULL(d.SaleBackCostPrice, IF(h.InBillTypeID = 15, IFNULL((SELECT s.CostPrice
        FROM CK_GoodsStock s WHERE IFNULL(s.InComID, 0) = IFNULL(h.InComID, 0) AND s.InGoodsID = d.InGoodsID AND IFNULL(s.InWareHouseID, 0) = IFNULL(d.InWareHouseID, 0)
        ORDER BY IFNULL(s.PurchaseBatch, '') = IFNULL(d.PurchaseBatch, '') DESC, s.SysNo LIMIT 1), d.Price), d.Price)))
    FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
    WHERE d.InStorageInBillID = p_InStorageInBillID AND IFNULL(d.Dr, 0) <> 1;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  l: LOOP
    FETCH cur INTO c, g, w, b, q, p;
    IF done THEN LEAVE l; END IF;
    CALL CK_StockChange(c, g, w, b, IF(p_IsRatify, q, -q), IF(p_IsRatify, p, 0));
  END LOOP;
  CLOSE cur;
  -- a purchase in-bill's supplier is the supplier of the stock it brings in (请选择批号 shows it, the out lines take it)
  UPDATE CK_GoodsStock s JOIN CK_StorageInBillDtl d ON d.InGoodsID = s.InGoodsID AND IFNULL(d.InWareHouseID, 0) = IFNULL(s.InWareHouseID, 0)
      AND IFNULL(d.PurchaseBatch, '') = IFNULL(s.PurchaseBatch, '')
    JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID AND IFNULL(h.InComID, 0) = IFNULL(s.InComID, 0)
  SET s.InSupplierID = h.InCompanyID
  WHERE d.InStorageInBillID = p_InStorageInBillID AND h.InBillTypeID = 6 AND p_IsRatify AND IFNULL(d.Dr, 0) <> 1;
  -- what is owed (NeedPayMoney): a purchase in-bill's money to its supplier, a sales return's off what its client owes
  UPDATE Base_Supplier s JOIN CK_StorageInBill h ON h.InCompanyID = s.InSupplierID AND h.InBillTypeID = 6
  SET s.NeedPayMoney = IFNULL(s.NeedPayMoney, 0) + IF(p_IsRatify, 1, -1) * IFNULL(h.TotalMainMoney, 0) WHERE h.InStorageInBillID = p_InStorageInBillID;
  UPDATE Base_Client c JOIN CK_StorageInBill h ON h.InCompanyID = c.InClientID AND h.InBillTypeID = 15
  SET c.NeedPayMoney = IFNULL(c.NeedPayMoney, 0) - IF(p_IsRatify, 1, -1) * IFNULL(h.TotalMainMoney, 0) WHERE h.InStorageInBillID = p_InStorageInBillID;
  DELETE FROM CK_GoodsAvailableStock WHERE TableName = 'CK_StorageInBill' AND InBillID = p_InStorageInBillID;
  -- a transfer's in bill finishes the transfer's lines (taking the approval back, they are transferred out only)
  UPDATE CK_TransferDtl t JOIN CK_StorageInBillDtl d ON d.RelSysNo = t.SysNo AND d.RelBillTableName = 'CK_Transfer'
    JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID AND h.InBillTypeID = 50
  SET t.FinishQuantity = IF(p_IsRatify, t.Quantity, 0)
  WHERE d.InStorageInBillID = p_InStorageInBillID AND IFNULL(d.Dr, 0) <> 1;
  UPDATE CK_Transfer t JOIN CK_StorageInBill h ON h.RelBillID = t.TransferID AND h.InBillTypeID = 50
  SET t.TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM CK_TransferDtl WHERE InTransferID = t.InTransferID AND IFNULL(Dr, 0) <> 1),
    t.TransferState = IF(p_IsRatify, '已完成', '已调出未调入')
  WHERE h.InStorageInBillID = p_InStorageInBillID;
  CALL CK_DailyReceiveFinish(NULL, p_InStorageInBillID); -- a 日常退还入库单 finishes the 日常退还单's lines it is made from
  -- the bill's scanned codes are in its lines' warehouses (taken out again when the approval is taken back)
  UPDATE Code_OperationInStorage c JOIN CK_StorageInBillBarCode bc ON bc.BarCodeValue = c.BarCodeValue
    JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo
  SET c.InWareHouseID = IF(p_IsRatify, d.InWareHouseID, NULL), c.StoreState = IF(p_IsRatify, 1, 0), c.OperDate = NOW()
  WHERE d.InStorageInBillID = p_InStorageInBillID;
  -- and the codes packed in them (RelBarcodeValue = the box's code, every layer down) follow their box
  UPDATE Code_OperationInStorage c JOIN (WITH RECURSIVE k AS (SELECT bc.BarCodeValue, d.InWareHouseID FROM CK_StorageInBillBarCode bc
      JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo WHERE d.InStorageInBillID = p_InStorageInBillID
    UNION SELECT p.BarCodeValue, k.InWareHouseID FROM Code_OperationInStorage p JOIN k ON p.RelBarcodeValue = k.BarCodeValue) SELECT * FROM k) k
    ON c.RelBarcodeValue = k.BarCodeValue
  SET c.InWareHouseID = IF(p_IsRatify, k.InWareHouseID, NULL), c.StoreState = IF(p_IsRatify, 1, 0), c.OperDate = NOW();
END;;
CREATE OR REPLACE PROCEDURE proc_CKStorageInBillStock(p_InStorageInBillID INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_InBillStock(p_InStorageInBillID, p_IsRatify);
  SELECT InGoodsID, InWareHouseID, PurchaseBatch, StockAmount FROM CK_GoodsStock
  WHERE InGoodsID IN (SELECT InGoodsID FROM CK_StorageInBillDtl WHERE InStorageInBillID = p_InStorageInBillID);
END;;

-- 出库单审核 (1) / 撤销审核 (0): every line's base quantity out of (back into) its warehouse and batch
CREATE OR REPLACE PROCEDURE CK_OutBillStock(p_InStorageOutBillID INT, p_IsRatify TINYINT)
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE k, c, g, w INT; DECLARE b VARCHAR(200); DECLARE q DECIMAL(18,4);
  DECLARE cur CURSOR FOR SELECT d.SysNo, h.InComID, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch,
      IF(IFNULL(d.BaseQuantity, 0) <> 0, d.BaseQuantity, d.Quantity)
    FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
    WHERE d.InStorageOutBillID = p_InStorageOutBillID AND IFNULL(d.Dr, 0) <> 1;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  l: LOOP
    FETCH cur INTO k, c, g, w, b, q;
    IF done THEN LEAVE l; END IF;
    -- the line keeps the cost its goods leave at (the stock row it is taken from, the line's batch first: 销售毛利统计 reads it)
    IF p_IsRatify THEN
      UPDATE CK_StorageOutBillDtl SET CostPrice = IFNULL((SELECT s.CostPrice FROM CK_GoodsStock s WHERE IFNULL(s.InComID, 0) = IFNULL(c, 0)
          AND s.InGoodsID = g AND IFNULL(s.InWareHouseID, 0) = IFNULL(w, 0) ORDER BY IFNULL(s.PurchaseBatch, '') = IFNULL(b, '') DESC, s.SysNo LIMIT 1), 0),
        CostMoney = CostPrice * q WHERE SysNo = k;
    END IF;
    CALL CK_StockChange(c, g, w, b, IF(p_IsRatify, -q, q), 0);
  END LOOP;
  CLOSE cur;
  -- what is owed (NeedPayMoney): a sales out-bill's money by its client, a purchase return's off what is owed to its supplier
  UPDATE Base_Client c JOIN CK_StorageOutBill h ON h.InCompanyID = c.InClientID AND h.InBillTypeID = 14
  SET c.NeedPayMoney = IFNULL(c.NeedPayMoney, 0) + IF(p_IsRatify, 1, -1) * IFNULL(h.TotalMainMoney, 0) WHERE h.InStorageOutBillID = p_InStorageOutBillID;
  UPDATE Base_Supplier s JOIN CK_StorageOutBill h ON h.InCompanyID = s.InSupplierID AND h.InBillTypeID = 8
  SET s.NeedPayMoney = IFNULL(s.NeedPayMoney, 0) - IF(p_IsRatify, 1, -1) * IFNULL(h.TotalMainMoney, 0) WHERE h.InStorageOutBillID = p_InStorageOutBillID;
  DELETE FROM CK_GoodsAvailableStock WHERE TableName = 'CK_StorageOutBill' AND InBillID = p_InStorageOutBillID;
  -- the bill's scanned codes leave stock (back into their warehouse when the approval is taken back)
  UPDATE Code_OperationInStorage c JOIN CK_StorageOutBillBarCode bc ON bc.BarCodeValue = c.BarCodeValue
    JOIN CK_StorageOutBillDtl d ON d.SysNo = bc.ParentSysNo
  SET c.InWareHouseID = IF(p_IsRatify, NULL, d.InWareHouseID), c.StoreState = IF(p_IsRatify, 0, 1), c.OperDate = NOW()
  WHERE d.InStorageOutBillID = p_InStorageOutBillID;
  -- a sales out-bill's codes, and the codes packed in them, are gone out on its line (Code_OperationOutStorage, which
  -- activation, the anti-counterfeit and channel checks read), with the 生产入库 / 委外入库 line they came in on (生产流程追溯);
  -- not yet activated ones come back when it is taken back
  IF p_IsRatify THEN
    INSERT INTO Code_OperationOutStorage (BarCodeValue, Seq, RelBarCodeValue, InApplyBarCodeID, SerialNumber, Layer, Quantity,
      InGoodsID, InWareHouseID, InSaleOutStoID, OperDate, inManEntStoID, InPurEntStoID)
    SELECT c.BarCodeValue, c.Seq, c.RelBarCodeValue, c.InApplyBarCodeID, c.SerialNumber, c.Layer, c.Quantity, IFNULL(c.InGoodsID, k.InGoodsID),
      k.InWareHouseID, k.SysNo, NOW(), NULLIF(Code_BillLine(c.BarCodeValue, 1, '23'), 0), NULLIF(Code_BillLine(c.BarCodeValue, 1, '36'), 0)
    FROM (WITH RECURSIVE k AS (SELECT bc.BarCodeValue, d.SysNo, d.InGoodsID, d.InWareHouseID FROM CK_StorageOutBillBarCode bc
        JOIN CK_StorageOutBillDtl d ON d.SysNo = bc.ParentSysNo JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
        WHERE d.InStorageOutBillID = p_InStorageOutBillID AND h.InBillTypeID IN (14, 32) AND IFNULL(bc.Dr, 0) <> 1
      UNION SELECT p.BarCodeValue, k.SysNo, k.InGoodsID, k.InWareHouseID FROM Code_OperationInStorage p JOIN k ON p.RelBarcodeValue = k.BarCodeValue)
      SELECT * FROM k) k JOIN Code_OperationInStorage c ON c.BarCodeValue = k.BarCodeValue
    ON DUPLICATE KEY UPDATE InSaleOutStoID = VALUES(InSaleOutStoID), InWareHouseID = VALUES(InWareHouseID), OperDate = NOW();
  ELSE
    DELETE c FROM Code_OperationOutStorage c JOIN CK_StorageOutBillDtl d ON d.SysNo = c.InSaleOutStoID
    WHERE d.InStorageOutBillID = p_InStorageOutBillID AND IFNULL(c.State, 0) = 0;
  END IF;
  -- a transfer's out bill (51) transfers its goods out
  UPDATE CK_Transfer t JOIN CK_StorageOutBill h ON h.RelBillID = t.TransferID AND h.InBillTypeID = 51
  SET t.TransferState = IF(p_IsRatify, '已调出未调入', '申请未调出') WHERE h.InStorageOutBillID = p_InStorageOutBillID;
  CALL CK_DailyReceiveFinish(p_InStorageOutBillID, NULL); -- a 日常领用出库单 finishes the 日常领用单's lines it is made from
END;;
CREATE OR REPLACE PROCEDURE proc_CKStorageOutBillStock(p_InStorageOutBillID INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_OutBillStock(p_InStorageOutBillID, p_IsRatify);
  SELECT InGoodsID, InWareHouseID, PurchaseBatch, StockAmount FROM CK_GoodsStock
  WHERE InGoodsID IN (SELECT InGoodsID FROM CK_StorageOutBillDtl WHERE InStorageOutBillID = p_InStorageOutBillID);
END;;

-- One line of another bill kind: p_StockAmount out of (p_Sign -1) or into (+1) the line's warehouse; undone when not approving.
CREATE OR REPLACE PROCEDURE CK_StockLine(p_Table VARCHAR(64), p_SysNo INT, p_StockAmount DECIMAL(18,4), p_Sign INT, p_IsRatify TINYINT)
BEGIN
  DECLARE c, g, w INT DEFAULT NULL; DECLARE b VARCHAR(200) DEFAULT '';
  IF p_Table = 'CK_StorageOutBillDtl' THEN
    SELECT h.InComID, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch INTO c, g, w, b FROM CK_StorageOutBillDtl d
      JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID WHERE d.SysNo = p_SysNo;
  ELSEIF p_Table = 'CK_StorageInBillDtl' THEN
    SELECT h.InComID, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch INTO c, g, w, b FROM CK_StorageInBillDtl d
      JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID WHERE d.SysNo = p_SysNo;
  ELSEIF p_Table = 'CK_DailyReceiveDtl' THEN
    SELECT h.InComID, d.InGoodsID, h.InWareHouseID, d.PurchaseBatch INTO c, g, w, b FROM CK_DailyReceiveDtl d
      JOIN CK_DailyReceive h ON h.InDailyReceiveID = d.InDailyReceiveID WHERE d.SysNo = p_SysNo;
  ELSEIF p_Table = 'CK_StorageLossDtl' THEN
    SELECT h.InComID, d.InGoodsID, IFNULL(d.InWareHouseID, h.InWareHouseID), d.PurchaseBatch INTO c, g, w, b FROM CK_StorageLossDtl d
      JOIN CK_StorageLoss h ON h.InStorageLossID = d.InStorageLossID WHERE d.SysNo = p_SysNo;
  END IF;
  CALL CK_StockChange(c, g, w, b, IF(p_IsRatify, p_Sign, -p_Sign) * IFNULL(p_StockAmount, 0), 0);
END;;

-- 生产领料出库 / 退料入库 (out/in bill lines)
CREATE OR REPLACE PROCEDURE proc_CK_StorageMaterialStock(p_StockAmount DECIMAL(18,4), p_SysNo INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_StockLine('CK_StorageOutBillDtl', p_SysNo, p_StockAmount, -1, p_IsRatify);
END;;
CREATE OR REPLACE PROCEDURE proc_CK_StorageMaterialBackStock(p_StockAmount DECIMAL(18,4), p_InStorMaterielBillID INT, p_SysNo INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_StockLine('CK_StorageInBillDtl', p_SysNo, p_StockAmount, 1, p_IsRatify);
END;;
-- 日常领用出库 / 领用退回入库 (requisition lines)
CREATE OR REPLACE PROCEDURE proc_CK_DailyReceiveStorageOut(p_StockAmount DECIMAL(18,4), p_SysNo INT, p_InBillID INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_StockLine('CK_DailyReceiveDtl', p_SysNo, p_StockAmount, -1, p_IsRatify);
END;;
CREATE OR REPLACE PROCEDURE proc_CK_DailyBackStorageIn(p_StockAmount DECIMAL(18,4), p_SysNo INT, p_InBillID INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_StockLine('CK_DailyReceiveDtl', p_SysNo, p_StockAmount, 1, p_IsRatify);
END;;
-- 报损 (loss lines)
CREATE OR REPLACE PROCEDURE proc_CK_StoaregeLossStock(p_StockAmount DECIMAL(18,4), p_SysNo INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_StockLine('CK_StorageLossDtl', p_SysNo, p_StockAmount, -1, p_IsRatify);
END;;
-- 调拨 (a transfer line): out of the transfer's warehouse, into its second warehouse
CREATE OR REPLACE PROCEDURE proc_CK_TransferStock(p_StockAmount DECIMAL(18,4), p_SysNo INT, p_IsRatify TINYINT)
BEGIN
  DECLARE c, g, w1, w2 INT DEFAULT NULL; DECLARE b VARCHAR(200) DEFAULT '';
  SELECT h.InComID, d.InGoodsID, h.InWareHouseID, h.InWareHouseID_1, d.PurchaseBatch INTO c, g, w1, w2, b
    FROM CK_TransferDtl d JOIN CK_Transfer h ON h.InTransferID = d.InTransferID WHERE d.SysNo = p_SysNo;
  CALL CK_StockChange(c, g, w1, b, IF(p_IsRatify, -1, 1) * IFNULL(p_StockAmount, 0), 0);
  CALL CK_StockChange(c, g, w2, b, IF(p_IsRatify, 1, -1) * IFNULL(p_StockAmount, 0), 0);
END;;

-- 盘点审核: each line's counted quantity becomes the warehouse's stock: the difference to the stock at approval is booked
-- (ProfitLossQuantity) and written into an approved 盘盈入库单 (48, the gains) and 盘亏出库单 (49, the losses), which name
-- the stock-taking in RelBillID; cancelling books the differences back and deletes the two bills.
CREATE OR REPLACE PROCEDURE CK_StockTakeStock(p_InStockTakeID INT, p_IsRatify TINYINT)
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE k, c, g, w, billID, n, firstLine INT; DECLARE b, tno VARCHAR(200); DECLARE q, p DECIMAL(18,4);
  DECLARE cur CURSOR FOR SELECT d.SysNo, h.InComID, d.InGoodsID, h.InWareHouseID, IFNULL(d.PurchaseBatch, ''),
      IFNULL(d.Quantity, 0), d.Price
    FROM CK_StockTakeDtl d JOIN CK_StockTake h ON h.InStockTakeID = d.InStockTakeID
    WHERE d.InStockTakeID = p_InStockTakeID AND IFNULL(d.Dr, 0) <> 1;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  SET tno = (SELECT StockTakeID FROM CK_StockTake WHERE InStockTakeID = p_InStockTakeID);
  OPEN cur;
  l: LOOP
    FETCH cur INTO k, c, g, w, b, q, p;
    IF done THEN LEAVE l; END IF;
    IF p_IsRatify THEN
      SET q = q - IFNULL((SELECT SUM(StockAmount) FROM CK_GoodsStock WHERE IFNULL(InComID, 0) = IFNULL(c, 0) AND InGoodsID = g
        AND IFNULL(InWareHouseID, 0) = IFNULL(w, 0) AND IFNULL(PurchaseBatch, '') = b), 0);
      UPDATE CK_StockTakeDtl SET ProfitLossQuantity = q WHERE SysNo = k;
      CALL CK_StockChange(c, g, w, b, q, p);
    ELSE
      CALL CK_StockChange(c, g, w, b, -(SELECT ProfitLossQuantity FROM CK_StockTakeDtl WHERE SysNo = k), 0);
    END IF;
  END LOOP;
  CLOSE cur;
  IF p_IsRatify THEN
    SET n = (SELECT COUNT(*) FROM CK_StockTakeDtl WHERE InStockTakeID = p_InStockTakeID AND IFNULL(Dr, 0) <> 1 AND ProfitLossQuantity > 0);
    IF n > 0 THEN
      CALL CK_TakeIDs('CK_StorageInBill', 1, billID);
      INSERT INTO CK_StorageInBill (InStorageInBillID, StorageInBillID, InBillTypeID, RatifyState, InDeptID, SaleUser, DoBillUser, DoBillDate,
        Remark, StorageBillTime, TotalQuantity, InComID, RelBillID, Dr)
      SELECT billID, CONCAT(StockTakeID, '-PY'), 48, 3, InDeptID, StockTakeUser, DoBillUser, NOW(), Remark, NOW(),
        (SELECT SUM(ProfitLossQuantity) FROM CK_StockTakeDtl WHERE InStockTakeID = p_InStockTakeID AND IFNULL(Dr, 0) <> 1 AND ProfitLossQuantity > 0),
        InComID, StockTakeID, 0 FROM CK_StockTake WHERE InStockTakeID = p_InStockTakeID;
      CALL CK_TakeIDs('CK_StorageInBillDtl', n, firstLine);
      SET @ck_line = firstLine - 1;
      INSERT INTO CK_StorageInBillDtl (SysNo, InStorageInBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Price, Quantity, BaseQuantity,
        AmountMoney, TotalMoney, ManuDate, ValidityDate, RelSysNo, RelInBillID, RelBillID, RelBillTableName, Remark, Dr)
      SELECT (@ck_line := @ck_line + 1), billID, d.InGoodsID, d.InUnitID, h.InWareHouseID, d.PurchaseBatch, d.Price, d.ProfitLossQuantity,
        d.ProfitLossQuantity, d.ProfitLossQuantity * IFNULL(d.Price, 0), d.ProfitLossQuantity * IFNULL(d.Price, 0), d.ManuDate, d.ValidityDate,
        d.SysNo, h.InStockTakeID, h.StockTakeID, 'CK_StockTake', d.Remark, 0
      FROM CK_StockTakeDtl d JOIN CK_StockTake h ON h.InStockTakeID = d.InStockTakeID
      WHERE d.InStockTakeID = p_InStockTakeID AND IFNULL(d.Dr, 0) <> 1 AND d.ProfitLossQuantity > 0 ORDER BY d.SysNo;
      CALL CK_BillTotals(1, billID);
    END IF;
    SET n = (SELECT COUNT(*) FROM CK_StockTakeDtl WHERE InStockTakeID = p_InStockTakeID AND IFNULL(Dr, 0) <> 1 AND ProfitLossQuantity < 0);
    IF n > 0 THEN
      CALL CK_TakeIDs('CK_StorageOutBill', 1, billID);
      INSERT INTO CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InDeptID, SaleUser, DoBillUser, DoBillDate,
        Remark, StorageBillTime, TotalQuantity, InComID, RelBillID, Dr)
      SELECT billID, CONCAT(StockTakeID, '-PK'), 49, 3, InDeptID, StockTakeUser, DoBillUser, NOW(), Remark, NOW(),
        (SELECT -SUM(ProfitLossQuantity) FROM CK_StockTakeDtl WHERE InStockTakeID = p_InStockTakeID AND IFNULL(Dr, 0) <> 1 AND ProfitLossQuantity < 0),
        InComID, StockTakeID, 0 FROM CK_StockTake WHERE InStockTakeID = p_InStockTakeID;
      CALL CK_TakeIDs('CK_StorageOutBillDtl', n, firstLine);
      SET @ck_line = firstLine - 1;
      INSERT INTO CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Price, Quantity, BaseQuantity,
        AmountMoney, TotalMoney, ManuDate, ValidityDate, RelSysNo, RelInBillID, RelBillID, RelBillTableName, Remark, Dr)
      SELECT (@ck_line := @ck_line + 1), billID, d.InGoodsID, d.InUnitID, h.InWareHouseID, d.PurchaseBatch, d.Price, -d.ProfitLossQuantity,
        -d.ProfitLossQuantity, -d.ProfitLossQuantity * IFNULL(d.Price, 0), -d.ProfitLossQuantity * IFNULL(d.Price, 0), d.ManuDate, d.ValidityDate,
        d.SysNo, h.InStockTakeID, h.StockTakeID, 'CK_StockTake', d.Remark, 0
      FROM CK_StockTakeDtl d JOIN CK_StockTake h ON h.InStockTakeID = d.InStockTakeID
      WHERE d.InStockTakeID = p_InStockTakeID AND IFNULL(d.Dr, 0) <> 1 AND d.ProfitLossQuantity < 0 ORDER BY d.SysNo;
      CALL CK_BillTotals(0, billID);
    END IF;
  ELSE
    UPDATE CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID SET d.Dr = 1, h.Dr = 1
      WHERE h.RelBillID = tno AND h.InBillTypeID = 48;
    UPDATE CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID SET d.Dr = 1, h.Dr = 1
      WHERE h.RelBillID = tno AND h.InBillTypeID = 49;
  END IF;
END;;
CREATE OR REPLACE PROCEDURE proc_CK_StockTakeStockWhile(p_InStockTakeID INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_StockTakeStock(p_InStockTakeID, p_IsRatify);
  SELECT p_InStockTakeID AS InStockTakeID;
END;;

-- 组装 (60): the assembly in bill (55, numbered as the assembly, RelBillID = its number, approved: the assembled goods
-- come in), the parts go out with the assembly out bill (56) made from it; undone on cancel. 拆卸 (62): its approval moves
-- no stock: the goods go out with the disassembly out bill (58) made before it, the parts come in with the in bill (57) after
CREATE OR REPLACE PROCEDURE CK_AssDisemblyStock(p_InAssDisemblyID INT, p_IsRatify TINYINT)
BEGIN
  DECLARE t, inID, line INT; DECLARE ano VARCHAR(200);
  SELECT InBillTypeID, AssDisemblyID INTO t, ano FROM CK_AssDisembly WHERE InAssDisemblyID = p_InAssDisemblyID;
  IF t = 60 AND p_IsRatify THEN
    CALL CK_TakeIDs('CK_StorageInBill', 1, inID);
    INSERT INTO CK_StorageInBill (InStorageInBillID, StorageInBillID, InBillTypeID, RatifyState, InDeptID, SaleUser, DoBillUser, DoBillDate,
      Remark, StorageBillTime, TotalQuantity, TotalMainMoney, InComID, RelBillID, Dr)
    SELECT inID, AssDisemblyID, 55, 3, InDeptID, AssDisemblyUser, DoBillUser, NOW(), Remark, NOW(), Quantity, TotalMoney, InComID, AssDisemblyID, 0
    FROM CK_AssDisembly WHERE InAssDisemblyID = p_InAssDisemblyID;
    CALL CK_TakeIDs('CK_StorageInBillDtl', 1, line);
    INSERT INTO CK_StorageInBillDtl (SysNo, InStorageInBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Price, Quantity, BaseQuantity,
      AmountMoney, TotalMoney, RelSysNo, RelInBillID, RelBillID, RelBillTableName, Remark, Dr)
    SELECT line, inID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Price, Quantity, Quantity, TotalMoney, TotalMoney, InAssDisemblyID,
      InAssDisemblyID, AssDisemblyID, 'CK_AssDisembly', Remark, 0 FROM CK_AssDisembly WHERE InAssDisemblyID = p_InAssDisemblyID;
    CALL CK_BillTotals(1, inID);
    CALL CK_InBillStock(inID, 1);
  ELSEIF t = 60 THEN
    SELECT InStorageInBillID INTO inID FROM CK_StorageInBill WHERE RelBillID = ano AND InBillTypeID = 55 AND IFNULL(Dr, 0) <> 1 LIMIT 1;
    IF inID IS NOT NULL THEN
      CALL CK_InBillStock(inID, 0);
      UPDATE CK_StorageInBillDtl SET Dr = 1 WHERE InStorageInBillID = inID;
      UPDATE CK_StorageInBill SET Dr = 1 WHERE InStorageInBillID = inID;
    END IF;
  END IF;
END;;
CREATE OR REPLACE PROCEDURE proc_CK_AssDisemblyStockDtl(p_InAssDisemblyID INT, p_IsRatify TINYINT)
BEGIN
  CALL CK_AssDisemblyStock(p_InAssDisemblyID, p_IsRatify);
  SELECT p_InAssDisemblyID AS InAssDisemblyID;
END;;

-- Stock lists
-- 货品库存统计 (036 CK_GoodsStockStatisticView, CK_GoodsStockManager.GetGoodsStockFilter): one row per company, warehouse
-- and goods (the screen opens a row's batches / codes by InGoodsID + InWareHouseID) under the report's captions; 平均价格 =
-- 库存金额 / 库存量, 条码数量 = the codes in that warehouse (StoreState 1), 采购未收货 / 销售未发货 = open lines of approved,
-- not stopped purchase / sales orders of the company. The condition ("where 1=1 and ...") names the inner columns:
-- StockAmount, GoodsID, GoodsName, BarCode, Spec, Model, ShortName, InGoodsTypeID, UserDef1-12, InGoodsCustomAID/BID,
-- CK_GoodsStock.InWareHouseID, CK_GoodsStock.InCompanyID.
CREATE OR REPLACE PROCEDURE proc_SelectGoodsStock(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT InGoodsID, InWareHouseID, GoodsID AS `货品编号`, GoodsName AS `货品名称`, BarCode AS `商品条码`,
      ShortName AS `货品简称`, Spec AS `规格`, Model AS `型号`, GoodsTypeName AS `货品类型`, UnitName AS `单位`,
      CompanyName AS `所属公司`, WareHouseName AS `仓库`, StockAmount AS `库存量`,
      CAST(IF(StockAmount = 0, 0, CostAmountMoney / StockAmount) AS DECIMAL(18,4)) AS `平均价格`,
      CostAmountMoney AS `库存金额`, SalePrice AS `销售价`, StockMostCount AS `库存上限`, StockLeastCount AS `库存下限`,
      PurchaseQty AS `采购未收货`, SaleQty AS `销售未发货`, BarCodeCount AS `条码数量`
    FROM (SELECT s.InCompanyID, m.CompanyName, s.InGoodsID, s.InWareHouseID, w.WareHouseName, s.StockAmount, s.CostAmountMoney, g.*,
        CAST(IFNULL(po.Qty, 0) AS DECIMAL(18,4)) AS PurchaseQty, CAST(IFNULL(so.Qty, 0) AS DECIMAL(18,4)) AS SaleQty,
        CAST((SELECT COUNT(*) FROM Code_OperationInStorage c WHERE c.InGoodsID = s.InGoodsID AND c.InWareHouseID = s.InWareHouseID
          AND IFNULL(c.StoreState, 0) = 1) AS DECIMAL(18,4)) AS BarCodeCount
      FROM (SELECT InComID AS InCompanyID, InGoodsID, InWareHouseID, SUM(StockAmount) AS StockAmount,
          SUM(CostAmountMoney) AS CostAmountMoney FROM CK_GoodsStock GROUP BY InComID, InGoodsID, InWareHouseID) s
      JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName, BarCode, ShortName, Spec, Model, InGoodsTypeID, GoodsTypeName, UnitName,
          SalePrice, StockMostCount, StockLeastCount, InGoodsCustomAID, InGoodsCustomBID, UserDef1, UserDef2, UserDef3, UserDef4,
          UserDef5, UserDef6, UserDef7, UserDef8, UserDef9, UserDef10, UserDef11, UserDef12 FROM v_Base_Goods) g ON g.GoodsKey = s.InGoodsID
      LEFT JOIN Base_Company m ON m.InCompanyID = s.InCompanyID
      LEFT JOIN Base_WareHouse w ON w.InWareHouseID = s.InWareHouseID
      LEFT JOIN (SELECT h.InComID, d.InGoodsID, SUM(IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0)) AS Qty
          FROM CG_PurchaseOrderDtl d JOIN CG_PurchaseOrder h ON h.InPurchaseOrderID = d.InPurchaseOrderID
          WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.IsMStop, 0) = 0
            AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) > IFNULL(d.FinishQuantity, 0)
          GROUP BY h.InComID, d.InGoodsID) po ON po.InComID = s.InCompanyID AND po.InGoodsID = s.InGoodsID
      LEFT JOIN (SELECT h.InComID, d.InGoodsID, SUM(IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0)) AS Qty
          FROM XS_SalesOrderDtl d JOIN XS_SalesOrder h ON h.InSalesOrderID = d.InSalesOrderID
          WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.IsMStop, 0) = 0
            AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) > IFNULL(d.FinishQuantity, 0)
          GROUP BY h.InComID, d.InGoodsID) so ON so.InComID = s.InCompanyID AND so.InGoodsID = s.InGoodsID) AS CK_GoodsStock
    WHERE 1=1', CK_Cond(p_Filter), '', 'ORDER BY `货品编号`, `仓库`');
END;;
-- 货品仓库库存报警 (036 CK_GoodsStockShowView; 044 MainForm's 超储短缺库存 tip counts its rows): per company, warehouse and
-- goods the stock under the goods' minimum (StockLeastCount) or over its maximum (StockMostCount); a goods with a minimum
-- and no stock in a company comes with 0 in its default warehouse. 建议最低采购量 = 库存下限 + 销售未发货 - 采购未收货 -
-- 库存量 (the screen's hint; its rows go to a purchase order). The condition is a HAVING one (the screen's filters name
-- sum(CK_GoodsStock.StockAmount), v_Base_Goods.StockLeastCount/StockMostCount, CK_GoodsStock.InCompanyID/InWareHouseID,
-- GoodsID, GoodsName, BarCode, ShortName, Model, Spec, InGoodsTypeID).
CREATE OR REPLACE PROCEDURE Proc_GetGoodsStock(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT CK_GoodsStock.InCompanyID, CK_GoodsStock.InWareHouseID, w.WareHouseName AS `仓库`, v_Base_Goods.InGoodsID,
      v_Base_Goods.GoodsID, v_Base_Goods.GoodsName, v_Base_Goods.BarCode, v_Base_Goods.ShortName,
      v_Base_Goods.GoodsTypeName, v_Base_Goods.InUnitID, v_Base_Goods.UnitName AS BaseUnitName, v_Base_Goods.UnitName,
      v_Base_Goods.Spec, v_Base_Goods.Model, v_Base_Goods.weight, v_Base_Goods.height, v_Base_Goods.Width, v_Base_Goods.Length,
      v_Base_Goods.MemoryCode, v_Base_Goods.StockMostCount, v_Base_Goods.StockLeastCount, v_Base_Goods.PassDays,
      SUM(CK_GoodsStock.StockAmount) AS `库存量`, CAST(IFNULL(po.Qty, 0) AS DECIMAL(18,4)) AS `采购未收货`,
      CAST(IFNULL(so.Qty, 0) AS DECIMAL(18,4)) AS `销售未发货`,
      CAST(IFNULL(v_Base_Goods.StockLeastCount, 0) + IFNULL(so.Qty, 0) - IFNULL(po.Qty, 0) - SUM(CK_GoodsStock.StockAmount)
        AS DECIMAL(18,4)) AS `建议最低采购量`
    FROM (SELECT InComID AS InCompanyID, InGoodsID, InWareHouseID, StockAmount FROM CK_GoodsStock
        UNION ALL SELECT c.InCompanyID, g.InGoodsID, g.InWareHouseID, 0 FROM Base_Goods g JOIN Base_Company c ON IFNULL(c.Dr, 0) <> 1
        WHERE IFNULL(g.StockLeastCount, 0) > 0
          AND NOT EXISTS (SELECT 1 FROM CK_GoodsStock k WHERE k.InGoodsID = g.InGoodsID AND k.InComID = c.InCompanyID)) AS CK_GoodsStock
    JOIN v_Base_Goods ON v_Base_Goods.InGoodsID = CK_GoodsStock.InGoodsID
    LEFT JOIN Base_WareHouse w ON w.InWareHouseID = CK_GoodsStock.InWareHouseID
    LEFT JOIN (SELECT h.InComID, d.InGoodsID, SUM(IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0)) AS Qty
        FROM CG_PurchaseOrderDtl d JOIN CG_PurchaseOrder h ON h.InPurchaseOrderID = d.InPurchaseOrderID
        WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.IsMStop, 0) = 0
          AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) > IFNULL(d.FinishQuantity, 0)
        GROUP BY h.InComID, d.InGoodsID) po ON po.InComID = CK_GoodsStock.InCompanyID AND po.InGoodsID = CK_GoodsStock.InGoodsID
    LEFT JOIN (SELECT h.InComID, d.InGoodsID, SUM(IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0)) AS Qty
        FROM XS_SalesOrderDtl d JOIN XS_SalesOrder h ON h.InSalesOrderID = d.InSalesOrderID
        WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.IsMStop, 0) = 0
          AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) > IFNULL(d.FinishQuantity, 0)
        GROUP BY h.InComID, d.InGoodsID) so ON so.InComID = CK_GoodsStock.InCompanyID AND so.InGoodsID = CK_GoodsStock.InGoodsID
    WHERE IFNULL(v_Base_Goods.Dr, 0) <> 1
    GROUP BY CK_GoodsStock.InCompanyID, CK_GoodsStock.InWareHouseID, v_Base_Goods.InGoodsID, v_Base_Goods.InGoodsTypeID
    HAVING ((IFNULL(v_Base_Goods.StockLeastCount, 0) > 0 AND SUM(CK_GoodsStock.StockAmount) < v_Base_Goods.StockLeastCount)
        OR (IFNULL(v_Base_Goods.StockMostCount, 0) > 0 AND SUM(CK_GoodsStock.StockAmount) > v_Base_Goods.StockMostCount))',
    p_Filter, '', 'ORDER BY GoodsID, `仓库`');
END;;
CREATE OR REPLACE PROCEDURE proc_GetPurchaseBatchBarcode(p_PurchaseBatch VARCHAR(200))
BEGIN
  SELECT bc.BarCodeValue, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch
  FROM CK_StorageInBillBarCode bc JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo
  WHERE d.PurchaseBatch = p_PurchaseBatch AND IFNULL(d.Dr, 0) <> 1;
END;;
-- Batches of one goods in a warehouse that still hold stock, oldest first (the out bills take from them), with the
-- supplier and what unapproved out bills other than p_InStorageOutBillID already hold of each (CK_BatchStock's columns)
CREATE OR REPLACE PROCEDURE proc_GetBase_GoodsBatchOut(p_InGoodsID INT, p_InWareHouseID INT, p_InStorageOutBillID INT, p_InCompanyID INT)
BEGIN
  SELECT s.InWareHouseID, w.WareHouseName, s.PurchaseBatch, s.StockAmount AS Quantity,
         IFNULL(o.Qty, 0) AS WareQutQuantity, s.StockAmount - IFNULL(o.Qty, 0) AS CanOutQuantity, s.CostPrice AS Price,
         s.ManuDate, s.ValidityDate, s.InSupplierID, sp.SupplierID, sp.SupplierName, s.InComID AS InCompanyID
  FROM CK_GoodsStock s LEFT JOIN Base_WareHouse w ON w.InWareHouseID = s.InWareHouseID
  LEFT JOIN Base_Supplier sp ON sp.InSupplierID = s.InSupplierID
  LEFT JOIN (SELECT d.InWareHouseID, IFNULL(d.PurchaseBatch, '') AS PurchaseBatch, SUM(IF(IFNULL(d.BaseQuantity, 0) <> 0, d.BaseQuantity, d.Quantity)) AS Qty
      FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
      WHERE d.InGoodsID = p_InGoodsID AND h.InStorageOutBillID <> IFNULL(p_InStorageOutBillID, 0) AND IFNULL(h.RatifyState, 0) <> 3
        AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
      GROUP BY d.InWareHouseID, IFNULL(d.PurchaseBatch, '')) o ON o.InWareHouseID = s.InWareHouseID AND o.PurchaseBatch = IFNULL(s.PurchaseBatch, '')
  WHERE s.InGoodsID = p_InGoodsID AND (IFNULL(p_InWareHouseID, 0) = 0 OR s.InWareHouseID = p_InWareHouseID)
    AND (IFNULL(p_InCompanyID, 0) = 0 OR s.InComID = p_InCompanyID) AND s.StockAmount > 0
  ORDER BY s.SysNo;
END;;
-- Stock of a goods in a warehouse, in its units
CREATE OR REPLACE PROCEDURE proc_GetUnitQuantity(p_InGoodsID INT, p_InWareHouseID INT)
BEGIN
  SELECT g.InUnitID, g.UnitName, IFNULL((SELECT SUM(s.StockAmount) FROM CK_GoodsStock s WHERE s.InGoodsID = p_InGoodsID
         AND (IFNULL(p_InWareHouseID, 0) = 0 OR s.InWareHouseID = p_InWareHouseID)), 0) AS StockAmount, 1 AS UnitQty
  FROM V_Base_Goods_Info g WHERE g.InGoodsID = p_InGoodsID;
END;;
-- Goods of a warehouse for a stock-taking (p_IsContainZero: with the goods whose stock is 0)
CREATE OR REPLACE PROCEDURE proc_CK_Stock_WareHouseGoodsInfo(p_InWareHouseID INT, p_IsContainZero TINYINT)
BEGIN
  SELECT g.InGoodsID, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, g.InUnitID, g.UnitName,
         g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount, g.WorkOperationName, g.ProcessLineName,
         IFNULL(s.PurchaseBatch, '') AS PurchaseBatch, IFNULL(s.StockAmount, 0) AS PaperQuantity, IFNULL(s.StockAmount, 0) AS Quantity,
         0 AS ProfitLossQuantity, IFNULL(s.CostPrice, 0) AS CostPrice, s.ManuDate, s.ValidityDate,
         g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9, g.UserDef10,
         g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName, g.Length, g.Width, g.Height, g.Weight
  FROM V_Base_Goods_Info g
  LEFT JOIN CK_GoodsStock s ON s.InGoodsID = g.InGoodsID AND s.InWareHouseID = p_InWareHouseID
  WHERE IFNULL(g.Dr, 0) <> 1 AND (s.SysNo IS NOT NULL OR p_IsContainZero)
    AND (p_IsContainZero OR IFNULL(s.StockAmount, 0) <> 0)
  ORDER BY g.GoodsID;
END;;
-- Goods in stock of a production flow card's lines (production module's tables when they exist)
CREATE OR REPLACE PROCEDURE proc_GetSomeGoodsStockByFlowCardNo(p_FlowCardNo VARCHAR(200))
BEGIN
  IF Base_TableExists('SC_FlowCard') AND Base_TableExists('SC_FlowCardDtl') THEN
    EXECUTE IMMEDIATE 'SELECT d.InGoodsID, SUM(s.StockAmount) AS StockAmount FROM SC_FlowCard f
        JOIN SC_FlowCardDtl d ON d.InFlowCardID = f.InFlowCardID LEFT JOIN CK_GoodsStock s ON s.InGoodsID = d.InGoodsID
      WHERE f.FlowCardID = ? GROUP BY d.InGoodsID' USING p_FlowCardNo;
  ELSE
    SELECT InGoodsID, StockAmount FROM CK_GoodsStock WHERE 1 = 0;
  END IF;
END;;
-- Recounts the stock of a company (or one goods) from the approved in and out bills
CREATE OR REPLACE PROCEDURE proc_Reset_CKStorage_InGoodsID(p_InCompanyID INT, p_InGoodsID INT)
BEGIN
  DELETE FROM CK_GoodsStock WHERE InComID = p_InCompanyID AND (p_InGoodsID IS NULL OR InGoodsID = p_InGoodsID);
  DELETE FROM CK_GoodsStockBatch WHERE InComID = p_InCompanyID AND (p_InGoodsID IS NULL OR InGoodsID = p_InGoodsID);
  INSERT INTO CK_GoodsStock (InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount, CostPrice, CostAmountMoney)
  SELECT p_InCompanyID, m.InGoodsID, m.InWareHouseID, m.PurchaseBatch, SUM(m.Qty), 0, 0 FROM (
    SELECT d.InGoodsID, d.InWareHouseID, IFNULL(d.PurchaseBatch, '') AS PurchaseBatch, IF(IFNULL(d.BaseQuantity,0)<>0, d.BaseQuantity, d.Quantity) AS Qty
    FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
    WHERE h.RatifyState = 3 AND IFNULL(h.Dr,0) <> 1 AND IFNULL(d.Dr,0) <> 1 AND h.InComID = p_InCompanyID
    UNION ALL
    SELECT d.InGoodsID, d.InWareHouseID, IFNULL(d.PurchaseBatch, ''), -IF(IFNULL(d.BaseQuantity,0)<>0, d.BaseQuantity, d.Quantity)
    FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
    WHERE h.RatifyState = 3 AND IFNULL(h.Dr,0) <> 1 AND IFNULL(d.Dr,0) <> 1 AND h.InComID = p_InCompanyID) m
  WHERE p_InGoodsID IS NULL OR m.InGoodsID = p_InGoodsID
  GROUP BY m.InGoodsID, m.InWareHouseID, m.PurchaseBatch;
  INSERT INTO CK_GoodsStockBatch (InComID, InGoodsID, InWareHouseID, PurchaseBatch, Quantity)
  SELECT InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount FROM CK_GoodsStock
  WHERE InComID = p_InCompanyID AND (p_InGoodsID IS NULL OR InGoodsID = p_InGoodsID);
END;;
CREATE OR REPLACE PROCEDURE proc_Reset_CKStorage(p_InCompanyID INT)
BEGIN
  CALL proc_Reset_CKStorage_InGoodsID(p_InCompanyID, NULL);
END;;
-- 调整入库单行的数量和价格 (an approved line: the stock follows the new quantity)
CREATE OR REPLACE PROCEDURE proc_AdjustPriceAndQuantity(p_SysNo INT, p_Quantity DECIMAL(18,4), p_Price DECIMAL(18,4))
BEGIN
  DECLARE c, g, w INT; DECLARE b VARCHAR(200); DECLARE old DECIMAL(18,4); DECLARE r INT;
  SELECT h.InComID, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch, d.Quantity, h.RatifyState INTO c, g, w, b, old, r
    FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID WHERE d.SysNo = p_SysNo;
  UPDATE CK_StorageInBillDtl SET Quantity = p_Quantity, BaseQuantity = p_Quantity, Price = p_Price,
    TotalMoney = p_Quantity * p_Price WHERE SysNo = p_SysNo;
  IF r = 3 THEN CALL CK_StockChange(c, g, w, b, p_Quantity - IFNULL(old, 0), p_Price); END IF;
  SELECT p_SysNo AS SysNo;
END;;

-- ---------------------------------------------------------------------------------------------
-- Available stock (stock less what saved, not yet approved out bills will take)
-- ---------------------------------------------------------------------------------------------
-- Saving ('+') or deleting ('-') one line of a bill: out tables hold -quantity, in tables +quantity until approved.
CREATE OR REPLACE PROCEDURE proc_CKStorageAvailableStockInOutSave(p_InComID INT, p_TableName VARCHAR(100), p_InBillID INT,
  p_InBillTypeID INT, p_SysNo INT, p_InGoodsID INT, p_Quantity DECIMAL(18,4), p_RelBillTableName VARCHAR(100), p_Operation VARCHAR(5))
BEGIN
  DELETE FROM CK_GoodsAvailableStock WHERE TableName = p_TableName AND InBillID = p_InBillID AND DtlSysNo = p_SysNo;
  IF p_Operation = '+' THEN
    INSERT INTO CK_GoodsAvailableStock (InComID, TableName, InBillID, DtlSysNo, InBillTypeID, InGoodsID, Quantity, DoBillDate)
    VALUES (p_InComID, p_TableName, p_InBillID, p_SysNo, p_InBillTypeID, p_InGoodsID,
            IF(p_TableName LIKE '%OutBill%', -1, 1) * IFNULL(p_Quantity, 0), NOW());
  END IF;
END;;
CREATE OR REPLACE PROCEDURE proc_CKStorageAvailableStockInOutDelete(p_InBillID INT, p_TableName VARCHAR(100))
BEGIN
  DELETE FROM CK_GoodsAvailableStock WHERE InBillID = p_InBillID AND TableName = p_TableName;
END;;
-- Assembly: the assembled goods (60) come in, a disassembled goods (62) goes out; '+' on save, '-' on approval or delete
CREATE OR REPLACE PROCEDURE proc_CKStorageAvailableStockAssDisemblySave(p_InComID INT, p_TableName VARCHAR(100), p_InBillID INT,
  p_InBillTypeID INT, p_InGoodsID INT, p_Quantity DECIMAL(18,4), p_Operation VARCHAR(5))
BEGIN
  DELETE FROM CK_GoodsAvailableStock WHERE TableName = p_TableName AND InBillID = p_InBillID;
  IF p_Operation = '+' THEN
    INSERT INTO CK_GoodsAvailableStock (InComID, TableName, InBillID, DtlSysNo, InBillTypeID, InGoodsID, Quantity, DoBillDate)
    VALUES (p_InComID, p_TableName, p_InBillID, 0, p_InBillTypeID, p_InGoodsID, IF(p_InBillTypeID = 62, -1, 1) * IFNULL(p_Quantity, 0), NOW());
  END IF;
END;;
CREATE OR REPLACE PROCEDURE proc_CKStorageAvailableStockAssDisemblyRatify(p_InComID INT, p_TableName VARCHAR(100), p_InBillID INT,
  p_InBillTypeID INT, p_InGoodsID INT, p_Quantity DECIMAL(18,4), p_Operation VARCHAR(5))
BEGIN
  CALL proc_CKStorageAvailableStockAssDisemblySave(p_InComID, p_TableName, p_InBillID, p_InBillTypeID, p_InGoodsID, p_Quantity,
    IF(p_Operation = '-', '-', '+'));
END;;
-- 中止 (1) / 取消中止 (0) a line: a stopped line no longer holds available stock. p_Message: "" or why nothing was done.
CREATE OR REPLACE PROCEDURE proc_CKStorageAvailableStockStopBill(p_InBillIDValue INT, p_DtlSysNo INT, p_IsStopBill TINYINT,
  p_MainTableName VARCHAR(100), OUT p_Message VARCHAR(500))
BEGIN
  SET p_Message = '';
  IF p_IsStopBill THEN
    DELETE FROM CK_GoodsAvailableStock WHERE TableName = p_MainTableName AND InBillID = p_InBillIDValue
      AND (IFNULL(p_DtlSysNo, 0) = 0 OR DtlSysNo = p_DtlSysNo);
  ELSEIF p_MainTableName = 'CK_StorageOutBill' THEN
    INSERT INTO CK_GoodsAvailableStock (InComID, TableName, InBillID, DtlSysNo, InBillTypeID, InGoodsID, Quantity, DoBillDate)
    SELECT h.InComID, 'CK_StorageOutBill', h.InStorageOutBillID, d.SysNo, h.InBillTypeID, d.InGoodsID,
           -(IF(IFNULL(d.BaseQuantity,0)<>0, d.BaseQuantity, d.Quantity) - IFNULL(d.FinishQuantity, 0)), NOW()
    FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
    WHERE h.InStorageOutBillID = p_InBillIDValue AND (IFNULL(p_DtlSysNo, 0) = 0 OR d.SysNo = p_DtlSysNo)
      AND IFNULL(h.RatifyState, 1) <> 3 AND IFNULL(d.Dr, 0) <> 1
      AND NOT EXISTS (SELECT 1 FROM CK_GoodsAvailableStock a WHERE a.TableName = 'CK_StorageOutBill' AND a.DtlSysNo = d.SysNo);
  ELSE
    SET p_Message = CONCAT(p_MainTableName, ': 单据已审核或没有占用可用库存');
  END IF;
END;;
-- 更新可用库存 (a goods' quantity taken (ratify 1) or given back (0) by a bill type): kept as one row of the goods
CREATE OR REPLACE PROCEDURE Proc_UpdateCK_GoodsAvailableStock(p_InCompanyID INT, p_Quantity DECIMAL(18,4), p_InGoodsID INT,
  p_InBillTypeID INT, p_Ratify TINYINT)
BEGIN
  INSERT INTO CK_GoodsAvailableStock (InComID, TableName, InBillID, DtlSysNo, InBillTypeID, InGoodsID, Quantity, DoBillDate)
  VALUES (p_InCompanyID, 'Base_BillType', p_InBillTypeID, 0, p_InBillTypeID, p_InGoodsID, IF(p_Ratify, -1, 1) * IFNULL(p_Quantity, 0), NOW());
  SELECT p_InGoodsID AS InGoodsID;
END;;
-- 可用库存 = stock + the held quantities (one row, one column)
CREATE OR REPLACE PROCEDURE proc_GetGoodsAvailableAmount(p_InCompanyID INT, p_InGoodsID INT)
BEGIN
  SELECT IFNULL((SELECT SUM(StockAmount) FROM CK_GoodsStock WHERE InGoodsID = p_InGoodsID
                 AND (IFNULL(p_InCompanyID, 0) = 0 OR InComID = p_InCompanyID)), 0)
       + IFNULL((SELECT SUM(Quantity) FROM CK_GoodsAvailableStock WHERE InGoodsID = p_InGoodsID
                 AND (IFNULL(p_InCompanyID, 0) = 0 OR InComID = p_InCompanyID) AND Quantity < 0), 0) AS AvailableAmount;
END;;

-- ---------------------------------------------------------------------------------------------
-- Out bills: checks before approval
-- ---------------------------------------------------------------------------------------------
-- Lines whose out quantity (per goods, warehouse and batch) is more than the stock; empty when every line is covered.
CREATE OR REPLACE PROCEDURE proc_WhenBillRatiySaveJudgeOutQty(p_InStorageOutBillID INT, p_FunctionID VARCHAR(100))
BEGIN
  SELECT g.GoodsID AS 货品编号, g.GoodsName AS 货品名称, w.WareHouseName AS 仓库, IFNULL(x.PurchaseBatch, '') AS 批次,
         x.OutQty AS 出库数量, IFNULL(x.StockQty, 0) AS 库存数量
  FROM (SELECT d.InGoodsID, d.InWareHouseID, d.PurchaseBatch, SUM(IF(IFNULL(d.BaseQuantity,0)<>0, d.BaseQuantity, d.Quantity)) AS OutQty,
               (SELECT SUM(s.StockAmount) FROM CK_GoodsStock s WHERE s.InGoodsID = d.InGoodsID AND s.InWareHouseID = d.InWareHouseID
                  AND (IFNULL(d.PurchaseBatch, '') = '' OR s.PurchaseBatch = d.PurchaseBatch)) AS StockQty
        FROM CK_StorageOutBillDtl d WHERE d.InStorageOutBillID = p_InStorageOutBillID AND IFNULL(d.Dr, 0) <> 1
        GROUP BY d.InGoodsID, d.InWareHouseID, d.PurchaseBatch) x
  LEFT JOIN Base_Goods g ON g.InGoodsID = x.InGoodsID LEFT JOIN Base_WareHouse w ON w.InWareHouseID = x.InWareHouseID
  WHERE x.OutQty > IFNULL(x.StockQty, 0);
END;;
CREATE OR REPLACE PROCEDURE proc_RatifyBill_StorageOutBill_JudgeStockQty(p_InStorageOutBillID INT)
BEGIN
  CALL proc_WhenBillRatiySaveJudgeOutQty(p_InStorageOutBillID, '');
END;;
-- 未激活的销售出库单 (sales out bills whose codes are not active yet: approved, some code of a line not activated, as
-- proc_FW_ActiveByInOutID activates them), with the columns of 019 CK_StorageOutBillCopyDialog
CREATE OR REPLACE PROCEDURE Proc_CK_StorageOutBill_NoAcitve(p_InCompanyID INT)
BEGIN
  SELECT h.InStorageOutBillID, h.StorageOutBillID, h.InBillTypeID,
         (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = h.InBillTypeID) AS BillTypeName, h.StorageBillTime,
         (SELECT c.ClientName FROM Base_Client c WHERE c.InClientID = h.InCompanyID) AS ClientName, h.Phone, h.Contacter, h.RatifyState,
         h.SaleUser, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = h.SaleUser) AS SaleUserName
  FROM CK_StorageOutBill h
  WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND h.InBillTypeID = 14 AND (IFNULL(p_InCompanyID, 0) = 0 OR h.InComID = p_InCompanyID)
    AND EXISTS (SELECT 1 FROM CK_StorageOutBillDtl d JOIN Code_OperationOutStorage c ON c.InSaleOutStoID = d.SysNo
                WHERE d.InStorageOutBillID = h.InStorageOutBillID AND IFNULL(c.State, 0) NOT IN (1, 2))
  ORDER BY h.StorageBillTime DESC;
END;;

-- Deleting one line (the line and its codes; the line's available stock is given back)
CREATE OR REPLACE PROCEDURE proc_CK_StorageInBillDtl_Delete(p_SysNo INT)
BEGIN
  DELETE FROM CK_StorageInBillBarCode WHERE ParentSysNo = p_SysNo;
  UPDATE CK_StorageInBillDtl SET Dr = 1 WHERE SysNo = p_SysNo;
  DELETE FROM CK_GoodsAvailableStock WHERE TableName = 'CK_StorageInBill' AND DtlSysNo = p_SysNo;
  SELECT p_SysNo AS SysNo;
END;;
CREATE OR REPLACE PROCEDURE proc_CK_StorageOutBillDtl_Delete(p_SysNo INT)
BEGIN
  DELETE FROM CK_StorageOutBillBarCode WHERE ParentSysNo = p_SysNo;
  UPDATE CK_StorageOutBillDtl SET Dr = 1 WHERE SysNo = p_SysNo;
  DELETE FROM CK_GoodsAvailableStock WHERE TableName = 'CK_StorageOutBill' AND DtlSysNo = p_SysNo;
  SELECT p_SysNo AS SysNo;
END;;

-- ---------------------------------------------------------------------------------------------
-- Codes of the bills (Code_OperationInStorage: where each code is)
-- ---------------------------------------------------------------------------------------------
-- p_Flag 1 (approval): the bill's scanned codes are put into (in bills) / taken out of (out bills) their line's warehouse;
-- 0: undone.
CREATE OR REPLACE PROCEDURE CK_BillCodes(p_In TINYINT, p_LineTable VARCHAR(64), p_CodeTable VARCHAR(64), p_KeyColumn VARCHAR(64),
  p_WareHouseExpr VARCHAR(200), p_InBillID INT, p_InBillTypeID INT, p_Flag TINYINT)
BEGIN
  DECLARE w TEXT DEFAULT IF(p_Flag = p_In, p_WareHouseExpr, 'NULL');
  DECLARE q TEXT;
  SET q = CONCAT('UPDATE Code_OperationInStorage c JOIN ', p_CodeTable, ' bc ON bc.BarCodeValue = c.BarCodeValue
      JOIN ', p_LineTable, ' d ON d.SysNo = bc.ParentSysNo
    SET c.InWareHouseID = ', w, ', c.StoreState = ', IF(p_Flag = p_In, 1, 0), ', c.InBillTypeID = ', IFNULL(p_InBillTypeID, 0),
    ', c.BillTableName = ''', p_LineTable, ''', c.InBillID = ', p_InBillID, ', c.OperDate = NOW()
    WHERE d.', p_KeyColumn, ' = ', p_InBillID);
  EXECUTE IMMEDIATE q;
  SELECT ROW_COUNT() AS Codes;
END;;
CREATE OR REPLACE PROCEDURE proc_CK_StorageInBillBarCode(p_InStorageInBillID INT, p_InBillTypeID INT, p_Flag TINYINT)
BEGIN
  CALL CK_BillCodes(1, 'CK_StorageInBillDtl', 'CK_StorageInBillBarCode', 'InStorageInBillID', 'd.InWareHouseID',
    p_InStorageInBillID, p_InBillTypeID, p_Flag);
END;;
CREATE OR REPLACE PROCEDURE proc_CK_StorageOutBillBarCode(p_InStorageOutBillID INT, p_InBillTypeID INT, p_Flag TINYINT)
BEGIN
  CALL CK_BillCodes(0, 'CK_StorageOutBillDtl', 'CK_StorageOutBillBarCode', 'InStorageOutBillID', 'd.InWareHouseID',
    p_InStorageOutBillID, p_InBillTypeID, IF(p_Flag, 0, 1));
END;;
CREATE OR REPLACE PROCEDURE proc_CK_TransferBarCode(p_InTransferID INT, p_Flag TINYINT)
BEGIN
  DECLARE w INT;
  SELECT IF(p_Flag, InWareHouseID_1, InWareHouseID) INTO w FROM CK_Transfer WHERE InTransferID = p_InTransferID;
  UPDATE Code_OperationInStorage c JOIN CK_TransferBarCode bc ON bc.BarCodeValue = c.BarCodeValue
    JOIN CK_TransferDtl d ON d.SysNo = bc.ParentSysNo
  SET c.InWareHouseID = w, c.OperDate = NOW() WHERE d.InTransferID = p_InTransferID;
  SELECT ROW_COUNT() AS Codes;
END;;
CREATE OR REPLACE PROCEDURE proc_CK_StockTakeBarCode(p_InStockTakeID INT, p_Flag TINYINT)
BEGIN
  DECLARE w INT;
  SELECT InWareHouseID INTO w FROM CK_StockTake WHERE InStockTakeID = p_InStockTakeID;
  UPDATE Code_OperationInStorage c JOIN CK_StockTakeBarCode bc ON bc.BarCodeValue = c.BarCodeValue
    JOIN CK_StockTakeDtl d ON d.SysNo = bc.ParentSysNo
  SET c.InWareHouseID = IF(p_Flag, w, c.InWareHouseID), c.StoreState = IF(p_Flag, 1, c.StoreState), c.OperDate = NOW()
  WHERE d.InStockTakeID = p_InStockTakeID;
  SELECT ROW_COUNT() AS Codes;
END;;
-- The bills a code went through: in, out, transfer and stock-taking lines that scanned it, oldest first
CREATE OR REPLACE PROCEDURE Proc_CodeFlowOperation(p_BarCodeValue VARCHAR(200))
BEGIN
  SELECT * FROM (
    SELECT '入库' AS 操作, h.StorageInBillID AS 单据号, b.BillTypeName AS 单据类型, h.StorageBillTime AS 日期, w.WareHouseName AS 仓库
    FROM CK_StorageInBillBarCode bc JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo
      JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID LEFT JOIN Base_BillType b ON b.InBillTypeID = h.InBillTypeID
      LEFT JOIN Base_WareHouse w ON w.InWareHouseID = d.InWareHouseID
    WHERE bc.BarCodeValue = p_BarCodeValue AND IFNULL(h.Dr, 0) <> 1
    UNION ALL
    SELECT '出库', h.StorageOutBillID, b.BillTypeName, h.StorageBillTime, w.WareHouseName
    FROM CK_StorageOutBillBarCode bc JOIN CK_StorageOutBillDtl d ON d.SysNo = bc.ParentSysNo
      JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID LEFT JOIN Base_BillType b ON b.InBillTypeID = h.InBillTypeID
      LEFT JOIN Base_WareHouse w ON w.InWareHouseID = d.InWareHouseID
    WHERE bc.BarCodeValue = p_BarCodeValue AND IFNULL(h.Dr, 0) <> 1
    UNION ALL
    SELECT '调拨', h.TransferID, '调拨单', h.TransferTime, w.WareHouseName
    FROM CK_TransferBarCode bc JOIN CK_TransferDtl d ON d.SysNo = bc.ParentSysNo
      JOIN CK_Transfer h ON h.InTransferID = d.InTransferID LEFT JOIN Base_WareHouse w ON w.InWareHouseID = h.InWareHouseID_1
    WHERE bc.BarCodeValue = p_BarCodeValue AND IFNULL(h.Dr, 0) <> 1) f
  ORDER BY 日期;
END;;
-- 包装关联码 of a code (CK_StorageOutBill/CK_StorageInBill.GetReBarCodeValue: 条码业务流向查询's grid, the web service):
-- the code and the codes packed in it, two levels down, with their level and goods
CREATE OR REPLACE PROCEDURE proc_Code_BarCodeBussinessIn(p_BarCodeValue VARCHAR(200))
BEGIN
  SELECT c.Seq, c.BarCodeValue, c.RelBarCodeValue, c.Layer, g.GoodsName
  FROM Code_OperationInStorage c LEFT JOIN Base_Goods g ON g.InGoodsID = c.InGoodsID
  WHERE c.BarCodeValue = p_BarCodeValue OR c.RelBarCodeValue = p_BarCodeValue
     OR c.RelBarCodeValue IN (SELECT BarCodeValue FROM Code_OperationInStorage WHERE RelBarCodeValue = p_BarCodeValue)
  ORDER BY c.Layer DESC, c.Seq, c.BarCodeValue;
END;;

-- Assembly codes scanned on the assembly screen: a code of the assembled goods counts one more finished goods (answer
-- returnValue 3); a code of a part adds to its line and answers the part lines (InGoodsID, SysNo, Quantity, CurQty).
-- returnValue 0: the code is scanned already, 1: no such code, 5/6: its goods is not the bill's goods / in no line.
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_AssDisembly(p_BarCodeValue VARCHAR(200), p_InAssDisemblyID INT, p_Quantity INT,
  p_Flag INT, p_InBillTypeID INT, p_CodeType VARCHAR(50), p_OnlyAssemblyBarCode TINYINT)
BEGIN
  DECLARE g, hg, n INT DEFAULT NULL;
  SELECT InGoodsID INTO hg FROM CK_AssDisembly WHERE InAssDisemblyID = p_InAssDisemblyID;
  SELECT InGoodsID INTO g FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue ORDER BY Seq LIMIT 1;
  SELECT SysNo INTO n FROM CK_AssDisemblyDtl WHERE InAssDisemblyID = p_InAssDisemblyID AND InGoodsID = g AND IFNULL(Dr, 0) <> 1
    ORDER BY SysNo LIMIT 1;
  IF EXISTS (SELECT 1 FROM CK_AssDisemblyBar WHERE InAssDisemblyID = p_InAssDisemblyID AND BarCodeValue = p_BarCodeValue) THEN
    SELECT 0 AS returnValue;
  ELSEIF g IS NULL THEN
    SELECT 1 AS returnValue;
  ELSEIF g = hg THEN
    INSERT INTO CK_AssDisemblyBar (InAssDisemblyID, BarCodeValue) VALUES (p_InAssDisemblyID, p_BarCodeValue);
    UPDATE CK_AssDisembly SET Quantity = IFNULL(Quantity, 0) + IFNULL(p_Quantity, 1) WHERE InAssDisemblyID = p_InAssDisemblyID;
    SELECT 3 AS returnValue;
  ELSEIF p_OnlyAssemblyBarCode THEN
    SELECT 5 AS returnValue;
  ELSEIF n IS NULL THEN
    SELECT 6 AS returnValue;
  ELSE
    INSERT INTO CK_AssDisemblyBar (InAssDisemblyID, BarCodeValue) VALUES (p_InAssDisemblyID, p_BarCodeValue);
    UPDATE CK_AssDisemblyDtl SET Quantity = IFNULL(Quantity, 0) + IFNULL(p_Quantity, 1), BaseQuantity = IFNULL(Quantity, 0),
      CurQty = IFNULL(CurQty, 0) + IFNULL(p_Quantity, 1) WHERE SysNo = n;
    SELECT InGoodsID, SysNo, Quantity, CurQty FROM CK_AssDisemblyDtl WHERE InAssDisemblyID = p_InAssDisemblyID AND IFNULL(Dr, 0) <> 1;
  END IF;
END;;
-- Taking a scanned code off again (the counts it added are taken back)
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_AssDisembly_Cancel(p_BarCodeValue VARCHAR(200), p_InAssDisemblyID INT, p_InBillTypeID INT,
  p_CodeType VARCHAR(50))
BEGIN
  DECLARE g, hg INT DEFAULT NULL;
  SELECT InGoodsID INTO hg FROM CK_AssDisembly WHERE InAssDisemblyID = p_InAssDisemblyID;
  SELECT InGoodsID INTO g FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue ORDER BY Seq LIMIT 1;
  DELETE FROM CK_AssDisemblyBar WHERE InAssDisemblyID = p_InAssDisemblyID AND BarCodeValue = p_BarCodeValue;
  IF ROW_COUNT() = 0 THEN
    SELECT 1 AS returnValue;
  ELSEIF g = hg THEN
    UPDATE CK_AssDisembly SET Quantity = GREATEST(IFNULL(Quantity, 0) - 1, 0) WHERE InAssDisemblyID = p_InAssDisemblyID;
    SELECT 3 AS returnValue;
  ELSE
    UPDATE CK_AssDisemblyDtl SET Quantity = GREATEST(IFNULL(Quantity, 0) - 1, 0), BaseQuantity = GREATEST(IFNULL(Quantity, 0), 0),
      CurQty = GREATEST(IFNULL(CurQty, 0) - 1, 0)
    WHERE InAssDisemblyID = p_InAssDisemblyID AND InGoodsID = g AND IFNULL(Dr, 0) <> 1 ORDER BY SysNo LIMIT 1;
    SELECT InGoodsID, SysNo, Quantity, CurQty FROM CK_AssDisemblyDtl WHERE InAssDisemblyID = p_InAssDisemblyID AND IFNULL(Dr, 0) <> 1;
  END IF;
END;;
-- A packing code: the product code joins the box code of the next layer (Code_OperationInStorage)
CREATE OR REPLACE PROCEDURE PDA_PackagingBarCode(p_InPackagingID INT, p_BarCodeValue VARCHAR(200), p_RelBarCodeValue VARCHAR(200), p_Layer INT)
BEGIN
  UPDATE Code_OperationInStorage SET RelBarcodeValue = p_RelBarCodeValue, InPackagingID = p_InPackagingID
    WHERE BarCodeValue = p_BarCodeValue;
  IF ROW_COUNT() = 0 THEN
    INSERT INTO Code_OperationInStorage (BarCodeValue, RelBarcodeValue, Layer, InPackagingID, Quantity)
    VALUES (p_BarCodeValue, p_RelBarCodeValue, p_Layer, p_InPackagingID, 1);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM Code_OperationInStorage WHERE BarCodeValue = p_RelBarCodeValue) THEN
    INSERT INTO Code_OperationInStorage (BarCodeValue, Layer, InPackagingID, Quantity) VALUES (p_RelBarCodeValue, p_Layer + 1, p_InPackagingID, 1);
  END IF;
  SELECT 1 AS Result;
END;;
-- 分拆记录
CREATE OR REPLACE PROCEDURE proc_GetCK_SplitData(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT CK_Split.* FROM (SELECT t.*, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM CK_Split t) AS CK_Split WHERE 1=1', CK_Cond(p_Filter), '', 'ORDER BY DoBillDate DESC');
END;;

-- ---------------------------------------------------------------------------------------------
-- Bill flow: follow-up bills, transfers, copy dialogs
-- ---------------------------------------------------------------------------------------------
-- The follow-up bills of bill number p_BillID (table p_TableName) that are saved but not approved: every table with
-- RelBillID and RatifyState (p_NextTableName: only that one). InBillID, 单据号, 单据表, 单据类型, 制单日期.
CREATE OR REPLACE PROCEDURE proc_GetSaveButNoRatifyBill(p_TableName VARCHAR(100), p_NextTableName VARCHAR(100), p_BillID VARCHAR(200))
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE t VARCHAR(100);
  DECLARE q TEXT DEFAULT '';
  DECLARE cur CURSOR FOR
    SELECT c.TABLE_NAME FROM information_schema.COLUMNS c
    WHERE c.TABLE_SCHEMA = DATABASE() AND c.COLUMN_NAME = 'RelBillID'
      AND EXISTS (SELECT 1 FROM information_schema.COLUMNS r WHERE r.TABLE_SCHEMA = c.TABLE_SCHEMA AND r.TABLE_NAME = c.TABLE_NAME AND r.COLUMN_NAME = 'RatifyState')
      AND EXISTS (SELECT 1 FROM information_schema.TABLES v WHERE v.TABLE_SCHEMA = c.TABLE_SCHEMA AND v.TABLE_NAME = c.TABLE_NAME AND v.TABLE_TYPE = 'BASE TABLE')
      AND EXISTS (SELECT 1 FROM information_schema.COLUMNS k WHERE k.TABLE_SCHEMA = c.TABLE_SCHEMA AND k.TABLE_NAME = c.TABLE_NAME
                  AND k.COLUMN_NAME = CONCAT('In', SUBSTRING(c.TABLE_NAME, LOCATE('_', c.TABLE_NAME) + 1), 'ID'))
      AND (IFNULL(p_NextTableName, '') = '' OR c.TABLE_NAME = p_NextTableName)
      AND c.TABLE_NAME NOT LIKE '%Dtl';
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  l: LOOP
    FETCH cur INTO t;
    IF done THEN LEAVE l; END IF;
    SET q = CONCAT(q, IF(q = '', '', ' UNION ALL '),
      'SELECT x.In', SUBSTRING(t, LOCATE('_', t) + 1), 'ID AS InBillID, ',
      IF(EXISTS (SELECT 1 FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = t
                 AND COLUMN_NAME = CONCAT(SUBSTRING(t, LOCATE('_', t) + 1), 'ID')),
         CONCAT('x.', SUBSTRING(t, LOCATE('_', t) + 1), 'ID'), 'NULL'), ' AS 单据号, ''', t, ''' AS 单据表, ',
      IF(EXISTS (SELECT 1 FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = t AND COLUMN_NAME = 'InBillTypeID'),
         '(SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = x.InBillTypeID)', 'NULL'), ' AS 单据类型, ',
      IF(EXISTS (SELECT 1 FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = t AND COLUMN_NAME = 'DoBillDate'),
         'x.DoBillDate', 'NULL'), ' AS 制单日期 FROM ', t, ' x WHERE x.RelBillID = ', QUOTE(IFNULL(p_BillID, '')),
      ' AND IFNULL(x.RatifyState, 1) <> 3',
      IF(EXISTS (SELECT 1 FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = t AND COLUMN_NAME = 'Dr'),
         ' AND IFNULL(x.Dr, 0) <> 1', ''));
  END LOOP;
  CLOSE cur;
  IF q = '' THEN
    SELECT 0 AS InBillID, '' AS 单据号, '' AS 单据表, '' AS 单据类型, NOW() AS 制单日期 FROM DUAL WHERE 1 = 0;
  ELSE
    EXECUTE IMMEDIATE q;
  END IF;
END;;

-- 联查: the bills of table p_SelectTableName made from bill p_InBillID of p_RelBillTableName (their RelBillID is its
-- number): column 0 the internal id, column 1 the number.
CREATE OR REPLACE PROCEDURE proc_CK_UnionSelect(p_InBillID INT, p_RelBillTableName VARCHAR(100), p_SelectTableName VARCHAR(100))
BEGIN
  DECLARE q TEXT;
  SET @ck_union_no = NULL;
  SET q = CONCAT('SELECT ', CK_KeyColumn(p_RelBillTableName, 'ID'), ' INTO @ck_union_no FROM ', p_RelBillTableName,
    ' WHERE ', CK_KeyColumn(p_RelBillTableName, 'In'), ' = ', IFNULL(p_InBillID, 0));
  EXECUTE IMMEDIATE q;
  SET q = CONCAT('SELECT ', CK_KeyColumn(p_SelectTableName, 'In'), ', ', CK_KeyColumn(p_SelectTableName, 'ID'),
    ' FROM ', p_SelectTableName, ' WHERE RelBillID = ', QUOTE(IFNULL(@ck_union_no, '')), ' AND IFNULL(Dr, 0) <> 1 ORDER BY 1');
  EXECUTE IMMEDIATE q;
END;;

-- The next id of a table's counter (Sys_BillInIDValue, as Sys_BillInIDValueManager.GetBillInIDValue takes it); p_Count ids
-- are taken, the first is answered.
CREATE OR REPLACE PROCEDURE CK_TakeIDs(p_TableName VARCHAR(100), p_Count INT, OUT p_First INT)
BEGIN
  SELECT InBillIDValue INTO p_First FROM Sys_BillInIDValue WHERE TableName = p_TableName;
  IF p_First IS NULL THEN
    INSERT INTO Sys_BillInIDValue (TableName, InBillIDValue) VALUES (p_TableName, GREATEST(p_Count, 0));
    SET p_First = 1;
  ELSE
    UPDATE Sys_BillInIDValue SET InBillIDValue = InBillIDValue + GREATEST(p_Count, 0) WHERE TableName = p_TableName;
    SET p_First = p_First + 1;
  END IF;
END;;

-- A bill made by an approval gets the totals its screen gives (UCBillQtyMoney.CalculateTotal): 金额 = the lines' AmountMoney,
-- 税额 = their TaxMoney, 价税合计 = their TotalMoney, 单据数量 = their virtualQuantity (a line's 单据数量: the quantity it is made with).
CREATE OR REPLACE PROCEDURE CK_BillTotals(p_In TINYINT, p_BillID INT)
BEGIN
  IF p_In THEN
    UPDATE CK_StorageInBillDtl SET virtualQuantity = IFNULL(virtualQuantity, Quantity) WHERE InStorageInBillID = p_BillID;
    UPDATE CK_StorageInBill h JOIN (SELECT SUM(IFNULL(AmountMoney, 0)) m, SUM(IFNULL(TaxMoney, 0)) t, SUM(IFNULL(TotalMoney, 0)) a,
      SUM(IFNULL(virtualQuantity, 0)) v FROM CK_StorageInBillDtl WHERE InStorageInBillID = p_BillID AND IFNULL(Dr, 0) <> 1) s
    SET h.TotalMainMoney = s.m, h.TotalTaxMoney = s.t, h.TotalAmountMoney = s.a, h.TotalVirtualQuantity = s.v WHERE h.InStorageInBillID = p_BillID;
  ELSE
    UPDATE CK_StorageOutBillDtl SET virtualQuantity = IFNULL(virtualQuantity, Quantity) WHERE InStorageOutBillID = p_BillID;
    UPDATE CK_StorageOutBill h JOIN (SELECT SUM(IFNULL(AmountMoney, 0)) m, SUM(IFNULL(TaxMoney, 0)) t, SUM(IFNULL(TotalMoney, 0)) a,
      SUM(IFNULL(virtualQuantity, 0)) v FROM CK_StorageOutBillDtl WHERE InStorageOutBillID = p_BillID AND IFNULL(Dr, 0) <> 1) s
    SET h.TotalMainMoney = s.m, h.TotalTaxMoney = s.t, h.TotalAmountMoney = s.a, h.TotalVirtualQuantity = s.v WHERE h.InStorageOutBillID = p_BillID;
  END IF;
END;;

-- 调拨单审核: the transfer's out bill (51, out of its warehouse) and in bill (50, into its second warehouse) are made,
-- with the transfer's lines, RelBillID = the transfer's number (ids from the tables' counters, as the screens take
-- them); cancelling deletes them (while not approved).
CREATE OR REPLACE PROCEDURE proc_CK_TransferToInAndOutStorage(p_InTransferID INT, p_IsRatify TINYINT)
BEGIN
  DECLARE tno VARCHAR(200);
  DECLARE outID, inID, n, firstLine INT;
  SELECT TransferID INTO tno FROM CK_Transfer WHERE InTransferID = p_InTransferID;
  SELECT COUNT(*) INTO n FROM CK_TransferDtl WHERE InTransferID = p_InTransferID AND IFNULL(Dr, 0) <> 1;
  IF p_IsRatify THEN
    IF NOT EXISTS (SELECT 1 FROM CK_StorageOutBill WHERE RelBillID = tno AND InBillTypeID = 51 AND IFNULL(Dr, 0) <> 1) THEN
      CALL CK_TakeIDs('CK_StorageOutBill', 1, outID);
      INSERT INTO CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InDeptID, SaleUser, DoBillUser, DoBillDate,
        Remark, StorageBillTime, InTransportID, TotalQuantity, TotalMainMoney, InComID, RelBillID, Dr)
      SELECT outID, CONCAT(TransferID, '-C'), 51, 1, InDeptID, TransferUser, DoBillUser, NOW(), Remark, NOW(), InTransportID,
        TotalQuantity, TotalMainMoney, InComID, TransferID, 0 FROM CK_Transfer WHERE InTransferID = p_InTransferID;
      CALL CK_TakeIDs('CK_StorageOutBillDtl', n, firstLine);
      SET @ck_line = firstLine - 1;
      INSERT INTO CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Price, Quantity, BaseQuantity,
        AmountMoney, TotalMoney, ManuDate, ValidityDate, RelSysNo, RelInBillID, RelBillID, RelBillTableName, Remark, Dr)
      SELECT (@ck_line := @ck_line + 1), outID, d.InGoodsID, d.InUnitID, h.InWareHouseID, d.PurchaseBatch, d.Price, d.Quantity, d.BaseQuantity,
        d.TotalMoney, d.TotalMoney, d.ManuDate, d.ValidityDate, d.SysNo, h.InTransferID, h.TransferID, 'CK_Transfer', d.Remark, 0
      FROM CK_TransferDtl d JOIN CK_Transfer h ON h.InTransferID = d.InTransferID
      WHERE d.InTransferID = p_InTransferID AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo;
      CALL CK_BillTotals(0, outID);
      CALL CK_TakeIDs('CK_StorageInBill', 1, inID);
      INSERT INTO CK_StorageInBill (InStorageInBillID, StorageInBillID, InBillTypeID, RatifyState, InDeptID, SaleUser, DoBillUser, DoBillDate,
        Remark, StorageBillTime, InTransportID, TotalQuantity, TotalMainMoney, InComID, RelBillID, Dr)
      SELECT inID, CONCAT(TransferID, '-R'), 50, 1, IFNULL(ReceiveDept, InDeptID), IFNULL(ReceiveUser, TransferUser), DoBillUser, NOW(), Remark,
        NOW(), InTransportID, TotalQuantity, TotalMainMoney, InComID, TransferID, 0 FROM CK_Transfer WHERE InTransferID = p_InTransferID;
      CALL CK_TakeIDs('CK_StorageInBillDtl', n, firstLine);
      SET @ck_line = firstLine - 1;
      INSERT INTO CK_StorageInBillDtl (SysNo, InStorageInBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Price, Quantity, BaseQuantity,
        AmountMoney, TotalMoney, ManuDate, ValidityDate, RelSysNo, RelInBillID, RelBillID, RelBillTableName, Remark, Dr)
      SELECT (@ck_line := @ck_line + 1), inID, d.InGoodsID, d.InUnitID, h.InWareHouseID_1, d.PurchaseBatch, d.Price, d.Quantity, d.BaseQuantity,
        d.TotalMoney, d.TotalMoney, d.ManuDate, d.ValidityDate, d.SysNo, h.InTransferID, h.TransferID, 'CK_Transfer', d.Remark, 0
      FROM CK_TransferDtl d JOIN CK_Transfer h ON h.InTransferID = d.InTransferID
      WHERE d.InTransferID = p_InTransferID AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo;
      CALL CK_BillTotals(1, inID);
    END IF;
  ELSE
    DELETE d FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
      WHERE h.RelBillID = tno AND h.InBillTypeID = 51 AND IFNULL(h.RatifyState, 1) <> 3;
    DELETE FROM CK_StorageOutBill WHERE RelBillID = tno AND InBillTypeID = 51 AND IFNULL(RatifyState, 1) <> 3;
    DELETE d FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
      WHERE h.RelBillID = tno AND h.InBillTypeID = 50 AND IFNULL(h.RatifyState, 1) <> 3;
    DELETE FROM CK_StorageInBill WHERE RelBillID = tno AND InBillTypeID = 50 AND IFNULL(RatifyState, 1) <> 3;
  END IF;
END;;
-- Cancelling the approval of a transfer out bill: the transfer in bill made with it (same transfer, not yet approved)
-- is deleted; answers the in bills that are approved already (they stop the cancel).
CREATE OR REPLACE PROCEDURE proc_CK_TransferOutToInStorage_CancelRatify(p_InStorageOutBillID INT)
BEGIN
  DECLARE r VARCHAR(200);
  SELECT RelBillID INTO r FROM CK_StorageOutBill WHERE InStorageOutBillID = p_InStorageOutBillID;
  UPDATE CK_StorageInBill SET Dr = 1 WHERE RelBillID = r AND InBillTypeID = 50 AND IFNULL(RatifyState, 1) <> 3 AND IFNULL(r, '') <> '';
  SELECT InStorageInBillID, StorageInBillID FROM CK_StorageInBill
  WHERE RelBillID = r AND InBillTypeID = 50 AND RatifyState = 3 AND IFNULL(Dr, 0) <> 1 AND IFNULL(r, '') <> '';
END;;

-- Lines of approved bills still to be copied into follow-up bills (the copy dialogs filter them by the chosen bill):
-- the line, its goods, its bill's number and the quantity not finished yet (p_Done: what is done of the line, NULL: its
-- FinishQuantity).
CREATE OR REPLACE PROCEDURE CK_NoFinishLines(p_Head VARCHAR(64), p_Line VARCHAR(64), p_Where TEXT, p_Extra TEXT, p_Done TEXT)
BEGIN
  DECLARE k VARCHAR(100) DEFAULT CK_KeyColumn(p_Head, 'In');
  DECLARE n VARCHAR(100) DEFAULT CK_KeyColumn(p_Head, 'ID');
  DECLARE f TEXT DEFAULT IFNULL(p_Done, 'IFNULL(d.FinishQuantity, 0)');
  DECLARE q TEXT;
  SET q = CONCAT('SELECT d.*, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName,
      g.UnitName, bu.UnitName AS BaseUnitName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount,
      g.WorkOperationName, g.ProcessLineName, g.CostMethod, g.IsStorageFIFO, g.PurchasePrice, g.SalePrice,
      h.', n, ', ', IFNULL(p_Extra, ''), '
      IFNULL(d.Quantity, 0) - ', f, ' AS NoFinishQuantity
    FROM ', p_Line, ' d JOIN ', p_Head, ' h ON h.', k, ' = d.', k, '
    JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID LEFT JOIN Base_Unit bu ON bu.InUnitID = g.InUnitID
    WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1 AND h.RatifyState = 3 AND IFNULL(d.Quantity, 0) > ', f,
    IFNULL(p_Where, ''), ' ORDER BY d.', k, ', d.SysNo');
  EXECUTE IMMEDIATE q;
END;;
-- 引用日常领用单 / 引用日常退还单 (the out / in bill's copy dialog, 0: every bill) and 生成 from one bill (its id): the lines of
-- 日常领用单 (46) and 日常退还单 (47) not finished yet; BackQuantity as below (the dialog hides it), and the goods' fields the
-- screens copy into their lines; the warehouse (the in bill names it): the bill's (the screens set none), else the one the
-- 日常领用出库单 (44) took the goods of the 领用单's line out of, else the goods' own.
CREATE OR REPLACE PROCEDURE proc_CK_DailyReceiveDtl_NoFinish(p_InDailyReceiveID INT)
BEGIN
  DECLARE wh TEXT DEFAULT 'IFNULL(h.InWareHouseID, IFNULL((SELECT o.InWareHouseID FROM CK_StorageOutBillDtl o JOIN CK_StorageOutBill oh
      ON oh.InStorageOutBillID = o.InStorageOutBillID WHERE oh.InBillTypeID = 44 AND IFNULL(oh.Dr, 0) <> 1 AND IFNULL(o.Dr, 0) <> 1
      AND o.RelBillTableName = ''CK_DailyReceive'' AND o.RelSysNo = IFNULL(d.RelSysNo, d.SysNo) ORDER BY o.SysNo LIMIT 1), g.InWareHouseID))';
  CALL CK_NoFinishLines('CK_DailyReceive', 'CK_DailyReceiveDtl', IF(IFNULL(p_InDailyReceiveID, 0) > 0, CONCAT(' AND h.InDailyReceiveID = ', p_InDailyReceiveID), ''),
    CONCAT('(SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = ', wh, ') AS WareHouseName, ', wh, ' AS InWareHouseID,
      (SELECT IFNULL(SUM(x.Quantity), 0) FROM CK_DailyReceiveDtl x JOIN CK_DailyReceive b ON b.InDailyReceiveID = x.InDailyReceiveID
      WHERE b.InBillTypeID = 47 AND IFNULL(b.Dr, 0) <> 1 AND IFNULL(x.Dr, 0) <> 1 AND x.RelSysNo = d.SysNo) AS BackQuantity,
      g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9, g.UserDef10,
      g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName,'), NULL);
END;;
-- 引用日常领用单 (the give-back bill's copy dialog, 0: every bill) and 生成日常退还单 (the bill's id): requisition (46) lines not all
-- given back yet, also once issued (NoFinishQuantity = what is not given back); BackQuantity = the lines of give-back bills (47)
-- made from the line; the goods' fields the screen copies.
CREATE OR REPLACE PROCEDURE proc_CK_DailyReceiveBackDtl_NoFinish(p_InDailyReceiveID INT)
BEGIN
  DECLARE back TEXT DEFAULT '(SELECT IFNULL(SUM(x.Quantity), 0) FROM CK_DailyReceiveDtl x JOIN CK_DailyReceive b ON b.InDailyReceiveID = x.InDailyReceiveID
      WHERE b.InBillTypeID = 47 AND IFNULL(b.Dr, 0) <> 1 AND IFNULL(x.Dr, 0) <> 1 AND x.RelSysNo = d.SysNo)';
  CALL CK_NoFinishLines('CK_DailyReceive', 'CK_DailyReceiveDtl', CONCAT(' AND h.InBillTypeID = 46',
      IF(IFNULL(p_InDailyReceiveID, 0) > 0, CONCAT(' AND h.InDailyReceiveID = ', p_InDailyReceiveID), '')),
    CONCAT('(SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = h.InWareHouseID) AS WareHouseName, h.InWareHouseID, ',
      back, ' AS BackQuantity, g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9,
      g.UserDef10, g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName,'), back);
END;;
CREATE OR REPLACE PROCEDURE proc_CK_PlanInDtl_NoFinish(p_InPlanInID INT)
BEGIN
  CALL CK_NoFinishLines('CK_PlanIn', 'CK_PlanInDtl', IF(IFNULL(p_InPlanInID, 0) > 0, CONCAT(' AND h.InPlanInID = ', p_InPlanInID), ''),
    'g.InWareHouseID, g.WareHouseName,', NULL);
END;;
-- 生成组装出库单 (the bill's id) / 引用组装单 (0: every bill): the parts of 组装单 (60) not approved yet (their approval needs
-- the out bill), with Quantity = what the assembly out bills (56) made from the bill take of the part already (the out
-- bill takes virtualQuantity - Quantity); parts all taken are left out.
CREATE OR REPLACE PROCEDURE proc_CK_AssDisemblyDtl_NoFinish(p_InAssDisemblyID INT)
BEGIN
  SELECT d.SysNo, d.InAssDisemblyID, d.InGoodsID, d.InUnitID, d.InWareHouseID,
    (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = d.InWareHouseID) AS WareHouseName, d.Rate, d.PurchaseBatch,
    d.Price, d.virtualQuantity, d.Taken AS Quantity, d.TotalMoney, d.Remark, d.Length, d.Width, d.Height, d.Weight, d.SUserDefString,
    d.SUserDefString1, d.SUserDefString2, d.SUserDefDateTime, d.SUserDefNumeric, d.SUserDefNumeric1, g.GoodsID, g.GoodsName, g.BarCode,
    g.ShortName, g.Spec, g.Model, g.GoodsTypeName, g.UnitName, bu.UnitName AS BaseUnitName, g.PassDays, g.MemoryCode, g.StockMostCount,
    g.StockLeastCount, g.WorkOperationName, g.ProcessLineName, g.CostMethod, g.IsStorageFIFO, g.PurchasePrice, g.SalePrice, g.UserDef1,
    g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12,
    g.GoodsCustomAName, g.GoodsCustomBName, h.AssDisemblyID, g.LowerSalePrice, IFNULL(d.virtualQuantity, 0) - d.Taken AS NoFinishQuantity
  FROM (SELECT x.*, (SELECT IFNULL(SUM(IFNULL(NULLIF(o.virtualQuantity, 0), o.Quantity)), 0) FROM CK_StorageOutBillDtl o
      JOIN CK_StorageOutBill b ON b.InStorageOutBillID = o.InStorageOutBillID WHERE b.InBillTypeID = 56 AND IFNULL(b.Dr, 0) <> 1
        AND IFNULL(o.Dr, 0) <> 1 AND o.RelBillTableName = 'CK_AssDisembly' AND o.RelInBillID = x.InAssDisemblyID AND o.InGoodsID = x.InGoodsID) AS Taken
    FROM CK_AssDisemblyDtl x) d JOIN CK_AssDisembly h ON h.InAssDisemblyID = d.InAssDisemblyID
  JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID LEFT JOIN Base_Unit bu ON bu.InUnitID = g.InUnitID
  WHERE h.InBillTypeID = 60 AND IFNULL(h.RatifyState, 1) <> 3 AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    AND (IFNULL(p_InAssDisemblyID, 0) = 0 OR h.InAssDisemblyID = p_InAssDisemblyID) AND IFNULL(d.virtualQuantity, 0) > d.Taken
  ORDER BY d.InAssDisemblyID, d.SysNo;
END;;
-- 生成拆卸出库单 (the bill's id) / 引用拆卸单 (0: every bill): the goods of 拆卸单 (62) not approved yet (their approval needs
-- the out bill), one row a bill, without SysNo (the out line relates to the bill); goods a disassembly out bill (58) made
-- from the bill takes already are left out.
CREATE OR REPLACE PROCEDURE proc_CK_DisAssDisemblyDtl_NoFinish(p_InAssDisemblyID INT)
BEGIN
  SELECT h.InAssDisemblyID, h.InGoodsID, h.InUnitID, h.InWareHouseID,
    (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = h.InWareHouseID) AS WareHouseName, NULL AS Rate, h.PurchaseBatch,
    h.Price, h.virtualQuantity, h.Taken AS Quantity, h.TotalMoney, h.Remark, NULL AS Length, NULL AS Width, NULL AS Height, NULL AS Weight,
    NULL AS SUserDefString, NULL AS SUserDefString1, NULL AS SUserDefString2, NULL AS SUserDefDateTime, NULL AS SUserDefNumeric,
    NULL AS SUserDefNumeric1, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, g.UnitName,
    bu.UnitName AS BaseUnitName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount, g.WorkOperationName, g.ProcessLineName,
    g.CostMethod, g.IsStorageFIFO, g.PurchasePrice, g.SalePrice, g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6,
    g.UserDef7, g.UserDef8, g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName, h.AssDisemblyID,
    g.LowerSalePrice, IFNULL(h.virtualQuantity, 0) - h.Taken AS NoFinishQuantity
  FROM (SELECT x.*, (SELECT IFNULL(SUM(IFNULL(NULLIF(o.virtualQuantity, 0), o.Quantity)), 0) FROM CK_StorageOutBillDtl o
      JOIN CK_StorageOutBill b ON b.InStorageOutBillID = o.InStorageOutBillID WHERE b.InBillTypeID = 58 AND IFNULL(b.Dr, 0) <> 1
        AND IFNULL(o.Dr, 0) <> 1 AND o.RelBillTableName = 'CK_AssDisembly' AND o.RelInBillID = x.InAssDisemblyID AND o.InGoodsID = x.InGoodsID) AS Taken
    FROM CK_AssDisembly x) h
  JOIN V_Base_Goods_Info g ON g.InGoodsID = h.InGoodsID LEFT JOIN Base_Unit bu ON bu.InUnitID = g.InUnitID
  WHERE h.InBillTypeID = 62 AND IFNULL(h.RatifyState, 1) <> 3 AND IFNULL(h.Dr, 0) <> 1
    AND (IFNULL(p_InAssDisemblyID, 0) = 0 OR h.InAssDisemblyID = p_InAssDisemblyID) AND IFNULL(h.virtualQuantity, 0) > h.Taken
  ORDER BY h.InAssDisemblyID;
END;;
-- 生成拆卸入库单 (the bill's id) / 引用 (0: every bill): the parts of approved 拆卸单 (62); parts the disassembly in bills (57)
-- made from the bill bring in already are left out.
CREATE OR REPLACE PROCEDURE proc_CK_DisAssDisemblyDtlIn_NoFinish(p_InAssDisemblyID INT)
BEGIN
  CALL CK_NoFinishLines('CK_AssDisembly', 'CK_AssDisemblyDtl', CONCAT(' AND h.InBillTypeID = 62',
    IF(IFNULL(p_InAssDisemblyID, 0) > 0, CONCAT(' AND h.InAssDisemblyID = ', p_InAssDisemblyID), ''), ' AND NOT EXISTS (SELECT 1 FROM CK_StorageInBillDtl i
      JOIN CK_StorageInBill b ON b.InStorageInBillID = i.InStorageInBillID WHERE b.InBillTypeID = 57 AND IFNULL(b.Dr, 0) <> 1 AND IFNULL(i.Dr, 0) <> 1
      AND i.RelBillTableName = ''CK_AssDisembly'' AND i.RelSysNo = d.SysNo)'),
    '(SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = d.InWareHouseID) AS WareHouseName, g.UserDef1, g.UserDef2, g.UserDef3,
      g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName,', NULL);
END;;

-- A screen's filter given as a whole WHERE clause ("where ..."): the condition without the word
CREATE OR REPLACE FUNCTION CK_Cond(p_Filter TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE c TEXT DEFAULT TRIM(IFNULL(p_Filter, ''));
  IF c REGEXP '^(?i)where([^a-z0-9_]|$)' THEN SET c = SUBSTRING(c, 6); END IF;
  RETURN c;
END;;

-- In and out statistics (by goods)
CREATE OR REPLACE PROCEDURE pro_CK_StorageInBillStatistics(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT * FROM (SELECT h.InStorageInBillID, h.StorageInBillID, h.StorageBillTime, h.InBillTypeID,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = h.InBillTypeID) AS BillTypeName, h.RatifyState, h.InComID,
      d.InGoodsID, g.GoodsID, g.GoodsName, g.Spec, g.UnitName, d.InWareHouseID, w.WareHouseName, d.PurchaseBatch,
      d.Quantity, d.Price, d.TotalMoney, h.DoBillDate
    FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
    JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID LEFT JOIN Base_WareHouse w ON w.InWareHouseID = d.InWareHouseID
    WHERE IFNULL(h.Dr,0) <> 1 AND IFNULL(d.Dr,0) <> 1) AS CK_StorageInBill WHERE 1=1', CK_Cond(p_Filter), '',
    'ORDER BY StorageBillTime, StorageInBillID');
END;;
CREATE OR REPLACE PROCEDURE pro_CK_StorageOutBillStatistics(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT * FROM (SELECT h.InStorageOutBillID, h.StorageOutBillID, h.StorageBillTime, h.InBillTypeID,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = h.InBillTypeID) AS BillTypeName, h.RatifyState, h.InComID,
      d.InGoodsID, g.GoodsID, g.GoodsName, g.Spec, g.UnitName, d.InWareHouseID, w.WareHouseName, d.PurchaseBatch,
      d.Quantity, d.Price, d.TotalMoney, h.DoBillDate
    FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
    JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID LEFT JOIN Base_WareHouse w ON w.InWareHouseID = d.InWareHouseID
    WHERE IFNULL(h.Dr,0) <> 1 AND IFNULL(d.Dr,0) <> 1) AS CK_StorageOutBill WHERE 1=1', CK_Cond(p_Filter), '',
    'ORDER BY StorageBillTime, StorageOutBillID');
END;;

-- ---------------------------------------------------------------------------------------------
-- Approval: the screens approve a bill by setting its RatifyState to 3 and take the approval back by setting it
-- otherwise; the stock (and where its scanned codes are) follows here.
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE TRIGGER tr_CK_StorageInBill_Ratify AFTER UPDATE ON CK_StorageInBill FOR EACH ROW
BEGIN
  IF IFNULL(OLD.RatifyState, 0) <> 3 AND NEW.RatifyState = 3 AND IFNULL(NEW.Dr, 0) <> 1 THEN CALL CK_InBillStock(NEW.InStorageInBillID, 1);
  ELSEIF OLD.RatifyState = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN CALL CK_InBillStock(NEW.InStorageInBillID, 0);
  END IF;
END;;
CREATE OR REPLACE TRIGGER tr_CK_StorageOutBill_Ratify AFTER UPDATE ON CK_StorageOutBill FOR EACH ROW
BEGIN
  IF IFNULL(OLD.RatifyState, 0) <> 3 AND NEW.RatifyState = 3 AND IFNULL(NEW.Dr, 0) <> 1 THEN CALL CK_OutBillStock(NEW.InStorageOutBillID, 1);
  ELSEIF OLD.RatifyState = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN CALL CK_OutBillStock(NEW.InStorageOutBillID, 0);
  END IF;
END;;
-- a transfer's approval makes its out and in bills (approving those moves the stock and the state on: 已调出未调入, 已完成);
-- made or taken back, nothing is transferred out yet
CREATE OR REPLACE TRIGGER tr_CK_Transfer_State BEFORE UPDATE ON CK_Transfer FOR EACH ROW
BEGIN
  IF (IFNULL(OLD.RatifyState, 0) = 3) <> (IFNULL(NEW.RatifyState, 0) = 3) THEN SET NEW.TransferState = '申请未调出';
  END IF;
END;;
CREATE OR REPLACE TRIGGER tr_CK_Transfer_Ratify AFTER UPDATE ON CK_Transfer FOR EACH ROW
BEGIN
  IF IFNULL(OLD.RatifyState, 0) <> 3 AND NEW.RatifyState = 3 AND IFNULL(NEW.Dr, 0) <> 1 THEN CALL proc_CK_TransferToInAndOutStorage(NEW.InTransferID, 1);
  ELSEIF OLD.RatifyState = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN CALL proc_CK_TransferToInAndOutStorage(NEW.InTransferID, 0);
  END IF;
END;;
CREATE OR REPLACE TRIGGER tr_CK_StockTake_Ratify AFTER UPDATE ON CK_StockTake FOR EACH ROW
BEGIN
  IF IFNULL(OLD.RatifyState, 0) <> 3 AND NEW.RatifyState = 3 AND IFNULL(NEW.Dr, 0) <> 1 THEN CALL CK_StockTakeStock(NEW.InStockTakeID, 1);
  ELSEIF OLD.RatifyState = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN CALL CK_StockTakeStock(NEW.InStockTakeID, 0);
  END IF;
END;;
CREATE OR REPLACE TRIGGER tr_CK_AssDisembly_Ratify AFTER UPDATE ON CK_AssDisembly FOR EACH ROW
BEGIN
  IF IFNULL(OLD.RatifyState, 0) <> 3 AND NEW.RatifyState = 3 AND IFNULL(NEW.Dr, 0) <> 1 THEN CALL CK_AssDisemblyStock(NEW.InAssDisemblyID, 1);
  ELSEIF OLD.RatifyState = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN CALL CK_AssDisemblyStock(NEW.InAssDisemblyID, 0);
  END IF;
END;;

-- ---------------------------------------------------------------------------------------------
-- Bill lists: pro_<Table>(InCompanyID, InUserID, Condition, InCrossCompanyID); three arguments: (InUserID, Condition, AddedCon)
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE pro_CK_StorageInBill(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_StorageInBill.* FROM (SELECT t.*,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = t.InBillTypeID) AS BillTypeName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.SaleUser) AS SaleUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      CASE WHEN t.InBillTypeID IN (15, 45) THEN (SELECT x.ClientName FROM Base_Client x WHERE x.InClientID = t.InCompanyID) WHEN t.InBillTypeID = 36 THEN (SELECT x.FactoryCompanyName FROM Base_FactoryCompany x WHERE x.InFactoryCompanyID = t.InCompanyID) ELSE (SELECT x.SupplierName FROM Base_Supplier x WHERE x.InSupplierID = t.InCompanyID) END AS CompanyName,
      (SELECT x.FreightName FROM Base_Freight x WHERE x.InFreightID = t.InFreightID) AS FreightName,
      (SELECT x.TransportName FROM Base_Transport x WHERE x.InTransportID = t.InTransportID) AS TransportName,
      (SELECT x.POClearName FROM Base_POClear x WHERE x.InPOClearID = t.InPoClearID) AS PoClearName,
      (SELECT IFNULL(SUM(x.Quantity), 0) FROM CK_StorageInBillDtl x WHERE x.InStorageInBillID = t.InStorageInBillID AND IFNULL(x.Dr, 0) <> 1) AS TotalDtlQuantity,
      0 AS `虚拟付款金额`,
      ', IF(CK_HasColumn('CK_StorageInBill', 'BillPaySumMoney'), 't.BillPaySumMoney AS PaidMoney', '0 AS BillPaySumMoney'), '
    FROM CK_StorageInBill t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_StorageInBill
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_StorageInBill.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_StorageInBill.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY StorageBillTime DESC, StorageInBillID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_StorageOutBill(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_StorageOutBill.* FROM (SELECT t.*,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = t.InBillTypeID) AS BillTypeName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.SaleUser) AS SaleUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      CASE WHEN t.InBillTypeID IN (8, 76) THEN (SELECT x.SupplierName FROM Base_Supplier x WHERE x.InSupplierID = t.InCompanyID) WHEN t.InBillTypeID = 68 THEN (SELECT x.FactoryCompanyName FROM Base_FactoryCompany x WHERE x.InFactoryCompanyID = t.InCompanyID) ELSE (SELECT x.ClientName FROM Base_Client x WHERE x.InClientID = t.InCompanyID) END AS CompanyName,
      (SELECT x.ClientName FROM Base_Client x WHERE x.InClientID = t.InCompanyID) AS ClientName,
      (SELECT x.FreightName FROM Base_Freight x WHERE x.InFreightID = t.InFreightID) AS FreightName,
      (SELECT x.TransportName FROM Base_Transport x WHERE x.InTransportID = t.InTransportID) AS TransportName,
      (SELECT x.POClearName FROM Base_POClear x WHERE x.InPOClearID = t.InPoClearID) AS PoClearName,
      ', IF(CK_HasColumn('CK_StorageOutBill', 'BillPaySumMoney'), 't.BillPaySumMoney AS PaidMoney', IF(CK_HasRoutine('GetNeedSalesMoney'), 'GetNeedSalesMoney(t.InStorageOutBillID, t.InBillTypeID) AS BillPaySumMoney', '0 AS BillPaySumMoney')), '
    FROM CK_StorageOutBill t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_StorageOutBill
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_StorageOutBill.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_StorageOutBill.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY StorageBillTime DESC, StorageOutBillID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_Transfer(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_Transfer.* FROM (SELECT t.*,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.TransferUser) AS TransferUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = t.InWareHouseID) AS WareHouseName,
      (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = t.InWareHouseID_1) AS WareHouseName_1,
      (SELECT x.TransportName FROM Base_Transport x WHERE x.InTransportID = t.InTransportID) AS TransportName,
      (SELECT r.RelTypeName FROM Base_RelType r WHERE r.RelFunctionID = 4 AND r.RelTypeID = t.InTransferType LIMIT 1) AS RelTypeName
    FROM CK_Transfer t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_Transfer
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_Transfer.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_Transfer.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY TransferTime DESC, TransferID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_StockTake(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_StockTake.* FROM (SELECT t.*,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.StockTakeUser) AS StockTakeUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = t.InWareHouseID) AS WareHouseName
    FROM CK_StockTake t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_StockTake
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_StockTake.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_StockTake.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY StockTakeTime DESC, StockTakeID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_DailyReceive(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_DailyReceive.* FROM (SELECT t.*,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = t.InBillTypeID) AS BillTypeName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.ReceiveMan) AS ReceiveManName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = t.InWareHouseID) AS WareHouseName,
      (SELECT x.ClientName FROM Base_Client x WHERE x.InClientID = t.InClientID) AS ClientName,
      CK_BackQuantity(t.DailyReceiveID) AS TotalBackQuantity
    FROM CK_DailyReceive t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_DailyReceive
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_DailyReceive.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_DailyReceive.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY ReceiveDate DESC, DailyReceiveID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_AssDisembly(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_AssDisembly.* FROM (SELECT t.*,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = t.InBillTypeID) AS BillTypeName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.AssDisemblyUser) AS AssDisemblyName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = t.InWareHouseID) AS WareHouseName,
      (SELECT g.GoodsID FROM Base_Goods g WHERE g.InGoodsID = t.InGoodsID) AS GoodsID,
      (SELECT g.GoodsName FROM Base_Goods g WHERE g.InGoodsID = t.InGoodsID) AS GoodsName
    FROM CK_AssDisembly t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_AssDisembly
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_AssDisembly.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_AssDisembly.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY AssDisemblyDate DESC, AssDisemblyID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_PlanIn(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_PlanIn.* FROM (SELECT t.*,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.InUserID) AS UserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM CK_PlanIn t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_PlanIn
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_PlanIn.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_PlanIn.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY PlanBillTime DESC, PlanInID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_StorageCheckOut(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_StorageCheckOut.* FROM (SELECT t.*,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = t.InBillTypeID) AS BillTypeName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.CheckUser) AS CheckUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM CK_StorageCheckOut t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_StorageCheckOut
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_StorageCheckOut.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_StorageCheckOut.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY CheckTime DESC, StorageCheckOutID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_SaleSignBack(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_SaleSignBack.* FROM (SELECT t.*,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.InUserID) AS UserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT o.StorageOutBillID FROM CK_StorageOutBill o WHERE o.InStorageOutBillID = t.InStorageOutBillID) AS StorageOutBillID
    FROM CK_SaleSignBack t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_SaleSignBack
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_SaleSignBack.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_SaleSignBack.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY SignBackDate DESC, SaleSignBackID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CK_StorageLoss(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT CK_StorageLoss.* FROM (SELECT t.*,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = t.InBillTypeID) AS BillTypeName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.InUserID) AS UserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = t.InWareHouseID) AS WareHouseName
    FROM CK_StorageLoss t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS CK_StorageLoss
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = CK_StorageLoss.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = CK_StorageLoss.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY LossDate DESC, StorageLossID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_Packaging(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- three arguments (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT Packaging.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.CQUser) AS CQUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Packaging t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS Packaging
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = Packaging.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = Packaging.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY StartDate DESC, PackagingID DESC');
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Warehouse bill types (ids as the screens set them; FunctionID = the edit screen that offers them)
INSERT IGNORE INTO Base_BillType (InBillTypeID, BillTypeID, BillTypeName, ParentBillTypeID, FunctionID, IsSysBill, AvailableStockOperation,
  draterex3000Z, draterex3000J, draterex3000F, draterex3000C, draterex3000G, draterex3000K, DoBillUser, DoBillDate, Dr) VALUES
 (6, 'CK006', '采购收货入库', 0, 'CK_StorageInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (8, 'CK008', '采购退货出库', 0, 'CK_PurchaseReturnOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (14, 'CK014', '销售发货出库', 0, 'CK_StorageOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (15, 'CK015', '销售退货入库', 0, 'CK_SalesReturnInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (23, 'CK023', '生产入库', 0, 'CK_ManufactureInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (31, 'CK031', 'POS入库', 0, 'CK_MelvimexInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (32, 'CK032', 'POS出库', 0, 'CK_MelvimexOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (33, 'CK033', '其它入库', 0, 'CK_StorageInBillView', 0, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (34, 'CK034', '其它出库', 0, 'CK_StorageOutBillView', 0, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (7, 'CK007', '采购收货检验开单', 0, 'CK_StorageCheckOutView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (16, 'CK016', '销售退货检验开单', 0, 'CK_StorageCheckOutView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (24, 'CK024', '委外加工入库检验开单', 0, 'CK_StorageCheckOutView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (35, 'CK035', '其它检验开单', 0, 'CK_StorageCheckOutView', 0, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (36, 'CK036', '委外生产入库', 0, 'CK_OutSourceInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (44, 'CK044', '日常领用出库', 0, 'CK_DailyReceiveOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (45, 'CK045', '日常退还入库', 0, 'CK_DailyReturnInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (46, 'CK046', '日常领用单', 0, 'CK_DailyReceiveView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (47, 'CK047', '日常退还单', 0, 'CK_DailyReceiveView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (48, 'CK048', '盘盈入库', 0, 'CK_StockTakeInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (49, 'CK049', '盘亏出库', 0, 'CK_StockTakeOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (50, 'CK050', '调拨入库', 0, 'CK_TransferInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (51, 'CK051', '调拨出库', 0, 'CK_TransferOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (52, 'CK052', '生产领料出库', 0, 'CK_MaterialPickingOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (53, 'CK053', '生产退料入库', 0, 'CK_MaterialReturnInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (54, 'CK054', '仓库初始化', 0, 'CK_StorageInitialBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (55, 'CK055', '组装入库', 0, 'CK_AssemblyInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (56, 'CK056', '组装出库', 0, 'CK_AssemblyOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (57, 'CK057', '拆卸入库', 0, 'CK_DisAssemblyInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (58, 'CK058', '拆卸出库', 0, 'CK_DisAssemblyOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (60, 'CK060', '组装单', 0, 'CK_AssDisemblyView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (62, 'CK062', '拆卸单', 0, 'CK_DisemblyView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (68, 'CK068', '委外加工出库', 0, 'CK_OutSourceOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (71, 'CK071', '报损出库', 0, 'CK_StorageLossView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (72, 'CK072', '报溢入库', 0, 'CK_StorageInMoreBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (75, 'CK075', '维修入库', 0, 'CK_RepairInBillView', 1, 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (76, 'CK076', '维修出库', 0, 'CK_RepairOutBillView', 1, -1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0);

-- 调拨方式 (Base_RelType group 4, the transfer screen's combo)
INSERT IGNORE INTO Base_RelType (InRelTypeID, RelTypeID, RelTypeName, RelFunctionID, IsUse, DoBillUser, DoBillDate, Dr) VALUES
 (401, '1', '仓库调拨', 4, 1, 1, NOW(), 0), (402, '2', '公司调拨', 4, 1, 1, NOW(), 0);

-- Bill-number rules (key "<table>View"): short code, date yyMMdd and a 4-digit serial
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate)
VALUES ('CK_StorageInBillView', '入库单', 'RK', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_StorageOutBillView', '出库单', 'CK', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_TransferView', '调拨单', 'DB', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_StockTakeView', '盘点单', 'PD', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_DailyReceiveView', '日常领用单', 'LY', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_AssDisemblyView', '组装拆卸单', 'ZZ', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_PlanInView', '入库计划单', 'JH', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_StorageCheckOutView', '收货检验单', 'JY', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_SaleSignBackView', '送货回签单', 'HQ', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CK_StorageLossView', '报损单', 'BS', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('PackagingView', '包装任务', 'BZ', 'yyMMdd', 0, 0, 4, 1, NOW());

-- Menu rows of the warehouse (module code CK, top-level menu 仓库). Edit screens and the dialogs the screens open: Visible 0.
-- So are the generic in/out bill lists (入库开单, 出库开单 and their simple forms): bases of the lists of one bill type each,
-- they list bill type 0 and join no edit screen.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('CK', '仓库', NULL, 5000, 1, NULL, NULL, 'K', NULL, 1, 0),
 ('CK_AssDisemblyList', '组装单管理', 'CK', 5010, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_AssDisemblyList', NULL, 'CK_AssDisembly', 1, 0),
 ('CK_AssDisemblyView', '组装单编辑', 'CK', 5011, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_AssDisemblyView', NULL, 'CK_AssDisembly', 1, 0),
 ('CK_AssemblyInBillList', '组装入库管理', 'CK', 5012, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_AssemblyInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_AssemblyInBillView', '组装入库单编辑', 'CK', 5013, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_AssemblyInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_AssemblyOutBillList', '组装出库管理', 'CK', 5014, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_AssemblyOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_AssemblyOutBillView', '组装出库编辑', 'CK', 5015, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_AssemblyOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_DailyReceiveBackList', '日常退还单管理', 'CK', 5016, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DailyReceiveBackList', NULL, 'CK_DailyReceive', 1, 0),
 ('CK_DailyReceiveBackView', '日常退还单编辑', 'CK', 5017, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DailyReceiveBackView', NULL, 'CK_DailyReceive', 1, 0),
 ('CK_DailyReceiveList', '日常领用单管理', 'CK', 5018, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DailyReceiveList', NULL, 'CK_DailyReceive', 1, 0),
 ('CK_DailyReceiveView', '日常领用单编辑', 'CK', 5019, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DailyReceiveView', NULL, NULL, 1, 0),
 ('CK_DailyReceiveOutBillList', '日常领用出库管理', 'CK', 5020, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DailyReceiveOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_DailyReceiveOutBillView', '日常领用出库编辑', 'CK', 5021, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DailyReceiveOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_DailyReturnInBillList', '日常退还入库管理', 'CK', 5022, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DailyReturnInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_DailyReturnInBillView', '日常退还入库单编辑', 'CK', 5023, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DailyReturnInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_DisAssemblyInBillList', '拆卸入库管理', 'CK', 5024, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DisAssemblyInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_DisAssemblyInBillView', '拆卸入库单编辑', 'CK', 5025, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DisAssemblyInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_DisAssemblyOutBillList', '拆卸出库管理', 'CK', 5026, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DisAssemblyOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_DisAssemblyOutBillView', '拆卸出库编辑', 'CK', 5027, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DisAssemblyOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_DisemblyList', '拆卸单管理', 'CK', 5028, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DisemblyList', NULL, 'CK_AssDisembly', 1, 0),
 ('CK_DisemblyView', '拆卸单编辑', 'CK', 5029, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_DisemblyView', NULL, 'CK_AssDisembly', 1, 0),
 ('CK_InBillList', '入库开单管理', 'CK', 5030, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_InBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_InBillView', '入库开单编辑', 'CK', 5031, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_InBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_InBillSimpleList', '简略入库开单管理', 'CK', 5032, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_InBillSimpleList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_InBillSimpleView', '简略入库开单编辑', 'CK', 5033, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_InBillSimpleView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_ManufactureInBillList', '生产入库管理', 'CK', 5034, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_ManufactureInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_ManufactureInBillView', '生产入库单编辑', 'CK', 5035, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_ManufactureInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_MaterialPickingOutBillList', '生产领料出库管理', 'CK', 5036, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_MaterialPickingOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_MaterialPickingOutBillView', '生产领料出库编辑', 'CK', 5037, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_MaterialPickingOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_MaterialReturnInBillList', '生产退料入库管理', 'CK', 5038, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_MaterialReturnInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_MaterialReturnInBillView', '生产退料入库单编辑', 'CK', 5039, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_MaterialReturnInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_MelvimexInBillList', 'POS入库单管理', 'CK', 5040, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_MelvimexInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_MelvimexInBillView', 'POS入库单编辑', 'CK', 5041, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_MelvimexInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_MelvimexOutBillList', 'POS出库单管理', 'CK', 5042, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_MelvimexOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_MelvimexOutBillView', 'POS出库单编辑', 'CK', 5043, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_MelvimexOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_OtherInBillList', '其它入库管理', 'CK', 5044, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OtherInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_OtherInBillView', '其它入库单编辑', 'CK', 5045, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OtherInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_OtherOutBillList', '其它出库管理', 'CK', 5046, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OtherOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_OtherOutBillView', '其它出库编辑', 'CK', 5047, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OtherOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_OutBillList', '出库开单管理', 'CK', 5048, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_OutBillView', '出库开单编辑', 'CK', 5049, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_OutBillSimpleList', '简单出库开单管理', 'CK', 5050, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OutBillSimpleList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_OutBillSimpleView', '简单出库开单编辑', 'CK', 5051, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OutBillSimpleView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_OutSourceInBillList', '委外生产入库管理', 'CK', 5052, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OutSourceInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_OutSourceInBillView', '委外生产入库单编辑', 'CK', 5053, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OutSourceInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_OutSourceOutBillList', '委外生产出库管理', 'CK', 5054, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OutSourceOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_OutSourceOutBillView', '委外加工出库编辑', 'CK', 5055, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_OutSourceOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_PlanInList', '入库计划单管理', 'CK', 5056, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_PlanInList', NULL, 'CK_PlanIn', 1, 0),
 ('CK_PlanInView', '入库计划单编辑', 'CK', 5057, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_PlanInView', NULL, 'CK_PlanIn', 1, 0),
 ('CK_PurchaseReturnOutBillList', '采购退货出库管理', 'CK', 5058, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_PurchaseReturnOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_PurchaseReturnOutBillView', '采购退货出库编辑', 'CK', 5059, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_PurchaseReturnOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_RepairInBillList', '维修入库管理', 'CK', 5060, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_RepairInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_RepairInBillView', '维修入库单编辑', 'CK', 5061, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_RepairInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_RepairOutBillList', '维修出库管理', 'CK', 5062, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_RepairOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_RepairOutBillView', '维修出库编辑', 'CK', 5063, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_RepairOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_SaleSignBackList', '送货回签管理', 'CK', 5064, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_SaleSignBackList', NULL, 'CK_SaleSignBack', 1, 0),
 ('CK_SaleSignBackView', '送货回签单编辑', 'CK', 5065, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_SaleSignBackView', NULL, 'CK_SaleSignBack', 1, 0),
 ('CK_SalesReturnInBillList', '销售退货入库管理', 'CK', 5066, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_SalesReturnInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_SalesReturnInBillView', '销售退货入库单编辑', 'CK', 5067, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_SalesReturnInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StockTakeInBillList', '盘盈入库管理', 'CK', 5068, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StockTakeInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StockTakeInBillView', '盘盈入库单编辑', 'CK', 5069, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StockTakeInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StockTakeList', '盘点单管理', 'CK', 5070, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StockTakeList', NULL, 'CK_StockTake', 1, 0),
 ('CK_StockTakeView', '盘点单编辑', 'CK', 5071, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StockTakeView', NULL, 'CK_StockTake', 1, 0),
 ('CK_StockTakeOutBillList', '盘亏出库管理', 'CK', 5072, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StockTakeOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_StockTakeOutBillView', '盘亏出库编辑', 'CK', 5073, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StockTakeOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_StorageCheckOutList', '收货检验单管理', 'CK', 5074, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageCheckOutList', NULL, 'CK_StorageCheckOut', 1, 0),
 ('CK_StorageCheckOutView', '收货检验单编辑', 'CK', 5075, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageCheckOutView', NULL, 'CK_StorageCheckOut', 1, 0),
 ('CK_StorageInBillList', '采购收货入库管理', 'CK', 5076, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StorageInBillView', '采购收货入库单编辑', 'CK', 5077, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StorageInMoreBillList', '报溢单管理', 'CK', 5078, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageInMoreBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StorageInMoreBillView', '报溢单编辑', 'CK', 5079, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageInMoreBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StorageInitialBillList', '仓库初始化单管理', 'CK', 5080, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageInitialBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StorageInitialBillView', '仓库初始化单编辑', 'CK', 5081, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageInitialBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_StorageLossList', '报损单管理', 'CK', 5082, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageLossList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_StorageLossView', '报损单编辑', 'CK', 5083, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageLossView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_StorageOutBillList', '销售发货出库管理', 'CK', 5084, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_StorageOutBillView', '销售发货出库编辑', 'CK', 5085, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_TransferInBillList', '调拨入库单管理', 'CK', 5086, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_TransferInBillList', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_TransferInBillView', '调拨入库单编辑', 'CK', 5087, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_TransferInBillView', NULL, 'CK_StorageInBill', 1, 0),
 ('CK_TransferList', '调拨订单管理', 'CK', 5088, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_TransferList', NULL, 'CK_Transfer', 1, 0),
 ('CK_TransferView', '调拨订单编辑', 'CK', 5089, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_TransferView', NULL, 'CK_Transfer', 1, 0),
 ('CK_TransferOutBillList', '调拨出库管理', 'CK', 5090, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_TransferOutBillList', NULL, 'CK_StorageOutBill', 1, 0),
 ('CK_TransferOutBillView', '调拨出库编辑', 'CK', 5091, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_TransferOutBillView', NULL, 'CK_StorageOutBill', 1, 0),
 ('PackagingList', '包装关联管理', 'CK', 5092, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.PackagingList', NULL, 'Packaging', 1, 0),
 ('PackagingView', '包装任务编辑', 'CK', 5093, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.PackagingView', NULL, 'Packaging', 1, 0),
 ('CK_AssemblyView', '快速组装', 'CK', 5094, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_AssemblyView', NULL, NULL, 1, 0),
 ('CK_BarCodeCompare', '查看单据条码', 'CK', 5095, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_BarCodeCompare', NULL, NULL, 1, 0),
 ('CK_BatchStock', '选择批号', 'CK', 5096, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_BatchStock', NULL, NULL, 1, 0),
 ('CK_CodeInfoView', '条码业务流向查询', 'CK', 5097, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_CodeInfoView', NULL, NULL, 1, 0),
 ('CK_ImportBarCode', '导入条码', 'CK', 5098, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_ImportBarCode', NULL, NULL, 1, 0),
 ('CK_ImportProBarCode', '导入商品条码', 'CK', 5099, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_ImportProBarCode', NULL, NULL, 1, 0),
 ('CK_PlanOutList', '出库计划', 'CK', 5100, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_PlanOutList', NULL, NULL, 1, 0),
 ('CK_ScanBarCode', '扫描条码(出入库)', 'CK', 5101, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_ScanBarCode', NULL, NULL, 1, 0),
 ('CK_SplitList', '分割记录', 'CK', 5102, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_SplitList', NULL, NULL, 1, 0),
 ('CK_SplitView', '分割条码(货品)', 'CK', 5103, 1, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_SplitView', NULL, NULL, 1, 0),
 ('CK_StorageBillBarCodeView', '查看出入库条码', 'CK', 5104, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageBillBarCodeView', NULL, NULL, 1, 0),
 ('CK_StorageBillInAdjust', '单据调整', 'CK', 5105, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.CK_StorageBillInAdjust', NULL, NULL, 1, 0),
 ('frmUnionSelect', '单据联查', 'CK', 5106, 0, 'MELVIMEX.CK.View', 'MELVIMEX.CK.View.View.frmUnionSelect', NULL, NULL, 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);

-- 单据处理 of the out-bill screens that take lines from other bills (Base_BillDispose, read by the screen's Name; Tag =
-- the bill type picked from or made, UseInBillTypeID = the screen's own): 生产领料出库 picks from an approved take-materials
-- bill (21) and makes the return in-bill (53); 销售发货出库 picks from a sales bill (12) or a sales order (9).
INSERT INTO Base_BillDispose (BillDisposeID, FunctionID, InBillTypeID, UseInBillTypeID, BillName, DoBillUser, DoBillDate,
  draterex3000J, draterex3000F, draterex3000Z, Dr)
SELECT s.BillDisposeID, s.FunctionID, s.InBillTypeID, s.UseInBillTypeID, s.BillName, 1, NOW(), 1, 1, 1, 0
FROM (SELECT 'CKMP21' AS BillDisposeID, 'CK_MaterialPickingOutBillView' AS FunctionID, 21 AS InBillTypeID, 52 AS UseInBillTypeID, '引用生产领料单' AS BillName
      UNION ALL SELECT 'CKMP53', 'CK_MaterialPickingOutBillView', 53, 52, '生成生产退料入库单'
      UNION ALL SELECT 'CKSO12', 'CK_StorageOutBillView', 12, 14, '引用销售发货通知单'
      UNION ALL SELECT 'CKSO09', 'CK_StorageOutBillView', 9, 14, '引用销售订单') s
WHERE NOT EXISTS (SELECT 1 FROM Base_BillDispose d WHERE d.FunctionID = s.FunctionID AND d.InBillTypeID = s.InBillTypeID);

-- 单据处理 of the other CK screens in V_BillDisposeFunction, one row per case their click handler takes (Tag = bill type,
-- Name = UseInBillTypeID = the screen's own type): 组装单 60 makes the assembly out-bill (56), 组装出库 56 picks a 组装单 (60),
-- 拆卸单 62 makes the disassembly out-bill (58) / in-bill (57), 拆卸出库 58 picks a 拆卸单 (62), 日常领用单 46 makes the
-- 退还单 (47) / 领用出库单 (44), 日常退还单 47 picks a 领用单 (46) / makes the 退还入库单 (45), 生产入库 23 picks a flow card (18) /
-- a production order (73), 生产退料入库 53 picks a 生产退料单 (22), 收货检验 (7/16/24: the items its type enables) picks 1, 4, 13,
-- 17 and makes 6, 15. CK_InBillView / CK_OutBillView handle none themselves (their subclasses' BillDispose does).
INSERT INTO Base_BillDispose (BillDisposeID, FunctionID, InBillTypeID, UseInBillTypeID, BillName, DoBillUser, DoBillDate,
  draterex3000J, draterex3000F, draterex3000Z, Dr)
SELECT s.BillDisposeID, s.FunctionID, s.InBillTypeID, s.UseInBillTypeID, s.BillName, 1, NOW(), 1, 1, 1, 0
FROM (SELECT 'CKAD56' AS BillDisposeID, 'CK_AssDisemblyView' AS FunctionID, 56 AS InBillTypeID, 60 AS UseInBillTypeID, '生成组装出库单' AS BillName
      UNION ALL SELECT 'CKAO60', 'CK_AssemblyOutBillView', 60, 56, '引用组装单'
      UNION ALL SELECT 'CKDS58', 'CK_DisemblyView', 58, 62, '生成拆卸出库单'
      UNION ALL SELECT 'CKDS57', 'CK_DisemblyView', 57, 62, '生成拆卸入库单'
      UNION ALL SELECT 'CKDO62', 'CK_DisAssemblyOutBillView', 62, 58, '引用拆卸单'
      UNION ALL SELECT 'CKDR47', 'CK_DailyReceiveView', 47, 46, '生成日常退还单'
      UNION ALL SELECT 'CKDR44', 'CK_DailyReceiveView', 44, 46, '生成日常领用出库单'
      UNION ALL SELECT 'CKDB46', 'CK_DailyReceiveBackView', 46, 47, '引用日常领用单'
      UNION ALL SELECT 'CKDB45', 'CK_DailyReceiveBackView', 45, 47, '生成日常退还入库单'
      UNION ALL SELECT 'CKMI18', 'CK_ManufactureInBillView', 18, 23, '引用加工流程卡'
      UNION ALL SELECT 'CKMI73', 'CK_ManufactureInBillView', 73, 23, '引用生产订单'
      UNION ALL SELECT 'CKMR22', 'CK_MaterialReturnInBillView', 22, 53, '引用生产退料单'
      UNION ALL SELECT 'CKSC01', 'CK_StorageCheckOutView', 1, 7, '引用采购订单'
      UNION ALL SELECT 'CKSC04', 'CK_StorageCheckOutView', 4, 7, '引用采购收货通知单'
      UNION ALL SELECT 'CKSC06', 'CK_StorageCheckOutView', 6, 7, '生成采购收货入库单'
      UNION ALL SELECT 'CKSC13', 'CK_StorageCheckOutView', 13, 16, '引用销售退货通知单'
      UNION ALL SELECT 'CKSC15', 'CK_StorageCheckOutView', 15, 16, '生成销售退货入库单'
      UNION ALL SELECT 'CKSC17', 'CK_StorageCheckOutView', 17, 24, '引用委外加工单') s
WHERE NOT EXISTS (SELECT 1 FROM Base_BillDispose d WHERE d.FunctionID = s.FunctionID AND d.InBillTypeID = s.InBillTypeID);

-- 单据处理 of the in/out bill screens (subclasses of CK_InBillView / CK_OutBillView, read by their own Name) that pick
-- lines from or make another bill, one row per case of their BillDispose: 销售发货出库 14 makes the 销售退货入库单 (15);
-- 销售退货入库 15 picks a 销售发货出库单 (14), a sales order (9) or sales bill (12); 采购收货入库 6 picks an order (1) or
-- 收货通知单 (4) and makes the 采购退货出库单 (8); 采购退货出库 8 picks 1, 4 or an 采购收货入库单 (6); 委外生产入库 36 picks
-- a 委外加工单 (36) or 委外加工出库单 (68); 委外加工出库 68 picks a 委外加工单 (17); 日常领用出库 44 picks a 领用单 (46) and
-- makes the 退还入库单 (45); 日常退还入库 45 picks a 退还单 (47). (其它出库's 33, 按入库单出库, is left out: its pick's list
-- reads Base_BillType.FunctionID, which pro_CK_StorageInBill does not give.)
INSERT INTO Base_BillDispose (BillDisposeID, FunctionID, InBillTypeID, UseInBillTypeID, BillName, DoBillUser, DoBillDate,
  draterex3000J, draterex3000F, draterex3000Z, Dr)
SELECT s.BillDisposeID, s.FunctionID, s.InBillTypeID, s.UseInBillTypeID, s.BillName, 1, NOW(), 1, 1, 1, 0
FROM (SELECT 'CKSO15' AS BillDisposeID, 'CK_StorageOutBillView' AS FunctionID, 15 AS InBillTypeID, 14 AS UseInBillTypeID, '生成销售退货入库单' AS BillName
      UNION ALL SELECT 'CKSR14', 'CK_SalesReturnInBillView', 14, 15, '引用销售发货出库单'
      UNION ALL SELECT 'CKSR09', 'CK_SalesReturnInBillView', 9, 15, '引用销售订单'
      UNION ALL SELECT 'CKSR12', 'CK_SalesReturnInBillView', 12, 15, '引用销售发货通知单'
      UNION ALL SELECT 'CKSI01', 'CK_StorageInBillView', 1, 6, '引用采购订单'
      UNION ALL SELECT 'CKSI04', 'CK_StorageInBillView', 4, 6, '引用采购收货通知单'
      UNION ALL SELECT 'CKSI08', 'CK_StorageInBillView', 8, 6, '生成采购退货出库单'
      UNION ALL SELECT 'CKPR01', 'CK_PurchaseReturnOutBillView', 1, 8, '引用采购订单'
      UNION ALL SELECT 'CKPR04', 'CK_PurchaseReturnOutBillView', 4, 8, '引用采购收货通知单'
      UNION ALL SELECT 'CKPR06', 'CK_PurchaseReturnOutBillView', 6, 8, '引用采购收货入库单'
      UNION ALL SELECT 'CKWI36', 'CK_OutSourceInBillView', 36, 36, '引用委外加工单'
      UNION ALL SELECT 'CKWI68', 'CK_OutSourceInBillView', 68, 36, '引用委外加工出库单'
      UNION ALL SELECT 'CKWO17', 'CK_OutSourceOutBillView', 17, 68, '引用委外加工单'
      UNION ALL SELECT 'CKDU46', 'CK_DailyReceiveOutBillView', 46, 44, '引用日常领用单'
      UNION ALL SELECT 'CKDU45', 'CK_DailyReceiveOutBillView', 45, 44, '生成日常退还入库单'
      UNION ALL SELECT 'CKDT47', 'CK_DailyReturnInBillView', 47, 45, '引用日常退还单') s
WHERE NOT EXISTS (SELECT 1 FROM Base_BillDispose d WHERE d.FunctionID = s.FunctionID AND d.InBillTypeID = s.InBillTypeID);
