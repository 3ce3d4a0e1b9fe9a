-- Account database, Base information (014 MELVIMEX.BaseInfo.Logic, 015 MELVIMEX.BaseInfo.View): goods, units, goods
-- types, clients, suppliers, makers, carriers, warehouses, regions, the small code lists (payment, transport, ...), BOMs,
-- bill types and their disposal. Columns as the screens' data sets and the managers' SQL read and write them.
-- Loaded after system.sql, which owns Base_Company, Base_Dept, Base_Job, Base_User and Base_BillType (only columns added here).
-- Tables of other modules that some queries here read (SC_ProcessLine, SC_WorkOperation, Code_DefRule, CK_GoodsStock,
-- CG_PurchaseBillDtl, SC_FlowCard...) are looked up at run time with Base_TableExists, so this file loads without them.

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Base_BOM (
  InBOMID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BOMID VARCHAR(200),
  InBOMGroupID INT,
  Versions VARCHAR(200),
  UseState TINYINT(1) DEFAULT 0,
  PictureNumber VARCHAR(200),
  InGoodsID INT,
  InProcessLineID INT,
  Quantity INT,
  Yield INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  RatifyState SMALLINT,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_BOMDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InBOMID INT,
  InGoodsID INT,
  Quantity DECIMAL(18,4),
  LossRatio DECIMAL(18,4),
  ParentSysNo VARCHAR(200),
  ToRootQty DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  InGoodsID1 INT,
  InGoodsID2 INT,
  InGoodsID3 INT,
  InGoodsID4 INT,
  InGoodsID5 INT,
  Remark VARCHAR(500),
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_BOMGroup (
  InBOMGroupID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BOMGroupID VARCHAR(200),
  BOMGroupName VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_BillDispose (
  InBillDisposeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BillDisposeID VARCHAR(200),
  FunctionID VARCHAR(200),
  InBillTypeID INT,
  BillName VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  draterex3000J TINYINT(1) DEFAULT 0,
  draterex3000F TINYINT(1) DEFAULT 0,
  draterex3000Z TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS DoBillUser INT;
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS DoBillDate DATETIME;
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS Remark VARCHAR(500);
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS draterex3000J TINYINT(1) DEFAULT 0;
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS draterex3000F TINYINT(1) DEFAULT 0;
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS draterex3000Z TINYINT(1) DEFAULT 0;
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS draterex3000C TINYINT(1) DEFAULT 0;
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS Dr TINYINT(1) DEFAULT 0;
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS AvailableStockOperation VARCHAR(200);
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS UploadStatus VARCHAR(200);
ALTER TABLE Base_BillType ADD COLUMN IF NOT EXISTS OldID VARCHAR(200);
CREATE TABLE IF NOT EXISTS Base_CheckAccept (
  InCheckAcceptID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CheckAcceptID VARCHAR(200),
  CheckAcceptName VARCHAR(200),
  ParentCheckAcceptID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_CliClass (
  InCliClassID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CliClassID VARCHAR(200),
  CliClassName VARCHAR(200),
  ParentCliClassID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Client (
  InClientID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClientID VARCHAR(200),
  ClientName VARCHAR(200),
  Corporate VARCHAR(200),
  Bank VARCHAR(200),
  BanKNo VARCHAR(200),
  TaxNo VARCHAR(200),
  Address VARCHAR(500),
  PostCode VARCHAR(200),
  WebSite VARCHAR(200),
  InRegionID INT,
  InCliClassID INT,
  SaleUser INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  ClientShortName VARCHAR(200),
  CooperateDate DATETIME,
  CooperateState INT,
  CreditRatings INT,
  AddressInRegionID INT,
  IsUseAdvPay TINYINT(1) DEFAULT 0,
  Balance DECIMAL(18,4),
  NeedPayMoney DECIMAL(18,4),
  DiscountRate DECIMAL(18,4),
  PriceType INT,
  InTransportID INT,
  InPOClearID INT,
  InDeliveryTermsID INT,
  InPaymentID INT,
  InPaymentMethodID INT,
  InFreightID INT,
  InComID INT,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_ClientDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InClientID INT,
  Contacter VARCHAR(200),
  Job VARCHAR(200),
  Phone VARCHAR(200),
  Mobile VARCHAR(200),
  Email VARCHAR(200),
  MSN VARCHAR(200),
  Skype VARCHAR(200),
  QQ VARCHAR(200),
  Fax VARCHAR(200),
  Sex VARCHAR(200),
  SAddress VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  Birthday VARCHAR(200),
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

ALTER TABLE Base_Company ADD COLUMN IF NOT EXISTS UploadStatus VARCHAR(200);
ALTER TABLE Base_Company ADD COLUMN IF NOT EXISTS OldID VARCHAR(200);
CREATE TABLE IF NOT EXISTS Base_Consumer (
  InConsumerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ConsumerID VARCHAR(200),
  ClientID VARCHAR(200),
  ClientName VARCHAR(200),
  BarCodeValue VARCHAR(200),
  Telephone VARCHAR(200),
  Mobile VARCHAR(200),
  Address VARCHAR(500),
  Sex VARCHAR(200),
  Age VARCHAR(200),
  Region VARCHAR(200),
  PostCode VARCHAR(200),
  Email VARCHAR(200),
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  StorageInBillID VARCHAR(200),
  StorageOutBillID VARCHAR(200),
  StorageInBillTime DATETIME,
  StorageOutBillTime DATETIME,
  SaleClientName VARCHAR(200),
  SaleContactor VARCHAR(200),
  GoodsName VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_CooperateState (
  InCooperateStateID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CooperateStateID VARCHAR(200),
  CooperateStateName VARCHAR(200),
  DoBillDate DATETIME,
  DoBillUser INT,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Creditability (
  InCreditabilityID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CreditabilityID VARCHAR(200),
  CreditabilityName VARCHAR(200),
  DoBillDate DATETIME,
  DoBillUser INT,
  Remark VARCHAR(500),
  CreditLine DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_CustomDefColumnSet (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TableName VARCHAR(200),
  ColumnName VARCHAR(200),
  Description VARCHAR(200),
  IniDescription VARCHAR(200),
  ColumnType VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_DeliveryTerms (
  InDeliveryTermsID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DeliveryTermsID VARCHAR(200),
  DeliveryTermsName VARCHAR(200),
  ParentDeliveryTermsID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

ALTER TABLE Base_Dept ADD COLUMN IF NOT EXISTS UploadStatus VARCHAR(200);
ALTER TABLE Base_Dept ADD COLUMN IF NOT EXISTS OldID VARCHAR(200);
CREATE TABLE IF NOT EXISTS Base_Dict (
  InDictID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DictID VARCHAR(200),
  DictName VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_DictDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InDictID INT,
  DictValue VARCHAR(200),
  DictName VARCHAR(200),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_EANCode (
  InEANCodeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Country VARCHAR(200),
  EANCode VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_FactoryCompany (
  InFactoryCompanyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FactoryCompanyID VARCHAR(200),
  FactoryCompanyName VARCHAR(200),
  Corporate VARCHAR(200),
  Bank VARCHAR(200),
  BanKNo VARCHAR(200),
  TaxNo VARCHAR(200),
  Address VARCHAR(500),
  PostCode VARCHAR(200),
  WebSite VARCHAR(200),
  InRegionID INT,
  InCliClassID INT,
  SaleUser INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  CooperateDate DATETIME,
  CooperateState INT,
  CreditRatings INT,
  InComID INT,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_FactoryCompanyDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InFactoryCompanyID INT,
  Contacter VARCHAR(200),
  Job VARCHAR(200),
  Phone VARCHAR(200),
  Mobile VARCHAR(200),
  Email VARCHAR(200),
  MSN VARCHAR(200),
  Skype VARCHAR(200),
  QQ VARCHAR(200),
  Fax VARCHAR(200),
  Sex VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Freight (
  InFreightID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FreightID VARCHAR(200),
  FreightName VARCHAR(200),
  Corporate VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Address VARCHAR(500),
  WebSite VARCHAR(200),
  PostCode VARCHAR(200),
  CooperateDate DATETIME,
  CooperateState INT,
  CreditRatings INT,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_FreightDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InFreightID INT,
  Contacter VARCHAR(200),
  Job VARCHAR(200),
  Phone VARCHAR(200),
  Mobile VARCHAR(200),
  Email VARCHAR(200),
  MSN VARCHAR(200),
  Skype VARCHAR(200),
  QQ VARCHAR(200),
  Fax VARCHAR(200),
  Sex VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Goods (
  InGoodsID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GoodsID VARCHAR(200),
  BarCode VARCHAR(200),
  GoodsName VARCHAR(200),
  ShortName VARCHAR(200),
  InGoodsTypeID INT,
  Spec VARCHAR(200),
  PassDays INT,
  InUnitID INT,
  MemoryCode VARCHAR(200),
  PurchasePrice DOUBLE,
  SalePrice DOUBLE,
  FirstSalePrice DOUBLE,
  SecondSalePrice DOUBLE,
  ThirdSalePrice DOUBLE,
  StockMostCount DOUBLE,
  StockLeastCount DOUBLE,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  InDefRuleID INT,
  InProcessLineID INT,
  InWorkOperationID INT,
  GoodsImage VARCHAR(500),
  SerialNumber INT,
  UserDef1 VARCHAR(200),
  UserDef2 VARCHAR(200),
  UserDef3 VARCHAR(200),
  UserDef4 VARCHAR(200),
  UserDef5 VARCHAR(200),
  UserDef6 VARCHAR(200),
  UserDef7 VARCHAR(200),
  UserDef8 VARCHAR(200),
  UserDef9 DECIMAL(18,4),
  UserDef10 DECIMAL(18,4),
  UserDef11 DECIMAL(18,4),
  UserDef12 DECIMAL(18,4),
  PackIndex INT,
  ExchangeRate INT,
  CostPrice DOUBLE,
  CostMethod VARCHAR(200),
  IsAssDisembly SMALLINT,
  AssDisemblyType INT,
  InWareHouseID INT,
  IsDownToPDA TINYINT(1) DEFAULT 0,
  Model VARCHAR(200),
  InGoodsCustomAID INT,
  InGoodsCustomBID INT,
  Length DECIMAL(18,4),
  Width DECIMAL(18,4),
  height DECIMAL(18,4),
  weight DECIMAL(18,4),
  UnitQty DECIMAL(18,4),
  IsStorageFIFO TINYINT(1) DEFAULT 0,
  LowerSalePrice DECIMAL(18,4),
  IsOpen TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsCustomA (
  InGoodsCustomAID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GoodsCustomAID VARCHAR(200),
  GoodsCustomAName VARCHAR(200),
  ParentGoodsCustomAID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsCustomB (
  InGoodsCustomBID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GoodsCustomBID VARCHAR(200),
  GoodsCustomBName VARCHAR(200),
  ParentGoodsCustomBID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsPic (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGoodsID INT,
  ImageByte LONGBLOB,
  IsDefaultPic TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsProcessNeedMaterials (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGoodsID INT,
  InWorkOperationID INT,
  NeedInGoodsID INT,
  Quantity DECIMAL(18,4),
  LossRatio DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  ParentSysNo INT,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsProcessOutProduct (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGoodsID INT,
  InWorkOperationID INT,
  OutInGoodsID INT,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  Quantity DECIMAL(18,4),
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsSupplier (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGoodsID INT,
  InSupplierID INT,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsType (
  InGoodsTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GoodsTypeID VARCHAR(200),
  GoodsTypeName VARCHAR(200),
  ParentGoodsTypeID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  IsSystem TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsUnit (
  InUnitID INT,
  ExchangeRate DECIMAL(18,4),
  InDefRuleID INT,
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGoodsID INT,
  PackIndex INT,
  BarCode VARCHAR(200),
  SerialNumber INT,
  PurchasePrice DECIMAL(18,4),
  SalePrice DECIMAL(18,4),
  FirstSalePrice DECIMAL(18,4),
  SecondSalePrice DECIMAL(18,4),
  ThirdSalePrice DECIMAL(18,4),
  CostPrice DECIMAL(18,4),
  LowerSalePrice DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_GoodsWareHouse (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGoodsID INT,
  InCompanyID INT,
  InWareHouseID INT,
  MaxQuantity DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  IsDefualt TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Invoice (
  InInvoiceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InvoiceID VARCHAR(50),
  InvoiceName VARCHAR(200),
  ParentInvoiceID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

ALTER TABLE Base_Job ADD COLUMN IF NOT EXISTS UploadStatus VARCHAR(200);
ALTER TABLE Base_Job ADD COLUMN IF NOT EXISTS OldID VARCHAR(200);
CREATE TABLE IF NOT EXISTS Base_LossType (
  InLossTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LossTypeID VARCHAR(200),
  LossTypeName VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  ParentLossTypeID INT,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_MUserDefKey (
  InMUserDefKeyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MUserDefKeyID VARCHAR(200),
  MUserDefKeyName VARCHAR(200),
  ParentMUserDefKeyID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_POClear (
  InPOClearID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  POClearID VARCHAR(200),
  POClearName VARCHAR(200),
  ParentPOClearID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  POClearDay VARCHAR(200),
  IsSystem TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Payment (
  InPaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PaymentID VARCHAR(200),
  PaymentName VARCHAR(200),
  ParentPaymentID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_PaymentMethod (
  InPaymentMethodID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PaymentMethodID VARCHAR(200),
  PaymentMethodName VARCHAR(200),
  ParentPaymentMethodID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Region (
  InRegionID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RegionID VARCHAR(200),
  RegionName VARCHAR(200),
  ParentRegionID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Charger INT,
  TelPhone VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_RelType (
  InRelTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RelTypeID VARCHAR(200),
  RelTypeName VARCHAR(200),
  RelFunctionID INT,
  IsUse TINYINT(1) DEFAULT 0,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Scanner (
  InScannerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ScannerID VARCHAR(200),
  OEMModel VARCHAR(200),
  DBType VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Soft (
  InSoftID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SoftID VARCHAR(200),
  SoftName VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Supplier (
  InSupplierID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SupplierID VARCHAR(200),
  SupplierName VARCHAR(200),
  Corporate VARCHAR(200),
  Bank VARCHAR(200),
  BankNo VARCHAR(200),
  Address VARCHAR(500),
  PostCode VARCHAR(200),
  WebSite VARCHAR(200),
  TaxNo VARCHAR(200),
  SaleUser INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  InRegionID INT,
  SupplierShortName VARCHAR(200),
  CooperateDate DATETIME,
  CooperateState INT,
  CreditRatings INT,
  InCliClassID INT,
  Balance DECIMAL(18,4),
  IsUseAdvPay TINYINT(1) DEFAULT 0,
  NeedPayMoney DECIMAL(18,4),
  InTransportID INT,
  InPOClearID INT,
  InDeliveryTermsID INT,
  InPaymentID INT,
  InPaymentMethodID INT,
  InFreightID INT,
  InComID INT,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_SupplierDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InSupplierID INT,
  Contacter VARCHAR(200),
  Job VARCHAR(200),
  Phone VARCHAR(200),
  Mobile VARCHAR(200),
  Email VARCHAR(200),
  MSN VARCHAR(200),
  Skype VARCHAR(200),
  QQ VARCHAR(200),
  Fax VARCHAR(200),
  Sex VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Transport (
  InTransportID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TransportID VARCHAR(200),
  TransportName VARCHAR(200),
  ParentTransportID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Unit (
  InUnitID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UnitID VARCHAR(200),
  UnitName VARCHAR(200),
  ParentUnitID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

ALTER TABLE Base_User ADD COLUMN IF NOT EXISTS UploadStatus VARCHAR(200);
ALTER TABLE Base_User ADD COLUMN IF NOT EXISTS OldID VARCHAR(200);
CREATE TABLE IF NOT EXISTS Base_WareHouse (
  InWareHouseID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  WareHouseID VARCHAR(200),
  WareHouseName VARCHAR(200),
  ParentWareHouseID INT,
  Place VARCHAR(200),
  Remark VARCHAR(500),
  Charger INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  TelPhone VARCHAR(200),
  InCompanyID INT,
  MaxQuantity DECIMAL(18,4),
  ISCanSeeOtherCom TINYINT(1) DEFAULT 0,
  SaveRejects TINYINT(1) DEFAULT 0,
  IsDefault TINYINT(1) DEFAULT 0,
  UploadStatus VARCHAR(200),
  OldID VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;


-- The lists find grid columns by exact case under Mono (Length, height, Telephone): databases made by an earlier
-- load of this file get the columns renamed in case only.
ALTER TABLE Base_Goods CHANGE COLUMN IF EXISTS length Length DECIMAL(18,4), CHANGE COLUMN IF EXISTS Height height DECIMAL(18,4);
ALTER TABLE Base_Consumer CHANGE COLUMN IF EXISTS TelePhone Telephone VARCHAR(200);

-- 产品资料 of 数据导入 (038 ImprotDataFormView) imports into the table Products: the goods' columns and key, each row it
-- takes goes on into Base_Goods (a view would do, but the import's save asks for a user table).
CREATE TABLE IF NOT EXISTS Products LIKE Base_Goods;
CREATE OR REPLACE TRIGGER Products_Base_Goods AFTER INSERT ON Products FOR EACH ROW
  INSERT INTO Base_Goods SELECT * FROM Products WHERE InGoodsID = NEW.InGoodsID;

-- ---------------------------------------------------------------------------------------------
-- Views other modules read goods, units and regions through
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE VIEW v_Base_Unit AS
SELECT InUnitID, UnitID, UnitName, ParentUnitID, Remark, Dr FROM Base_Unit;

-- Goods types (012's code export joins it for GoodsTypeName)
CREATE OR REPLACE VIEW v_Base_GoodsType AS
SELECT t.InGoodsTypeID, t.GoodsTypeID, t.GoodsTypeName, t.ParentGoodsTypeID, p.GoodsTypeName AS ParentGoodsTypeName, t.Remark, t.Dr
FROM Base_GoodsType t LEFT JOIN Base_GoodsType p ON p.InGoodsTypeID = t.ParentGoodsTypeID;

CREATE OR REPLACE VIEW v_Base_Region AS
SELECT r.InRegionID, r.RegionID, r.RegionName, r.ParentRegionID, p.RegionName AS ParentRegionName, r.Charger, r.TelPhone,
       r.Remark, r.Dr
FROM Base_Region r LEFT JOIN Base_Region p ON p.InRegionID = r.ParentRegionID;

CREATE OR REPLACE VIEW v_Base_Goods AS
SELECT g.*, t.GoodsTypeName, u.UnitName, w.WareHouseName, a.GoodsCustomAName, b.GoodsCustomBName
FROM Base_Goods g
LEFT JOIN Base_GoodsType t ON t.InGoodsTypeID = g.InGoodsTypeID
LEFT JOIN Base_Unit u ON u.InUnitID = g.InUnitID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = g.InWareHouseID
LEFT JOIN Base_GoodsCustomA a ON a.InGoodsCustomAID = g.InGoodsCustomAID
LEFT JOIN Base_GoodsCustomB b ON b.InGoodsCustomBID = g.InGoodsCustomBID;

CREATE OR REPLACE VIEW V_Base_Goods_Info AS
SELECT g.*, t.GoodsTypeID, t.GoodsTypeName, u.UnitID, u.UnitName, w.WareHouseID, w.WareHouseName,
       w.WareHouseName AS IWareHouseID, a.GoodsCustomAName, b.GoodsCustomBName
FROM Base_Goods g
LEFT JOIN Base_GoodsType t ON t.InGoodsTypeID = g.InGoodsTypeID
LEFT JOIN Base_Unit u ON u.InUnitID = g.InUnitID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = g.InWareHouseID
LEFT JOIN Base_GoodsCustomA a ON a.InGoodsCustomAID = g.InGoodsCustomAID
LEFT JOIN Base_GoodsCustomB b ON b.InGoodsCustomBID = g.InGoodsCustomBID;

-- A goods' suppliers with the goods and supplier names (015 Base_GoodsCopyWithChildDialog's lines)
CREATE OR REPLACE VIEW v_Base_GoodsSupplier AS
SELECT s.SysNo, s.InGoodsID, g.GoodsID, g.BarCode, g.GoodsName, g.Spec, u.UnitName, s.InSupplierID, p.SupplierName
FROM Base_GoodsSupplier s JOIN Base_Goods g ON g.InGoodsID = s.InGoodsID LEFT JOIN Base_Unit u ON u.InUnitID = g.InUnitID
LEFT JOIN Base_Supplier p ON p.InSupplierID = s.InSupplierID
WHERE IFNULL(s.Dr, 0) <> 1;

-- Bill types with their parent's name (the bill-type list and its tree).
CREATE OR REPLACE VIEW v_Base_BillType AS
SELECT t.*, p.BillTypeName AS ParentBillTypeName, f.Description,
       (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
FROM Base_BillType t
LEFT JOIN Base_BillType p ON p.InBillTypeID = t.ParentBillTypeID
LEFT JOIN Right_FT_Function f ON f.FunctionID = t.FunctionID
WHERE IFNULL(t.Dr, 0) <> 1;

-- The bill screens whose bills can have a disposal (they read proc_Base_BillDispose(SID, their FunctionID)).
CREATE OR REPLACE VIEW V_BillDisposeFunction AS
SELECT FunctionID, Description FROM Right_FT_Function
WHERE FunctionID IN ('CG_PurchasePlanView', 'CK_AssDisemblyView', 'CK_AssemblyOutBillView', 'CK_DailyReceiveBackView',
  'CK_DailyReceiveView', 'CK_DisAssemblyOutBillView', 'CK_DisemblyView', 'CK_InBillView', 'CK_ManufactureInBillView',
  'CK_MaterialPickingOutBillView', 'CK_MaterialReturnInBillView', 'CK_OutBillView', 'CK_StorageCheckOutView', 'SC_MPSView',
  'SC_ProcessingView', 'SC_TakeMaterialsBackView', 'SC_TakeMaterialsView', 'XS_SalesBillView', 'XS_SalesOrderView', 'XS_SalesPlanView');

DELIMITER ;;

-- Whether a table of the account database exists (queries that read other modules' tables ask first).
CREATE OR REPLACE FUNCTION Base_TableExists(p_TableName VARCHAR(128)) RETURNS TINYINT(1) READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = p_TableName);
END;;

-- The users' list (replaces system.sql's pro_Base_User with the same rows and every column of the user: the user
-- list and pick list caption Birthday, IDCard, Address, MSN ... too).
CREATE OR REPLACE PROCEDURE pro_Base_User(p_InCompanyID INT, p_InUserID INT, p_Condition TEXT, p_InCrossCompanyID INT)
BEGIN
  CALL Sys_RunList('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.DeptName FROM Base_Dept x WHERE x.InDeptID = t.InDeptID) AS DeptName,
      (SELECT x.JobName FROM Base_Job x WHERE x.InJobID = t.InJobID) AS JobName,
      (SELECT x.CompanyName FROM Base_Company x WHERE x.InCompanyID = t.InCompanyID) AS CompanyName
    FROM Base_User t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_User WHERE 1=1', p_Condition, '', 'ORDER BY UserID');
END;;

-- ---------------------------------------------------------------------------------------------
-- List procedures: pro_<Table>(InUserID, condition, added condition) or the four-argument form; each row is the
-- table's row with the names the lists show. The screen's condition may name the table's columns bare or as
-- <Table>.<column>, and the shown names.
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE pro_Base_BOMGroup(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_BOMGroup t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_BOMGroup WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY BOMGroupID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_CheckAccept(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.CheckAcceptName FROM Base_CheckAccept x WHERE x.InCheckAcceptID = t.ParentCheckAcceptID) AS ParentCheckAcceptName
    FROM Base_CheckAccept t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_CheckAccept WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY CheckAcceptID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_CliClass(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.CliClassName FROM Base_CliClass x WHERE x.InCliClassID = t.ParentCliClassID) AS ParentCliClassName
    FROM Base_CliClass t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_CliClass WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY CliClassID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_CooperateState(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_CooperateState t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_CooperateState WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY CooperateStateID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Creditability(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_Creditability t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Creditability WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY CreditabilityID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_CustomDefColumnSet(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_CustomDefColumnSet t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_CustomDefColumnSet WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY SysNo');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_DeliveryTerms(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.DeliveryTermsName FROM Base_DeliveryTerms x WHERE x.InDeliveryTermsID = t.ParentDeliveryTermsID) AS ParentDeliveryTermsName
    FROM Base_DeliveryTerms t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_DeliveryTerms WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY DeliveryTermsID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Dict(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_Dict t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Dict WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY DictID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_EANCode(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_EANCode t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_EANCode WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY InEANCodeID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_GoodsCustomA(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.GoodsCustomAName FROM Base_GoodsCustomA x WHERE x.InGoodsCustomAID = t.ParentGoodsCustomAID) AS ParentGoodsCustomAName
    FROM Base_GoodsCustomA t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_GoodsCustomA WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY GoodsCustomAID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_GoodsCustomB(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.GoodsCustomBName FROM Base_GoodsCustomB x WHERE x.InGoodsCustomBID = t.ParentGoodsCustomBID) AS ParentGoodsCustomBName
    FROM Base_GoodsCustomB t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_GoodsCustomB WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY GoodsCustomBID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_GoodsType(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.GoodsTypeName FROM Base_GoodsType x WHERE x.InGoodsTypeID = t.ParentGoodsTypeID) AS ParentGoodsTypeName
    FROM Base_GoodsType t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_GoodsType WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY GoodsTypeID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Invoice(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.InvoiceName FROM Base_Invoice x WHERE x.InInvoiceID = t.ParentInvoiceID) AS ParentInvoiceName
    FROM Base_Invoice t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Invoice WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY InvoiceID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_LossType(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.LossTypeName FROM Base_LossType x WHERE x.InLossTypeID = t.ParentLossTypeID) AS ParentLossTypeName
    FROM Base_LossType t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_LossType WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY LossTypeID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_MUserDefKey(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.MUserDefKeyName FROM Base_MUserDefKey x WHERE x.InMUserDefKeyID = t.ParentMUserDefKeyID) AS ParentMUserDefKeyName
    FROM Base_MUserDefKey t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_MUserDefKey WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY MUserDefKeyID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_POClear(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.POClearName FROM Base_POClear x WHERE x.InPOClearID = t.ParentPOClearID) AS ParentPOClearName
    FROM Base_POClear t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_POClear WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY POClearID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Payment(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.PaymentName FROM Base_Payment x WHERE x.InPaymentID = t.ParentPaymentID) AS ParentPaymentName
    FROM Base_Payment t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Payment WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY PaymentID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_PaymentMethod(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.PaymentMethodName FROM Base_PaymentMethod x WHERE x.InPaymentMethodID = t.ParentPaymentMethodID) AS ParentPaymentMethodName
    FROM Base_PaymentMethod t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_PaymentMethod WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY PaymentMethodID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Region(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.RegionName FROM Base_Region x WHERE x.InRegionID = t.ParentRegionID) AS ParentRegionName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.Charger) AS ChargerName
    FROM Base_Region t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Region WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY RegionID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_RelType(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_RelType t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_RelType WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY RelTypeID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Scanner(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_Scanner t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Scanner WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY ScannerID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Soft(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_Soft t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Soft WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY SoftID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Transport(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.TransportName FROM Base_Transport x WHERE x.InTransportID = t.ParentTransportID) AS ParentTransportName
    FROM Base_Transport t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Transport WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY TransportID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Unit(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.UnitName FROM Base_Unit x WHERE x.InUnitID = t.ParentUnitID) AS ParentUnitName
    FROM Base_Unit t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Unit WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY UnitID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Company(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.CompanyName FROM Base_Company x WHERE x.InCompanyID = t.ParentCompanyID) AS ParentCompanyName
    FROM Base_Company t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Company WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY CompanyID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Job(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.JobName FROM Base_Job x WHERE x.InJobID = t.ParentJobID) AS ParentJobName
    FROM Base_Job t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Job WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY JobID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Dept(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.DeptName FROM Base_Dept x WHERE x.InDeptID = t.ParentDeptID) AS ParentDeptName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.Charger) AS ChargerUserName
    FROM Base_Dept t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Dept WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY DeptID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_Consumer(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM Base_Consumer t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Consumer WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY InConsumerID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_BillType(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.BillTypeName FROM Base_BillType x WHERE x.InBillTypeID = t.ParentBillTypeID) AS ParentBillTypeName,
      (SELECT f.Description FROM Right_FT_Function f WHERE f.FunctionID = t.FunctionID) AS Description
    FROM Base_BillType t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_BillType WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY BillTypeID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_BillDispose(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.BillTypeName FROM Base_BillType x WHERE x.InBillTypeID = t.InBillTypeID) AS BillTypeName,
      (SELECT f.Description FROM Right_FT_Function f WHERE f.FunctionID = t.FunctionID) AS Description
    FROM Base_BillDispose t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_BillDispose WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY BillDisposeID');
END;;

CREATE OR REPLACE PROCEDURE pro_Base_BOM(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.BOMGroupName FROM Base_BOMGroup x WHERE x.InBOMGroupID = t.InBOMGroupID) AS BOMGroupName,
      (SELECT x.GoodsID FROM Base_Goods x WHERE x.InGoodsID = t.InGoodsID) AS GoodsID,
      (SELECT x.GoodsName FROM Base_Goods x WHERE x.InGoodsID = t.InGoodsID) AS GoodsName,
      (SELECT x.Spec FROM Base_Goods x WHERE x.InGoodsID = t.InGoodsID) AS Spec,
      ', IF(Base_TableExists('SC_ProcessLine'), '(SELECT x.ProcessLineName FROM SC_ProcessLine x WHERE x.InProcessLineID = t.InProcessLineID)', 'NULL'), ' AS ProcessLineName
    FROM Base_BOM t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_BOM WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY BOMID');
END;;

-- called as (InCompanyID, InUserID, Condition, InCrossCompanyID) and, for some, as (InUserID, Condition, ''):
-- with three arguments the fourth is NULL and the condition is the second.
CREATE OR REPLACE PROCEDURE pro_Base_Client(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  -- SaleUser is listed as the salesman's name (业务员); conditions see the table's columns (Base_Client.SaleUser: the
  -- user's id), v_Base_User (the salesman) and the looked-up names (n).
  CALL Sys_RunList(CONCAT('SELECT Base_Client.InClientID, Base_Client.ClientID, Base_Client.ClientName, Base_Client.Corporate, Base_Client.Bank, Base_Client.BanKNo, Base_Client.TaxNo, Base_Client.Address, Base_Client.PostCode, Base_Client.WebSite, Base_Client.InRegionID, Base_Client.InCliClassID, v_Base_User.UserName AS SaleUser, Base_Client.DoBillUser, Base_Client.DoBillDate, Base_Client.Remark, Base_Client.ClientShortName, Base_Client.CooperateDate, Base_Client.CooperateState, Base_Client.CreditRatings, Base_Client.AddressInRegionID, Base_Client.IsUseAdvPay, Base_Client.Balance, Base_Client.NeedPayMoney, Base_Client.DiscountRate, Base_Client.PriceType, Base_Client.InTransportID, Base_Client.InPOClearID, Base_Client.InDeliveryTermsID, Base_Client.InPaymentID, Base_Client.InPaymentMethodID, Base_Client.InFreightID, Base_Client.InComID, Base_Client.UploadStatus, Base_Client.OldID, Base_Client.Dr,
      n.DoBillUserName, n.CliClassName, n.RegionName, n.CooperateStateName, n.CreditabilityName, n.CreditLine, n.SaleUserName, n.SysNo, n.Contacter, n.Job, n.Phone, n.Mobile, n.Email, n.MSN, n.Skype, n.QQ, n.Fax, n.Sex, n.TransportName, n.POClearName, n.DeliveryTermsName, n.PaymentName, n.PaymentMethodName, n.FreightName, n.CompanyName, n.AddressRegionName, n.SAddress
    FROM Base_Client JOIN (SELECT t.InClientID AS DInClientID,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.CliClassName FROM Base_CliClass x WHERE x.InCliClassID = t.InCliClassID) AS CliClassName,
      (SELECT x.RegionName FROM Base_Region x WHERE x.InRegionID = t.InRegionID) AS RegionName,
      (SELECT x.CooperateStateName FROM Base_CooperateState x WHERE x.InCooperateStateID = t.CooperateState) AS CooperateStateName,
      (SELECT x.CreditabilityName FROM Base_Creditability x WHERE x.InCreditabilityID = t.CreditRatings) AS CreditabilityName,
      (SELECT x.CreditLine FROM Base_Creditability x WHERE x.InCreditabilityID = t.CreditRatings) AS CreditLine,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.SaleUser) AS SaleUserName,
      (SELECT d.SysNo FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS SysNo,
      (SELECT d.Contacter FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Contacter,
      (SELECT d.Job FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Job,
      (SELECT d.Phone FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Phone,
      (SELECT d.Mobile FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Mobile,
      (SELECT d.Email FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Email,
      (SELECT d.MSN FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS MSN,
      (SELECT d.Skype FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Skype,
      (SELECT d.QQ FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS QQ,
      (SELECT d.Fax FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Fax,
      (SELECT d.Sex FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Sex,
      (SELECT x.TransportName FROM Base_Transport x WHERE x.InTransportID = t.InTransportID) AS TransportName,
      (SELECT x.POClearName FROM Base_POClear x WHERE x.InPOClearID = t.InPOClearID) AS POClearName,
      (SELECT x.DeliveryTermsName FROM Base_DeliveryTerms x WHERE x.InDeliveryTermsID = t.InDeliveryTermsID) AS DeliveryTermsName,
      (SELECT x.PaymentName FROM Base_Payment x WHERE x.InPaymentID = t.InPaymentID) AS PaymentName,
      (SELECT x.PaymentMethodName FROM Base_PaymentMethod x WHERE x.InPaymentMethodID = t.InPaymentMethodID) AS PaymentMethodName,
      (SELECT x.FreightName FROM Base_Freight x WHERE x.InFreightID = t.InFreightID) AS FreightName,
      (SELECT x.CompanyName FROM Base_Company x WHERE x.InCompanyID = t.InComID) AS CompanyName,
      (SELECT x.RegionName FROM Base_Region x WHERE x.InRegionID = t.AddressInRegionID) AS AddressRegionName,
      (SELECT d.SAddress FROM Base_ClientDtl d WHERE d.InClientID = t.InClientID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS SAddress
    FROM Base_Client t) AS n ON n.DInClientID = Base_Client.InClientID
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) AS v_Base_User ON v_Base_User.InUserID = Base_Client.SaleUser
    WHERE IFNULL(Base_Client.Dr, 0) <> 1', ''),
    c, '', 'ORDER BY ClientID');
END;;

-- called as (InCompanyID, InUserID, Condition, InCrossCompanyID) and, for some, as (InUserID, Condition, ''):
-- with three arguments the fourth is NULL and the condition is the second.
CREATE OR REPLACE PROCEDURE pro_Base_Supplier(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  -- SaleUser is listed as the salesman's name (业务员), as pro_Base_Client does; conditions see the table's columns
  -- (Base_Supplier.SaleUser: the user's id), v_Base_User (the salesman) and the looked-up names (n).
  CALL Sys_RunList(CONCAT('SELECT Base_Supplier.InSupplierID, Base_Supplier.SupplierID, Base_Supplier.SupplierName, Base_Supplier.Corporate, Base_Supplier.Bank, Base_Supplier.BankNo, Base_Supplier.Address, Base_Supplier.PostCode, Base_Supplier.WebSite, Base_Supplier.TaxNo, v_Base_User.UserName AS SaleUser, Base_Supplier.DoBillUser, Base_Supplier.DoBillDate, Base_Supplier.Remark, Base_Supplier.InRegionID, Base_Supplier.SupplierShortName, Base_Supplier.CooperateDate, Base_Supplier.CooperateState, Base_Supplier.CreditRatings, Base_Supplier.InCliClassID, Base_Supplier.Balance, Base_Supplier.IsUseAdvPay, Base_Supplier.NeedPayMoney, Base_Supplier.InTransportID, Base_Supplier.InPOClearID, Base_Supplier.InDeliveryTermsID, Base_Supplier.InPaymentID, Base_Supplier.InPaymentMethodID, Base_Supplier.InFreightID, Base_Supplier.InComID, Base_Supplier.UploadStatus, Base_Supplier.OldID, Base_Supplier.Dr,
      n.DoBillUserName, n.CliClassName, n.RegionName, n.CooperateStateName, n.CreditAbilityName, n.CreditLine, n.SaleUserName, n.SysNo, n.Contacter, n.Job, n.Phone, n.Mobile, n.Email, n.MSN, n.Skype, n.QQ, n.Fax, n.Sex, n.TransportName, n.POClearName, n.DeliveryTermsName, n.PaymentName, n.PaymentMethodName, n.FreightName, n.CompanyName
    FROM Base_Supplier JOIN (SELECT t.InSupplierID AS DInSupplierID,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.CliClassName FROM Base_CliClass x WHERE x.InCliClassID = t.InCliClassID) AS CliClassName,
      (SELECT x.RegionName FROM Base_Region x WHERE x.InRegionID = t.InRegionID) AS RegionName,
      (SELECT x.CooperateStateName FROM Base_CooperateState x WHERE x.InCooperateStateID = t.CooperateState) AS CooperateStateName,
      (SELECT x.CreditabilityName FROM Base_Creditability x WHERE x.InCreditabilityID = t.CreditRatings) AS CreditAbilityName,
      (SELECT x.CreditLine FROM Base_Creditability x WHERE x.InCreditabilityID = t.CreditRatings) AS CreditLine,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.SaleUser) AS SaleUserName,
      (SELECT d.SysNo FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS SysNo,
      (SELECT d.Contacter FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Contacter,
      (SELECT d.Job FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Job,
      (SELECT d.Phone FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Phone,
      (SELECT d.Mobile FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Mobile,
      (SELECT d.Email FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Email,
      (SELECT d.MSN FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS MSN,
      (SELECT d.Skype FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Skype,
      (SELECT d.QQ FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS QQ,
      (SELECT d.Fax FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Fax,
      (SELECT d.Sex FROM Base_SupplierDtl d WHERE d.InSupplierID = t.InSupplierID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Sex,
      (SELECT x.TransportName FROM Base_Transport x WHERE x.InTransportID = t.InTransportID) AS TransportName,
      (SELECT x.POClearName FROM Base_POClear x WHERE x.InPOClearID = t.InPOClearID) AS POClearName,
      (SELECT x.DeliveryTermsName FROM Base_DeliveryTerms x WHERE x.InDeliveryTermsID = t.InDeliveryTermsID) AS DeliveryTermsName,
      (SELECT x.PaymentName FROM Base_Payment x WHERE x.InPaymentID = t.InPaymentID) AS PaymentName,
      (SELECT x.PaymentMethodName FROM Base_PaymentMethod x WHERE x.InPaymentMethodID = t.InPaymentMethodID) AS PaymentMethodName,
      (SELECT x.FreightName FROM Base_Freight x WHERE x.InFreightID = t.InFreightID) AS FreightName,
      (SELECT x.CompanyName FROM Base_Company x WHERE x.InCompanyID = t.InComID) AS CompanyName
    FROM Base_Supplier t) AS n ON n.DInSupplierID = Base_Supplier.InSupplierID
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) AS v_Base_User ON v_Base_User.InUserID = Base_Supplier.SaleUser
    WHERE IFNULL(Base_Supplier.Dr, 0) <> 1', ''),
    c, '', 'ORDER BY SupplierID');
END;;

-- called as (InCompanyID, InUserID, Condition, InCrossCompanyID) and, for some, as (InUserID, Condition, ''):
-- with three arguments the fourth is NULL and the condition is the second.
CREATE OR REPLACE PROCEDURE pro_Base_FactoryCompany(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.CliClassName FROM Base_CliClass x WHERE x.InCliClassID = t.InCliClassID) AS CliClassName,
      (SELECT x.RegionName FROM Base_Region x WHERE x.InRegionID = t.InRegionID) AS RegionName,
      (SELECT x.CooperateStateName FROM Base_CooperateState x WHERE x.InCooperateStateID = t.CooperateState) AS CooperateStateName,
      (SELECT x.CreditabilityName FROM Base_Creditability x WHERE x.InCreditabilityID = t.CreditRatings) AS CreditabilityName,
      (SELECT x.CreditLine FROM Base_Creditability x WHERE x.InCreditabilityID = t.CreditRatings) AS CreditLine,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.SaleUser) AS SaleUserName,
      (SELECT d.SysNo FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS SysNo,
      (SELECT d.Contacter FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Contacter,
      (SELECT d.Job FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Job,
      (SELECT d.Phone FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Phone,
      (SELECT d.Mobile FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Mobile,
      (SELECT d.Email FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Email,
      (SELECT d.MSN FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS MSN,
      (SELECT d.Skype FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Skype,
      (SELECT d.QQ FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS QQ,
      (SELECT d.Fax FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Fax,
      (SELECT d.Sex FROM Base_FactoryCompanyDtl d WHERE d.InFactoryCompanyID = t.InFactoryCompanyID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Sex
    FROM Base_FactoryCompany t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_FactoryCompany WHERE 1=1', ''),
    c, '', 'ORDER BY FactoryCompanyID');
END;;

-- called as (InCompanyID, InUserID, Condition, InCrossCompanyID) and, for some, as (InUserID, Condition, ''):
-- with three arguments the fourth is NULL and the condition is the second.
CREATE OR REPLACE PROCEDURE pro_Base_Freight(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.CooperateStateName FROM Base_CooperateState x WHERE x.InCooperateStateID = t.CooperateState) AS CooperateStateName,
      (SELECT d.SysNo FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS SysNo,
      (SELECT d.Contacter FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Contacter,
      (SELECT d.Job FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Job,
      (SELECT d.Phone FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Phone,
      (SELECT d.Mobile FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Mobile,
      (SELECT d.Email FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Email,
      (SELECT d.MSN FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS MSN,
      (SELECT d.Skype FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Skype,
      (SELECT d.QQ FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS QQ,
      (SELECT d.Fax FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Fax,
      (SELECT d.Sex FROM Base_FreightDtl d WHERE d.InFreightID = t.InFreightID AND IFNULL(d.Dr,0)<>1 ORDER BY d.SysNo LIMIT 1) AS Sex
    FROM Base_Freight t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Freight WHERE 1=1', ''),
    c, '', 'ORDER BY FreightID');
END;;

-- called as (InCompanyID, InUserID, Condition, InCrossCompanyID) and, for some, as (InUserID, Condition, ''):
-- with three arguments the fourth is NULL and the condition is the second.
CREATE OR REPLACE PROCEDURE pro_Base_WareHouse(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.WareHouseName FROM Base_WareHouse x WHERE x.InWareHouseID = t.ParentWareHouseID) AS ParentWareHouseName,
      (SELECT x.CompanyName FROM Base_Company x WHERE x.InCompanyID = t.InCompanyID) AS CompanyName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.Charger) AS ChargerName,
      ', IF(Base_TableExists('CK_GoodsStock'), '(SELECT SUM(s.StockAmount) FROM CK_GoodsStock s WHERE s.InWareHouseID = t.InWareHouseID)', 'NULL'), ' AS StockAmount,
      t.MaxQuantity - IFNULL(', IF(Base_TableExists('CK_GoodsStock'), '(SELECT SUM(s.StockAmount) FROM CK_GoodsStock s WHERE s.InWareHouseID = t.InWareHouseID)', 'NULL'), ', 0) AS AvailableQuantity
    FROM Base_WareHouse t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_WareHouse WHERE 1=1', ' AND (' , IF(CAST(IFNULL(NULLIF(p_InCrossCompanyID,''),'0') AS INT) > 0, CONCAT('InCompanyID = ', CAST(p_InCrossCompanyID AS INT)), '1=1'), ')'),
    c, '', 'ORDER BY WareHouseID');
END;;

-- ---------------------------------------------------------------------------------------------
-- Goods list and the goods look-ups other modules use
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE pro_Base_Goods(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT x.GoodsTypeName FROM Base_GoodsType x WHERE x.InGoodsTypeID = t.InGoodsTypeID) AS GoodsTypeName,
      (SELECT x.UnitName FROM Base_Unit x WHERE x.InUnitID = t.InUnitID) AS UnitName,
      (SELECT x.WareHouseName FROM Base_WareHouse x WHERE x.InWareHouseID = t.InWareHouseID) AS WareHouseName,
      (SELECT x.GoodsCustomAName FROM Base_GoodsCustomA x WHERE x.InGoodsCustomAID = t.InGoodsCustomAID) AS GoodsCustomAName,
      (SELECT x.GoodsCustomBName FROM Base_GoodsCustomB x WHERE x.InGoodsCustomBID = t.InGoodsCustomBID) AS GoodsCustomBName,
      (SELECT s.SysNo FROM Base_GoodsSupplier s WHERE s.InGoodsID = t.InGoodsID AND IFNULL(s.Dr, 0) <> 1 ORDER BY s.SysNo LIMIT 1) AS SysNo,
      (SELECT s.InSupplierID FROM Base_GoodsSupplier s WHERE s.InGoodsID = t.InGoodsID AND IFNULL(s.Dr, 0) <> 1 ORDER BY s.SysNo LIMIT 1) AS InSupplierID,
      (SELECT p.SupplierName FROM Base_GoodsSupplier s JOIN Base_Supplier p ON p.InSupplierID = s.InSupplierID
        WHERE s.InGoodsID = t.InGoodsID AND IFNULL(s.Dr, 0) <> 1 ORDER BY s.SysNo LIMIT 1) AS SupplierName,
      ', IF(Base_TableExists('Code_DefRule'), '(SELECT x.DefRuleName FROM Code_DefRule x WHERE x.InDefRuleID = t.InDefRuleID)', 'NULL'), ' AS DefRuleName,
      ', IF(Base_TableExists('SC_ProcessLine'), '(SELECT x.ProcessLineName FROM SC_ProcessLine x WHERE x.InProcessLineID = t.InProcessLineID)', 'NULL'), ' AS ProcessLineName,
      ', IF(Base_TableExists('SC_WorkOperation'), '(SELECT x.WorkOperationName FROM SC_WorkOperation x WHERE x.InWorkOperationID = t.InWorkOperationID)', 'NULL'), ' AS WorkOperationName
    FROM Base_Goods t WHERE IFNULL(t.Dr, 0) <> 1) AS Base_Goods WHERE 1=1'),
    p_Condition, p_AddedCon, 'ORDER BY GoodsID');
END;;

-- Export lists: the same rows as the lists.
CREATE OR REPLACE PROCEDURE pro_Base_ClientExport(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL pro_Base_Client(p_InCompanyID, p_InUserID, p_Condition, IFNULL(p_InCrossCompanyID, ''));
END;;

CREATE OR REPLACE PROCEDURE pro_Base_SupplierExport(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL pro_Base_Supplier('', p_InUserID, CONCAT(IFNULL(p_Condition, ''), ' ', IFNULL(p_AddedCon, '')), '');
END;;

-- Goods whose own barcode or one of whose unit barcodes is the code.
CREATE OR REPLACE PROCEDURE proc_GetBase_GoodsByBarCode(p_BarCode VARCHAR(200))
BEGIN
  SELECT g.*, IFNULL(gu.InUnitID, g.InUnitID) AS BarCodeInUnitID, IFNULL(gu.ExchangeRate, 1) AS BarCodeExchangeRate
  FROM V_Base_Goods_Info g
  LEFT JOIN Base_GoodsUnit gu ON gu.InGoodsID = g.InGoodsID AND gu.BarCode = p_BarCode
  WHERE IFNULL(g.Dr, 0) <> 1 AND (g.BarCode = p_BarCode OR gu.SysNo IS NOT NULL);
END;;

-- Prices of a goods in one of its units: the unit row, or the goods itself in its base unit.
CREATE OR REPLACE PROCEDURE Proc_ProcGetGoodsPrice(p_InGoodsID INT, p_InUnitID INT)
BEGIN
  SELECT gu.InGoodsID, gu.InUnitID, gu.ExchangeRate, gu.PurchasePrice, gu.SalePrice, gu.FirstSalePrice, gu.SecondSalePrice,
         gu.ThirdSalePrice, gu.CostPrice, gu.LowerSalePrice, gu.BarCode
  FROM Base_GoodsUnit gu WHERE gu.InGoodsID = p_InGoodsID AND gu.InUnitID = p_InUnitID AND IFNULL(gu.Dr, 0) <> 1
  UNION ALL
  SELECT g.InGoodsID, g.InUnitID, 1, g.PurchasePrice, g.SalePrice, g.FirstSalePrice, g.SecondSalePrice,
         g.ThirdSalePrice, g.CostPrice, g.LowerSalePrice, g.BarCode
  FROM Base_Goods g WHERE g.InGoodsID = p_InGoodsID AND g.InUnitID = p_InUnitID
    AND NOT EXISTS (SELECT 1 FROM Base_GoodsUnit gu WHERE gu.InGoodsID = p_InGoodsID AND gu.InUnitID = p_InUnitID AND IFNULL(gu.Dr, 0) <> 1);
END;;

-- The client's sale price of a goods: the price column its PriceType (a 价格 row of Base_CustomDefColumnSet) names,
-- else the goods' SalePrice.
CREATE OR REPLACE PROCEDURE proc_GetPriceByInGoodsID(p_inGoodsID INT, p_inClientID INT, OUT p_salePrice DOUBLE)
BEGIN
  DECLARE col VARCHAR(100) DEFAULT NULL;
  SELECT s.ColumnName INTO col FROM Base_Client c JOIN Base_CustomDefColumnSet s ON s.SysNo = c.PriceType AND s.ColumnType = '价格'
    WHERE c.InClientID = p_inClientID LIMIT 1;
  IF col IS NULL OR col NOT IN ('SalePrice', 'FirstSalePrice', 'SecondSalePrice', 'ThirdSalePrice', 'PurchasePrice', 'CostPrice', 'LowerSalePrice') THEN
    SET col = 'SalePrice';
  END IF;
  EXECUTE IMMEDIATE CONCAT('SELECT IFNULL(', col, ', 0) INTO @Base_Price FROM Base_Goods WHERE InGoodsID = ?') USING p_inGoodsID;
  SET p_salePrice = IFNULL(@Base_Price, 0);
  SET @Base_Price = NULL;
END;;

-- The warehouses of a company set for a goods (Base_GoodsWareHouse), with the figures of the bills' 存储量 check:
-- WareHouseQty the warehouse's 最大存储量, StockAmount the goods' stock in it, AvailableQuantity the room left (the
-- goods' MaxQuantity less that stock; for a goods without one, the warehouse's less all the warehouse's stock; 0 where
-- neither is set, which CK_InBillView reads as 未设置存储量).
CREATE OR REPLACE PROCEDURE proc_GetBase_GoodsCompanyWareHouse(p_InGoodsID INT, p_InCompanyID INT)
BEGIN
  DECLARE k TINYINT(1) DEFAULT Base_TableExists('CK_GoodsStock');
  EXECUTE IMMEDIATE CONCAT('SELECT t.*, IF(IFNULL(t.MaxQuantity, 0) > 0, t.MaxQuantity - t.StockAmount, IF(t.WareHouseQty > 0, t.WareHouseQty - t.AllStock, 0)) AS AvailableQuantity
    FROM (SELECT gw.*, c.CompanyName, w.WareHouseID, w.WareHouseName, IFNULL(w.MaxQuantity, 0) AS WareHouseQty,
      IFNULL(', IF(k, '(SELECT SUM(s.StockAmount) FROM CK_GoodsStock s WHERE s.InWareHouseID = gw.InWareHouseID AND s.InGoodsID = gw.InGoodsID)', 'NULL'), ', 0) AS StockAmount,
      IFNULL(', IF(k, '(SELECT SUM(s.StockAmount) FROM CK_GoodsStock s WHERE s.InWareHouseID = gw.InWareHouseID)', 'NULL'), ', 0) AS AllStock
    FROM Base_GoodsWareHouse gw
    JOIN Base_WareHouse w ON w.InWareHouseID = gw.InWareHouseID
    LEFT JOIN Base_Company c ON c.InCompanyID = gw.InCompanyID
    WHERE gw.InGoodsID = ? AND gw.InCompanyID = ? AND IFNULL(gw.Dr, 0) <> 1) t
    ORDER BY t.IsDefualt DESC, t.WareHouseID') USING p_InGoodsID, p_InCompanyID;
END;;

CREATE OR REPLACE PROCEDURE proc_GoodsIsExistWareHouse(p_inGoodsID INT, p_inCompanyID INT, OUT p_exist TINYINT(1))
BEGIN
  SET p_exist = EXISTS (SELECT 1 FROM Base_GoodsWareHouse WHERE InGoodsID = p_inGoodsID AND InCompanyID = p_inCompanyID AND IFNULL(Dr, 0) <> 1);
END;;

-- Whether the goods has any purchase bill line (CG module; none while its tables are absent).
CREATE OR REPLACE PROCEDURE proc_GoodsIsExistPurchase(p_inGoodsID INT, OUT p_exist TINYINT(1))
BEGIN
  SET p_exist = 0;
  IF Base_TableExists('CG_PurchaseBillDtl') THEN
    EXECUTE IMMEDIATE 'SELECT EXISTS (SELECT 1 FROM CG_PurchaseBillDtl WHERE InGoodsID = ? AND IFNULL(Dr, 0) <> 1) INTO @Base_Exist' USING p_inGoodsID;
    SET p_exist = IFNULL(@Base_Exist, 0);
  END IF;
END;;

-- T-SQL table-valued functions (as procedures): stock of a goods in the company's warehouses.
CREATE OR REPLACE PROCEDURE GetBase_GoodsCompanyWareHouseStock(p_InGoodsID INT, p_InCompanyID INT)
BEGIN
  IF Base_TableExists('CK_GoodsStock') THEN
    -- one row per warehouse and batch holding stock (the out bills take them in this order: warehouse, then oldest row)
    EXECUTE IMMEDIATE 'SELECT w.InWareHouseID, w.WareHouseID, w.WareHouseName, c.CompanyName, s.StockAmount, s.PurchaseBatch,
        s.InSupplierID, p.SupplierName, s.ManuDate, s.ValidityDate
      FROM CK_GoodsStock s JOIN Base_WareHouse w ON w.InWareHouseID = s.InWareHouseID
      LEFT JOIN Base_Company c ON c.InCompanyID = w.InCompanyID LEFT JOIN Base_Supplier p ON p.InSupplierID = s.InSupplierID
      WHERE s.InGoodsID = ? AND w.InCompanyID = ? AND IFNULL(w.Dr, 0) <> 1 AND s.StockAmount > 0
      ORDER BY w.WareHouseID, s.SysNo' USING p_InGoodsID, p_InCompanyID;
  ELSE
    SELECT w.InWareHouseID, w.WareHouseID, w.WareHouseName, c.CompanyName, CAST(0 AS DECIMAL(18,4)) AS StockAmount
    FROM Base_WareHouse w LEFT JOIN Base_Company c ON c.InCompanyID = w.InCompanyID
    WHERE w.InCompanyID = p_InCompanyID AND IFNULL(w.Dr, 0) <> 1 ORDER BY w.WareHouseID;
  END IF;
END;;

-- Stock of a goods in a warehouse that can go out (batch '' = any batch); the out bill's own lines are not stock.
CREATE OR REPLACE PROCEDURE GetWareHouseCanOutQuantity(p_InGoodsID INT, p_InWareHouseID INT, p_PurchaseBatch VARCHAR(100),
  p_InCompanyID INT, p_InStorageOutBillID INT)
BEGIN
  IF Base_TableExists('CK_GoodsStock') THEN
    EXECUTE IMMEDIATE 'SELECT s.InGoodsID, s.InWareHouseID, s.StockAmount FROM CK_GoodsStock s
      JOIN Base_WareHouse w ON w.InWareHouseID = s.InWareHouseID
      WHERE s.InGoodsID = ? AND s.InWareHouseID = ? AND w.InCompanyID = ?'
      USING p_InGoodsID, p_InWareHouseID, p_InCompanyID;
  ELSE
    SELECT p_InGoodsID AS InGoodsID, p_InWareHouseID AS InWareHouseID, CAST(0 AS DECIMAL(18,4)) AS StockAmount FROM DUAL WHERE 1 = 0;
  END IF;
END;;

-- Unit conversions: a quantity in one of the goods' units to its base unit and back (rate 1 for the base unit).
CREATE OR REPLACE FUNCTION Base_GoodsUnitRate(p_InGoodsID INT, p_InUnitID INT) RETURNS DECIMAL(18,6) READS SQL DATA
BEGIN
  DECLARE r DECIMAL(18,6) DEFAULT NULL;
  SELECT ExchangeRate INTO r FROM Base_GoodsUnit WHERE InGoodsID = p_InGoodsID AND InUnitID = p_InUnitID AND IFNULL(Dr, 0) <> 1
    ORDER BY SysNo LIMIT 1;
  RETURN IF(r IS NULL OR r = 0, 1, r);
END;;

CREATE OR REPLACE FUNCTION GetBillUnitQtyToGoodsBaseUnitQty(p_InGoodsID INT, p_InUnitID INT, p_Quantity DECIMAL(18,6))
  RETURNS DECIMAL(18,6) READS SQL DATA
BEGIN
  RETURN p_Quantity * Base_GoodsUnitRate(p_InGoodsID, p_InUnitID);
END;;

CREATE OR REPLACE FUNCTION GetBillBaseUnitQtyTransferQuantity(p_InGoodsID INT, p_InUnitID INT, p_BaseUnitQty DECIMAL(18,6))
  RETURNS DECIMAL(18,6) READS SQL DATA
BEGIN
  RETURN p_BaseUnitQty / Base_GoodsUnitRate(p_InGoodsID, p_InUnitID);
END;;

-- ---------------------------------------------------------------------------------------------
-- Bill types and bill disposal of an edition (SID: the draterex<SID> column); the bill-type pick lists bind
-- their first three columns InObjectID / ObjectID / ObjectName
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE proc_Base_BillTypeFilter(p_FunctionID VARCHAR(100), p_Filter TEXT, p_SID VARCHAR(20))
BEGIN
  DECLARE w TEXT DEFAULT Sys_Where(p_Filter);
  IF IFNULL(p_SID, '') NOT REGEXP '^3000[ZJFCGK]$' THEN SET p_SID = '3000Z'; END IF;
  EXECUTE IMMEDIATE CONCAT('SELECT InBillTypeID AS InObjectID, BillTypeID AS ObjectID, BillTypeName AS ObjectName, Base_BillType.*',
      ' FROM Base_BillType WHERE IFNULL(Dr, 0) <> 1 AND IFNULL(draterex', p_SID, ', 0) = 1',
      ' AND FunctionID = ?', w, ' ORDER BY InBillTypeID') USING IFNULL(p_FunctionID, '');
END;;

CREATE OR REPLACE PROCEDURE proc_Base_BillType(p_FunctionID VARCHAR(100), p_SID VARCHAR(20))
BEGIN
  CALL proc_Base_BillTypeFilter(p_FunctionID, '', p_SID);
END;;

CREATE OR REPLACE PROCEDURE PDA_SynchroBillType(p_SID VARCHAR(20))
BEGIN
  IF IFNULL(p_SID, '') NOT REGEXP '^3000[ZJFCGK]$' THEN SET p_SID = '3000Z'; END IF;
  EXECUTE IMMEDIATE CONCAT('SELECT InBillTypeID, BillTypeID, BillTypeName, TypeCode, ParentBillTypeID, FunctionID FROM Base_BillType',
      ' WHERE IFNULL(Dr, 0) <> 1 AND IFNULL(draterex', p_SID, ', 0) = 1 ORDER BY InBillTypeID');
END;;

CREATE OR REPLACE PROCEDURE proc_Base_BillDispose(p_SID VARCHAR(20), p_FunctionID VARCHAR(100))
BEGIN
  IF IFNULL(p_SID, '') NOT REGEXP '^3000[ZJFCGK]$' THEN SET p_SID = '3000Z'; END IF;
  EXECUTE IMMEDIATE CONCAT('SELECT d.*, t.BillTypeName FROM Base_BillDispose d LEFT JOIN Base_BillType t ON t.InBillTypeID = d.InBillTypeID',
      ' WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(d.draterex', p_SID, ', 0) = 1 AND d.FunctionID = ? ORDER BY d.InBillDisposeID')
    USING IFNULL(p_FunctionID, '');
END;;

-- ---------------------------------------------------------------------------------------------
-- Clients and suppliers
-- ---------------------------------------------------------------------------------------------
-- Another live client of the same name (the client itself excepted).
CREATE OR REPLACE PROCEDURE Proc_JudgeClientNameIsExists(p_InClientID INT, p_ClientName VARCHAR(200))
BEGIN
  -- one row: the number of such clients and the message the client screen shows for them
  SELECT COUNT(*) AS ExistsCount, CONCAT('客户名称【', IFNULL(p_ClientName, ''), '】已存在！') AS Message FROM Base_Client
  WHERE ClientName = p_ClientName AND InClientID <> IFNULL(p_InClientID, 0) AND IFNULL(Dr, 0) <> 1;
END;;

-- Suppliers of the outsourced steps of a flow card (production module; none while its tables are absent).
CREATE OR REPLACE PROCEDURE proc_GetAllSupplierByFlowCardNo(p_FlowCardNo VARCHAR(100))
BEGIN
  IF Base_TableExists('SC_FlowCardDtl') AND Base_TableExists('SC_FlowCard') THEN
    EXECUTE IMMEDIATE 'SELECT DISTINCT s.InSupplierID, s.SupplierID, s.SupplierName FROM SC_FlowCard f
        JOIN SC_FlowCardDtl d ON d.InFlowCardID = f.InFlowCardID JOIN Base_Supplier s ON s.InSupplierID = d.InSupplierID
      WHERE f.FlowCardID = ? AND IFNULL(s.Dr, 0) <> 1' USING p_FlowCardNo;
  ELSE
    SELECT InSupplierID, SupplierID, SupplierName FROM Base_Supplier WHERE 1 = 0;
  END IF;
END;;

-- ---------------------------------------------------------------------------------------------
-- BOM: the tree of a BOM (Base_BOMDtl, ParentSysNo = the parent line, 0 at the top) exploded for a quantity
-- ---------------------------------------------------------------------------------------------
-- The leaf lines of a BOM with the quantity needed for p_Quantity finished goods (ToRootQty = per one).
CREATE OR REPLACE PROCEDURE Base_BOMNeed(p_InBOMID INT, p_Quantity DECIMAL(18,6))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_Base_BOMNeed;
  CREATE TEMPORARY TABLE tmp_Base_BOMNeed AS
  SELECT d.InGoodsID, SUM(IFNULL(NULLIF(d.ToRootQty, 0), d.Quantity) * (1 + IFNULL(d.LossRatio, 0) / 100) * p_Quantity) AS NeedQuantity
  FROM Base_BOMDtl d
  WHERE d.InBOMID = p_InBOMID AND IFNULL(d.Dr, 0) <> 1
    AND NOT EXISTS (SELECT 1 FROM Base_BOMDtl c WHERE c.InBOMID = d.InBOMID AND c.ParentSysNo = d.SysNo AND IFNULL(c.Dr, 0) <> 1)
  GROUP BY d.InGoodsID;
END;;

CREATE OR REPLACE PROCEDURE proc_GetMRPDesinToCGOrder(p_InBOMID INT, p_Quantity DECIMAL(18,6))
BEGIN
  CALL Base_BOMNeed(p_InBOMID, p_Quantity);
  SELECT g.InGoodsID, g.GoodsID, g.GoodsName, g.Spec, g.Model, g.InUnitID, g.UnitName, g.PurchasePrice AS Price,
         n.NeedQuantity AS Quantity, n.NeedQuantity * IFNULL(g.PurchasePrice, 0) AS Money
  FROM tmp_Base_BOMNeed n JOIN V_Base_Goods_Info g ON g.InGoodsID = n.InGoodsID ORDER BY g.GoodsID;
  DROP TEMPORARY TABLE IF EXISTS tmp_Base_BOMNeed;
END;;

CREATE OR REPLACE PROCEDURE proc_GetMRPDesin(p_InBOMID INT, p_Quantity DECIMAL(18,6), p_InCompanyID INT)
BEGIN
  CALL Base_BOMNeed(p_InBOMID, p_Quantity);
  DROP TEMPORARY TABLE IF EXISTS tmp_Base_BOMStock;
  CREATE TEMPORARY TABLE tmp_Base_BOMStock (InGoodsID INT PRIMARY KEY, StockAmount DECIMAL(18,4));
  IF Base_TableExists('CK_GoodsStock') THEN
    EXECUTE IMMEDIATE 'INSERT INTO tmp_Base_BOMStock SELECT s.InGoodsID, SUM(s.StockAmount) FROM CK_GoodsStock s
      JOIN Base_WareHouse w ON w.InWareHouseID = s.InWareHouseID WHERE w.InCompanyID = ? GROUP BY s.InGoodsID' USING p_InCompanyID;
  END IF;
  SELECT g.InGoodsID, g.GoodsID, g.GoodsName, g.Spec, g.Model, g.InUnitID, g.UnitName, g.PurchasePrice AS Price,
         n.NeedQuantity, IFNULL(st.StockAmount, 0) AS StockAmount,
         GREATEST(n.NeedQuantity - IFNULL(st.StockAmount, 0), 0) AS LackQuantity
  FROM tmp_Base_BOMNeed n JOIN V_Base_Goods_Info g ON g.InGoodsID = n.InGoodsID
  LEFT JOIN tmp_Base_BOMStock st ON st.InGoodsID = n.InGoodsID ORDER BY g.GoodsID;
  DROP TEMPORARY TABLE IF EXISTS tmp_Base_BOMNeed;
  DROP TEMPORARY TABLE IF EXISTS tmp_Base_BOMStock;
END;;

-- Components of a goods' BOM of a version, with every goods column 019 CK_AssemblyView copies onto its lines, their stock
-- and how many finished goods each allows.
CREATE OR REPLACE PROCEDURE proc_CK_AssemblyBOMStock(p_InGoodsID INT, p_Versions VARCHAR(100))
BEGIN
  DECLARE b INT DEFAULT NULL;
  SELECT InBOMID INTO b FROM Base_BOM WHERE InGoodsID = p_InGoodsID AND Versions = p_Versions AND IFNULL(Dr, 0) <> 1 LIMIT 1;
  DROP TEMPORARY TABLE IF EXISTS tmp_Base_BOMStock;
  CREATE TEMPORARY TABLE tmp_Base_BOMStock (InGoodsID INT PRIMARY KEY, StockAmount DECIMAL(18,4));
  IF Base_TableExists('CK_GoodsStock') THEN
    EXECUTE IMMEDIATE 'INSERT INTO tmp_Base_BOMStock SELECT InGoodsID, SUM(StockAmount) FROM CK_GoodsStock GROUP BY InGoodsID';
  END IF;
  SELECT g.*, d.Quantity, IFNULL(st.StockAmount, 0) AS StockAmount,
         IF(IFNULL(d.Quantity, 0) > 0, FLOOR(IFNULL(st.StockAmount, 0) / d.Quantity), 0) AS CanAssemblyQty
  FROM Base_BOMDtl d JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
  LEFT JOIN tmp_Base_BOMStock st ON st.InGoodsID = d.InGoodsID
  WHERE d.InBOMID = b AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(d.ParentSysNo, 0) = 0 ORDER BY d.SysNo;
  DROP TEMPORARY TABLE IF EXISTS tmp_Base_BOMStock;
END;;

-- All BOMs of a goods and their lines (two result sets: Base_BOM, Base_BOMDtl).
CREATE OR REPLACE PROCEDURE Proc_GetGoodsAllBase_BOM(p_InGoodsID INT)
BEGIN
  SELECT * FROM Base_BOM WHERE InGoodsID = p_InGoodsID AND IFNULL(Dr, 0) <> 1 ORDER BY InBOMID;
  SELECT d.*, g.GoodsID, g.GoodsName, g.Spec FROM Base_BOMDtl d JOIN Base_BOM b ON b.InBOMID = d.InBOMID
  LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID
  WHERE b.InGoodsID = p_InGoodsID AND IFNULL(b.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.InBOMID, d.SysNo;
END;;

-- A BOM for export: head and lines as one table, with Chinese captions.
CREATE OR REPLACE PROCEDURE PROC_Base_ExportBOM(p_InBomID INT)
BEGIN
  SELECT b.BOMID AS `BOM编号`, b.Versions AS `版本`, pg.GoodsID AS `母件编码`, pg.GoodsName AS `母件名称`,
         d.SysNo AS `行号`, d.ParentSysNo AS `上级行号`, g.GoodsID AS `子件编码`, g.GoodsName AS `子件名称`, g.Spec AS `规格`,
         d.Quantity AS `用量`, d.LossRatio AS `损耗率`, d.ToRootQty AS `总用量`, d.Remark AS `备注`
  FROM Base_BOM b LEFT JOIN Base_Goods pg ON pg.InGoodsID = b.InGoodsID
  JOIN Base_BOMDtl d ON d.InBOMID = b.InBOMID AND IFNULL(d.Dr, 0) <> 1
  LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID
  WHERE b.InBOMID = p_InBomID ORDER BY d.SysNo;
END;;

-- Other goods already using a barcode (own barcode or a unit's barcode); the goods being edited is left out.
CREATE OR REPLACE PROCEDURE Proc_Base_GoodsJudgeExistsSameGoodsID(p_OperationType VARCHAR(20), p_BarCode VARCHAR(200), p_InGoodsID INT)
BEGIN
  SELECT DISTINCT g.InGoodsID, g.GoodsID, g.GoodsName FROM Base_Goods g
  LEFT JOIN Base_GoodsUnit gu ON gu.InGoodsID = g.InGoodsID AND IFNULL(gu.Dr, 0) <> 1
  WHERE IFNULL(g.Dr, 0) <> 1 AND g.InGoodsID <> IFNULL(p_InGoodsID, 0) AND (g.BarCode = p_BarCode OR gu.BarCode = p_BarCode);
END;;
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- The collectors whose files the imports read (CK_ImportBarCode and the code exports name them), for 参数设置's 采集器型号
-- (DBType Text: the collector leaves text files, SDF: a mobile database)
INSERT IGNORE INTO Base_Scanner (InScannerID, ScannerID, OEMModel, DBType, Dr) VALUES
 (1, 'bsc-118', 'bsc-118', 'Text', 0), (2, 'STK-8848', 'STK-8848', 'Text', 0);
-- Relation types (Base_RelType.RelFunctionID = EnumBase_RelType): the combos of barcode application, print
-- download, transfer, opening debts, asset depreciation and service, code rules.
INSERT IGNORE INTO Base_RelType (InRelTypeID, RelTypeID, RelTypeName, RelFunctionID, IsUse, DoBillUser, DoBillDate, Dr) VALUES
 (1, '1', '系统生成', 1, 1, 1, NOW(), 0), (2, '2', '采集企业条码', 1, 1, 1, NOW(), 0),
 (3, '1', '申请生成', 2, 1, 1, NOW(), 0), (4, '2', '导入生成', 2, 1, 1, NOW(), 0),
 (5, '1', '大标签模版', 3, 1, 1, NOW(), 0), (6, '2', '小标签模版', 3, 1, 1, NOW(), 0),
 (7, '1', '直接调拨', 4, 1, 1, NOW(), 0), (8, '2', '在途调拨', 4, 1, 1, NOW(), 0),
 (9, '1', '客户', 5, 1, 1, NOW(), 0), (10, '2', '供应商', 5, 1, 1, NOW(), 0),
 (11, '1', '平均年限法', 6, 1, 1, NOW(), 0), (12, '2', '双倍余额递减法', 6, 1, 1, NOW(), 0), (13, '3', '年数总和法', 6, 1, 1, NOW(), 0),
 (14, '1', '待维修', 7, 1, 1, NOW(), 0), (15, '2', '维修中', 7, 1, 1, NOW(), 0), (16, '3', '已修复', 7, 1, 1, NOW(), 0),
 (17, '1', '保内维修', 8, 1, 1, NOW(), 0), (18, '2', '保外维修', 8, 1, 1, NOW(), 0),
 (19, '1', '按产品申请', 9, 1, 1, NOW(), 0), (20, '2', '按单据申请', 9, 1, 1, NOW(), 0);

-- Captions of the goods' own columns (商品自定义项名, SysNo 1-14) and the extra price columns a client's
-- price type can name (ColumnType 价格; SysNo 0 and 1 are the fixed 销售价/最近价 of the client screen).
INSERT IGNORE INTO Base_CustomDefColumnSet (SysNo, TableName, ColumnName, Description, IniDescription, ColumnType, DoBillUser, DoBillDate, Dr) VALUES
 (1, 'Base_Goods', 'UserDef1', '自定义项1', '自定义项1', '文本', 1, NOW(), 0), (2, 'Base_Goods', 'UserDef2', '自定义项2', '自定义项2', '文本', 1, NOW(), 0),
 (3, 'Base_Goods', 'UserDef3', '自定义项3', '自定义项3', '文本', 1, NOW(), 0), (4, 'Base_Goods', 'UserDef4', '自定义项4', '自定义项4', '文本', 1, NOW(), 0),
 (5, 'Base_Goods', 'UserDef5', '自定义项5', '自定义项5', '文本', 1, NOW(), 0), (6, 'Base_Goods', 'UserDef6', '自定义项6', '自定义项6', '文本', 1, NOW(), 0),
 (7, 'Base_Goods', 'UserDef7', '自定义项7', '自定义项7', '文本', 1, NOW(), 0), (8, 'Base_Goods', 'UserDef8', '自定义项8', '自定义项8', '文本', 1, NOW(), 0),
 (9, 'Base_Goods', 'UserDef9', '自定义项9', '自定义项9', '数值', 1, NOW(), 0), (10, 'Base_Goods', 'UserDef10', '自定义项10', '自定义项10', '数值', 1, NOW(), 0),
 (11, 'Base_Goods', 'UserDef11', '自定义项11', '自定义项11', '数值', 1, NOW(), 0), (12, 'Base_Goods', 'UserDef12', '自定义项12', '自定义项12', '数值', 1, NOW(), 0),
 (13, 'Base_Goods', 'GoodsCustomAName', '自定义分类A', '自定义分类A', '分类', 1, NOW(), 0),
 (14, 'Base_Goods', 'GoodsCustomBName', '自定义分类B', '自定义分类B', '分类', 1, NOW(), 0),
 (101, 'Base_Goods', 'FirstSalePrice', '价格一', '价格一', '价格', 1, NOW(), 0),
 (102, 'Base_Goods', 'SecondSalePrice', '价格二', '价格二', '价格', 1, NOW(), 0),
 (103, 'Base_Goods', 'ThirdSalePrice', '价格三', '价格三', '价格', 1, NOW(), 0);

-- The retail client the point of sale bills to (Base_Client.GetRetailClient: ClientID 零售客户).
INSERT INTO Base_Client (ClientID, ClientName, ClientShortName, DoBillUser, DoBillDate, Remark, Dr)
SELECT '零售客户', '零售客户', '零售客户', 1, NOW(), '零售', 0 FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM Base_Client WHERE ClientID = '零售客户');
-- and its contact: a client is saved with at least one (Base_ClientView) and the bills read its name through it.
INSERT INTO Base_ClientDtl (InClientID, Contacter, Dr)
SELECT c.InClientID, '零售客户', 0 FROM Base_Client c
WHERE c.ClientID = '零售客户' AND NOT EXISTS (SELECT 1 FROM Base_ClientDtl d WHERE d.InClientID = c.InClientID);

-- Menu rows of Base information (module code Base, top-level menu 资料). Edit screens opened from their lists: Visible 0.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('Base', '资料', NULL, 1000, 1, NULL, NULL, 'B', NULL, 1, 0),
 ('Base_CompanyList', '公司信息', 'Base', 1010, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CompanyList', NULL, 'Base_Company', 1, 0),
 ('Base_CompanyView', '公司信息编辑', 'Base', 1011, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CompanyView', NULL, 'Base_Company', 1, 0),
 ('Base_DeptList', '部门信息', 'Base', 1021, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_DeptList', NULL, 'Base_Dept', 1, 0),
 ('Base_DeptView', '部门信息编辑', 'Base', 1022, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_DeptView', NULL, 'Base_Dept', 1, 0),
 ('Base_JobList', '职务信息', 'Base', 1032, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_JobList', NULL, 'Base_Job', 1, 0),
 ('Base_JobView', '职务信息编辑', 'Base', 1033, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_JobView', NULL, 'Base_Job', 1, 0),
 ('Base_UserList', '员工信息', 'Base', 1043, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_UserList', NULL, 'Base_User', 1, 0),
 ('Base_UserView', '员工信息编辑', 'Base', 1044, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_UserView', NULL, 'Base_User', 1, 0),
 ('Base_RegionList', '地区信息', 'Base', 1054, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_RegionList', NULL, 'Base_Region', 1, 0),
 ('Base_RegionView', '地区信息编辑', 'Base', 1055, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_RegionView', NULL, 'Base_Region', 1, 0),
 ('Base_GoodsTypeList', '商品类别', 'Base', 1065, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsTypeList', NULL, 'Base_GoodsType', 1, 0),
 ('Base_GoodsTypeView', '商品类别编辑', 'Base', 1066, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsTypeView', NULL, 'Base_GoodsType', 1, 0),
 ('Base_UnitList', '计量单位', 'Base', 1076, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_UnitList', NULL, 'Base_Unit', 1, 0),
 ('Base_UnitView', '计量单位编辑', 'Base', 1077, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_UnitView', NULL, 'Base_Unit', 1, 0),
 ('Base_GoodsCustomAList', '商品自定义分类A', 'Base', 1087, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsCustomAList', NULL, 'Base_GoodsCustomA', 1, 0),
 ('Base_GoodsCustomAView', '商品自定义分类A编辑', 'Base', 1088, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsCustomAView', NULL, 'Base_GoodsCustomA', 1, 0),
 ('Base_GoodsCustomBList', '商品自定义分类B', 'Base', 1098, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsCustomBList', NULL, 'Base_GoodsCustomB', 1, 0),
 ('Base_GoodsCustomBView', '商品自定义分类B编辑', 'Base', 1099, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsCustomBView', NULL, 'Base_GoodsCustomB', 1, 0),
 ('Base_GoodsList', '商品信息', 'Base', 1109, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsList', NULL, 'Base_Goods', 1, 0),
 ('Base_GoodsView', '商品信息编辑', 'Base', 1110, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsView', NULL, 'Base_Goods', 1, 0),
 ('Base_GoodsWareHouseList', '商品存放仓库', 'Base', 1120, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsWareHouseList', NULL, 'Base_GoodsWareHouse', 1, 0),
 ('Base_GoodsProcessOutProductList', '商品工序产出', 'Base', 1121, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_GoodsProcessOutProductList', NULL, 'Base_GoodsProcessOutProduct', 1, 0),
 ('Base_DirectPrintView', '商品条码打印', 'Base', 1122, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_DirectPrintView', NULL, 'Base_Goods', 1, 0),
 ('Base_EANCodeView', 'EAN条码生成', 'Base', 1132, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_EANCodeView', NULL, NULL, 1, 0),
 ('Base_WareHouseList', '仓库信息', 'Base', 1142, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_WareHouseList', NULL, 'Base_WareHouse', 1, 0),
 ('Base_WareHouseView', '仓库信息编辑', 'Base', 1143, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_WareHouseView', NULL, 'Base_WareHouse', 1, 0),
 ('Base_CliClassList', '往来单位类别', 'Base', 1153, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CliClassList', NULL, 'Base_CliClass', 1, 0),
 ('Base_CliClassView', '往来单位类别编辑', 'Base', 1154, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CliClassView', NULL, 'Base_CliClass', 1, 0),
 ('Base_CooperateStateList', '合作状态', 'Base', 1164, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CooperateStateList', NULL, 'Base_CooperateState', 1, 0),
 ('Base_CooperateStateView', '合作状态编辑', 'Base', 1165, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CooperateStateView', NULL, 'Base_CooperateState', 1, 0),
 ('Base_CreditabilityList', '信用等级', 'Base', 1175, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CreditabilityList', NULL, 'Base_Creditability', 1, 0),
 ('Base_CreditabilityView', '信用等级编辑', 'Base', 1176, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CreditabilityView', NULL, 'Base_Creditability', 1, 0),
 ('Base_ClientList', '客户信息', 'Base', 1186, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_ClientList', NULL, 'Base_Client', 1, 0),
 ('Base_ClientView', '客户信息编辑', 'Base', 1187, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_ClientView', NULL, 'Base_Client', 1, 0),
 ('Base_SupplierList', '供应商信息', 'Base', 1197, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_SupplierList', NULL, 'Base_Supplier', 1, 0),
 ('Base_SupplierView', '供应商信息编辑', 'Base', 1198, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_SupplierView', NULL, 'Base_Supplier', 1, 0),
 ('Base_FactoryCompanyList', '生产厂商', 'Base', 1208, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_FactoryCompanyList', NULL, 'Base_FactoryCompany', 1, 0),
 ('Base_FactoryCompanyView', '生产厂商编辑', 'Base', 1209, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_FactoryCompanyView', NULL, 'Base_FactoryCompany', 1, 0),
 ('Base_FreightList', '物流公司', 'Base', 1219, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_FreightList', NULL, 'Base_Freight', 1, 0),
 ('Base_FreightView', '物流公司编辑', 'Base', 1220, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_FreightView', NULL, 'Base_Freight', 1, 0),
 ('Base_TransportList', '运输方式', 'Base', 1230, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_TransportList', NULL, 'Base_Transport', 1, 0),
 ('Base_TransportView', '运输方式编辑', 'Base', 1231, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_TransportView', NULL, 'Base_Transport', 1, 0),
 ('Base_DeliveryTermsList', '交货条件', 'Base', 1241, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_DeliveryTermsList', NULL, 'Base_DeliveryTerms', 1, 0),
 ('Base_DeliveryTermsView', '交货条件编辑', 'Base', 1242, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_DeliveryTermsView', NULL, 'Base_DeliveryTerms', 1, 0),
 ('Base_PaymentList', '付款条件', 'Base', 1252, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_PaymentList', NULL, 'Base_Payment', 1, 0),
 ('Base_PaymentView', '付款条件编辑', 'Base', 1253, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_PaymentView', NULL, 'Base_Payment', 1, 0),
 ('Base_PaymentMethodList', '付款方式', 'Base', 1263, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_PaymentMethodList', NULL, 'Base_PaymentMethod', 1, 0),
 ('Base_PaymentMethodView', '付款方式编辑', 'Base', 1264, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_PaymentMethodView', NULL, 'Base_PaymentMethod', 1, 0),
 ('Base_POClearList', '结算期限', 'Base', 1274, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_POClearList', NULL, 'Base_POClear', 1, 0),
 ('Base_POClearView', '结算期限编辑', 'Base', 1275, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_POClearView', NULL, 'Base_POClear', 1, 0),
 ('Base_InvoiceList', '发票类型', 'Base', 1285, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_InvoiceList', NULL, 'Base_Invoice', 1, 0),
 ('Base_InvoiceView', '发票类型编辑', 'Base', 1286, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_InvoiceView', NULL, 'Base_Invoice', 1, 0),
 ('Base_LossTypeList', '报损类型', 'Base', 1296, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_LossTypeList', NULL, 'Base_LossType', 1, 0),
 ('Base_LossTypeView', '报损类型编辑', 'Base', 1297, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_LossTypeView', NULL, 'Base_LossType', 1, 0),
 ('Base_CheckAcceptList', '验收标准', 'Base', 1307, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CheckAcceptList', NULL, 'Base_CheckAccept', 1, 0),
 ('Base_CheckAcceptView', '验收标准编辑', 'Base', 1308, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_CheckAcceptView', NULL, 'Base_CheckAccept', 1, 0),
 ('Base_MUserDefKeyList', '单据自定义项', 'Base', 1318, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_MUserDefKeyList', NULL, 'Base_MUserDefKey', 1, 0),
 ('Base_MUserDefKeyView', '单据自定义项编辑', 'Base', 1319, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_MUserDefKeyView', NULL, 'Base_MUserDefKey', 1, 0),
 ('Base_BillTypeList', '单据类型', 'Base', 1329, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_BillTypeList', NULL, 'Base_BillType', 1, 0),
 ('Base_BillTypeView', '单据类型编辑', 'Base', 1330, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_BillTypeView', NULL, 'Base_BillType', 1, 0),
 ('Base_BillDisposeList', '单据处理方式', 'Base', 1340, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_BillDisposeList', NULL, 'Base_BillDispose', 1, 0),
 ('Base_BillDisposeView', '单据处理方式编辑', 'Base', 1341, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_BillDisposeView', NULL, 'Base_BillDispose', 1, 0),
 ('Base_BOMGroupList', 'BOM分组', 'Base', 1351, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_BOMGroupList', NULL, 'Base_BOMGroup', 1, 0),
 ('Base_BOMGroupView', 'BOM分组编辑', 'Base', 1352, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_BOMGroupView', NULL, 'Base_BOMGroup', 1, 0),
 ('Base_BOMList', 'BOM资料', 'Base', 1362, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_BOMList', NULL, 'Base_BOM', 1, 0),
 ('Base_BOMView', 'BOM资料编辑', 'Base', 1363, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_BOMView', NULL, 'Base_BOM', 1, 0),
 ('Base_ScannerList', '采集器型号', 'Base', 1373, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_ScannerList', NULL, 'Base_Scanner', 1, 0),
 ('Base_ScannerView', '采集器型号编辑', 'Base', 1374, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_ScannerView', NULL, 'Base_Scanner', 1, 0),
 ('Base_ConsumerList', '消费者信息', 'Base', 1384, 1, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_ConsumerList', NULL, 'Base_Consumer', 1, 0),
 ('Base_ConsumerView', '消费者信息编辑', 'Base', 1385, 0, 'MELVIMEX.BaseInfo.View', 'MELVIMEX.BaseInfo.View.View.Base_ConsumerView', NULL, 'Base_Consumer', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);

-- Bill-number rules (key "<table>View"): short code and a 4-digit serial.
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate)
VALUES ('Base_CompanyView', '公司信息', 'C', '', 0, 0, 4, 1, NOW()),
       ('Base_DeptView', '部门信息', 'D', '', 0, 0, 4, 1, NOW()),
       ('Base_JobView', '职务信息', 'J', '', 0, 0, 4, 1, NOW()),
       ('Base_UserView', '员工信息', 'U', '', 0, 0, 4, 1, NOW()),
       ('Base_RegionView', '地区信息', 'R', '', 0, 0, 4, 1, NOW()),
       ('Base_GoodsTypeView', '商品类别', 'GT', '', 0, 0, 4, 1, NOW()),
       ('Base_UnitView', '计量单位', 'U', '', 0, 0, 4, 1, NOW()),
       ('Base_GoodsCustomAView', '商品自定义分类A', 'GCA', '', 0, 0, 4, 1, NOW()),
       ('Base_GoodsCustomBView', '商品自定义分类B', 'GCB', '', 0, 0, 4, 1, NOW()),
       ('Base_GoodsView', '商品信息', 'G', '', 0, 0, 4, 1, NOW()),
       ('Base_GoodsWareHouseView', '商品存放仓库', 'GWH', '', 0, 0, 4, 1, NOW()),
       ('Base_GoodsProcessOutProductView', '商品工序产出', 'GPOP', '', 0, 0, 4, 1, NOW()),
       ('Base_WareHouseView', '仓库信息', 'WH', '', 0, 0, 4, 1, NOW()),
       ('Base_CliClassView', '往来单位类别', 'CC', '', 0, 0, 4, 1, NOW()),
       ('Base_CooperateStateView', '合作状态', 'CS', '', 0, 0, 4, 1, NOW()),
       ('Base_CreditabilityView', '信用等级', 'C', '', 0, 0, 4, 1, NOW()),
       ('Base_ClientView', '客户信息', 'C', '', 0, 0, 4, 1, NOW()),
       ('Base_SupplierView', '供应商信息', 'S', '', 0, 0, 4, 1, NOW()),
       ('Base_FactoryCompanyView', '生产厂商', 'FC', '', 0, 0, 4, 1, NOW()),
       ('Base_FreightView', '物流公司', 'F', '', 0, 0, 4, 1, NOW()),
       ('Base_TransportView', '运输方式', 'T', '', 0, 0, 4, 1, NOW()),
       ('Base_DeliveryTermsView', '交货条件', 'DT', '', 0, 0, 4, 1, NOW()),
       ('Base_PaymentView', '付款条件', 'P', '', 0, 0, 4, 1, NOW()),
       ('Base_PaymentMethodView', '付款方式', 'PM', '', 0, 0, 4, 1, NOW()),
       ('Base_POClearView', '结算期限', 'POC', '', 0, 0, 4, 1, NOW()),
       ('Base_InvoiceView', '发票类型', 'I', '', 0, 0, 4, 1, NOW()),
       ('Base_LossTypeView', '报损类型', 'LT', '', 0, 0, 4, 1, NOW()),
       ('Base_CheckAcceptView', '验收标准', 'CA', '', 0, 0, 4, 1, NOW()),
       ('Base_MUserDefKeyView', '单据自定义项', 'MUDK', '', 0, 0, 4, 1, NOW()),
       ('Base_BillTypeView', '单据类型', 'BT', '', 0, 0, 4, 1, NOW()),
       ('Base_BillDisposeView', '单据处理方式', 'BD', '', 0, 0, 4, 1, NOW()),
       ('Base_BOMGroupView', 'BOM分组', 'BOMG', '', 0, 0, 4, 1, NOW()),
       ('Base_BOMView', 'BOM资料', 'BOM', '', 0, 0, 4, 1, NOW()),
       ('Base_ScannerView', '采集器型号', 'S', '', 0, 0, 4, 1, NOW()),
       ('Base_ConsumerView', '消费者信息', 'C', '', 0, 0, 4, 1, NOW());
