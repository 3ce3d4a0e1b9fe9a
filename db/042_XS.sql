-- Account database, Sales (042 MELVIMEX.XS.Logic, 043 MELVIMEX.XS.View): sales plans, sales orders, sales bills
-- (销售发货通知单, bill type 12; returns 13) and promotion schemes, each a head table and a line table, with the columns
-- the screens' data sets and the managers' SQL read and write. Lines copied from another bill carry RelSysNo/RelInBillID/
-- RelBillID/RelBillTableName. A sales bill moves stock through the warehouse's stock-out bill made from it (018
-- CK_StorageOutBill, RelBillID = SalesBillID) and its money is collected by finance (023) from XS_SalesBill.
-- Loaded after system.sql and 014_BaseInfo.sql (clients, goods, units, code lists, V_Base_Goods_Info, v_Base_Unit).
-- Warehouse tables (018) and production tables (028) read here are looked up at run time with Base_TableExists.

-- ---------------------------------------------------------------------------------------------
-- Tables (line tables leave out the goods columns the data access skips on insert: GoodsID, GoodsName, Spec...;
-- `length`/`Totallength` are spelled as the copy dialogs find their grid columns)
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS XS_SalesPlan (
  InSalesPlanID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SalesPlanID VARCHAR(50),
  InDeptID INT,
  SalesMan INT,
  PlanStartTime DATETIME,
  PlanFinishTime DATETIME,
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  PlanTime DATETIME,
  TotalQuantity DECIMAL(18,4),
  TotalDisCount DECIMAL(18,4),
  TotalTaxMoney DECIMAL(18,4),
  TotalAmountMoney DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  IsMStop TINYINT(1) DEFAULT 0,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XS_SalesPlan_SalesPlanID (SalesPlanID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XS_SalesPlanDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InSalesPlanID INT,
  InGoodsID INT,
  InUnitID INT,
  Price DECIMAL(18,4),
  Quantity DECIMAL(18,4),
  Discount DECIMAL(18,4),
  DiscountPrice DECIMAL(18,4),
  TaxRate DECIMAL(18,4),
  TaxMoney DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  RealPrice DECIMAL(18,4),
  AmountMoney DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  Remark VARCHAR(500),
  IsSStop TINYINT(1) DEFAULT 0,
  length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  Totallength DECIMAL(18,4),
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
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XS_SalesPlanDtl_InSalesPlanID (InSalesPlanID),
  KEY ix_XS_SalesPlanDtl_InGoodsID (InGoodsID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XS_SalesOrder (
  InSalesOrderID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SalesOrderID VARCHAR(50),
  InClientID INT,
  CliContacter VARCHAR(200),
  CliPhone VARCHAR(200),
  InContactorID INT,
  InDeptID INT,
  SalesMan INT,
  InPOClearID INT,
  ContractNO VARCHAR(200),
  SendTime DATETIME,
  SendPlace VARCHAR(200),
  InTransportID INT,
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  OrderTime DATETIME,
  SalesBatch VARCHAR(200),
  POClearTime DATETIME,
  InFreightID INT,
  CliMobile VARCHAR(200),
  CliFax VARCHAR(200),
  OtherMoney DECIMAL(18,4),
  TotalQuantity DECIMAL(18,4),
  TotalDisCount DECIMAL(18,4),
  TotalTaxMoney DECIMAL(18,4),
  TotalAmountMoney DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  TotalGiftMoney DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  IsMStop TINYINT(1) DEFAULT 0,
  InPaymentID INT,
  InPaymentMethodID INT,
  InDeliveryTermsID INT,
  RelBillID VARCHAR(50),
  InComID INT,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XS_SalesOrder_SalesOrderID (SalesOrderID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XS_SalesOrderDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InSalesOrderID INT,
  InGoodsID INT,
  InUnitID INT,
  Price DECIMAL(18,4),
  Quantity DECIMAL(18,4),
  OriginalMoney DECIMAL(18,4),
  Discount DECIMAL(18,4),
  DiscountPrice DECIMAL(18,4),
  TaxRate DECIMAL(18,4),
  TaxMoney DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  RealPrice DECIMAL(18,4),
  AmountMoney DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  RelSysNo INT,
  RelInBillID INT,
  RelBillID VARCHAR(50),
  RelBillTableName VARCHAR(200),
  Remark VARCHAR(500),
  IsSStop TINYINT(1) DEFAULT 0,
  length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  Totallength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  IsGift TINYINT(1) DEFAULT 0,
  BaseQuantity DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XS_SalesOrderDtl_InSalesOrderID (InSalesOrderID),
  KEY ix_XS_SalesOrderDtl_InGoodsID (InGoodsID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XS_SalesBill (
  InSalesBillID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SalesBillID VARCHAR(50),
  SalesBillTime DATETIME,
  InBillTypeID SMALLINT,
  InClientID INT,
  CliContacter VARCHAR(200),
  CliPhone VARCHAR(200),
  InContactorID INT,
  InDeptID INT,
  SalesMan INT,
  InPOClearID INT,
  ContractNO VARCHAR(200),
  SendTime DATETIME,
  InTransportID INT,
  SendPlace VARCHAR(200),
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  SalesBatch VARCHAR(200),
  POClearTime DATETIME,
  InFreightID INT,
  CliMobile VARCHAR(200),
  BillPaySumMoney DECIMAL(18,4),
  IsFinishInvoice TINYINT(1) DEFAULT 0,
  InInvoiceID INT,
  CliFax VARCHAR(200),
  OtherMoney DECIMAL(18,4),
  TotalQuantity DECIMAL(18,4),
  TotalDisCount DECIMAL(18,4),
  TotalTaxMoney DECIMAL(18,4),
  TotalAmountMoney DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  TotalGiftMoney DECIMAL(18,4),
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime DATETIME,
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  InVoiceNumber VARCHAR(200),
  InPaymentID INT,
  InPaymentMethodID INT,
  InDeliveryTermsID INT,
  IsPost TINYINT(1) DEFAULT 0,
  RelBillID VARCHAR(50),
  InComID INT,
  ChargeOffMoney DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XS_SalesBill_SalesBillID (SalesBillID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XS_SalesBillDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InSalesBillID INT,
  InGoodsID INT,
  InUnitID INT,
  Price DECIMAL(18,4),
  Quantity DECIMAL(18,4),
  OriginalMoney DECIMAL(18,4),
  Discount DECIMAL(18,4),
  DiscountPrice DECIMAL(18,4),
  TaxRate DECIMAL(18,4),
  TaxMoney DECIMAL(18,4),
  TotalMoney DECIMAL(18,4),
  RealPrice DECIMAL(18,4),
  AmountMoney DECIMAL(18,4),
  FinishQuantity DECIMAL(18,4),
  RelSysNo INT,
  RelInBillID INT,
  RelBillID VARCHAR(50),
  RelBillTableName VARCHAR(200),
  Remark VARCHAR(500),
  PurchaseBatch VARCHAR(200),
  ValidityDate VARCHAR(50),
  ManuDate VARCHAR(50),
  length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  Totallength DECIMAL(18,4),
  TotalArea DECIMAL(18,4),
  TotalVolume DECIMAL(18,4),
  TotalWeight DECIMAL(18,4),
  SUserDefString VARCHAR(200),
  SUserDefString1 VARCHAR(200),
  SUserDefString2 VARCHAR(200),
  SUserDefDateTime DATETIME,
  SUserDefNumeric DECIMAL(18,4),
  SUserDefNumeric1 DECIMAL(18,4),
  IsGift TINYINT(1) DEFAULT 0,
  BaseQuantity DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XS_SalesBillDtl_InSalesBillID (InSalesBillID),
  KEY ix_XS_SalesBillDtl_InGoodsID (InGoodsID)
) DEFAULT CHARSET=utf8mb4;

-- 促销方案: a scheme's period (StartDate..EndDate, StartTime..EndTime of each day) and its goods with price, discount and
-- the most a sale may take (MaxCount).
CREATE TABLE IF NOT EXISTS XS_PromotionSet (
  InPromotionSetID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PromotionSetID VARCHAR(50),
  PromotionSetName VARCHAR(200),
  PromotionDate DATETIME,
  RatifyState SMALLINT,
  StartDate DATETIME,
  EndDate DATETIME,
  StartTime VARCHAR(20),
  EndTime VARCHAR(20),
  Remark VARCHAR(500),
  Remark1 VARCHAR(500),
  Remark2 VARCHAR(500),
  InComID INT,
  InDeptID INT,
  InUserID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XS_PromotionSet_PromotionSetID (PromotionSetID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XS_PromotionSetDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPromotionSetID INT,
  InGoodsID INT,
  InUnitID INT,
  Price DECIMAL(18,4),
  Discount DECIMAL(18,4),
  RealPrice DECIMAL(18,4),
  MaxCount INT,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XS_PromotionSetDtl_InPromotionSetID (InPromotionSetID)
) DEFAULT CHARSET=utf8mb4;

-- Sales bill lines with their bill number, client and goods names (XS_AllSalesBillCopyDialog's line grid).
CREATE OR REPLACE VIEW V_XS_SalesBillDtl AS
SELECT d.*, h.SalesBillID, h.SalesBillTime, h.InBillTypeID, h.InClientID, c.ClientName, g.GoodsID, g.GoodsName, g.BarCode,
       g.ShortName, g.Spec, g.Model, g.GoodsTypeName, u.UnitName, g.UnitName AS BaseUnitName, g.PassDays, g.MemoryCode,
       g.StockMostCount, g.StockLeastCount, IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) AS NoFinishQuantity
FROM XS_SalesBillDtl d
JOIN XS_SalesBill h ON h.InSalesBillID = d.InSalesBillID
LEFT JOIN Base_Client c ON c.InClientID = h.InClientID
LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
LEFT JOIN v_Base_Unit u ON u.InUnitID = d.InUnitID
WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1;

-- Sales order lines with the goods columns of XS_GoodsColumns (XS_SalesOrderWithChildCopyDialog's line grid, 047 reads a
-- bill's lines from v_<SubObjectName>): 销售退货入库单's 引用销售订单 (019 CK_InBillView.StorageInBillDtl) reads the goods'
-- warehouse, costing and user columns and, for a return, ManuDate/ValidityDate, which an order line has not (NULL: today).
CREATE OR REPLACE VIEW v_XS_SalesOrderDtl AS
SELECT d.*, h.SalesOrderID, h.InClientID, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName,
       u.UnitName, g.UnitName AS BaseUnitName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount, g.WorkOperationName,
       g.ProcessLineName, g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8, g.UserDef9,
       g.UserDef10, g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName, g.InWareHouseID, g.WareHouseName,
       g.IsStorageFIFO, g.CostMethod, g.LowerSalePrice, g.PurchasePrice, CAST(NULL AS DATETIME) AS ManuDate,
       CAST(NULL AS DATETIME) AS ValidityDate, IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) AS NoFinishQuantity
FROM XS_SalesOrderDtl d
JOIN XS_SalesOrder h ON h.InSalesOrderID = d.InSalesOrderID
LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
LEFT JOIN v_Base_Unit u ON u.InUnitID = d.InUnitID
WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1;

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Helpers
-- ---------------------------------------------------------------------------------------------
-- Company scope of a list called as (InCompanyID, InUserID, Condition, InCrossCompanyID): 0 = the user's company,
-- -1 = all companies, > 0 = that company (column InComID of the head table). Called with three arguments
-- (InUserID, Condition, '') the fourth is NULL: no scope.
CREATE OR REPLACE FUNCTION XS_CompanyScope(p_Table VARCHAR(64), p_InCompanyID TEXT, p_InCrossCompanyID TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE x INT;
  IF p_InCrossCompanyID IS NULL OR TRIM(p_InCrossCompanyID) = '' THEN RETURN ''; END IF;
  SET x = CAST(p_InCrossCompanyID AS INT);
  IF x < 0 THEN RETURN ''; END IF;
  IF x = 0 THEN SET x = CAST(IFNULL(NULLIF(TRIM(p_InCompanyID), ''), '0') AS INT); END IF;
  RETURN CONCAT(' AND IFNULL(', p_Table, '.InComID, ', x, ') = ', x);
END;;

-- Goods columns of a bill line (alias d) as the copy dialogs and follow-up bills read them: names from
-- V_Base_Goods_Info (alias g), the line's unit (alias u), the goods' base unit, default warehouse, costing and prices.
CREATE OR REPLACE FUNCTION XS_GoodsColumns() RETURNS TEXT READS SQL DATA
BEGIN
  RETURN CONCAT('g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, u.UnitName,
      g.UnitName AS BaseUnitName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount, ',
    IF(Base_TableExists('SC_WorkOperation'), '(SELECT x.WorkOperationName FROM SC_WorkOperation x WHERE x.InWorkOperationID = g.InWorkOperationID)', 'NULL'),
    ' AS WorkOperationName, ',
    IF(Base_TableExists('SC_ProcessLine'), '(SELECT x.ProcessLineName FROM SC_ProcessLine x WHERE x.InProcessLineID = g.InProcessLineID)', 'NULL'),
    ' AS ProcessLineName, g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8,
      g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName, g.InWareHouseID,
      g.WareHouseName, g.IsStorageFIFO, g.CostMethod, g.LowerSalePrice, g.PurchasePrice AS purchasePrice');
END;;

-- Lines of sales bills of one kind (p_Table = XS_SalesPlan, XS_SalesOrder, XS_SalesBill) with the bill number, the goods
-- columns and NoFinishQuantity (Quantity - FinishQuantity). p_InID > 0: that bill; 0: every bill; < 0: none.
-- p_Where: further conditions on d (line) and h (head).
CREATE OR REPLACE PROCEDURE XS_RunDtl(p_Table VARCHAR(64), p_InID INT, p_Where TEXT)
BEGIN
  DECLARE k VARCHAR(64) DEFAULT CONCAT('In', SUBSTRING(p_Table, 4), 'ID');
  -- a sales bill's lines name the bill itself in Rel* (CK out/in bills copy them as their source line), not their order
  DECLARE c TEXT DEFAULT IF(p_Table <> 'XS_SalesBill', 'd.*', CONCAT((SELECT GROUP_CONCAT('d.', COLUMN_NAME ORDER BY ORDINAL_POSITION)
    FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'XS_SalesBillDtl'
      AND COLUMN_NAME NOT IN ('RelSysNo', 'RelInBillID', 'RelBillID', 'RelBillTableName')),
    ', d.SysNo AS RelSysNo, d.InSalesBillID AS RelInBillID, h.SalesBillID AS RelBillID, ''XS_SalesBill'' AS RelBillTableName'));
  DECLARE q TEXT DEFAULT CONCAT('SELECT ', c, ', h.', SUBSTRING(p_Table, 4), 'ID, ', IF(p_Table = 'XS_SalesPlan', '', 'h.InClientID, '),
      XS_GoodsColumns(),
      ', IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) AS NoFinishQuantity
    FROM ', p_Table, 'Dtl d
    JOIN ', p_Table, ' h ON h.', k, ' = d.', k, '
    LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
    LEFT JOIN v_Base_Unit u ON u.InUnitID = d.InUnitID
    WHERE IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1',
    CASE WHEN IFNULL(p_InID, 0) > 0 THEN CONCAT(' AND h.', k, ' = ', p_InID)
         WHEN IFNULL(p_InID, 0) < 0 THEN ' AND 1 = 0' ELSE '' END,
    IFNULL(p_Where, ''), ' ORDER BY h.', k, ', d.SysNo');
  EXECUTE IMMEDIATE q;
END;;

-- ---------------------------------------------------------------------------------------------
-- Lists (the list screens, the copy dialogs, LoadDataScalarSet). The screens' conditions name the head table
-- (XS_SalesBill.InClientID...), v_Base_Dept.DeptName (Base_Dept.DeptName in the plan list) and the head's own columns
-- unqualified, so the joined look-ups show only their names (keys renamed).
-- ---------------------------------------------------------------------------------------------
-- The sales bills' list query up to its WHERE (pro_XS_SalesBill; proc_XS_SalesBillDtlWithInSaleBillID filters with it).
CREATE OR REPLACE FUNCTION XS_SalesBillList() RETURNS TEXT DETERMINISTIC
BEGIN
  RETURN 'SELECT XS_SalesBill.*, BillType.BillTypeName, Base_Client.ClientID, Base_Client.ClientName, v_Base_Dept.DeptName,
      SalesManUser.SalesManName, Maker.DoBillUserName, POClear.POClearName, Transport.TransportName, Freight.FreightName,
      Invoice.InvoiceName, DATEDIFF(XS_SalesBill.POClearTime, NOW()) AS `付款到期天数`
    FROM XS_SalesBill
    LEFT JOIN (SELECT InBillTypeID AS BillTypeKey, BillTypeName FROM Base_BillType) BillType ON BillType.BillTypeKey = XS_SalesBill.InBillTypeID
    LEFT JOIN (SELECT InClientID AS ClientKey, ClientID, ClientName FROM Base_Client) Base_Client ON Base_Client.ClientKey = XS_SalesBill.InClientID
    LEFT JOIN (SELECT InDeptID AS DeptKey, DeptName FROM Base_Dept) v_Base_Dept ON v_Base_Dept.DeptKey = XS_SalesBill.InDeptID
    LEFT JOIN (SELECT InUserID AS SalesManKey, UserName AS SalesManName FROM Base_User) SalesManUser ON SalesManUser.SalesManKey = XS_SalesBill.SalesMan
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) Maker ON Maker.MakerKey = XS_SalesBill.DoBillUser
    LEFT JOIN (SELECT InPOClearID AS POClearKey, POClearName FROM Base_POClear) POClear ON POClear.POClearKey = XS_SalesBill.InPOClearID
    LEFT JOIN (SELECT InTransportID AS TransportKey, TransportName FROM Base_Transport) Transport ON Transport.TransportKey = XS_SalesBill.InTransportID
    LEFT JOIN (SELECT InFreightID AS FreightKey, FreightName FROM Base_Freight) Freight ON Freight.FreightKey = XS_SalesBill.InFreightID
    LEFT JOIN (SELECT InInvoiceID AS InvoiceKey, InvoiceName FROM Base_Invoice) Invoice ON Invoice.InvoiceKey = XS_SalesBill.InInvoiceID
    WHERE IFNULL(XS_SalesBill.Dr, 0) <> 1';
END;;

CREATE OR REPLACE PROCEDURE pro_XS_SalesBill(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList(CONCAT(XS_SalesBillList(), XS_CompanyScope('XS_SalesBill', p_InCompanyID, p_InCrossCompanyID)),
    IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition), '', 'ORDER BY XS_SalesBill.InSalesBillID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_XS_SalesOrder(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT XS_SalesOrder.*, Base_Client.ClientID, Base_Client.ClientName, v_Base_Dept.DeptName,
      SalesManUser.SalesManName, Maker.DoBillUserName, POClear.POClearName, Transport.TransportName, Freight.FreightName
    FROM XS_SalesOrder
    LEFT JOIN (SELECT InClientID AS ClientKey, ClientID, ClientName FROM Base_Client) Base_Client ON Base_Client.ClientKey = XS_SalesOrder.InClientID
    LEFT JOIN (SELECT InDeptID AS DeptKey, DeptName FROM Base_Dept) v_Base_Dept ON v_Base_Dept.DeptKey = XS_SalesOrder.InDeptID
    LEFT JOIN (SELECT InUserID AS SalesManKey, UserName AS SalesManName FROM Base_User) SalesManUser ON SalesManUser.SalesManKey = XS_SalesOrder.SalesMan
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) Maker ON Maker.MakerKey = XS_SalesOrder.DoBillUser
    LEFT JOIN (SELECT InPOClearID AS POClearKey, POClearName FROM Base_POClear) POClear ON POClear.POClearKey = XS_SalesOrder.InPOClearID
    LEFT JOIN (SELECT InTransportID AS TransportKey, TransportName FROM Base_Transport) Transport ON Transport.TransportKey = XS_SalesOrder.InTransportID
    LEFT JOIN (SELECT InFreightID AS FreightKey, FreightName FROM Base_Freight) Freight ON Freight.FreightKey = XS_SalesOrder.InFreightID
    WHERE IFNULL(XS_SalesOrder.Dr, 0) <> 1', XS_CompanyScope('XS_SalesOrder', p_InCompanyID, p_InCrossCompanyID)),
    IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition), '', 'ORDER BY XS_SalesOrder.InSalesOrderID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_XS_SalesPlan(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT XS_SalesPlan.*, Base_Dept.DeptName, SalesManUser.SalesManName, Maker.DoBillUserName
    FROM XS_SalesPlan
    LEFT JOIN (SELECT InDeptID AS DeptKey, DeptName FROM Base_Dept) Base_Dept ON Base_Dept.DeptKey = XS_SalesPlan.InDeptID
    LEFT JOIN (SELECT InUserID AS SalesManKey, UserName AS SalesManName FROM Base_User) SalesManUser ON SalesManUser.SalesManKey = XS_SalesPlan.SalesMan
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) Maker ON Maker.MakerKey = XS_SalesPlan.DoBillUser
    WHERE IFNULL(XS_SalesPlan.Dr, 0) <> 1', XS_CompanyScope('XS_SalesPlan', p_InCompanyID, p_InCrossCompanyID)),
    IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition), '', 'ORDER BY XS_SalesPlan.InSalesPlanID DESC');
END;;

-- Called both as (InUserID, Condition, '') and (InCompanyID, InUserID, Condition, '') by XS_PromotionSetManager.
CREATE OR REPLACE PROCEDURE pro_XS_PromotionSet(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT XS_PromotionSet.*, v_Base_Dept.DeptName, SchemeUser.UserName, Maker.DoBillUserName
    FROM XS_PromotionSet
    LEFT JOIN (SELECT InDeptID AS DeptKey, DeptName FROM Base_Dept) v_Base_Dept ON v_Base_Dept.DeptKey = XS_PromotionSet.InDeptID
    LEFT JOIN (SELECT InUserID AS UserKey, UserName FROM Base_User) SchemeUser ON SchemeUser.UserKey = XS_PromotionSet.InUserID
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) Maker ON Maker.MakerKey = XS_PromotionSet.DoBillUser
    WHERE IFNULL(XS_PromotionSet.Dr, 0) <> 1', XS_CompanyScope('XS_PromotionSet', p_InCompanyID, p_InCrossCompanyID)),
    IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition), '', 'ORDER BY XS_PromotionSet.InPromotionSetID DESC');
END;;

-- ---------------------------------------------------------------------------------------------
-- Open lines (copy dialogs, follow-up bills): lines of approved (RatifyState 3), not stopped bills whose quantity is
-- not all done. The id argument: > 0 that bill, 0 every bill, -1 none.
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE proc_XS_SalesPlanDtl_NoFinish(p_InSalesPlanID INT)
BEGIN
  CALL XS_RunDtl('XS_SalesPlan', p_InSalesPlanID, ' AND h.RatifyState = 3 AND IFNULL(h.IsMStop, 0) = 0
    AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) > 0');
END;;

-- p_InClientID > 0: only that client's orders.
CREATE OR REPLACE PROCEDURE proc_XS_SalesOrderDtl_NoFinish(p_InSalesOrderID INT, p_InClientID INT)
BEGIN
  CALL XS_RunDtl('XS_SalesOrder', p_InSalesOrderID, CONCAT(' AND h.RatifyState = 3 AND IFNULL(h.IsMStop, 0) = 0
    AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) > 0',
    IF(IFNULL(p_InClientID, 0) > 0, CONCAT(' AND h.InClientID = ', p_InClientID), '')));
END;;

-- Every line of the order(s), done or not.
CREATE OR REPLACE PROCEDURE proc_XS_SalesOrderDtl(p_InSalesOrderID INT)
BEGIN
  CALL XS_RunDtl('XS_SalesOrder', p_InSalesOrderID, '');
END;;

-- p_InBillTypeID: 0 any type, else that type; p_UseNoFinish: only lines not all done.
CREATE OR REPLACE PROCEDURE proc_XS_SalesBillDtl_NoFinish(p_InSalesBillID INT, p_InBillTypeID INT, p_UseNoFinish TINYINT(1))
BEGIN
  CALL XS_RunDtl('XS_SalesBill', p_InSalesBillID, CONCAT(' AND h.RatifyState = 3',
    IF(IFNULL(p_InBillTypeID, 0) > 0, CONCAT(' AND h.InBillTypeID = ', p_InBillTypeID), ''),
    IF(IFNULL(p_UseNoFinish, 0) <> 0, ' AND IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) > 0', '')));
END;;

-- Lines of one sales bill (p_InSalesBillID > 0) or of every bill the sales-bill list shows under p_Filter (the copy
-- dialog's condition on the list's columns).
CREATE OR REPLACE PROCEDURE proc_XS_SalesBillDtlWithInSaleBillID(p_InSalesBillID INT, p_Filter TEXT)
BEGIN
  IF IFNULL(p_InSalesBillID, 0) > 0 THEN
    CALL XS_RunDtl('XS_SalesBill', p_InSalesBillID, '');
  ELSE
    CALL XS_RunDtl('XS_SalesBill', 0, CONCAT(' AND h.InSalesBillID IN (SELECT InSalesBillID FROM (',
      XS_SalesBillList(), Sys_Where(p_Filter), ') AS XS_ListedBill)'));
  END IF;
END;;

-- ---------------------------------------------------------------------------------------------
-- Execution views (进度): the follow-up bill lines of one bill number and one goods.
-- ---------------------------------------------------------------------------------------------
-- Orders made from a plan (XS_SalesPlanViewProcess).
CREATE OR REPLACE PROCEDURE proc_XS_SalesPlanProcess(p_SalesPlanID VARCHAR(100), p_InGoodsID INT)
BEGIN
  SELECT h.InSalesOrderID, h.SalesOrderID AS `订单号`, h.OrderTime AS `订单日期`, c.ClientName AS `客户`,
         d.Quantity AS `开单数量`, d.FinishQuantity AS `已完成数量`, u.UserName AS `制单人`
  FROM XS_SalesOrderDtl d
  JOIN XS_SalesOrder h ON h.InSalesOrderID = d.InSalesOrderID
  LEFT JOIN Base_Client c ON c.InClientID = h.InClientID
  LEFT JOIN Base_User u ON u.InUserID = h.DoBillUser
  WHERE d.RelBillTableName = 'XS_SalesPlan' AND d.RelBillID = p_SalesPlanID AND d.InGoodsID = p_InGoodsID
    AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1
  ORDER BY h.InSalesOrderID;
END;;

-- Sales bills of type p_InBillTypeID (0: any) made from an order (XS_SalesOrderViewProcess).
CREATE OR REPLACE PROCEDURE proc_XS_SalesOrderProcess(p_SalesOrderID VARCHAR(100), p_InBillTypeID INT, p_InGoodsID INT)
BEGIN
  SELECT h.InSalesBillID, h.SalesBillID AS `开单号`, h.SalesBillTime AS `开单日期`, c.ClientName AS `客户`,
         d.Quantity AS `开单数量`, d.FinishQuantity AS `已完成数量`, u.UserName AS `制单人`
  FROM XS_SalesBillDtl d
  JOIN XS_SalesBill h ON h.InSalesBillID = d.InSalesBillID
  LEFT JOIN Base_Client c ON c.InClientID = h.InClientID
  LEFT JOIN Base_User u ON u.InUserID = h.DoBillUser
  WHERE d.RelBillTableName = 'XS_SalesOrder' AND d.RelBillID = p_SalesOrderID AND d.InGoodsID = p_InGoodsID
    AND (IFNULL(p_InBillTypeID, 0) = 0 OR h.InBillTypeID = p_InBillTypeID)
    AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1
  ORDER BY h.InSalesBillID;
END;;

-- Warehouse lines (018) of one goods whose RelBillID is one of p_RelBillIDs (comma list of bill numbers):
-- p_Kind 'In' = stock-in (CK_StorageInBill), 'Out' = stock-out.
CREATE OR REPLACE PROCEDURE XS_StorageProcess(p_Kind VARCHAR(3), p_RelBillIDs TEXT, p_InGoodsID INT)
BEGIN
  DECLARE t VARCHAR(64) DEFAULT CONCAT('CK_Storage', p_Kind, 'Bill');
  IF Base_TableExists(t) AND Base_TableExists(CONCAT(t, 'Dtl')) THEN
    EXECUTE IMMEDIATE CONCAT('SELECT h.InStorage', p_Kind, 'BillID, h.Storage', p_Kind, 'BillID AS `',
        IF(p_Kind = 'In', '入库单号', '出库单号'), '`, h.DoBillDate AS `制单日期`, d.RelBillID AS `源单号`, d.Quantity AS `',
        IF(p_Kind = 'In', '入库数量', '出库数量'), '`, u.UserName AS `制单人`
      FROM ', t, 'Dtl d JOIN ', t, ' h ON h.InStorage', p_Kind, 'BillID = d.InStorage', p_Kind, 'BillID
      LEFT JOIN Base_User u ON u.InUserID = h.DoBillUser
      WHERE FIND_IN_SET(d.RelBillID, ?) AND d.InGoodsID = ? AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1
      ORDER BY h.InStorage', p_Kind, 'BillID') USING IFNULL(p_RelBillIDs, ''), p_InGoodsID;
  ELSE
    SELECT CAST(NULL AS SIGNED) AS InStorageOutBillID, CAST(NULL AS CHAR(50)) AS `出库单号`, CAST(NULL AS DECIMAL(18,4)) AS `出库数量`
    FROM DUAL WHERE 1 = 0;
  END IF;
END;;

-- Stock-out lines of an order: made from the order itself or from a sales bill made from it (XS_SalesOrderOutStorageViewProcess).
CREATE OR REPLACE PROCEDURE proc_XS_SalesOrderOutStorageProcess(p_SalesOrderID VARCHAR(100), p_InGoodsID INT)
BEGIN
  DECLARE ids TEXT;
  SELECT CONCAT_WS(',', p_SalesOrderID, GROUP_CONCAT(DISTINCT h.SalesBillID)) INTO ids
  FROM XS_SalesBillDtl d JOIN XS_SalesBill h ON h.InSalesBillID = d.InSalesBillID
  WHERE d.RelBillTableName = 'XS_SalesOrder' AND d.RelBillID = p_SalesOrderID AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1;
  CALL XS_StorageProcess('Out', ids, p_InGoodsID);
END;;

-- Stock-out lines made from a sales bill, and stock-in (returns) lines made from it.
CREATE OR REPLACE PROCEDURE proc_XS_SalesBillOutProcess(p_SalesBillID VARCHAR(100), p_InGoodsID INT)
BEGIN
  CALL XS_StorageProcess('Out', p_SalesBillID, p_InGoodsID);
END;;

CREATE OR REPLACE PROCEDURE proc_XS_SalesBillInProcess(p_SalesBillID VARCHAR(100), p_InGoodsID INT)
BEGIN
  CALL XS_StorageProcess('In', p_SalesBillID, p_InGoodsID);
END;;

-- ---------------------------------------------------------------------------------------------
-- Stock and tips
-- ---------------------------------------------------------------------------------------------
-- 销量配比 (XS_SalesBillView's stock check on save): the goods' stock in the company (StockAmount), the quantity of
-- approved sales bills of type 12 not yet out (NoOutQty) and what is left (CanOutQty); no row when the goods has no
-- stock record in the company (no source: the screen then skips the check).
CREATE OR REPLACE PROCEDURE proc_GetProSaleDegree(p_InGoodsID INT, p_InCompanyID INT)
BEGIN
  DECLARE s, n DECIMAL(18,4) DEFAULT 0;
  IF Base_TableExists('CK_GoodsStock') THEN
    SELECT SUM(StockAmount) INTO s FROM CK_GoodsStock
    WHERE InGoodsID = p_InGoodsID AND (IFNULL(p_InCompanyID, 0) = 0 OR InComID = p_InCompanyID);
  END IF;
  IF s IS NULL OR NOT Base_TableExists('CK_GoodsStock') THEN
    SELECT CAST(0 AS DECIMAL(18,4)) AS StockAmount, CAST(0 AS DECIMAL(18,4)) AS NoOutQty, CAST(0 AS DECIMAL(18,4)) AS CanOutQty
    FROM DUAL WHERE 1 = 0;
  ELSE
    SELECT IFNULL(SUM(IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0)), 0) INTO n
    FROM XS_SalesBillDtl d JOIN XS_SalesBill h ON h.InSalesBillID = d.InSalesBillID
    WHERE d.InGoodsID = p_InGoodsID AND h.InBillTypeID = 12 AND h.RatifyState = 3 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1
      AND (IFNULL(p_InCompanyID, 0) = 0 OR h.InComID = p_InCompanyID);
    SELECT s AS StockAmount, n AS NoOutQty, s - n AS CanOutQty;
  END IF;
END;;

-- 销售订单预警 (044 MainForm tip, 036 XS_SalesOrderTipView): open lines of approved, not stopped orders whose delivery
-- date (SendTime) is within p_BeforeXSDay days or past. The conditions name XS_SalesOrder.*, XS_SalesOrderDtl.*,
-- Base_Client.ClientID/ClientName, GoodsName and OrderTime.
CREATE OR REPLACE PROCEDURE proc_GetSaleNoDelivery(p_Filter TEXT, p_BeforeXSDay INT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT XS_SalesOrder.InSalesOrderID AS `销售内部号`, XS_SalesOrder.SalesOrderID AS `单号`,
      XS_SalesOrder.OrderTime AS `开单日期`, XS_SalesOrder.SendTime AS `送货日期`, Base_Client.ClientID AS `客户编号`,
      Base_Client.ClientName AS `客户名称`, Base_Goods.GoodsID AS `货品编号`, Base_Goods.GoodsName AS `货品名称`,
      XS_SalesOrderDtl.Quantity AS `订购数量`,
      IFNULL(XS_SalesOrderDtl.Quantity, 0) - IFNULL(XS_SalesOrderDtl.FinishQuantity, 0) AS `未发货量`
    FROM XS_SalesOrderDtl
    JOIN XS_SalesOrder ON XS_SalesOrder.InSalesOrderID = XS_SalesOrderDtl.InSalesOrderID
    LEFT JOIN (SELECT InClientID AS ClientKey, ClientID, ClientName FROM Base_Client) Base_Client ON Base_Client.ClientKey = XS_SalesOrder.InClientID
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName FROM Base_Goods) Base_Goods ON Base_Goods.GoodsKey = XS_SalesOrderDtl.InGoodsID
    WHERE IFNULL(XS_SalesOrderDtl.Dr, 0) <> 1 AND IFNULL(XS_SalesOrder.Dr, 0) <> 1 AND XS_SalesOrder.RatifyState = 3
      AND IFNULL(XS_SalesOrder.IsMStop, 0) = 0 AND IFNULL(XS_SalesOrderDtl.IsSStop, 0) = 0
      AND IFNULL(XS_SalesOrderDtl.Quantity, 0) - IFNULL(XS_SalesOrderDtl.FinishQuantity, 0) > 0
      AND DATEDIFF(IFNULL(XS_SalesOrder.SendTime, NOW()), NOW()) <= ', IFNULL(p_BeforeXSDay, 0)),
    p_Filter, '', 'ORDER BY XS_SalesOrder.SendTime, XS_SalesOrder.InSalesOrderID');
END;;

-- 发货通知预警: the same for approved sales bills of type 12 (XS_SalesBill.GetSaleBillNoDelivery); without a day count
-- every open line.
CREATE OR REPLACE PROCEDURE proc_GetSaleBillNoDelivery(p_Filter TEXT, p_BeforeXSDay INT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT XS_SalesBill.InSalesBillID AS `销售内部号`, XS_SalesBill.SalesBillID AS `单号`,
      XS_SalesBill.SalesBillTime AS `开单日期`, XS_SalesBill.SendTime AS `送货日期`, Base_Client.ClientID AS `客户编号`,
      Base_Client.ClientName AS `客户名称`, Base_Goods.GoodsID AS `货品编号`, Base_Goods.GoodsName AS `货品名称`,
      XS_SalesBillDtl.Quantity AS `订购数量`,
      IFNULL(XS_SalesBillDtl.Quantity, 0) - IFNULL(XS_SalesBillDtl.FinishQuantity, 0) AS `未发货量`
    FROM XS_SalesBillDtl
    JOIN XS_SalesBill ON XS_SalesBill.InSalesBillID = XS_SalesBillDtl.InSalesBillID
    LEFT JOIN (SELECT InClientID AS ClientKey, ClientID, ClientName FROM Base_Client) Base_Client ON Base_Client.ClientKey = XS_SalesBill.InClientID
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName FROM Base_Goods) Base_Goods ON Base_Goods.GoodsKey = XS_SalesBillDtl.InGoodsID
    WHERE IFNULL(XS_SalesBillDtl.Dr, 0) <> 1 AND IFNULL(XS_SalesBill.Dr, 0) <> 1 AND XS_SalesBill.RatifyState = 3
      AND XS_SalesBill.InBillTypeID = 12
      AND IFNULL(XS_SalesBillDtl.Quantity, 0) - IFNULL(XS_SalesBillDtl.FinishQuantity, 0) > 0',
      IF(p_BeforeXSDay IS NULL, '', CONCAT(' AND DATEDIFF(IFNULL(XS_SalesBill.SendTime, NOW()), NOW()) <= ', p_BeforeXSDay))),
    p_Filter, '', 'ORDER BY XS_SalesBill.SendTime, XS_SalesBill.InSalesBillID');
