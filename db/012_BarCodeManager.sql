-- Account database, Barcode manager (012 MELVIMEX.BarCodeManager.Logic, 013 MELVIMEX.BarCodeManager.View):
-- code elements (码元素 Code_Item/Dtl), code rules (码规则 Code_DefRule/Dtl), barcode apply bills (生码单
-- Code_ApplyBarCode with its pack levels Code_ApplyBarCodeLevel and their rule elements Code_ApplyBarCodeDtl), the
-- codes made from them (Code_OperationInStorage: made/in stock; Code_OperationOutStorage: gone out), export/print
-- records (Code_DownPrint) and endowment records (Code_EndowBarCode/Dtl).
-- Loaded after system.sql and before 014_BaseInfo.sql: views here read only this file's tables; the procedures read
-- goods, units, users and relation types (014/system) at call time.
-- Code_OperationInStorage/OutStorage are keyed by the code (BarCodeValue, the managers' PRIMARYKEY); Seq is the
-- code's place within its apply bill (1..n), not a key.

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Code_Item (
  InItemID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ItemID VARCHAR(50),
  ItemName VARCHAR(100),
  IsSysItem TINYINT(1) DEFAULT 0,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- 码元素值: the values a rule may pick for an element (date formats, custom element values)
CREATE TABLE IF NOT EXISTS Code_ItemDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InItemID INT,
  ParamValue VARCHAR(200),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_Code_ItemDtl (InItemID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Code_DefRule (
  InDefRuleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DefRuleID VARCHAR(50),
  DefRuleName VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  RatifyState SMALLINT DEFAULT 1,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- A rule's elements in order (Sequences); the 流水码 element's ItemPara is the last serial number used.
CREATE TABLE IF NOT EXISTS Code_DefRuleDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InDefRuleID INT,
  InItemID INT,
  Sequences INT,
  ItemPara VARCHAR(200),
  ItemLenght INT,
  ItemFomat VARCHAR(50),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_Code_DefRuleDtl (InDefRuleID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Code_ApplyBarCode (
  InApplyBarCodeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_ApplyBarCode
  ADD COLUMN IF NOT EXISTS ApplyBarCodeID VARCHAR(200), ADD COLUMN IF NOT EXISTS InGoodsID INT,
  ADD COLUMN IF NOT EXISTS ApplyBatch VARCHAR(200), ADD COLUMN IF NOT EXISTS Amount INT, ADD COLUMN IF NOT EXISTS ApplyUser INT,
  ADD COLUMN IF NOT EXISTS ApplyDate DATETIME, ADD COLUMN IF NOT EXISTS RatifyState SMALLINT, ADD COLUMN IF NOT EXISTS InRelCodeTypeID INT,
  ADD COLUMN IF NOT EXISTS Remark VARCHAR(500), ADD COLUMN IF NOT EXISTS DoBillUser INT, ADD COLUMN IF NOT EXISTS DoBillDate DATETIME,
  ADD COLUMN IF NOT EXISTS IsExecute TINYINT DEFAULT 0, ADD COLUMN IF NOT EXISTS OutCompCount INT, ADD COLUMN IF NOT EXISTS ActiveCount INT,
  ADD COLUMN IF NOT EXISTS OffCount INT, ADD COLUMN IF NOT EXISTS PrintCount INT, ADD COLUMN IF NOT EXISTS PassDay VARCHAR(200),
  ADD COLUMN IF NOT EXISTS PackLevel VARCHAR(200), ADD COLUMN IF NOT EXISTS CreateCodeDate DATETIME, ADD COLUMN IF NOT EXISTS CreateCodeUser INT,
  ADD COLUMN IF NOT EXISTS IsRemainder TINYINT(1) DEFAULT 0, ADD COLUMN IF NOT EXISTS ApplyType INT, ADD COLUMN IF NOT EXISTS UnitQuantity DECIMAL(18,4),
  ADD COLUMN IF NOT EXISTS InDeptID INT, ADD COLUMN IF NOT EXISTS InClientID INT, ADD COLUMN IF NOT EXISTS InSupplierID INT,
  ADD COLUMN IF NOT EXISTS InComID INT, ADD COLUMN IF NOT EXISTS OPType INT, ADD COLUMN IF NOT EXISTS RelQuantity INT,
  ADD COLUMN IF NOT EXISTS OneInDefRuleID VARCHAR(50), ADD COLUMN IF NOT EXISTS Dr TINYINT(1) DEFAULT 0;

-- Pack levels of an apply bill (Packlevel 1 = the unit code; Rate = units in one pack of this level; Count = codes to make)
CREATE TABLE IF NOT EXISTS Code_ApplyBarCodeLevel (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_ApplyBarCodeLevel
  ADD COLUMN IF NOT EXISTS InApplyBarCodeID INT, ADD COLUMN IF NOT EXISTS InDefRuleID INT, ADD COLUMN IF NOT EXISTS InUnitID INT,
  ADD COLUMN IF NOT EXISTS Packlevel INT, ADD COLUMN IF NOT EXISTS Count INT, ADD COLUMN IF NOT EXISTS Rate INT,
  ADD COLUMN IF NOT EXISTS IsCreate TINYINT(1), ADD COLUMN IF NOT EXISTS Dr TINYINT(1) DEFAULT 0;
-- IsCreate is a bit (the screens' data sets type it bool); an older load made it text
ALTER TABLE Code_ApplyBarCodeLevel MODIFY COLUMN IsCreate TINYINT(1);

-- The rule elements of one level (ParentSysNo = Code_ApplyBarCodeLevel.SysNo) with this bill's parameter values
CREATE TABLE IF NOT EXISTS Code_ApplyBarCodeDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_ApplyBarCodeDtl
  ADD COLUMN IF NOT EXISTS ParentSysNo INT, ADD COLUMN IF NOT EXISTS InDefRuleID INT, ADD COLUMN IF NOT EXISTS InItemID INT,
  ADD COLUMN IF NOT EXISTS Sequences INT, ADD COLUMN IF NOT EXISTS ItemPara VARCHAR(200), ADD COLUMN IF NOT EXISTS ItemLenght INT,
  ADD COLUMN IF NOT EXISTS ItemFomat VARCHAR(200), ADD COLUMN IF NOT EXISTS Remark VARCHAR(500), ADD COLUMN IF NOT EXISTS Dr TINYINT(1) DEFAULT 0;

-- Codes made and not gone out. State: 0 made, 3 exported/printed (已完成打印). InWareHouseID: the store it is in.
CREATE TABLE IF NOT EXISTS Code_OperationInStorage (
  BarCodeValue VARCHAR(200) NOT NULL PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_OperationInStorage
  ADD COLUMN IF NOT EXISTS Seq INT, ADD COLUMN IF NOT EXISTS RelBarCodeValue VARCHAR(200), ADD COLUMN IF NOT EXISTS InApplyBarCodeID INT,
  ADD COLUMN IF NOT EXISTS SerialNumber VARCHAR(100), ADD COLUMN IF NOT EXISTS Layer INT, ADD COLUMN IF NOT EXISTS Quantity DECIMAL(18,4),
  ADD COLUMN IF NOT EXISTS InGoodsID INT, ADD COLUMN IF NOT EXISTS InWareHouseID INT, ADD COLUMN IF NOT EXISTS InPackagingID INT,
  ADD COLUMN IF NOT EXISTS State INT DEFAULT 0, ADD COLUMN IF NOT EXISTS StoreState INT DEFAULT 0, ADD COLUMN IF NOT EXISTS InBillTypeID INT,
  ADD COLUMN IF NOT EXISTS BillTableName VARCHAR(100), ADD COLUMN IF NOT EXISTS InBillID INT, ADD COLUMN IF NOT EXISTS OperDate DATETIME,
  ADD KEY IF NOT EXISTS ix_Code_OperationInStorage_Apply (InApplyBarCodeID, Layer, Seq);

-- Codes gone out (InSaleOutStoID = the out-bill line); State 0/NULL made, 1 activated (InActiveID), 2 cancelled (InCancelID).
CREATE TABLE IF NOT EXISTS Code_OperationOutStorage (
  BarCodeValue VARCHAR(200) NOT NULL PRIMARY KEY
) DEFAULT CHARSET=utf8mb4;
ALTER TABLE Code_OperationOutStorage
  ADD COLUMN IF NOT EXISTS Seq INT, ADD COLUMN IF NOT EXISTS RelBarCodeValue VARCHAR(200), ADD COLUMN IF NOT EXISTS InApplyBarCodeID INT,
  ADD COLUMN IF NOT EXISTS SerialNumber VARCHAR(100), ADD COLUMN IF NOT EXISTS Layer INT, ADD COLUMN IF NOT EXISTS Quantity DECIMAL(18,4),
  ADD COLUMN IF NOT EXISTS InGoodsID INT, ADD COLUMN IF NOT EXISTS InWareHouseID INT, ADD COLUMN IF NOT EXISTS InSaleOutStoID INT,
  ADD COLUMN IF NOT EXISTS State INT, ADD COLUMN IF NOT EXISTS InActiveID INT, ADD COLUMN IF NOT EXISTS InCancelID INT,
  ADD COLUMN IF NOT EXISTS OperDate DATETIME;

-- 导出/打印记录 (PrintTypeID: Base_RelType group 3, 1 大标签模版 2 小标签模版; OrderByID 升序/降序)
CREATE TABLE IF NOT EXISTS Code_DownPrint (
  InDownPrintID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DownPrintID VARCHAR(50),
  InApplyBarCodeID INT,
  DownPrintUser INT,
  DownPrintTime DATETIME,
  FilePath VARCHAR(500),
  OrderByID VARCHAR(20),
  PrintCount INT,
  PrintTypeID INT,
  IsExecute TINYINT(1) DEFAULT 0,
  IsCreateStorageIn TINYINT(1) DEFAULT 0,
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- 赋码: codes given to an apply bill
CREATE TABLE IF NOT EXISTS Code_EndowBarCode (
  InEndowBarCodeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EndowBarCodeID VARCHAR(50),
  EndowBarCodeName VARCHAR(200),
  InApplyBarCodeID INT,
  BarCodeValue VARCHAR(200),
  DoBillUser INT,
  DoBillDate DATETIME,
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Code_EndowBarCodeDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InEndowBarCodeID INT,
  BarCodeValue VARCHAR(200),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Codes queued for a repeated print by a user (Code_EndowBarCode.ExportPrintPoolBarcode reads and empties it)
CREATE TABLE IF NOT EXISTS Code_BarcodePrintPool (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InApplyBarCodeID INT,
  UserID INT,
  Seq INT,
  BarCodeValue VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Views
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE VIEW v_Code_Item AS
SELECT InItemID, ItemID, ItemName, IsSysItem, DoBillUser, DoBillDate, Remark
FROM Code_Item WHERE IFNULL(Dr, 0) <> 1;

-- A rule's elements (the rule pick list's lines)
CREATE OR REPLACE VIEW v_Code_DefRuleDtl AS
SELECT d.SysNo, d.InDefRuleID, d.InItemID, d.Sequences, i.ItemName, d.ItemPara, d.ItemLenght, d.ItemFomat, d.Remark
FROM Code_DefRuleDtl d JOIN Code_Item i ON i.InItemID = d.InItemID
WHERE IFNULL(d.Dr, 0) <> 1;

-- Rules a fixed-asset code can be made with: approved, with a serial number, and no element that needs goods,
-- an apply bill or an imported code.
CREATE OR REPLACE VIEW V_FA_AssetDefRule AS
SELECT r.InDefRuleID, r.DefRuleID, r.DefRuleName
FROM Code_DefRule r
WHERE IFNULL(r.Dr, 0) <> 1 AND r.RatifyState = 3
  AND EXISTS (SELECT 1 FROM Code_DefRuleDtl d JOIN Code_Item i ON i.InItemID = d.InItemID
              WHERE d.InDefRuleID = r.InDefRuleID AND IFNULL(d.Dr, 0) <> 1 AND i.ItemName = '流水码')
  AND NOT EXISTS (SELECT 1 FROM Code_DefRuleDtl d JOIN Code_Item i ON i.InItemID = d.InItemID
              WHERE d.InDefRuleID = r.InDefRuleID AND IFNULL(d.Dr, 0) <> 1
                AND i.ItemID IN ('GoodsID', 'EnterOldBarCode', 'Batch', 'SupplierID', 'ClientID', 'BarCode', 'UnitQty', 'Spec', 'Model'));

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Helpers
-- ---------------------------------------------------------------------------------------------
-- The text of date element format p_Format (.NET pattern: yyyy yy MM dd HH mm ss) for date p_Date. The short forms
-- yM, yMD, yyMD write the month and the day as one character each (1-9, then A, B, ...).
CREATE OR REPLACE FUNCTION Code_DateText(p_Format VARCHAR(50), p_Date DATETIME) RETURNS VARCHAR(50) DETERMINISTIC
BEGIN
  DECLARE f VARCHAR(50) DEFAULT IFNULL(p_Format, '');
  DECLARE m CHAR(1) DEFAULT SUBSTRING('123456789ABC', MONTH(p_Date), 1);
  DECLARE d CHAR(1) DEFAULT SUBSTRING('123456789ABCDEFGHIJKLMNOPQRSTUV', DAY(p_Date), 1);
  IF f = 'yM' THEN RETURN CONCAT(RIGHT(YEAR(p_Date), 1), m); END IF;
  IF f = 'yMD' THEN RETURN CONCAT(RIGHT(YEAR(p_Date), 1), m, d); END IF;
  IF f = 'yyMD' THEN RETURN CONCAT(RIGHT(YEAR(p_Date), 2), m, d); END IF;
  SET f = REPLACE(f, '%', '%%');
  SET f = REPLACE(REPLACE(f, 'yyyy', '%Y'), 'yy', '%y');
  SET f = REPLACE(REPLACE(f, 'MM', '%m'), 'dd', '%d');
  SET f = REPLACE(REPLACE(REPLACE(f, 'HH', '%H'), 'mm', '%i'), 'ss', '%s');
  RETURN DATE_FORMAT(p_Date, f);
END;;

-- The last serial number rule p_InDefRuleID used (its 流水码 element's ItemPara), or NULL when it has none.
CREATE OR REPLACE FUNCTION Code_RuleSerial(p_InDefRuleID INT) RETURNS BIGINT READS SQL DATA
BEGIN
  DECLARE v BIGINT DEFAULT NULL;
  SELECT CAST(IFNULL(NULLIF(TRIM(d.ItemPara), ''), '0') AS UNSIGNED) INTO v
  FROM Code_DefRuleDtl d JOIN Code_Item i ON i.InItemID = d.InItemID
  WHERE d.InDefRuleID = p_InDefRuleID AND IFNULL(d.Dr, 0) <> 1 AND i.ItemName = '流水码'
  ORDER BY d.Sequences LIMIT 1;
  RETURN v;
END;;

-- ---------------------------------------------------------------------------------------------
-- Lists (pro_<Table>) and look-ups
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE pro_Code_Item(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_Item.InItemID, Code_Item.ItemID, Code_Item.ItemName, Code_Item.IsSysItem, Code_Item.DoBillUser,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Code_Item.DoBillUser) AS DoBillUserName,
      Code_Item.DoBillDate, Code_Item.Remark
    FROM Code_Item WHERE IFNULL(Code_Item.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY Code_Item.InItemID');
END;;

CREATE OR REPLACE PROCEDURE pro_Code_DefRule(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_DefRule.InDefRuleID, Code_DefRule.RatifyState, Code_DefRule.DefRuleID, Code_DefRule.DefRuleName,
      Code_DefRule.DoBillUser, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Code_DefRule.DoBillUser) AS DoBillUserName,
      Code_DefRule.DoBillDate, Code_DefRule.Remark
    FROM Code_DefRule WHERE IFNULL(Code_DefRule.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY Code_DefRule.InDefRuleID DESC');
END;;

-- Apply bills with their goods and names. The screens filter on the bill's own columns (unqualified or
-- Code_ApplyBarCode.x), on InGoodsTypeID and on V_Base_Goods.InGoodsID / V_Base_Goods.GoodsName.
CREATE OR REPLACE PROCEDURE pro_Code_ApplyBarCode(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_ApplyBarCode.* FROM (SELECT a.InApplyBarCodeID, a.RatifyState, a.ApplyBarCodeID,
      IFNULL(a.IsExecute, 0) AS IsExecute, a.ApplyDate, g.GoodsID, g.GoodsName, g.Spec, g.Model, a.PackLevel, a.Amount,
      a.ApplyUser, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = a.ApplyUser) AS ApplyUserName,
      IFNULL(a.PrintCount, 0) AS PrintCount, IFNULL(a.OutCompCount, 0) AS OutCompCount, IFNULL(a.ActiveCount, 0) AS ActiveCount,
      IFNULL(a.OffCount, 0) AS OffCount, a.ApplyBatch, a.InRelCodeTypeID,
      (SELECT r.RelTypeName FROM Base_RelType r WHERE r.RelFunctionID = 1 AND r.RelTypeID = a.InRelCodeTypeID LIMIT 1) AS RelTypeName,
      (SELECT r.RelTypeName FROM Base_RelType r WHERE r.RelFunctionID = 2 AND r.RelTypeID = a.OPType LIMIT 1) AS RelCreateName,
      a.Remark, a.DoBillUser, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = a.DoBillUser) AS DoBillUserName, a.DoBillDate,
      a.UnitQuantity, a.InGoodsID, g.InGoodsTypeID, a.OPType, a.ApplyType, a.InComID, a.InDeptID, a.InClientID, a.InSupplierID,
      a.PassDay, a.CreateCodeDate, a.CreateCodeUser
    FROM Code_ApplyBarCode a LEFT JOIN Base_Goods g ON g.InGoodsID = a.InGoodsID WHERE IFNULL(a.Dr, 0) <> 1) AS Code_ApplyBarCode
    LEFT JOIN (SELECT InGoodsID, GoodsName FROM Base_Goods) AS V_Base_Goods ON V_Base_Goods.InGoodsID = Code_ApplyBarCode.InGoodsID
    WHERE 1 = 1', p_Condition, '', 'ORDER BY Code_ApplyBarCode.InApplyBarCodeID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_Code_DownPrint(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_DownPrint.* FROM (SELECT p.InDownPrintID, p.DownPrintID, p.InApplyBarCodeID, a.ApplyBarCodeID,
      a.Amount, p.DownPrintUser, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = p.DownPrintUser) AS DownPrintUserName,
      p.DownPrintTime, p.FilePath, p.OrderByID, p.PrintCount, p.PrintTypeID,
      (SELECT r.RelTypeName FROM Base_RelType r WHERE r.RelFunctionID = 3 AND r.RelTypeID = p.PrintTypeID LIMIT 1) AS RelTypeName,
      p.DoBillUser, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = p.DoBillUser) AS DoBillUserName, p.DoBillDate, p.Remark
    FROM Code_DownPrint p LEFT JOIN Code_ApplyBarCode a ON a.InApplyBarCodeID = p.InApplyBarCodeID
    WHERE IFNULL(p.Dr, 0) <> 1) AS Code_DownPrint WHERE 1 = 1', p_Condition, p_AddedCon, 'ORDER BY Code_DownPrint.InDownPrintID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_Code_EndowBarCode(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_EndowBarCode.InEndowBarCodeID, Code_EndowBarCode.EndowBarCodeID, Code_EndowBarCode.EndowBarCodeName,
      Code_EndowBarCode.InApplyBarCodeID, Code_EndowBarCode.DoBillUser, Code_EndowBarCode.DoBillDate, Code_EndowBarCode.Remark
    FROM Code_EndowBarCode WHERE IFNULL(Code_EndowBarCode.Dr, 0) <> 1', p_Condition, p_AddedCon,
    'ORDER BY Code_EndowBarCode.InEndowBarCodeID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_Code_OperationInStorage(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_OperationInStorage.* FROM Code_OperationInStorage WHERE 1 = 1', p_Condition, p_AddedCon,
    'ORDER BY Code_OperationInStorage.InApplyBarCodeID, Code_OperationInStorage.Seq');
END;;

CREATE OR REPLACE PROCEDURE pro_Code_OperationOutStorage(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_OperationOutStorage.* FROM Code_OperationOutStorage WHERE 1 = 1', p_Condition, p_AddedCon,
    'ORDER BY Code_OperationOutStorage.InApplyBarCodeID, Code_OperationOutStorage.Seq');
END;;

-- 过期条码 (System settings' script service): apply bills with their goods; p_Condition is " and ..." on Code_ApplyBarCode.
CREATE OR REPLACE PROCEDURE proc_SelectApplyBarCode(p_Condition TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_ApplyBarCode.InApplyBarCodeID, Code_ApplyBarCode.ApplyBarCodeID AS `生码单号`,
      Base_Goods.GoodsID AS `货品编号`, Base_Goods.GoodsName AS `货品名称`, Code_ApplyBarCode.ApplyBatch AS `批次`,
      Code_ApplyBarCode.Amount AS `生码数量`, Code_ApplyBarCode.DoBillDate AS `制单日期`, Code_ApplyBarCode.Remark AS `备注`
    FROM Code_ApplyBarCode LEFT JOIN Base_Goods ON Base_Goods.InGoodsID = Code_ApplyBarCode.InGoodsID
    WHERE IFNULL(Code_ApplyBarCode.Dr, 0) <> 1', p_Condition, '', 'ORDER BY Code_ApplyBarCode.InApplyBarCodeID DESC');
END;;

-- ---------------------------------------------------------------------------------------------
-- Making codes
-- ---------------------------------------------------------------------------------------------
-- How many more codes rule p_InDefRuleID can make: what its serial number's length leaves after the last serial used.
-- No row when the rule has no serial element (the caller then sets no limit).
CREATE OR REPLACE PROCEDURE Proc_Code_MaxSerialNumber(p_InGoodsID INT, p_InDefRuleID INT, p_Rate INT)
BEGIN
  SELECT CAST(POW(10, LEAST(IFNULL(d.ItemLenght, 0), 18)) - 1 AS DECIMAL(20,0))
         - CAST(IFNULL(NULLIF(TRIM(d.ItemPara), ''), '0') AS DECIMAL(20,0)) AS MaxSerialNumber
  FROM Code_DefRuleDtl d JOIN Code_Item i ON i.InItemID = d.InItemID
  WHERE d.InDefRuleID = p_InDefRuleID AND IFNULL(d.Dr, 0) <> 1 AND i.ItemName = '流水码'
  ORDER BY d.Sequences LIMIT 1;
END;;

-- 生码: makes the codes of apply bill p_InApplyBarCodeID. Each pack level marked IsCreate makes Count codes from its
-- elements (Code_ApplyBarCodeDtl, in Sequences order): 流水码 the rule's next serial numbers (zero-padded to the
-- element's length; the rule's last serial moves on), 验证码 random digits, 日期 today in the element's format,
-- goods elements left as 自动识别 the goods' own values, every other element its parameter text. A bill with no
-- levels makes p_RecordCount codes with its goods' rule. Codes go to Code_OperationInStorage (Seq 1..n, Layer = pack
-- level, Quantity = units of one code); with 系统生成 relation (InRelCodeTypeID 1) each inner code is put into the
-- outer pack codes in order (RelBarCodeValue). The bill is marked 2 while it runs, then 1 (executed).
CREATE OR REPLACE PROCEDURE proc_CreatePackRelation(p_InApplyBarCodeID INT, p_InGoodsID INT, p_RecordCount INT, p_CreateUser INT)
BEGIN
  DECLARE v_Done INT DEFAULT 0;
  DECLARE v_SysNo, v_Level, v_Count, v_Rate, v_Rule, v_Len, v_i, v_Seq, v_PrevLevel, v_PrevRate INT;
  DECLARE v_Serial, v_Base BIGINT;
  DECLARE v_Unit DECIMAL(18,4);
  DECLARE v_RelType INT;
  DECLARE v_Goods INT;
  DECLARE v_Code VARCHAR(200);
  DECLARE cur CURSOR FOR
    SELECT SysNo, IFNULL(Packlevel, 1), IFNULL(Count, 0), GREATEST(IFNULL(Rate, 1), 1), InDefRuleID FROM tmp_code_levels ORDER BY 2;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_Done = 1;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    ROLLBACK;
    UPDATE Code_ApplyBarCode SET IsExecute = 0 WHERE InApplyBarCodeID = p_InApplyBarCodeID;
    RESIGNAL;
  END;

  SELECT IFNULL(NULLIF(p_InGoodsID, 0), a.InGoodsID), IFNULL(a.UnitQuantity, 1), IFNULL(a.InRelCodeTypeID, 1)
    INTO v_Goods, v_Unit, v_RelType
  FROM Code_ApplyBarCode a WHERE a.InApplyBarCodeID = p_InApplyBarCodeID;
  IF v_Unit IS NULL OR v_Unit = 0 THEN SET v_Unit = 1; END IF;
  UPDATE Code_ApplyBarCode SET IsExecute = 2 WHERE InApplyBarCodeID = p_InApplyBarCodeID;

  DROP TEMPORARY TABLE IF EXISTS tmp_code_levels;
  CREATE TEMPORARY TABLE tmp_code_levels AS
    SELECT l.SysNo, l.Packlevel, l.Count, l.Rate, l.InDefRuleID FROM Code_ApplyBarCodeLevel l
    WHERE l.InApplyBarCodeID = p_InApplyBarCodeID AND IFNULL(l.Dr, 0) <> 1
      AND IFNULL(l.IsCreate, '1') IN ('1', 'True', 'true') AND IFNULL(l.Count, 0) > 0;
  IF (SELECT COUNT(*) FROM tmp_code_levels) = 0 THEN
    INSERT INTO tmp_code_levels (SysNo, Packlevel, Count, Rate, InDefRuleID)
    SELECT 0, 1, p_RecordCount, 1, g.InDefRuleID FROM Base_Goods g WHERE g.InGoodsID = v_Goods;
  END IF;
  SET v_Seq = IFNULL((SELECT MAX(Seq) FROM Code_OperationInStorage WHERE InApplyBarCodeID = p_InApplyBarCodeID), 0);

  START TRANSACTION;
  OPEN cur;
  levels: LOOP
    SET v_Done = 0;
    FETCH cur INTO v_SysNo, v_Level, v_Count, v_Rate, v_Rule;
    IF v_Done THEN LEAVE levels; END IF;
    -- the elements of this level as texts, with S (serial) and R (random) marks and their lengths
    DROP TEMPORARY TABLE IF EXISTS tmp_code_items;
    CREATE TEMPORARY TABLE tmp_code_items (Seq INT, Kind CHAR(1), Txt VARCHAR(200), Len INT);
    IF v_SysNo <> 0 THEN
      INSERT INTO tmp_code_items
      SELECT d.Sequences,
             CASE i.ItemName WHEN '流水码' THEN 'S' WHEN '验证码' THEN 'R' ELSE 'T' END,
             CASE WHEN i.ItemName = '日期' THEN Code_DateText(d.ItemFomat, NOW())
                  WHEN IFNULL(TRIM(d.ItemPara), '') IN ('', '自动识别', '自动生成', '手动选择', '手动输入', '自动识别、可修改') THEN
                    CASE i.ItemID WHEN 'GoodsID' THEN g.GoodsID WHEN 'BarCode' THEN g.BarCode WHEN 'Spec' THEN g.Spec
                      WHEN 'Model' THEN g.Model WHEN 'Batch' THEN a.ApplyBatch ELSE '' END
                  ELSE d.ItemPara END,
             IFNULL(d.ItemLenght, 0)
      FROM Code_ApplyBarCodeDtl d JOIN Code_Item i ON i.InItemID = d.InItemID
      JOIN Code_ApplyBarCode a ON a.InApplyBarCodeID = p_InApplyBarCodeID
      LEFT JOIN Base_Goods g ON g.InGoodsID = v_Goods
      WHERE d.ParentSysNo = v_SysNo AND IFNULL(d.Dr, 0) <> 1;
    END IF;
    IF (SELECT COUNT(*) FROM tmp_code_items) = 0 THEN
      INSERT INTO tmp_code_items
      SELECT d.Sequences,
             CASE i.ItemName WHEN '流水码' THEN 'S' WHEN '验证码' THEN 'R' ELSE 'T' END,
             CASE WHEN i.ItemName = '日期' THEN Code_DateText(d.ItemFomat, NOW())
                  WHEN IFNULL(TRIM(d.ItemPara), '') IN ('', '自动识别', '自动生成', '手动选择', '手动输入', '自动识别、可修改') THEN
                    CASE i.ItemID WHEN 'GoodsID' THEN g.GoodsID WHEN 'BarCode' THEN g.BarCode WHEN 'Spec' THEN g.Spec
                      WHEN 'Model' THEN g.Model WHEN 'Batch' THEN a.ApplyBatch ELSE '' END
                  ELSE d.ItemPara END,
             IFNULL(d.ItemLenght, 0)
      FROM Code_DefRuleDtl d JOIN Code_Item i ON i.InItemID = d.InItemID
      JOIN Code_ApplyBarCode a ON a.InApplyBarCodeID = p_InApplyBarCodeID
      LEFT JOIN Base_Goods g ON g.InGoodsID = v_Goods
      WHERE d.InDefRuleID = v_Rule AND IFNULL(d.Dr, 0) <> 1;
    END IF;
    SELECT IFNULL(MAX(Len), 0) INTO v_Len FROM tmp_code_items WHERE Kind = 'S';
    SET v_Base = IFNULL(Code_RuleSerial(v_Rule), 0);
    SET v_i = 1;
    WHILE v_i <= v_Count DO
      SET v_Serial = v_Base + v_i;
      SET v_Seq = v_Seq + 1;
      SELECT GROUP_CONCAT(CASE Kind WHEN 'S' THEN LPAD(v_Serial, GREATEST(Len, LENGTH(v_Serial)), '0')
                                    WHEN 'R' THEN LPAD(FLOOR(RAND() * POW(10, LEAST(Len, 18))), Len, '0')
                                    ELSE IFNULL(Txt, '') END ORDER BY Seq SEPARATOR '')
        INTO v_Code FROM tmp_code_items;
      INSERT INTO Code_OperationInStorage (BarCodeValue, Seq, InApplyBarCodeID, SerialNumber, Layer, Quantity, InGoodsID, State, OperDate)
      VALUES (v_Code, v_Seq, p_InApplyBarCodeID, IF(v_Len > 0, LPAD(v_Serial, GREATEST(v_Len, LENGTH(v_Serial)), '0'), NULL),
              v_Level, v_Unit * v_Rate, v_Goods, 0, NOW());
      SET v_i = v_i + 1;
    END WHILE;
    IF v_Len > 0 THEN
      UPDATE Code_DefRuleDtl d JOIN Code_Item i ON i.InItemID = d.InItemID
      SET d.ItemPara = CAST(v_Base + v_Count AS CHAR)
      WHERE d.InDefRuleID = v_Rule AND IFNULL(d.Dr, 0) <> 1 AND i.ItemName = '流水码';
    END IF;
    -- 系统生成: the codes of the level below go into this level's packs in order
    IF v_RelType = 1 AND v_PrevLevel IS NOT NULL AND v_Rate > v_PrevRate THEN
      DROP TEMPORARY TABLE IF EXISTS tmp_code_inner;
      DROP TEMPORARY TABLE IF EXISTS tmp_code_outer;
      CREATE TEMPORARY TABLE tmp_code_inner AS
        SELECT BarCodeValue, ROW_NUMBER() OVER (ORDER BY Seq) AS Rn FROM Code_OperationInStorage
        WHERE InApplyBarCodeID = p_InApplyBarCodeID AND Layer = v_PrevLevel;
      CREATE TEMPORARY TABLE tmp_code_outer AS
        SELECT BarCodeValue, ROW_NUMBER() OVER (ORDER BY Seq) AS Rn FROM Code_OperationInStorage
        WHERE InApplyBarCodeID = p_InApplyBarCodeID AND Layer = v_Level;
      UPDATE Code_OperationInStorage c
        JOIN tmp_code_inner n ON n.BarCodeValue = c.BarCodeValue
        JOIN tmp_code_outer o ON o.Rn = CEIL(n.Rn / (v_Rate DIV v_PrevRate))
      SET c.RelBarCodeValue = o.BarCodeValue;
    END IF;
    SET v_PrevLevel = v_Level, v_PrevRate = v_Rate;
  END LOOP;
  CLOSE cur;
  UPDATE Code_ApplyBarCode SET IsExecute = 1, CreateCodeDate = NOW(), CreateCodeUser = p_CreateUser
  WHERE InApplyBarCodeID = p_InApplyBarCodeID;
  COMMIT;
  DROP TEMPORARY TABLE IF EXISTS tmp_code_items;
  DROP TEMPORARY TABLE IF EXISTS tmp_code_levels;
  SELECT COUNT(*) AS Codes FROM Code_OperationInStorage WHERE InApplyBarCodeID = p_InApplyBarCodeID;
END;;

-- ---------------------------------------------------------------------------------------------
-- Export and print
-- ---------------------------------------------------------------------------------------------
-- 导出打印: every code of the bill (BarCodeValue first, with its Layer), by Seq ascending (1) or descending (-1);
-- the codes count as printed (State 3) and the bill's PrintCount is their number.
CREATE OR REPLACE PROCEDURE proc_Code_ExportPrintBarCode(p_InApplyBarCodeID INT, p_OrderByID INT)
BEGIN
  UPDATE Code_OperationInStorage SET State = 3 WHERE InApplyBarCodeID = p_InApplyBarCodeID AND IFNULL(State, 0) < 3;
  UPDATE Code_ApplyBarCode SET PrintCount = (SELECT COUNT(*) FROM Code_OperationInStorage WHERE InApplyBarCodeID = p_InApplyBarCodeID)
  WHERE InApplyBarCodeID = p_InApplyBarCodeID;
  SELECT BarCodeValue, Layer, Seq, SerialNumber, RelBarCodeValue, Quantity FROM Code_OperationInStorage
  WHERE InApplyBarCodeID = p_InApplyBarCodeID
  ORDER BY Layer, IF(p_OrderByID = -1, -Seq, Seq);
END;;

-- 导出另一层号: the next p_PrintCount codes of layer p_Layer not printed yet (p_IsAgain: those already printed), marked printed.
CREATE OR REPLACE PROCEDURE proc_Code_DirectPrintBarCode(p_InApplyBarCodeID INT, p_PrintCount INT, p_Layer INT, p_OrderByID INT, p_IsAgain TINYINT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_code_print;
  CREATE TEMPORARY TABLE tmp_code_print AS
    SELECT BarCodeValue, Seq FROM Code_OperationInStorage
    WHERE InApplyBarCodeID = p_InApplyBarCodeID AND IFNULL(Layer, 1) = p_Layer
      AND ((IFNULL(p_IsAgain, 0) = 0 AND IFNULL(State, 0) < 3) OR (IFNULL(p_IsAgain, 0) <> 0 AND State = 3))
    ORDER BY IF(p_OrderByID = -1, -Seq, Seq) LIMIT p_PrintCount;
  UPDATE Code_OperationInStorage c JOIN tmp_code_print t ON t.BarCodeValue = c.BarCodeValue SET c.State = 3;
  UPDATE Code_ApplyBarCode SET PrintCount = (SELECT COUNT(*) FROM Code_OperationInStorage WHERE InApplyBarCodeID = p_InApplyBarCodeID AND State = 3)
  WHERE InApplyBarCodeID = p_InApplyBarCodeID;
  SELECT BarCodeValue FROM tmp_code_print ORDER BY IF(p_OrderByID = -1, -Seq, Seq);
  DROP TEMPORARY TABLE IF EXISTS tmp_code_print;
END;;

-- 打印预览: the first p_ShowCount codes of the bill, not marked printed.
CREATE OR REPLACE PROCEDURE proc_Code_PrintPreviewBarCode(p_InApplyBarCodeID INT, p_OrderByID INT, p_ShowCount INT)
BEGIN
  SELECT BarCodeValue FROM Code_OperationInStorage WHERE InApplyBarCodeID = p_InApplyBarCodeID
  ORDER BY Layer, IF(p_OrderByID = -1, -Seq, Seq) LIMIT p_ShowCount;
END;;

-- 打印份数: how many codes of layer p_Layer are still to print (p_IsAgain: how many were printed).
CREATE OR REPLACE PROCEDURE proc_GetPrintCountByLayer(p_InApplyBarCodeID INT, p_Layer INT, p_IsAgain TINYINT)
BEGIN
  SELECT COUNT(*) AS PrintCount FROM Code_OperationInStorage
  WHERE InApplyBarCodeID = p_InApplyBarCodeID AND IFNULL(Layer, 1) = p_Layer
    AND ((IFNULL(p_IsAgain, 0) = 0 AND IFNULL(State, 0) < 3) OR (IFNULL(p_IsAgain, 0) <> 0 AND State = 3));
END;;

-- 生码管理: p_Type 1 lists the codes never printed (State < 3), 2 deletes them; 3 lists the printed codes that never
-- went into stock, 4 deletes those. p_Filter: " and ..." on Code_ApplyBarCode / Code_OperationInStorage.
CREATE OR REPLACE PROCEDURE proc_Code_ManageNoPrintCode(p_Filter TEXT, p_Type INT)
BEGIN
  DECLARE v_From TEXT DEFAULT ' FROM Code_OperationInStorage JOIN Code_ApplyBarCode ON Code_ApplyBarCode.InApplyBarCodeID = Code_OperationInStorage.InApplyBarCodeID
    LEFT JOIN Base_Goods ON Base_Goods.InGoodsID = Code_OperationInStorage.InGoodsID WHERE ';
  DECLARE v_Where TEXT DEFAULT CONCAT(IF(p_Type IN (1, 2), 'IFNULL(Code_OperationInStorage.State, 0) < 3',
      'Code_OperationInStorage.State = 3 AND IFNULL(Code_OperationInStorage.InWareHouseID, 0) = 0'),
    ' AND IFNULL(Code_OperationInStorage.StoreState, 0) = 0', Sys_Where(p_Filter));
  IF p_Type IN (2, 4) THEN
    EXECUTE IMMEDIATE CONCAT('DELETE Code_OperationInStorage', v_From, v_Where);
    SELECT ROW_COUNT() AS Deleted;
  ELSE
    EXECUTE IMMEDIATE CONCAT('SELECT Code_OperationInStorage.BarCodeValue AS `条码`, Base_Goods.GoodsID AS `货品编号`,
        Base_Goods.GoodsName AS `货品名称`, Code_ApplyBarCode.ApplyBarCodeID AS `生码单号`, Code_ApplyBarCode.ApplyBatch AS `批次`,
        Code_OperationInStorage.Layer AS `包装级别`, Code_ApplyBarCode.DoBillDate AS `制单日期`', v_From, v_Where,
      ' ORDER BY Code_ApplyBarCode.InApplyBarCodeID, Code_OperationInStorage.Seq');
  END IF;
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- System code elements (IsSysItem 1). The screens know them by name and ItemID; 5 (企业旧码) and 10 (单位数量)
-- by their ids too.
INSERT IGNORE INTO Code_Item (InItemID, ItemID, ItemName, IsSysItem, DoBillUser, DoBillDate, Remark, Dr) VALUES
 (1, 'SerialNo', '流水码', 1, 1, NOW(), '按规则顺序递增', 0),
 (2, 'CheckCode', '验证码', 1, 1, NOW(), '随机数字', 0),
 (3, 'Date', '日期', 1, 1, NOW(), '生码日期', 0),
 (4, 'GoodsID', '货品编号', 1, 1, NOW(), NULL, 0),
 (5, 'EnterOldBarCode', '企业旧码', 1, 1, NOW(), '导入的企业原有条码', 0),
 (6, 'Batch', '批次', 1, 1, NOW(), NULL, 0),
 (7, 'SupplierID', '供应商编号', 1, 1, NOW(), NULL, 0),
 (8, 'ClientID', '客户编号', 1, 1, NOW(), NULL, 0),
 (9, 'BarCode', '商品条码', 1, 1, NOW(), NULL, 0),
 (10, 'UnitQty', '单位数量', 1, 1, NOW(), NULL, 0),
 (11, 'Spec', '规格', 1, 1, NOW(), NULL, 0),
 (12, 'Model', '型号', 1, 1, NOW(), NULL, 0),
 (13, 'Versions', '版本号', 1, 1, NOW(), NULL, 0),
 (14, 'DeptID', '业务部门', 1, 1, NOW(), NULL, 0),
 (15, 'UserID', '业务人员', 1, 1, NOW(), NULL, 0);

-- The date formats a 日期 element can take
INSERT IGNORE INTO Code_ItemDtl (SysNo, InItemID, ParamValue, Remark, Dr) VALUES
 (1, 3, 'yyyyMMdd', NULL, 0), (2, 3, 'yyMMdd', NULL, 0), (3, 3, 'yyyyMM', NULL, 0), (4, 3, 'yyMM', NULL, 0),
 (5, 3, 'yyyy', NULL, 0), (6, 3, 'yy', NULL, 0), (7, 3, 'MMdd', NULL, 0), (8, 3, 'yM', NULL, 0),
 (9, 3, 'yMD', NULL, 0), (10, 3, 'yyMD', NULL, 0);

-- Rule 1: 默认企业旧码规则 (goods whose codes are imported, not made; the import screens check InDefRuleID = 1)
INSERT IGNORE INTO Code_DefRule (InDefRuleID, DefRuleID, DefRuleName, DoBillUser, DoBillDate, Remark, RatifyState, Dr)
VALUES (1, 'GZ0001', '默认企业旧码规则', 1, NOW(), '导入企业旧码', 3, 0);
INSERT IGNORE INTO Code_DefRuleDtl (SysNo, InDefRuleID, InItemID, Sequences, ItemPara, ItemLenght, ItemFomat, Remark, Dr)
VALUES (1, 1, 5, 1, '自动识别', NULL, NULL, NULL, 0);

-- Bill-number rules (key "<table>View") of the numbers the managers draw: apply bills, their batches, rules,
-- elements, export records, endowments.
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate)
VALUES ('Code_ApplyBarCodeView', '生码单', 'SM', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('CreateBarBatchView', '生码批次', 'PC', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('Code_DefRuleView', '码规则', 'GZ', '', 0, 0, 4, 1, NOW()),
       ('Code_ItemView', '码元素', 'YS', '', 0, 0, 4, 1, NOW()),
       ('Code_DownPrintView', '导出条码', 'DC', 'yyMMdd', 0, 0, 4, 1, NOW()),
       ('Code_EndowBarCodeView', '赋码', 'FM', 'yyMMdd', 0, 0, 4, 1, NOW());

-- Menu rows of the barcode module (module code Code, top-level menu 条码). Edit screens opened from their lists, and
-- 打印唯一条码 opened from the navigation chart: Visible 0.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('Code', '条码', NULL, 2000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('Code_ItemList', '码元素', 'Code', 2010, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_ItemList', NULL, 'Code_Item', 1, 0),
 ('Code_ItemView', '码元素编辑', 'Code', 2011, 0, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_ItemView', NULL, 'Code_Item', 1, 0),
 ('Code_DefRuleList', '码规则', 'Code', 2020, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_DefRuleList', NULL, 'Code_DefRule', 1, 0),
 ('Code_DefRuleView', '码规则编辑', 'Code', 2021, 0, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_DefRuleView', NULL, 'Code_DefRule', 1, 0),
 ('Code_ApplyBarCodeList', '生码单', 'Code', 2030, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_ApplyBarCodeList', NULL, 'Code_ApplyBarCode', 1, 0),
 ('Code_ApplyBarCodeView', '生码单编辑', 'Code', 2031, 0, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_ApplyBarCodeView', NULL, 'Code_ApplyBarCode', 1, 0),
 ('Code_EndowBarCodeView', '生成条码', 'Code', 2040, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_EndowBarCodeView', NULL, 'Code_ApplyBarCode', 1, 0),
 ('Code_DownPrintList', '导出条码', 'Code', 2050, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_DownPrintList', NULL, 'Code_DownPrint', 1, 0),
 ('Code_DownPrintView', '导出条码编辑', 'Code', 2051, 0, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_DownPrintView', NULL, 'Code_DownPrint', 1, 0),
 ('Code_DirectPrintView', '打印唯一条码', 'Code', 2052, 0, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_DirectPrintView', NULL, 'Code_OperationInStorage', 1, 0),
 ('Code_ManageView', '生码管理', 'Code', 2060, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_ManageView', NULL, 'Code_OperationInStorage', 1, 0),
 ('Code_InPutOldBarCodeList', '导入企业旧码', 'Code', 2070, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_InPutOldBarCodeList', NULL, 'Code_ApplyBarCode', 1, 0),
 ('Code_InPut40012365List', '导入防伪追溯码', 'Code', 2080, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_InPut40012365List', NULL, 'Code_ApplyBarCode', 1, 0),
 ('Code_OutPutMulitApplyBarCodeList', '批量导出生码单条码', 'Code', 2090, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_OutPutMulitApplyBarCodeList', NULL, 'Code_ApplyBarCode', 1, 0),
 ('Code_OutPutMulitSalesBarCodeList', '导出销售出库条码', 'Code', 2100, 1, 'MELVIMEX.BarCodeManager.View', 'MELVIMEX.BarCodeManager.View.View.Code_OutPutMulitSalesBarCodeList', NULL, 'Code_OperationOutStorage', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);

DELIMITER ;;

-- 导出销售出库条码 / 导入条码 '导出到文件' (Code_OperationOutStorage.GetBarCodeValueActive): the codes of the out-bill lines
-- p_SysNo (comma list of CK_StorageOutBillDtl.SysNo: scanned into the line, or gone out on it), each with the company
-- number p_CompanyNo the screen chose; written without header for the upload.
CREATE OR REPLACE PROCEDURE proc_ExportBarCodeValue(p_SysNo TEXT, p_CompanyNo VARCHAR(100))
BEGIN
  SET p_SysNo = REPLACE(IFNULL(p_SysNo, ''), ' ', '');
  SELECT BarCodeValue, p_CompanyNo AS CompanyNo FROM (
    SELECT bc.BarCodeValue FROM CK_StorageOutBillBarCode bc
    WHERE FIND_IN_SET(bc.ParentSysNo, p_SysNo) AND IFNULL(bc.Dr, 0) <> 1
    UNION
    SELECT o.BarCodeValue FROM Code_OperationOutStorage o WHERE FIND_IN_SET(o.InSaleOutStoID, p_SysNo)) c
  WHERE IFNULL(BarCodeValue, '') <> ''
  ORDER BY BarCodeValue;
END;;

-- 非条码商品转为条码商品 (Code_OperationInStorageManager.InsertOldBarCodeToOperationInStorage): the same as the handheld's
-- old-code intake; answers returnValue 1 when added, 0 when the code was known.
CREATE OR REPLACE PROCEDURE proc_Code_InsertOldBarCodeToOperationInStorage(p_BarCodeValue VARCHAR(200), p_RelBarCodeValue VARCHAR(200),
  p_InGoodsID INT)
BEGIN
  CALL proc_Code_InsertOldBarCodeToOperationInStorage_PDA(p_BarCodeValue, p_RelBarCodeValue, p_InGoodsID);
END;;

-- 扫描唯一码时给条码定货品 (Code_OperationInStorageManager.SetBarCodeInGoodsID): the code (and the codes packed in it)
-- belong to goods p_InGoodsID.
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_SetBarCodeInGoodsID(p_BarCodeValue VARCHAR(200), p_InGoodsID INT)
BEGIN
  UPDATE Code_OperationInStorage SET InGoodsID = p_InGoodsID, OperDate = NOW()
  WHERE BarCodeValue = p_BarCodeValue OR RelBarCodeValue = p_BarCodeValue;
END;;

-- The last line of an approved in- (p_In 1) or out-bill (0) of the bill types p_Types (comma list) that took the code or
-- the box/pallet it is packed in; 0 when none.
CREATE OR REPLACE FUNCTION Code_BillLine(p_BarCodeValue VARCHAR(200), p_In TINYINT, p_Types VARCHAR(100)) RETURNS INT READS SQL DATA
BEGIN
  DECLARE b1, b2 VARCHAR(200) DEFAULT NULL;
  SELECT RelBarCodeValue INTO b1 FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue LIMIT 1;
  SELECT RelBarCodeValue INTO b2 FROM Code_OperationInStorage WHERE BarCodeValue = b1 LIMIT 1;
  IF p_In THEN
    RETURN IFNULL((SELECT MAX(d.SysNo) FROM CK_StorageInBillBarCode bc JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo
      JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
      WHERE bc.BarCodeValue IN (p_BarCodeValue, IFNULL(b1, p_BarCodeValue), IFNULL(b2, p_BarCodeValue)) AND IFNULL(bc.Dr, 0) <> 1
        AND h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND FIND_IN_SET(h.InBillTypeID, p_Types)), 0);
  END IF;
  RETURN IFNULL((SELECT MAX(d.SysNo) FROM CK_StorageOutBillBarCode bc JOIN CK_StorageOutBillDtl d ON d.SysNo = bc.ParentSysNo
    JOIN CK_StorageOutBill h ON h.InStorageOutBillID = d.InStorageOutBillID
    WHERE bc.BarCodeValue IN (p_BarCodeValue, IFNULL(b1, p_BarCodeValue), IFNULL(b2, p_BarCodeValue)) AND IFNULL(bc.Dr, 0) <> 1
      AND h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND FIND_IN_SET(h.InBillTypeID, p_Types)), 0);
END;;

-- 条码商品信息 (GetCode_BarCodeBussiness of the in/out managers, CK_ScanBarCode / CK_ImportBarCode): one row a code with
-- its goods, level and store (InGoodsID, BarCodeValue, Layer, InWareHouseID: the screens count level-1 codes); a box/pallet
-- code answers itself and the codes packed in it (two levels). p_InBillTypeID is the caller's (rows don't depend on it).
-- The bills it went through, as the screens check them before a bill takes it (the approved line, Code_BillLine):
-- InPurEntStoID purchase and other in-bills, InManEntStoID production (23), InStartWareHouseID initial stock (54),
-- InSaleBackStoID sales returns (15), InExBackWarehouseID material returns (53), OtherExBackWarehouseID daily returns (45);
-- InSaleOutStoID sales out-bills (14, 32), InExWarehouseID material issues (52), OtherExWarehouseID daily issues (44).
CREATE OR REPLACE PROCEDURE proc_Code_BarCodeBussiness(p_BarCodeValue VARCHAR(200), p_InBillTypeID INT)
BEGIN
  SELECT c.BarCodeValue, c.RelBarCodeValue, c.InGoodsID, c.Layer, c.Quantity, c.InWareHouseID, w.WareHouseName, c.StoreState,
    Code_BillLine(c.BarCodeValue, 1, '6,31,33,36,55,57,72,75') AS InPurEntStoID, Code_BillLine(c.BarCodeValue, 1, '23') AS InManEntStoID,
    Code_BillLine(c.BarCodeValue, 1, '54') AS InStartWareHouseID, Code_BillLine(c.BarCodeValue, 1, '15') AS InSaleBackStoID,
    Code_BillLine(c.BarCodeValue, 1, '53') AS InExBackWarehouseID, Code_BillLine(c.BarCodeValue, 1, '45') AS OtherExBackWarehouseID,
    Code_BillLine(c.BarCodeValue, 0, '14,32') AS InSaleOutStoID, Code_BillLine(c.BarCodeValue, 0, '52') AS InExWarehouseID,
    Code_BillLine(c.BarCodeValue, 0, '44') AS OtherExWarehouseID
  FROM Code_OperationInStorage c LEFT JOIN Base_WareHouse w ON w.InWareHouseID = c.InWareHouseID
  WHERE c.BarCodeValue = p_BarCodeValue OR c.RelBarCodeValue = p_BarCodeValue
     OR c.RelBarCodeValue IN (SELECT BarCodeValue FROM Code_OperationInStorage WHERE RelBarCodeValue = p_BarCodeValue)
  ORDER BY c.Layer DESC, c.Seq, c.BarCodeValue;
END;;


-- 单据条码明细 of an approved bill (Code_OperationInStorageManager.GetInBarCodeDtl, CK_StorageBillBarCodeView): the codes
-- scanned into bill lines; p_Condition (' and InSaleOutStoID=<line>' ...) names the line by the column of its bill kind:
-- in-bill lines InManEntStoID/InPurEntStoID/inTransferInID/inStockTakeInID/inDailyReceiveInID/InSaleBackStoID/
-- InTakeMaterialsInID, out-bill lines InSaleOutStoID/InPurOutStoID/inTransferOutID/inStockTakeOutID/inDailyReceiveOutID/
-- InTakeMaterialsOutID, stock-take lines InStockTakeID (each = the line's SysNo, as ParentSysNo).
CREATE OR REPLACE PROCEDURE proc_GetInBarCodeDtl(p_Condition TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (',
    'SELECT bc.SysNo, bc.ParentSysNo, bc.InGoodsID, bc.BarCodeValue, c.RelBarCodeValue, ',
    'bc.ParentSysNo AS InManEntStoID, bc.ParentSysNo AS InPurEntStoID, bc.ParentSysNo AS inTransferInID, ',
    'bc.ParentSysNo AS inStockTakeInID, bc.ParentSysNo AS inDailyReceiveInID, bc.ParentSysNo AS InSaleBackStoID, ',
    'bc.ParentSysNo AS InTakeMaterialsInID, NULL AS InSaleOutStoID, NULL AS InPurOutStoID, NULL AS inTransferOutID, ',
    'NULL AS inStockTakeOutID, NULL AS inDailyReceiveOutID, NULL AS InTakeMaterialsOutID, NULL AS InStockTakeID ',
    'FROM CK_StorageInBillBarCode bc LEFT JOIN Code_OperationInStorage c ON c.BarCodeValue = bc.BarCodeValue ',
    'WHERE IFNULL(bc.Dr, 0) <> 1 UNION ALL ',
    'SELECT bc.SysNo, bc.ParentSysNo, bc.InGoodsID, bc.BarCodeValue, COALESCE(o.RelBarCodeValue, c.RelBarCodeValue), ',
    'NULL, NULL, NULL, NULL, NULL, NULL, NULL, bc.ParentSysNo, bc.ParentSysNo, bc.ParentSysNo, bc.ParentSysNo, ',
    'bc.ParentSysNo, bc.ParentSysNo, NULL ',
    'FROM CK_StorageOutBillBarCode bc LEFT JOIN Code_OperationOutStorage o ON o.BarCodeValue = bc.BarCodeValue ',
    'LEFT JOIN Code_OperationInStorage c ON c.BarCodeValue = bc.BarCodeValue WHERE IFNULL(bc.Dr, 0) <> 1 UNION ALL ',
    'SELECT bc.SysNo, bc.ParentSysNo, bc.InGoodsID, bc.BarCodeValue, c.RelBarCodeValue, ',
    'NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, bc.ParentSysNo ',
    'FROM CK_StockTakeBarCode bc LEFT JOIN Code_OperationInStorage c ON c.BarCodeValue = bc.BarCodeValue ',
    'WHERE IFNULL(bc.Dr, 0) <> 1) t WHERE 1 = 1'), p_Condition, '', 'ORDER BY BarCodeValue');
END;;

-- 条码分割 (Code_OperationInStorageManager.SplitBarCode, CK_SplitView): the original code's quantity goes to the top-level
-- codes of the apply orders p_ApplyList (comma list, made just before by proc_CreatePackRelation), each taking its own
-- quantity, one proc_SplitBarCode (the handheld's split) a code. p_retValue '' when done, else the error text the screen
-- shows ("分割失败"); nothing is kept then. p_DoBillUser is the caller's.
CREATE OR REPLACE PROCEDURE proc_SplitBarCodeBatch(p_OriginalBarCode VARCHAR(200), p_ApplyList TEXT, p_DoBillUser INT,
  OUT p_retValue VARCHAR(500))
BEGIN
  DECLARE v_Code VARCHAR(200);
  DECLARE v_Qty DECIMAL(18,4);
  DECLARE v_Done INT DEFAULT 0;
  DECLARE cur CURSOR FOR
    SELECT c.BarCodeValue, IFNULL(NULLIF(c.Quantity, 0), 1) FROM Code_OperationInStorage c
    WHERE FIND_IN_SET(c.InApplyBarCodeID, REPLACE(IFNULL(p_ApplyList, ''), ' ', ''))
      AND IFNULL(c.Layer, 1) = (SELECT MAX(IFNULL(x.Layer, 1)) FROM Code_OperationInStorage x WHERE x.InApplyBarCodeID = c.InApplyBarCodeID)
    ORDER BY c.InApplyBarCodeID, c.Seq, c.BarCodeValue;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_Done = 1;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    GET DIAGNOSTICS CONDITION 1 p_retValue = MESSAGE_TEXT;
    ROLLBACK;
  END;
  SET p_retValue = '';
  START TRANSACTION;
  OPEN cur;
  split: LOOP
    FETCH cur INTO v_Code, v_Qty;
    IF v_Done = 1 THEN LEAVE split; END IF;
    CALL proc_SplitBarCode(p_OriginalBarCode, v_Code, v_Qty);
  END LOOP;
  CLOSE cur;
  COMMIT;
END;;


-- 条码所经单据 (Code_OperationInStorageManager.GetBarCodeHasCQBillID): for a code (or the box/pallet it is packed in),
-- p_InBillTypeID 1 the sales out-bills it went out on, else the first in-bill it came in on; one value, the bill numbers
-- joined by ',' (',' alone when none: the caller answers '' then).
CREATE OR REPLACE PROCEDURE Proc_GetBarCodeHasCQBillID(p_BarCodeValue VARCHAR(200), p_InBillTypeID INT)
BEGIN
  DECLARE v_Box VARCHAR(200) DEFAULT NULL;
  DECLARE v_Bills TEXT DEFAULT NULL;
  SELECT RelBarCodeValue INTO v_Box FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue LIMIT 1;
  IF p_InBillTypeID = 1 THEN
    SELECT GROUP_CONCAT(DISTINCT b.StorageOutBillID ORDER BY b.InStorageOutBillID SEPARATOR ',') INTO v_Bills
    FROM CK_StorageOutBillBarCode bc JOIN CK_StorageOutBillDtl d ON d.SysNo = bc.ParentSysNo
      JOIN CK_StorageOutBill b ON b.InStorageOutBillID = d.InStorageOutBillID
    WHERE bc.BarCodeValue IN (p_BarCodeValue, IFNULL(v_Box, p_BarCodeValue)) AND IFNULL(bc.Dr, 0) <> 1 AND IFNULL(b.Dr, 0) <> 1;
  ELSE
    SELECT b.StorageInBillID INTO v_Bills
    FROM CK_StorageInBillBarCode bc JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo
      JOIN CK_StorageInBill b ON b.InStorageInBillID = d.InStorageInBillID
    WHERE bc.BarCodeValue IN (p_BarCodeValue, IFNULL(v_Box, p_BarCodeValue)) AND IFNULL(bc.Dr, 0) <> 1 AND IFNULL(b.Dr, 0) <> 1
    ORDER BY b.StorageBillTime, b.InStorageInBillID LIMIT 1;
  END IF;
  SELECT IFNULL(NULLIF(v_Bills, ''), ',') AS BillID;
END;;

-- 赋码导出到Excel (Code_ApplyBarCodeManager.GetBarCodeEndowToExcel): the codes given to apply bills (赋码 bills and their
-- lines), one row a code, with the apply bill and goods; p_Condition (T-SQL text) on Code_ApplyBarCode / Code_EndowBarCode.
CREATE OR REPLACE PROCEDURE proc_GetBarCodeEndowToExcel(p_Condition TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT Code_ApplyBarCode.ApplyBarCodeID, Code_ApplyBarCode.ApplyBatch, Base_Goods.GoodsID, ',
    'Base_Goods.GoodsName, Code_EndowBarCode.EndowBarCodeID, Code_EndowBarCode.EndowBarCodeName, ',
    'COALESCE(Code_EndowBarCodeDtl.BarCodeValue, Code_EndowBarCode.BarCodeValue) AS BarCodeValue ',
    'FROM Code_EndowBarCode JOIN Code_ApplyBarCode ON Code_ApplyBarCode.InApplyBarCodeID = Code_EndowBarCode.InApplyBarCodeID ',
    'LEFT JOIN Base_Goods ON Base_Goods.InGoodsID = Code_ApplyBarCode.InGoodsID ',
    'LEFT JOIN Code_EndowBarCodeDtl ON Code_EndowBarCodeDtl.InEndowBarCodeID = Code_EndowBarCode.InEndowBarCodeID ',
    'AND IFNULL(Code_EndowBarCodeDtl.Dr, 0) <> 1 WHERE IFNULL(Code_EndowBarCode.Dr, 0) <> 1'), p_Condition, '',
    'ORDER BY Code_EndowBarCode.InEndowBarCodeID, BarCodeValue');
END;;

DELIMITER ;
