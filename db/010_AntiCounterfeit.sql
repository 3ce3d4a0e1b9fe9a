-- Account database, Anti-counterfeit (010 MELVIMEX.AntiCounterfeit.Logic, 011 MELVIMEX.AntiCounterfeit.View, and the
-- query of the PDA web service 007): activating and cancelling codes, the desk's genuineness checks (FW_SelectTruth)
-- and the record of outside queries (web page, PDA: FW_QueryRecord).
-- The codes themselves are the barcode module's: Code_OperationOutStorage holds a code with its apply order
-- (InApplyBarCodeID), goods, sales out-bill line (InSaleOutStoID = CK_StorageOutBillDtl.SysNo) and State
-- (0 or NULL: not active, 1: activated, InActiveID; 2: cancelled, InCancelID); Code_OperationInStorage holds codes made
-- but not out of stock; Code_ApplyBarCode the apply orders with their ActiveCount / OffCount. A code answers a query
-- as genuine once activated. The procedures below read those tables (and goods, users) when called.

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------
-- Genuineness checks typed in at the desk (FW_SelectTruthList). Column order as FW_SelectTruth.InsertSeletTruth
-- inserts without a column list; Result 1 = genuine.
CREATE TABLE IF NOT EXISTS FW_SelectTruth (
  InSelectTruthID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SelectUser VARCHAR(50),
  SelectTime DATETIME,
  BarCodeValue VARCHAR(100),
  Phone VARCHAR(50),
  Area VARCHAR(100),
  Result INT,
  DealUserID INT,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Activations: one row a sales out-bill line, an imported file or a code range (ActiveType). Column order as
-- FW_ProductActive.InsertFW_SelectActive inserts without a column list (the identity left out).
CREATE TABLE IF NOT EXISTS FW_ProductActive (
  InActiveID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ActiveType VARCHAR(50),
  InSaleOutStoID INT,
  InApplyBarCodeID INT,
  InGoodsID INT,
  ActiveCount INT,
  ActiveUser INT,
  ActiveTime DATETIME,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Cancellations: one row a code range, an imported file or an apply order (CancelType).
CREATE TABLE IF NOT EXISTS FW_ProductCancel (
  InCancelID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CancelType VARCHAR(50),
  InApplyBarCodeID INT,
  InGoodsID INT,
  CancelReason VARCHAR(200),
  OffCount INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Codes read from an imported file (one a line, as the activation and cancellation screens save them), handed to
-- proc_ActiveBarCodeByFile / proc_CancelBarCodeByFile, which empty it again. The screens insert BarCodeValue only;
-- the key is there because data access saves only tables with a primary key (a file may repeat a line).
CREATE TABLE IF NOT EXISTS Code_BarCodeValue (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BarCodeValue VARCHAR(100)
) DEFAULT CHARSET=utf8mb4;

-- Outside queries (usp_SecurityCode_Query): QueryWay is the caller's code, its tens the channel (1 语音, 2 短信,
-- 3 网络 = the web page's 31, 4 PDA = the PDA's 40/41, 5 系统客户端), its units 1 for a query that counts (the PDA's
-- 正式查询 41, the web page's 31) and 0 for a trial one (40). QueryRight 1 = answered genuine.
CREATE TABLE IF NOT EXISTS FW_QueryRecord (
  InQueryRecordID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SecurityCode VARCHAR(100),
  QueryPerson VARCHAR(100),
  QueryWay INT,
  QueryDate DATETIME,
  QueryRight TINYINT(1) DEFAULT 0,
  QueryState INT,
  ReturnValue VARCHAR(500),
  KEY ix_FW_QueryRecord_SecurityCode (SecurityCode)
) DEFAULT CHARSET=utf8mb4;

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Functions
-- ---------------------------------------------------------------------------------------------
-- The goods of a code's row: its own InGoodsID, else its apply order's.
CREATE OR REPLACE FUNCTION FW_CodeGoodsID(p_InGoodsID INT, p_InApplyBarCodeID INT) RETURNS INT READS SQL DATA
BEGIN
  IF IFNULL(p_InGoodsID, 0) <> 0 THEN RETURN p_InGoodsID; END IF;
  RETURN (SELECT InGoodsID FROM Code_ApplyBarCode WHERE InApplyBarCodeID = p_InApplyBarCodeID LIMIT 1);
END;;

-- ---------------------------------------------------------------------------------------------
-- Genuineness and query records
-- ---------------------------------------------------------------------------------------------
-- Desk check (FW_SelectTruth.SelectBarCodeResult): the goods of an activated code, none for any other code.
-- ManuDate (the out-bill line's) and PassDays are given when the screen's settings show them.
CREATE OR REPLACE PROCEDURE Proc_V_FWSelectTruth(p_BarCodeValue VARCHAR(100), p_IsShowProductionDate TINYINT(1),
  p_IsShowValidate TINYINT(1))
BEGIN
  SELECT v_Base_Goods.GoodsID, v_Base_Goods.GoodsName, v_Base_Goods.Spec,
         IF(p_IsShowProductionDate, CK_StorageOutBillDtl.ManuDate, NULL) AS ManuDate,
         IF(p_IsShowValidate, v_Base_Goods.PassDays, NULL) AS PassDays
  FROM Code_OperationOutStorage c
  LEFT JOIN v_Base_Goods ON v_Base_Goods.InGoodsID = FW_CodeGoodsID(c.InGoodsID, c.InApplyBarCodeID)
  LEFT JOIN CK_StorageOutBillDtl ON CK_StorageOutBillDtl.SysNo = c.InSaleOutStoID
  WHERE c.BarCodeValue = TRIM(p_BarCodeValue) AND IFNULL(c.State, 0) = 1
  LIMIT 1;
END;;

-- Outside query of a code (007 Service.Query_SecurityCode: web page and PDA). Answers one row (State, ReturnValue):
-- State 1 genuine (activated), 2 cancelled, 3 made but not activated, 0 unknown; ReturnValue the message the pages
-- show. A counting query (QueryWay ending in 1) is the n-th of the code; every query is recorded.
CREATE OR REPLACE PROCEDURE usp_SecurityCode_Query(p_BarCodeValue VARCHAR(100), p_Person VARCHAR(100), p_QueryWay INT,
  p_State INT, p_ReturnValue VARCHAR(500))
BEGIN
  DECLARE v_Code VARCHAR(100) DEFAULT TRIM(IFNULL(p_BarCodeValue, ''));
  DECLARE v_CodeState INT DEFAULT NULL;
  DECLARE v_GoodsName VARCHAR(200) DEFAULT NULL;
  DECLARE v_Count INT DEFAULT 0;
  DECLARE v_First DATETIME DEFAULT NULL;
  DECLARE v_Counts TINYINT(1) DEFAULT (MOD(IFNULL(p_QueryWay, 0), 10) = 1);
  DECLARE v_State INT DEFAULT 0;
  DECLARE v_Msg VARCHAR(500);

  SELECT IFNULL(c.State, 0), v_Base_Goods.GoodsName INTO v_CodeState, v_GoodsName
  FROM Code_OperationOutStorage c
  LEFT JOIN v_Base_Goods ON v_Base_Goods.InGoodsID = FW_CodeGoodsID(c.InGoodsID, c.InApplyBarCodeID)
  WHERE c.BarCodeValue = v_Code AND v_Code <> '' LIMIT 1;
  IF v_CodeState IS NULL AND v_Code <> '' AND EXISTS (SELECT 1 FROM Code_OperationInStorage WHERE BarCodeValue = v_Code) THEN
    SET v_CodeState = 0;
  END IF;

  IF v_CodeState = 1 THEN
    SET v_State = 1;
    SELECT COUNT(*), MIN(QueryDate) INTO v_Count, v_First FROM FW_QueryRecord
    WHERE SecurityCode = v_Code AND QueryRight = 1 AND MOD(QueryWay, 10) = 1;
    SET v_Msg = CONCAT('您查询的产品是正品', IF(v_GoodsName IS NULL OR v_GoodsName = '', '', CONCAT('，产品名称：', v_GoodsName)),
      IF(v_Counts, CONCAT('，这是第', v_Count + 1, '次查询'), CONCAT('，已查询', v_Count, '次')),
      IF(v_Count > 0, CONCAT('，首次查询时间为', DATE_FORMAT(v_First, '%Y-%m-%d %H:%i:%s'), '，请确认是否为本人查询'), ''), '。');
  ELSEIF v_CodeState = 2 THEN
    SET v_State = 2, v_Msg = '您查询的防伪码已注销，请谨防假冒伪劣产品。';
  ELSEIF v_CodeState IS NOT NULL THEN
    SET v_State = 3, v_Msg = '您查询的防伪码尚未激活，请谨防假冒伪劣产品。';
  ELSE
    SET v_State = 0, v_Msg = '您查询的防伪码不存在，请谨防假冒伪劣产品。';
  END IF;

  INSERT INTO FW_QueryRecord (SecurityCode, QueryPerson, QueryWay, QueryDate, QueryRight, QueryState, ReturnValue)
  VALUES (v_Code, p_Person, p_QueryWay, NOW(), v_State = 1, v_State, v_Msg);
  SELECT v_State AS State, v_Msg AS ReturnValue;
END;;

-- Record of outside queries (FW_3000HFilterTruthlList, FW_QueryRecordManage.SelectFWResult): p_Filter is the screen's
-- " where ... ORDER BY QueryDate desc" over SecurityCode, QueryWay (the channel's name), QueryDate, QueryRight.
-- The grid shows the columns under their captions.
CREATE OR REPLACE PROCEDURE Proc_QueryRecordManage(p_Filter TEXT)
BEGIN
  DECLARE q TEXT DEFAULT CONCAT('SELECT t.SecurityCode AS `防伪码`, t.GoodsName AS `货品名称`, t.QueryWay AS `查询方式`,
      t.QueryPerson AS `查询人`, t.QueryDate AS `查询时间`, IF(t.QueryRight = 1, ''正品'', ''假冒伪劣产品'') AS `查询结果`,
      t.ReturnValue AS `返回信息`
    FROM (SELECT r.InQueryRecordID, r.SecurityCode, r.QueryPerson, r.QueryDate, r.QueryRight, r.ReturnValue,
        CASE r.QueryWay DIV 10 WHEN 1 THEN ''语音查询'' WHEN 2 THEN ''短信查询'' WHEN 3 THEN ''网络查询'' WHEN 4 THEN ''PDA查询''
          WHEN 5 THEN ''系统客户端查询'' ELSE '''' END AS QueryWay,
        (SELECT g.GoodsName FROM Code_OperationOutStorage c JOIN v_Base_Goods g ON g.InGoodsID = FW_CodeGoodsID(c.InGoodsID, c.InApplyBarCodeID)
          WHERE c.BarCodeValue = r.SecurityCode LIMIT 1) AS GoodsName
      FROM FW_QueryRecord r) t ',
    REGEXP_REPLACE(IFNULL(p_Filter, ''), '(?i)\\bdbo\\s*\\.\\s*', ''));
  EXECUTE IMMEDIATE q;
END;;

-- ---------------------------------------------------------------------------------------------
-- Activation
-- ---------------------------------------------------------------------------------------------
-- Apply orders whose codes are made (IsExecute = 1), with how many are activated (条码激活统计, GetApllyActive).
CREATE OR REPLACE PROCEDURE Proc_GetApplyActiveCount(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_ApplyBarCode.InApplyBarCodeID, Code_ApplyBarCode.ApplyBarCodeID, Code_ApplyBarCode.InGoodsID,
      v_Base_Goods.GoodsID, v_Base_Goods.GoodsName, Code_ApplyBarCode.ApplyBatch, Code_ApplyBarCode.PackLevel,
      Base_RelType.RelTypeName, Code_ApplyBarCode.Amount, DoBillUsers.UserName AS DoBillUserName, Code_ApplyBarCode.DoBillDate,
      IFNULL(Code_ApplyBarCode.ActiveCount, 0) AS ActiveCount, Code_ApplyBarCode.Remark
    FROM Code_ApplyBarCode
    LEFT JOIN v_Base_Goods ON v_Base_Goods.InGoodsID = Code_ApplyBarCode.InGoodsID
    LEFT JOIN Base_RelType ON Base_RelType.InRelTypeID = Code_ApplyBarCode.InRelCodeTypeID
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) DoBillUsers ON DoBillUsers.InUserID = Code_ApplyBarCode.DoBillUser
    WHERE IFNULL(Code_ApplyBarCode.IsExecute, 0) = 1 AND IFNULL(Code_ApplyBarCode.Dr, 0) <> 1', p_Filter, '',
    'ORDER BY Code_ApplyBarCode.InApplyBarCodeID DESC');
END;;

-- Activates the not yet active, not cancelled codes of a goods from p_startBar to p_endBar (same length, compared as
-- text) as one activation row, and counts them on their apply orders. p_err '0' when done, else why not.
CREATE OR REPLACE PROCEDURE proc_ActiveCodeField(p_inGoodsID INT, p_startBar VARCHAR(50), p_endBar VARCHAR(50),
  p_doBillUser INT, OUT p_RecordCount INT, OUT p_err VARCHAR(200))
BEGIN
  DECLARE v_ID INT;
  SET p_RecordCount = 0, p_startBar = TRIM(IFNULL(p_startBar, '')), p_endBar = TRIM(IFNULL(p_endBar, ''));
  IF p_startBar = '' OR p_endBar = '' THEN
    SET p_err = '起始码段和结束码段不能为空';
  ELSEIF CHAR_LENGTH(p_startBar) <> CHAR_LENGTH(p_endBar) THEN
    SET p_err = '起始码段和结束码段的长度不同';
  ELSEIF p_startBar > p_endBar THEN
    SET p_err = '起始码段不能大于结束码段';
  ELSE
    CREATE OR REPLACE TEMPORARY TABLE fw_codes AS
      SELECT BarCodeValue, InApplyBarCodeID FROM Code_OperationOutStorage
      WHERE FW_CodeGoodsID(InGoodsID, InApplyBarCodeID) = p_inGoodsID AND CHAR_LENGTH(BarCodeValue) = CHAR_LENGTH(p_startBar)
        AND BarCodeValue BETWEEN p_startBar AND p_endBar AND IFNULL(State, 0) NOT IN (1, 2);
    SELECT COUNT(*) INTO p_RecordCount FROM fw_codes;
    IF p_RecordCount = 0 THEN
      SET p_err = '码段内没有可以激活的条码';
    ELSE
      INSERT INTO FW_ProductActive (ActiveType, InSaleOutStoID, InApplyBarCodeID, InGoodsID, ActiveCount, ActiveUser, ActiveTime, DoBillUser, DoBillDate, Dr)
      VALUES ('码段激活', 0, 0, p_inGoodsID, p_RecordCount, p_doBillUser, NOW(), p_doBillUser, NOW(), 0);
      SET v_ID = LAST_INSERT_ID();
      UPDATE Code_OperationOutStorage c JOIN fw_codes f ON f.BarCodeValue = c.BarCodeValue SET c.State = 1, c.InActiveID = v_ID;
      UPDATE Code_ApplyBarCode a JOIN (SELECT InApplyBarCodeID, COUNT(*) AS n FROM fw_codes GROUP BY InApplyBarCodeID) f
        ON f.InApplyBarCodeID = a.InApplyBarCodeID SET a.ActiveCount = IFNULL(a.ActiveCount, 0) + f.n;
      SET p_err = '0';
    END IF;
    DROP TEMPORARY TABLE fw_codes;
  END IF;
END;;

-- Activates the codes saved in Code_BarCodeValue for activation row p_inActiveID (only those of its apply order, when
-- it names one), puts their number on the row (the screen wrote the file's line count) and empties Code_BarCodeValue.
-- Only codes gone out (Code_OperationOutStorage) can be activated. The screen counts them on the apply order itself.
CREATE OR REPLACE PROCEDURE proc_ActiveBarCodeByFile(OUT p_RecordCount INT, p_inActiveID INT)
BEGIN
  DECLARE v_ApplyID INT DEFAULT 0;
  SELECT IFNULL(InApplyBarCodeID, 0) INTO v_ApplyID FROM FW_ProductActive WHERE InActiveID = p_inActiveID;
  UPDATE Code_OperationOutStorage c
  JOIN (SELECT DISTINCT TRIM(BarCodeValue) AS BarCodeValue FROM Code_BarCodeValue WHERE TRIM(IFNULL(BarCodeValue, '')) <> '') f
    ON f.BarCodeValue = c.BarCodeValue
  SET c.State = 1, c.InActiveID = p_inActiveID
  WHERE IFNULL(c.State, 0) NOT IN (1, 2) AND (v_ApplyID = 0 OR c.InApplyBarCodeID = v_ApplyID);
  SET p_RecordCount = ROW_COUNT();
  UPDATE FW_ProductActive SET ActiveCount = p_RecordCount WHERE InActiveID = p_inActiveID;
  DELETE FROM Code_BarCodeValue;
END;;

-- Activates the codes of a sales out-bill (its lines' InSaleOutStoID): one activation row a line with codes to
-- activate; counts them on their apply orders. p_ActiveCount: codes activated.
CREATE OR REPLACE PROCEDURE proc_FW_ActiveByInOutID(p_InBillID INT, p_InUserID INT, OUT p_ActiveCount INT)
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE v_SysNo, v_GoodsID, v_n, v_ID INT;
  DECLARE cur CURSOR FOR
    SELECT d.SysNo, d.InGoodsID, COUNT(*) FROM CK_StorageOutBillDtl d
    JOIN Code_OperationOutStorage c ON c.InSaleOutStoID = d.SysNo
    WHERE d.InStorageOutBillID = p_InBillID AND IFNULL(c.State, 0) NOT IN (1, 2)
    GROUP BY d.SysNo, d.InGoodsID;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  SET p_ActiveCount = 0;
  OPEN cur;
  next_line: LOOP
    FETCH cur INTO v_SysNo, v_GoodsID, v_n;
    IF done THEN LEAVE next_line; END IF;
    INSERT INTO FW_ProductActive (ActiveType, InSaleOutStoID, InApplyBarCodeID, InGoodsID, ActiveCount, ActiveUser, ActiveTime, DoBillUser, DoBillDate, Dr)
    VALUES ('销售单激活', v_SysNo, 0, v_GoodsID, v_n, p_InUserID, NOW(), p_InUserID, NOW(), 0);
    SET v_ID = LAST_INSERT_ID();
    UPDATE Code_ApplyBarCode a JOIN (SELECT InApplyBarCodeID, COUNT(*) AS n FROM Code_OperationOutStorage
        WHERE InSaleOutStoID = v_SysNo AND IFNULL(State, 0) NOT IN (1, 2) GROUP BY InApplyBarCodeID) f
      ON f.InApplyBarCodeID = a.InApplyBarCodeID SET a.ActiveCount = IFNULL(a.ActiveCount, 0) + f.n;
    UPDATE Code_OperationOutStorage SET State = 1, InActiveID = v_ID
    WHERE InSaleOutStoID = v_SysNo AND IFNULL(State, 0) NOT IN (1, 2);
    SET p_ActiveCount = p_ActiveCount + ROW_COUNT();
  END LOOP;
  CLOSE cur;
END;;

-- List of activations (FW_ProductActiveCopyDialog, FW_ProductActiveManager.LoadData).
CREATE OR REPLACE PROCEDURE pro_FW_ProductActive(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT FW_ProductActive.InActiveID, FW_ProductActive.ActiveType, FW_ProductActive.InSaleOutStoID,
      FW_ProductActive.InApplyBarCodeID, Code_ApplyBarCode.ApplyBarCodeID, FW_ProductActive.InGoodsID, v_Base_Goods.GoodsName,
      FW_ProductActive.ActiveCount, FW_ProductActive.ActiveUser, ActiveUsers.UserName AS ActiveUserName, FW_ProductActive.ActiveTime,
      FW_ProductActive.DoBillUser, DoBillUsers.UserName AS DoBillUserName, FW_ProductActive.DoBillDate
    FROM FW_ProductActive
    LEFT JOIN Code_ApplyBarCode ON Code_ApplyBarCode.InApplyBarCodeID = FW_ProductActive.InApplyBarCodeID
    LEFT JOIN v_Base_Goods ON v_Base_Goods.InGoodsID = FW_ProductActive.InGoodsID
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) ActiveUsers ON ActiveUsers.InUserID = FW_ProductActive.ActiveUser
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) DoBillUsers ON DoBillUsers.InUserID = FW_ProductActive.DoBillUser
    WHERE IFNULL(FW_ProductActive.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY FW_ProductActive.InActiveID DESC');
END;;

-- ---------------------------------------------------------------------------------------------
-- Cancellation
-- ---------------------------------------------------------------------------------------------
-- Apply orders whose codes are made, with how many are cancelled (条码注销统计, GetApllyCancel).
CREATE OR REPLACE PROCEDURE Proc_GetApplyOffCount(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT Code_ApplyBarCode.InApplyBarCodeID, Code_ApplyBarCode.ApplyBarCodeID, Code_ApplyBarCode.InGoodsID,
      v_Base_Goods.GoodsID, v_Base_Goods.GoodsName, Code_ApplyBarCode.ApplyBatch, Code_ApplyBarCode.PackLevel,
      Base_RelType.RelTypeName, Code_ApplyBarCode.Amount, DoBillUsers.UserName AS DoBillUserName, Code_ApplyBarCode.DoBillDate,
      IFNULL(Code_ApplyBarCode.OffCount, 0) AS OffCount, Code_ApplyBarCode.Remark
    FROM Code_ApplyBarCode
    LEFT JOIN v_Base_Goods ON v_Base_Goods.InGoodsID = Code_ApplyBarCode.InGoodsID
    LEFT JOIN Base_RelType ON Base_RelType.InRelTypeID = Code_ApplyBarCode.InRelCodeTypeID
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) DoBillUsers ON DoBillUsers.InUserID = Code_ApplyBarCode.DoBillUser
    WHERE IFNULL(Code_ApplyBarCode.IsExecute, 0) = 1 AND IFNULL(Code_ApplyBarCode.Dr, 0) <> 1', p_Filter, '',
    'ORDER BY Code_ApplyBarCode.InApplyBarCodeID DESC');
END;;

-- Cancels the not yet cancelled codes of a goods from p_startBar to p_endBar as one cancellation row, and counts them
-- on their apply orders. p_err '0' when done, else why not.
CREATE OR REPLACE PROCEDURE proc_CancelCodeField(p_inGoodsID INT, p_startBar VARCHAR(50), p_endBar VARCHAR(50),
  p_CancelReason VARCHAR(200), p_doBillUser INT, OUT p_RecordCount INT, OUT p_err VARCHAR(200))
BEGIN
  DECLARE v_ID INT;
  SET p_RecordCount = 0, p_startBar = TRIM(IFNULL(p_startBar, '')), p_endBar = TRIM(IFNULL(p_endBar, ''));
  IF p_startBar = '' OR p_endBar = '' THEN
    SET p_err = '起始码段和结束码段不能为空';
  ELSEIF CHAR_LENGTH(p_startBar) <> CHAR_LENGTH(p_endBar) THEN
    SET p_err = '起始码段和结束码段的长度不同';
  ELSEIF p_startBar > p_endBar THEN
    SET p_err = '起始码段不能大于结束码段';
  ELSE
    CREATE OR REPLACE TEMPORARY TABLE fw_codes AS
      SELECT BarCodeValue, InApplyBarCodeID FROM Code_OperationOutStorage
      WHERE FW_CodeGoodsID(InGoodsID, InApplyBarCodeID) = p_inGoodsID AND CHAR_LENGTH(BarCodeValue) = CHAR_LENGTH(p_startBar)
        AND BarCodeValue BETWEEN p_startBar AND p_endBar AND IFNULL(State, 0) <> 2;
    SELECT COUNT(*) INTO p_RecordCount FROM fw_codes;
    IF p_RecordCount = 0 THEN
      SET p_err = '码段内没有可以注销的条码';
    ELSE
      INSERT INTO FW_ProductCancel (CancelType, InApplyBarCodeID, InGoodsID, CancelReason, OffCount, DoBillUser, DoBillDate, Dr)
      VALUES ('码段注销', 0, p_inGoodsID, p_CancelReason, p_RecordCount, p_doBillUser, NOW(), 0);
      SET v_ID = LAST_INSERT_ID();
      UPDATE Code_OperationOutStorage c JOIN fw_codes f ON f.BarCodeValue = c.BarCodeValue SET c.State = 2, c.InCancelID = v_ID;
      UPDATE Code_ApplyBarCode a JOIN (SELECT InApplyBarCodeID, COUNT(*) AS n FROM fw_codes GROUP BY InApplyBarCodeID) f
        ON f.InApplyBarCodeID = a.InApplyBarCodeID SET a.OffCount = IFNULL(a.OffCount, 0) + f.n;
      SET p_err = '0';
    END IF;
    DROP TEMPORARY TABLE fw_codes;
  END IF;
END;;

-- Cancels the codes saved in Code_BarCodeValue for cancellation row p_inCancelID (only those of its apply order, when
-- it names one) and empties Code_BarCodeValue. The screen counts them on the apply order itself.
CREATE OR REPLACE PROCEDURE proc_CancelBarCodeByFile(p_inCancelID INT, OUT p_RecordCount INT)
BEGIN
  DECLARE v_ApplyID INT DEFAULT 0;
  SELECT IFNULL(InApplyBarCodeID, 0) INTO v_ApplyID FROM FW_ProductCancel WHERE InCancelID = p_inCancelID;
  UPDATE Code_OperationOutStorage c
  JOIN (SELECT DISTINCT TRIM(BarCodeValue) AS BarCodeValue FROM Code_BarCodeValue WHERE TRIM(IFNULL(BarCodeValue, '')) <> '') f
    ON f.BarCodeValue = c.BarCodeValue
  SET c.State = 2, c.InCancelID = p_inCancelID
  WHERE IFNULL(c.State, 0) <> 2 AND (v_ApplyID = 0 OR c.InApplyBarCodeID = v_ApplyID);
  SET p_RecordCount = ROW_COUNT();
  DELETE FROM Code_BarCodeValue;
END;;

-- List of cancellations (FW_ProductCancelCopyDialog, FW_ProductCancelManager.LoadData).
CREATE OR REPLACE PROCEDURE pro_FW_ProductCancel(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT FW_ProductCancel.InCancelID, FW_ProductCancel.CancelType, FW_ProductCancel.InApplyBarCodeID,
      Code_ApplyBarCode.ApplyBarCodeID, FW_ProductCancel.InGoodsID, v_Base_Goods.GoodsName, FW_ProductCancel.CancelReason,
      FW_ProductCancel.OffCount, FW_ProductCancel.DoBillUser, DoBillUsers.UserName AS DoBillUserName, FW_ProductCancel.DoBillDate
    FROM FW_ProductCancel
    LEFT JOIN Code_ApplyBarCode ON Code_ApplyBarCode.InApplyBarCodeID = FW_ProductCancel.InApplyBarCodeID
    LEFT JOIN v_Base_Goods ON v_Base_Goods.InGoodsID = FW_ProductCancel.InGoodsID
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) DoBillUsers ON DoBillUsers.InUserID = FW_ProductCancel.DoBillUser
    WHERE IFNULL(FW_ProductCancel.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY FW_ProductCancel.InCancelID DESC');
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Menu rows (module code FW, top-level menu 防伪), as the navigation chart names the screens.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('FW', '防伪', NULL, 9000, 1, NULL, NULL, 'W', NULL, 1, 0),
 ('FW_SelectTruthList', '防伪查询', 'FW', 9010, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_SelectTruthList', NULL, 'FW_SelectTruth', 1, 0),
 ('FW_SelectFilterTruthlList', '历史防伪查询', 'FW', 9020, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_SelectFilterTruthlList', NULL, 'FW_SelectTruth', 1, 0),
 ('FW_3000HFilterTruthlList', '外部防伪查询记录', 'FW', 9030, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_3000HFilterTruthlList', NULL, 'FW_QueryRecord', 1, 0),
 ('FW_SelectActiveList', '条码激活', 'FW', 9040, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_SelectActiveList', NULL, 'FW_ProductActive', 1, 0),
 ('FW_SelectFilterActiveList', '历史激活查询', 'FW', 9050, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_SelectFilterActiveList', NULL, 'FW_ProductActive', 1, 0),
 ('FW_SelectActiveApplyList', '条码激活统计', 'FW', 9060, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_SelectActiveApplyList', NULL, 'Code_ApplyBarCode', 1, 0),
 ('FW_SelectCancelList', '条码注销', 'FW', 9070, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_SelectCancelList', NULL, 'FW_ProductCancel', 1, 0),
 ('FW_SelectFilterCancelList', '历史注销查询', 'FW', 9080, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_SelectFilterCancelList', NULL, 'FW_ProductCancel', 1, 0),
 ('FW_SelectCancelApplyList', '条码注销统计', 'FW', 9090, 1, 'MELVIMEX.AntiCounterfeit.View', 'MELVIMEX.AntiCounterfeit.View.View.FW_SelectCancelApplyList', NULL, 'Code_ApplyBarCode', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);