END;;

-- 计划发货 (019 CK_PlanOutList): open lines of approved sales bills of type 12. The condition (starting with "and")
-- names SalesBillTime, GoodsID, GoodsName, InGoodsTypeID, Base_Client.InClientID and Base_Company.CompanyName.
CREATE OR REPLACE PROCEDURE proc_CK_PlanOut(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT XS_SalesBill.InSalesBillID, XS_SalesBill.SalesBillID, XS_SalesBill.SalesBillTime, Base_Client.ClientName,
      Base_Company.CompanyName, Goods.GoodsID, Goods.GoodsName, Goods.ShortName, Goods.BarCode, Goods.Spec, Goods.Model,
      Goods.GoodsTypeName, Goods.InGoodsTypeID, Unit.UnitName, XS_SalesBillDtl.Remark,
      IFNULL(XS_SalesBillDtl.Quantity, 0) - IFNULL(XS_SalesBillDtl.FinishQuantity, 0) AS `待出货数量`
    FROM XS_SalesBillDtl
    JOIN XS_SalesBill ON XS_SalesBill.InSalesBillID = XS_SalesBillDtl.InSalesBillID
    LEFT JOIN (SELECT InClientID, ClientName FROM Base_Client) Base_Client ON Base_Client.InClientID = XS_SalesBill.InClientID
    LEFT JOIN (SELECT InCompanyID AS CompanyKey, CompanyName FROM Base_Company) Base_Company ON Base_Company.CompanyKey = XS_SalesBill.InComID
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName, ShortName, BarCode, Spec, Model, GoodsTypeName, InGoodsTypeID
               FROM V_Base_Goods_Info) Goods ON Goods.GoodsKey = XS_SalesBillDtl.InGoodsID
    LEFT JOIN (SELECT InUnitID AS UnitKey, UnitName FROM Base_Unit) Unit ON Unit.UnitKey = XS_SalesBillDtl.InUnitID
    WHERE IFNULL(XS_SalesBillDtl.Dr, 0) <> 1 AND IFNULL(XS_SalesBill.Dr, 0) <> 1 AND XS_SalesBill.RatifyState = 3
      AND XS_SalesBill.InBillTypeID = 12
      AND IFNULL(XS_SalesBillDtl.Quantity, 0) - IFNULL(XS_SalesBillDtl.FinishQuantity, 0) > 0',
    p_Filter, '', 'ORDER BY XS_SalesBill.SalesBillTime, XS_SalesBill.InSalesBillID, XS_SalesBillDtl.SysNo');
