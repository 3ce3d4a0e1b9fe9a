-- Account database, Fixed assets (026 MELVIMEX.FA.Logic, 027 MELVIMEX.FA.View): asset cards (FA_AssetInfo, pictures),
-- their reference lists (types, sources, states, storage places, exit ways, disposal ways, money sources, service and
-- check types, natures) and the asset bills: use/return of use, borrow/return, move, transfer, quit, dispose, delete,
-- depreciation, stock-taking, split, service, check plans and repairs. Columns as the screens' data sets and the
-- managers' SQL read and write them (the data access leaves the asset description columns AssetTypeName, AssetInfoName,
-- AssetInfoID, Spec, Model, Quantity, OriginalCost, BuyDate, CompanyName, DeptName, UserName, StoragePlaceName,
-- UseYear, ResidualsRate, MonthCarryDepreciation, AccumulatedDepreciation, NetWorth of the bills' lines out of its
-- inserts and updates, so the line tables do not hold them).
-- Approving a bill (RatifyState -> 3) applies it to the asset cards, taking back the approval (3 -> other) undoes it
-- (triggers below): UseReturnState (use / return of use), BorrowState (borrow / return), company, department, keeper and
-- place (move, transfer), QuitState (quit), DisposeState (dispose), Dr (delete), depreciation totals (depreciation),
-- TakeStockLoss (stock-taking: lines still 未盘).
-- Loaded after system.sql, 014_BaseInfo.sql and 018_CK.sql (Base_Supplier, Base_Unit, Base_Goods, Base_RelType group 6
-- 折旧方法, CK_StorageInBill(Dtl), CK_GoodsStock).

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS FA_AssetBorrow (
  InAssetBorrowID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetBorrowID VARCHAR(50),
  BorrowDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetBorrowDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetBorrowID INT,
  AssetBarCode VARCHAR(50),
  PlanReturnDate DATETIME,
  DoReturnDate DATETIME,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetCheckPlan (
  InAssetCheckPlanID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetCheckPlanID VARCHAR(50),
  AssetCheckPlanName VARCHAR(200),
  InCheckTypeID INT,
  CheckContent VARCHAR(500),
  CheckDate DATETIME,
  DoCheckDate DATETIME,
  BeforeTipDay INT,
  RatifyState INT,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  AssetBarCode VARCHAR(50),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetCheckRepair (
  InAssetCheckRepairID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetCheckRepairID VARCHAR(50),
  InAssetCheckPlanID INT,
  RepairMoney DECIMAL(18,4),
  RepairDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  RepairResult VARCHAR(500),
  RatifyState INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  AssetBarCode VARCHAR(50),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetDelete (
  InAssetDeleteID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetDeleteID VARCHAR(50),
  DeleteDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetDeleteDtl (
  AssetBarCode VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0,
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetDeleteID INT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetDepreciation (
  InAssetDepreciationID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetDepreciationID VARCHAR(50),
  DepreciationDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DepreciationMonth DATETIME,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetDepreciationDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetDepreciationID INT,
  AssetBarCode VARCHAR(50),
  MonthDepreciationValue DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0,
  -- the lines' load selects FA_AssetDepreciationDtl.* and the asset's InDepreciationTypeID, which the data access writes
  -- back with the line: kept here, left out of SELECT * so the two do not clash
  InDepreciationTypeID INT INVISIBLE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetDispose (
  InAssetDisposeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetDisposeID VARCHAR(50),
  InDisposalWayID INT,
  DisposeTotalMoney DECIMAL(18,4),
  DisposeReason VARCHAR(500),
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DisposeDate DATETIME,
  DisposeMoney DECIMAL(18,4),
  InFactoryCompanyID INT,
  RatifyState INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetDisposeDtl (
  AssetBarCode VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0,
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetDisposeID INT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetExit (
  InAssetExitID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetExitID VARCHAR(50),
  AssetExitName VARCHAR(200),
  ParentAssetExitID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetInfo (
  InAssetInfoID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetInfoID VARCHAR(50),
  AssetInfoName VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  InAssetTypeID INT,
  Spec VARCHAR(200),
  Model VARCHAR(200),
  BuyDate DATETIME,
  UseYear INT,
  InAssetSourceID INT,
  Quantity DECIMAL(18,4),
  InUnitID INT,
  OriginalCost DECIMAL(18,4),
  InCompanyID INT,
  InDeptID INT,
  Keeper INT,
  InSupplierID INT,
  FactoryNumber VARCHAR(200),
  AssetBarCode VARCHAR(50),
  InStoragePlaceID INT,
  StoragePlace VARCHAR(200),
  InAssetStateID INT,
  Warranty INT,
  IsTakeStock TINYINT(1) DEFAULT 0,
  IsDepreciation TINYINT(1) DEFAULT 0,
  InDepreciationTypeID INT,
  ResidualsRate DECIMAL(18,4),
  DepreciationState INT,
  MonthCarryDepreciation DECIMAL(18,4),
  AccumulatedDepreciation DECIMAL(18,4),
  NetWorth DECIMAL(18,4),
  RegisterDate DATETIME,
  RecordNumber VARCHAR(200),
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
  UserDef13 DATETIME,
  UserDef14 DATETIME,
  UserDef15 DATETIME,
  UserDef16 DATETIME,
  ParentAssetInfoID INT,
  Dr TINYINT(1) DEFAULT 0,
  TakeStockLoss TINYINT(1) DEFAULT 0,
  StorageInBill_SysNo INT,
  QuitState INT,
  DisposeState INT,
  BorrowState INT,
  UseReturnState INT,
  InGoodsID INT,
  DepreciationStartDate DATETIME,
  DepreciationEndDate DATETIME,
  -- the list's order and mark (主 / 附), the goods' name and goods receipt (kept by the triggers below; the asset list
  -- and the split screen read and write them back with the card)
  seq INT,
  `标志` VARCHAR(10),
  GoodsName VARCHAR(200),
  StorageInBillID VARCHAR(50),
  KEY ix_FA_AssetInfo_AssetBarCode (AssetBarCode),
  KEY ix_FA_AssetInfo_Parent (ParentAssetInfoID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetInfoPic (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetInfoID INT,
  ImageByte LONGBLOB,
  Dr TINYINT(1) DEFAULT 0,
  PicName VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetMove (
  InAssetMoveID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetMoveID VARCHAR(50),
  MoveDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  TagInComID INT,
  TagInDeptID INT,
  TagKeeper INT,
  InStoragePlaceID INT,
  StoragePlace VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetMoveDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetMoveID INT,
  AssetBarCode VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0,
  InStoragePlaceID INT,
  StoragePlace VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetNature (
  InAssetNatureID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetNatureID VARCHAR(50),
  AssetNatureName VARCHAR(200),
  ParentAssetNatureID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetQuit (
  InAssetQuitID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetQuitID VARCHAR(50),
  QuitDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  InAssetExitID INT,
  ResidualsValue DECIMAL(18,4),
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetQuitDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetQuitID INT,
  AssetBarCode VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetReturn (
  InAssetReturnID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetReturnID VARCHAR(50),
  ReturnDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  InAssetBorrowID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetReturnDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetReturnID INT,
  AssetBarCode VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0,
  InAssetBorrowID INT,
  RelSysNo INT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetService (
  InAssetServiceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetServiceID VARCHAR(50),
  AssetBarCode VARCHAR(50),
  SenderInComID INT,
  SenderDeptID INT,
  SenderInUserID INT,
  CarryServiceDate DATETIME,
  ServiceReason VARCHAR(500),
  ServiceCompany VARCHAR(200),
  ServiceState INT,
  ServiceDate DATETIME,
  ServiceCost DECIMAL(18,4),
  InMoneySourceID INT,
  InServiceTypeID INT,
  FinishDate DATETIME,
  LastFinishDate DATETIME,
  ServiceSituation VARCHAR(500),
  CheckInComID INT,
  CheckInDeptID INT,
  CheckInUserID INT,
  CheckResult VARCHAR(500),
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetSource (
  InAssetSourceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetSourceID VARCHAR(50),
  AssetSourceName VARCHAR(200),
  ParentAssetSourceID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetSplit (
  InAssetSplitID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetSplitID VARCHAR(50),
  SplitDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  InAssetInfoID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0,
  SplitQty INT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetSplitDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetSplitID INT,
  AssetBarCode VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetState (
  InAssetStateID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetStateID VARCHAR(50),
  AssetStateName VARCHAR(200),
  ParentAssetStateID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  IsDefault TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetTakeStock (
  InAssetTakeStockID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetTakeStockID VARCHAR(50),
  TakeStockDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0,
  AssetTakeStockName VARCHAR(200),
  TakeStockType VARCHAR(50),
  EndBuyDate DATETIME,
  EndTakeStockDate DATETIME,
  IsSubCompany TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetTakeStockDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetTakeStockID INT,
  AssetBarCode VARCHAR(50),
  DoType VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetTransfer (
  InAssetTransferID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetTransferID VARCHAR(50),
  TransferDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  TagInComID INT,
  TagInDeptID INT,
  TagKeeper INT,
  StoragePlace VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetTransferDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetTransferID INT,
  AssetBarCode VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetType (
  InAssetTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetTypeID VARCHAR(50),
  AssetTypeName VARCHAR(200),
  ParentAssetTypeID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  InUnitID INT,
  IsDepreciation TINYINT(1) DEFAULT 0,
  InDepreciationTypeID INT,
  ResidualsRate DECIMAL(18,4),
  UseYear INT,
  IsTakeStock TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;
-- useful life in whole years (the asset card's data set types UseYear as int; the type picker copies it there)
ALTER TABLE FA_AssetInfo MODIFY COLUMN UseYear INT;
ALTER TABLE FA_AssetType MODIFY COLUMN UseYear INT;

CREATE TABLE IF NOT EXISTS FA_AssetUse (
  InAssetUseID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetUseID VARCHAR(50),
  UseDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetUseDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetUseID INT,
  AssetBarCode VARCHAR(50),
  NeedReturn TINYINT(1) DEFAULT 0,
  PlanReturnDate DATETIME,
  DoReturnDate DATETIME,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetUseReturn (
  InAssetUseReturnID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetUseReturnID VARCHAR(50),
  UseReturnDate DATETIME,
  InComID INT,
  InDeptID INT,
  InUserID INT,
  InAssetUseID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  RatifyState INT,
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_AssetUseReturnDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InAssetUseReturnID INT,
  AssetBarCode VARCHAR(50),
  Remark VARCHAR(500),
  Dr SMALLINT DEFAULT 0,
  InAssetUseID INT,
  RelSysNo INT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_CheckType (
  InCheckTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CheckTypeID VARCHAR(50),
  CheckTypeName VARCHAR(200),
  ParentCheckTypeID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_DisposalWay (
  InDisposalWayID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DisposalWayID VARCHAR(50),
  DisposalWayName VARCHAR(200),
  ParentDisposalWayID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_MoneySource (
  InMoneySourceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MoneySourceID VARCHAR(50),
  MoneySourceName VARCHAR(200),
  ParentMoneySourceID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_ServiceType (
  InServiceTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ServiceTypeID VARCHAR(50),
  ServiceTypeName VARCHAR(200),
  ParentServiceTypeID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS FA_StoragePlace (
  InStoragePlaceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StoragePlaceID VARCHAR(50),
  StoragePlaceName VARCHAR(200),
  ParentStoragePlaceID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  InCompanyID INT,
  InDeptID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Views
-- ---------------------------------------------------------------------------------------------
-- An asset card with the names the screens show (the data access leaves these names out when it writes a card back).
CREATE OR REPLACE VIEW v_FA_AssetInfo AS
SELECT FA_AssetInfo.*,
  (SELECT x.AssetTypeName FROM FA_AssetType x WHERE x.InAssetTypeID = FA_AssetInfo.InAssetTypeID) AS AssetTypeName,
  (SELECT x.CompanyName FROM Base_Company x WHERE x.InCompanyID = FA_AssetInfo.InCompanyID) AS CompanyName,
  (SELECT x.DeptName FROM Base_Dept x WHERE x.InDeptID = FA_AssetInfo.InDeptID) AS DeptName,
  (SELECT x.UserName FROM Base_User x WHERE x.InUserID = FA_AssetInfo.Keeper) AS UserName,
  (SELECT x.SupplierName FROM Base_Supplier x WHERE x.InSupplierID = FA_AssetInfo.InSupplierID) AS SupplierName,
  (SELECT x.UnitName FROM Base_Unit x WHERE x.InUnitID = FA_AssetInfo.InUnitID) AS UnitName,
  (SELECT x.AssetSourceName FROM FA_AssetSource x WHERE x.InAssetSourceID = FA_AssetInfo.InAssetSourceID) AS AssetSourceName,
  (SELECT x.UserName FROM Base_User x WHERE x.InUserID = FA_AssetInfo.DoBillUser) AS DoBillUserName,
  (SELECT x.AssetStateName FROM FA_AssetState x WHERE x.InAssetStateID = FA_AssetInfo.InAssetStateID) AS AssetStateName,
  (SELECT x.StoragePlaceName FROM FA_StoragePlace x WHERE x.InStoragePlaceID = FA_AssetInfo.InStoragePlaceID) AS StoragePlaceName
FROM FA_AssetInfo;

-- Borrowed and used assets not yet given back (copy dialogs of the return bills read their lines by the bill's id).
CREATE OR REPLACE VIEW FA_AssetBorrowNoReturn AS
SELECT d.SysNo, d.InAssetBorrowID, b.AssetBorrowID, d.AssetBarCode, d.PlanReturnDate, d.Remark,
  a.AssetTypeName, a.AssetInfoName, a.AssetInfoID, a.Spec, a.Model, a.BuyDate, a.Quantity, a.OriginalCost,
  a.CompanyName, a.DeptName, a.UserName, a.StoragePlaceName
FROM FA_AssetBorrowDtl d
JOIN FA_AssetBorrow b ON b.InAssetBorrowID = d.InAssetBorrowID
LEFT JOIN v_FA_AssetInfo a ON a.AssetBarCode = d.AssetBarCode
WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(b.Dr, 0) <> 1 AND d.DoReturnDate IS NULL;

CREATE OR REPLACE VIEW FA_AssetUseNoReturn AS
SELECT d.SysNo, d.InAssetUseID, u.AssetUseID, d.AssetBarCode, d.NeedReturn, d.PlanReturnDate, d.Remark,
  a.AssetTypeName, a.AssetInfoName, a.AssetInfoID, a.Spec, a.Model, a.BuyDate, a.Quantity, a.OriginalCost,
  a.CompanyName, a.DeptName, a.UserName, a.StoragePlaceName
FROM FA_AssetUseDtl d
JOIN FA_AssetUse u ON u.InAssetUseID = d.InAssetUseID
LEFT JOIN v_FA_AssetInfo a ON a.AssetBarCode = d.AssetBarCode
WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(u.Dr, 0) <> 1 AND IFNULL(d.NeedReturn, 0) = 1 AND d.DoReturnDate IS NULL;

-- The lines of the 退出, 删除 and 处置 bills with their asset cards (027's copy dialogs of the 取消 lists, as the lines' own
-- queries FA_AssetQuitDtl.SELECT_BY_INBillID etc. give them)
CREATE OR REPLACE VIEW v_FA_AssetQuitDtl AS
SELECT d.*, a.AssetTypeName, a.AssetInfoName, a.AssetInfoID, a.Spec, a.Model, a.Quantity, a.OriginalCost, a.BuyDate,
  a.CompanyName, a.DeptName, a.UserName, a.StoragePlaceName
FROM FA_AssetQuitDtl d LEFT JOIN v_FA_AssetInfo a ON a.AssetBarCode = d.AssetBarCode WHERE IFNULL(d.Dr, 0) <> 1;
CREATE OR REPLACE VIEW v_FA_AssetDeleteDtl AS
SELECT d.*, a.AssetTypeName, a.AssetInfoName, a.AssetInfoID, a.Spec, a.Model, a.Quantity, a.OriginalCost, a.BuyDate,
  a.CompanyName, a.DeptName, a.UserName, a.StoragePlaceName
FROM FA_AssetDeleteDtl d LEFT JOIN v_FA_AssetInfo a ON a.AssetBarCode = d.AssetBarCode WHERE IFNULL(d.Dr, 0) <> 1;
CREATE OR REPLACE VIEW v_FA_AssetDisposeDtl AS
SELECT d.*, a.AssetTypeName, a.AssetInfoName, a.AssetInfoID, a.Spec, a.Model, a.Quantity, a.OriginalCost, a.BuyDate,
  a.CompanyName, a.DeptName, a.UserName, a.StoragePlaceName
FROM FA_AssetDisposeDtl d LEFT JOIN v_FA_AssetInfo a ON a.AssetBarCode = d.AssetBarCode WHERE IFNULL(d.Dr, 0) <> 1;

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Helpers
-- ---------------------------------------------------------------------------------------------
-- dbo.GetFormatDate(date, 'yyyyMM'): a date as text in a .NET-style format (yyyy, MM, dd, HH, mm, ss).
CREATE OR REPLACE FUNCTION GetFormatDate(p_Date VARCHAR(64), p_Format VARCHAR(50)) RETURNS VARCHAR(50) DETERMINISTIC
BEGIN
  DECLARE f VARCHAR(100) DEFAULT IFNULL(p_Format, 'yyyy-MM-dd');
  DECLARE d DATETIME;
  IF p_Date IS NULL OR TRIM(p_Date) = '' THEN RETURN NULL; END IF;
  SET d = IF(p_Date REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}', CAST(p_Date AS DATETIME), FormatDate(p_Date));
  SET f = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(f, 'yyyy', '%Y'), 'MM', '%m'), 'dd', '%d'), 'HH', '%H'), 'mm', '%i'), 'ss', '%s');
  RETURN DATE_FORMAT(d, f);
END;;

-- datediff(day, a, b) of the conditions the screens build: days from a to b.
CREATE OR REPLACE FUNCTION FA_DateDiffDay(p_From DATETIME, p_To DATETIME) RETURNS INT DETERMINISTIC
BEGIN
  RETURN DATEDIFF(p_To, p_From);
END;;

-- A screen's condition with T-SQL's datediff(day, ...) and convert(char(n), ..., 120) in MariaDB form (Sys_Where does the rest).
CREATE OR REPLACE FUNCTION FA_Condition(p_Condition TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE c TEXT DEFAULT REGEXP_REPLACE(IFNULL(p_Condition, ''), '(?i)\\bdatediff\\s*\\(\\s*day\\s*,', 'FA_DateDiffDay(');
  -- convert(char(n), x, 120) of the month filters: a quoted text is only cut to n, a date column is first written as
  -- T-SQL's style 120/121 text (yyyy-mm-dd hh:mi:ss)
  SET c = REGEXP_REPLACE(c, '(?i)\\bconvert\\s*\\(\\s*n?(?:var)?char\\s*\\(\\s*([0-9]+)\\s*\\)\\s*,\\s*(''[^'']*'')\\s*,\\s*[0-9]+\\s*\\)', 'LEFT(\\2, \\1)');
  RETURN REGEXP_REPLACE(c, '(?i)\\bconvert\\s*\\(\\s*n?(?:var)?char\\s*\\(\\s*([0-9]+)\\s*\\)\\s*,\\s*([A-Za-z_][A-Za-z0-9_.]*)\\s*,\\s*12[01]\\s*\\)',
    'LEFT(DATE_FORMAT(\\2, ''%Y-%m-%d %H:%i:%s''), \\1)');
END;;

-- Company scope of a bill list called as (InCompanyID, InUserID, Condition, InCrossCompanyID): 0 = the user's
-- company, -1 = all companies, > 0 = that company (head column InComID); '' or NULL (three-argument calls): no scope.
CREATE OR REPLACE FUNCTION FA_CompanyScope(p_Table VARCHAR(64), p_InCompanyID TEXT, p_InCrossCompanyID TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE x INT;
  IF p_InCrossCompanyID IS NULL OR TRIM(p_InCrossCompanyID) = '' THEN RETURN ''; END IF;
  SET x = CAST(p_InCrossCompanyID AS INT);
  IF x < 0 THEN RETURN ''; END IF;
  IF x = 0 THEN SET x = CAST(IFNULL(NULLIF(TRIM(p_InCompanyID), ''), '0') AS INT); END IF;
  RETURN CONCAT(' AND IFNULL(', p_Table, '.InComID, ', x, ') = ', x);
END;;

-- Runs a list: the live rows of p_Table with the columns p_Select from p_From, as a derived table named p_Table
-- (the screens' conditions name columns bare or as p_Table.column).
CREATE OR REPLACE PROCEDURE FA_RunList(p_Table VARCHAR(64), p_Select TEXT, p_From TEXT, p_Scope TEXT, p_Condition TEXT,
  p_OrderBy VARCHAR(200))
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT ', p_Select, ' FROM ', p_From, ' WHERE IFNULL(', p_Table, '.Dr, 0) <> 1',
      IFNULL(p_Scope, ''), ') AS ', p_Table, ' WHERE 1=1'), FA_Condition(p_Condition), '', CONCAT('ORDER BY ', p_OrderBy));
END;;

-- A bill list: head, its company/department/person names and the maker's name, plus p_Extra columns from p_Joins.
-- Called with four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID) or three (InUserID, Condition, ''):
-- then the fourth is NULL and the condition is the second.
CREATE OR REPLACE PROCEDURE FA_BillList(p_Table VARCHAR(64), p_Extra TEXT, p_Joins TEXT, p_InCompanyID TEXT, p_InUserID TEXT,
  p_Condition TEXT, p_InCrossCompanyID TEXT, p_OrderBy VARCHAR(200))
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL FA_RunList(p_Table,
    CONCAT(p_Table, '.*, Base_Company.CompanyName, Base_Dept.DeptName, Base_User.UserName, Maker.DoBillUserName', IFNULL(p_Extra, '')),
    CONCAT(p_Table, '
      LEFT JOIN Base_Company ON Base_Company.InCompanyID = ', p_Table, '.InComID
      LEFT JOIN Base_Dept ON Base_Dept.InDeptID = ', p_Table, '.InDeptID
      LEFT JOIN Base_User ON Base_User.InUserID = ', p_Table, '.InUserID
      LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) AS Maker ON Maker.MakerKey = ', p_Table, '.DoBillUser ',
      IFNULL(p_Joins, '')),
    FA_CompanyScope(p_Table, p_InCompanyID, p_InCrossCompanyID), c, p_OrderBy);
END;;

-- A reference list (types, sources, places ...): its rows and the maker's name, plus p_Extra from p_Joins.
CREATE OR REPLACE PROCEDURE FA_RefList(p_Table VARCHAR(64), p_Extra TEXT, p_Joins TEXT, p_Condition TEXT, p_AddedCon TEXT,
  p_OrderBy VARCHAR(200))
BEGIN
  CALL FA_RunList(p_Table, CONCAT(p_Table, '.*, Maker.DoBillUserName', IFNULL(p_Extra, '')),
    CONCAT(p_Table, '
      LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) AS Maker ON Maker.MakerKey = ', p_Table, '.DoBillUser ',
      IFNULL(p_Joins, '')),
    '', CONCAT(IFNULL(p_Condition, ''), IF(TRIM(IFNULL(p_AddedCon, '')) = '', '', CONCAT(' and ', p_AddedCon))), p_OrderBy);
END;;

-- Next value of an id counter (Sys_BillInIDValue), as Sys_BillInIDValueManager.GetBillInIDValue takes it.
CREATE OR REPLACE PROCEDURE FA_NextID(p_TableName VARCHAR(100), OUT p_ID INT)
BEGIN
  INSERT INTO Sys_BillInIDValue (TableName, InBillIDValue) VALUES (p_TableName, 1)
    ON DUPLICATE KEY UPDATE InBillIDValue = IFNULL(InBillIDValue, 0) + 1;
  SELECT InBillIDValue INTO p_ID FROM Sys_BillInIDValue WHERE TableName = p_TableName;
END;;

-- ---------------------------------------------------------------------------------------------
-- Lists (pro_<table>)
-- ---------------------------------------------------------------------------------------------
-- Asset cards (InCompanyID, InUserID, Condition): every card with its names; main assets before their accessories.
CREATE OR REPLACE PROCEDURE pro_FA_AssetInfo(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT)
BEGIN
  CALL Sys_RunList('SELECT * FROM v_FA_AssetInfo AS FA_AssetInfo WHERE 1=1', FA_Condition(p_Condition), '',
    'ORDER BY seq, IFNULL(ParentAssetInfoID, 0), AssetInfoID, InAssetInfoID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetUse(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetUse', '', '', p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID,
    'UseDate DESC, InAssetUseID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetUseReturn(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetUseReturn', ', Used.AssetUseID',
    'LEFT JOIN (SELECT InAssetUseID AS UseKey, AssetUseID FROM FA_AssetUse) AS Used ON Used.UseKey = FA_AssetUseReturn.InAssetUseID',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'UseReturnDate DESC, InAssetUseReturnID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetBorrow(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetBorrow', '', '', p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID,
    'BorrowDate DESC, InAssetBorrowID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetReturn(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetReturn', ', Borrowed.AssetBorrowID',
    'LEFT JOIN (SELECT InAssetBorrowID AS BorrowKey, AssetBorrowID FROM FA_AssetBorrow) AS Borrowed ON Borrowed.BorrowKey = FA_AssetReturn.InAssetBorrowID',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'ReturnDate DESC, InAssetReturnID DESC');
END;;

-- Move and transfer: also the names of the receiving company, department and keeper.
CREATE OR REPLACE PROCEDURE pro_FA_AssetMove(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetMove', ', TagCompany.TagCompanyName, TagDept.TagDeptName, TagUser.TagUserName',
    'LEFT JOIN (SELECT InCompanyID AS TagCompanyKey, CompanyName AS TagCompanyName FROM Base_Company) AS TagCompany ON TagCompany.TagCompanyKey = FA_AssetMove.TagInComID
     LEFT JOIN (SELECT InDeptID AS TagDeptKey, DeptName AS TagDeptName FROM Base_Dept) AS TagDept ON TagDept.TagDeptKey = FA_AssetMove.TagInDeptID
     LEFT JOIN (SELECT InUserID AS TagUserKey, UserName AS TagUserName FROM Base_User) AS TagUser ON TagUser.TagUserKey = FA_AssetMove.TagKeeper',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'MoveDate DESC, InAssetMoveID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetTransfer(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetTransfer', ', TagCompany.TagCompanyName, TagDept.TagDeptName, TagUser.TagUserName',
    'LEFT JOIN (SELECT InCompanyID AS TagCompanyKey, CompanyName AS TagCompanyName FROM Base_Company) AS TagCompany ON TagCompany.TagCompanyKey = FA_AssetTransfer.TagInComID
     LEFT JOIN (SELECT InDeptID AS TagDeptKey, DeptName AS TagDeptName FROM Base_Dept) AS TagDept ON TagDept.TagDeptKey = FA_AssetTransfer.TagInDeptID
     LEFT JOIN (SELECT InUserID AS TagUserKey, UserName AS TagUserName FROM Base_User) AS TagUser ON TagUser.TagUserKey = FA_AssetTransfer.TagKeeper',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'TransferDate DESC, InAssetTransferID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetQuit(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetQuit', ', ExitWay.AssetExitName',
    'LEFT JOIN (SELECT InAssetExitID AS ExitKey, AssetExitName FROM FA_AssetExit) AS ExitWay ON ExitWay.ExitKey = FA_AssetQuit.InAssetExitID',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'QuitDate DESC, InAssetQuitID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetDispose(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetDispose', ', Way.DisposalWayName, Factory.FactoryCompanyName',
    'LEFT JOIN (SELECT InDisposalWayID AS WayKey, DisposalWayName FROM FA_DisposalWay) AS Way ON Way.WayKey = FA_AssetDispose.InDisposalWayID
     LEFT JOIN (SELECT InFactoryCompanyID AS FactoryKey, FactoryCompanyName FROM Base_FactoryCompany) AS Factory ON Factory.FactoryKey = FA_AssetDispose.InFactoryCompanyID',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'DisposeDate DESC, InAssetDisposeID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetDelete(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetDelete', '', '', p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID,
    'DeleteDate DESC, InAssetDeleteID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetDepreciation(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetDepreciation', '', '', p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID,
    'DepreciationMonth DESC, InAssetDepreciationID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetTakeStock(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetTakeStock', '', '', p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID,
    'TakeStockDate DESC, InAssetTakeStockID DESC');
END;;

-- Split: also the split asset's code, name, bar code, spec and model.
CREATE OR REPLACE PROCEDURE pro_FA_AssetSplit(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetSplit', ', Asset.AssetBarCode, Asset.AssetInfoID, Asset.AssetInfoName, Asset.Spec, Asset.Model',
    'LEFT JOIN (SELECT InAssetInfoID AS AssetKey, AssetBarCode, AssetInfoID, AssetInfoName, Spec, Model FROM FA_AssetInfo) AS Asset ON Asset.AssetKey = FA_AssetSplit.InAssetInfoID',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'SplitDate DESC, InAssetSplitID DESC');
END;;

-- Service: also the checking company, department and person, the money source and the service type.
CREATE OR REPLACE PROCEDURE pro_FA_AssetService(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetService',
    ', CheckCompany.CheckCompanyName, CheckDept.CheckDeptName, CheckUser.CheckUserName, Money.MoneySourceName, ServiceKind.ServiceTypeName',
    'LEFT JOIN (SELECT InCompanyID AS CheckCompanyKey, CompanyName AS CheckCompanyName FROM Base_Company) AS CheckCompany ON CheckCompany.CheckCompanyKey = FA_AssetService.CheckInComID
     LEFT JOIN (SELECT InDeptID AS CheckDeptKey, DeptName AS CheckDeptName FROM Base_Dept) AS CheckDept ON CheckDept.CheckDeptKey = FA_AssetService.CheckInDeptID
     LEFT JOIN (SELECT InUserID AS CheckUserKey, UserName AS CheckUserName FROM Base_User) AS CheckUser ON CheckUser.CheckUserKey = FA_AssetService.CheckInUserID
     LEFT JOIN (SELECT InMoneySourceID AS MoneyKey, MoneySourceName FROM FA_MoneySource) AS Money ON Money.MoneyKey = FA_AssetService.InMoneySourceID
     LEFT JOIN (SELECT InServiceTypeID AS ServiceTypeKey, ServiceTypeName FROM FA_ServiceType) AS ServiceKind ON ServiceKind.ServiceTypeKey = FA_AssetService.InServiceTypeID',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'CarryServiceDate DESC, InAssetServiceID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetCheckRepair(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetCheckRepair', ', CheckPlan.AssetCheckPlanName',
    'LEFT JOIN (SELECT InAssetCheckPlanID AS PlanKey, AssetCheckPlanName FROM FA_AssetCheckPlan) AS CheckPlan ON CheckPlan.PlanKey = FA_AssetCheckRepair.InAssetCheckPlanID',
    p_InCompanyID, p_InUserID, p_Condition, p_InCrossCompanyID, 'RepairDate DESC, InAssetCheckRepairID DESC');
END;;

-- Reference lists (InUserID, Condition, AddedCon).
CREATE OR REPLACE PROCEDURE pro_FA_AssetType(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_AssetType', ', Unit.UnitName, Depreciation.RelTypeName',
    'LEFT JOIN (SELECT InUnitID AS UnitKey, UnitName FROM Base_Unit) AS Unit ON Unit.UnitKey = FA_AssetType.InUnitID
     LEFT JOIN (SELECT RelTypeID AS DepreciationKey, RelTypeName FROM Base_RelType WHERE RelFunctionID = 6 AND IFNULL(Dr, 0) <> 1) AS Depreciation
       ON Depreciation.DepreciationKey = CAST(FA_AssetType.InDepreciationTypeID AS CHAR)',
    p_Condition, p_AddedCon, 'AssetTypeID, InAssetTypeID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetSource(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_AssetSource', '', '', p_Condition, p_AddedCon, 'AssetSourceID, InAssetSourceID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetState(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_AssetState', '', '', p_Condition, p_AddedCon, 'AssetStateID, InAssetStateID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetNature(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_AssetNature', '', '', p_Condition, p_AddedCon, 'AssetNatureID, InAssetNatureID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_AssetExit(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_AssetExit', '', '', p_Condition, p_AddedCon, 'AssetExitID, InAssetExitID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_CheckType(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_CheckType', '', '', p_Condition, p_AddedCon, 'CheckTypeID, InCheckTypeID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_DisposalWay(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_DisposalWay', '', '', p_Condition, p_AddedCon, 'DisposalWayID, InDisposalWayID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_MoneySource(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_MoneySource', '', '', p_Condition, p_AddedCon, 'MoneySourceID, InMoneySourceID');
END;;

CREATE OR REPLACE PROCEDURE pro_FA_ServiceType(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_ServiceType', '', '', p_Condition, p_AddedCon, 'ServiceTypeID, InServiceTypeID');
END;;

-- Storage places: also the company and department they belong to.
CREATE OR REPLACE PROCEDURE pro_FA_StoragePlace(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL FA_RefList('FA_StoragePlace', ', Base_Company.CompanyName, Base_Dept.DeptName',
    'LEFT JOIN Base_Company ON Base_Company.InCompanyID = FA_StoragePlace.InCompanyID
     LEFT JOIN Base_Dept ON Base_Dept.InDeptID = FA_StoragePlace.InDeptID',
    p_Condition, p_AddedCon, 'StoragePlaceID, InStoragePlaceID');
END;;

-- ---------------------------------------------------------------------------------------------
-- Other procedures the managers call
-- ---------------------------------------------------------------------------------------------
-- A new asset bar code (first column of the one row): the asset's code and a serial of 5 digits kept in
-- Sys_BillInIDValue ('FA_AssetBarCode'), e.g. ZC0001 -> ZC000100012.
CREATE OR REPLACE PROCEDURE proc_Code_FA_AssetBarCode(p_InCompanyID INT, p_InUserID INT, p_InDeptID INT, p_AssetInfoID VARCHAR(50),
  p_Spec VARCHAR(200), p_Model VARCHAR(200))
BEGIN
  DECLARE n INT;
  DECLARE code VARCHAR(100);
  REPEAT
    CALL FA_NextID('FA_AssetBarCode', n);
    SET code = CONCAT(IFNULL(TRIM(p_AssetInfoID), ''), LPAD(n, 5, '0'));
  UNTIL NOT EXISTS (SELECT 1 FROM FA_AssetInfo WHERE AssetBarCode = code) END REPEAT;
  SELECT code AS AssetBarCode;
END;;

-- What happened to an asset bar code: every bill line that names it (number, date, bill type, the edit screen and the
-- bill's id, which the bar-code screen opens on a double click).
CREATE OR REPLACE PROCEDURE proc_FA_AssetBarCodeBusiness(p_AssetBarCode VARCHAR(100))
BEGIN
  SELECT * FROM (
    SELECT h.AssetUseID AS BillID, h.UseDate AS BillDate, '资产领用' AS BillTypeName, 'FA_AssetUseView' AS FunctionID, h.InAssetUseID AS InBillID
      FROM FA_AssetUse h JOIN FA_AssetUseDtl d ON d.InAssetUseID = h.InAssetUseID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetUseReturnID, h.UseReturnDate, '资产领用退还', 'FA_AssetUseReturnView', h.InAssetUseReturnID
      FROM FA_AssetUseReturn h JOIN FA_AssetUseReturnDtl d ON d.InAssetUseReturnID = h.InAssetUseReturnID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetBorrowID, h.BorrowDate, '资产借用', 'FA_AssetBorrowView', h.InAssetBorrowID
      FROM FA_AssetBorrow h JOIN FA_AssetBorrowDtl d ON d.InAssetBorrowID = h.InAssetBorrowID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetReturnID, h.ReturnDate, '资产归还', 'FA_AssetReturnView', h.InAssetReturnID
      FROM FA_AssetReturn h JOIN FA_AssetReturnDtl d ON d.InAssetReturnID = h.InAssetReturnID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetMoveID, h.MoveDate, '资产变动', 'FA_AssetMoveView', h.InAssetMoveID
      FROM FA_AssetMove h JOIN FA_AssetMoveDtl d ON d.InAssetMoveID = h.InAssetMoveID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetTransferID, h.TransferDate, '资产调拨', 'FA_AssetTransferView', h.InAssetTransferID
      FROM FA_AssetTransfer h JOIN FA_AssetTransferDtl d ON d.InAssetTransferID = h.InAssetTransferID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetQuitID, h.QuitDate, '资产退出', 'FA_AssetQuitView', h.InAssetQuitID
      FROM FA_AssetQuit h JOIN FA_AssetQuitDtl d ON d.InAssetQuitID = h.InAssetQuitID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetDisposeID, h.DisposeDate, '资产处置', 'FA_AssetDisposeView', h.InAssetDisposeID
      FROM FA_AssetDispose h JOIN FA_AssetDisposeDtl d ON d.InAssetDisposeID = h.InAssetDisposeID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetDeleteID, h.DeleteDate, '资产删除', 'FA_AssetDeleteView', h.InAssetDeleteID
      FROM FA_AssetDelete h JOIN FA_AssetDeleteDtl d ON d.InAssetDeleteID = h.InAssetDeleteID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetDepreciationID, h.DepreciationDate, '资产折旧', 'FA_AssetDepreciationView', h.InAssetDepreciationID
      FROM FA_AssetDepreciation h JOIN FA_AssetDepreciationDtl d ON d.InAssetDepreciationID = h.InAssetDepreciationID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetTakeStockID, h.TakeStockDate, '资产盘点', 'FA_AssetTakeStockView', h.InAssetTakeStockID
      FROM FA_AssetTakeStock h JOIN FA_AssetTakeStockDtl d ON d.InAssetTakeStockID = h.InAssetTakeStockID
      WHERE d.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
    UNION ALL SELECT h.AssetSplitID, h.SplitDate, '资产拆分', 'FA_AssetSplitView', h.InAssetSplitID
      FROM FA_AssetSplit h JOIN FA_AssetInfo a ON a.InAssetInfoID = h.InAssetInfoID
      WHERE a.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1
    UNION ALL SELECT h.AssetServiceID, h.CarryServiceDate, '资产维修', 'FA_AssetServiceView', h.InAssetServiceID
      FROM FA_AssetService h WHERE h.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1
    UNION ALL SELECT h.AssetCheckPlanID, h.CheckDate, '资产检查计划', 'FA_AssetCheckPlanView', h.InAssetCheckPlanID
      FROM FA_AssetCheckPlan h WHERE h.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1
    UNION ALL SELECT h.AssetCheckRepairID, h.RepairDate, '资产检修', 'FA_AssetCheckRepairView', h.InAssetCheckRepairID
      FROM FA_AssetCheckRepair h WHERE h.AssetBarCode = p_AssetBarCode AND IFNULL(h.Dr, 0) <> 1
  ) AS Business ORDER BY BillDate, BillID;
END;;

-- Lines of one borrow (use) bill not yet given back, with the asset's names.
CREATE OR REPLACE PROCEDURE proc_FA_AssetBorrowNoReturn(p_InAssetBorrowID INT)
BEGIN
  SELECT * FROM FA_AssetBorrowNoReturn WHERE InAssetBorrowID = p_InAssetBorrowID ORDER BY SysNo;
END;;

CREATE OR REPLACE PROCEDURE proc_FA_AssetUseNoReturn(p_InAssetUseID INT)
BEGIN
  SELECT * FROM FA_AssetUseNoReturn WHERE InAssetUseID = p_InAssetUseID ORDER BY SysNo;
END;;

-- The reminders (main window, 036 tip lists): approved borrow (use) lines not yet given back, the condition naming
-- FA_AssetBorrow(Use), FA_AssetBorrow(Use)Dtl and FA_AssetInfo columns.
CREATE OR REPLACE PROCEDURE proc_FA_AssetBorrowNoReturnBackTip(p_Condition TEXT)
BEGIN
  CALL Sys_RunList('SELECT FA_AssetBorrow.InAssetBorrowID, FA_AssetBorrow.AssetBorrowID, FA_AssetBorrowDtl.AssetBarCode,
      Borrower.UserName AS BorrowUserName, FA_AssetBorrow.BorrowDate, FA_AssetBorrowDtl.PlanReturnDate,
      Asset.AssetTypeName, FA_AssetInfo.AssetInfoName, FA_AssetInfo.AssetInfoID, FA_AssetInfo.Spec, FA_AssetInfo.Model,
      FA_AssetInfo.BuyDate, FA_AssetInfo.Quantity, FA_AssetInfo.OriginalCost, Asset.CompanyName, Asset.DeptName, Asset.UserName,
      Asset.StoragePlaceName
    FROM FA_AssetBorrowDtl
    JOIN FA_AssetBorrow ON FA_AssetBorrow.InAssetBorrowID = FA_AssetBorrowDtl.InAssetBorrowID
    LEFT JOIN FA_AssetInfo ON FA_AssetInfo.AssetBarCode = FA_AssetBorrowDtl.AssetBarCode
    LEFT JOIN v_FA_AssetInfo AS Asset ON Asset.InAssetInfoID = FA_AssetInfo.InAssetInfoID
    LEFT JOIN Base_User AS Borrower ON Borrower.InUserID = FA_AssetBorrow.InUserID
    WHERE IFNULL(FA_AssetBorrow.Dr, 0) <> 1 AND IFNULL(FA_AssetBorrowDtl.Dr, 0) <> 1 AND FA_AssetBorrow.RatifyState = 3
      AND FA_AssetBorrowDtl.DoReturnDate IS NULL', FA_Condition(p_Condition), '',
    'ORDER BY FA_AssetBorrowDtl.PlanReturnDate, FA_AssetBorrow.AssetBorrowID');
END;;

CREATE OR REPLACE PROCEDURE proc_FA_AssetUseNoReturnBackTip(p_Condition TEXT)
BEGIN
  CALL Sys_RunList('SELECT FA_AssetUse.InAssetUseID, FA_AssetUse.AssetUseID, FA_AssetUseDtl.AssetBarCode,
      UseUser.UserName AS UseUserName, FA_AssetUse.UseDate, FA_AssetUseDtl.PlanReturnDate,
      Asset.AssetTypeName, FA_AssetInfo.AssetInfoName, FA_AssetInfo.AssetInfoID, FA_AssetInfo.Spec, FA_AssetInfo.Model,
      FA_AssetInfo.BuyDate, FA_AssetInfo.Quantity, FA_AssetInfo.OriginalCost, Asset.CompanyName, Asset.DeptName, Asset.UserName,
      Asset.StoragePlaceName
    FROM FA_AssetUseDtl
    JOIN FA_AssetUse ON FA_AssetUse.InAssetUseID = FA_AssetUseDtl.InAssetUseID
    LEFT JOIN FA_AssetInfo ON FA_AssetInfo.AssetBarCode = FA_AssetUseDtl.AssetBarCode
    LEFT JOIN v_FA_AssetInfo AS Asset ON Asset.InAssetInfoID = FA_AssetInfo.InAssetInfoID
    LEFT JOIN Base_User AS UseUser ON UseUser.InUserID = FA_AssetUse.InUserID
    WHERE IFNULL(FA_AssetUse.Dr, 0) <> 1 AND IFNULL(FA_AssetUseDtl.Dr, 0) <> 1 AND FA_AssetUse.RatifyState = 3
      AND IFNULL(FA_AssetUseDtl.NeedReturn, 0) = 1 AND FA_AssetUseDtl.DoReturnDate IS NULL', FA_Condition(p_Condition), '',
    'ORDER BY FA_AssetUseDtl.PlanReturnDate, FA_AssetUse.AssetUseID');
END;;

-- The open borrow (use) lines of one asset bar code.
CREATE OR REPLACE PROCEDURE proc_FA_AssetBorrowNoReturnInfo(p_AssetBarCode VARCHAR(100))
BEGIN
  SELECT * FROM FA_AssetBorrowNoReturn WHERE AssetBarCode = p_AssetBarCode ORDER BY SysNo;
END;;

CREATE OR REPLACE PROCEDURE proc_FA_AssetUseNoReturnInfo(p_AssetBarCode VARCHAR(100))
BEGIN
  SELECT * FROM FA_AssetUseNoReturn WHERE AssetBarCode = p_AssetBarCode ORDER BY SysNo;
END;;

-- Borrow (use) lines that can still be given back, for a condition on FA_AssetBorrow(Use)/...Dtl.
CREATE OR REPLACE PROCEDURE proc_FA_GetNeedBorrowData(p_Condition TEXT)
BEGIN
  CALL Sys_RunList('SELECT FA_AssetBorrowNoReturn.* FROM FA_AssetBorrowNoReturn
    JOIN FA_AssetBorrow ON FA_AssetBorrow.InAssetBorrowID = FA_AssetBorrowNoReturn.InAssetBorrowID
    JOIN FA_AssetBorrowDtl ON FA_AssetBorrowDtl.SysNo = FA_AssetBorrowNoReturn.SysNo
    WHERE FA_AssetBorrow.RatifyState = 3', FA_Condition(p_Condition), '', 'ORDER BY FA_AssetBorrowNoReturn.SysNo');
END;;

CREATE OR REPLACE PROCEDURE proc_FA_GetNeedUseData(p_Condition TEXT)
BEGIN
  CALL Sys_RunList('SELECT FA_AssetUseNoReturn.* FROM FA_AssetUseNoReturn
    JOIN FA_AssetUse ON FA_AssetUse.InAssetUseID = FA_AssetUseNoReturn.InAssetUseID
    JOIN FA_AssetUseDtl ON FA_AssetUseDtl.SysNo = FA_AssetUseNoReturn.SysNo
    WHERE FA_AssetUse.RatifyState = 3', FA_Condition(p_Condition), '', 'ORDER BY FA_AssetUseNoReturn.SysNo');
END;;

-- Asset cards for printing (a condition on v_FA_AssetInfo).
CREATE OR REPLACE PROCEDURE proc_FA_GetFixedAssetPrintInfo(p_StrWhere TEXT)
BEGIN
  CALL Sys_RunList('SELECT * FROM v_FA_AssetInfo WHERE IFNULL(Dr, 0) <> 1', FA_Condition(p_StrWhere), '',
    'ORDER BY AssetInfoID, AssetBarCode');
END;;

-- The lines of a stock-taking sheet in one state (p_Type: DoType text, e.g. 未盘) with the asset's names, for export.
CREATE OR REPLACE PROCEDURE Proc_FA_AssetTakeStockExport(p_InAssetTakeStockID INT, p_Type VARCHAR(50))
BEGIN
  SELECT h.AssetTakeStockID AS `盘点单号`, d.AssetBarCode AS `资产条码`, a.AssetInfoID AS `资产编号`, a.AssetInfoName AS `资产名称`,
    a.AssetTypeName AS `资产类别`, a.Spec AS `规格`, a.Model AS `型号`, a.Quantity AS `数量`, a.OriginalCost AS `原值`,
    a.CompanyName AS `保管公司`, a.DeptName AS `保管部门`, a.UserName AS `保管人`, a.StoragePlaceName AS `存放地点`, d.DoType AS `盘点状态`
  FROM FA_AssetTakeStockDtl d
  JOIN FA_AssetTakeStock h ON h.InAssetTakeStockID = d.InAssetTakeStockID
  LEFT JOIN v_FA_AssetInfo a ON a.AssetBarCode = d.AssetBarCode
  WHERE d.InAssetTakeStockID = p_InAssetTakeStockID AND IFNULL(d.Dr, 0) <> 1
    AND (IFNULL(p_Type, '') = '' OR IFNULL(d.DoType, '') = p_Type)
  ORDER BY d.SysNo;
END;;

-- An asset registered from a goods receipt line (CK_StorageInBillDtl.SysNo) leaves the goods stock: the quantity is
-- taken from the stock row of the line's goods and warehouse.
CREATE OR REPLACE PROCEDURE proc_FA_AssetInfoSaveUpdateStock(p_StorageDtl_SysNo INT, p_Quantity DECIMAL(18,4))
BEGIN
  DECLARE g, w, s INT;
  SELECT InGoodsID, InWareHouseID INTO g, w FROM CK_StorageInBillDtl WHERE SysNo = p_StorageDtl_SysNo LIMIT 1;
  SELECT SysNo INTO s FROM CK_GoodsStock WHERE InGoodsID = g AND InWareHouseID = w ORDER BY StockAmount DESC, SysNo LIMIT 1;
  IF s IS NOT NULL THEN
    UPDATE CK_GoodsStock SET StockAmount = IFNULL(StockAmount, 0) - IFNULL(p_Quantity, 0) WHERE SysNo = s;
  END IF;
END;;

-- Approves (p_State 1) or takes back the approval of (0) an asset bill; the bill's trigger applies it to the cards.
CREATE OR REPLACE PROCEDURE proc_FA_RatifyBill(p_TableName VARCHAR(64), p_InBillID INT, p_State INT)
BEGIN
  IF p_TableName NOT REGEXP '^FA_[A-Za-z]+$' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'proc_FA_RatifyBill: not an asset bill table';
  END IF;
  EXECUTE IMMEDIATE CONCAT('UPDATE ', p_TableName, ' SET RatifyState = ? WHERE In', SUBSTRING(p_TableName, 4), 'ID = ?')
    USING IF(p_State = 1, 3, 1), p_InBillID;
END;;

-- ---------------------------------------------------------------------------------------------
-- Triggers: derived columns of the cards, and approvals applied to the cards
-- ---------------------------------------------------------------------------------------------
-- The list's order (seq: the main asset's id, so accessories follow their asset), its mark (标志: 主 / 附), the goods'
-- name and the goods receipt a card was registered from.
CREATE OR REPLACE PROCEDURE FA_AssetInfoDerived(p_InAssetInfoID INT, p_Parent INT, p_InGoodsID INT, p_StorageInBill_SysNo INT,
  OUT p_Seq INT, OUT p_Mark VARCHAR(10), OUT p_GoodsName VARCHAR(200), OUT p_StorageInBillID VARCHAR(50))
BEGIN
  SET p_Seq = IF(IFNULL(p_Parent, 0) > 0, p_Parent, p_InAssetInfoID);
  SET p_Mark = IF(IFNULL(p_Parent, 0) > 0, '附', '主');
  SET p_GoodsName = (SELECT GoodsName FROM Base_Goods WHERE InGoodsID = p_InGoodsID LIMIT 1);
  SET p_StorageInBillID = (SELECT h.StorageInBillID FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
    WHERE d.SysNo = p_StorageInBill_SysNo LIMIT 1);
END;;

CREATE OR REPLACE TRIGGER trg_FA_AssetInfo_Insert BEFORE INSERT ON FA_AssetInfo FOR EACH ROW
BEGIN
  DECLARE s INT; DECLARE m VARCHAR(10); DECLARE g VARCHAR(200); DECLARE b VARCHAR(50);
  CALL FA_AssetInfoDerived(NEW.InAssetInfoID, NEW.ParentAssetInfoID, NEW.InGoodsID, NEW.StorageInBill_SysNo, s, m, g, b);
  SET NEW.seq = s, NEW.`标志` = m, NEW.GoodsName = g, NEW.StorageInBillID = b;
END;;

CREATE OR REPLACE TRIGGER trg_FA_AssetInfo_Update BEFORE UPDATE ON FA_AssetInfo FOR EACH ROW
BEGIN
  DECLARE s INT; DECLARE m VARCHAR(10); DECLARE g VARCHAR(200); DECLARE b VARCHAR(50);
  CALL FA_AssetInfoDerived(NEW.InAssetInfoID, NEW.ParentAssetInfoID, NEW.InGoodsID, NEW.StorageInBill_SysNo, s, m, g, b);
  SET NEW.seq = s, NEW.`标志` = m, NEW.GoodsName = g, NEW.StorageInBillID = b;
END;;

-- A state column of the cards on a bill's lines (and, p_WithSub, their accessories): 'UseReturnState', 'BorrowState',
-- 'QuitState', 'DisposeState' or 'Dr'. p_Lines is the line table, p_Key its head key column.
CREATE OR REPLACE PROCEDURE FA_SetAssetState(p_Lines VARCHAR(64), p_Key VARCHAR(64), p_InBillID INT, p_State VARCHAR(30),
  p_Value INT, p_WithSub TINYINT)
BEGIN
  -- static statements only: this runs inside triggers
  CASE p_Lines
    WHEN 'FA_AssetBorrowDtl' THEN
      UPDATE FA_AssetInfo a JOIN FA_AssetBorrowDtl d ON d.AssetBarCode = a.AssetBarCode
        SET a.BorrowState = p_Value WHERE d.InAssetBorrowID = p_InBillID AND IFNULL(d.Dr, 0) <> 1;
    WHEN 'FA_AssetReturnDtl' THEN
      UPDATE FA_AssetInfo a JOIN FA_AssetReturnDtl d ON d.AssetBarCode = a.AssetBarCode
        SET a.BorrowState = p_Value WHERE d.InAssetReturnID = p_InBillID AND IFNULL(d.Dr, 0) <> 1;
    WHEN 'FA_AssetUseReturnDtl' THEN
      UPDATE FA_AssetInfo a JOIN FA_AssetUseReturnDtl d ON d.AssetBarCode = a.AssetBarCode
        SET a.UseReturnState = p_Value WHERE d.InAssetUseReturnID = p_InBillID AND IFNULL(d.Dr, 0) <> 1;
    WHEN 'FA_AssetQuitDtl' THEN
      UPDATE FA_AssetInfo a JOIN FA_AssetQuitDtl d ON d.AssetBarCode = a.AssetBarCode
        SET a.QuitState = p_Value WHERE d.InAssetQuitID = p_InBillID AND IFNULL(d.Dr, 0) <> 1;
      UPDATE FA_AssetInfo s JOIN FA_AssetInfo a ON s.ParentAssetInfoID = a.InAssetInfoID
        JOIN FA_AssetQuitDtl d ON d.AssetBarCode = a.AssetBarCode
        SET s.QuitState = p_Value WHERE d.InAssetQuitID = p_InBillID AND IFNULL(d.Dr, 0) <> 1 AND p_WithSub = 1;
    WHEN 'FA_AssetDisposeDtl' THEN
      UPDATE FA_AssetInfo a JOIN FA_AssetDisposeDtl d ON d.AssetBarCode = a.AssetBarCode
        SET a.DisposeState = p_Value WHERE d.InAssetDisposeID = p_InBillID AND IFNULL(d.Dr, 0) <> 1;
    WHEN 'FA_AssetDeleteDtl' THEN
      UPDATE FA_AssetInfo a JOIN FA_AssetDeleteDtl d ON d.AssetBarCode = a.AssetBarCode
        SET a.Dr = p_Value WHERE d.InAssetDeleteID = p_InBillID AND IFNULL(d.Dr, 0) <> 1;
    ELSE BEGIN END;
  END CASE;
END;;

-- 领用: an asset to be given back is 领用未退还 (UseReturnState 1), one that is not is used up (2, out of the lists).
CREATE OR REPLACE TRIGGER trg_FA_AssetUse_Ratify AFTER UPDATE ON FA_AssetUse FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetInfo a JOIN FA_AssetUseDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.UseReturnState = IF(IFNULL(d.NeedReturn, 0) = 1, 1, 2) WHERE d.InAssetUseID = NEW.InAssetUseID AND IFNULL(d.Dr, 0) <> 1;
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetInfo a JOIN FA_AssetUseDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.UseReturnState = 0 WHERE d.InAssetUseID = NEW.InAssetUseID AND IFNULL(d.Dr, 0) <> 1;
  END IF;
END;;

-- 领用退还: the assets are back (UseReturnState 0) and the use lines get their return date. A line scanned or picked
-- as a bare asset names no use line: it takes the asset's open one (as the PDA's scan does), which un-approving finds again.
CREATE OR REPLACE TRIGGER trg_FA_AssetUseReturn_Ratify AFTER UPDATE ON FA_AssetUseReturn FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetUseReturnDtl', 'InAssetUseReturnID', NEW.InAssetUseReturnID, 'UseReturnState', 0, 0);
    UPDATE FA_AssetUseReturnDtl d
      SET d.RelSysNo = (SELECT MAX(u.SysNo) FROM FA_AssetUseDtl u JOIN FA_AssetUse h ON h.InAssetUseID = u.InAssetUseID
          WHERE u.AssetBarCode = d.AssetBarCode AND IFNULL(u.NeedReturn, 0) = 1 AND u.DoReturnDate IS NULL AND h.RatifyState = 3
            AND IFNULL(u.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1),
        d.InAssetUseID = (SELECT u.InAssetUseID FROM FA_AssetUseDtl u WHERE u.SysNo = d.RelSysNo)
      WHERE d.InAssetUseReturnID = NEW.InAssetUseReturnID AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(d.RelSysNo, 0) = 0 AND d.InAssetUseID IS NULL;
    UPDATE FA_AssetUseDtl u JOIN FA_AssetUseReturnDtl d
        ON (d.RelSysNo = u.SysNo OR (IFNULL(d.RelSysNo, 0) = 0 AND d.InAssetUseID = u.InAssetUseID AND d.AssetBarCode = u.AssetBarCode))
      SET u.DoReturnDate = IFNULL(NEW.UseReturnDate, NOW())
      WHERE d.InAssetUseReturnID = NEW.InAssetUseReturnID AND IFNULL(d.Dr, 0) <> 1;
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetUseReturnDtl', 'InAssetUseReturnID', NEW.InAssetUseReturnID, 'UseReturnState', 1, 0);
    UPDATE FA_AssetUseDtl u JOIN FA_AssetUseReturnDtl d
        ON (d.RelSysNo = u.SysNo OR (IFNULL(d.RelSysNo, 0) = 0 AND d.InAssetUseID = u.InAssetUseID AND d.AssetBarCode = u.AssetBarCode))
      SET u.DoReturnDate = NULL
      WHERE d.InAssetUseReturnID = NEW.InAssetUseReturnID AND IFNULL(d.Dr, 0) <> 1;
  END IF;
END;;

-- 借用: BorrowState 1 (借用未归还).
CREATE OR REPLACE TRIGGER trg_FA_AssetBorrow_Ratify AFTER UPDATE ON FA_AssetBorrow FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetBorrowDtl', 'InAssetBorrowID', NEW.InAssetBorrowID, 'BorrowState', 1, 0);
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetBorrowDtl', 'InAssetBorrowID', NEW.InAssetBorrowID, 'BorrowState', 0, 0);
  END IF;
END;;

-- 归还: BorrowState 0 and the borrow lines get their return date. A line that names no borrow line (scanned or picked
-- as a bare asset) takes the asset's open one, as on 领用退还.
CREATE OR REPLACE TRIGGER trg_FA_AssetReturn_Ratify AFTER UPDATE ON FA_AssetReturn FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetReturnDtl', 'InAssetReturnID', NEW.InAssetReturnID, 'BorrowState', 0, 0);
    UPDATE FA_AssetReturnDtl d
      SET d.RelSysNo = (SELECT MAX(b.SysNo) FROM FA_AssetBorrowDtl b JOIN FA_AssetBorrow h ON h.InAssetBorrowID = b.InAssetBorrowID
          WHERE b.AssetBarCode = d.AssetBarCode AND b.DoReturnDate IS NULL AND h.RatifyState = 3 AND IFNULL(b.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1),
        d.InAssetBorrowID = (SELECT b.InAssetBorrowID FROM FA_AssetBorrowDtl b WHERE b.SysNo = d.RelSysNo)
      WHERE d.InAssetReturnID = NEW.InAssetReturnID AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(d.RelSysNo, 0) = 0 AND d.InAssetBorrowID IS NULL;
    UPDATE FA_AssetBorrowDtl b JOIN FA_AssetReturnDtl d
        ON (d.RelSysNo = b.SysNo OR (IFNULL(d.RelSysNo, 0) = 0 AND IFNULL(d.InAssetBorrowID, NEW.InAssetBorrowID) = b.InAssetBorrowID
            AND d.AssetBarCode = b.AssetBarCode))
      SET b.DoReturnDate = IFNULL(NEW.ReturnDate, NOW())
      WHERE d.InAssetReturnID = NEW.InAssetReturnID AND IFNULL(d.Dr, 0) <> 1;
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetReturnDtl', 'InAssetReturnID', NEW.InAssetReturnID, 'BorrowState', 1, 0);
    UPDATE FA_AssetBorrowDtl b JOIN FA_AssetReturnDtl d
        ON (d.RelSysNo = b.SysNo OR (IFNULL(d.RelSysNo, 0) = 0 AND IFNULL(d.InAssetBorrowID, NEW.InAssetBorrowID) = b.InAssetBorrowID
            AND d.AssetBarCode = b.AssetBarCode))
      SET b.DoReturnDate = NULL
      WHERE d.InAssetReturnID = NEW.InAssetReturnID AND IFNULL(d.Dr, 0) <> 1;
  END IF;
END;;

-- 变动: the assets go to the bill's company, department, keeper and place. Each line keeps what its card had (the
-- Old* columns, and 原始存放地点 InStoragePlaceID / StoragePlace, which the screen copies from the card), and taking
-- back the approval puts that back.
ALTER TABLE FA_AssetMoveDtl ADD COLUMN IF NOT EXISTS OldInCompanyID INT, ADD COLUMN IF NOT EXISTS OldInDeptID INT,
  ADD COLUMN IF NOT EXISTS OldKeeper INT;;
CREATE OR REPLACE TRIGGER trg_FA_AssetMove_Ratify AFTER UPDATE ON FA_AssetMove FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetMoveDtl d JOIN FA_AssetInfo a ON d.AssetBarCode = a.AssetBarCode
      SET d.OldInCompanyID = a.InCompanyID, d.OldInDeptID = a.InDeptID, d.OldKeeper = a.Keeper,
          d.InStoragePlaceID = a.InStoragePlaceID, d.StoragePlace = a.StoragePlace
      WHERE d.InAssetMoveID = NEW.InAssetMoveID AND IFNULL(d.Dr, 0) <> 1;
    UPDATE FA_AssetInfo a JOIN FA_AssetMoveDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.InCompanyID = IFNULL(NULLIF(NEW.TagInComID, 0), a.InCompanyID),
          a.InDeptID = IFNULL(NULLIF(NEW.TagInDeptID, 0), a.InDeptID),
          a.Keeper = IFNULL(NULLIF(NEW.TagKeeper, 0), a.Keeper),
          a.InStoragePlaceID = IFNULL(NULLIF(NEW.InStoragePlaceID, 0), a.InStoragePlaceID),
          a.StoragePlace = IFNULL(NULLIF(NEW.StoragePlace, ''), a.StoragePlace)
      WHERE d.InAssetMoveID = NEW.InAssetMoveID AND IFNULL(d.Dr, 0) <> 1;
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetInfo a JOIN FA_AssetMoveDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.InCompanyID = d.OldInCompanyID, a.InDeptID = d.OldInDeptID, a.Keeper = d.OldKeeper,
          a.InStoragePlaceID = d.InStoragePlaceID, a.StoragePlace = d.StoragePlace
      WHERE d.InAssetMoveID = NEW.InAssetMoveID AND IFNULL(d.Dr, 0) <> 1;
  END IF;
END;;

-- 调拨: as 变动, to another company (the line keeps the card's earlier values in its Old* columns).
ALTER TABLE FA_AssetTransferDtl ADD COLUMN IF NOT EXISTS OldInCompanyID INT, ADD COLUMN IF NOT EXISTS OldInDeptID INT,
  ADD COLUMN IF NOT EXISTS OldKeeper INT, ADD COLUMN IF NOT EXISTS OldStoragePlace VARCHAR(200);;
CREATE OR REPLACE TRIGGER trg_FA_AssetTransfer_Ratify AFTER UPDATE ON FA_AssetTransfer FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetTransferDtl d JOIN FA_AssetInfo a ON d.AssetBarCode = a.AssetBarCode
      SET d.OldInCompanyID = a.InCompanyID, d.OldInDeptID = a.InDeptID, d.OldKeeper = a.Keeper, d.OldStoragePlace = a.StoragePlace
      WHERE d.InAssetTransferID = NEW.InAssetTransferID AND IFNULL(d.Dr, 0) <> 1;
    UPDATE FA_AssetInfo a JOIN FA_AssetTransferDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.InCompanyID = IFNULL(NULLIF(NEW.TagInComID, 0), a.InCompanyID),
          a.InDeptID = IFNULL(NULLIF(NEW.TagInDeptID, 0), a.InDeptID),
          a.Keeper = IFNULL(NULLIF(NEW.TagKeeper, 0), a.Keeper),
          a.StoragePlace = COALESCE(NULLIF(NEW.StoragePlace, ''), a.StoragePlace)
      WHERE d.InAssetTransferID = NEW.InAssetTransferID AND IFNULL(d.Dr, 0) <> 1;
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetInfo a JOIN FA_AssetTransferDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.InCompanyID = d.OldInCompanyID, a.InDeptID = d.OldInDeptID, a.Keeper = d.OldKeeper, a.StoragePlace = d.OldStoragePlace
      WHERE d.InAssetTransferID = NEW.InAssetTransferID AND IFNULL(d.Dr, 0) <> 1;
  END IF;
END;;

-- 退出: QuitState 1 on the assets and their accessories.
CREATE OR REPLACE TRIGGER trg_FA_AssetQuit_Ratify AFTER UPDATE ON FA_AssetQuit FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetQuitDtl', 'InAssetQuitID', NEW.InAssetQuitID, 'QuitState', 1, 1);
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetQuitDtl', 'InAssetQuitID', NEW.InAssetQuitID, 'QuitState', 0, 1);
  END IF;
END;;

-- 处置: DisposeState 1.
CREATE OR REPLACE TRIGGER trg_FA_AssetDispose_Ratify AFTER UPDATE ON FA_AssetDispose FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetDisposeDtl', 'InAssetDisposeID', NEW.InAssetDisposeID, 'DisposeState', 1, 0);
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetDisposeDtl', 'InAssetDisposeID', NEW.InAssetDisposeID, 'DisposeState', 0, 0);
  END IF;
END;;

-- 删除: the cards are marked deleted (Dr 1; 取消资产删除 puts them back).
CREATE OR REPLACE TRIGGER trg_FA_AssetDelete_Ratify AFTER UPDATE ON FA_AssetDelete FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetDeleteDtl', 'InAssetDeleteID', NEW.InAssetDeleteID, 'Dr', 1, 0);
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    CALL FA_SetAssetState('FA_AssetDeleteDtl', 'InAssetDeleteID', NEW.InAssetDeleteID, 'Dr', 0, 0);
  END IF;
END;;

-- 折旧: the month's depreciation of each line is added to the card (accumulated depreciation up, net worth down).
CREATE OR REPLACE TRIGGER trg_FA_AssetDepreciation_Ratify AFTER UPDATE ON FA_AssetDepreciation FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetInfo a JOIN FA_AssetDepreciationDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.AccumulatedDepreciation = IFNULL(a.AccumulatedDepreciation, 0) + IFNULL(d.MonthDepreciationValue, 0),
          a.NetWorth = IFNULL(a.NetWorth, IFNULL(a.OriginalCost, 0)) - IFNULL(d.MonthDepreciationValue, 0),
          a.MonthCarryDepreciation = d.MonthDepreciationValue
      WHERE d.InAssetDepreciationID = NEW.InAssetDepreciationID AND IFNULL(d.Dr, 0) <> 1;
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetInfo a JOIN FA_AssetDepreciationDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.AccumulatedDepreciation = IFNULL(a.AccumulatedDepreciation, 0) - IFNULL(d.MonthDepreciationValue, 0),
          a.NetWorth = IFNULL(a.NetWorth, 0) + IFNULL(d.MonthDepreciationValue, 0)
      WHERE d.InAssetDepreciationID = NEW.InAssetDepreciationID AND IFNULL(d.Dr, 0) <> 1;
  END IF;
END;;

-- 盘点: a line still 未盘 marks its card 盘亏 (TakeStockLoss), a counted one clears the mark.
CREATE OR REPLACE TRIGGER trg_FA_AssetTakeStock_Ratify AFTER UPDATE ON FA_AssetTakeStock FOR EACH ROW
BEGIN
  IF IFNULL(NEW.RatifyState, 0) = 3 AND IFNULL(OLD.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetInfo a JOIN FA_AssetTakeStockDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.TakeStockLoss = IF(IFNULL(d.DoType, '未盘') = '未盘', 1, 0)
      WHERE d.InAssetTakeStockID = NEW.InAssetTakeStockID AND IFNULL(d.Dr, 0) <> 1;
  ELSEIF IFNULL(OLD.RatifyState, 0) = 3 AND IFNULL(NEW.RatifyState, 0) <> 3 THEN
    UPDATE FA_AssetInfo a JOIN FA_AssetTakeStockDtl d ON d.AssetBarCode = a.AssetBarCode
      SET a.TakeStockLoss = 0
      WHERE d.InAssetTakeStockID = NEW.InAssetTakeStockID AND IFNULL(d.Dr, 0) <> 1;
  END IF;
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Asset states (a card registered from a goods receipt starts in state 1 在用, the default; 资产处置's asset picker
-- offers the cards in state 7), sources, exit and disposal ways, money sources, service and check types and a first
-- set of asset types.
INSERT IGNORE INTO FA_AssetState (InAssetStateID, AssetStateID, AssetStateName, ParentAssetStateID, IsDefault, DoBillUser, DoBillDate, Dr) VALUES
 (1, '01', '在用', 0, 1, 1, NOW(), 0), (2, '02', '闲置', 0, 0, 1, NOW(), 0), (3, '03', '维修中', 0, 0, 1, NOW(), 0),
 (4, '04', '待报废', 0, 0, 1, NOW(), 0), (7, '07', '待处置', 0, 0, 1, NOW(), 0);
INSERT IGNORE INTO FA_AssetSource (InAssetSourceID, AssetSourceID, AssetSourceName, ParentAssetSourceID, DoBillUser, DoBillDate, Dr) VALUES
 (1, '01', '购入', 0, 1, NOW(), 0), (2, '02', '自建', 0, 1, NOW(), 0), (3, '03', '调入', 0, 1, NOW(), 0), (4, '04', '捐赠', 0, 1, NOW(), 0);
INSERT IGNORE INTO FA_AssetExit (InAssetExitID, AssetExitID, AssetExitName, ParentAssetExitID, DoBillUser, DoBillDate, Dr) VALUES
 (1, '01', '报废', 0, 1, NOW(), 0), (2, '02', '出售', 0, 1, NOW(), 0), (3, '03', '调出', 0, 1, NOW(), 0), (4, '04', '盘亏', 0, 1, NOW(), 0);
INSERT IGNORE INTO FA_DisposalWay (InDisposalWayID, DisposalWayID, DisposalWayName, ParentDisposalWayID, DoBillUser, DoBillDate, Dr) VALUES
 (1, '01', '出售', 0, 1, NOW(), 0), (2, '02', '报废', 0, 1, NOW(), 0), (3, '03', '捐赠', 0, 1, NOW(), 0);
INSERT IGNORE INTO FA_MoneySource (InMoneySourceID, MoneySourceID, MoneySourceName, ParentMoneySourceID, DoBillUser, DoBillDate, Dr) VALUES
 (1, '01', '自有资金', 0, 1, NOW(), 0), (2, '02', '专项资金', 0, 1, NOW(), 0);
INSERT IGNORE INTO FA_ServiceType (InServiceTypeID, ServiceTypeID, ServiceTypeName, ParentServiceTypeID, DoBillUser, DoBillDate, Dr) VALUES
 (1, '01', '日常维修', 0, 1, NOW(), 0), (2, '02', '大修', 0, 1, NOW(), 0);
INSERT IGNORE INTO FA_CheckType (InCheckTypeID, CheckTypeID, CheckTypeName, ParentCheckTypeID, DoBillUser, DoBillDate, Dr) VALUES
 (1, '01', '日常检查', 0, 1, NOW(), 0), (2, '02', '定期检查', 0, 1, NOW(), 0);
INSERT IGNORE INTO FA_AssetType (InAssetTypeID, AssetTypeID, AssetTypeName, ParentAssetTypeID, IsDepreciation, InDepreciationTypeID,
  ResidualsRate, UseYear, IsTakeStock, DoBillUser, DoBillDate, Dr) VALUES
 (1, '01', '办公设备', 0, 1, 1, 5, 5, 1, 1, NOW(), 0), (2, '02', '电子设备', 0, 1, 1, 5, 3, 1, 1, NOW(), 0),
 (3, '03', '运输设备', 0, 1, 1, 5, 8, 1, 1, NOW(), 0);

-- Captions of the asset cards' own columns (资产自定义项名: UserDef1-8 text, 9-12 numbers, 13-16 dates).
INSERT IGNORE INTO Base_CustomDefColumnSet (SysNo, TableName, ColumnName, Description, IniDescription, ColumnType, DoBillUser, DoBillDate, Dr) VALUES
 (201, 'FA_AssetInfo', 'UserDef1', '自定义1', '自定义1', '文本', 1, NOW(), 0), (202, 'FA_AssetInfo', 'UserDef2', '自定义2', '自定义2', '文本', 1, NOW(), 0),
 (203, 'FA_AssetInfo', 'UserDef3', '自定义3', '自定义3', '文本', 1, NOW(), 0), (204, 'FA_AssetInfo', 'UserDef4', '自定义4', '自定义4', '文本', 1, NOW(), 0),
 (205, 'FA_AssetInfo', 'UserDef5', '自定义5', '自定义5', '文本', 1, NOW(), 0), (206, 'FA_AssetInfo', 'UserDef6', '自定义6', '自定义6', '文本', 1, NOW(), 0),
 (207, 'FA_AssetInfo', 'UserDef7', '自定义7', '自定义7', '文本', 1, NOW(), 0), (208, 'FA_AssetInfo', 'UserDef8', '自定义8', '自定义8', '文本', 1, NOW(), 0),
 (209, 'FA_AssetInfo', 'UserDef9', '自定义9', '自定义9', '数值', 1, NOW(), 0), (210, 'FA_AssetInfo', 'UserDef10', '自定义10', '自定义10', '数值', 1, NOW(), 0),
 (211, 'FA_AssetInfo', 'UserDef11', '自定义11', '自定义11', '数值', 1, NOW(), 0), (212, 'FA_AssetInfo', 'UserDef12', '自定义12', '自定义12', '数值', 1, NOW(), 0),
 (213, 'FA_AssetInfo', 'UserDef13', '自定义13', '自定义13', '日期', 1, NOW(), 0), (214, 'FA_AssetInfo', 'UserDef14', '自定义14', '自定义14', '日期', 1, NOW(), 0),
 (215, 'FA_AssetInfo', 'UserDef15', '自定义15', '自定义15', '日期', 1, NOW(), 0), (216, 'FA_AssetInfo', 'UserDef16', '自定义16', '自定义16', '日期', 1, NOW(), 0);

-- Bill-number rules (key "<table>View", as Sys_BillIDRuleManager.GetBillIDValue reads them).
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate) VALUES
 ('FA_AssetTypeView', '资产类别', 'ZCLB', '', 0, 0, 4, 1, NOW()),
 ('FA_AssetSourceView', '资产来源', 'ZCLY', '', 0, 0, 4, 1, NOW()),
 ('FA_AssetStateView', '资产状态', 'ZCZT', '', 0, 0, 4, 1, NOW()),
 ('FA_AssetNatureView', '资产性质', 'ZCXZ', '', 0, 0, 4, 1, NOW()),
 ('FA_StoragePlaceView', '资产存放地点', 'CFDD', '', 0, 0, 4, 1, NOW()),
 ('FA_AssetExitView', '资产退出方式', 'TCFS', '', 0, 0, 4, 1, NOW()),
 ('FA_DisposalWayView', '资产处置方式', 'CZFS', '', 0, 0, 4, 1, NOW()),
 ('FA_MoneySourceView', '资金来源', 'ZJLY', '', 0, 0, 4, 1, NOW()),
 ('FA_ServiceTypeView', '维修类别', 'WXLB', '', 0, 0, 4, 1, NOW()),
 ('FA_CheckTypeView', '检查类别', 'JCLB', '', 0, 0, 4, 1, NOW()),
 ('FA_AssetInfoView', '资产卡片', 'ZC', '', 0, 0, 4, 1, NOW()),
 ('FA_AssetUseView', '资产领用', 'LY', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetUseReturnView', '资产领用退还', 'LYTH', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetBorrowView', '资产借用', 'JY', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetReturnView', '资产借用归还', 'JYGH', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetMoveView', '资产变动', 'BD', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetTransferView', '资产调拨', 'DB', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetServiceView', '资产维修', 'WX', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetCheckPlanView', '资产检查计划', 'JCJH', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetCheckRepairView', '资产检修', 'JX', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetSplitView', '资产拆分', 'CF', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetDepreciationView', '资产折旧', 'ZJ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetTakeStockView', '资产盘点', 'PD', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetQuitView', '资产退出', 'TC', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetDisposeView', '资产处置', 'CZ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FA_AssetDeleteView', '资产删除', 'SC', 'yyMMdd', 0, 0, 4, 1, NOW());

INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('FA', '资产', NULL, 8000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('FA_AssetTypeList', '资产类别', 'FA', 8010, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetTypeList', NULL, 'FA_AssetType', 1, 0),
 ('FA_AssetTypeView', '资产类别编辑', 'FA', 8011, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetTypeView', NULL, 'FA_AssetType', 1, 0),
 ('FA_AssetSourceList', '资产来源', 'FA', 8020, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetSourceList', NULL, 'FA_AssetSource', 1, 0),
 ('FA_AssetSourceView', '资产来源编辑', 'FA', 8021, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetSourceView', NULL, 'FA_AssetSource', 1, 0),
 ('FA_AssetStateList', '资产状态', 'FA', 8030, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetStateList', NULL, 'FA_AssetState', 1, 0),
 ('FA_AssetStateView', '资产状态编辑', 'FA', 8031, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetStateView', NULL, 'FA_AssetState', 1, 0),
 ('FA_AssetNatureList', '资产性质', 'FA', 8040, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetNatureList', NULL, 'FA_AssetNature', 1, 0),
 ('FA_AssetNatureView', '资产性质编辑', 'FA', 8041, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetNatureView', NULL, 'FA_AssetNature', 1, 0),
 ('FA_StoragePlaceList', '资产存放地点', 'FA', 8050, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_StoragePlaceList', NULL, 'FA_StoragePlace', 1, 0),
 ('FA_StoragePlaceView', '资产存放地点编辑', 'FA', 8051, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_StoragePlaceView', NULL, 'FA_StoragePlace', 1, 0),
 ('FA_AssetExitList', '资产退出方式', 'FA', 8060, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetExitList', NULL, 'FA_AssetExit', 1, 0),
 ('FA_AssetExitView', '资产退出方式编辑', 'FA', 8061, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetExitView', NULL, 'FA_AssetExit', 1, 0),
 ('FA_DisposalWayList', '资产处置方式', 'FA', 8070, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_DisposalWayList', NULL, 'FA_DisposalWay', 1, 0),
 ('FA_DisposalWayView', '资产处置方式编辑', 'FA', 8071, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_DisposalWayView', NULL, 'FA_DisposalWay', 1, 0),
 ('FA_MoneySourceList', '资金来源', 'FA', 8080, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_MoneySourceList', NULL, 'FA_MoneySource', 1, 0),
 ('FA_MoneySourceView', '资金来源编辑', 'FA', 8081, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_MoneySourceView', NULL, 'FA_MoneySource', 1, 0),
 ('FA_ServiceTypeList', '维修类别', 'FA', 8090, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_ServiceTypeList', NULL, 'FA_ServiceType', 1, 0),
 ('FA_ServiceTypeView', '维修类别编辑', 'FA', 8091, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_ServiceTypeView', NULL, 'FA_ServiceType', 1, 0),
 ('FA_CheckTypeList', '检查类别', 'FA', 8100, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_CheckTypeList', NULL, 'FA_CheckType', 1, 0),
 ('FA_CheckTypeView', '检查类别编辑', 'FA', 8101, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_CheckTypeView', NULL, 'FA_CheckType', 1, 0),
 ('FA_AssetInfoList', '资产卡片', 'FA', 8110, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetInfoList', NULL, 'FA_AssetInfo', 1, 0),
 ('FA_AssetInfoView', '资产卡片编辑', 'FA', 8111, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetInfoView', NULL, 'FA_AssetInfo', 1, 0),
 ('FA_AssetUseList', '资产领用', 'FA', 8120, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetUseList', NULL, 'FA_AssetUse', 1, 0),
 ('FA_AssetUseView', '资产领用编辑', 'FA', 8121, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetUseView', NULL, 'FA_AssetUse', 1, 0),
 ('FA_AssetUseReturnList', '资产领用退还', 'FA', 8130, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetUseReturnList', NULL, 'FA_AssetUseReturn', 1, 0),
 ('FA_AssetUseReturnView', '资产领用退还编辑', 'FA', 8131, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetUseReturnView', NULL, 'FA_AssetUseReturn', 1, 0),
 ('FA_AssetBorrowList', '资产借用', 'FA', 8140, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetBorrowList', NULL, 'FA_AssetBorrow', 1, 0),
 ('FA_AssetBorrowView', '资产借用编辑', 'FA', 8141, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetBorrowView', NULL, 'FA_AssetBorrow', 1, 0),
 ('FA_AssetReturnList', '资产借用归还', 'FA', 8150, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetReturnList', NULL, 'FA_AssetReturn', 1, 0),
 ('FA_AssetReturnView', '资产借用归还编辑', 'FA', 8151, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetReturnView', NULL, 'FA_AssetReturn', 1, 0),
 ('FA_AssetMoveList', '资产变动', 'FA', 8160, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetMoveList', NULL, 'FA_AssetMove', 1, 0),
 ('FA_AssetMoveView', '资产变动编辑', 'FA', 8161, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetMoveView', NULL, 'FA_AssetMove', 1, 0),
 ('FA_AssetTransferList', '资产调拨', 'FA', 8170, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetTransferList', NULL, 'FA_AssetTransfer', 1, 0),
 ('FA_AssetTransferView', '资产调拨编辑', 'FA', 8171, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetTransferView', NULL, 'FA_AssetTransfer', 1, 0),
 ('FA_AssetServiceList', '资产维修', 'FA', 8180, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetServiceList', NULL, 'FA_AssetService', 1, 0),
 ('FA_AssetServiceView', '资产维修编辑', 'FA', 8181, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetServiceView', NULL, 'FA_AssetService', 1, 0),
 ('FA_AssetCheckPlanList', '资产检查计划', 'FA', 8190, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetCheckPlanList', NULL, 'FA_AssetCheckPlan', 1, 0),
 ('FA_AssetCheckPlanView', '资产检查计划编辑', 'FA', 8191, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetCheckPlanView', NULL, 'FA_AssetCheckPlan', 1, 0),
 ('FA_AssetCheckRepairList', '资产检修', 'FA', 8200, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetCheckRepairList', NULL, 'FA_AssetCheckRepair', 1, 0),
 ('FA_AssetCheckRepairView', '资产检修编辑', 'FA', 8201, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetCheckRepairView', NULL, 'FA_AssetCheckRepair', 1, 0),
 ('FA_AssetSplitList', '资产拆分', 'FA', 8210, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetSplitList', NULL, 'FA_AssetSplit', 1, 0),
 ('FA_AssetSplitView', '资产拆分编辑', 'FA', 8211, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetSplitView', NULL, 'FA_AssetSplit', 1, 0),
 ('FA_AssetDepreciationList', '资产折旧', 'FA', 8220, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetDepreciationList', NULL, 'FA_AssetDepreciation', 1, 0),
 ('FA_AssetDepreciationView', '资产折旧编辑', 'FA', 8221, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetDepreciationView', NULL, 'FA_AssetDepreciation', 1, 0),
 ('FA_AssetTakeStockList', '资产盘点', 'FA', 8230, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetTakeStockList', NULL, 'FA_AssetTakeStock', 1, 0),
 ('FA_AssetTakeStockView', '资产盘点编辑', 'FA', 8231, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetTakeStockView', NULL, 'FA_AssetTakeStock', 1, 0),
 ('FA_AssetQuitList', '资产退出', 'FA', 8240, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetQuitList', NULL, 'FA_AssetQuit', 1, 0),
 ('FA_AssetQuitView', '资产退出编辑', 'FA', 8241, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetQuitView', NULL, 'FA_AssetQuit', 1, 0),
 ('FA_AssetDisposeList', '资产处置', 'FA', 8250, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetDisposeList', NULL, 'FA_AssetDispose', 1, 0),
 ('FA_AssetDisposeView', '资产处置编辑', 'FA', 8251, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetDisposeView', NULL, 'FA_AssetDispose', 1, 0),
 ('FA_AssetDeleteList', '资产删除', 'FA', 8260, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetDeleteList', NULL, 'FA_AssetDelete', 1, 0),
 ('FA_AssetDeleteView', '资产删除编辑', 'FA', 8261, 0, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetDeleteView', NULL, 'FA_AssetDelete', 1, 0),
 ('FA_AssetBatchModifyView', '资产批量修改', 'FA', 8270, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetBatchModifyView', NULL, 'FA_AssetInfo', 1, 0),
 ('FA_AssetMainSubConvertView', '主附资产转换', 'FA', 8280, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetMainSubConvertView', NULL, 'FA_AssetInfo', 1, 0),
 ('FA_AssetBarCodeInfoView', '资产条码查询', 'FA', 8290, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetBarCodeInfoView', NULL, 'FA_AssetInfo', 1, 0),
 ('FA_AssetQuitCancelList', '取消资产退出', 'FA', 8300, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetQuitCancelList', NULL, 'FA_AssetInfo', 1, 0),
 ('FA_AssetDisposeCancelList', '取消资产处置', 'FA', 8310, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetDisposeCancelList', NULL, 'FA_AssetInfo', 1, 0),
 ('FA_AssetDeleteCancelList', '取消资产删除', 'FA', 8320, 1, 'MELVIMEX.FA.View', 'MELVIMEX.FA.View.View.FA_AssetDeleteCancelList', NULL, 'FA_AssetInfo', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);
