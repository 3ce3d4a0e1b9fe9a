-- The handheld's local database DB.sdf (SQL Server Compact on the device; an SQLite file under the
-- stand-in in stubs/SqlServerCe): the tables the PDA's own code reads and writes, with the column
-- names and order it uses. start.sh creates bin/DB.sdf from this file when it is missing.
--
-- Base information (资料下载) is copied from the web service's PDA_GetBaseInfo result with
-- "Insert into <table> values (...)" and no column list, so that result must return exactly the
-- columns below, in this order (first column: the integer key).

CREATE TABLE IF NOT EXISTS Base_Company (InCompanyID INT PRIMARY KEY, CompanyID NVARCHAR(50), CompanyName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS Base_Dept (InDeptID INT PRIMARY KEY, DeptID NVARCHAR(50), DeptName NVARCHAR(100), InCompanyID INT);
CREATE TABLE IF NOT EXISTS Base_User (InUserID INT PRIMARY KEY, UserID NVARCHAR(50), UserName NVARCHAR(100), InCompanyID INT, InDeptID INT);
CREATE TABLE IF NOT EXISTS Base_WareHouse (InWareHouseID INT PRIMARY KEY, WareHouseID NVARCHAR(50), WareHouseName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS Base_Unit (InUnitID INT PRIMARY KEY, UnitID NVARCHAR(50), UnitName NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Base_Goods (InGoodsID INT PRIMARY KEY, GoodsID NVARCHAR(50), GoodsName NVARCHAR(100), InUnitID INT, BarCode NVARCHAR(100),
  ExchangeRate1 DECIMAL(18,4), ExchangeRate2 DECIMAL(18,4), ExchangeRate3 DECIMAL(18,4), ExchangeRate4 DECIMAL(18,4), ExchangeRate5 DECIMAL(18,4));
CREATE TABLE IF NOT EXISTS Base_Client (InClientID INT PRIMARY KEY, ClientID NVARCHAR(50), ClientName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS Base_ClientDtl (SysNo INT PRIMARY KEY, InClientID INT, Contacter NVARCHAR(50), Phone NVARCHAR(50), Mobile NVARCHAR(50), Fax NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Base_Supplier (InSupplierID INT PRIMARY KEY, SupplierID NVARCHAR(50), SupplierName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS Base_SupplierDtl (SysNo INT PRIMARY KEY, InSupplierID INT, Contacter NVARCHAR(50), Phone NVARCHAR(50), Mobile NVARCHAR(50), Fax NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Base_Freight (InFreightID INT PRIMARY KEY, FreightID NVARCHAR(50), FreightName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS Base_FreightDtl (SysNo INT PRIMARY KEY, InFreightID INT, Contacter NVARCHAR(50), Phone NVARCHAR(50), Mobile NVARCHAR(50), Fax NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Base_FactoryCompany (InFactoryCompanyID INT PRIMARY KEY, FactoryCompanyID NVARCHAR(50), FactoryCompanyName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS Base_FactoryCompanyDtl (SysNo INT PRIMARY KEY, InFactoryCompanyID INT, Contacter NVARCHAR(50), Phone NVARCHAR(50), Mobile NVARCHAR(50), Fax NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Base_BillType (InBillTypeID INT PRIMARY KEY, BillTypeID NVARCHAR(50), BillTypeName NVARCHAR(100), IsSysBill BIT, FunctionID NVARCHAR(100));
CREATE TABLE IF NOT EXISTS SC_WorkOperation (InWorkOperationID INT PRIMARY KEY, WorkOperationID NVARCHAR(50), WorkOperationName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS SC_WorkPost (InWorkPostID INT PRIMARY KEY, WorkPostID NVARCHAR(50), WorkPostName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS FA_AssetInfo (InAssetInfoID INT PRIMARY KEY, AssetInfoID NVARCHAR(50), AssetInfoName NVARCHAR(100), AssetBarCode NVARCHAR(100),
  AssetTypeName NVARCHAR(100), Quantity DECIMAL(18,4), OriginalCost DECIMAL(18,4), BuyDate NVARCHAR(20), CompanyName NVARCHAR(100), DeptName NVARCHAR(100),
  UserName NVARCHAR(100), StoragePlaceName NVARCHAR(100), Spec NVARCHAR(100), Model NVARCHAR(100));
CREATE TABLE IF NOT EXISTS FA_AssetExit (InAssetExitID INT PRIMARY KEY, AssetExitID NVARCHAR(50), AssetExitName NVARCHAR(100));
CREATE TABLE IF NOT EXISTS FA_DisposalWay (InDisposalWayID INT PRIMARY KEY, DisposalWayID NVARCHAR(50), DisposalWayName NVARCHAR(100));

-- Warehouse bills and the codes scanned for them (CK_BillCode, ScanCode by PKID).
CREATE TABLE IF NOT EXISTS CK_StorageInBill (InStorageInBillID INT PRIMARY KEY, StorageInBillID NVARCHAR(50), StorageBillTime NVARCHAR(20), InBillTypeID INT,
  CompanyName NVARCHAR(100), InContacterID INT, Contacter NVARCHAR(50), Phone NVARCHAR(50), Mobile NVARCHAR(50), InFreightID INT, RelBillID NVARCHAR(50),
  PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS CK_StorageOutBill (InStorageOutBillID INT PRIMARY KEY, StorageOutBillID NVARCHAR(50), StorageBillTime NVARCHAR(20), InBillTypeID INT,
  CompanyName NVARCHAR(100), InContacterID INT, Contacter NVARCHAR(50), Phone NVARCHAR(50), Mobile NVARCHAR(50), InFreightID INT, RelBillID NVARCHAR(50),
  PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS CK_BillCode (PKID NVARCHAR(50), Code NVARCHAR(100), Qty DECIMAL(18,4), ScanDate NVARCHAR(20), IsUp INT, CodeType INT,
  InWareHouseID INT, IsGift NVARCHAR(10), InGoodsID INT);
CREATE TABLE IF NOT EXISTS ScanCode (Code NVARCHAR(100), IsUp INT, ScanDate NVARCHAR(20), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS ScanOldBarCode (BarCodeValue NVARCHAR(100), RelBarCodeValue NVARCHAR(100), GoodsID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS CK_Transfer (InTransferID INT PRIMARY KEY, TransferID NVARCHAR(50), InWareHouseID INT, InWareHouseID_1 INT, TransferUser NVARCHAR(50),
  TransferTime NVARCHAR(20), StorageOutBillID NVARCHAR(50), StorageInBillID NVARCHAR(50), Remark NVARCHAR(200));
CREATE TABLE IF NOT EXISTS CK_TransferDtl (SysNo INT, InTransferID INT, InGoodsID INT, InUnitID INT, Quantity DECIMAL(18,4), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS Code_OperationInStorage (BarCodeValue NVARCHAR(100), RelBarCodeValue NVARCHAR(100), Layer INT, InGoodsID INT);
CREATE TABLE IF NOT EXISTS FangWeiCode (Code NVARCHAR(100), InGoodsID INT, InSupplierID INT, InClientID INT, QueryDate NVARCHAR(20), QueryCount INT);
CREATE TABLE IF NOT EXISTS Packaging (InPackagingID INT, PackagingID NVARCHAR(50), PackagingLayer NVARCHAR(20), StartDate NVARCHAR(20), EndDate NVARCHAR(20),
  L12 INT, L23 INT, L34 INT, L45 INT, DoBillUser INT, PKID NVARCHAR(50), Finish INT DEFAULT 0, inGoodsID NVARCHAR(20));
CREATE TABLE IF NOT EXISTS PackagingDtl (InPackagingID INT, BarCodeValue NVARCHAR(100), RelBarCodeValue NVARCHAR(100), Layer INT, PKID NVARCHAR(50),
  IsUp INT DEFAULT 0, CQTime NVARCHAR(20) DEFAULT (datetime('now','localtime')));

-- Production.
CREATE TABLE IF NOT EXISTS SC_TakeMaterials (InTakeMaterialsID INT PRIMARY KEY, TakeMaterialsID NVARCHAR(50), InBillTypeID INT, BillTypeName NVARCHAR(100),
  TakeMaterialsDate NVARCHAR(20), TakeUserName NVARCHAR(50), Remark NVARCHAR(200));
CREATE TABLE IF NOT EXISTS SC_FlowCard (InFlowCardID INT PRIMARY KEY, FlowCardID NVARCHAR(50), FlowCardNo NVARCHAR(50), ManArrangerID NVARCHAR(50),
  WorkOperationName NVARCHAR(100), GoodsName NVARCHAR(100), MSPID NVARCHAR(50), ProcessingID NVARCHAR(50), SalesOrderID NVARCHAR(50), InGoodsID INT,
  SysNo_ProcessingDtl INT, InWorkOperationID INT);
CREATE TABLE IF NOT EXISTS SC_FlowCardSend (SysNo INT, InFlowCardID INT);
CREATE TABLE IF NOT EXISTS SC_FlowCardAccept (SysNo INT, InFlowCardID INT);
CREATE TABLE IF NOT EXISTS SC_FlowCardProcessScan (SysNo INT, InFlowCardID INT, InWorkPostID INT, ScanUserID INT, BarCodeValue NVARCHAR(100),
  RelBarCodeValue NVARCHAR(100), MainInGoodsID INT, SubInGoodsID INT, ScanDate NVARCHAR(20));

-- Fixed assets: slips (PKID ties a slip to its lines) and stock-taking sheets.
CREATE TABLE IF NOT EXISTS FA_AssetUse (InAssetUseID INT PRIMARY KEY, AssetUseID NVARCHAR(50), UseDate NVARCHAR(20), PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetUseDtl (SysNo INT, InAssetUseID INT, AssetBarCode NVARCHAR(100), NeedReturn BIT, PlanReturnDate NVARCHAR(20), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS FA_AssetUseReturn (InAssetUseReturnID INT PRIMARY KEY, AssetUseReturnID NVARCHAR(50), UseReturnDate NVARCHAR(20), PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetUseReturnDtl (SysNo INT, InAssetUseReturnID INT, AssetBarCode NVARCHAR(100), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS FA_AssetBorrow (InAssetBorrowID INT PRIMARY KEY, AssetBorrowID NVARCHAR(50), BorrowDate NVARCHAR(20), PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetBorrowDtl (SysNo INT, InAssetBorrowID INT, AssetBarCode NVARCHAR(100), PlanReturnDate NVARCHAR(20), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS FA_AssetReturn (InAssetReturnID INT PRIMARY KEY, AssetReturnID NVARCHAR(50), ReturnDate NVARCHAR(20), PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetReturnDtl (SysNo INT, InAssetReturnID INT, AssetBarCode NVARCHAR(100), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS FA_AssetQuit (InAssetQuitID INT PRIMARY KEY, AssetQuitID NVARCHAR(50), QuitDate NVARCHAR(20), InAssetExitID INT, PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetQuitDtl (SysNo INT, InAssetQuitID INT, AssetBarCode NVARCHAR(100), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS FA_AssetDispose (InAssetDisposeID INT PRIMARY KEY, AssetDisposeID NVARCHAR(50), DisposeDate NVARCHAR(20), InDisposalWayID INT, PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetDisposeDtl (SysNo INT, InAssetDisposeID INT, AssetBarCode NVARCHAR(100), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS FA_AssetMove (InAssetMoveID INT PRIMARY KEY, AssetMoveID NVARCHAR(50), MoveDate NVARCHAR(20), TagInComID INT, TagInDeptID INT, TagKeeper INT,
  PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetMoveDtl (SysNo INT, InAssetMoveID INT, AssetBarCode NVARCHAR(100), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS FA_AssetTransfer (InAssetTransferID INT PRIMARY KEY, AssetTransferID NVARCHAR(50), TransferDate NVARCHAR(20), TagInComID INT, TagInDeptID INT,
  TagKeeper INT, PKID NVARCHAR(50), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetTransferDtl (SysNo INT, InAssetTransferID INT, AssetBarCode NVARCHAR(100), PKID NVARCHAR(50));
CREATE TABLE IF NOT EXISTS FA_AssetTakeStock (InAssetTakeStockID INT PRIMARY KEY, AssetTakeStockID NVARCHAR(50), AssetTakeStockName NVARCHAR(100),
  TakeStockType NVARCHAR(50), TakeStockDate NVARCHAR(20), EndBuyDate NVARCHAR(20), EndTakeStockDate NVARCHAR(20), RatifyState INT);
CREATE TABLE IF NOT EXISTS FA_AssetTakeStockDtl (SysNo INT, InAssetTakeStockID INT, AssetBarCode NVARCHAR(100), DoType NVARCHAR(20));