END;;

-- ---------------------------------------------------------------------------------------------
-- Finished quantities (完成数量): a line copied from another sales bill names its source line (RelBillTableName,
-- RelSysNo). When a sales order or sales bill is approved, un-approved or deleted, each source line's FinishQuantity
-- becomes the quantity of the sales order, sales bill and warehouse out/in-bill (018) lines made from it whose bills are approved (RatifyState 3,
-- as 046 GetUpdateFinishQuantitySQL counts while approving), and its head's TotalFinishQuantity the sum of its lines.
-- The copy dialogs and the open-line procedures above list what is not yet finished.
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE XS_RefreshFinish(p_RelTable VARCHAR(100), p_RelSysNo INT)
BEGIN
  DECLARE q DECIMAL(18,4) DEFAULT
      IFNULL((SELECT SUM(d.Quantity) FROM XS_SalesOrderDtl d JOIN XS_SalesOrder h ON h.InSalesOrderID = d.InSalesOrderID
              WHERE d.RelBillTableName = p_RelTable AND d.RelSysNo = p_RelSysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
    + IFNULL((SELECT SUM(d.Quantity) FROM XS_SalesBillDtl d JOIN XS_SalesBill h ON h.InSalesBillID = d.InSalesBillID
              WHERE d.RelBillTableName = p_RelTable AND d.RelSysNo = p_RelSysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
    + IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
              WHERE d.RelBillTableName = p_RelTable AND d.RelSysNo = p_RelSysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
    + IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
              WHERE d.RelBillTableName = p_RelTable AND d.RelSysNo = p_RelSysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0);
  DECLARE h INT;
  IF p_RelTable = 'XS_SalesPlan' THEN
    UPDATE XS_SalesPlanDtl SET FinishQuantity = q WHERE SysNo = p_RelSysNo;
    SET h = (SELECT InSalesPlanID FROM XS_SalesPlanDtl WHERE SysNo = p_RelSysNo);
    UPDATE XS_SalesPlan SET TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM XS_SalesPlanDtl
      WHERE InSalesPlanID = h AND IFNULL(Dr, 0) <> 1) WHERE InSalesPlanID = h;
  ELSEIF p_RelTable = 'XS_SalesOrder' THEN
    UPDATE XS_SalesOrderDtl SET FinishQuantity = q WHERE SysNo = p_RelSysNo;
    SET h = (SELECT InSalesOrderID FROM XS_SalesOrderDtl WHERE SysNo = p_RelSysNo);
    UPDATE XS_SalesOrder SET TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM XS_SalesOrderDtl
      WHERE InSalesOrderID = h AND IFNULL(Dr, 0) <> 1) WHERE InSalesOrderID = h;
  ELSEIF p_RelTable = 'XS_SalesBill' THEN
    UPDATE XS_SalesBillDtl SET FinishQuantity = q WHERE SysNo = p_RelSysNo;
    SET h = (SELECT InSalesBillID FROM XS_SalesBillDtl WHERE SysNo = p_RelSysNo);
    -- a warehouse out/in bill made from a sales bill: its head too; a return notice made from a sales bill: its lines only
    -- (its head is the table being changed, which MariaDB refuses to change again: 1442)
    BEGIN
      DECLARE CONTINUE HANDLER FOR 1442 BEGIN END;
      UPDATE XS_SalesBill SET TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM XS_SalesBillDtl
        WHERE InSalesBillID = h AND IFNULL(Dr, 0) <> 1) WHERE InSalesBillID = h;
    END;
  END IF;
