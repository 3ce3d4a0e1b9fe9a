-- Account database, Production (028 MELVIMEX.PMS.Logic, 029 MELVIMEX.PMS.View): workshops, product lines, work operations,
-- work posts, process lines, shifts and teams; master production plans (MPS), material requirement plans (MRP), processing
-- bills with their operation lines, man arrangements, flow cards (accept / send / scans / bar codes), taking and returning
-- materials (SC_TakeMaterials, InBillTypeID 21 = 领料, 22 = 退料; the warehouse moves the stock with its 生产领料出库 52 and
-- 生产退料入库 53 bills, 018), scrap, quality checks and outsourced work. Columns as the screens' data sets and the
-- managers' SQL read and write them (the data access leaves the goods description columns out of the *Dtl inserts).
-- Loaded after system.sql, 014_BaseInfo.sql and 018_CK.sql.

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS SC_WorkShop (
  InWorkShopID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  WorkShopID VARCHAR(200),
  WorkShopName VARCHAR(200),
  Charger INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(200),
  InDeptID INT,
  InComID INT,
  TelPhone VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_ProductLine (
  InProductLineID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProductLineID VARCHAR(200),
  ProductLineName VARCHAR(200),
  InWorkShopID INT,
  Charger INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(200),
  TelPhone VARCHAR(200),
  InComID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_WorkOperation (
  InWorkOperationID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  WorkOperationID VARCHAR(200),
  WorkOperationName VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_WorkPost (
  InWorkPostID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  WorkPostID VARCHAR(50),
  WorkPostName VARCHAR(50),
  InWorkOperationID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(100),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_ProcessLine (
  InProcessLineID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProcessLineID VARCHAR(50),
  ProcessLineName VARCHAR(50),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(100),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_ProcessLineDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InProcessLineID INT,
  InWorkOperationID INT,
  SeqNo INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_TeamsTimes (
  InTeamsTimesID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TeamsTimesID VARCHAR(200),
  TeamsTimesName VARCHAR(200),
  ParentTeamsTimesID INT, -- the 班次 pickers (派工单, 领料/退料单) list the shifts as a tree by it
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_TeamsGroups (
  InTeamsGroupsID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TeamsGroupsID VARCHAR(50),
  TeamsGroupName VARCHAR(50),
  Charger INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(200),
  InComID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_TeamsGroupsDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InTeamsGroupsID INT,
  InWorkPostID INT,
  InUserID INT,
  UserName VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_MPS (
  InMPSID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MPSID VARCHAR(200),
  InGoodsID INT,
  FinishDate DATETIME,
  Quantity DECIMAL(18,4),
  ReleasedQuantity DECIMAL(18,4),
  InSalesOrderID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(200),
  RatifyState INT,
  InDeptID INT,
  InUserID INT,
  StartDate DATETIME,
  MPSDate DATETIME,
  BOMVersions VARCHAR(200),
  InComID INT,
  BillStop TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;
-- a plan's process line is its goods' (SC_MPSManager.GetNoFinishSC_MPS reads InProcessLineID unqualified from SC_MPS + Base_Goods)
ALTER TABLE SC_MPS DROP COLUMN IF EXISTS InProcessLineID;

CREATE TABLE IF NOT EXISTS SC_MRP (
  InMRPID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MRPID VARCHAR(200),
  MRPDate DATETIME,
  IsSafeStoreage TINYINT(1) DEFAULT 0,
  IsWeekMerge TINYINT(1) DEFAULT 0,
  IsLossRatio TINYINT(1) DEFAULT 0,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_MRPPurchase (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InMRPID INT,
  InGoodsID INT,
  Quantity INT,
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  InSupplierID INT,
  SupplierID VARCHAR(200),
  SupplierName VARCHAR(200),
  AdviseOrderTime DATETIME,
  NeedTime DATETIME,
  IsReleased TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_MRPManufacture (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InMRPID INT,
  InGoodsID INT,
  Quantity INT,
  AdviseOrderTime DATETIME,
  NeedTime DATETIME,
  IsReleased TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_MRPWarning (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InMRPID INT,
  InGoodsID INT,
  WarningInfo VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_Processing (
  InProcessingID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProcessingID VARCHAR(50),
  InGoodsID INT,
  InMPSID INT,
  InProcessLineID INT,
  ProcessQuantity DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  ProcessTime DATETIME,
  FinishTime DATETIME,
  IsFinish TINYINT(1) DEFAULT 0,
  RatifyState INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(100),
  ProcessDate DATETIME,
  BOMVersions VARCHAR(200),
  FlowCardNo VARCHAR(200),
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_ProcessingDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  WorkOperProcessingID VARCHAR(200),
  InGoodsID INT,
  Quantity DECIMAL(18,4),
  InWorkOperationID INT,
  InProcessingID INT,
  BOMDtlSysNo INT,
  Remark VARCHAR(100),
  InUnitID INT,
  Dr TINYINT(1) DEFAULT 0,
  FinishQuantity DECIMAL(18,4),
  IsFinish TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_ManArrange (
  InManArrangerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ManArrangerID VARCHAR(50),
  SysNo_ProcessingDtl INT,
  InWorkShopID INT,
  InProductLineID INT,
  InWorkOperationID INT,
  ManArrangeUser INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(100),
  InGoodsID INT,
  ManArrangeDate DATETIME,
  RatifyState INT,
  InTeamsTimesID INT,
  ManArrangeStartDate DATETIME,
  ManArrangeEndDate DATETIME,
  FlowCardNo VARCHAR(200),
  InMPSID INT,
  InDeptID INT,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_ManArrangeDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InManArrangerID INT,
  InTeamsGroupsID INT,
  InWorkPostID INT,
  WorkUser INT,
  UserName VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_FlowCard (
  InFlowCardID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FlowCardID VARCHAR(50),
  FlowCardNo VARCHAR(50),
  InManArrangerID INT,
  InWorkOperationID INT,
  InGoodsID INT,
  IsFinish TINYINT(1) DEFAULT 0,
  Remark VARCHAR(100),
  DoBillUser INT,
  DoBillDate DATETIME,
  InMPSID INT,
  SysNo_ProcessingDtl INT,
  ProcessingCount DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  InComID INT,
  InDeptID INT,
  InUserID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_FlowCardAccept (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AcceptID VARCHAR(200),
  InFlowCardID INT,
  DoDate DATETIME,
  DealUser INT,
  Pre_InGoodsID INT,
  Pre_InWorkOperationID INT,
  Pre_InFlowCardID INT,
  Quantity_Y DECIMAL(18,4),
  Quantity_N DECIMAL(18,4),
  Remark VARCHAR(100),
  ParentSysNo INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_FlowCardAcceptBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BarCodeValue VARCHAR(200),
  ParentSysNo INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_FlowCardSend (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SendID VARCHAR(200),
  InFlowCardID INT,
  DoDate DATETIME,
  DealUser INT,
  Next_InWorkOperationID INT,
  Quantity_Y DECIMAL(18,4),
  Quantity_N DECIMAL(18,4),
  Remark VARCHAR(100),
  SendType VARCHAR(200),
  FinishQuantity DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_FlowCardSendBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BarCodeValue VARCHAR(200),
  ParentSysNo INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_FlowCardProcessScan (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InFlowCardID INT,
  InWorkPostID INT,
  ScanUserID INT,
  BarCodeValue VARCHAR(200),
  RelBarCodeValue VARCHAR(200),
  ScanDate DATETIME,
  MainInGoodsID INT,
  SubInGoodsID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;
-- SC_FlowCard.cs's load selects the user, goods and post names unqualified from its joins, a send's next step or
-- warehouse as WorkOperationName, and an accept's previous card and step as FlowCardID and WorkOperationName: the tables
-- don't hold them. Nor does a send hold IsStorage, which no code reads.
ALTER TABLE SC_FlowCardAccept DROP COLUMN IF EXISTS UserName, DROP COLUMN IF EXISTS GoodsName, DROP COLUMN IF EXISTS WorkOperationName,
  DROP COLUMN IF EXISTS FlowCardID;
ALTER TABLE SC_FlowCardSend DROP COLUMN IF EXISTS UserName, DROP COLUMN IF EXISTS WorkOperationName, DROP COLUMN IF EXISTS IsStorage;
ALTER TABLE SC_FlowCardProcessScan DROP COLUMN IF EXISTS UserName, DROP COLUMN IF EXISTS WorkPostName, DROP COLUMN IF EXISTS MainGoodsName, DROP COLUMN IF EXISTS SubGoodsName;
-- 029 SC_SendGoodsCopyDialog adds a send's good pieces to the card's TotalFinishQuantity, SC_FlowCardView takes them off when the send is deleted.
ALTER TABLE SC_FlowCard ADD COLUMN IF NOT EXISTS TotalFinishQuantity DECIMAL(18,4) AFTER ProcessingCount;

CREATE TABLE IF NOT EXISTS SC_TakeMaterials (
  InTakeMaterialsID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TakeMaterialsID VARCHAR(50),
  InBillTypeID INT,
  InManArrangerID INT,
  InTeamsGroupsID INT,
  TakeUser INT,
  DoBillUser INT,
  RatifyState INT,
  DoBillDate DATETIME,
  Remark VARCHAR(100),
  TakeMaterialsDate DATETIME,
  InTeamsTimesID INT,
  InWorkShopID INT,
  InProductLineID INT,
  InMPSID INT,
  SysNo_ProcessingDtl INT,
  InDeptID INT,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_TakeMaterialsDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InTakeMaterialsID INT,
  InGoodsID INT,
  InUnitID INT,
  Quantity DECIMAL(18,4),
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  Remark VARCHAR(50),
  Dr TINYINT(1) DEFAULT 0,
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
  RelSysNo INT,
  RelInBillID INT,
  RelBillID VARCHAR(200),
  RelBillTableName VARCHAR(200),
  BaseQuantity DECIMAL(18,4),
  InWareHouseID INT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_Scrap (
  InScrapID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ScrapID VARCHAR(50),
  ScrapUser INT,
  ScrapTime DATETIME,
  InTeamsGroupsID INT,
  InManArrangerID INT,
  RatifyState INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(100),
  InMPSID INT,
  InDeptID INT,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_ScrapDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InScrapID INT,
  InGoodsID INT,
  Quantity DECIMAL(18,4),
  InUnitID INT,
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  Reason VARCHAR(100),
  Remark VARCHAR(50),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_QC (
  InQCID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  QCID VARCHAR(50),
  QCUser INT,
  QCTime DATETIME,
  FlowCardSend_SysNo INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(100),
  RatifyState INT,
  InMPSID INT,
  InDeptID INT,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_QCDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InQCID INT,
  InGoodsID INT,
  InUnitID INT,
  Quantity DECIMAL(18,4),
  QualityAmount DECIMAL(18,4),
  DisQualityAmount DECIMAL(18,4),
  Price DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  Remark VARCHAR(50),
  Dr TINYINT(1) DEFAULT 0,
  BaseQuantity DECIMAL(18,4)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SC_ExtendWork (
  InExtendWorkID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ExtendWorkID VARCHAR(50),
  ProcessTime DATETIME,
  FinishTime DATETIME,
  IsFinish TINYINT(1) DEFAULT 0,
  InFactoryCompanyID INT,
  InMPSID INT,
  RatifyState INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Contacter VARCHAR(200),
  Phone VARCHAR(200),
  ExtendWorkDate DATETIME,
  InGoodsID INT,
  ProcessQuantity DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  Remark VARCHAR(200),
  OperationUser INT,
  InDeptID INT,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Views
-- ---------------------------------------------------------------------------------------------
-- The bill line queries of every module read WorkOperationName and ProcessLineName from V_Base_Goods_Info
-- (014 defines it without them, 018 with NULLs): with the production tables in place they come from the goods' own
-- work operation and process line.
CREATE OR REPLACE VIEW V_Base_Goods_Info AS
SELECT g.*, t.GoodsTypeID, t.GoodsTypeName, u.UnitID, u.UnitName, w.WareHouseID, w.WareHouseName,
       a.GoodsCustomAName, b.GoodsCustomBName, o.WorkOperationName, l.ProcessLineName
FROM Base_Goods g
LEFT JOIN Base_GoodsType t ON t.InGoodsTypeID = g.InGoodsTypeID
LEFT JOIN Base_Unit u ON u.InUnitID = g.InUnitID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = g.InWareHouseID
LEFT JOIN Base_GoodsCustomA a ON a.InGoodsCustomAID = g.InGoodsCustomAID
LEFT JOIN Base_GoodsCustomB b ON b.InGoodsCustomBID = g.InGoodsCustomBID
LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = g.InWorkOperationID
LEFT JOIN SC_ProcessLine l ON l.InProcessLineID = g.InProcessLineID;
-- the processing bill's lines (SC_Processing.cs, SC_ProcessingDtl.cs) read them from v_Base_Goods: 014's view with them added
CREATE OR REPLACE VIEW v_Base_Goods AS
SELECT g.*, t.GoodsTypeName, u.UnitName, w.WareHouseName, a.GoodsCustomAName, b.GoodsCustomBName, o.WorkOperationName, l.ProcessLineName
FROM Base_Goods g
LEFT JOIN Base_GoodsType t ON t.InGoodsTypeID = g.InGoodsTypeID
LEFT JOIN Base_Unit u ON u.InUnitID = g.InUnitID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = g.InWareHouseID
LEFT JOIN Base_GoodsCustomA a ON a.InGoodsCustomAID = g.InGoodsCustomAID
LEFT JOIN Base_GoodsCustomB b ON b.InGoodsCustomBID = g.InGoodsCustomBID
LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = g.InWorkOperationID
LEFT JOIN SC_ProcessLine l ON l.InProcessLineID = g.InProcessLineID;

-- Flow-card send lines with their card (Get_SCFlowdCardSend reads one by SysNo for a 生产入库单 019 makes from it), with
-- the card's goods and the send's warehouse as SC_FlowCardSendStorage gives them, which 019 CK_AddStorageInDtl copies into the line
CREATE OR REPLACE VIEW v_SC_FlowCardSendStorage AS
SELECT s.*, f.FlowCardID, f.FlowCardNo, f.InGoodsID, f.InMPSID, f.InManArrangerID, f.InWorkOperationID AS FlowCardInWorkOperationID,
  s.Next_InWorkOperationID AS InWareHouseID, w.WareHouseName, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.GoodsTypeName, g.Spec,
  g.Model, g.PassDays, g.InUnitID, g.UnitName, g.MemoryCode, g.StockMostCount, g.StockLeastCount, g.IsStorageFIFO, g.PurchasePrice,
  g.CostMethod, g.ProcessLineName, g.WorkOperationName, g.GoodsCustomAName, g.GoodsCustomBName, g.UserDef1, g.UserDef2, g.UserDef3,
  g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12
FROM SC_FlowCardSend s JOIN SC_FlowCard f ON f.InFlowCardID = s.InFlowCardID
LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = f.InGoodsID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = s.Next_InWorkOperationID
WHERE IFNULL(s.Dr, 0) <> 1 AND IFNULL(f.Dr, 0) <> 1;
-- 生产入库 > 引用加工流程卡 (029 SC_FlowCardCopyDialog's lines, read by the card's InFlowCardID; 019 CK_ManufactureInBillView
-- puts the chosen one on the bill): a card's sends to a warehouse (SendType 2, the warehouse in Next_InWorkOperationID) that
-- no live in-bill line has taken yet (RelBillTableName 'SC_FlowCard', RelSysNo, as the dialog's condition on the cards).
CREATE OR REPLACE VIEW SC_FlowCardSendStorage AS
SELECT s.SysNo, s.SendID, s.InFlowCardID, s.DoDate, s.DealUser, u.UserName, s.Next_InWorkOperationID AS InWareHouseID, w.WareHouseName,
  s.Quantity_Y, s.Quantity_N, s.Remark, s.SendType, f.InGoodsID, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.GoodsTypeName,
  g.Spec, g.Model, g.PassDays, g.InUnitID, g.UnitName, g.MemoryCode, g.weight, g.height, g.Width, g.Length, g.StockMostCount,
  g.StockLeastCount, g.IsStorageFIFO, g.PurchasePrice, g.CostMethod, g.InGoodsCustomAID, g.InGoodsCustomBID, g.ProcessLineName,
  g.WorkOperationName
FROM SC_FlowCardSend s JOIN SC_FlowCard f ON f.InFlowCardID = s.InFlowCardID
LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = f.InGoodsID
LEFT JOIN Base_User u ON u.InUserID = s.DealUser
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = s.Next_InWorkOperationID
WHERE s.SendType = 2 AND IFNULL(s.Dr, 0) <> 1 AND IFNULL(f.Dr, 0) <> 1
  AND NOT EXISTS (SELECT 1 FROM CK_StorageInBillDtl d WHERE d.RelBillTableName = 'SC_FlowCard' AND d.RelSysNo = s.SysNo AND IFNULL(d.Dr, 0) <> 1);

-- 生产质检单 > 报送单 (SC_WorkSendGoodsCopyDialog's lines, SubObjectName SC_FlowCardSend2): a card's sends that no 质检单
-- names yet (as the dialog's condition on the cards), with the handler and the next operation (a warehouse for SendType 2)
CREATE OR REPLACE VIEW v_SC_FlowCardSend2 AS
SELECT s.SysNo, s.SendID, s.InFlowCardID, s.DoDate, s.DealUser, u.UserName, s.Next_InWorkOperationID,
  IF(s.SendType = 2, w.WareHouseName, o.WorkOperationName) AS WorkOperationName, s.Quantity_Y, s.Quantity_N, s.Remark
FROM SC_FlowCardSend s LEFT JOIN Base_User u ON u.InUserID = s.DealUser
LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = s.Next_InWorkOperationID
LEFT JOIN Base_WareHouse w ON w.InWareHouseID = s.Next_InWorkOperationID
WHERE IFNULL(s.Dr, 0) <> 1 AND NOT EXISTS (SELECT 1 FROM SC_QC q WHERE q.FlowCardSend_SysNo = s.SysNo);

-- A processing bill's lines with the bill's plan, flow card and BOM version (SC_ProcessingCopyDialog's lines: 派工单, 生产领料单)
CREATE OR REPLACE VIEW v_SC_ProcessingDtl AS
SELECT d.*, p.InMPSID, p.FlowCardNo, p.BOMVersions, m.InGoodsID AS MSPInGoodsID, g.GoodsName, o.WorkOperationName
FROM SC_ProcessingDtl d JOIN SC_Processing p ON p.InProcessingID = d.InProcessingID LEFT JOIN SC_MPS m ON m.InMPSID = p.InMPSID
LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = d.InWorkOperationID
WHERE IFNULL(d.Dr, 0) <> 1;

-- A 派工单's workers with their team and work post (SC_ManArrangeCopyDialog's lines: 生产流转卡)
CREATE OR REPLACE VIEW v_SC_ManArrangeDtl AS
SELECT d.SysNo, d.InManArrangerID, d.InTeamsGroupsID, g.TeamsGroupName, d.InWorkPostID, p.WorkPostName, d.WorkUser, IFNULL(u.UserName, d.UserName) AS UserName
FROM SC_ManArrangeDtl d LEFT JOIN SC_TeamsGroups g ON g.InTeamsGroupsID = d.InTeamsGroupsID LEFT JOIN SC_WorkPost p ON p.InWorkPostID = d.InWorkPostID
LEFT JOIN Base_User u ON u.InUserID = d.WorkUser
WHERE IFNULL(d.Dr, 0) <> 1;

-- A route's steps with their work operation (SC_ProcessLineCopyDialog's lines: the goods' and BOM's 工艺路线), as the
-- route's own line query (SC_ProcessLine.LoadDataByInObjectIDSql) gives them
CREATE OR REPLACE VIEW v_SC_ProcessLineDtl AS
SELECT d.SysNo, d.SeqNo, d.InProcessLineID, d.InWorkOperationID, o.WorkOperationName
FROM SC_ProcessLineDtl d LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = d.InWorkOperationID
WHERE IFNULL(d.Dr, 0) <> 1;

-- A team's members with their work post (the team copy dialog's lines, SC_TeamsGroupsCopyDialog)
CREATE OR REPLACE VIEW v_SC_TeamsGroupsDtl AS
SELECT d.SysNo, d.InTeamsGroupsID, d.InWorkPostID, p.WorkPostName, d.InUserID, IFNULL(u.UserName, d.UserName) AS UserName
FROM SC_TeamsGroupsDtl d LEFT JOIN SC_WorkPost p ON p.InWorkPostID = d.InWorkPostID LEFT JOIN Base_User u ON u.InUserID = d.InUserID
WHERE IFNULL(d.Dr, 0) <> 1;

-- ---------------------------------------------------------------------------------------------
-- Procedures
-- ---------------------------------------------------------------------------------------------
DELIMITER ;;

-- List procedures
CREATE OR REPLACE PROCEDURE pro_SC_ExtendWork(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_ExtendWork.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.OperationUser) AS OperationUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT m.MPSID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MPSID,
      (SELECT m.InGoodsID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MSPInGoodsID,
      (SELECT o.SalesOrderID FROM SC_MPS m JOIN XS_SalesOrder o ON o.InSalesOrderID = m.InSalesOrderID WHERE m.InMPSID = t.InMPSID) AS SalesOrderID,
      (SELECT f.FactoryCompanyName FROM Base_FactoryCompany f WHERE f.InFactoryCompanyID = t.InFactoryCompanyID) AS FactoryCompanyName,
      g.GoodsID, g.BarCode, g.GoodsName, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, g.UnitName, g.InUnitID, g.MemoryCode, g.PassDays, g.StockMostCount, g.StockLeastCount, g.CostMethod, g.IsStorageFIFO, g.InWareHouseID, g.WareHouseName, g.WorkOperationName, g.ProcessLineName
    FROM SC_ExtendWork t LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = t.InGoodsID WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_ExtendWork
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_ExtendWork.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY ExtendWorkDate DESC, ExtendWorkID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_FlowCard(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_FlowCard.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.InUserID) AS UserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT m.MPSID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MPSID,
      (SELECT m.InGoodsID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MSPInGoodsID,
      (SELECT o.SalesOrderID FROM SC_MPS m JOIN XS_SalesOrder o ON o.InSalesOrderID = m.InSalesOrderID WHERE m.InMPSID = t.InMPSID) AS SalesOrderID,
      (SELECT p.ManArrangerID FROM SC_ManArrange p WHERE p.InManArrangerID = t.InManArrangerID) AS ManArrangerID,
      (SELECT p.WorkOperationName FROM SC_WorkOperation p WHERE p.InWorkOperationID = t.InWorkOperationID) AS WorkOperationName,
      (SELECT pd.WorkOperProcessingID FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS WorkOperProcessingID,
      (SELECT p.ProcessingID FROM SC_ProcessingDtl pd JOIN SC_Processing p ON p.InProcessingID = pd.InProcessingID WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS ProcessingID,
      (SELECT pd.BOMDtlSysNo FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS BOMDtlSysNo,
      IFNULL((SELECT b.InBOMID FROM SC_ProcessingDtl pd JOIN Base_BOMDtl b ON b.SysNo = pd.BOMDtlSysNo WHERE pd.SysNo = t.SysNo_ProcessingDtl),
        (SELECT o.InBOMID FROM SC_ProcessingDtl pd JOIN SC_Processing p ON p.InProcessingID = pd.InProcessingID JOIN Base_BOM o ON o.InGoodsID = p.InGoodsID
          AND o.Versions = p.BOMVersions AND IFNULL(o.Dr, 0) <> 1 WHERE pd.SysNo = t.SysNo_ProcessingDtl ORDER BY o.InBOMID LIMIT 1)) AS InBOMID,
      (SELECT pd.Quantity FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS Quantity,
      (SELECT g.GoodsName FROM SC_ManArrange a JOIN Base_Goods g ON g.InGoodsID = a.InGoodsID WHERE a.InManArrangerID = t.InManArrangerID) AS GoodsName,
      g.GoodsID, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, g.UnitName, g.InUnitID, g.MemoryCode, g.PassDays, g.StockMostCount, g.StockLeastCount, g.CostMethod, g.IsStorageFIFO, g.InWareHouseID, g.WareHouseName, g.ProcessLineName
    FROM SC_FlowCard t LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = t.InGoodsID WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_FlowCard
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_FlowCard.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY DoBillDate DESC, FlowCardID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_MPS(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_MPS.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.InUserID) AS UserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT m.InGoodsID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MSPInGoodsID,
      (SELECT o.SalesOrderID FROM XS_SalesOrder o WHERE o.InSalesOrderID = t.InSalesOrderID) AS SalesOrderID,
      g.InProcessLineID, g.ProcessLineName,
      g.GoodsID, g.BarCode, g.GoodsName, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, g.UnitName, g.InUnitID, g.MemoryCode, g.PassDays, g.StockMostCount, g.StockLeastCount, g.CostMethod, g.IsStorageFIFO, g.InWareHouseID, g.WareHouseName, g.WorkOperationName
    FROM SC_MPS t LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = t.InGoodsID WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_MPS
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_MPS.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY MPSDate DESC, MPSID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_MRP(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_MRP.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM SC_MRP t WHERE IFNULL(t.Dr, 0) <> 1', '', ') AS SC_MRP WHERE 1=1'),
    c, '', 'ORDER BY MRPDate DESC, MRPID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_ManArrange(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_ManArrange.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.ManArrangeUser) AS ManArrangeUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT m.MPSID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MPSID,
      (SELECT m.InGoodsID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MSPInGoodsID,
      (SELECT o.SalesOrderID FROM SC_MPS m JOIN XS_SalesOrder o ON o.InSalesOrderID = m.InSalesOrderID WHERE m.InMPSID = t.InMPSID) AS SalesOrderID,
      (SELECT w.WorkShopName FROM SC_WorkShop w WHERE w.InWorkShopID = t.InWorkShopID) AS WorkShopName,
      (SELECT p.ProductLineName FROM SC_ProductLine p WHERE p.InProductLineID = t.InProductLineID) AS ProductLineName,
      (SELECT p.TeamsTimesName FROM SC_TeamsTimes p WHERE p.InTeamsTimesID = t.InTeamsTimesID) AS TeamsTimesName,
      (SELECT p.WorkOperationName FROM SC_WorkOperation p WHERE p.InWorkOperationID = t.InWorkOperationID) AS WorkOperationName,
      (SELECT pd.WorkOperProcessingID FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS WorkOperProcessingID,
      (SELECT p.ProcessingID FROM SC_ProcessingDtl pd JOIN SC_Processing p ON p.InProcessingID = pd.InProcessingID WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS ProcessingID,
      (SELECT pd.BOMDtlSysNo FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS BOMDtlSysNo,
      IFNULL((SELECT b.InBOMID FROM SC_ProcessingDtl pd JOIN Base_BOMDtl b ON b.SysNo = pd.BOMDtlSysNo WHERE pd.SysNo = t.SysNo_ProcessingDtl),
        (SELECT o.InBOMID FROM SC_ProcessingDtl pd JOIN SC_Processing p ON p.InProcessingID = pd.InProcessingID JOIN Base_BOM o ON o.InGoodsID = p.InGoodsID
          AND o.Versions = p.BOMVersions AND IFNULL(o.Dr, 0) <> 1 WHERE pd.SysNo = t.SysNo_ProcessingDtl ORDER BY o.InBOMID LIMIT 1)) AS InBOMID,
      (SELECT pd.Quantity FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS Quantity,
      (SELECT g.GoodsName FROM SC_ManArrange a JOIN Base_Goods g ON g.InGoodsID = a.InGoodsID WHERE a.InManArrangerID = t.InManArrangerID) AS GoodsName,
      g.GoodsID, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, g.UnitName, g.InUnitID, g.MemoryCode, g.PassDays, g.StockMostCount, g.StockLeastCount, g.CostMethod, g.IsStorageFIFO, g.InWareHouseID, g.WareHouseName, g.ProcessLineName
    FROM SC_ManArrange t LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = t.InGoodsID WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_ManArrange
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_ManArrange.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY ManArrangeDate DESC, ManArrangerID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_ProcessLine(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_ProcessLine.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM SC_ProcessLine t WHERE IFNULL(t.Dr, 0) <> 1', '', ') AS SC_ProcessLine WHERE 1=1'),
    c, '', 'ORDER BY ProcessLineID');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_Processing(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_Processing.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.InUserID) AS UserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT m.MPSID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MPSID,
      (SELECT m.InGoodsID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MSPInGoodsID,
      (SELECT o.SalesOrderID FROM SC_MPS m JOIN XS_SalesOrder o ON o.InSalesOrderID = m.InSalesOrderID WHERE m.InMPSID = t.InMPSID) AS SalesOrderID,
      (SELECT p.ProcessLineName FROM SC_ProcessLine p WHERE p.InProcessLineID = t.InProcessLineID) AS ProcessLineName,
      g.GoodsID, g.BarCode, g.GoodsName, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, g.UnitName, g.InUnitID, g.MemoryCode, g.PassDays, g.StockMostCount, g.StockLeastCount, g.CostMethod, g.IsStorageFIFO, g.InWareHouseID, g.WareHouseName, g.WorkOperationName
    FROM SC_Processing t LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = t.InGoodsID WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_Processing
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_Processing.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY ProcessDate DESC, ProcessingID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_ProductLine(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_ProductLine.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.Charger) AS ChargerName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT w.WorkShopName FROM SC_WorkShop w WHERE w.InWorkShopID = t.InWorkShopID) AS WorkShopName
    FROM SC_ProductLine t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_ProductLine WHERE 1=1'),
    c, '', 'ORDER BY ProductLineID');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_QC(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_QC.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.QCUser) AS QCUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT m.MPSID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MPSID,
      (SELECT m.InGoodsID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MSPInGoodsID,
      (SELECT o.SalesOrderID FROM SC_MPS m JOIN XS_SalesOrder o ON o.InSalesOrderID = m.InSalesOrderID WHERE m.InMPSID = t.InMPSID) AS SalesOrderID,
      (SELECT f.FlowCardID FROM SC_FlowCardSend s JOIN SC_FlowCard f ON f.InFlowCardID = s.InFlowCardID WHERE s.SysNo = t.FlowCardSend_SysNo) AS FlowCardID
    FROM SC_QC t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_QC
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_QC.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY QCTime DESC, QCID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_Scrap(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_Scrap.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.ScrapUser) AS ScrapUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT m.MPSID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MPSID,
      (SELECT m.InGoodsID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MSPInGoodsID,
      (SELECT o.SalesOrderID FROM SC_MPS m JOIN XS_SalesOrder o ON o.InSalesOrderID = m.InSalesOrderID WHERE m.InMPSID = t.InMPSID) AS SalesOrderID,
      (SELECT p.TeamsGroupName FROM SC_TeamsGroups p WHERE p.InTeamsGroupsID = t.InTeamsGroupsID) AS TeamsGroupName,
      (SELECT p.ManArrangerID FROM SC_ManArrange p WHERE p.InManArrangerID = t.InManArrangerID) AS ManArrangerID,
      (SELECT g.GoodsName FROM SC_ManArrange a JOIN Base_Goods g ON g.InGoodsID = a.InGoodsID WHERE a.InManArrangerID = t.InManArrangerID) AS GoodsName
    FROM SC_Scrap t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_Scrap
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_Scrap.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY ScrapTime DESC, ScrapID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_TakeMaterials(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_TakeMaterials.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.TakeUser) AS TakeUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName,
      (SELECT m.MPSID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MPSID,
      (SELECT m.InGoodsID FROM SC_MPS m WHERE m.InMPSID = t.InMPSID) AS MSPInGoodsID,
      (SELECT o.SalesOrderID FROM SC_MPS m JOIN XS_SalesOrder o ON o.InSalesOrderID = m.InSalesOrderID WHERE m.InMPSID = t.InMPSID) AS SalesOrderID,
      (SELECT w.WorkShopName FROM SC_WorkShop w WHERE w.InWorkShopID = t.InWorkShopID) AS WorkShopName,
      (SELECT p.ProductLineName FROM SC_ProductLine p WHERE p.InProductLineID = t.InProductLineID) AS ProductLineName,
      (SELECT p.TeamsTimesName FROM SC_TeamsTimes p WHERE p.InTeamsTimesID = t.InTeamsTimesID) AS TeamsTimesName,
      (SELECT p.TeamsGroupName FROM SC_TeamsGroups p WHERE p.InTeamsGroupsID = t.InTeamsGroupsID) AS TeamsGroupName,
      (SELECT p.ManArrangerID FROM SC_ManArrange p WHERE p.InManArrangerID = t.InManArrangerID) AS ManArrangerID,
      (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = t.InBillTypeID) AS BillTypeName,
      (SELECT pd.WorkOperProcessingID FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS WorkOperProcessingID,
      (SELECT p.ProcessingID FROM SC_ProcessingDtl pd JOIN SC_Processing p ON p.InProcessingID = pd.InProcessingID WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS ProcessingID,
      (SELECT pd.BOMDtlSysNo FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS BOMDtlSysNo,
      IFNULL((SELECT b.InBOMID FROM SC_ProcessingDtl pd JOIN Base_BOMDtl b ON b.SysNo = pd.BOMDtlSysNo WHERE pd.SysNo = t.SysNo_ProcessingDtl),
        (SELECT o.InBOMID FROM SC_ProcessingDtl pd JOIN SC_Processing p ON p.InProcessingID = pd.InProcessingID JOIN Base_BOM o ON o.InGoodsID = p.InGoodsID
          AND o.Versions = p.BOMVersions AND IFNULL(o.Dr, 0) <> 1 WHERE pd.SysNo = t.SysNo_ProcessingDtl ORDER BY o.InBOMID LIMIT 1)) AS InBOMID,
      (SELECT pd.Quantity FROM SC_ProcessingDtl pd WHERE pd.SysNo = t.SysNo_ProcessingDtl) AS Quantity,
      (SELECT g.GoodsName FROM SC_ManArrange a JOIN Base_Goods g ON g.InGoodsID = a.InGoodsID WHERE a.InManArrangerID = t.InManArrangerID) AS GoodsName
    FROM SC_TakeMaterials t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_TakeMaterials
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_TakeMaterials.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY TakeMaterialsDate DESC, TakeMaterialsID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_TeamsGroups(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_TeamsGroups.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.Charger) AS ChargerName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName
    FROM SC_TeamsGroups t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_TeamsGroups WHERE 1=1'),
    c, '', 'ORDER BY TeamsGroupsID');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_TeamsTimes(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_TeamsTimes.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM SC_TeamsTimes t WHERE IFNULL(t.Dr, 0) <> 1', '', ') AS SC_TeamsTimes WHERE 1=1'),
    c, '', 'ORDER BY TeamsTimesID');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_WorkOperation(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_WorkOperation.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName
    FROM SC_WorkOperation t WHERE IFNULL(t.Dr, 0) <> 1', '', ') AS SC_WorkOperation WHERE 1=1'),
    c, '', 'ORDER BY WorkOperationID');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_WorkPost(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_WorkPost.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT p.WorkOperationName FROM SC_WorkOperation p WHERE p.InWorkOperationID = t.InWorkOperationID) AS WorkOperationName
    FROM SC_WorkPost t WHERE IFNULL(t.Dr, 0) <> 1', '', ') AS SC_WorkPost WHERE 1=1'),
    c, '', 'ORDER BY WorkPostID');
END;;

CREATE OR REPLACE PROCEDURE pro_SC_WorkShop(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  -- four arguments (InCompanyID, InUserID, Condition, InCrossCompanyID); three (InUserID, Condition, AddedCon): the condition is the second
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  DECLARE x INT DEFAULT CAST(IFNULL(NULLIF(IF(p_InCrossCompanyID IS NULL, '', p_InCrossCompanyID), ''), '0') AS INT);
  CALL Sys_RunList(CONCAT('SELECT SC_WorkShop.* FROM (SELECT t.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.Charger) AS ChargerName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = t.InDeptID) AS DeptName,
      (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = t.InComID) AS CompanyName
    FROM SC_WorkShop t WHERE IFNULL(t.Dr, 0) <> 1', IF(x > 0, CONCAT(' AND t.InComID = ', x), ''), ') AS SC_WorkShop
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = SC_WorkShop.InDeptID WHERE 1=1'),
    c, '', 'ORDER BY WorkShopID');
END;;

-- Lines of a take-materials bill with what is still to be issued (NoFinishQuantity = Quantity - FinishQuantity);
-- p_UseNoFinish = 1: only lines with something left (CK 生产领料出库 / 生产退料入库 copy them).
CREATE OR REPLACE PROCEDURE proc_SC_TakeMaterialsDtl_NoFinish(p_InTakeMaterialsID INT, p_UseNoFinish TINYINT)
BEGIN
  SELECT d.*, IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) AS NoFinishQuantity,
         IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) AS BaseQuantity,
         h.TakeMaterialsID, h.InBillTypeID, g.GoodsID, g.BarCode, g.GoodsName, g.ShortName, g.Spec, g.Model, g.GoodsTypeName,
         u.UnitName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount, g.WorkOperationName, g.ProcessLineName,
         g.CostMethod, g.IsStorageFIFO, g.PurchasePrice, g.Width, g.Length, g.GoodsCustomAName, g.GoodsCustomBName,
         IFNULL(d.InWareHouseID, g.InWareHouseID) AS InWareHouseIDOfGoods, g.WareHouseName,
         g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8,
         g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12
  FROM SC_TakeMaterialsDtl d
  JOIN SC_TakeMaterials h ON h.InTakeMaterialsID = d.InTakeMaterialsID
  LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
  LEFT JOIN Base_Unit u ON u.InUnitID = d.InUnitID
  WHERE (d.InTakeMaterialsID = p_InTakeMaterialsID OR p_InTakeMaterialsID = 0) AND IFNULL(d.Dr, 0) <> 1
    AND (IFNULL(p_UseNoFinish, 0) = 0 OR IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) > 0)
  ORDER BY d.SysNo;
END;;

-- Members of the teams (team copy dialogs): p_Filter is the screens' T-SQL condition
CREATE OR REPLACE PROCEDURE proc_GetSC_TeamsGroupsDtl(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT * FROM (SELECT d.SysNo, d.InTeamsGroupsID, d.InWorkPostID, d.InUserID, u.UserName, p.WorkPostName,
      g.TeamsGroupsID, g.TeamsGroupName, g.Charger, (SELECT x.UserName FROM Base_User x WHERE x.InUserID = g.Charger) AS ChargerName,
      g.InComID, (SELECT c.CompanyName FROM Base_Company c WHERE c.InCompanyID = g.InComID) AS CompanyName,
      g.DoBillUser, (SELECT x.UserName FROM Base_User x WHERE x.InUserID = g.DoBillUser) AS DoBillUserName, g.DoBillDate, g.Remark
    FROM SC_TeamsGroupsDtl d JOIN SC_TeamsGroups g ON g.InTeamsGroupsID = d.InTeamsGroupsID
    LEFT JOIN Base_User u ON u.InUserID = d.InUserID LEFT JOIN SC_WorkPost p ON p.InWorkPostID = d.InWorkPostID
    WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(g.Dr, 0) <> 1) AS SC_TeamsGroupsDtl WHERE 1=1', p_Filter, '', 'ORDER BY TeamsGroupsID, SysNo');
END;;

-- The work operation after the one of a processing line, along its bill's process line (0: none, it was the last)
CREATE OR REPLACE PROCEDURE proc_SC_GetNextInWorkOperationID(p_SysNo_ProcessingDtl INT)
BEGIN
  SELECT IFNULL((SELECT n.InWorkOperationID FROM SC_ProcessingDtl pd
      JOIN SC_Processing p ON p.InProcessingID = pd.InProcessingID
      JOIN SC_ProcessLineDtl c ON c.InProcessLineID = p.InProcessLineID AND c.InWorkOperationID = pd.InWorkOperationID AND IFNULL(c.Dr, 0) <> 1
      JOIN SC_ProcessLineDtl n ON n.InProcessLineID = c.InProcessLineID AND IFNULL(n.Dr, 0) <> 1 AND n.SeqNo > c.SeqNo
    WHERE pd.SysNo = p_SysNo_ProcessingDtl ORDER BY n.SeqNo LIMIT 1), 0) AS NextInWorkOperationID;
END;;

-- Makes a flow card for each operation line of an approved processing bill that has none yet; p_result = cards made
CREATE OR REPLACE PROCEDURE proc_CreateSC_FlowCard(p_InProcessingID INT, OUT p_result INT)
BEGIN
  DECLARE n INT DEFAULT 0;
  INSERT INTO SC_FlowCard (FlowCardID, FlowCardNo, InWorkOperationID, InGoodsID, IsFinish, Remark, DoBillUser, DoBillDate, InMPSID,
      SysNo_ProcessingDtl, ProcessingCount, InComID, InDeptID, InUserID, Dr)
  SELECT CONCAT(IFNULL(p.ProcessingID, ''), '-', LPAD(d.SysNo, 4, '0')), IFNULL(p.FlowCardNo, p.ProcessingID), d.InWorkOperationID,
      IFNULL(d.InGoodsID, p.InGoodsID), 0, d.Remark, p.DoBillUser, NOW(), p.InMPSID, d.SysNo, d.Quantity, p.InComID, p.InDeptID, p.InUserID, 0
  FROM SC_ProcessingDtl d JOIN SC_Processing p ON p.InProcessingID = d.InProcessingID
  WHERE p.InProcessingID = p_InProcessingID AND IFNULL(d.Dr, 0) <> 1
    AND NOT EXISTS (SELECT 1 FROM SC_FlowCard f WHERE f.SysNo_ProcessingDtl = d.SysNo AND IFNULL(f.Dr, 0) <> 1);
  SET n = ROW_COUNT();
  SET p_result = n;
END;;

-- Flow card by its number, with its goods and work operation
CREATE OR REPLACE PROCEDURE proc_SC_FlowCardByFlowCardNo(p_FlowCardNo VARCHAR(200))
BEGIN
  SELECT f.*, g.GoodsID, g.GoodsName, o.WorkOperationName
  FROM SC_FlowCard f LEFT JOIN Base_Goods g ON g.InGoodsID = f.InGoodsID
  LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = f.InWorkOperationID
  WHERE (f.FlowCardNo = p_FlowCardNo OR f.FlowCardID = p_FlowCardNo) AND IFNULL(f.Dr, 0) <> 1;
END;;

-- Man arrangements of a flow card number, with the arranged workers
CREATE OR REPLACE PROCEDURE proc_GetSC_ManArrangeByFlowCardNo(p_FlowCardNo VARCHAR(200))
BEGIN
  SELECT a.*, d.SysNo, d.InTeamsGroupsID, d.InWorkPostID, d.WorkUser, u.UserName, p.WorkPostName, o.WorkOperationName
  FROM SC_ManArrange a LEFT JOIN SC_ManArrangeDtl d ON d.InManArrangerID = a.InManArrangerID AND IFNULL(d.Dr, 0) <> 1
  LEFT JOIN Base_User u ON u.InUserID = d.WorkUser LEFT JOIN SC_WorkPost p ON p.InWorkPostID = d.InWorkPostID
  LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = a.InWorkOperationID
  WHERE a.FlowCardNo = p_FlowCardNo AND IFNULL(a.Dr, 0) <> 1;
END;;

-- 加工条码追溯 (T-SQL table-valued function GetSCProcessingBarcodeTracing(code), read by 019 CK_CodeInfoView and 040
-- Trace_SCView): the process scans a code is in, as the assembly's main code (RelBarCodeValue) or as a part (BarCodeValue).
CREATE OR REPLACE PROCEDURE GetSCProcessingBarcodeTracing(p_BarCode VARCHAR(200))
BEGIN
  SELECT f.FlowCardNo, s.BarCodeValue, s.RelBarCodeValue, mg.GoodsName AS MainGoodsName, sg.GoodsName AS SubGoodsName,
         o.WorkOperationName, w.WorkPostName, u.UserName, s.ScanDate
  FROM SC_FlowCardProcessScan s JOIN SC_FlowCard f ON f.InFlowCardID = s.InFlowCardID
  LEFT JOIN SC_WorkPost w ON w.InWorkPostID = s.InWorkPostID
  LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = w.InWorkOperationID
  LEFT JOIN Base_User u ON u.InUserID = s.ScanUserID
  LEFT JOIN Base_Goods mg ON mg.InGoodsID = s.MainInGoodsID LEFT JOIN Base_Goods sg ON sg.InGoodsID = s.SubInGoodsID
  WHERE p_BarCode IN (s.BarCodeValue, s.RelBarCodeValue) AND IFNULL(s.Dr, 0) <> 1
  ORDER BY s.ScanDate, s.SysNo;
END;;

-- Flow cards with sends to a warehouse not yet taken in (SC_FlowCardSendStorage), as 029 SC_FlowCardCopyDialog lists them;
-- p_Filter: T-SQL condition on SC_FlowCard
CREATE OR REPLACE PROCEDURE proc_GetNeedStorageFlowCard(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT * FROM (SELECT f.InFlowCardID, f.FlowCardID, f.FlowCardNo, f.InManArrangerID,
      (SELECT a.ManArrangerID FROM SC_ManArrange a WHERE a.InManArrangerID = f.InManArrangerID) AS ManArrangerID, f.InWorkOperationID,
      (SELECT o.WorkOperationName FROM SC_WorkOperation o WHERE o.InWorkOperationID = f.InWorkOperationID) AS WorkOperationName,
      f.InGoodsID, (SELECT g.GoodsName FROM Base_Goods g WHERE g.InGoodsID = f.InGoodsID) AS GoodsName, f.IsFinish, f.Remark,
      f.DoBillUser, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = f.DoBillUser) AS DoBillUserName, f.DoBillDate
    FROM SC_FlowCard f WHERE IFNULL(f.Dr, 0) <> 1 AND f.InFlowCardID IN (SELECT InFlowCardID FROM SC_FlowCardSendStorage)) AS SC_FlowCard WHERE 1=1',
    p_Filter, '', 'ORDER BY DoBillDate DESC, FlowCardID DESC');
END;;

-- 单据是否被引用 (029 SC_FlowCardView, before deleting a send or an accept line): the number of live rows that use the
-- flow card's send lines: the next step's accepts (SC_FlowCardAccept.ParentSysNo), inspections (SC_QC.FlowCardSend_SysNo)
-- and warehouse in-bill lines (CK_StorageInBillDtl, RelBillTableName 'SC_FlowCard', RelSysNo). p_TableName
-- 'SC_FlowCardSend': p_SysNo is that send line; 'SC_FlowCard': p_SysNo is the flow card (InFlowCardID), every send of it.
CREATE OR REPLACE PROCEDURE proc_JudgeBillIsUsed(p_TableName VARCHAR(100), p_SysNo INT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_SC_JudgeSend;
  CREATE TEMPORARY TABLE tmp_SC_JudgeSend (SysNo INT PRIMARY KEY);
  IF p_TableName = 'SC_FlowCardSend' THEN
    INSERT INTO tmp_SC_JudgeSend VALUES (p_SysNo);
  ELSEIF p_TableName = 'SC_FlowCard' THEN
    INSERT INTO tmp_SC_JudgeSend SELECT SysNo FROM SC_FlowCardSend WHERE InFlowCardID = p_SysNo AND IFNULL(Dr, 0) <> 1;
  END IF;
  SELECT (SELECT COUNT(*) FROM SC_FlowCardAccept a JOIN tmp_SC_JudgeSend t ON t.SysNo = a.ParentSysNo WHERE IFNULL(a.Dr, 0) <> 1)
       + (SELECT COUNT(*) FROM SC_QC q JOIN tmp_SC_JudgeSend t ON t.SysNo = q.FlowCardSend_SysNo WHERE IFNULL(q.Dr, 0) <> 1)
       + (SELECT COUNT(*) FROM CK_StorageInBillDtl d JOIN tmp_SC_JudgeSend t ON t.SysNo = d.RelSysNo
            WHERE d.RelBillTableName = 'SC_FlowCard' AND IFNULL(d.Dr, 0) <> 1) AS UsedCount;
  DROP TEMPORARY TABLE IF EXISTS tmp_SC_JudgeSend;
END;;

-- 领料/退料单行的已完成数量 (FinishQuantity, read by the copy dialogs and proc_SC_TakeMaterialsDtl_NoFinish): what the
-- approved 生产领料出库 (52) / 生产退料入库 (53) lines made from it moved.
CREATE OR REPLACE PROCEDURE SC_RefreshTakeFinish(p_SysNo INT)
BEGIN
  UPDATE SC_TakeMaterialsDtl SET FinishQuantity =
      IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
              WHERE d.RelBillTableName IN ('SC_TakeMaterials', 'CK_TakeMaterials') AND d.RelSysNo = p_SysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
    + IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
              WHERE d.RelBillTableName IN ('SC_TakeMaterials', 'CK_TakeMaterials') AND d.RelSysNo = p_SysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
  WHERE SysNo = p_SysNo;
END;;
CREATE OR REPLACE TRIGGER SC_TakeMaterials_OutFinish AFTER UPDATE ON CK_StorageOutBill FOR EACH ROW
BEGIN
  DECLARE done INT DEFAULT 0; DECLARE n INT;
  DECLARE cur CURSOR FOR SELECT DISTINCT RelSysNo FROM CK_StorageOutBillDtl WHERE InStorageOutBillID = NEW.InStorageOutBillID
    AND RelSysNo IS NOT NULL AND RelBillTableName IN ('SC_TakeMaterials', 'CK_TakeMaterials');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  IF NOT (IFNULL(NEW.RatifyState, 0) <=> IFNULL(OLD.RatifyState, 0)) OR NOT (IFNULL(NEW.Dr, 0) <=> IFNULL(OLD.Dr, 0)) THEN
    OPEN cur;
    l: LOOP FETCH cur INTO n; IF done THEN LEAVE l; END IF; CALL SC_RefreshTakeFinish(n); END LOOP;
    CLOSE cur;
  END IF;
END;;
CREATE OR REPLACE TRIGGER SC_TakeMaterials_InFinish AFTER UPDATE ON CK_StorageInBill FOR EACH ROW
BEGIN
  DECLARE done INT DEFAULT 0; DECLARE n INT;
  DECLARE cur CURSOR FOR SELECT DISTINCT RelSysNo FROM CK_StorageInBillDtl WHERE InStorageInBillID = NEW.InStorageInBillID
    AND RelSysNo IS NOT NULL AND RelBillTableName IN ('SC_TakeMaterials', 'CK_TakeMaterials');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  IF NOT (IFNULL(NEW.RatifyState, 0) <=> IFNULL(OLD.RatifyState, 0)) OR NOT (IFNULL(NEW.Dr, 0) <=> IFNULL(OLD.Dr, 0)) THEN
    OPEN cur;
    l: LOOP FETCH cur INTO n; IF done THEN LEAVE l; END IF; CALL SC_RefreshTakeFinish(n); END LOOP;
    CLOSE cur;
  END IF;
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Production bill types (InBillTypeID as the screens set them: 21 领料, 22 退料)
INSERT IGNORE INTO Base_BillType (InBillTypeID, BillTypeID, BillTypeName, ParentBillTypeID, FunctionID, IsSysBill, AvailableStockOperation,
  draterex3000Z, draterex3000J, draterex3000F, draterex3000C, draterex3000G, draterex3000K, DoBillUser, DoBillDate, Dr) VALUES
 (21, 'SC021', '生产领料单', 0, 'SC_TakeMaterialsView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (22, 'SC022', '生产退料单', 0, 'SC_TakeMaterialsBackView', 1, 0, 1, 1, 1, 1, 1, 1, 1, NOW(), 0);

-- 单据处理 menus of the edit screens (Tag = InBillTypeID of their tsmItem_Click cases, Name = UseInBillTypeID).
INSERT INTO Base_BillDispose (BillDisposeID, FunctionID, InBillTypeID, UseInBillTypeID, BillName, DoBillUser, DoBillDate,
  draterex3000J, draterex3000F, draterex3000Z, Dr)
SELECT s.BillDisposeID, s.FunctionID, s.InBillTypeID, s.UseInBillTypeID, s.BillName, 1, NOW(), 1, 1, 1, 0
FROM (SELECT 'SCTM52' AS BillDisposeID, 'SC_TakeMaterialsView' AS FunctionID, 52 AS InBillTypeID, 21 AS UseInBillTypeID, '生成生产领料出库单' AS BillName
      UNION ALL SELECT 'SCTB21', 'SC_TakeMaterialsBackView', 21, 22, '引用生产领料单'
      UNION ALL SELECT 'SCTB53', 'SC_TakeMaterialsBackView', 53, 22, '生成生产退料入库单'
      UNION ALL SELECT 'SCMP09', 'SC_MPSView', 9, 0, '引用销售订单'
      UNION ALL SELECT 'SCMP61', 'SC_MPSView', 61, 0, '生成生产加工单'
      UNION ALL SELECT 'SCPR74', 'SC_ProcessingView', 74, 0, '分解工序处理单') s
WHERE NOT EXISTS (SELECT 1 FROM Base_BillDispose d WHERE d.FunctionID = s.FunctionID AND d.InBillTypeID = s.InBillTypeID);

-- Bill-number rules (key "<table>View", as Sys_BillIDRuleManager.GetBillIDValue reads them).
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate) VALUES
 ('SC_WorkShopView', '车间', 'CJ', '', 0, 0, 4, 1, NOW()),
 ('SC_ProductLineView', '生产线', 'SCX', '', 0, 0, 4, 1, NOW()),
 ('SC_WorkOperationView', '工序', 'GX', '', 0, 0, 4, 1, NOW()),
 ('SC_WorkPostView', '工位', 'GW', '', 0, 0, 4, 1, NOW()),
 ('SC_ProcessLineView', '工艺路线', 'GYLX', '', 0, 0, 4, 1, NOW()),
 ('SC_TeamsTimesView', '班次', 'BC', '', 0, 0, 4, 1, NOW()),
 ('SC_TeamsGroupsView', '班组', 'BZ', '', 0, 0, 4, 1, NOW()),
 ('SC_MPSView', '主生产计划', 'MPS', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('SC_MRPView', '物料需求计划', 'MRP', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('SC_ProcessingView', '生产加工单', 'JG', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('SC_ManArrangeView', '生产派工单', 'PG', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('SC_FlowCardView', '生产流转卡', 'LZK', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('FLowCardNoView', '流转卡号', 'LZ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('SC_TakeMaterialsView', '生产领料单', 'LL', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('SC_ScrapView', '生产报废单', 'BF', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('SC_QCView', '生产质检单', 'ZJ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('SC_ExtendWorkView', '委外加工单', 'WW', 'yyMMdd', 0, 0, 4, 1, NOW());

-- Menu rows
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('SC', '生产', NULL, 6000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('SC_WorkShopList', '车间', 'SC', 6010, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_WorkShopList', NULL, 'SC_WorkShop', 1, 0),
 ('SC_WorkShopView', '车间编辑', 'SC', 6011, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_WorkShopView', NULL, 'SC_WorkShop', 1, 0),
 ('SC_ProductLineList', '生产线', 'SC', 6020, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ProductLineList', NULL, 'SC_ProductLine', 1, 0),
 ('SC_ProductLineView', '生产线编辑', 'SC', 6021, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ProductLineView', NULL, 'SC_ProductLine', 1, 0),
 ('SC_WorkOperationList', '工序', 'SC', 6030, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_WorkOperationList', NULL, 'SC_WorkOperation', 1, 0),
 ('SC_WorkOperationView', '工序编辑', 'SC', 6031, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_WorkOperationView', NULL, 'SC_WorkOperation', 1, 0),
 ('SC_WorkPostList', '工位', 'SC', 6040, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_WorkPostList', NULL, 'SC_WorkPost', 1, 0),
 ('SC_WorkPostView', '工位编辑', 'SC', 6041, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_WorkPostView', NULL, 'SC_WorkPost', 1, 0),
 ('SC_ProcessLineList', '工艺路线', 'SC', 6050, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ProcessLineList', NULL, 'SC_ProcessLine', 1, 0),
 ('SC_ProcessLineView', '工艺路线编辑', 'SC', 6051, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ProcessLineView', NULL, 'SC_ProcessLine', 1, 0),
 ('SC_TeamsTimesList', '班次', 'SC', 6060, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_TeamsTimesList', NULL, 'SC_TeamsTimes', 1, 0),
 ('SC_TeamsTimesView', '班次编辑', 'SC', 6061, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_TeamsTimesView', NULL, 'SC_TeamsTimes', 1, 0),
 ('SC_TeamsGroupsList', '班组', 'SC', 6070, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_TeamsGroupsList', NULL, 'SC_TeamsGroups', 1, 0),
 ('SC_TeamsGroupsView', '班组编辑', 'SC', 6071, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_TeamsGroupsView', NULL, 'SC_TeamsGroups', 1, 0),
 ('SC_MPSList', '主生产计划', 'SC', 6080, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_MPSList', NULL, 'SC_MPS', 1, 0),
 ('SC_MPSView', '主生产计划编辑', 'SC', 6081, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_MPSView', NULL, 'SC_MPS', 1, 0),
 ('SC_MRPList', '物料需求计划', 'SC', 6090, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_MRPList', NULL, 'SC_MRP', 1, 0),
 ('SC_MRPView', '物料需求计划编辑', 'SC', 6091, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_MRPView', NULL, 'SC_MRP', 1, 0),
 ('SC_ProcessingList', '生产加工单', 'SC', 6100, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ProcessingList', NULL, 'SC_Processing', 1, 0),
 ('SC_ProcessingView', '生产加工单编辑', 'SC', 6101, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ProcessingView', NULL, 'SC_Processing', 1, 0),
 ('SC_ManArrangeList', '生产派工单', 'SC', 6110, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ManArrangeList', NULL, 'SC_ManArrange', 1, 0),
 ('SC_ManArrangeView', '生产派工单编辑', 'SC', 6111, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ManArrangeView', NULL, 'SC_ManArrange', 1, 0),
 ('SC_FlowCardList', '生产流转卡', 'SC', 6120, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_FlowCardList', NULL, 'SC_FlowCard', 1, 0),
 ('SC_FlowCardView', '生产流转卡编辑', 'SC', 6121, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_FlowCardView', NULL, 'SC_FlowCard', 1, 0),
 ('SC_TakeMaterialsList', '生产领料单', 'SC', 6130, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_TakeMaterialsList', NULL, 'SC_TakeMaterials', 1, 0),
 ('SC_TakeMaterialsView', '生产领料单编辑', 'SC', 6131, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_TakeMaterialsView', NULL, 'SC_TakeMaterials', 1, 0),
 ('SC_TakeMaterialsBackList', '生产退料单', 'SC', 6140, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_TakeMaterialsBackList', NULL, 'SC_TakeMaterials', 1, 0),
 ('SC_TakeMaterialsBackView', '生产退料单编辑', 'SC', 6141, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_TakeMaterialsBackView', NULL, 'SC_TakeMaterials', 1, 0),
 ('SC_ScrapList', '生产报废单', 'SC', 6150, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ScrapList', NULL, 'SC_Scrap', 1, 0),
 ('SC_ScrapView', '生产报废单编辑', 'SC', 6151, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ScrapView', NULL, 'SC_Scrap', 1, 0),
 ('SC_QCList', '生产质检单', 'SC', 6160, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_QCList', NULL, 'SC_QC', 1, 0),
 ('SC_QCView', '生产质检单编辑', 'SC', 6161, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_QCView', NULL, 'SC_QC', 1, 0),
 ('SC_ExtendWorkList', '委外加工单', 'SC', 6170, 1, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ExtendWorkList', NULL, 'SC_ExtendWork', 1, 0),
 ('SC_ExtendWorkView', '委外加工单编辑', 'SC', 6171, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_ExtendWorkView', NULL, 'SC_ExtendWork', 1, 0),
 ('SC_MRPDesignFromSaleView', '物料需求分析', 'SC', 6180, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_MRPDesignFromSaleView', NULL, 'SC_MRP', 1, 0),
 ('SC_BarCodeValue', '流转卡条码', 'SC', 6181, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.View.SC_BarCodeValue', NULL, 'SC_FlowCard', 1, 0),
 ('SC_AcceptGoodsCopyDialog', '流转卡接收选择', 'SC', 6182, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.CopyDialog.SC_AcceptGoodsCopyDialog', NULL, 'SC_FlowCard', 1, 0),
 ('SC_SendStockGoodsCopyDialog', '流转卡报送入库选择', 'SC', 6183, 0, 'MELVIMEX.PMS.View', 'MELVIMEX.PMS.View.CopyDialog.SC_SendStockGoodsCopyDialog', NULL, 'SC_FlowCard', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);
