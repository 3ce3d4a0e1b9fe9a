-- Account database, Purchasing (016 MELVIMEX.CG.Logic, 017 MELVIMEX.CG.View): purchase plans, purchase requests,
-- purchase orders and purchase bills (收货通知/采购开单, bill type 4; returns 5), each a head table and a line table,
-- with the columns the screens' data sets and the managers' SQL read and write. Lines copied from another bill carry
-- RelSysNo/RelInBillID/RelBillID/RelBillTableName and the source line's FinishQuantity is summed back (046 ListData).
-- Loaded after system.sql and 014_BaseInfo.sql (suppliers, goods, units, code lists, V_Base_Goods_Info, v_Base_Unit).
-- Warehouse tables (CK_StorageInBill/OutBill and lines, 018) and production tables (SC_WorkOperation, SC_ProcessLine,
-- 028) that some queries here read are looked up at run time with Base_TableExists, so this file loads without them.

-- ---------------------------------------------------------------------------------------------
-- Tables (line tables leave out the goods columns the data access skips on insert: GoodsID, GoodsName, Spec...)
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS CG_PurchasePlan (
  InPurchasePlanID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchasePlanID VARCHAR(50),
  InDeptID INT,
  BuyerUser INT,
  PlanStartTime DATETIME,
  PlanFinishTime DATETIME,
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  PlanTime DATETIME,
  TotalQuantity DECIMAL(18,4),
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
  KEY ix_CG_PurchasePlan_PurchasePlanID (PurchasePlanID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CG_PurchasePlanDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPurchasePlanID INT,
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
  KEY ix_CG_PurchasePlanDtl_InPurchasePlanID (InPurchasePlanID),
  KEY ix_CG_PurchasePlanDtl_InGoodsID (InGoodsID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CG_PurchaseApply (
  InPurchaseApplyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseApplyID VARCHAR(50),
  InDeptID INT,
  BuyerUser INT,
  PlanStartTime DATETIME,
  PlanFinishTime DATETIME,
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  PlanTime DATETIME,
  TotalQuantity DECIMAL(18,4),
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
  KEY ix_CG_PurchaseApply_PurchaseApplyID (PurchaseApplyID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CG_PurchaseApplyDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPurchaseApplyID INT,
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
  KEY ix_CG_PurchaseApplyDtl_InPurchaseApplyID (InPurchaseApplyID),
  KEY ix_CG_PurchaseApplyDtl_InGoodsID (InGoodsID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CG_PurchaseOrder (
  InPurchaseOrderID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseOrderID VARCHAR(50),
  InSupplierID INT,
  SupContacter VARCHAR(200),
  SupPhone VARCHAR(200),
  InContactorID INT,
  ContractNO VARCHAR(200),
  InPOClearID INT,
  InTransportID INT,
  InDeptID INT,
  BuyerUser INT,
  PurchaseBathNo VARCHAR(200),
  SendStartTime DATETIME,
  AOGTime DATETIME,
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  OrderTime DATETIME,
  AOGPlace VARCHAR(200),
  POClearTime DATETIME,
  InFreightID INT,
  SupMobile VARCHAR(200),
  SupFax VARCHAR(200),
  OtherMoney DECIMAL(18,4),
  TotalQuantity DECIMAL(18,4),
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
  InPaymentID INT,
  InPaymentMethodID INT,
  InDeliveryTermsID INT,
  RelBillID VARCHAR(50),
  InComID INT,
  TotalGiftMoney DECIMAL(18,4),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CG_PurchaseOrder_PurchaseOrderID (PurchaseOrderID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CG_PurchaseOrderDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPurchaseOrderID INT,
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
  RelSysNo INT,
  RelInBillID INT,
  RelBillID VARCHAR(50),
  RelBillTableName VARCHAR(200),
  Remark VARCHAR(500),
  length DECIMAL(18,4),
  Width DECIMAL(18,4),
  Height DECIMAL(18,4),
  Weight DECIMAL(18,4),
  IsSStop TINYINT(1) DEFAULT 0,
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
  IsGift TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CG_PurchaseOrderDtl_InPurchaseOrderID (InPurchaseOrderID),
  KEY ix_CG_PurchaseOrderDtl_InGoodsID (InGoodsID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CG_PurchaseBill (
  InPurchaseBillID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseBillID VARCHAR(50),
  PurchaseBillTime DATETIME,
  InBillTypeID SMALLINT,
  InSupplierID INT,
  SupContacter VARCHAR(200),
  SupPhone VARCHAR(200),
  InContactorID INT,
  InDeptID INT,
  BuyerUser INT,
  InPOClearID INT,
  ContractNO VARCHAR(200),
  AOGTime DATETIME,
  InTransportID INT,
  AOGPlace VARCHAR(200),
  RatifyState SMALLINT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  PurchaseBathNo VARCHAR(200),
  POClearTime DATETIME,
  InFreightID INT,
  SupMobile VARCHAR(200),
  BillPaySumMoney DECIMAL(18,4),
  SupFax VARCHAR(200),
  OtherMoney DECIMAL(18,4),
  TotalQuantity DECIMAL(18,4),
  TotalTaxMoney DECIMAL(18,4),
  TotalAmountMoney DECIMAL(18,4),
  TotalMainMoney DECIMAL(18,4),
  TotalFinishQuantity DECIMAL(18,4),
  MUserDefString VARCHAR(200),
  MUserDefString1 VARCHAR(200),
  MUserDefString2 VARCHAR(200),
  MUserDefDateTime VARCHAR(200),
  MUserDefKey INT,
  MUserDefNumeric DECIMAL(18,4),
  MUserDefNumeric1 DECIMAL(18,4),
  InPaymentID INT,
  InPaymentMethodID INT,
  InDeliveryTermsID INT,
  IsPost TINYINT(1) DEFAULT 0,
  RelBillID VARCHAR(50),
  InComID INT,
  ChargeOffMoney DECIMAL(18,4),
  TotalGiftMoney DECIMAL(18,4),
  InVoiceNumber VARCHAR(200),
  InInvoiceID INT,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CG_PurchaseBill_PurchaseBillID (PurchaseBillID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CG_PurchaseBillDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPurchaseBillID INT,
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
  RelSysNo INT,
  RelInBillID INT,
  RelBillID VARCHAR(50),
  RelBillTableName VARCHAR(200),
  Remark VARCHAR(500),
  PurchaseBatch VARCHAR(200),
  ValidityDate DATETIME,
  ManuDate DATETIME,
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
  IsGift TINYINT(1) DEFAULT 0,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CG_PurchaseBillDtl_InPurchaseBillID (InPurchaseBillID),
  KEY ix_CG_PurchaseBillDtl_InGoodsID (InGoodsID)
) DEFAULT CHARSET=utf8mb4;

-- The bill-disposal menu (Base_BillDispose, 014) of the edit screens also reads UseInBillTypeID (the bill type of the
-- screen that offers the item: tsmItem.Name); 019's screens read it too.
ALTER TABLE Base_BillDispose ADD COLUMN IF NOT EXISTS UseInBillTypeID INT;

-- Departments as CG_PurchaseBill.GetPurchaseBillInfo joins them.
CREATE OR REPLACE VIEW v_Base_Dept AS
SELECT d.InDeptID, d.DeptID, d.DeptName, d.ParentDeptID, d.Charger, d.TelPhone, d.Remark, d.Dr
FROM Base_Dept d;

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Helpers
-- ---------------------------------------------------------------------------------------------
-- Company scope of a list called as (InCompanyID, InUserID, Condition, InCrossCompanyID): 0 = the user's company,
-- -1 = all companies, > 0 = that company (column InComID of the head table). Called as (InUserID, Condition, '')
-- the fourth argument is NULL: no scope.
CREATE OR REPLACE FUNCTION CG_CompanyScope(p_Table VARCHAR(64), p_InCompanyID TEXT, p_InCrossCompanyID TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE x INT;
  IF p_InCrossCompanyID IS NULL OR TRIM(p_InCrossCompanyID) = '' THEN RETURN ''; END IF;
  SET x = CAST(p_InCrossCompanyID AS INT);
  IF x < 0 THEN RETURN ''; END IF;
  IF x = 0 THEN SET x = CAST(IFNULL(NULLIF(TRIM(p_InCompanyID), ''), '0') AS INT); END IF;
  RETURN CONCAT(' AND IFNULL(', p_Table, '.InComID, ', x, ') = ', x);
END;;

-- Names of a goods' work operation and process line (production tables, 028): NULL while those tables are missing.
CREATE OR REPLACE FUNCTION CG_WorkOperationName(p_ID INT) RETURNS VARCHAR(200) READS SQL DATA
BEGIN
  DECLARE r VARCHAR(200) DEFAULT NULL;
  DECLARE CONTINUE HANDLER FOR 1146 SET r = NULL;
  SELECT WorkOperationName INTO r FROM SC_WorkOperation WHERE InWorkOperationID = p_ID LIMIT 1;
  RETURN r;
END;;

CREATE OR REPLACE FUNCTION CG_ProcessLineName(p_ID INT) RETURNS VARCHAR(200) READS SQL DATA
BEGIN
  DECLARE r VARCHAR(200) DEFAULT NULL;
  DECLARE CONTINUE HANDLER FOR 1146 SET r = NULL;
  SELECT ProcessLineName INTO r FROM SC_ProcessLine WHERE InProcessLineID = p_ID LIMIT 1;
  RETURN r;
END;;

-- Goods columns of a bill line (alias d) as the copy dialogs and follow-up bills read them: names from
-- V_Base_Goods_Info (alias g), the line's unit (alias u), the goods' base unit, default warehouse and costing.
CREATE OR REPLACE FUNCTION CG_GoodsColumns() RETURNS TEXT DETERMINISTIC
BEGIN
  RETURN 'g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, u.UnitName,
      g.UnitName AS BaseUnitName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount,
      CG_WorkOperationName(g.InWorkOperationID) AS WorkOperationName, CG_ProcessLineName(g.InProcessLineID) AS ProcessLineName,
      g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8,
      g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName, g.InWareHouseID,
      g.WareHouseName, g.IsStorageFIFO, g.CostMethod';
END;;

-- Lines of purchase bills of one kind (p_Table = CG_PurchasePlan, CG_PurchaseApply, CG_PurchaseOrder, CG_PurchaseBill)
-- with the bill number (and supplier of orders and bills), the goods columns and NoFinishQuantity (Quantity - FinishQuantity).
-- p_InID > 0: that bill; 0: every bill; < 0: none. p_Where: further conditions on d (line) and h (head).
CREATE OR REPLACE PROCEDURE CG_RunDtl(p_Table VARCHAR(64), p_InID INT, p_Where TEXT)
BEGIN
  DECLARE k VARCHAR(64) DEFAULT CONCAT('In', SUBSTRING(p_Table, 4), 'ID');
  -- a purchase bill's lines name the bill itself in Rel* (CK in/out bills copy them as their source line), not their order
  DECLARE c TEXT DEFAULT IF(p_Table <> 'CG_PurchaseBill', 'd.*', CONCAT((SELECT GROUP_CONCAT('d.', COLUMN_NAME ORDER BY ORDINAL_POSITION)
    FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'CG_PurchaseBillDtl'
      AND COLUMN_NAME NOT IN ('RelSysNo', 'RelInBillID', 'RelBillID', 'RelBillTableName')),
    ', d.SysNo AS RelSysNo, d.InPurchaseBillID AS RelInBillID, h.PurchaseBillID AS RelBillID, ''CG_PurchaseBill'' AS RelBillTableName'));
  DECLARE q TEXT DEFAULT CONCAT('SELECT ', c, ', h.', SUBSTRING(p_Table, 4), 'ID, ',
      IF(p_Table IN ('CG_PurchaseOrder', 'CG_PurchaseBill'), 'h.InSupplierID, ', ''), CG_GoodsColumns(),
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
-- (CG_PurchaseOrder.InSupplierID...), v_Base_Dept.DeptName and the head's own columns unqualified, so the joined
-- look-ups show only their names (keys renamed).
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE pro_CG_PurchasePlan(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT CG_PurchasePlan.*, v_Base_Dept.DeptName, Buyer.BuyerUserName, Maker.DoBillUserName
    FROM CG_PurchasePlan
    LEFT JOIN (SELECT InDeptID AS DeptKey, DeptName FROM Base_Dept) v_Base_Dept ON v_Base_Dept.DeptKey = CG_PurchasePlan.InDeptID
    LEFT JOIN (SELECT InUserID AS BuyerKey, UserName AS BuyerUserName FROM Base_User) Buyer ON Buyer.BuyerKey = CG_PurchasePlan.BuyerUser
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) Maker ON Maker.MakerKey = CG_PurchasePlan.DoBillUser
    WHERE IFNULL(CG_PurchasePlan.Dr, 0) <> 1', CG_CompanyScope('CG_PurchasePlan', p_InCompanyID, p_InCrossCompanyID)),
    IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition), '', 'ORDER BY CG_PurchasePlan.InPurchasePlanID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CG_PurchaseApply(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT CG_PurchaseApply.*, v_Base_Dept.DeptName, Buyer.BuyerUserName, Maker.DoBillUserName
    FROM CG_PurchaseApply
    LEFT JOIN (SELECT InDeptID AS DeptKey, DeptName FROM Base_Dept) v_Base_Dept ON v_Base_Dept.DeptKey = CG_PurchaseApply.InDeptID
    LEFT JOIN (SELECT InUserID AS BuyerKey, UserName AS BuyerUserName FROM Base_User) Buyer ON Buyer.BuyerKey = CG_PurchaseApply.BuyerUser
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) Maker ON Maker.MakerKey = CG_PurchaseApply.DoBillUser
    WHERE IFNULL(CG_PurchaseApply.Dr, 0) <> 1', CG_CompanyScope('CG_PurchaseApply', p_InCompanyID, p_InCrossCompanyID)),
    IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition), '', 'ORDER BY CG_PurchaseApply.InPurchaseApplyID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CG_PurchaseOrder(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT CG_PurchaseOrder.*, Base_Supplier.SupplierID, Base_Supplier.SupplierName,
      v_Base_Dept.DeptName, Buyer.BuyerUserName, Maker.DoBillUserName, POClear.POClearName, Transport.TransportName,
      Freight.FreightName
    FROM CG_PurchaseOrder
    LEFT JOIN (SELECT InSupplierID AS SupplierKey, SupplierID, SupplierName FROM Base_Supplier) Base_Supplier ON Base_Supplier.SupplierKey = CG_PurchaseOrder.InSupplierID
    LEFT JOIN (SELECT InDeptID AS DeptKey, DeptName FROM Base_Dept) v_Base_Dept ON v_Base_Dept.DeptKey = CG_PurchaseOrder.InDeptID
    LEFT JOIN (SELECT InUserID AS BuyerKey, UserName AS BuyerUserName FROM Base_User) Buyer ON Buyer.BuyerKey = CG_PurchaseOrder.BuyerUser
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) Maker ON Maker.MakerKey = CG_PurchaseOrder.DoBillUser
    LEFT JOIN (SELECT InPOClearID AS POClearKey, POClearName FROM Base_POClear) POClear ON POClear.POClearKey = CG_PurchaseOrder.InPOClearID
    LEFT JOIN (SELECT InTransportID AS TransportKey, TransportName FROM Base_Transport) Transport ON Transport.TransportKey = CG_PurchaseOrder.InTransportID
    LEFT JOIN (SELECT InFreightID AS FreightKey, FreightName FROM Base_Freight) Freight ON Freight.FreightKey = CG_PurchaseOrder.InFreightID
    WHERE IFNULL(CG_PurchaseOrder.Dr, 0) <> 1', CG_CompanyScope('CG_PurchaseOrder', p_InCompanyID, p_InCrossCompanyID)),
    IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition), '', 'ORDER BY CG_PurchaseOrder.InPurchaseOrderID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CG_PurchaseBill(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT CG_PurchaseBill.*, BillType.BillTypeName, Base_Supplier.SupplierID, Base_Supplier.SupplierName,
      v_Base_Dept.DeptName, Buyer.BuyerUserName, Maker.DoBillUserName, POClear.POClearName, Transport.TransportName,
      Freight.FreightName, Invoice.InvoiceName, CG_PurchaseBill.BillPaySumMoney AS `付款金额`,
      CG_PurchaseBill.ChargeOffMoney AS `销账金额`
    FROM CG_PurchaseBill
    LEFT JOIN (SELECT InBillTypeID AS BillTypeKey, BillTypeName FROM Base_BillType) BillType ON BillType.BillTypeKey = CG_PurchaseBill.InBillTypeID
    LEFT JOIN (SELECT InSupplierID AS SupplierKey, SupplierID, SupplierName FROM Base_Supplier) Base_Supplier ON Base_Supplier.SupplierKey = CG_PurchaseBill.InSupplierID
    LEFT JOIN (SELECT InDeptID AS DeptKey, DeptName FROM Base_Dept) v_Base_Dept ON v_Base_Dept.DeptKey = CG_PurchaseBill.InDeptID
    LEFT JOIN (SELECT InUserID AS BuyerKey, UserName AS BuyerUserName FROM Base_User) Buyer ON Buyer.BuyerKey = CG_PurchaseBill.BuyerUser
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) Maker ON Maker.MakerKey = CG_PurchaseBill.DoBillUser
    LEFT JOIN (SELECT InPOClearID AS POClearKey, POClearName FROM Base_POClear) POClear ON POClear.POClearKey = CG_PurchaseBill.InPOClearID
    LEFT JOIN (SELECT InTransportID AS TransportKey, TransportName FROM Base_Transport) Transport ON Transport.TransportKey = CG_PurchaseBill.InTransportID
    LEFT JOIN (SELECT InFreightID AS FreightKey, FreightName FROM Base_Freight) Freight ON Freight.FreightKey = CG_PurchaseBill.InFreightID
    LEFT JOIN (SELECT InInvoiceID AS InvoiceKey, InvoiceName FROM Base_Invoice) Invoice ON Invoice.InvoiceKey = CG_PurchaseBill.InInvoiceID
    WHERE IFNULL(CG_PurchaseBill.Dr, 0) <> 1', CG_CompanyScope('CG_PurchaseBill', p_InCompanyID, p_InCrossCompanyID)),
    IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition), '', 'ORDER BY CG_PurchaseBill.InPurchaseBillID DESC');
END;;

-- ---------------------------------------------------------------------------------------------
-- Open lines (copy dialogs, follow-up bills): lines of approved (RatifyState 3), not stopped bills whose quantity is
-- not all done. The id argument: > 0 that bill, 0 every bill, -1 none.
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE proc_CG_PurchasePlanDtl_NoFinish(p_InPurchasePlanID INT)
BEGIN
  CALL CG_RunDtl('CG_PurchasePlan', p_InPurchasePlanID, ' AND h.RatifyState = 3 AND IFNULL(h.IsMStop, 0) = 0
    AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) > 0');
END;;

CREATE OR REPLACE PROCEDURE proc_CG_PurchaseApplyDtl_NoFinish(p_InPurchaseApplyID INT)
BEGIN
  CALL CG_RunDtl('CG_PurchaseApply', p_InPurchaseApplyID, ' AND h.RatifyState = 3 AND IFNULL(h.IsMStop, 0) = 0
    AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) > 0');
END;;

-- p_InSupplierID > 0: only that supplier's orders.
CREATE OR REPLACE PROCEDURE proc_CG_PurchaseOrderDtl_NoFinish(p_InPurchaseOrderID INT, p_InSupplierID INT)
BEGIN
  CALL CG_RunDtl('CG_PurchaseOrder', p_InPurchaseOrderID, CONCAT(' AND h.RatifyState = 3 AND IFNULL(h.IsMStop, 0) = 0
    AND IFNULL(d.IsSStop, 0) = 0 AND IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) > 0',
    IF(IFNULL(p_InSupplierID, 0) > 0, CONCAT(' AND h.InSupplierID = ', p_InSupplierID), '')));
END;;

-- Every line of the order(s), done or not.
CREATE OR REPLACE PROCEDURE proc_CG_PurchaseOrderDtl(p_InPurchaseOrderID INT, p_InSupplierID INT)
BEGIN
  CALL CG_RunDtl('CG_PurchaseOrder', p_InPurchaseOrderID,
    IF(IFNULL(p_InSupplierID, 0) > 0, CONCAT(' AND h.InSupplierID = ', p_InSupplierID), ''));
END;;

-- p_InBillTypeID: '' any type, else the bill types ('4' or '4,5'); p_UseNoFinish: only lines not all done.
CREATE OR REPLACE PROCEDURE proc_CG_PurchaseBillDtl_NoFinish(p_InPurchaseBillID INT, p_InBillTypeID VARCHAR(100), p_UseNoFinish TINYINT(1))
BEGIN
  DECLARE t VARCHAR(100) DEFAULT REPLACE(IFNULL(p_InBillTypeID, ''), ' ', '');
  CALL CG_RunDtl('CG_PurchaseBill', p_InPurchaseBillID, CONCAT(' AND h.RatifyState = 3',
    IF(t REGEXP '^[0-9]+(,[0-9]+)*$', CONCAT(' AND h.InBillTypeID IN (', t, ')'), ''),
    IF(IFNULL(p_UseNoFinish, 0) <> 0, ' AND IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) > 0', '')));
END;;

-- ---------------------------------------------------------------------------------------------
-- Execution views (进度): the follow-up bill lines of one bill number and one goods.
-- ---------------------------------------------------------------------------------------------
-- Orders made from a plan (CG_PurchasePlanViewProcess).
CREATE OR REPLACE PROCEDURE proc_CG_PurchasePlanProcess(p_PurchasePlanID VARCHAR(100), p_InGoodsID INT)
BEGIN
  SELECT h.InPurchaseOrderID, h.PurchaseOrderID AS `订单号`, h.OrderTime AS `订单日期`, s.SupplierName AS `供应商`,
         d.Quantity AS `订单数量`, d.FinishQuantity AS `已完成数量`, u.UserName AS `制单人`
  FROM CG_PurchaseOrderDtl d
  JOIN CG_PurchaseOrder h ON h.InPurchaseOrderID = d.InPurchaseOrderID
  LEFT JOIN Base_Supplier s ON s.InSupplierID = h.InSupplierID
  LEFT JOIN Base_User u ON u.InUserID = h.DoBillUser
  WHERE d.RelBillTableName = 'CG_PurchasePlan' AND d.RelBillID = p_PurchasePlanID AND d.InGoodsID = p_InGoodsID
    AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1
  ORDER BY h.InPurchaseOrderID;
END;;

-- Orders made from a purchase request (CG_PurchaseApplyViewProcess).
CREATE OR REPLACE PROCEDURE proc_CG_PurchaseApplyProcess(p_PurchaseApplyID VARCHAR(100), p_InGoodsID INT)
BEGIN
  SELECT h.InPurchaseOrderID, h.PurchaseOrderID AS `订单号`, h.OrderTime AS `订单日期`, s.SupplierName AS `供应商`,
         d.Quantity AS `订单数量`, d.FinishQuantity AS `已完成数量`, u.UserName AS `制单人`
  FROM CG_PurchaseOrderDtl d
  JOIN CG_PurchaseOrder h ON h.InPurchaseOrderID = d.InPurchaseOrderID
  LEFT JOIN Base_Supplier s ON s.InSupplierID = h.InSupplierID
  LEFT JOIN Base_User u ON u.InUserID = h.DoBillUser
  WHERE d.RelBillTableName = 'CG_PurchaseApply' AND d.RelBillID = p_PurchaseApplyID AND d.InGoodsID = p_InGoodsID
    AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1
  ORDER BY h.InPurchaseOrderID;
END;;

-- Purchase bills of type p_InBillTypeID (0: any) made from an order (CG_PurchaseOrderViewProcess).
CREATE OR REPLACE PROCEDURE proc_CG_PurchaseOrderProcess(p_PurchaseOrderID VARCHAR(100), p_InBillTypeID INT, p_InGoodsID INT)
BEGIN
  SELECT h.InPurchaseBillID, h.PurchaseBillID AS `开单号`, h.PurchaseBillTime AS `开单日期`, s.SupplierName AS `供应商`,
         d.Quantity AS `开单数量`, d.FinishQuantity AS `已完成数量`, u.UserName AS `制单人`
  FROM CG_PurchaseBillDtl d
  JOIN CG_PurchaseBill h ON h.InPurchaseBillID = d.InPurchaseBillID
  LEFT JOIN Base_Supplier s ON s.InSupplierID = h.InSupplierID
  LEFT JOIN Base_User u ON u.InUserID = h.DoBillUser
  WHERE d.RelBillTableName = 'CG_PurchaseOrder' AND d.RelBillID = p_PurchaseOrderID AND d.InGoodsID = p_InGoodsID
    AND (IFNULL(p_InBillTypeID, 0) = 0 OR h.InBillTypeID = p_InBillTypeID)
    AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1
  ORDER BY h.InPurchaseBillID;
END;;

-- Warehouse lines (018) made from a purchase bill number: p_Kind 'In' = stock-in (CK_StorageInBill), 'Out' = stock-out.
CREATE OR REPLACE PROCEDURE CG_StorageProcess(p_Kind VARCHAR(3), p_RelBillID VARCHAR(100), p_InGoodsID INT)
BEGIN
  DECLARE t VARCHAR(64) DEFAULT CONCAT('CK_Storage', p_Kind, 'Bill');
  IF Base_TableExists(t) AND Base_TableExists(CONCAT(t, 'Dtl')) THEN
    EXECUTE IMMEDIATE CONCAT('SELECT h.InStorage', p_Kind, 'BillID, h.Storage', p_Kind, 'BillID AS `',
        IF(p_Kind = 'In', '入库单号', '出库单号'), '`, h.DoBillDate AS `制单日期`, d.Quantity AS `',
        IF(p_Kind = 'In', '入库数量', '出库数量'), '`, u.UserName AS `制单人`
      FROM ', t, 'Dtl d JOIN ', t, ' h ON h.InStorage', p_Kind, 'BillID = d.InStorage', p_Kind, 'BillID
      LEFT JOIN Base_User u ON u.InUserID = h.DoBillUser
      WHERE d.RelBillID = ? AND d.InGoodsID = ? AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1
      ORDER BY h.InStorage', p_Kind, 'BillID') USING p_RelBillID, p_InGoodsID;
  ELSE
    SELECT CAST(NULL AS SIGNED) AS InStorageInBillID, CAST(NULL AS CHAR(50)) AS `入库单号`, CAST(NULL AS DECIMAL(18,4)) AS `入库数量`
    FROM DUAL WHERE 1 = 0;
  END IF;
END;;

-- Stock-in lines of an order (CG_PurchaseOrderInStorageViewProcess) and of a purchase bill; stock-out lines of a bill.
CREATE OR REPLACE PROCEDURE proc_CG_PurchaseStorageProcess(p_PurchaseOrderID VARCHAR(100), p_InGoodsID INT)
BEGIN
  CALL CG_StorageProcess('In', p_PurchaseOrderID, p_InGoodsID);
END;;

CREATE OR REPLACE PROCEDURE proc_CG_PurchaseBillInProcess(p_PurchaseBillID VARCHAR(100), p_InGoodsID INT)
BEGIN
  CALL CG_StorageProcess('In', p_PurchaseBillID, p_InGoodsID);
END;;

CREATE OR REPLACE PROCEDURE proc_CG_PurchaseBillOutProcess(p_PurchaseBillID VARCHAR(100), p_InGoodsID INT)
BEGIN
  CALL CG_StorageProcess('Out', p_PurchaseBillID, p_InGoodsID);
END;;

-- 采购订单预警 (044 MainForm tip, 036 CG_PurchaseOrderTipView): open lines of approved, not stopped orders whose arrival
-- date (AOGTime) is within p_BeforeCGDay days or past. The tip's condition names Base_Supplier.SupplierID/SupplierName,
-- CG_PurchaseOrder.*, CG_PurchaseOrderDtl.* and GoodsName.
CREATE OR REPLACE PROCEDURE proc_GetPurchaseNoDelivery(p_Filter TEXT, p_BeforeCGDay INT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT CG_PurchaseOrder.InPurchaseOrderID AS `采购内部号`, CG_PurchaseOrder.PurchaseOrderID AS `单号`,
      CG_PurchaseOrder.OrderTime AS `开单日期`, CG_PurchaseOrder.AOGTime AS `到货日期`, Base_Supplier.SupplierID AS `供应商编号`,
      Base_Supplier.SupplierName AS `供应商名称`, Base_Goods.GoodsID AS `货品编号`, Base_Goods.GoodsName AS `货品名称`,
      CG_PurchaseOrderDtl.Quantity AS `订购数量`,
      IFNULL(CG_PurchaseOrderDtl.Quantity, 0) - IFNULL(CG_PurchaseOrderDtl.FinishQuantity, 0) AS `未收货量`
    FROM CG_PurchaseOrderDtl
    JOIN CG_PurchaseOrder ON CG_PurchaseOrder.InPurchaseOrderID = CG_PurchaseOrderDtl.InPurchaseOrderID
    LEFT JOIN (SELECT InSupplierID AS SupplierKey, SupplierID, SupplierName FROM Base_Supplier) Base_Supplier ON Base_Supplier.SupplierKey = CG_PurchaseOrder.InSupplierID
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName FROM Base_Goods) Base_Goods ON Base_Goods.GoodsKey = CG_PurchaseOrderDtl.InGoodsID
    WHERE IFNULL(CG_PurchaseOrderDtl.Dr, 0) <> 1 AND IFNULL(CG_PurchaseOrder.Dr, 0) <> 1 AND CG_PurchaseOrder.RatifyState = 3
      AND IFNULL(CG_PurchaseOrder.IsMStop, 0) = 0 AND IFNULL(CG_PurchaseOrderDtl.IsSStop, 0) = 0
      AND IFNULL(CG_PurchaseOrderDtl.Quantity, 0) - IFNULL(CG_PurchaseOrderDtl.FinishQuantity, 0) > 0
      AND DATEDIFF(IFNULL(CG_PurchaseOrder.AOGTime, NOW()), NOW()) <= ', IFNULL(p_BeforeCGDay, 0)),
    p_Filter, '', 'ORDER BY CG_PurchaseOrder.AOGTime, CG_PurchaseOrder.InPurchaseOrderID');
END;;

-- 采购入库签收提示 (CG_PurchaseBillManager.GetAllPurchaseBillTip): the same for approved purchase receiving notices
-- (type 4): their open lines whose arrival date (AOGTime) is within p_BeforeCGDay days or past. The condition names
-- Base_Supplier.SupplierID/SupplierName, CG_PurchaseBill.*, CG_PurchaseBillDtl.* and GoodsName.
CREATE OR REPLACE PROCEDURE proc_GetPurchaseBillNoDelivery(p_Filter TEXT, p_BeforeCGDay INT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT CG_PurchaseBill.InPurchaseBillID AS `采购内部号`, CG_PurchaseBill.PurchaseBillID AS `单号`,
      CG_PurchaseBill.PurchaseBillTime AS `开单日期`, CG_PurchaseBill.AOGTime AS `到货日期`, Base_Supplier.SupplierID AS `供应商编号`,
      Base_Supplier.SupplierName AS `供应商名称`, Base_Goods.GoodsID AS `货品编号`, Base_Goods.GoodsName AS `货品名称`,
      CG_PurchaseBillDtl.Quantity AS `通知数量`,
      IFNULL(CG_PurchaseBillDtl.Quantity, 0) - IFNULL(CG_PurchaseBillDtl.FinishQuantity, 0) AS `未入库量`
    FROM CG_PurchaseBillDtl
    JOIN CG_PurchaseBill ON CG_PurchaseBill.InPurchaseBillID = CG_PurchaseBillDtl.InPurchaseBillID
    LEFT JOIN (SELECT InSupplierID AS SupplierKey, SupplierID, SupplierName FROM Base_Supplier) Base_Supplier ON Base_Supplier.SupplierKey = CG_PurchaseBill.InSupplierID
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName FROM Base_Goods) Base_Goods ON Base_Goods.GoodsKey = CG_PurchaseBillDtl.InGoodsID
    WHERE IFNULL(CG_PurchaseBillDtl.Dr, 0) <> 1 AND IFNULL(CG_PurchaseBill.Dr, 0) <> 1 AND CG_PurchaseBill.RatifyState = 3
      AND CG_PurchaseBill.InBillTypeID = 4
      AND IFNULL(CG_PurchaseBillDtl.Quantity, 0) - IFNULL(CG_PurchaseBillDtl.FinishQuantity, 0) > 0
      AND DATEDIFF(IFNULL(CG_PurchaseBill.AOGTime, NOW()), NOW()) <= ', IFNULL(p_BeforeCGDay, 0)),
    p_Filter, '', 'ORDER BY CG_PurchaseBill.AOGTime, CG_PurchaseBill.InPurchaseBillID');
END;;

-- 按批次号追踪 (CG_PurchaseBillManager.GetAllPurchaseBill, CG_PurchaseOrderManager.GetAllPurchaseOrder): the purchase
-- bills / orders of a flow card's batch number: the head's PurchaseBathNo, or (bills) a line's PurchaseBatch; the
-- columns of GetPurchaseBillInfo / GetPurchaseOrderInfo.
CREATE OR REPLACE PROCEDURE proc_GetAllPurchaseBillByFlowCardNo(p_FlowCardNo VARCHAR(200))
BEGIN
  SELECT h.InPurchaseBillID, h.PurchaseBillID, t.BillTypeName, h.PurchaseBillTime, h.PurchaseBathNo, s.InSupplierID,
         s.SupplierName, h.SupContacter, h.SupPhone, u.UserName AS BuyUserName, dp.DeptName, h.ContractNO, h.RatifyState
  FROM CG_PurchaseBill h
  LEFT JOIN Base_Supplier s ON s.InSupplierID = h.InSupplierID
  LEFT JOIN v_Base_User u ON u.InUserID = h.BuyerUser
  LEFT JOIN v_Base_Dept dp ON dp.InDeptID = h.InDeptID
  LEFT JOIN Base_BillType t ON t.InBillTypeID = h.InBillTypeID
  WHERE IFNULL(h.Dr, 0) <> 1
    AND (h.PurchaseBathNo = p_FlowCardNo OR EXISTS (SELECT 1 FROM CG_PurchaseBillDtl d WHERE d.InPurchaseBillID = h.InPurchaseBillID
           AND d.PurchaseBatch = p_FlowCardNo AND IFNULL(d.Dr, 0) <> 1))
  ORDER BY h.PurchaseBillTime, h.InPurchaseBillID;
END;;

CREATE OR REPLACE PROCEDURE proc_GetAllPurchaseOrderByFlowCardNo(p_FlowCardNo VARCHAR(200))
BEGIN
  SELECT h.InPurchaseOrderID, h.PurchaseOrderID, h.OrderTime, s.SupplierName, h.SupContacter, h.SupPhone, h.ContractNO,
         u.UserName AS BuyUserName, dp.DeptName, h.PurchaseBathNo, h.RatifyState
  FROM CG_PurchaseOrder h
  LEFT JOIN Base_Supplier s ON s.InSupplierID = h.InSupplierID
  LEFT JOIN v_Base_User u ON u.InUserID = h.BuyerUser
  LEFT JOIN v_Base_Dept dp ON dp.InDeptID = h.InDeptID
  WHERE IFNULL(h.Dr, 0) <> 1 AND h.PurchaseBathNo = p_FlowCardNo
  ORDER BY h.OrderTime, h.InPurchaseOrderID;
END;;

DELIMITER ;

-- Purchase bill lines with their bill number and goods columns (CG_AllPurchaseBillCopyDialog: SubObjectName).
CREATE OR REPLACE VIEW V_CG_PurchaseBillDtl AS
SELECT d.*, h.PurchaseBillID, g.GoodsID, g.GoodsName, g.BarCode, g.ShortName, g.Spec, g.Model, g.GoodsTypeName, u.UnitName,
       g.UnitName AS BaseUnitName, g.PassDays, g.MemoryCode, g.StockMostCount, g.StockLeastCount,
       CG_WorkOperationName(g.InWorkOperationID) AS WorkOperationName, CG_ProcessLineName(g.InProcessLineID) AS ProcessLineName,
       g.UserDef1, g.UserDef2, g.UserDef3, g.UserDef4, g.UserDef5, g.UserDef6, g.UserDef7, g.UserDef8,
       g.UserDef9, g.UserDef10, g.UserDef11, g.UserDef12, g.GoodsCustomAName, g.GoodsCustomBName, g.InWareHouseID,
       g.WareHouseName, IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0) AS NoFinishQuantity
FROM CG_PurchaseBillDtl d
JOIN CG_PurchaseBill h ON h.InPurchaseBillID = d.InPurchaseBillID
LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
LEFT JOIN v_Base_Unit u ON u.InUnitID = d.InUnitID
WHERE IFNULL(d.Dr, 0) <> 1;

-- ---------------------------------------------------------------------------------------------
-- Finished quantities (完成数量): a line copied from another bill names its source line (RelBillTableName, RelSysNo).
-- When a purchase order or purchase bill is approved, un-approved or deleted, each source line's FinishQuantity
-- becomes the quantity of the purchase order, purchase bill and warehouse in/out-bill (018) lines made from it whose bills are approved
-- (RatifyState 3, as 046 GetUpdateFinishQuantitySQL counts while approving), and its head's TotalFinishQuantity
-- the sum of its lines. The copy dialogs and the open-line procedures above list what is not yet finished.
-- ---------------------------------------------------------------------------------------------
DELIMITER ;;

CREATE OR REPLACE PROCEDURE CG_RefreshFinish(p_RelTable VARCHAR(100), p_RelSysNo INT)
BEGIN
  DECLARE q DECIMAL(18,4) DEFAULT
      IFNULL((SELECT SUM(d.Quantity) FROM CG_PurchaseOrderDtl d JOIN CG_PurchaseOrder h ON h.InPurchaseOrderID = d.InPurchaseOrderID
              WHERE d.RelBillTableName = p_RelTable AND d.RelSysNo = p_RelSysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
    + IFNULL((SELECT SUM(d.Quantity) FROM CG_PurchaseBillDtl d JOIN CG_PurchaseBill h ON h.InPurchaseBillID = d.InPurchaseBillID
              WHERE d.RelBillTableName = p_RelTable AND d.RelSysNo = p_RelSysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
    + IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageOutBillDtl d JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
              WHERE d.RelBillTableName = p_RelTable AND d.RelSysNo = p_RelSysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0)
    + IFNULL((SELECT SUM(d.Quantity) FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
              WHERE d.RelBillTableName = p_RelTable AND d.RelSysNo = p_RelSysNo AND h.RatifyState = 3
                AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1), 0);
  DECLARE h INT;
  IF p_RelTable = 'CG_PurchasePlan' THEN
    UPDATE CG_PurchasePlanDtl SET FinishQuantity = q WHERE SysNo = p_RelSysNo;
    SET h = (SELECT InPurchasePlanID FROM CG_PurchasePlanDtl WHERE SysNo = p_RelSysNo);
    UPDATE CG_PurchasePlan SET TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM CG_PurchasePlanDtl
      WHERE InPurchasePlanID = h AND IFNULL(Dr, 0) <> 1) WHERE InPurchasePlanID = h;
  ELSEIF p_RelTable = 'CG_PurchaseApply' THEN
    UPDATE CG_PurchaseApplyDtl SET FinishQuantity = q WHERE SysNo = p_RelSysNo;
    SET h = (SELECT InPurchaseApplyID FROM CG_PurchaseApplyDtl WHERE SysNo = p_RelSysNo);
    UPDATE CG_PurchaseApply SET TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM CG_PurchaseApplyDtl
      WHERE InPurchaseApplyID = h AND IFNULL(Dr, 0) <> 1) WHERE InPurchaseApplyID = h;
  ELSEIF p_RelTable = 'CG_PurchaseOrder' THEN
    UPDATE CG_PurchaseOrderDtl SET FinishQuantity = q WHERE SysNo = p_RelSysNo;
    SET h = (SELECT InPurchaseOrderID FROM CG_PurchaseOrderDtl WHERE SysNo = p_RelSysNo);
    UPDATE CG_PurchaseOrder SET TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM CG_PurchaseOrderDtl
      WHERE InPurchaseOrderID = h AND IFNULL(Dr, 0) <> 1) WHERE InPurchaseOrderID = h;
  ELSEIF p_RelTable = 'CG_PurchaseBill' THEN
    UPDATE CG_PurchaseBillDtl SET FinishQuantity = q WHERE SysNo = p_RelSysNo;
    SET h = (SELECT InPurchaseBillID FROM CG_PurchaseBillDtl WHERE SysNo = p_RelSysNo);
    -- a warehouse in/out bill made from a purchase bill: its head too; a return notice made from a purchase bill: its lines only
    -- (its head is the table being changed, which MariaDB refuses to change again: 1442)
    BEGIN
      DECLARE CONTINUE HANDLER FOR 1442 BEGIN END;
      UPDATE CG_PurchaseBill SET TotalFinishQuantity = (SELECT SUM(IFNULL(FinishQuantity, 0)) FROM CG_PurchaseBillDtl
        WHERE InPurchaseBillID = h AND IFNULL(Dr, 0) <> 1) WHERE InPurchaseBillID = h;
    END;
  END IF;
END;;

CREATE OR REPLACE TRIGGER CG_PurchaseOrder_Finish AFTER UPDATE ON CG_PurchaseOrder FOR EACH ROW
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE t VARCHAR(100);
  DECLARE n INT;
  DECLARE cur CURSOR FOR SELECT DISTINCT RelBillTableName, RelSysNo FROM CG_PurchaseOrderDtl
    WHERE InPurchaseOrderID = NEW.InPurchaseOrderID AND RelSysNo IS NOT NULL
      AND RelBillTableName IN ('CG_PurchasePlan', 'CG_PurchaseApply');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  IF NOT (IFNULL(NEW.RatifyState, 0) <=> IFNULL(OLD.RatifyState, 0)) OR NOT (IFNULL(NEW.Dr, 0) <=> IFNULL(OLD.Dr, 0)) THEN
    OPEN cur;
    next_line: LOOP
      FETCH cur INTO t, n;
      IF done THEN LEAVE next_line; END IF;
      CALL CG_RefreshFinish(t, n);
    END LOOP;
    CLOSE cur;
  END IF;
END;;

CREATE OR REPLACE TRIGGER CG_PurchaseBill_Finish AFTER UPDATE ON CG_PurchaseBill FOR EACH ROW
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE t VARCHAR(100);
  DECLARE n INT;
  DECLARE cur CURSOR FOR SELECT DISTINCT RelBillTableName, RelSysNo FROM CG_PurchaseBillDtl
    WHERE InPurchaseBillID = NEW.InPurchaseBillID AND RelSysNo IS NOT NULL
      AND RelBillTableName IN ('CG_PurchasePlan', 'CG_PurchaseApply', 'CG_PurchaseOrder', 'CG_PurchaseBill');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  IF NOT (IFNULL(NEW.RatifyState, 0) <=> IFNULL(OLD.RatifyState, 0)) OR NOT (IFNULL(NEW.Dr, 0) <=> IFNULL(OLD.Dr, 0)) THEN
    OPEN cur;
    next_line: LOOP
      FETCH cur INTO t, n;
      IF done THEN LEAVE next_line; END IF;
      CALL CG_RefreshFinish(t, n);
    END LOOP;
    CLOSE cur;
  END IF;
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Purchase bill types (Base_BillType.InBillTypeID) as the purchase screens use them: 1 采购订单, 2 采购计划,
-- 4 采购收货通知单 (CG_PurchaseBill.NewBill), 5 采购退货通知单.
INSERT IGNORE INTO Base_BillType (InBillTypeID, BillTypeID, BillTypeName, FunctionID, IsSysBill,
  draterex3000Z, draterex3000J, draterex3000F, draterex3000C, draterex3000G, draterex3000K, DoBillUser, DoBillDate, Dr)
VALUES (1, 'CG01', '采购订单', 'CG_PurchaseOrderView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
       (2, 'CG02', '采购计划', 'CG_PurchasePlanView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
       (4, 'CG04', '采购收货通知单', 'CG_PurchaseBillView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
       (5, 'CG05', '采购退货通知单', 'CG_PurchaseBillView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0);

-- 单据处理 menus of the edit screens: Tag = InBillTypeID (the screens' tsmItem_Click cases), Name = UseInBillTypeID
-- (the screen's own bill type). CG_PurchaseOrderView: 0 and 2 are usable before approval (引用), the rest after.
INSERT INTO Base_BillDispose (BillDisposeID, FunctionID, InBillTypeID, UseInBillTypeID, BillName, DoBillUser, DoBillDate,
  draterex3000J, draterex3000F, draterex3000Z, Dr)
SELECT s.BillDisposeID, s.FunctionID, s.InBillTypeID, s.UseInBillTypeID, s.BillName, 1, NOW(), 1, 1, 1, 0
FROM (SELECT 'CGPP01' AS BillDisposeID, 'CG_PurchasePlanView' AS FunctionID, 1 AS InBillTypeID, 2 AS UseInBillTypeID, '生成采购订单' AS BillName
      UNION ALL SELECT 'CGPP37', 'CG_PurchasePlanView', 37, 2, '采购计划执行情况'
      UNION ALL SELECT 'CGPO00', 'CG_PurchaseOrderView', 0, 1, '引用采购申请'
      UNION ALL SELECT 'CGPO02', 'CG_PurchaseOrderView', 2, 1, '引用采购计划'
      UNION ALL SELECT 'CGPO04', 'CG_PurchaseOrderView', 4, 1, '生成采购收货通知单'
      UNION ALL SELECT 'CGPO06', 'CG_PurchaseOrderView', 6, 1, '生成采购收货入库单'
      UNION ALL SELECT 'CGPO07', 'CG_PurchaseOrderView', 7, 1, '生成采购收货检验'
      UNION ALL SELECT 'CGPO08', 'CG_PurchaseOrderView', 8, 1, '生成采购退货出库单'
      UNION ALL SELECT 'CGPO38', 'CG_PurchaseOrderView', 38, 1, '采购订单执行情况'
      UNION ALL SELECT 'CGPO68', 'CG_PurchaseOrderView', 68, 1, '采购订单入库明细'
      UNION ALL SELECT 'CGPB01', 'CG_PurchaseBillView', 1, 4, '引用采购订单'
      UNION ALL SELECT 'CGPB04', 'CG_PurchaseBillView', 4, 4, '引用采购收货通知单'
      UNION ALL SELECT 'CGPB05', 'CG_PurchaseBillView', 5, 4, '生成采购退货通知单'
      UNION ALL SELECT 'CGPB06', 'CG_PurchaseBillView', 6, 4, '生成采购收货入库单'
      UNION ALL SELECT 'CGPB07', 'CG_PurchaseBillView', 7, 4, '生成采购收货检验'
      UNION ALL SELECT 'CGPB08', 'CG_PurchaseBillView', 8, 4, '生成采购退货出库单') s
WHERE NOT EXISTS (SELECT 1 FROM Base_BillDispose d WHERE d.FunctionID = s.FunctionID AND d.InBillTypeID = s.InBillTypeID);

-- Menu rows of Purchasing (module code CG, top-level menu 采购). Edit screens and execution views opened from them: Visible 0.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('CG', '采购', NULL, 3000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('CG_PurchasePlanList', '采购计划', 'CG', 3010, 1, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchasePlanList', NULL, 'CG_PurchasePlan', 1, 0),
 ('CG_PurchasePlanView', '采购计划编辑', 'CG', 3011, 0, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchasePlanView', NULL, 'CG_PurchasePlan', 1, 0),
 ('CG_PurchasePlanViewProcess', '采购计划执行情况', 'CG', 3012, 0, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchasePlanViewProcess', NULL, 'CG_PurchasePlan', 1, 0),
 ('CG_PurchaseApplyList', '采购申请', 'CG', 3020, 1, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseApplyList', NULL, 'CG_PurchaseApply', 1, 0),
 ('CG_PurchaseApplyView', '采购申请编辑', 'CG', 3021, 0, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseApplyView', NULL, 'CG_PurchaseApply', 1, 0),
 ('CG_PurchaseApplyViewProcess', '采购申请执行情况', 'CG', 3022, 0, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseApplyViewProcess', NULL, 'CG_PurchaseApply', 1, 0),
 ('CG_PurchaseOrderList', '采购订单', 'CG', 3030, 1, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseOrderList', NULL, 'CG_PurchaseOrder', 1, 0),
 ('CG_PurchaseOrderView', '采购订单编辑', 'CG', 3031, 0, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseOrderView', NULL, 'CG_PurchaseOrder', 1, 0),
 ('CG_PurchaseOrderViewProcess', '采购订单执行情况', 'CG', 3032, 0, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseOrderViewProcess', NULL, 'CG_PurchaseOrder', 1, 0),
 ('CG_PurchaseOrderInStorageViewProcess', '采购订单入库明细', 'CG', 3033, 0, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseOrderInStorageViewProcess', NULL, 'CG_PurchaseOrder', 1, 0),
 ('CG_PurchaseBillList', '采购收货通知单', 'CG', 3040, 1, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseBillList', NULL, 'CG_PurchaseBill', 1, 0),
 ('CG_PurchaseBillView', '采购收货通知单编辑', 'CG', 3041, 0, 'MELVIMEX.CG.View', 'MELVIMEX.CG.View.View.CG_PurchaseBillView', NULL, 'CG_PurchaseBill', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);

-- Bill-number rules (key "<table>View"): the four bills, and the batch and contract numbers a purchase bill draws.
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate)
VALUES ('CG_PurchasePlanView', '采购计划', 'CGJH', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CG_PurchaseApplyView', '采购申请', 'CGSQ', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CG_PurchaseOrderView', '采购订单', 'CGDD', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CG_PurchaseBillView', '采购收货通知单', 'CGTZ', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CG_BatchNoView', '采购批次号', 'PC', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CG_ContractNoView', '采购合同号', 'HT', 'yyMMdd', 0, 0, 4, 1, NOW());