END;;

CREATE OR REPLACE TRIGGER XS_SalesOrder_Finish AFTER UPDATE ON XS_SalesOrder FOR EACH ROW
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE t VARCHAR(100);
  DECLARE n INT;
  DECLARE cur CURSOR FOR SELECT DISTINCT RelBillTableName, RelSysNo FROM XS_SalesOrderDtl
    WHERE InSalesOrderID = NEW.InSalesOrderID AND RelSysNo IS NOT NULL AND RelBillTableName = 'XS_SalesPlan';
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  IF NOT (IFNULL(NEW.RatifyState, 0) <=> IFNULL(OLD.RatifyState, 0)) OR NOT (IFNULL(NEW.Dr, 0) <=> IFNULL(OLD.Dr, 0)) THEN
    OPEN cur;
    next_line: LOOP
      FETCH cur INTO t, n;
      IF done THEN LEAVE next_line; END IF;
      CALL XS_RefreshFinish(t, n);
    END LOOP;
    CLOSE cur;
  END IF;
END;;

CREATE OR REPLACE TRIGGER XS_SalesBill_Finish AFTER UPDATE ON XS_SalesBill FOR EACH ROW
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE t VARCHAR(100);
  DECLARE n INT;
  DECLARE cur CURSOR FOR SELECT DISTINCT RelBillTableName, RelSysNo FROM XS_SalesBillDtl
    WHERE InSalesBillID = NEW.InSalesBillID AND RelSysNo IS NOT NULL
      AND RelBillTableName IN ('XS_SalesPlan', 'XS_SalesOrder', 'XS_SalesBill');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  IF NOT (IFNULL(NEW.RatifyState, 0) <=> IFNULL(OLD.RatifyState, 0)) OR NOT (IFNULL(NEW.Dr, 0) <=> IFNULL(OLD.Dr, 0)) THEN
    OPEN cur;
    next_line: LOOP
      FETCH cur INTO t, n;
      IF done THEN LEAVE next_line; END IF;
      CALL XS_RefreshFinish(t, n);
    END LOOP;
    CLOSE cur;
  END IF;
END;;

-- Warehouse out- and in-bills (018) made from sales and purchase lines (销售发货出库 from a sales bill, 采购收货入库 from a
-- purchase bill...) book them the same way when approved, un-approved or deleted (016 loads before 018: its side is here too).
CREATE OR REPLACE PROCEDURE XS_RefreshCKSourceFinish(p_InStorageOutBillID INT, p_InStorageInBillID INT)
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE t VARCHAR(100);
  DECLARE n INT;
  DECLARE cur CURSOR FOR SELECT RelBillTableName, RelSysNo FROM CK_StorageOutBillDtl
      WHERE InStorageOutBillID = p_InStorageOutBillID AND RelSysNo IS NOT NULL AND LEFT(RelBillTableName, 3) IN ('XS_', 'CG_')
    UNION SELECT RelBillTableName, RelSysNo FROM CK_StorageInBillDtl
      WHERE InStorageInBillID = p_InStorageInBillID AND RelSysNo IS NOT NULL AND LEFT(RelBillTableName, 3) IN ('XS_', 'CG_');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  next_line: LOOP
    FETCH cur INTO t, n;
    IF done THEN LEAVE next_line; END IF;
    IF LEFT(t, 3) = 'XS_' THEN CALL XS_RefreshFinish(t, n); ELSE CALL CG_RefreshFinish(t, n); END IF;
  END LOOP;
  CLOSE cur;
END;;

CREATE OR REPLACE TRIGGER XS_CK_StorageOutBill_Finish AFTER UPDATE ON CK_StorageOutBill FOR EACH ROW
BEGIN
  IF NOT (IFNULL(NEW.RatifyState, 0) <=> IFNULL(OLD.RatifyState, 0)) OR NOT (IFNULL(NEW.Dr, 0) <=> IFNULL(OLD.Dr, 0)) THEN
    CALL XS_RefreshCKSourceFinish(NEW.InStorageOutBillID, NULL);
  END IF;
END;;

CREATE OR REPLACE TRIGGER XS_CK_StorageInBill_Finish AFTER UPDATE ON CK_StorageInBill FOR EACH ROW
BEGIN
  IF NOT (IFNULL(NEW.RatifyState, 0) <=> IFNULL(OLD.RatifyState, 0)) OR NOT (IFNULL(NEW.Dr, 0) <=> IFNULL(OLD.Dr, 0)) THEN
    CALL XS_RefreshCKSourceFinish(NULL, NEW.InStorageInBillID);
  END IF;
END;;

-- 收银打印 (043 XS_Gathering, handed to 048 DirectPrintReport as the tables CK_StorageOutBill, CK_StorageOutBillDtl,
-- CK_StorageOutBillBarCode of the CK_StorageOutBillView report): the out-bill as 018 CK_StorageOutBill loads it for its
-- edit view, the head with its department and sales user names.
CREATE OR REPLACE PROCEDURE Proc_Report_CK_StorageOutBill(p_InStorageOutBillID INT)
BEGIN
  SELECT h.*, dp.DeptName, u.UserName AS SaleUserName
  FROM CK_StorageOutBill h LEFT JOIN v_Base_Dept dp ON dp.InDeptID = h.InDeptID LEFT JOIN v_Base_User u ON u.InUserID = h.SaleUser
  WHERE h.InStorageOutBillID = p_InStorageOutBillID;
END;;

CREATE OR REPLACE PROCEDURE Proc_Report_CK_StorageOutBillDtl(p_InStorageOutBillID INT)
BEGIN
  SELECT d.*, bu.UnitName AS BaseUnitName, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName,
         un.UnitName, w.WareHouseName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount, g.WorkOperationName,
         g.ProcessLineName, g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8,
         g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName, g.LowerSalePrice,
         s.SupplierName, i.StorageInBillID
  FROM CK_StorageOutBillDtl d
  JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
  LEFT JOIN V_Base_Unit un ON un.InUnitID = d.InUnitID
  LEFT JOIN Base_WareHouse w ON w.InWareHouseID = d.InWareHouseID
  LEFT JOIN v_Base_Supplier s ON s.InSupplierID = d.InSupplierID
  LEFT JOIN v_CK_StorageInBillDtl_SysNo i ON i.SysNo = d.CK_StorageInBillDtl_SysNo
  LEFT JOIN V_Base_Unit bu ON bu.InUnitID = g.InUnitID
  WHERE d.InStorageOutBillID = p_InStorageOutBillID AND IFNULL(d.Dr, 0) = 0
  ORDER BY d.SysNo;
END;;

CREATE OR REPLACE PROCEDURE Proc_Report_CK_StorageOutBillBarCode(p_InStorageOutBillID INT)
BEGIN
  SELECT b.* FROM CK_StorageOutBillBarCode b JOIN CK_StorageOutBillDtl d ON d.SysNo = b.ParentSysNo
  WHERE d.InStorageOutBillID = p_InStorageOutBillID ORDER BY b.SysNo;
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Sales bill types (Base_BillType.InBillTypeID) as the sales screens use them: 9 销售订单, 10 销售计划,
-- 12 销售发货通知单 (XS_SalesBill.NewBill), 13 销售退货通知单.
INSERT IGNORE INTO Base_BillType (InBillTypeID, BillTypeID, BillTypeName, FunctionID, IsSysBill,
  draterex3000Z, draterex3000J, draterex3000F, draterex3000C, draterex3000G, draterex3000K, DoBillUser, DoBillDate, Dr)
VALUES (9, 'XS09', '销售订单', 'XS_SalesOrderView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
       (10, 'XS10', '销售计划', 'XS_SalesPlanView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
       (12, 'XS12', '销售发货通知单', 'XS_SalesBillView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
       (13, 'XS13', '销售退货通知单', 'XS_SalesBillView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0);

-- 单据处理 menus of the edit screens: Tag = InBillTypeID (the screens' tsmItem_Click cases), Name = UseInBillTypeID
-- (the screen's own bill type). XS_SalesBillView: 9 and 12 are usable while editing (引用), the rest once approved.
INSERT INTO Base_BillDispose (BillDisposeID, FunctionID, InBillTypeID, UseInBillTypeID, BillName, DoBillUser, DoBillDate,
  draterex3000J, draterex3000F, draterex3000Z, Dr)
SELECT s.BillDisposeID, s.FunctionID, s.InBillTypeID, s.UseInBillTypeID, s.BillName, 1, NOW(), 1, 1, 1, 0
FROM (SELECT 'XSSP09' AS BillDisposeID, 'XS_SalesPlanView' AS FunctionID, 9 AS InBillTypeID, 10 AS UseInBillTypeID, '生成销售订单' AS BillName
      UNION ALL SELECT 'XSSP38', 'XS_SalesPlanView', 38, 10, '销售计划执行情况'
      UNION ALL SELECT 'XSSO10', 'XS_SalesOrderView', 10, 9, '引用销售计划'
      UNION ALL SELECT 'XSSO11', 'XS_SalesOrderView', 11, 9, '生成生产计划'
      UNION ALL SELECT 'XSSO09', 'XS_SalesOrderView', 9, 9, '生成销售发货出库单'
      UNION ALL SELECT 'XSSO12', 'XS_SalesOrderView', 12, 9, '生成销售发货通知单'
      UNION ALL SELECT 'XSSO39', 'XS_SalesOrderView', 39, 9, '销售订单执行情况'
      UNION ALL SELECT 'XSSO67', 'XS_SalesOrderView', 67, 9, '销售订单出库明细'
      UNION ALL SELECT 'XSSB09', 'XS_SalesBillView', 9, 12, '引用销售订单'
      UNION ALL SELECT 'XSSB12', 'XS_SalesBillView', 12, 12, '引用销售发货通知单'
      UNION ALL SELECT 'XSSB13', 'XS_SalesBillView', 13, 12, '生成销售退货通知单'
      UNION ALL SELECT 'XSSB14', 'XS_SalesBillView', 14, 12, '生成销售发货出库单'
      UNION ALL SELECT 'XSSB15', 'XS_SalesBillView', 15, 12, '生成销售退货入库单'
      UNION ALL SELECT 'XSSB16', 'XS_SalesBillView', 16, 12, '生成换货单') s
WHERE NOT EXISTS (SELECT 1 FROM Base_BillDispose d WHERE d.FunctionID = s.FunctionID AND d.InBillTypeID = s.InBillTypeID);

-- Menu rows of Sales (module code XS, top-level menu 销售). Edit screens and execution views opened from them: Visible 0.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('XS', '销售', NULL, 4000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('XS_SalesPlanList', '销售计划', 'XS', 4010, 1, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesPlanList', NULL, 'XS_SalesPlan', 1, 0),
 ('XS_SalesPlanView', '销售计划编辑', 'XS', 4011, 0, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesPlanView', NULL, 'XS_SalesPlan', 1, 0),
 ('XS_SalesPlanViewProcess', '销售计划执行情况', 'XS', 4012, 0, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesPlanViewProcess', NULL, 'XS_SalesPlan', 1, 0),
 ('XS_SalesOrderList', '销售订单', 'XS', 4020, 1, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesOrderList', NULL, 'XS_SalesOrder', 1, 0),
 ('XS_SalesOrderView', '销售订单编辑', 'XS', 4021, 0, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesOrderView', NULL, 'XS_SalesOrder', 1, 0),
 ('XS_SalesOrderViewProcess', '销售订单执行情况', 'XS', 4022, 0, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesOrderViewProcess', NULL, 'XS_SalesOrder', 1, 0),
 ('XS_SalesOrderOutStorageViewProcess', '销售订单出库明细', 'XS', 4023, 0, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesOrderOutStorageViewProcess', NULL, 'XS_SalesOrder', 1, 0),
 ('XS_SalesBillList', '销售发货通知单', 'XS', 4030, 1, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesBillList', NULL, 'XS_SalesBill', 1, 0),
 ('XS_SalesBillView', '销售发货通知单编辑', 'XS', 4031, 0, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_SalesBillView', NULL, 'XS_SalesBill', 1, 0),
 ('XS_PromotionSetList', '促销方案', 'XS', 4040, 1, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_PromotionSetList', NULL, 'XS_PromotionSet', 1, 0),
 ('XS_PromotionSetView', '促销方案编辑', 'XS', 4041, 0, 'MELVIMEX.XS.View', 'MELVIMEX.XS.View.View.XS_PromotionSetView', NULL, 'XS_PromotionSet', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);

-- Bill-number rules (key "<table>View"): the four bills, and the batch and contract numbers a sales bill draws.
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate)
VALUES ('XS_SalesPlanView', '销售计划', 'XSJH', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('XS_SalesOrderView', '销售订单', 'XSDD', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('XS_SalesBillView', '销售发货通知单', 'XSTZ', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('XS_PromotionSetView', '促销方案', 'CXFA', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('XS_BatchNoView', '销售批次号', 'XP', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('XS_ContractNoView', '销售合同号', 'XH', 'yyMMdd', 0, 0, 4, 1, NOW());
