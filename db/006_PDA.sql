-- Account database, handheld (006 PDA through 007 PdaWebService): the PDA_* procedures the web service calls.
-- Login (Service.Login -> PDA_LoginUser) and base-information download (Service.GetBaseInfo -> PDA_GetBaseInfo),
-- read from the tables of system.sql, 014_BaseInfo.sql, 026_FA.sql and 028_PMS.sql (resolved when called).

DELIMITER ;;

-- Login: the web service passes the user code and the password encrypted as the client stores it
-- (Sys_UserRight.Password). One row for a known user with that password and a rights row, none otherwise.
-- 006 frmLogin reads InUserID, UserID, InCompanyID, InDeptID.
CREATE OR REPLACE PROCEDURE PDA_LoginUser(p_UserID VARCHAR(50), p_PassWord VARCHAR(200))
BEGIN
  SELECT Base_User.InUserID, Base_User.UserID, Base_User.UserName, Base_User.InCompanyID, Base_User.InDeptID,
         Base_User.InJobID, Base_Company.CompanyName, Base_Dept.DeptName
  FROM Base_User
  JOIN Sys_UserRight ON Sys_UserRight.InUserID = Base_User.InUserID AND IFNULL(Sys_UserRight.Dr, 0) <> 1
  LEFT JOIN Base_Company ON Base_Company.InCompanyID = Base_User.InCompanyID
  LEFT JOIN Base_Dept ON Base_Dept.InDeptID = Base_User.InDeptID
  WHERE Base_User.UserID = p_UserID AND IFNULL(Sys_UserRight.Password, '') = IFNULL(p_PassWord, '')
    AND IFNULL(Base_User.Dr, 0) <> 1
  ORDER BY Sys_UserRight.InUserRightID
  LIMIT 1;
END;;

-- Base information for the PDA's local database: result 1 is p_TableName, result 2 (where the table has
-- contacts) its Dtl. Columns exactly as 006_PDA/DB.sql in its order (the PDA inserts by position).
-- p_BillID (the PDA's code box) keeps only the row of that code when not empty; p_InCompanyID keeps the
-- rows of that company where the table records one. p_AddedCon: passed empty by the service.
CREATE OR REPLACE PROCEDURE PDA_GetBaseInfo(p_TableName VARCHAR(100), p_BillID VARCHAR(200), p_AddedCon VARCHAR(500), p_InCompanyID INT)
BEGIN
  DECLARE v_Code VARCHAR(200) DEFAULT IFNULL(TRIM(p_BillID), '');
  DECLARE v_Com INT DEFAULT IFNULL(p_InCompanyID, 0);
  IF p_TableName = 'Base_Company' THEN
    SELECT InCompanyID, CompanyID, CompanyName FROM Base_Company
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR CompanyID = v_Code) ORDER BY CompanyID;
  ELSEIF p_TableName = 'Base_Dept' THEN
    SELECT InDeptID, DeptID, DeptName, v_Com AS InCompanyID FROM Base_Dept
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR DeptID = v_Code) ORDER BY DeptID;
  ELSEIF p_TableName = 'Base_User' THEN
    SELECT InUserID, UserID, UserName, InCompanyID, InDeptID FROM Base_User
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR UserID = v_Code)
      AND (v_Com = 0 OR IFNULL(InCompanyID, v_Com) = v_Com) ORDER BY UserID;
  ELSEIF p_TableName = 'Base_WareHouse' THEN
    SELECT InWareHouseID, WareHouseID, WareHouseName FROM Base_WareHouse
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR WareHouseID = v_Code)
      AND (v_Com = 0 OR IFNULL(InCompanyID, v_Com) = v_Com) ORDER BY WareHouseID;
  ELSEIF p_TableName = 'Base_Unit' THEN
    SELECT InUnitID, UnitID, UnitName FROM Base_Unit
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR UnitID = v_Code) ORDER BY UnitID;
  ELSEIF p_TableName = 'Base_Goods' THEN
    -- ExchangeRate1..5: the goods' units of package levels 1..5 (Base_GoodsUnit.PackIndex).
    SELECT g.InGoodsID, g.GoodsID, g.GoodsName, g.InUnitID, g.BarCode,
      (SELECT MAX(u.ExchangeRate) FROM Base_GoodsUnit u WHERE u.InGoodsID = g.InGoodsID AND u.PackIndex = 1) AS ExchangeRate1,
      (SELECT MAX(u.ExchangeRate) FROM Base_GoodsUnit u WHERE u.InGoodsID = g.InGoodsID AND u.PackIndex = 2) AS ExchangeRate2,
      (SELECT MAX(u.ExchangeRate) FROM Base_GoodsUnit u WHERE u.InGoodsID = g.InGoodsID AND u.PackIndex = 3) AS ExchangeRate3,
      (SELECT MAX(u.ExchangeRate) FROM Base_GoodsUnit u WHERE u.InGoodsID = g.InGoodsID AND u.PackIndex = 4) AS ExchangeRate4,
      (SELECT MAX(u.ExchangeRate) FROM Base_GoodsUnit u WHERE u.InGoodsID = g.InGoodsID AND u.PackIndex = 5) AS ExchangeRate5
    FROM Base_Goods g WHERE IFNULL(g.Dr, 0) <> 1 AND (v_Code = '' OR g.GoodsID = v_Code) ORDER BY g.GoodsID;
  ELSEIF p_TableName = 'Base_Client' THEN
    SELECT InClientID, ClientID, ClientName FROM Base_Client
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR ClientID = v_Code) ORDER BY ClientID;
    SELECT d.SysNo, d.InClientID, d.Contacter, d.Phone, d.Mobile, d.Fax FROM Base_ClientDtl d
    JOIN Base_Client t ON t.InClientID = d.InClientID AND IFNULL(t.Dr, 0) <> 1 AND (v_Code = '' OR t.ClientID = v_Code)
    WHERE IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo;
  ELSEIF p_TableName = 'Base_Supplier' THEN
    SELECT InSupplierID, SupplierID, SupplierName FROM Base_Supplier
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR SupplierID = v_Code) ORDER BY SupplierID;
    SELECT d.SysNo, d.InSupplierID, d.Contacter, d.Phone, d.Mobile, d.Fax FROM Base_SupplierDtl d
    JOIN Base_Supplier t ON t.InSupplierID = d.InSupplierID AND IFNULL(t.Dr, 0) <> 1 AND (v_Code = '' OR t.SupplierID = v_Code)
    WHERE IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo;
  ELSEIF p_TableName = 'Base_Freight' THEN
    SELECT InFreightID, FreightID, FreightName FROM Base_Freight
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR FreightID = v_Code) ORDER BY FreightID;
    SELECT d.SysNo, d.InFreightID, d.Contacter, d.Phone, d.Mobile, d.Fax FROM Base_FreightDtl d
    JOIN Base_Freight t ON t.InFreightID = d.InFreightID AND IFNULL(t.Dr, 0) <> 1 AND (v_Code = '' OR t.FreightID = v_Code)
    WHERE IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo;
  ELSEIF p_TableName = 'Base_FactoryCompany' THEN
    SELECT InFactoryCompanyID, FactoryCompanyID, FactoryCompanyName FROM Base_FactoryCompany
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR FactoryCompanyID = v_Code) ORDER BY FactoryCompanyID;
    SELECT d.SysNo, d.InFactoryCompanyID, d.Contacter, d.Phone, d.Mobile, d.Fax FROM Base_FactoryCompanyDtl d
    JOIN Base_FactoryCompany t ON t.InFactoryCompanyID = d.InFactoryCompanyID AND IFNULL(t.Dr, 0) <> 1
      AND (v_Code = '' OR t.FactoryCompanyID = v_Code)
    WHERE IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo;
  ELSEIF p_TableName = 'Base_BillType' THEN
    SELECT InBillTypeID, BillTypeID, BillTypeName, IsSysBill, FunctionID FROM Base_BillType
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR BillTypeID = v_Code) ORDER BY BillTypeID;
  ELSEIF p_TableName = 'SC_WorkOperation' THEN
    SELECT InWorkOperationID, WorkOperationID, WorkOperationName FROM SC_WorkOperation
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR WorkOperationID = v_Code) ORDER BY WorkOperationID;
  ELSEIF p_TableName = 'SC_WorkPost' THEN
    SELECT InWorkPostID, WorkPostID, WorkPostName FROM SC_WorkPost
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR WorkPostID = v_Code) ORDER BY WorkPostID;
  ELSEIF p_TableName = 'FA_AssetInfo' THEN
    SELECT a.InAssetInfoID, a.AssetInfoID, a.AssetInfoName, a.AssetBarCode, t.AssetTypeName, a.Quantity, a.OriginalCost,
           DATE_FORMAT(a.BuyDate, '%Y-%m-%d') AS BuyDate, c.CompanyName, d.DeptName, u.UserName,
           IFNULL(p.StoragePlaceName, a.StoragePlace) AS StoragePlaceName, a.Spec, a.Model
    FROM FA_AssetInfo a
    LEFT JOIN FA_AssetType t ON t.InAssetTypeID = a.InAssetTypeID
    LEFT JOIN Base_Company c ON c.InCompanyID = a.InCompanyID
    LEFT JOIN Base_Dept d ON d.InDeptID = a.InDeptID
    LEFT JOIN Base_User u ON u.InUserID = a.Keeper
    LEFT JOIN FA_StoragePlace p ON p.InStoragePlaceID = a.InStoragePlaceID
    WHERE IFNULL(a.Dr, 0) <> 1 AND (v_Code = '' OR a.AssetInfoID = v_Code)
      AND (v_Com = 0 OR IFNULL(a.InCompanyID, v_Com) = v_Com) ORDER BY a.AssetInfoID;
  ELSEIF p_TableName = 'FA_AssetExit' THEN
    SELECT InAssetExitID, AssetExitID, AssetExitName FROM FA_AssetExit
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR AssetExitID = v_Code) ORDER BY AssetExitID;
  ELSEIF p_TableName = 'FA_DisposalWay' THEN
    SELECT InDisposalWayID, DisposalWayID, DisposalWayName FROM FA_DisposalWay
    WHERE IFNULL(Dr, 0) <> 1 AND (v_Code = '' OR DisposalWayID = v_Code) ORDER BY DisposalWayID;
  END IF;
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Warehouse bills made and scanned on the handheld (006 over 007): numbers, state, in/out bills, stock-taking,
-- packaging, approval. A scanned unique code goes into the bill's line of its goods (and warehouse) as the client's
-- own scan screens put it (CK_StorageInBillBarCode / CK_StorageOutBillBarCode / CK_StockTakeBarCode, ParentSysNo =
-- the line), the line's Quantity, BaseQuantity and BarCodeCount counting it; Code_OperationInStorage records the bill
-- (InBillTypeID, BillTableName, InBillID), its warehouse moves on approval (018's CK_InBillStock / CK_OutBillStock).
-- New lines and code rows take their SysNo from the counters the client takes them from (018's CK_TakeIDs, Sys_BillInIDValue).
-- A scan answers one row: Result 1 done / 0 refused, Message (what the handheld shows), InGoodsID, GoodsName, SysNo
-- (the line), Quantity and BarCodeCount of the line.
-- ---------------------------------------------------------------------------------------------
DELIMITER ;;

-- A new system number (Sys_BillInIDValue, as 037 Sys_BillInIDValueManager, past the table's own ids) and bill number (Sys_BillIDRule of
-- "<table>View", as 037 Sys_BillIDRuleManager.GetBillIDValue) for a bill made on the handheld.
-- p_InBillID / p_BillID: passed 0 and '' by the service (the values come back as the row InBillID, BillID).
CREATE OR REPLACE PROCEDURE PDA_NewBillID(p_TableName VARCHAR(100), p_InUserID INT, OUT p_InBillID INT, OUT p_BillID VARCHAR(200))
BEGIN
  DECLARE v_ID INT;
  DECLARE v_Fun VARCHAR(110) DEFAULT CONCAT(p_TableName, 'View');
  DECLARE v_Short, v_Fmt, v_DataValue, v_Serial, v_Date, v_BillID VARCHAR(200) DEFAULT '';
  DECLARE v_UseDept, v_UseUser TINYINT DEFAULT 0;
  DECLARE v_Len INT DEFAULT 0;
  INSERT INTO Sys_BillInIDValue (TableName, InBillIDValue) VALUES (p_TableName, 1)
    ON DUPLICATE KEY UPDATE InBillIDValue = IFNULL(InBillIDValue, 0) + 1;
  SELECT InBillIDValue INTO v_ID FROM Sys_BillInIDValue WHERE TableName = p_TableName;
  -- past the ids the table holds already (rows saved without the counter)
  IF p_TableName REGEXP '^[A-Za-z0-9_]+$' AND Base_TableExists(p_TableName) THEN
    EXECUTE IMMEDIATE CONCAT('SELECT IFNULL(MAX(In', SUBSTRING(p_TableName, LOCATE('_', p_TableName) + 1), 'ID), 0) INTO @pda_max FROM ', p_TableName);
    IF @pda_max >= v_ID THEN
      SET v_ID = @pda_max + 1;
      UPDATE Sys_BillInIDValue SET InBillIDValue = v_ID WHERE TableName = p_TableName;
    END IF;
  END IF;
  SELECT IFNULL(TRIM(ShortCode), ''), IFNULL(TRIM(DataFomat), ''), IFNULL(IsUseDept, 0), IFNULL(IsUseUserID, 0),
         IFNULL(SerialNumberLenght, 0), IFNULL(TRIM(DataValue), ''), IFNULL(TRIM(SerialNumberValue), '')
    INTO v_Short, v_Fmt, v_UseDept, v_UseUser, v_Len, v_DataValue, v_Serial
    FROM Sys_BillIDRule WHERE FunctionID = v_Fun LIMIT 1;
  IF v_Fmt <> '' THEN
    SET v_Date = DATE_FORMAT(NOW(), REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(v_Fmt,
      'yyyy', '%Y'), 'yy', '%y'), 'MM', '%m'), 'dd', '%d'), 'HH', '%H'), 'mm', '%i'), 'ss', '%s'));
  END IF;
  SET v_BillID = CONCAT(v_Short, v_Date);
  IF v_UseDept THEN
    SET v_BillID = CONCAT(v_BillID, IFNULL((SELECT d.DeptID FROM Base_User u JOIN Base_Dept d ON d.InDeptID = u.InDeptID
      WHERE u.InUserID = p_InUserID LIMIT 1), ''));
  END IF;
  IF v_UseUser THEN
    SET v_BillID = CONCAT(v_BillID, IFNULL((SELECT UserID FROM Base_User WHERE InUserID = p_InUserID LIMIT 1), ''));
  END IF;
  -- the serial goes on within the same date text; a new date (or no serial yet) starts again
  IF v_Len > 0 AND v_Serial <> '' AND v_DataValue = v_Date AND CHAR_LENGTH(v_Serial) = v_Len THEN
    SET v_Serial = LPAD(CAST(v_Serial AS UNSIGNED) + 1, v_Len, '0');
  ELSEIF v_Len > 0 AND v_Serial <> '' THEN
    SET v_Serial = LPAD('1', v_Len, '0');
  ELSE
    SET v_Serial = IF(v_Len > CHAR_LENGTH(v_ID), LPAD(v_ID, v_Len, '0'), CAST(v_ID AS CHAR));
  END IF;
  SET v_BillID = CONCAT(v_BillID, v_Serial);
  UPDATE Sys_BillIDRule SET DataValue = v_Date, SerialNumberValue = v_Serial WHERE FunctionID = v_Fun;
  SET p_InBillID = v_ID, p_BillID = v_BillID;
END;;
CREATE OR REPLACE PROCEDURE proc_GetBillIDValue(p_TableName VARCHAR(100), p_InUserID INT, p_InBillID INT, p_BillID VARCHAR(200))
BEGIN
  CALL PDA_NewBillID(p_TableName, p_InUserID, p_InBillID, p_BillID);
  SELECT p_InBillID AS InBillID, p_BillID AS BillID;
END;;

-- The approval state of a bill (RatifyState; 1 when not set), 0 when the bill is gone. Key column: In<name>ID.
CREATE OR REPLACE PROCEDURE PDA_GetBillRatifyState(p_TableName VARCHAR(100), p_InBillID INT)
BEGIN
  IF p_TableName REGEXP '^[A-Za-z0-9]+_[A-Za-z0-9_]+$' AND Base_TableExists(p_TableName) THEN
    EXECUTE IMMEDIATE CONCAT('SELECT IFNULL(MAX(IFNULL(RatifyState, 1)), 0) AS RatifyState FROM ', p_TableName,
      ' WHERE In', SUBSTRING(p_TableName, LOCATE('_', p_TableName) + 1), 'ID = ? AND IFNULL(Dr, 0) <> 1') USING p_InBillID;
  ELSE
    SELECT 0 AS RatifyState;
  END IF;
END;;

-- In-bill made on the handheld (direct in-bill): the number and id of proc_GetBillIDValue; not yet asked to approve
-- (RatifyState 1); the user's department and company. Answers the bill's id (0 when the number is taken by another).
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageInBill(p_InStorageInBillID INT, p_StorageInBillID VARCHAR(200), p_InBillTypeID INT,
  p_Mobile VARCHAR(200), p_Phone VARCHAR(200), p_Contacter VARCHAR(200), p_InCompanyID INT, p_InContactorID INT, p_InFreightID INT,
  p_Remark VARCHAR(500), p_InUserID INT, p_Fax VARCHAR(200))
BEGIN
  IF EXISTS (SELECT 1 FROM CK_StorageInBill WHERE StorageInBillID = p_StorageInBillID AND InStorageInBillID <> p_InStorageInBillID
             AND IFNULL(Dr, 0) <> 1) THEN
    SELECT 0 AS InStorageInBillID;
  ELSE
    INSERT INTO CK_StorageInBill (InStorageInBillID, StorageInBillID, InBillTypeID, RatifyState, InDeptID, SaleUser, DoBillUser, DoBillDate,
      Remark, StorageBillTime, InCompanyID, Contacter, Phone, InContactorID, InFreightID, Mobile, Fax, InComID, TotalQuantity, Dr)
    SELECT p_InStorageInBillID, p_StorageInBillID, p_InBillTypeID, 1, u.InDeptID, p_InUserID, p_InUserID, NOW(), p_Remark, NOW(),
      NULLIF(p_InCompanyID, 0), p_Contacter, p_Phone, NULLIF(p_InContactorID, 0), NULLIF(p_InFreightID, 0), p_Mobile, p_Fax,
      u.InCompanyID, 0, 0
    FROM (SELECT 1 AS x) one LEFT JOIN Base_User u ON u.InUserID = p_InUserID
    ON DUPLICATE KEY UPDATE StorageInBillID = VALUES(StorageInBillID), InBillTypeID = VALUES(InBillTypeID), Remark = VALUES(Remark),
      InCompanyID = VALUES(InCompanyID), Contacter = VALUES(Contacter), Phone = VALUES(Phone), Mobile = VALUES(Mobile), Fax = VALUES(Fax);
    SELECT p_InStorageInBillID AS InStorageInBillID;
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageOutBill(p_InStorageOutBillID INT, p_StorageOutBillID VARCHAR(200), p_InBillTypeID INT,
  p_Mobile VARCHAR(200), p_Phone VARCHAR(200), p_Contacter VARCHAR(200), p_InCompanyID INT, p_InContactorID INT, p_InFreightID INT,
  p_Remark VARCHAR(500), p_InUserID INT, p_Fax VARCHAR(200))
BEGIN
  IF EXISTS (SELECT 1 FROM CK_StorageOutBill WHERE StorageOutBillID = p_StorageOutBillID AND InStorageOutBillID <> p_InStorageOutBillID
             AND IFNULL(Dr, 0) <> 1) THEN
    SELECT 0 AS InStorageOutBillID;
  ELSE
    INSERT INTO CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InDeptID, SaleUser, DoBillUser, DoBillDate,
      Remark, StorageBillTime, InCompanyID, Contacter, Phone, InContactorID, InFreightID, Mobile, Fax, InComID, TotalQuantity, Dr)
    SELECT p_InStorageOutBillID, p_StorageOutBillID, p_InBillTypeID, 1, u.InDeptID, p_InUserID, p_InUserID, NOW(), p_Remark, NOW(),
      NULLIF(p_InCompanyID, 0), p_Contacter, p_Phone, NULLIF(p_InContactorID, 0), NULLIF(p_InFreightID, 0), p_Mobile, p_Fax,
      u.InCompanyID, 0, 0
    FROM (SELECT 1 AS x) one LEFT JOIN Base_User u ON u.InUserID = p_InUserID
    ON DUPLICATE KEY UPDATE StorageOutBillID = VALUES(StorageOutBillID), InBillTypeID = VALUES(InBillTypeID), Remark = VALUES(Remark),
      InCompanyID = VALUES(InCompanyID), Contacter = VALUES(Contacter), Phone = VALUES(Phone), Mobile = VALUES(Mobile), Fax = VALUES(Fax);
    SELECT p_InStorageOutBillID AS InStorageOutBillID;
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_CK_StockTakeBill(p_InStockTakeID INT, p_StockTakeID VARCHAR(200), p_InWareHouseID INT,
  p_InDeptID INT, p_InUserID INT, p_Remark VARCHAR(500))
BEGIN
  IF EXISTS (SELECT 1 FROM CK_StockTake WHERE StockTakeID = p_StockTakeID AND InStockTakeID <> p_InStockTakeID AND IFNULL(Dr, 0) <> 1) THEN
    SELECT 0 AS InStockTakeID;
  ELSE
    INSERT INTO CK_StockTake (InStockTakeID, StockTakeID, InWareHouseID, StockTakeTime, StockTakeUser, RatifyState, DoBillUser, DoBillDate,
      Remark, InDeptID, InComID, Dr)
    SELECT p_InStockTakeID, p_StockTakeID, p_InWareHouseID, NOW(), p_InUserID, 1, p_InUserID, NOW(), p_Remark,
      IFNULL(NULLIF(p_InDeptID, 0), u.InDeptID), u.InCompanyID, 0
    FROM (SELECT 1 AS x) one LEFT JOIN Base_User u ON u.InUserID = p_InUserID
    ON DUPLICATE KEY UPDATE StockTakeID = VALUES(StockTakeID), InWareHouseID = VALUES(InWareHouseID), Remark = VALUES(Remark);
    SELECT p_InStockTakeID AS InStockTakeID;
  END IF;
END;;

-- The answer row of a scan (see the head of this part)
CREATE OR REPLACE PROCEDURE PDA_ScanAnswer(p_Result INT, p_Message VARCHAR(500), p_LineTable VARCHAR(64), p_SysNo INT, p_InGoodsID INT)
BEGIN
  IF p_SysNo IS NULL OR p_LineTable NOT IN ('CK_StorageInBillDtl', 'CK_StorageOutBillDtl', 'CK_StockTakeDtl') THEN
    SELECT p_Result AS Result, p_Message AS Message, p_InGoodsID AS InGoodsID,
      (SELECT GoodsName FROM Base_Goods WHERE InGoodsID = p_InGoodsID) AS GoodsName,
      CAST(NULL AS SIGNED) AS SysNo, CAST(NULL AS DECIMAL(18,4)) AS Quantity, CAST(NULL AS SIGNED) AS BarCodeCount;
  ELSE
    EXECUTE IMMEDIATE CONCAT('SELECT ? AS Result, ? AS Message, d.InGoodsID, g.GoodsName, d.SysNo, CAST(d.Quantity AS DECIMAL(18,4)) AS Quantity,
      d.BarCodeCount FROM ', p_LineTable, ' d LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID WHERE d.SysNo = ?')
      USING p_Result, p_Message, p_SysNo;
  END IF;
END;;

-- The goods and quantity of a unique code (0 goods when the code is unknown); a known code's quantity, 1 when not set.
CREATE OR REPLACE PROCEDURE PDA_CodeGoods(p_BarCodeValue VARCHAR(200), OUT p_InGoodsID INT, OUT p_Quantity DECIMAL(18,4),
  OUT p_InWareHouseID INT, OUT p_StoreState INT)
BEGIN
  SET p_InGoodsID = 0, p_Quantity = 1, p_InWareHouseID = NULL, p_StoreState = NULL;
  SELECT IFNULL(InGoodsID, 0), IFNULL(NULLIF(Quantity, 0), 1), InWareHouseID, IFNULL(StoreState, 0)
    INTO p_InGoodsID, p_Quantity, p_InWareHouseID, p_StoreState
    FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue LIMIT 1;
END;;

-- 入库唯一条码采集. A code already scanned into this bill, an unknown code (unless an old code with the line's goods
-- p_InGoodsID_Dtl), a code in stock when p_Proof, and a goods without a line when the bill takes no new lines
-- (p_CanAddNewDtl 0, bills made from an order) are refused.
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_StorageIn(p_BarCodeValue VARCHAR(200), p_InStorageInBillID INT, p_BillType INT,
  p_InWareHouseID INT, p_CanAddNewDtl INT, p_Proof INT, p_InUserID INT, p_IsOldBarCode TINYINT, p_InGoodsID_Dtl INT, p_IsGift TINYINT)
BEGIN
  DECLARE g, w, st, n, b INT DEFAULT NULL;
  DECLARE q DECIMAL(18,4);
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StorageInBill WHERE InStorageInBillID = p_InStorageInBillID AND IFNULL(Dr, 0) <> 1);
  -- 007's packaging call hands the box code over quoted ('code').
  IF p_BarCodeValue LIKE '''%''' THEN SET p_BarCodeValue = SUBSTRING(p_BarCodeValue, 2, CHAR_LENGTH(p_BarCodeValue) - 2); END IF;
  CALL PDA_CodeGoods(p_BarCodeValue, g, q, w, st);
  IF g = 0 AND p_IsOldBarCode AND IFNULL(p_InGoodsID_Dtl, 0) > 0 THEN
    SET g = p_InGoodsID_Dtl;
  END IF;
  SELECT d.SysNo INTO n FROM CK_StorageInBillDtl d WHERE d.InStorageInBillID = p_InStorageInBillID AND d.InGoodsID = g
    AND (d.InWareHouseID IS NULL OR d.InWareHouseID = IFNULL(p_InWareHouseID, 0)) AND IFNULL(d.IsGift, 0) = IFNULL(p_IsGift, 0)
    AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.InWareHouseID IS NULL, d.SysNo LIMIT 1;
  IF rs IS NULL THEN
    CALL PDA_ScanAnswer(0, '单据已被删除!', NULL, NULL, NULL);
  ELSEIF rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已申请审核或已审核，不能采集!', NULL, NULL, NULL);
  ELSEIF EXISTS (SELECT 1 FROM CK_StorageInBillBarCode bc JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo
                 WHERE d.InStorageInBillID = p_InStorageInBillID AND bc.BarCodeValue = p_BarCodeValue AND IFNULL(bc.Dr, 0) <> 1) THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '已采集!'), NULL, NULL, g);
  ELSEIF g = 0 THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '不存在!'), NULL, NULL, NULL);
  ELSEIF p_Proof AND st = 1 THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '已在库!'), NULL, NULL, g);
  ELSEIF n IS NULL AND NOT p_CanAddNewDtl THEN
    CALL PDA_ScanAnswer(0, '单据中没有该货品!', NULL, NULL, g);
  ELSE
    IF n IS NULL THEN
      CALL CK_TakeIDs('CK_StorageInBillDtl', 1, n);
      INSERT INTO CK_StorageInBillDtl (SysNo, InStorageInBillID, InGoodsID, InUnitID, InWareHouseID, Quantity, BaseQuantity, BarCodeCount, IsGift, Dr)
      SELECT n, p_InStorageInBillID, g, InUnitID, NULLIF(p_InWareHouseID, 0), 0, 0, 0, IFNULL(p_IsGift, 0), 0 FROM Base_Goods WHERE InGoodsID = g;
    END IF;
    CALL CK_TakeIDs('CK_StorageInBillBarCode', 1, b);
    INSERT INTO CK_StorageInBillBarCode (SysNo, ParentSysNo, InGoodsID, BarCodeValue, Dr) VALUES (b, n, g, p_BarCodeValue, 0);
    UPDATE CK_StorageInBillDtl SET Quantity = IFNULL(Quantity, 0) + q, BaseQuantity = IFNULL(BaseQuantity, 0) + q,
      BarCodeCount = IFNULL(BarCodeCount, 0) + 1, InWareHouseID = IFNULL(InWareHouseID, NULLIF(p_InWareHouseID, 0)) WHERE SysNo = n;
    UPDATE CK_StorageInBill SET TotalQuantity = IFNULL(TotalQuantity, 0) + q WHERE InStorageInBillID = p_InStorageInBillID;
    IF EXISTS (SELECT 1 FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue) THEN
      UPDATE Code_OperationInStorage SET InBillTypeID = p_BillType, BillTableName = 'CK_StorageInBillDtl', InBillID = p_InStorageInBillID,
        OperDate = NOW() WHERE BarCodeValue = p_BarCodeValue;
    ELSE
      INSERT INTO Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState, InBillTypeID, BillTableName, InBillID, OperDate)
      VALUES (p_BarCodeValue, 1, 1, g, 0, p_BillType, 'CK_StorageInBillDtl', p_InStorageInBillID, NOW());
    END IF;
    CALL PDA_ScanAnswer(1, '采集成功', 'CK_StorageInBillDtl', n, g);
  END IF;
END;;

-- 取消入库唯一条码采集: the code comes off the bill and its line (a line it leaves empty goes too)
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_StorageInCancel(p_BarCodeValue VARCHAR(200), p_InStorageInBillID INT, p_BillType INT)
BEGIN
  DECLARE n, b, g INT DEFAULT NULL;
  DECLARE q DECIMAL(18,4) DEFAULT 1;
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StorageInBill WHERE InStorageInBillID = p_InStorageInBillID AND IFNULL(Dr, 0) <> 1);
  SELECT bc.SysNo, d.SysNo, d.InGoodsID INTO b, n, g FROM CK_StorageInBillBarCode bc JOIN CK_StorageInBillDtl d ON d.SysNo = bc.ParentSysNo
    WHERE d.InStorageInBillID = p_InStorageInBillID AND bc.BarCodeValue = p_BarCodeValue LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已被删除或已审核，不能取消采集!', NULL, NULL, NULL);
  ELSEIF b IS NULL THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '未采集!'), NULL, NULL, NULL);
  ELSE
    SELECT IFNULL(NULLIF(Quantity, 0), 1) INTO q FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue LIMIT 1;
    DELETE FROM CK_StorageInBillBarCode WHERE SysNo = b;
    UPDATE CK_StorageInBillDtl SET Quantity = IFNULL(Quantity, 0) - q, BaseQuantity = IFNULL(BaseQuantity, 0) - q,
      BarCodeCount = IFNULL(BarCodeCount, 0) - 1 WHERE SysNo = n;
    UPDATE CK_StorageInBill SET TotalQuantity = IFNULL(TotalQuantity, 0) - q WHERE InStorageInBillID = p_InStorageInBillID;
    UPDATE Code_OperationInStorage SET InBillTypeID = NULL, BillTableName = NULL, InBillID = NULL
      WHERE BarCodeValue = p_BarCodeValue AND InBillID = p_InStorageInBillID AND BillTableName = 'CK_StorageInBillDtl';
    CALL PDA_ScanAnswer(1, '取消成功', 'CK_StorageInBillDtl', n, g);
    DELETE FROM CK_StorageInBillDtl WHERE SysNo = n AND IFNULL(Quantity, 0) <= 0 AND IFNULL(BarCodeCount, 0) <= 0 AND RelSysNo IS NULL;
  END IF;
END;;

-- 入库商品条码采集: a goods code (Base_Goods.BarCode, or its GoodsID) with a quantity (negative takes off)
CREATE OR REPLACE PROCEDURE PDA_ScanGoodsCode_StorageIn(p_BarCodeValue VARCHAR(200), p_Qty DECIMAL(18,4), p_InStorageInBillID INT,
  p_BillType INT, p_InWareHouseID INT, p_CanAddNewDtl INT, p_Proof INT, p_InUserID INT, p_IsGift TINYINT)
BEGIN
  DECLARE g, n INT DEFAULT NULL;
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StorageInBill WHERE InStorageInBillID = p_InStorageInBillID AND IFNULL(Dr, 0) <> 1);
  SELECT InGoodsID INTO g FROM Base_Goods WHERE (BarCode = p_BarCodeValue OR GoodsID = p_BarCodeValue) AND IFNULL(Dr, 0) <> 1
    ORDER BY BarCode = p_BarCodeValue DESC LIMIT 1;
  SELECT d.SysNo INTO n FROM CK_StorageInBillDtl d WHERE d.InStorageInBillID = p_InStorageInBillID AND d.InGoodsID = g
    AND (d.InWareHouseID IS NULL OR d.InWareHouseID = IFNULL(p_InWareHouseID, 0)) AND IFNULL(d.IsGift, 0) = IFNULL(p_IsGift, 0)
    AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.InWareHouseID IS NULL, d.SysNo LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已被删除或已审核，不能采集!', NULL, NULL, NULL);
  ELSEIF g IS NULL THEN
    CALL PDA_ScanAnswer(0, CONCAT('商品条码', p_BarCodeValue, '不存在!'), NULL, NULL, NULL);
  ELSEIF n IS NULL AND (NOT p_CanAddNewDtl OR IFNULL(p_Qty, 0) <= 0) THEN
    CALL PDA_ScanAnswer(0, '单据中没有该货品!', NULL, NULL, g);
  ELSE
    IF n IS NULL THEN
      CALL CK_TakeIDs('CK_StorageInBillDtl', 1, n);
      INSERT INTO CK_StorageInBillDtl (SysNo, InStorageInBillID, InGoodsID, InUnitID, InWareHouseID, Quantity, BaseQuantity, BarCodeCount, IsGift, Dr)
      SELECT n, p_InStorageInBillID, g, InUnitID, NULLIF(p_InWareHouseID, 0), 0, 0, 0, IFNULL(p_IsGift, 0), 0 FROM Base_Goods WHERE InGoodsID = g;
    END IF;
    UPDATE CK_StorageInBillDtl SET Quantity = IFNULL(Quantity, 0) + p_Qty, BaseQuantity = IFNULL(BaseQuantity, 0) + p_Qty,
      InWareHouseID = IFNULL(InWareHouseID, NULLIF(p_InWareHouseID, 0)) WHERE SysNo = n;
    UPDATE CK_StorageInBill SET TotalQuantity = IFNULL(TotalQuantity, 0) + p_Qty WHERE InStorageInBillID = p_InStorageInBillID;
    CALL PDA_ScanAnswer(1, '采集成功', 'CK_StorageInBillDtl', n, g);
    DELETE FROM CK_StorageInBillDtl WHERE SysNo = n AND IFNULL(Quantity, 0) <= 0 AND IFNULL(BarCodeCount, 0) <= 0 AND RelSysNo IS NULL;
  END IF;
END;;

-- 出库唯一条码采集: the code leaves from the warehouse it is in, into the line of its goods, warehouse (and batch when
-- one is chosen). A code already on this bill, an unknown code, a code not in stock when p_Proof, and a goods without
-- a line when the bill takes no new lines are refused.
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_StorageOut(p_BarCodeValue VARCHAR(200), p_InStorageOutBillID INT, p_BillType INT,
  p_CanAddNewDtl INT, p_Proof INT, p_IsTip TINYINT, p_SelectPurchaseBatch VARCHAR(200), p_InCompanyID INT, p_IsGift TINYINT)
BEGIN
  DECLARE g, w, st, n, b INT DEFAULT NULL;
  DECLARE q DECIMAL(18,4);
  DECLARE bt VARCHAR(200) DEFAULT NULLIF(TRIM(p_SelectPurchaseBatch), '');
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StorageOutBill WHERE InStorageOutBillID = p_InStorageOutBillID AND IFNULL(Dr, 0) <> 1);
  CALL PDA_CodeGoods(p_BarCodeValue, g, q, w, st);
  SELECT d.SysNo INTO n FROM CK_StorageOutBillDtl d WHERE d.InStorageOutBillID = p_InStorageOutBillID AND d.InGoodsID = g
    AND (w IS NULL OR d.InWareHouseID IS NULL OR d.InWareHouseID = w) AND (bt IS NULL OR d.PurchaseBatch = bt)
    AND IFNULL(d.IsGift, 0) = IFNULL(p_IsGift, 0) AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.InWareHouseID IS NULL, d.SysNo LIMIT 1;
  IF rs IS NULL THEN
    CALL PDA_ScanAnswer(0, '单据已被删除!', NULL, NULL, NULL);
  ELSEIF rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已申请审核或已审核，不能采集!', NULL, NULL, NULL);
  ELSEIF EXISTS (SELECT 1 FROM CK_StorageOutBillBarCode bc JOIN CK_StorageOutBillDtl d ON d.SysNo = bc.ParentSysNo
                 WHERE d.InStorageOutBillID = p_InStorageOutBillID AND bc.BarCodeValue = p_BarCodeValue AND IFNULL(bc.Dr, 0) <> 1) THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '已采集!'), NULL, NULL, g);
  ELSEIF g = 0 THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '不存在!'), NULL, NULL, NULL);
  ELSEIF p_Proof AND (st <> 1 OR w IS NULL) THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '不在库!'), NULL, NULL, g);
  ELSEIF n IS NULL AND NOT p_CanAddNewDtl THEN
    CALL PDA_ScanAnswer(0, '单据中没有该货品!', NULL, NULL, g);
  ELSE
    IF n IS NULL THEN
      CALL CK_TakeIDs('CK_StorageOutBillDtl', 1, n);
      INSERT INTO CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Quantity, BaseQuantity, BarCodeCount, IsGift, Dr)
      SELECT n, p_InStorageOutBillID, g, InUnitID, w, bt, 0, 0, 0, IFNULL(p_IsGift, 0), 0 FROM Base_Goods WHERE InGoodsID = g;
    END IF;
    CALL CK_TakeIDs('CK_StorageOutBillBarCode', 1, b);
    INSERT INTO CK_StorageOutBillBarCode (SysNo, ParentSysNo, InGoodsID, BarCodeValue, Dr) VALUES (b, n, g, p_BarCodeValue, 0);
    UPDATE CK_StorageOutBillDtl SET Quantity = IFNULL(Quantity, 0) + q, BaseQuantity = IFNULL(BaseQuantity, 0) + q,
      BarCodeCount = IFNULL(BarCodeCount, 0) + 1, InWareHouseID = IFNULL(InWareHouseID, w) WHERE SysNo = n;
    UPDATE CK_StorageOutBill SET TotalQuantity = IFNULL(TotalQuantity, 0) + q WHERE InStorageOutBillID = p_InStorageOutBillID;
    UPDATE Code_OperationInStorage SET InBillTypeID = p_BillType, BillTableName = 'CK_StorageOutBillDtl', InBillID = p_InStorageOutBillID,
      OperDate = NOW() WHERE BarCodeValue = p_BarCodeValue;
    CALL PDA_ScanAnswer(1, '采集成功', 'CK_StorageOutBillDtl', n, g);
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_StorageOutCancel(p_BarCodeValue VARCHAR(200), p_InStorageOutBillID INT, p_BillType INT)
BEGIN
  DECLARE n, b, g INT DEFAULT NULL;
  DECLARE q DECIMAL(18,4) DEFAULT 1;
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StorageOutBill WHERE InStorageOutBillID = p_InStorageOutBillID AND IFNULL(Dr, 0) <> 1);
  SELECT bc.SysNo, d.SysNo, d.InGoodsID INTO b, n, g FROM CK_StorageOutBillBarCode bc JOIN CK_StorageOutBillDtl d ON d.SysNo = bc.ParentSysNo
    WHERE d.InStorageOutBillID = p_InStorageOutBillID AND bc.BarCodeValue = p_BarCodeValue LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已被删除或已审核，不能取消采集!', NULL, NULL, NULL);
  ELSEIF b IS NULL THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '未采集!'), NULL, NULL, NULL);
  ELSE
    SELECT IFNULL(NULLIF(Quantity, 0), 1) INTO q FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue LIMIT 1;
    DELETE FROM CK_StorageOutBillBarCode WHERE SysNo = b;
    UPDATE CK_StorageOutBillDtl SET Quantity = IFNULL(Quantity, 0) - q, BaseQuantity = IFNULL(BaseQuantity, 0) - q,
      BarCodeCount = IFNULL(BarCodeCount, 0) - 1 WHERE SysNo = n;
    UPDATE CK_StorageOutBill SET TotalQuantity = IFNULL(TotalQuantity, 0) - q WHERE InStorageOutBillID = p_InStorageOutBillID;
    UPDATE Code_OperationInStorage SET InBillTypeID = NULL, BillTableName = NULL, InBillID = NULL
      WHERE BarCodeValue = p_BarCodeValue AND InBillID = p_InStorageOutBillID AND BillTableName = 'CK_StorageOutBillDtl';
    CALL PDA_ScanAnswer(1, '取消成功', 'CK_StorageOutBillDtl', n, g);
    DELETE FROM CK_StorageOutBillDtl WHERE SysNo = n AND IFNULL(Quantity, 0) <= 0 AND IFNULL(BarCodeCount, 0) <= 0 AND RelSysNo IS NULL;
  END IF;
END;;

-- 出库商品条码采集: a goods code with a quantity from the chosen warehouse (and batch)
CREATE OR REPLACE PROCEDURE PDA_ScanGoodsCode_StorageOut(p_BarCodeValue VARCHAR(200), p_Qty DECIMAL(18,4), p_InStorageOutBillID INT,
  p_BillType INT, p_InWareHouseID INT, p_CanAddNewDtl INT, p_Proof INT, p_SelectPurchaseBatch VARCHAR(200), p_InCompanyID INT, p_IsGift TINYINT)
BEGIN
  DECLARE g, n INT DEFAULT NULL;
  DECLARE bt VARCHAR(200) DEFAULT NULLIF(TRIM(p_SelectPurchaseBatch), '');
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StorageOutBill WHERE InStorageOutBillID = p_InStorageOutBillID AND IFNULL(Dr, 0) <> 1);
  SELECT InGoodsID INTO g FROM Base_Goods WHERE (BarCode = p_BarCodeValue OR GoodsID = p_BarCodeValue) AND IFNULL(Dr, 0) <> 1
    ORDER BY BarCode = p_BarCodeValue DESC LIMIT 1;
  SELECT d.SysNo INTO n FROM CK_StorageOutBillDtl d WHERE d.InStorageOutBillID = p_InStorageOutBillID AND d.InGoodsID = g
    AND (d.InWareHouseID IS NULL OR d.InWareHouseID = IFNULL(p_InWareHouseID, 0)) AND (bt IS NULL OR d.PurchaseBatch = bt)
    AND IFNULL(d.IsGift, 0) = IFNULL(p_IsGift, 0) AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.InWareHouseID IS NULL, d.SysNo LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已被删除或已审核，不能采集!', NULL, NULL, NULL);
  ELSEIF g IS NULL THEN
    CALL PDA_ScanAnswer(0, CONCAT('商品条码', p_BarCodeValue, '不存在!'), NULL, NULL, NULL);
  ELSEIF n IS NULL AND (NOT p_CanAddNewDtl OR IFNULL(p_Qty, 0) <= 0) THEN
    CALL PDA_ScanAnswer(0, '单据中没有该货品!', NULL, NULL, g);
  ELSE
    IF n IS NULL THEN
      CALL CK_TakeIDs('CK_StorageOutBillDtl', 1, n);
      INSERT INTO CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Quantity, BaseQuantity, BarCodeCount, IsGift, Dr)
      SELECT n, p_InStorageOutBillID, g, InUnitID, NULLIF(p_InWareHouseID, 0), bt, 0, 0, 0, IFNULL(p_IsGift, 0), 0 FROM Base_Goods WHERE InGoodsID = g;
    END IF;
    UPDATE CK_StorageOutBillDtl SET Quantity = IFNULL(Quantity, 0) + p_Qty, BaseQuantity = IFNULL(BaseQuantity, 0) + p_Qty,
      InWareHouseID = IFNULL(InWareHouseID, NULLIF(p_InWareHouseID, 0)) WHERE SysNo = n;
    UPDATE CK_StorageOutBill SET TotalQuantity = IFNULL(TotalQuantity, 0) + p_Qty WHERE InStorageOutBillID = p_InStorageOutBillID;
    CALL PDA_ScanAnswer(1, '采集成功', 'CK_StorageOutBillDtl', n, g);
    DELETE FROM CK_StorageOutBillDtl WHERE SysNo = n AND IFNULL(Quantity, 0) <= 0 AND IFNULL(BarCodeCount, 0) <= 0 AND RelSysNo IS NULL;
  END IF;
END;;

-- 盘点唯一条码采集: the counted code goes into the line of its goods (Quantity counted, ProfitLossQuantity against
-- PaperQuantity); ScanType is kept with the code. A code counted already, an unknown code and, when p_Proof, a code
-- of another warehouse are refused.
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_StockTake(p_BarCodeValue VARCHAR(200), p_InStockTakeID INT, p_CanAddNewDtl INT, p_Proof INT,
  p_YesNo INT, p_ScanType INT, p_InCompanyID INT)
BEGIN
  DECLARE g, w, st, n, hw, b INT DEFAULT NULL;
  DECLARE q DECIMAL(18,4);
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StockTake WHERE InStockTakeID = p_InStockTakeID AND IFNULL(Dr, 0) <> 1);
  SELECT InWareHouseID INTO hw FROM CK_StockTake WHERE InStockTakeID = p_InStockTakeID;
  CALL PDA_CodeGoods(p_BarCodeValue, g, q, w, st);
  SELECT d.SysNo INTO n FROM CK_StockTakeDtl d WHERE d.InStockTakeID = p_InStockTakeID AND d.InGoodsID = g AND IFNULL(d.Dr, 0) <> 1
    ORDER BY d.SysNo LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已被删除或已审核，不能采集!', NULL, NULL, NULL);
  ELSEIF EXISTS (SELECT 1 FROM CK_StockTakeBarCode bc JOIN CK_StockTakeDtl d ON d.SysNo = bc.ParentSysNo
                 WHERE d.InStockTakeID = p_InStockTakeID AND bc.BarCodeValue = p_BarCodeValue AND IFNULL(bc.Dr, 0) <> 1) THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '已盘点!'), NULL, NULL, g);
  ELSEIF g = 0 THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '不存在!'), NULL, NULL, NULL);
  ELSEIF p_Proof AND w IS NOT NULL AND hw IS NOT NULL AND w <> hw THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '不属于盘点仓库!'), NULL, NULL, g);
  ELSEIF n IS NULL AND NOT p_CanAddNewDtl THEN
    CALL PDA_ScanAnswer(0, '单据中没有该货品!', NULL, NULL, g);
  ELSE
    IF n IS NULL THEN
      CALL CK_TakeIDs('CK_StockTakeDtl', 1, n);
      INSERT INTO CK_StockTakeDtl (SysNo, InStockTakeID, InGoodsID, InUnitID, PaperQuantity, Quantity, ProfitLossQuantity, BaseQuantity, BarCodeCount, Dr)
      SELECT n, p_InStockTakeID, g, InUnitID, 0, 0, 0, 0, 0, 0 FROM Base_Goods WHERE InGoodsID = g;
    END IF;
    CALL CK_TakeIDs('CK_StockTakeBarCode', 1, b);
    INSERT INTO CK_StockTakeBarCode (SysNo, ParentSysNo, InGoodsID, BarCodeValue, ScanType, Dr) VALUES (b, n, g, p_BarCodeValue, p_ScanType, 0);
    UPDATE CK_StockTakeDtl SET Quantity = IFNULL(Quantity, 0) + q, BaseQuantity = IFNULL(BaseQuantity, 0) + q,
      ProfitLossQuantity = IFNULL(Quantity, 0) - IFNULL(PaperQuantity, 0), BarCodeCount = IFNULL(BarCodeCount, 0) + 1 WHERE SysNo = n;
    CALL PDA_ScanAnswer(1, '采集成功', 'CK_StockTakeDtl', n, g);
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_StockTakeCancel(p_BarCodeValue VARCHAR(200), p_InStockTakeID INT)
BEGIN
  DECLARE n, b, g INT DEFAULT NULL;
  DECLARE q DECIMAL(18,4) DEFAULT 1;
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StockTake WHERE InStockTakeID = p_InStockTakeID AND IFNULL(Dr, 0) <> 1);
  SELECT bc.SysNo, d.SysNo, d.InGoodsID INTO b, n, g FROM CK_StockTakeBarCode bc JOIN CK_StockTakeDtl d ON d.SysNo = bc.ParentSysNo
    WHERE d.InStockTakeID = p_InStockTakeID AND bc.BarCodeValue = p_BarCodeValue LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已被删除或已审核，不能取消采集!', NULL, NULL, NULL);
  ELSEIF b IS NULL THEN
    CALL PDA_ScanAnswer(0, CONCAT('条码', p_BarCodeValue, '未盘点!'), NULL, NULL, NULL);
  ELSE
    SELECT IFNULL(NULLIF(Quantity, 0), 1) INTO q FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue LIMIT 1;
    DELETE FROM CK_StockTakeBarCode WHERE SysNo = b;
    UPDATE CK_StockTakeDtl SET Quantity = IFNULL(Quantity, 0) - q, BaseQuantity = IFNULL(BaseQuantity, 0) - q,
      ProfitLossQuantity = IFNULL(Quantity, 0) - IFNULL(PaperQuantity, 0), BarCodeCount = IFNULL(BarCodeCount, 0) - 1 WHERE SysNo = n;
    CALL PDA_ScanAnswer(1, '取消成功', 'CK_StockTakeDtl', n, g);
  END IF;
END;;

-- 盘点商品条码采集: a goods code with a counted quantity (and batch)
CREATE OR REPLACE PROCEDURE PDA_ScanGoodsCode_StockTake(p_BarCodeValue VARCHAR(200), p_Qty DECIMAL(18,4), p_InStockTakeID INT,
  p_CanAddNewDtl INT, p_Proof INT, p_PurchaseBatch VARCHAR(200))
BEGIN
  DECLARE g, n INT DEFAULT NULL;
  DECLARE bt VARCHAR(200) DEFAULT NULLIF(TRIM(p_PurchaseBatch), '');
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_StockTake WHERE InStockTakeID = p_InStockTakeID AND IFNULL(Dr, 0) <> 1);
  SELECT InGoodsID INTO g FROM Base_Goods WHERE (BarCode = p_BarCodeValue OR GoodsID = p_BarCodeValue) AND IFNULL(Dr, 0) <> 1
    ORDER BY BarCode = p_BarCodeValue DESC LIMIT 1;
  SELECT d.SysNo INTO n FROM CK_StockTakeDtl d WHERE d.InStockTakeID = p_InStockTakeID AND d.InGoodsID = g
    AND (bt IS NULL OR d.PurchaseBatch = bt) AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_ScanAnswer(0, '单据已被删除或已审核，不能采集!', NULL, NULL, NULL);
  ELSEIF g IS NULL THEN
    CALL PDA_ScanAnswer(0, CONCAT('商品条码', p_BarCodeValue, '不存在!'), NULL, NULL, NULL);
  ELSEIF n IS NULL AND NOT p_CanAddNewDtl THEN
    CALL PDA_ScanAnswer(0, '单据中没有该货品!', NULL, NULL, g);
  ELSE
    IF n IS NULL THEN
      CALL CK_TakeIDs('CK_StockTakeDtl', 1, n);
      INSERT INTO CK_StockTakeDtl (SysNo, InStockTakeID, InGoodsID, InUnitID, PurchaseBatch, PaperQuantity, Quantity, ProfitLossQuantity, BaseQuantity, BarCodeCount, Dr)
      SELECT n, p_InStockTakeID, g, InUnitID, bt, 0, 0, 0, 0, 0, 0 FROM Base_Goods WHERE InGoodsID = g;
    END IF;
    UPDATE CK_StockTakeDtl SET Quantity = IFNULL(Quantity, 0) + p_Qty, BaseQuantity = IFNULL(BaseQuantity, 0) + p_Qty,
      ProfitLossQuantity = IFNULL(Quantity, 0) - IFNULL(PaperQuantity, 0) WHERE SysNo = n;
    CALL PDA_ScanAnswer(1, '采集成功', 'CK_StockTakeDtl', n, g);
  END IF;
END;;

-- 组装 (60) / 拆卸 (62) bill made on the handheld: the goods assembled (or taken apart), planned quantity
-- (virtualQuantity; the scans of its codes count Quantity, 018's PDA_ScanOnlyCode_AssDisembly), and a line per part of
-- its BOM (Base_BOM of that version, else its first) with the need for the planned quantity and the stock of the
-- warehouse. Answers the lines.
CREATE OR REPLACE PROCEDURE PDA_Create_CK_AssDisemblyBill(p_InAssDisemblyID INT, p_AssDisemblyID VARCHAR(200), p_InWareHouseID INT,
  p_RelTypeID INT, p_InGoodsID INT, p_PurchaseBatch VARCHAR(200), p_Quantity DECIMAL(18,4), p_Remark VARCHAR(500), p_InDeptID INT,
  p_DoBillUser INT, p_InUnitID INT, p_Versions VARCHAR(200), p_OnlyAssemblyBarCode TINYINT)
BEGIN
  DECLARE b INT DEFAULT (SELECT InBOMID FROM Base_BOM WHERE InGoodsID = p_InGoodsID AND IFNULL(Dr, 0) <> 1
    ORDER BY IFNULL(Versions, '') = IFNULL(p_Versions, '') DESC, InBOMID LIMIT 1);
  IF NOT EXISTS (SELECT 1 FROM CK_AssDisembly WHERE InAssDisemblyID = p_InAssDisemblyID) THEN
    INSERT INTO CK_AssDisembly (InAssDisemblyID, AssDisemblyID, AssDisemblyDate, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch,
      Quantity, virtualQuantity, InDeptID, AssDisemblyUser, RatifyState, DoBillUser, DoBillDate, Remark, Versions, OnlyAssemblyBarCode, InComID, Dr)
    SELECT p_InAssDisemblyID, p_AssDisemblyID, NOW(), p_RelTypeID, p_InGoodsID, NULLIF(p_InUnitID, 0), p_InWareHouseID, p_PurchaseBatch,
      0, p_Quantity, IFNULL(NULLIF(p_InDeptID, 0), u.InDeptID), p_DoBillUser, 1, p_DoBillUser, NOW(), p_Remark, p_Versions,
      p_OnlyAssemblyBarCode, u.InCompanyID, 0
    FROM (SELECT 1 AS x) one LEFT JOIN Base_User u ON u.InUserID = p_DoBillUser;
    CALL CK_TakeIDs('CK_AssDisemblyDtl', (SELECT COUNT(*) FROM Base_BOMDtl WHERE InBOMID = b AND IFNULL(Dr, 0) <> 1
      AND IFNULL(ParentSysNo, '') IN ('', '0')), @pda_line);
    SET @pda_line = @pda_line - 1;
    INSERT INTO CK_AssDisemblyDtl (SysNo, InAssDisemblyID, InGoodsID, InUnitID, Rate, StockAmount, NeedQty, virtualQuantity, Quantity, CurQty,
      BaseQuantity, BarCodeCount, InWareHouseID, Dr)
    SELECT (@pda_line := @pda_line + 1), p_InAssDisemblyID, d.InGoodsID, g.InUnitID, d.Quantity,
      (SELECT IFNULL(SUM(s.StockAmount), 0) FROM CK_GoodsStock s WHERE s.InGoodsID = d.InGoodsID AND s.InWareHouseID = p_InWareHouseID),
      d.Quantity * p_Quantity, d.Quantity * p_Quantity, 0, 0, 0, 0, p_InWareHouseID, 0
    FROM Base_BOMDtl d LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID
    WHERE d.InBOMID = b AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(d.ParentSysNo, '') IN ('', '0') ORDER BY d.SysNo;
  END IF;
  SELECT d.SysNo, d.InAssDisemblyID, d.InGoodsID, g.GoodsID, g.GoodsName, d.InUnitID, d.Rate, d.StockAmount, d.NeedQty,
    d.virtualQuantity, d.Quantity, d.CurQty, d.InWareHouseID
  FROM CK_AssDisemblyDtl d LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID
  WHERE d.InAssDisemblyID = p_InAssDisemblyID AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo;
END;;

-- 调拨单 made on the handheld (from p_InWareHouseID to p_InWareHouseID1), its codes scanned (a code must be in stock in
-- the from-warehouse when p_Proof), the transfers to download (approved ones not yet done are left out).
CREATE OR REPLACE PROCEDURE PDA_Create_CK_TransferBill(p_InTransferID INT, p_TransferID VARCHAR(200), p_InWareHouseID INT,
  p_InWareHouseID1 INT, p_InUserID INT, p_Remark VARCHAR(500))
BEGIN
  IF EXISTS (SELECT 1 FROM CK_Transfer WHERE TransferID = p_TransferID AND InTransferID <> p_InTransferID AND IFNULL(Dr, 0) <> 1) THEN
    SELECT 0 AS InTransferID;
  ELSE
    INSERT INTO CK_Transfer (InTransferID, TransferID, InWareHouseID, InWareHouseID_1, TransferUser, TransferTime, RatifyState, DoBillUser,
      DoBillDate, Remark, InDeptID, InComID, TotalQuantity, Dr)
    SELECT p_InTransferID, p_TransferID, p_InWareHouseID, p_InWareHouseID1, p_InUserID, NOW(), 1, p_InUserID, NOW(), p_Remark,
      u.InDeptID, u.InCompanyID, 0, 0
    FROM (SELECT 1 AS x) one LEFT JOIN Base_User u ON u.InUserID = p_InUserID
    ON DUPLICATE KEY UPDATE TransferID = VALUES(TransferID), InWareHouseID = VALUES(InWareHouseID), InWareHouseID_1 = VALUES(InWareHouseID_1),
      Remark = VALUES(Remark);
    SELECT p_InTransferID AS InTransferID;
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_Get_CK_TransferBill(p_TransferID VARCHAR(200), p_DayStep INT, p_InCompanyID INT)
BEGIN
  SELECT t.InTransferID, t.TransferID, t.InWareHouseID, t.InWareHouseID_1, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.TransferUser)
      AS TransferUser, DATE_FORMAT(t.TransferTime, '%Y-%m-%d %H:%i:%s') AS TransferTime, t.Remark, IFNULL(t.RatifyState, 1) AS RatifyState
  FROM CK_Transfer t
  WHERE IFNULL(t.Dr, 0) <> 1 AND IFNULL(t.RatifyState, 1) IN (1, 4, 6) AND (IFNULL(p_TransferID, '') = '' OR t.TransferID = p_TransferID)
    AND (IFNULL(p_DayStep, 0) = 0 OR t.TransferTime >= DATE_SUB(CURDATE(), INTERVAL p_DayStep DAY))
    AND (IFNULL(p_InCompanyID, 0) = 0 OR IFNULL(t.InComID, p_InCompanyID) = p_InCompanyID)
  ORDER BY t.TransferID;
END;;

CREATE OR REPLACE PROCEDURE PDA_TransferAnswer(p_Result INT, p_Message VARCHAR(500), p_SysNo INT, p_InGoodsID INT)
BEGIN
  SELECT p_Result AS Result, p_Message AS Message, p_InGoodsID AS InGoodsID,
    (SELECT GoodsName FROM Base_Goods WHERE InGoodsID = p_InGoodsID) AS GoodsName, p_SysNo AS SysNo,
    (SELECT Quantity FROM CK_TransferDtl WHERE SysNo = p_SysNo) AS Quantity,
    (SELECT COUNT(*) FROM CK_TransferBarCode WHERE ParentSysNo = p_SysNo) AS BarCodeCount;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_Transfer(p_BarCodeValue VARCHAR(200), p_InTransferID INT, p_CanAddNewDtl INT, p_Proof INT)
BEGIN
  DECLARE g, w, st, n, fw, b INT DEFAULT NULL;
  DECLARE q DECIMAL(18,4);
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_Transfer WHERE InTransferID = p_InTransferID AND IFNULL(Dr, 0) <> 1);
  SELECT InWareHouseID INTO fw FROM CK_Transfer WHERE InTransferID = p_InTransferID;
  CALL PDA_CodeGoods(p_BarCodeValue, g, q, w, st);
  SELECT SysNo INTO n FROM CK_TransferDtl WHERE InTransferID = p_InTransferID AND InGoodsID = g AND IFNULL(Dr, 0) <> 1 ORDER BY SysNo LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_TransferAnswer(0, '单据已被删除或已审核，不能采集!', NULL, NULL);
  ELSEIF EXISTS (SELECT 1 FROM CK_TransferBarCode bc JOIN CK_TransferDtl d ON d.SysNo = bc.ParentSysNo
                 WHERE d.InTransferID = p_InTransferID AND bc.BarCodeValue = p_BarCodeValue AND IFNULL(bc.Dr, 0) <> 1) THEN
    CALL PDA_TransferAnswer(0, CONCAT('条码', p_BarCodeValue, '已采集!'), NULL, g);
  ELSEIF g = 0 THEN
    CALL PDA_TransferAnswer(0, CONCAT('条码', p_BarCodeValue, '不存在!'), NULL, NULL);
  ELSEIF p_Proof AND (st <> 1 OR IFNULL(w, 0) <> IFNULL(fw, 0)) THEN
    CALL PDA_TransferAnswer(0, CONCAT('条码', p_BarCodeValue, '不在调出仓库!'), NULL, g);
  ELSEIF n IS NULL AND NOT p_CanAddNewDtl THEN
    CALL PDA_TransferAnswer(0, '单据中没有该货品!', NULL, g);
  ELSE
    IF n IS NULL THEN
      CALL CK_TakeIDs('CK_TransferDtl', 1, n);
      INSERT INTO CK_TransferDtl (SysNo, InTransferID, InGoodsID, InUnitID, Quantity, BaseQuantity, Dr)
      SELECT n, p_InTransferID, g, InUnitID, 0, 0, 0 FROM Base_Goods WHERE InGoodsID = g;
    END IF;
    CALL CK_TakeIDs('CK_TransferBarCode', 1, b);
    INSERT INTO CK_TransferBarCode (SysNo, ParentSysNo, InGoodsID, BarCodeValue, Dr) VALUES (b, n, g, p_BarCodeValue, 0);
    UPDATE CK_TransferDtl SET Quantity = IFNULL(Quantity, 0) + q, BaseQuantity = IFNULL(BaseQuantity, 0) + q WHERE SysNo = n;
    UPDATE CK_Transfer SET TotalQuantity = IFNULL(TotalQuantity, 0) + q WHERE InTransferID = p_InTransferID;
    CALL PDA_TransferAnswer(1, '采集成功', n, g);
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_TransferCancel(p_BarCodeValue VARCHAR(200), p_InTransferID INT)
BEGIN
  DECLARE n, b, g INT DEFAULT NULL;
  DECLARE q DECIMAL(18,4) DEFAULT 1;
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_Transfer WHERE InTransferID = p_InTransferID AND IFNULL(Dr, 0) <> 1);
  SELECT bc.SysNo, d.SysNo, d.InGoodsID INTO b, n, g FROM CK_TransferBarCode bc JOIN CK_TransferDtl d ON d.SysNo = bc.ParentSysNo
    WHERE d.InTransferID = p_InTransferID AND bc.BarCodeValue = p_BarCodeValue LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_TransferAnswer(0, '单据已被删除或已审核，不能取消采集!', NULL, NULL);
  ELSEIF b IS NULL THEN
    CALL PDA_TransferAnswer(0, CONCAT('条码', p_BarCodeValue, '未采集!'), NULL, NULL);
  ELSE
    SELECT IFNULL(NULLIF(Quantity, 0), 1) INTO q FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue LIMIT 1;
    DELETE FROM CK_TransferBarCode WHERE SysNo = b;
    UPDATE CK_TransferDtl SET Quantity = IFNULL(Quantity, 0) - q, BaseQuantity = IFNULL(BaseQuantity, 0) - q WHERE SysNo = n;
    UPDATE CK_Transfer SET TotalQuantity = IFNULL(TotalQuantity, 0) - q WHERE InTransferID = p_InTransferID;
    CALL PDA_TransferAnswer(1, '取消成功', n, g);
    DELETE FROM CK_TransferDtl WHERE SysNo = n AND IFNULL(Quantity, 0) <= 0;
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanGoodsCode_Transfer(p_BarCodeValue VARCHAR(200), p_Qty DECIMAL(18,4), p_InTransferID INT,
  p_CanAddNewDtl INT, p_Proof INT)
BEGIN
  DECLARE g, n INT DEFAULT NULL;
  DECLARE rs INT DEFAULT (SELECT IFNULL(RatifyState, 1) FROM CK_Transfer WHERE InTransferID = p_InTransferID AND IFNULL(Dr, 0) <> 1);
  SELECT InGoodsID INTO g FROM Base_Goods WHERE (BarCode = p_BarCodeValue OR GoodsID = p_BarCodeValue) AND IFNULL(Dr, 0) <> 1
    ORDER BY BarCode = p_BarCodeValue DESC LIMIT 1;
  SELECT SysNo INTO n FROM CK_TransferDtl WHERE InTransferID = p_InTransferID AND InGoodsID = g AND IFNULL(Dr, 0) <> 1 ORDER BY SysNo LIMIT 1;
  IF rs IS NULL OR rs IN (2, 3, 5) THEN
    CALL PDA_TransferAnswer(0, '单据已被删除或已审核，不能采集!', NULL, NULL);
  ELSEIF g IS NULL THEN
    CALL PDA_TransferAnswer(0, CONCAT('商品条码', p_BarCodeValue, '不存在!'), NULL, NULL);
  ELSEIF n IS NULL AND (NOT p_CanAddNewDtl OR IFNULL(p_Qty, 0) <= 0) THEN
    CALL PDA_TransferAnswer(0, '单据中没有该货品!', NULL, g);
  ELSE
    IF n IS NULL THEN
      CALL CK_TakeIDs('CK_TransferDtl', 1, n);
      INSERT INTO CK_TransferDtl (SysNo, InTransferID, InGoodsID, InUnitID, Quantity, BaseQuantity, Dr)
      SELECT n, p_InTransferID, g, InUnitID, 0, 0, 0 FROM Base_Goods WHERE InGoodsID = g;
    END IF;
    UPDATE CK_TransferDtl SET Quantity = IFNULL(Quantity, 0) + p_Qty, BaseQuantity = IFNULL(BaseQuantity, 0) + p_Qty WHERE SysNo = n;
    UPDATE CK_Transfer SET TotalQuantity = IFNULL(TotalQuantity, 0) + p_Qty WHERE InTransferID = p_InTransferID;
    CALL PDA_TransferAnswer(1, '采集成功', n, g);
    DELETE FROM CK_TransferDtl WHERE SysNo = n AND IFNULL(Quantity, 0) <= 0;
  END IF;
END;;

-- 包装任务 made on the handheld (the codes join it through 018's PDA_PackagingBarCode)
CREATE OR REPLACE PROCEDURE PDA_Create_Packaging(p_InPackagingID INT, p_PackagingID VARCHAR(200), p_StartDate VARCHAR(50),
  p_PackagingLayer VARCHAR(20), p_L12 INT, p_L23 INT, p_L34 INT, p_L45 INT, p_DoBillUser INT, p_InGoodsID INT)
BEGIN
  INSERT INTO Packaging (InPackagingID, PackagingID, PackagingLayer, L12, L23, L34, L45, StartDate, Complete, Finish, CQUser, InGoodsID,
    InDeptID, InComID, DoBillUser, DoBillDate, Dr)
  SELECT p_InPackagingID, p_PackagingID, CAST(NULLIF(p_PackagingLayer, '') AS SIGNED), p_L12, p_L23, p_L34, p_L45,
    IFNULL(STR_TO_DATE(NULLIF(p_StartDate, ''), '%Y-%m-%d %H:%i:%s'), NOW()), 0, 0, p_DoBillUser, NULLIF(p_InGoodsID, 0),
    u.InDeptID, u.InCompanyID, p_DoBillUser, NOW(), 0
  FROM (SELECT 1 AS x) one LEFT JOIN Base_User u ON u.InUserID = p_DoBillUser
  ON DUPLICATE KEY UPDATE PackagingID = VALUES(PackagingID), PackagingLayer = VALUES(PackagingLayer), L12 = VALUES(L12), L23 = VALUES(L23),
    L34 = VALUES(L34), L45 = VALUES(L45), InGoodsID = VALUES(InGoodsID);
  SELECT p_InPackagingID AS InPackagingID;
END;;

-- 拆除包装 (006 frmDeletePackaging): a product code leaves its box; a box code lets all its codes go. p_InOut 'Out': the
-- codes have left stock (Code_OperationOutStorage), else in stock (Code_OperationInStorage). ACOUNT: codes let go.
CREATE OR REPLACE PROCEDURE PDA_DeletePackaging(p_InOut VARCHAR(10), p_Code VARCHAR(200))
BEGIN
  DECLARE t VARCHAR(64) DEFAULT IF(p_InOut = 'Out', 'Code_OperationOutStorage', 'Code_OperationInStorage');
  EXECUTE IMMEDIATE CONCAT('UPDATE ', t, ' SET RelBarCodeValue = NULL WHERE RelBarCodeValue = ? OR (BarCodeValue = ? AND IFNULL(RelBarCodeValue, '''') <> '''')')
    USING p_Code, p_Code;
  SELECT ROW_COUNT() AS ACOUNT;
END;;

-- 审核 (p_ratify 1, RatifyState 3) / 撤销审核 (0, RatifyState 6) of a bill from the handheld (007 RatifyBill). The state
-- change does the rest as the client's approval does: 018's triggers move the stock and codes of in/out bills,
-- transfers, stock-takings and assembly bills. Key column: In<name>ID. p_retValue: '' when done, else why not.
CREATE OR REPLACE PROCEDURE Proc_RatifyBill(p_inBillIDValue INT, p_ratify TINYINT, p_MainTableName VARCHAR(100), OUT p_retValue VARCHAR(200))
BEGIN
  SET p_retValue = '';
  IF p_MainTableName REGEXP '^[A-Za-z0-9]+_[A-Za-z0-9_]+$' AND Base_TableExists(p_MainTableName) THEN
    EXECUTE IMMEDIATE CONCAT('UPDATE ', p_MainTableName, ' SET RatifyState = ? WHERE In',
      SUBSTRING(p_MainTableName, LOCATE('_', p_MainTableName) + 1), 'ID = ?') USING IF(p_ratify, 3, 6), p_inBillIDValue;
    IF ROW_COUNT() = 0 THEN SET p_retValue = '单据不存在!'; END IF;
  ELSE
    SET p_retValue = '单据不存在!';
  END IF;
END;;

-- ---------------------------------------------------------------------------------------------
-- Bills the handheld scans against: the approved source bills of the last p_DayStep days (all when 0) of the company
-- (InComID; all when 0), not yet done (TotalFinishQuantity below TotalQuantity), one number when p_BillID is given;
-- and the in/out bill made from one of them (PDA_Create_CK_StorageInBillBy... / ...OutBillBy...).
-- ---------------------------------------------------------------------------------------------
-- p_Src: the source table (key In<name>ID, number <name>ID); p_Date / p_Company: its date and partner columns,
-- p_Partner: the partner table (Base_Supplier / Base_Client) or ''.
CREATE OR REPLACE PROCEDURE PDA_SourceBills(p_Src VARCHAR(64), p_Date VARCHAR(64), p_Company VARCHAR(64), p_Partner VARCHAR(64),
  p_BillID VARCHAR(200), p_DayStep INT, p_InCompanyID INT, p_InBillTypeID INT)
BEGIN
  DECLARE n VARCHAR(64) DEFAULT SUBSTRING(p_Src, LOCATE('_', p_Src) + 1);
  EXECUTE IMMEDIATE CONCAT('SELECT h.In', n, 'ID, h.', n, 'ID, DATE_FORMAT(h.', p_Date, ', ''%Y-%m-%d'') AS BillDate, ',
    IF(p_Partner = '', 'CAST(NULL AS CHAR) AS CompanyName', CONCAT('(SELECT x.', SUBSTRING(p_Partner, 6), 'Name FROM ', p_Partner,
      ' x WHERE x.In', SUBSTRING(p_Partner, 6), 'ID = h.', p_Company, ') AS CompanyName')),
    ', h.TotalQuantity, h.TotalFinishQuantity, h.RatifyState, h.Remark FROM ', p_Src, ' h
    WHERE IFNULL(h.Dr, 0) <> 1 AND h.RatifyState = 3 AND IFNULL(h.TotalFinishQuantity, 0) < IFNULL(h.TotalQuantity, 0)
      AND (? = '''' OR h.', n, 'ID = ?) AND (? = 0 OR h.', p_Date, ' >= DATE_SUB(CURDATE(), INTERVAL ? DAY))
      AND (? = 0 OR IFNULL(h.InComID, ?) = ?)',
    IF(p_InBillTypeID IS NULL, '', CONCAT(' AND h.InBillTypeID = ', p_InBillTypeID)), ' ORDER BY h.', n, 'ID')
  USING IFNULL(p_BillID, ''), p_BillID, IFNULL(p_DayStep, 0), p_DayStep, IFNULL(p_InCompanyID, 0), p_InCompanyID, p_InCompanyID;
END;;
CREATE OR REPLACE PROCEDURE PDA_CG_PurchaseOrder(p_BillID VARCHAR(200), p_DayStep INT, p_InCompanyID INT)
BEGIN
  CALL PDA_SourceBills('CG_PurchaseOrder', 'OrderTime', 'InSupplierID', 'Base_Supplier', p_BillID, p_DayStep, p_InCompanyID, NULL);
END;;
CREATE OR REPLACE PROCEDURE PDA_CG_PurchaseBill(p_BillID VARCHAR(200), p_DayStep INT, p_InCompanyID INT, p_InBillTypeID INT)
BEGIN
  CALL PDA_SourceBills('CG_PurchaseBill', 'PurchaseBillTime', 'InSupplierID', 'Base_Supplier', p_BillID, p_DayStep, p_InCompanyID, p_InBillTypeID);
END;;
CREATE OR REPLACE PROCEDURE PDA_XS_SalesOrder(p_BillID VARCHAR(200), p_DayStep INT, p_InCompanyID INT)
BEGIN
  CALL PDA_SourceBills('XS_SalesOrder', 'OrderTime', 'InClientID', 'Base_Client', p_BillID, p_DayStep, p_InCompanyID, NULL);
END;;
CREATE OR REPLACE PROCEDURE PDA_XS_SalesBill(p_BillID VARCHAR(200), p_DayStep INT, p_InCompanyID INT, p_InBillTypeID INT)
BEGIN
  CALL PDA_SourceBills('XS_SalesBill', 'SalesBillTime', 'InClientID', 'Base_Client', p_BillID, p_DayStep, p_InCompanyID, p_InBillTypeID);
END;;
CREATE OR REPLACE PROCEDURE PDA_Get_CK_DailyReceive(p_BillID VARCHAR(200), p_DayStep INT, p_InCompanyID INT, p_InBillTypeID INT)
BEGIN
  CALL PDA_SourceBills('CK_DailyReceive', 'ReceiveDate', 'InClientID', 'Base_Client', p_BillID, p_DayStep, p_InCompanyID, p_InBillTypeID);
END;;

-- An in (p_In 1) or out bill of type p_InBillTypeID made from source bill p_SrcID of p_Src (lines p_Src + 'Dtl'): its
-- partner (p_Company), company, a new number (PDA_NewBillID); a line per source line still to do (virtualQuantity = what
-- is left, Quantity counted by the scans, Rel* naming the source line). A bill made from that source and not yet
-- approved is handed back again instead of a second one. Answers the bill (1st result) and its lines (2nd).
-- p_Batch / p_Gift / p_WareHouse: the source line's expressions for them (d.<column>, h.<column> or NULL).
CREATE OR REPLACE PROCEDURE PDA_MakeStorageBill(p_In TINYINT, p_InBillTypeID INT, p_Src VARCHAR(64), p_SrcID INT, p_InUserID INT,
  p_Company VARCHAR(64), p_Batch VARCHAR(64), p_Gift VARCHAR(64), p_WareHouse VARCHAR(64))
BEGIN
  DECLARE n VARCHAR(64) DEFAULT SUBSTRING(p_Src, LOCATE('_', p_Src) + 1);
  DECLARE t VARCHAR(64) DEFAULT IF(p_In, 'CK_StorageInBill', 'CK_StorageOutBill');
  DECLARE k VARCHAR(64) DEFAULT IF(p_In, 'InStorageInBillID', 'InStorageOutBillID');
  DECLARE v_ID INT DEFAULT NULL;
  DECLARE v_No VARCHAR(200);
  SET @pda_no = NULL, @pda_com = NULL, @pda_comid = NULL, @pda_id = NULL;
  EXECUTE IMMEDIATE CONCAT('SELECT ', n, 'ID, ', IF(p_Company = '', 'NULL', p_Company), ', InComID INTO @pda_no, @pda_com, @pda_comid FROM ',
    p_Src, ' WHERE In', n, 'ID = ? AND IFNULL(Dr, 0) <> 1') USING p_SrcID;
  IF @pda_no IS NOT NULL THEN
    EXECUTE IMMEDIATE CONCAT('SELECT MAX(', k, ') INTO @pda_id FROM ', t, ' WHERE RelBillID = ? AND InBillTypeID = ?
      AND IFNULL(RatifyState, 1) IN (1, 4, 6) AND IFNULL(Dr, 0) <> 1') USING @pda_no, p_InBillTypeID;
    SET v_ID = @pda_id;
    IF v_ID IS NULL THEN
      CALL PDA_NewBillID(t, p_InUserID, v_ID, v_No);
      EXECUTE IMMEDIATE CONCAT('INSERT INTO ', t, ' (', k, ', ', SUBSTRING(k, 3), ', InBillTypeID, RatifyState, InDeptID, SaleUser, DoBillUser,
        DoBillDate, StorageBillTime, InCompanyID, InComID, RelBillID, TotalQuantity, Dr)
        SELECT ?, ?, ?, 1, u.InDeptID, ?, ?, NOW(), NOW(), ?, IFNULL(?, u.InCompanyID), ?, 0, 0
        FROM (SELECT 1 AS x) one LEFT JOIN Base_User u ON u.InUserID = ?')
        USING v_ID, v_No, p_InBillTypeID, p_InUserID, p_InUserID, @pda_com, @pda_comid, @pda_no, p_InUserID;
      EXECUTE IMMEDIATE CONCAT('SELECT COUNT(*) INTO @pda_n FROM ', p_Src, 'Dtl d WHERE d.In', n, 'ID = ? AND IFNULL(d.Dr, 0) <> 1
        AND IFNULL(d.Quantity, 0) > IFNULL(d.FinishQuantity, 0)') USING p_SrcID;
      CALL CK_TakeIDs(CONCAT(t, 'Dtl'), @pda_n, @pda_line);
      SET @pda_line = @pda_line - 1;
      EXECUTE IMMEDIATE CONCAT('INSERT INTO ', t, 'Dtl (SysNo, ', k, ', InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Price, virtualQuantity,
        Quantity, BaseQuantity, BarCodeCount, IsGift, RelSysNo, RelInBillID, RelBillID, RelBillTableName, Dr)
        SELECT (@pda_line := @pda_line + 1), ?, d.InGoodsID, d.InUnitID, ', p_WareHouse, ', ', p_Batch, ', d.Price, IFNULL(d.Quantity, 0) - IFNULL(d.FinishQuantity, 0),
          0, 0, 0, IFNULL(', p_Gift, ', 0), d.SysNo, d.In', n, 'ID, ?, ''', p_Src, ''', 0
        FROM ', p_Src, 'Dtl d', IF(p_WareHouse LIKE 'h.%', CONCAT(' JOIN ', p_Src, ' h ON h.In', n, 'ID = d.In', n, 'ID'), ''), '
        WHERE d.In', n, 'ID = ? AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(d.Quantity, 0) > IFNULL(d.FinishQuantity, 0) ORDER BY d.SysNo')
        USING v_ID, @pda_no, p_SrcID;
    END IF;
  END IF;
  EXECUTE IMMEDIATE CONCAT('SELECT h.', k, ', h.', SUBSTRING(k, 3), ', DATE_FORMAT(h.StorageBillTime, ''%Y-%m-%d %H:%i:%s'') AS StorageBillTime,
      h.InBillTypeID, (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = h.InBillTypeID) AS BillTypeName, ',
    IF(p_Company = 'InSupplierID', '(SELECT x.SupplierName FROM Base_Supplier x WHERE x.InSupplierID = h.InCompanyID)',
      IF(p_Company = 'InClientID', '(SELECT x.ClientName FROM Base_Client x WHERE x.InClientID = h.InCompanyID)', 'CAST(NULL AS CHAR)')),
    ' AS CompanyName, h.InContactorID AS InContacterID, h.Contacter, h.Phone, h.Mobile, h.InFreightID, h.RelBillID, IFNULL(h.RatifyState, 1) AS RatifyState
    FROM ', t, ' h WHERE h.', k, ' = ?') USING IFNULL(v_ID, 0);
  EXECUTE IMMEDIATE CONCAT('SELECT d.SysNo, d.', k, ', d.InGoodsID, g.GoodsID, g.GoodsName, d.InUnitID, d.InWareHouseID, d.PurchaseBatch,
      d.virtualQuantity, d.Quantity, d.BarCodeCount, d.IsGift, d.RelSysNo, d.RelInBillID, d.RelBillID
    FROM ', t, 'Dtl d LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID WHERE d.', k, ' = ? AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo')
    USING IFNULL(v_ID, 0);
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageInBillByPurchaseOrderID(p_InPurchaseOrderID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(1, 6, 'CG_PurchaseOrder', p_InPurchaseOrderID, p_InUserID, 'InSupplierID', 'NULL', 'd.IsGift', 'NULL');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageInBillByPurchaseBillID(p_InPurchaseBillID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(1, 6, 'CG_PurchaseBill', p_InPurchaseBillID, p_InUserID, 'InSupplierID', 'd.PurchaseBatch', 'd.IsGift', 'NULL');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageInBillBySalesBackBillID(p_InSalesBillID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(1, 15, 'XS_SalesBill', p_InSalesBillID, p_InUserID, 'InClientID', 'd.PurchaseBatch', 'd.IsGift', 'NULL');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageInBillByDailyReceiveID(p_InDailyReceiveID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(1, 45, 'CK_DailyReceive', p_InDailyReceiveID, p_InUserID, 'InClientID', 'd.PurchaseBatch', 'NULL', 'h.InWareHouseID');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageInBillByTakeMaterialsID(p_InTakeMaterialsID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(1, 53, 'SC_TakeMaterials', p_InTakeMaterialsID, p_InUserID, '', 'NULL', 'NULL', 'd.InWareHouseID');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageOutBillBySalesOrderID(p_InSalesOrderID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(0, 14, 'XS_SalesOrder', p_InSalesOrderID, p_InUserID, 'InClientID', 'NULL', 'd.IsGift', 'NULL');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageOutBillBySalesBillID(p_InSalesBillID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(0, 14, 'XS_SalesBill', p_InSalesBillID, p_InUserID, 'InClientID', 'd.PurchaseBatch', 'd.IsGift', 'NULL');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageOutBillByPurchaseBackBillID(p_InPurchaseBillID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(0, 8, 'CG_PurchaseBill', p_InPurchaseBillID, p_InUserID, 'InSupplierID', 'd.PurchaseBatch', 'd.IsGift', 'NULL');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageOutBillByDailyReceiveID(p_InDailyReceiveID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(0, 44, 'CK_DailyReceive', p_InDailyReceiveID, p_InUserID, 'InClientID', 'd.PurchaseBatch', 'NULL', 'h.InWareHouseID');
END;;
CREATE OR REPLACE PROCEDURE PDA_Create_CK_StorageOutBillByTakeMaterialsID(p_InTakeMaterialsID INT, p_InUserID INT)
BEGIN
  CALL PDA_MakeStorageBill(0, 52, 'SC_TakeMaterials', p_InTakeMaterialsID, p_InUserID, '', 'NULL', 'NULL', 'd.InWareHouseID');
END;;

-- ---------------------------------------------------------------------------------------------
-- Downloads: bills of the server not yet approved for the handheld to scan into (1st result the bills, 2nd their
-- lines), one number when given, the last p_DayStep days (all when 0), the company's (all when 0); p_Filter: the
-- caller's condition text (e.g. the bill types) as the list procedures take it (Sys_Where).
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE PDA_GetOpenBills(p_Head VARCHAR(64), p_Key VARCHAR(64), p_No VARCHAR(64), p_Date VARCHAR(64), p_BillID VARCHAR(200),
  p_Filter TEXT, p_InCompanyID INT, p_DayStep INT)
BEGIN
  DECLARE w TEXT DEFAULT CONCAT(' WHERE IFNULL(h.Dr, 0) <> 1 AND IFNULL(h.RatifyState, 1) IN (1, 4, 6)',
    IF(IFNULL(p_BillID, '') = '', '', CONCAT(' AND h.', p_No, ' = ', QUOTE(p_BillID))),
    IF(IFNULL(p_DayStep, 0) = 0, '', CONCAT(' AND h.', p_Date, ' >= DATE_SUB(CURDATE(), INTERVAL ', p_DayStep, ' DAY)')),
    IF(IFNULL(p_InCompanyID, 0) = 0, '', CONCAT(' AND IFNULL(h.InComID, ', p_InCompanyID, ') = ', p_InCompanyID)),
    REPLACE(Sys_Where(p_Filter), 'InBillTypeID', 'h.InBillTypeID'));
  EXECUTE IMMEDIATE CONCAT('SELECT h.*, DATE_FORMAT(h.', p_Date, ', ''%Y-%m-%d %H:%i:%s'') AS BillDate FROM ', p_Head, ' h', w,
    ' ORDER BY h.', p_No);
  EXECUTE IMMEDIATE CONCAT('SELECT d.*, g.GoodsID, g.GoodsName FROM ', p_Head, 'Dtl d JOIN ', p_Head, ' h ON h.', p_Key, ' = d.', p_Key,
    ' LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID', w, ' AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo');
END;;
CREATE OR REPLACE PROCEDURE PDA_Get_OtherStorageInBill(p_StorageInBillID VARCHAR(200), p_Filter TEXT, p_InCompanyID INT, p_DayStep INT)
BEGIN
  CALL PDA_GetOpenBills('CK_StorageInBill', 'InStorageInBillID', 'StorageInBillID', 'StorageBillTime', p_StorageInBillID,
    IF(IFNULL(TRIM(p_Filter), '') = '', 'InBillTypeID = 33', p_Filter), p_InCompanyID, p_DayStep);
END;;
CREATE OR REPLACE PROCEDURE PDA_Get_OtherStorageOutBill(p_StorageOutBillID VARCHAR(200), p_Filter TEXT, p_InCompanyID INT, p_DayStep INT)
BEGIN
  CALL PDA_GetOpenBills('CK_StorageOutBill', 'InStorageOutBillID', 'StorageOutBillID', 'StorageBillTime', p_StorageOutBillID,
    IF(IFNULL(TRIM(p_Filter), '') = '', 'InBillTypeID = 34', p_Filter), p_InCompanyID, p_DayStep);
END;;
CREATE OR REPLACE PROCEDURE PDA_Get_CK_StockTakeBill(p_StockTakeID VARCHAR(200), p_DayStep INT, p_InCompanyID INT)
BEGIN
  CALL PDA_GetOpenBills('CK_StockTake', 'InStockTakeID', 'StockTakeID', 'StockTakeTime', p_StockTakeID, '', p_InCompanyID, p_DayStep);
END;;
CREATE OR REPLACE PROCEDURE PDA_Get_CK_AssDisemblyBill(p_AssDisemblyBillID VARCHAR(200), p_Filter TEXT, p_InCompanyID INT, p_DayStep INT)
BEGIN
  CALL PDA_GetOpenBills('CK_AssDisembly', 'InAssDisemblyID', 'AssDisemblyID', 'AssDisemblyDate', p_AssDisemblyBillID, p_Filter,
    p_InCompanyID, p_DayStep);
END;;

-- 刷新采集单据明细: a warehouse bill (MainTable) and its lines with the scanned counts (SubTable), as the server has them.
CREATE OR REPLACE PROCEDURE PDA_RefreshBillInfo(p_Table VARCHAR(64), p_InBillID INT)
BEGIN
  DECLARE k VARCHAR(80) DEFAULT CONCAT('In', SUBSTRING(p_Table, LOCATE('_', p_Table) + 1), 'ID');
  IF p_Table IN ('CK_StorageInBill', 'CK_StorageOutBill', 'CK_StockTake', 'CK_Transfer', 'CK_AssDisembly') THEN
    EXECUTE IMMEDIATE CONCAT('SELECT h.* FROM ', p_Table, ' h WHERE h.', k, ' = ?') USING p_InBillID;
    EXECUTE IMMEDIATE CONCAT('SELECT d.*, g.GoodsID, g.GoodsName FROM ', p_Table, 'Dtl d LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID
      WHERE d.', k, ' = ? AND IFNULL(d.Dr, 0) <> 1 ORDER BY d.SysNo') USING p_InBillID;
  END IF;
END;;

DELIMITER ;

-- Account database, handheld (006 PDA through 007 PdaWebService): the PDA_* procedures of fixed assets and production.
-- Asset bills: download (PDA_FA_<Bill>), a bill opened on the handheld (PDA_Create_FA_<Bill>), an asset code scanned into
-- it or taken off again (PDA_ScanAssetBarCode_FA_<Bill>); the bill then waits in the client for its approval, whose
-- triggers (026_FA.sql) change the assets' states. Production: flow cards, take-materials and extend-work bills to
-- download, flow-card sends and accepts with their codes.
-- Answer of a scan: one row ReturnValue (1 done, 0 refused), Message, and the line (SysNo, asset or quantities).

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Asset bills: download
-- ---------------------------------------------------------------------------------------------
-- p_Bill: AssetUse, AssetUseReturn, AssetBorrow, AssetReturn, AssetMove, AssetTransfer, AssetQuit, AssetDispose,
-- AssetDelete, AssetTakeStock; p_DateCol its date. Result 1: the heads (the bill p_BillID, or, when empty, those dated
-- within the last p_DayStep days) of company p_InCompanyID (0: all); result 2: their lines.
CREATE OR REPLACE PROCEDURE PDA_FA_Download(p_Bill VARCHAR(30), p_DateCol VARCHAR(30), p_BillID VARCHAR(50), p_DayStep INT,
  p_InCompanyID INT)
BEGIN
  DECLARE w TEXT;
  SET w = CONCAT(' FROM FA_', p_Bill, ' h WHERE IFNULL(h.Dr, 0) <> 1 AND (IFNULL(?, 0) = 0 OR h.InComID = ?)',
    ' AND IF(IFNULL(?, '''') <> '''', h.', p_Bill, 'ID = ?, h.', p_DateCol, ' >= CURDATE() - INTERVAL IFNULL(?, 0) DAY)');
  EXECUTE IMMEDIATE CONCAT('SELECT h.*', w, ' ORDER BY h.', p_DateCol, ' DESC')
    USING p_InCompanyID, p_InCompanyID, p_BillID, p_BillID, p_DayStep;
  EXECUTE IMMEDIATE CONCAT('SELECT d.* FROM FA_', p_Bill, 'Dtl d WHERE IFNULL(d.Dr, 0) <> 1 AND d.In', p_Bill,
    'ID IN (SELECT h.In', p_Bill, 'ID', w, ') ORDER BY d.SysNo')
    USING p_InCompanyID, p_InCompanyID, p_BillID, p_BillID, p_DayStep;
END;;

CREATE OR REPLACE PROCEDURE PDA_FA_AssetUse(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetUse', 'UseDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetUseReturn(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetUseReturn', 'UseReturnDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetBorrow(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetBorrow', 'BorrowDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetReturn(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetReturn', 'ReturnDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetMove(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetMove', 'MoveDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetTransfer(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetTransfer', 'TransferDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetQuit(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetQuit', 'QuitDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetDispose(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetDispose', 'DisposeDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetDelete(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetDelete', 'DeleteDate', p_BillID, p_DayStep, p_InCompanyID); END;;
CREATE OR REPLACE PROCEDURE PDA_FA_AssetTakeStock(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT)
BEGIN CALL PDA_FA_Download('AssetTakeStock', 'TakeStockDate', p_BillID, p_DayStep, p_InCompanyID); END;;

-- ---------------------------------------------------------------------------------------------
-- Asset bills opened on the handheld (unapproved, RatifyState 1): answer the bill's id, 0 when its id or number is taken
-- ---------------------------------------------------------------------------------------------
-- The head row of p_Bill with id p_InBillID (0: the next) and number p_BillNo, dated now, of the company and department of
-- p_InUserID unless p_InComID/p_InDeptID are given; the bill's own columns are set by the caller on the id answered.
CREATE OR REPLACE PROCEDURE PDA_FA_NewBill(p_Bill VARCHAR(30), p_DateCol VARCHAR(30), p_InBillID INT, p_BillNo VARCHAR(50),
  p_InComID INT, p_InDeptID INT, p_InUserID INT, p_DoBillUser INT, OUT p_NewID INT)
BEGIN
  DECLARE n INT DEFAULT 0;
  DECLARE com, dept INT;
  SELECT IFNULL(NULLIF(p_InComID, 0), InCompanyID), IFNULL(NULLIF(p_InDeptID, 0), InDeptID) INTO com, dept
    FROM Base_User WHERE InUserID = p_InUserID;
  SET p_NewID = 0;
  EXECUTE IMMEDIATE CONCAT('SELECT COUNT(*) INTO @pda_fa_n FROM FA_', p_Bill, ' WHERE In', p_Bill, 'ID = ? OR ', p_Bill, 'ID = ?')
    USING IFNULL(p_InBillID, 0), p_BillNo;
  SET n = @pda_fa_n;
  IF n = 0 AND IFNULL(TRIM(p_BillNo), '') <> '' THEN
    SET p_NewID = p_InBillID;
    IF IFNULL(p_InBillID, 0) <= 0 THEN CALL CK_TakeIDs(CONCAT('FA_', p_Bill), 1, p_NewID); END IF;
    EXECUTE IMMEDIATE CONCAT('INSERT INTO FA_', p_Bill, ' (In', p_Bill, 'ID, ', p_Bill, 'ID, ', p_DateCol,
      ', InComID, InDeptID, InUserID, DoBillUser, DoBillDate, RatifyState, Dr) VALUES (?, ?, NOW(), ?, ?, ?, ?, NOW(), 1, 0)')
      USING p_NewID, p_BillNo, IFNULL(com, p_InComID), IFNULL(dept, p_InDeptID), p_InUserID,
        IFNULL(NULLIF(p_DoBillUser, 0), p_InUserID);
    -- the id counter (proc_GetBillIDValue) never hands out an id taken here
    INSERT INTO Sys_BillInIDValue (TableName, InBillIDValue) VALUES (CONCAT('FA_', p_Bill), p_NewID)
      ON DUPLICATE KEY UPDATE InBillIDValue = GREATEST(IFNULL(InBillIDValue, 0), p_NewID);
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetUse(p_InAssetUseID INT, p_AssetUseID VARCHAR(50), p_InCompanyID INT,
  p_InDeptID INT, p_InUserID INT, p_DoBillUser INT)
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetUse', 'UseDate', p_InAssetUseID, p_AssetUseID, p_InCompanyID, p_InDeptID, p_InUserID, p_DoBillUser, id);
  SELECT id AS ReturnValue;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetUseReturn(p_InAssetUseReturnID INT, p_AssetUseReturnID VARCHAR(50),
  p_InCompanyID INT, p_InDeptID INT, p_InUserID INT, p_DoBillUser INT)
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetUseReturn', 'UseReturnDate', p_InAssetUseReturnID, p_AssetUseReturnID, p_InCompanyID, p_InDeptID,
    p_InUserID, p_DoBillUser, id);
  SELECT id AS ReturnValue;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetBorrow(p_InAssetBorrowID INT, p_AssetBorrowID VARCHAR(50), p_InCompanyID INT,
  p_InDeptID INT, p_InUserID INT, p_DoBillUser INT)
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetBorrow', 'BorrowDate', p_InAssetBorrowID, p_AssetBorrowID, p_InCompanyID, p_InDeptID, p_InUserID,
    p_DoBillUser, id);
  SELECT id AS ReturnValue;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetReturn(p_InAssetReturnID INT, p_AssetReturnID VARCHAR(50), p_InCompanyID INT,
  p_InDeptID INT, p_InUserID INT, p_DoBillUser INT)
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetReturn', 'ReturnDate', p_InAssetReturnID, p_AssetReturnID, p_InCompanyID, p_InDeptID, p_InUserID,
    p_DoBillUser, id);
  SELECT id AS ReturnValue;
END;;

-- 变动 / 调拨: to company p_TagInComID, department p_TagInDeptID, keeper p_TagKeeper.
CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetMove(p_InAssetMoveID INT, p_AssetMoveID VARCHAR(50), p_TagInComID INT,
  p_TagInDeptID INT, p_TagKeeper INT, p_InUserID INT)
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetMove', 'MoveDate', p_InAssetMoveID, p_AssetMoveID, 0, 0, p_InUserID, p_InUserID, id);
  UPDATE FA_AssetMove SET TagInComID = p_TagInComID, TagInDeptID = p_TagInDeptID, TagKeeper = p_TagKeeper
    WHERE InAssetMoveID = id;
  SELECT id AS ReturnValue;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetTransfer(p_InAssetTransferID INT, p_AssetTransferID VARCHAR(50), p_TagInComID INT,
  p_TagInDeptID INT, p_TagKeeper INT, p_InUserID INT)
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetTransfer', 'TransferDate', p_InAssetTransferID, p_AssetTransferID, 0, 0, p_InUserID, p_InUserID, id);
  UPDATE FA_AssetTransfer SET TagInComID = p_TagInComID, TagInDeptID = p_TagInDeptID, TagKeeper = p_TagKeeper
    WHERE InAssetTransferID = id;
  SELECT id AS ReturnValue;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetQuit(p_InAssetQuitID INT, p_AssetQuitID VARCHAR(50), p_InAssetExitID INT,
  p_InUserID INT, p_ResidualsValue DECIMAL(18,4))
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetQuit', 'QuitDate', p_InAssetQuitID, p_AssetQuitID, 0, 0, p_InUserID, p_InUserID, id);
  UPDATE FA_AssetQuit SET InAssetExitID = p_InAssetExitID, ResidualsValue = p_ResidualsValue WHERE InAssetQuitID = id;
  SELECT id AS ReturnValue;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetDispose(p_InAssetDisposeID INT, p_AssetDisposeID VARCHAR(50), p_InDisposalWayID INT,
  p_InUserID INT, p_DisposeTotalMoney DECIMAL(18,4), p_DisposeMoney DECIMAL(18,4), p_InFactoryCompanyID INT,
  p_DisposeReason VARCHAR(500))
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetDispose', 'DisposeDate', p_InAssetDisposeID, p_AssetDisposeID, 0, 0, p_InUserID, p_InUserID, id);
  UPDATE FA_AssetDispose SET InDisposalWayID = p_InDisposalWayID, DisposeTotalMoney = p_DisposeTotalMoney,
    DisposeMoney = p_DisposeMoney, InFactoryCompanyID = p_InFactoryCompanyID, DisposeReason = p_DisposeReason
    WHERE InAssetDisposeID = id;
  SELECT id AS ReturnValue;
END;;

CREATE OR REPLACE PROCEDURE PDA_Create_FA_AssetDelete(p_InAssetDeleteID INT, p_AssetDeleteID VARCHAR(50), p_InUserID INT)
BEGIN
  DECLARE id INT;
  CALL PDA_FA_NewBill('AssetDelete', 'DeleteDate', p_InAssetDeleteID, p_AssetDeleteID, 0, 0, p_InUserID, p_InUserID, id);
  SELECT id AS ReturnValue;
END;;

-- ---------------------------------------------------------------------------------------------
-- Asset codes scanned into a bill
-- ---------------------------------------------------------------------------------------------
-- p_AddCancel 'Cancel' (or 'C', 'Delete', '取消', '删除') takes the asset off the bill, anything else adds it. Refused:
-- a bill that is gone or approved, an asset code no card holds, an asset already on the bill (or not on it, to take off),
-- and an asset whose state does not allow the bill: quit or disposed assets take no further bill but dispose (after a
-- quit) and delete; use and borrow need an asset in stock (not used, not lent), return of use a used asset to be given
-- back, return a lent asset (the line keeps the use / borrow line it closes).
CREATE OR REPLACE PROCEDURE PDA_FA_ScanAsset(p_Bill VARCHAR(30), p_AssetBarCode VARCHAR(50), p_InBillID INT, p_AddCancel VARCHAR(20))
BEGIN
  DECLARE msg VARCHAR(200) DEFAULT '';
  DECLARE bill_state, have, v_no, rel, relbill INT DEFAULT NULL;
  DECLARE a_id, a_use, a_borrow, a_quit, a_dispose INT DEFAULT NULL;
  DECLARE cancel TINYINT DEFAULT UPPER(TRIM(IFNULL(p_AddCancel, ''))) IN ('CANCEL', 'C', 'DELETE', '取消', '删除');
  SET @pda_fa_added = NULL;
  EXECUTE IMMEDIATE CONCAT('SELECT MAX(IFNULL(RatifyState, 0)), COUNT(*) INTO @pda_fa_s, @pda_fa_n FROM FA_', p_Bill,
    ' WHERE In', p_Bill, 'ID = ? AND IFNULL(Dr, 0) <> 1') USING p_InBillID;
  SET bill_state = @pda_fa_s, have = @pda_fa_n;
  SELECT InAssetInfoID, IFNULL(UseReturnState, 0), IFNULL(BorrowState, 0), IFNULL(QuitState, 0), IFNULL(DisposeState, 0)
    INTO a_id, a_use, a_borrow, a_quit, a_dispose
    FROM FA_AssetInfo WHERE AssetBarCode = p_AssetBarCode AND IFNULL(Dr, 0) <> 1 ORDER BY InAssetInfoID LIMIT 1;
  IF have = 0 THEN SET msg = '单据不存在或已被删除';
  ELSEIF bill_state = 3 THEN SET msg = '单据已审核，不能再采集';
  ELSEIF a_id IS NULL THEN SET msg = CONCAT('资产条码', p_AssetBarCode, '不存在');
  END IF;
  IF msg = '' THEN
    EXECUTE IMMEDIATE CONCAT('SELECT MAX(SysNo) INTO @pda_fa_no FROM FA_', p_Bill, 'Dtl WHERE In', p_Bill,
      'ID = ? AND AssetBarCode = ? AND IFNULL(Dr, 0) <> 1') USING p_InBillID, p_AssetBarCode;
    SET v_no = @pda_fa_no;
    IF cancel AND v_no IS NULL THEN SET msg = '该资产不在单据中';
    ELSEIF NOT cancel AND v_no IS NOT NULL THEN SET msg = '该资产已采集';
    ELSEIF NOT cancel AND a_dispose = 1 AND p_Bill <> 'AssetDelete' THEN SET msg = '资产已处置';
    ELSEIF NOT cancel AND a_quit = 1 AND p_Bill NOT IN ('AssetDispose', 'AssetDelete') THEN SET msg = '资产已退出';
    ELSEIF NOT cancel AND p_Bill IN ('AssetUse', 'AssetBorrow') AND a_use IN (1, 2) THEN SET msg = '资产已领用';
    ELSEIF NOT cancel AND p_Bill IN ('AssetUse', 'AssetBorrow') AND a_borrow = 1 THEN SET msg = '资产已借出未归还';
    ELSEIF NOT cancel AND p_Bill = 'AssetUseReturn' AND a_use <> 1 THEN SET msg = '资产不是领用未退还的资产';
    ELSEIF NOT cancel AND p_Bill = 'AssetReturn' AND a_borrow <> 1 THEN SET msg = '资产不是借用未归还的资产';
    END IF;
  END IF;
  IF msg <> '' THEN
    SELECT 0 AS ReturnValue, msg AS Message, v_no AS SysNo, p_AssetBarCode AS AssetBarCode;
  ELSEIF cancel THEN
    EXECUTE IMMEDIATE CONCAT('DELETE FROM FA_', p_Bill, 'Dtl WHERE SysNo = ?') USING v_no;
    SELECT 1 AS ReturnValue, '已取消' AS Message, v_no AS SysNo, p_AssetBarCode AS AssetBarCode;
  ELSE
    CALL CK_TakeIDs(CONCAT('FA_', p_Bill, 'Dtl'), 1, v_no);
    EXECUTE IMMEDIATE CONCAT('INSERT INTO FA_', p_Bill, 'Dtl (SysNo, In', p_Bill, 'ID, AssetBarCode, Dr) VALUES (?, ?, ?, 0)')
      USING v_no, p_InBillID, p_AssetBarCode;
    SET @pda_fa_added = v_no;
    IF p_Bill = 'AssetUseReturn' THEN
      SELECT u.SysNo, u.InAssetUseID INTO rel, relbill FROM FA_AssetUseDtl u JOIN FA_AssetUse h ON h.InAssetUseID = u.InAssetUseID
        WHERE u.AssetBarCode = p_AssetBarCode AND IFNULL(u.NeedReturn, 0) = 1 AND u.DoReturnDate IS NULL AND h.RatifyState = 3
          AND IFNULL(u.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1 ORDER BY u.SysNo DESC LIMIT 1;
      UPDATE FA_AssetUseReturnDtl SET RelSysNo = rel, InAssetUseID = relbill WHERE SysNo = v_no;
      UPDATE FA_AssetUseReturn SET InAssetUseID = IFNULL(InAssetUseID, relbill) WHERE InAssetUseReturnID = p_InBillID;
    ELSEIF p_Bill = 'AssetReturn' THEN
      SELECT b.SysNo, b.InAssetBorrowID INTO rel, relbill FROM FA_AssetBorrowDtl b JOIN FA_AssetBorrow h ON h.InAssetBorrowID = b.InAssetBorrowID
        WHERE b.AssetBarCode = p_AssetBarCode AND b.DoReturnDate IS NULL AND h.RatifyState = 3
          AND IFNULL(b.Dr, 0) <> 1 AND IFNULL(h.Dr, 0) <> 1 ORDER BY b.SysNo DESC LIMIT 1;
      UPDATE FA_AssetReturnDtl SET RelSysNo = rel, InAssetBorrowID = relbill WHERE SysNo = v_no;
      UPDATE FA_AssetReturn SET InAssetBorrowID = IFNULL(InAssetBorrowID, relbill) WHERE InAssetReturnID = p_InBillID;
    END IF;
    SELECT 1 AS ReturnValue, '采集成功' AS Message, v_no AS SysNo, a.AssetBarCode, a.AssetInfoID, a.AssetInfoName, a.Spec, a.Model
      FROM FA_AssetInfo a WHERE a.InAssetInfoID = a_id;
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetUse(p_AssetBarCode VARCHAR(50), p_InAssetUseID INT, p_NeedReturn TINYINT,
  p_PlanReturnDate DATETIME, p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN
  CALL PDA_FA_ScanAsset('AssetUse', p_AssetBarCode, p_InAssetUseID, p_AddCancel);
  UPDATE FA_AssetUseDtl SET NeedReturn = IFNULL(p_NeedReturn, 0), PlanReturnDate = IF(p_NeedReturn, p_PlanReturnDate, NULL)
    WHERE SysNo = @pda_fa_added;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetBorrow(p_AssetBarCode VARCHAR(50), p_InAssetBorrowID INT,
  p_PlanReturnDate DATETIME, p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN
  CALL PDA_FA_ScanAsset('AssetBorrow', p_AssetBarCode, p_InAssetBorrowID, p_AddCancel);
  UPDATE FA_AssetBorrowDtl SET PlanReturnDate = p_PlanReturnDate WHERE SysNo = @pda_fa_added;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetUseReturn(p_AssetBarCode VARCHAR(50), p_InAssetUseReturnID INT,
  p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN CALL PDA_FA_ScanAsset('AssetUseReturn', p_AssetBarCode, p_InAssetUseReturnID, p_AddCancel); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetReturn(p_AssetBarCode VARCHAR(50), p_InAssetReturnID INT,
  p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN CALL PDA_FA_ScanAsset('AssetReturn', p_AssetBarCode, p_InAssetReturnID, p_AddCancel); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetMove(p_AssetBarCode VARCHAR(50), p_InAssetMoveID INT,
  p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN CALL PDA_FA_ScanAsset('AssetMove', p_AssetBarCode, p_InAssetMoveID, p_AddCancel); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetTransfer(p_AssetBarCode VARCHAR(50), p_InAssetTransferID INT,
  p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN CALL PDA_FA_ScanAsset('AssetTransfer', p_AssetBarCode, p_InAssetTransferID, p_AddCancel); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetQuit(p_AssetBarCode VARCHAR(50), p_InAssetQuitID INT,
  p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN CALL PDA_FA_ScanAsset('AssetQuit', p_AssetBarCode, p_InAssetQuitID, p_AddCancel); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetDispose(p_AssetBarCode VARCHAR(50), p_InAssetDisposeID INT,
  p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN CALL PDA_FA_ScanAsset('AssetDispose', p_AssetBarCode, p_InAssetDisposeID, p_AddCancel); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetDelete(p_AssetBarCode VARCHAR(50), p_InAssetDeleteID INT,
  p_AddCancel VARCHAR(20), p_InUserID INT)
BEGIN CALL PDA_FA_ScanAsset('AssetDelete', p_AssetBarCode, p_InAssetDeleteID, p_AddCancel); END;;

-- 盘点: a counted asset's line turns 已盘 (taken off: back to 未盘). An asset the sheet does not list is refused, unless
-- p_IsMore (盘盈 allowed) adds it as a counted line.
CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetTakeStock(p_AssetBarCode VARCHAR(50), p_InAssetTakeStockID INT,
  p_AddCancel VARCHAR(20), p_InUserID INT, p_IsMore TINYINT)
BEGIN
  DECLARE msg VARCHAR(200) DEFAULT '';
  DECLARE st, v_no INT DEFAULT NULL;
  DECLARE v_type VARCHAR(50);
  DECLARE cancel TINYINT DEFAULT UPPER(TRIM(IFNULL(p_AddCancel, ''))) IN ('CANCEL', 'C', 'DELETE', '取消', '删除');
  SELECT IFNULL(RatifyState, 0) INTO st FROM FA_AssetTakeStock WHERE InAssetTakeStockID = p_InAssetTakeStockID AND IFNULL(Dr, 0) <> 1;
  SELECT SysNo, IFNULL(DoType, '未盘') INTO v_no, v_type FROM FA_AssetTakeStockDtl
    WHERE InAssetTakeStockID = p_InAssetTakeStockID AND AssetBarCode = p_AssetBarCode AND IFNULL(Dr, 0) <> 1 ORDER BY SysNo LIMIT 1;
  IF st IS NULL THEN SET msg = '盘点单不存在或已被删除';
  ELSEIF st = 3 THEN SET msg = '盘点单已审核，不能再盘点';
  ELSEIF cancel AND IFNULL(v_type, '未盘') <> '已盘' THEN SET msg = '该资产未盘点';
  ELSEIF NOT cancel AND v_type = '已盘' THEN SET msg = '该资产已盘点';
  ELSEIF NOT cancel AND v_no IS NULL AND NOT IFNULL(p_IsMore, 0) THEN SET msg = '该资产不在盘点单中';
  ELSEIF NOT cancel AND v_no IS NULL
    AND NOT EXISTS (SELECT 1 FROM FA_AssetInfo WHERE AssetBarCode = p_AssetBarCode AND IFNULL(Dr, 0) <> 1) THEN
    SET msg = CONCAT('资产条码', p_AssetBarCode, '不存在');
  END IF;
  IF msg <> '' THEN
    SELECT 0 AS ReturnValue, msg AS Message, v_no AS SysNo, p_AssetBarCode AS AssetBarCode, v_type AS DoType;
  ELSE
    IF v_no IS NULL THEN
      CALL CK_TakeIDs('FA_AssetTakeStockDtl', 1, v_no);
      INSERT INTO FA_AssetTakeStockDtl (SysNo, InAssetTakeStockID, AssetBarCode, DoType, Remark, Dr)
        VALUES (v_no, p_InAssetTakeStockID, p_AssetBarCode, '已盘', '盘盈', 0);
    ELSE
      UPDATE FA_AssetTakeStockDtl SET DoType = IF(cancel, '未盘', '已盘') WHERE SysNo = v_no;
    END IF;
    SELECT 1 AS ReturnValue, IF(cancel, '已取消', '盘点成功') AS Message, v_no AS SysNo, p_AssetBarCode AS AssetBarCode,
      IF(cancel, '未盘', '已盘') AS DoType;
  END IF;
END;;

-- 取消资产退出 / 处置 / 删除 (p_CancelType 'Quit', 'Dispose', 'Delete'), as the client's cancel lists do: the asset of
-- company p_InCompanyID (0: any) gets its state back (a quit also its accessories); an asset disposed of keeps its quit.
CREATE OR REPLACE PROCEDURE PDA_ScanAssetBarCode_FA_AssetCancel(p_CancelType VARCHAR(20), p_AssetBarCode VARCHAR(50), p_InCompanyID INT)
BEGIN
  DECLARE msg VARCHAR(200) DEFAULT '';
  DECLARE a_id, a_com, a_quit, a_dispose, a_dr INT DEFAULT NULL;
  SELECT InAssetInfoID, InCompanyID, IFNULL(QuitState, 0), IFNULL(DisposeState, 0), IFNULL(Dr, 0)
    INTO a_id, a_com, a_quit, a_dispose, a_dr
    FROM FA_AssetInfo WHERE AssetBarCode = p_AssetBarCode ORDER BY IFNULL(Dr, 0), InAssetInfoID LIMIT 1;
  IF a_id IS NULL OR (a_dr = 1 AND p_CancelType <> 'Delete') THEN SET msg = CONCAT('资产条码', p_AssetBarCode, '不存在');
  ELSEIF IFNULL(p_InCompanyID, 0) <> 0 AND IFNULL(a_com, 0) <> p_InCompanyID THEN SET msg = '资产不属于本公司';
  ELSEIF p_CancelType = 'Quit' AND a_quit <> 1 THEN SET msg = '资产未退出';
  ELSEIF p_CancelType = 'Quit' AND a_dispose = 1 THEN SET msg = '资产已被处置，不能取消退出';
  ELSEIF p_CancelType = 'Dispose' AND a_dispose <> 1 THEN SET msg = '资产未处置';
  ELSEIF p_CancelType = 'Delete' AND a_dr <> 1 THEN SET msg = '资产未删除';
  ELSEIF p_CancelType NOT IN ('Quit', 'Dispose', 'Delete') THEN SET msg = '取消类型不正确';
  END IF;
  IF msg = '' THEN
    IF p_CancelType = 'Quit' THEN
      UPDATE FA_AssetInfo SET QuitState = 0 WHERE InAssetInfoID = a_id OR IFNULL(ParentAssetInfoID, 0) = a_id;
    ELSEIF p_CancelType = 'Dispose' THEN
      UPDATE FA_AssetInfo SET DisposeState = 0 WHERE InAssetInfoID = a_id;
    ELSE
      UPDATE FA_AssetInfo SET Dr = 0 WHERE InAssetInfoID = a_id;
    END IF;
    SELECT 1 AS ReturnValue, '取消成功' AS Message, a.AssetBarCode, a.AssetInfoID, a.AssetInfoName, a.Spec, a.Model
      FROM FA_AssetInfo a WHERE a.InAssetInfoID = a_id;
  ELSE
    SELECT 0 AS ReturnValue, msg AS Message, p_AssetBarCode AS AssetBarCode;
  END IF;
END;;

-- ---------------------------------------------------------------------------------------------
-- Production: downloads
-- ---------------------------------------------------------------------------------------------
-- Flow cards not finished (the card p_BillID by number or card number, or those made within p_DayStep days) of company
-- p_InCompanyID (0: all), in the columns of the handheld's SC_FlowCard.
CREATE OR REPLACE PROCEDURE PDA_SC_FlowCard(p_BillID VARCHAR(50), p_InCompanyID INT, p_DayStep INT)
BEGIN
  SELECT f.InFlowCardID, f.FlowCardID, f.FlowCardNo, m.ManArrangerID, o.WorkOperationName, g.GoodsName, mps.MPSID,
    p.ProcessingID, so.SalesOrderID, f.InGoodsID, f.SysNo_ProcessingDtl, f.InWorkOperationID
  FROM SC_FlowCard f
  LEFT JOIN SC_ManArrange m ON m.InManArrangerID = f.InManArrangerID
  LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = f.InWorkOperationID
  LEFT JOIN Base_Goods g ON g.InGoodsID = f.InGoodsID
  LEFT JOIN SC_MPS mps ON mps.InMPSID = f.InMPSID
  LEFT JOIN SC_ProcessingDtl pd ON pd.SysNo = f.SysNo_ProcessingDtl
  LEFT JOIN SC_Processing p ON p.InProcessingID = pd.InProcessingID
  LEFT JOIN XS_SalesOrder so ON so.InSalesOrderID = mps.InSalesOrderID
  WHERE IFNULL(f.Dr, 0) <> 1 AND IFNULL(f.IsFinish, 0) = 0 AND (IFNULL(p_InCompanyID, 0) = 0 OR f.InComID = p_InCompanyID)
    AND IF(IFNULL(p_BillID, '') <> '', p_BillID IN (f.FlowCardID, f.FlowCardNo),
      f.DoBillDate >= CURDATE() - INTERVAL IFNULL(p_DayStep, 0) DAY)
  ORDER BY f.FlowCardID;
END;;

-- Approved extend-work (委外加工) bills not finished.
CREATE OR REPLACE PROCEDURE PDA_SC_ExtendWork(p_BillID VARCHAR(50), p_DayStep INT)
BEGIN
  SELECT e.InExtendWorkID, e.ExtendWorkID, e.ExtendWorkDate, e.InFactoryCompanyID, c.FactoryCompanyName, e.InGoodsID, g.GoodsName,
    e.ProcessQuantity, IFNULL(e.FinishQuantity, 0) AS FinishQuantity, e.RatifyState, e.Remark
  FROM SC_ExtendWork e
  LEFT JOIN Base_FactoryCompany c ON c.InFactoryCompanyID = e.InFactoryCompanyID
  LEFT JOIN Base_Goods g ON g.InGoodsID = e.InGoodsID
  WHERE IFNULL(e.Dr, 0) <> 1 AND IFNULL(e.IsFinish, 0) = 0 AND e.RatifyState = 3
    AND IF(IFNULL(p_BillID, '') <> '', e.ExtendWorkID = p_BillID, e.ExtendWorkDate >= CURDATE() - INTERVAL IFNULL(p_DayStep, 0) DAY)
  ORDER BY e.ExtendWorkDate DESC, e.ExtendWorkID DESC;
END;;

-- Approved take-materials bills of bill type p_InBillTypeID (0: any) with lines not yet fully taken, in the columns of
-- the handheld's SC_TakeMaterials.
CREATE OR REPLACE PROCEDURE PDA_SC_TakeMaterials(p_BillID VARCHAR(50), p_DayStep INT, p_InCompanyID INT, p_InBillTypeID INT)
BEGIN
  SELECT t.InTakeMaterialsID, t.TakeMaterialsID, t.InBillTypeID, b.BillTypeName, t.TakeMaterialsDate, u.UserName AS TakeUserName,
    t.Remark
  FROM SC_TakeMaterials t
  LEFT JOIN Base_BillType b ON b.InBillTypeID = t.InBillTypeID
  LEFT JOIN Base_User u ON u.InUserID = t.TakeUser
  WHERE IFNULL(t.Dr, 0) <> 1 AND t.RatifyState = 3
    AND (IFNULL(p_InBillTypeID, 0) = 0 OR t.InBillTypeID = p_InBillTypeID)
    AND (IFNULL(p_InCompanyID, 0) = 0 OR t.InComID = p_InCompanyID)
    AND IF(IFNULL(p_BillID, '') <> '', t.TakeMaterialsID = p_BillID,
      t.TakeMaterialsDate >= CURDATE() - INTERVAL IFNULL(p_DayStep, 0) DAY)
    AND EXISTS (SELECT 1 FROM SC_TakeMaterialsDtl d WHERE d.InTakeMaterialsID = t.InTakeMaterialsID AND IFNULL(d.Dr, 0) <> 1
      AND IFNULL(d.FinishQuantity, 0) < IFNULL(d.Quantity, 0))
  ORDER BY t.TakeMaterialsDate DESC, t.TakeMaterialsID DESC;
END;;

-- ---------------------------------------------------------------------------------------------
-- Flow cards: sends (to the next work operation, SendType 1, or to a warehouse, 2) and accepts, with their codes
-- ---------------------------------------------------------------------------------------------
-- A new send of card p_InFlowCardID: answers its SysNo (0: no such card).
CREATE OR REPLACE PROCEDURE PDA_Create_SC_FlowCardSend(p_InFlowCardID INT, p_SendID VARCHAR(200), p_Next_InWorkOperationID INT,
  p_DealUser INT, p_SendType INT)
BEGIN
  DECLARE s INT;
  IF NOT EXISTS (SELECT 1 FROM SC_FlowCard WHERE InFlowCardID = p_InFlowCardID AND IFNULL(Dr, 0) <> 1) THEN
    SELECT 0 AS SysNo, '工序处理单不存在' AS Message;
  ELSE
    CALL CK_TakeIDs('SC_FlowCardSend', 1, s);
    INSERT INTO SC_FlowCardSend (SysNo, SendID, InFlowCardID, DoDate, DealUser, Next_InWorkOperationID,
      Quantity_Y, Quantity_N, SendType, Dr)
    VALUES (s, p_SendID, p_InFlowCardID, NOW(), p_DealUser,
      p_Next_InWorkOperationID,
      0, 0, p_SendType, 0);
    SELECT s AS SysNo, '' AS Message;
  END IF;
END;;

-- A new accept of send p_ParentSysNo into card p_InFlowCardID: answers its SysNo (0: the send is gone or accepted already).
CREATE OR REPLACE PROCEDURE PDA_Create_SC_FlowCardAccept(p_InFlowCardID INT, p_AcceptID VARCHAR(200), p_Pre_InFlowCardID INT,
  p_Pre_InWorkOperationID INT, p_Pre_InGoodsID INT, p_ParentSysNo INT, p_DealUser INT)
BEGIN
  DECLARE s INT;
  IF NOT EXISTS (SELECT 1 FROM SC_FlowCardSend WHERE SysNo = p_ParentSysNo AND IFNULL(Dr, 0) <> 1) THEN
    SELECT 0 AS SysNo, '上工序报送记录不存在' AS Message;
  ELSEIF EXISTS (SELECT 1 FROM SC_FlowCardAccept WHERE ParentSysNo = p_ParentSysNo AND IFNULL(Dr, 0) <> 1) THEN
    SELECT 0 AS SysNo, '该报送已接收' AS Message;
  ELSE
    CALL CK_TakeIDs('SC_FlowCardAccept', 1, s);
    INSERT INTO SC_FlowCardAccept (SysNo, AcceptID, InFlowCardID, DoDate, DealUser, Pre_InGoodsID,
      Pre_InWorkOperationID, Pre_InFlowCardID, Quantity_Y, Quantity_N, ParentSysNo, Dr)
    VALUES (s, p_AcceptID, p_InFlowCardID, NOW(), p_DealUser,
      p_Pre_InGoodsID,
      p_Pre_InWorkOperationID,
      p_Pre_InFlowCardID, 0, 0, p_ParentSysNo, 0);
    SELECT s AS SysNo, '' AS Message;
  END IF;
END;;

-- A code (p_Unique: one piece; else a goods code counting p_Qty) scanned into send (p_Accept 0) or accept (1) p_SysNo of
-- card p_InFlowCardID, good (p_YN 'Y') or not; p_Cancel takes it off again. Refused: a send / accept not of the card;
-- a piece code sent on the card already (or not on this send, to take off); on an accept, a piece code the send did not
-- carry, or more pieces than the send carried; a goods code not of the card's (accept: the sent card's) goods.
-- Answer: ReturnValue, Message, the send / accept's Quantity_Y and Quantity_N.
CREATE OR REPLACE PROCEDURE PDA_SC_FlowCardScan(p_Accept TINYINT, p_Unique TINYINT, p_Cancel TINYINT, p_BarCodeValue VARCHAR(200),
  p_Qty DECIMAL(18,4), p_InFlowCardID INT, p_SysNo INT, p_YN VARCHAR(10))
BEGIN
  DECLARE msg VARCHAR(200) DEFAULT '';
  DECLARE parent, goods, line INT DEFAULT NULL;
  DECLARE y TINYINT DEFAULT UPPER(IFNULL(p_YN, 'Y')) IN ('Y', '1', 'TRUE', '正品');
  DECLARE q, sent, taken DECIMAL(18,4) DEFAULT 0;
  SET q = IF(p_Unique, 1, IFNULL(p_Qty, 0));
  IF p_Accept THEN
    SELECT a.ParentSysNo, a.Pre_InGoodsID INTO parent, goods FROM SC_FlowCardAccept a
      WHERE a.SysNo = p_SysNo AND a.InFlowCardID = p_InFlowCardID AND IFNULL(a.Dr, 0) <> 1;
    SELECT IFNULL(Quantity_Y, 0) + IFNULL(Quantity_N, 0) INTO sent FROM SC_FlowCardSend WHERE SysNo = parent;
    SELECT IFNULL(Quantity_Y, 0) + IFNULL(Quantity_N, 0) INTO taken FROM SC_FlowCardAccept WHERE SysNo = p_SysNo;
    SELECT MAX(SysNo) INTO line FROM SC_FlowCardAcceptBarCode WHERE ParentSysNo = p_SysNo AND BarCodeValue = p_BarCodeValue
      AND IFNULL(Dr, 0) <> 1;
  ELSE
    SELECT f.InGoodsID, s.SysNo INTO goods, parent FROM SC_FlowCardSend s JOIN SC_FlowCard f ON f.InFlowCardID = s.InFlowCardID
      WHERE s.SysNo = p_SysNo AND s.InFlowCardID = p_InFlowCardID AND IFNULL(s.Dr, 0) <> 1;
    SELECT MAX(b.SysNo) INTO line FROM SC_FlowCardSendBarCode b WHERE b.ParentSysNo = p_SysNo AND b.BarCodeValue = p_BarCodeValue
      AND IFNULL(b.Dr, 0) <> 1;
  END IF;
  IF parent IS NULL THEN SET msg = IF(p_Accept, '接收记录不存在', '报送记录不存在');
  ELSEIF p_Unique AND p_Cancel AND line IS NULL THEN SET msg = '该条码未采集';
  ELSEIF p_Unique AND NOT p_Cancel AND NOT p_Accept AND EXISTS (SELECT 1 FROM SC_FlowCardSendBarCode b
      JOIN SC_FlowCardSend s ON s.SysNo = b.ParentSysNo WHERE s.InFlowCardID = p_InFlowCardID AND b.BarCodeValue = p_BarCodeValue
      AND IFNULL(b.Dr, 0) <> 1 AND IFNULL(s.Dr, 0) <> 1) THEN SET msg = '该条码已报送';
  ELSEIF p_Unique AND NOT p_Cancel AND p_Accept AND line IS NOT NULL THEN SET msg = '该条码已接收';
  ELSEIF p_Unique AND NOT p_Cancel AND p_Accept AND NOT EXISTS (SELECT 1 FROM SC_FlowCardSendBarCode
      WHERE ParentSysNo = parent AND BarCodeValue = p_BarCodeValue AND IFNULL(Dr, 0) <> 1) THEN SET msg = '该条码不在上工序的报送中';
  ELSEIF NOT p_Unique AND NOT EXISTS (SELECT 1 FROM Base_Goods WHERE InGoodsID = goods
      AND p_BarCodeValue IN (IFNULL(BarCode, ''), IFNULL(GoodsID, ''))) THEN SET msg = '条码不是该工序单货品的条码';
  ELSEIF NOT p_Unique AND q <= 0 THEN SET msg = '数量必须大于0';
  ELSEIF p_Accept AND NOT p_Cancel AND taken + q > sent THEN SET msg = '接收数量不能大于报送数量';
  END IF;
  IF msg = '' THEN
    IF p_Unique AND p_Cancel THEN
      IF p_Accept THEN DELETE FROM SC_FlowCardAcceptBarCode WHERE SysNo = line;
      ELSE DELETE FROM SC_FlowCardSendBarCode WHERE SysNo = line; END IF;
    ELSEIF p_Unique THEN
      CALL CK_TakeIDs(IF(p_Accept, 'SC_FlowCardAcceptBarCode', 'SC_FlowCardSendBarCode'), 1, line);
      IF p_Accept THEN INSERT INTO SC_FlowCardAcceptBarCode (SysNo, BarCodeValue, ParentSysNo, Dr) VALUES (line, p_BarCodeValue, p_SysNo, 0);
      ELSE INSERT INTO SC_FlowCardSendBarCode (SysNo, BarCodeValue, ParentSysNo, Dr) VALUES (line, p_BarCodeValue, p_SysNo, 0); END IF;
    END IF;
    SET q = IF(p_Cancel, -q, q);
    IF p_Accept THEN
      UPDATE SC_FlowCardAccept SET Quantity_Y = GREATEST(IFNULL(Quantity_Y, 0) + IF(y, q, 0), 0),
        Quantity_N = GREATEST(IFNULL(Quantity_N, 0) + IF(y, 0, q), 0) WHERE SysNo = p_SysNo;
      SELECT 1 AS ReturnValue, '' AS Message, Quantity_Y, Quantity_N FROM SC_FlowCardAccept WHERE SysNo = p_SysNo;
    ELSE
      UPDATE SC_FlowCardSend SET Quantity_Y = GREATEST(IFNULL(Quantity_Y, 0) + IF(y, q, 0), 0),
        Quantity_N = GREATEST(IFNULL(Quantity_N, 0) + IF(y, 0, q), 0) WHERE SysNo = p_SysNo;
      SELECT 1 AS ReturnValue, '' AS Message, Quantity_Y, Quantity_N FROM SC_FlowCardSend WHERE SysNo = p_SysNo;
    END IF;
  ELSE
    SELECT 0 AS ReturnValue, msg AS Message, NULL AS Quantity_Y, NULL AS Quantity_N;
  END IF;
END;;

CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_FlowCardSend(p_BarCodeValue VARCHAR(200), p_InFlowCardID INT, p_SysNo_Send INT, p_YN VARCHAR(10))
BEGIN CALL PDA_SC_FlowCardScan(0, 1, 0, p_BarCodeValue, 1, p_InFlowCardID, p_SysNo_Send, p_YN); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_FlowCardSendCancel(p_BarCodeValue VARCHAR(200), p_InFlowCardID INT, p_SysNo_Send INT,
  p_YN VARCHAR(10))
BEGIN CALL PDA_SC_FlowCardScan(0, 1, 1, p_BarCodeValue, 1, p_InFlowCardID, p_SysNo_Send, p_YN); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanGoodsCode_FlowCardSend(p_BarCodeValue VARCHAR(200), p_Qty DECIMAL(18,4), p_InFlowCardID INT,
  p_SysNo_Send INT, p_YN VARCHAR(10))
BEGIN CALL PDA_SC_FlowCardScan(0, 0, 0, p_BarCodeValue, p_Qty, p_InFlowCardID, p_SysNo_Send, p_YN); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanGoodsCode_FlowCardSendCancel(p_BarCodeValue VARCHAR(200), p_Qty DECIMAL(18,4), p_InFlowCardID INT,
  p_SysNo_Send INT, p_YN VARCHAR(10))
BEGIN CALL PDA_SC_FlowCardScan(0, 0, 1, p_BarCodeValue, p_Qty, p_InFlowCardID, p_SysNo_Send, p_YN); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_FlowCardAccept(p_BarCodeValue VARCHAR(200), p_InFlowCardID INT, p_SysNo_Accept INT,
  p_YN VARCHAR(10))
BEGIN CALL PDA_SC_FlowCardScan(1, 1, 0, p_BarCodeValue, 1, p_InFlowCardID, p_SysNo_Accept, p_YN); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_FlowCardAcceptCancel(p_BarCodeValue VARCHAR(200), p_InFlowCardID INT, p_SysNo_Accept INT,
  p_YN VARCHAR(10))
BEGIN CALL PDA_SC_FlowCardScan(1, 1, 1, p_BarCodeValue, 1, p_InFlowCardID, p_SysNo_Accept, p_YN); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanGoodsCode_FlowCardAccept(p_BarCodeValue VARCHAR(200), p_Qty DECIMAL(18,4), p_InFlowCardID INT,
  p_SysNo_Accept INT, p_YN VARCHAR(10))
BEGIN CALL PDA_SC_FlowCardScan(1, 0, 0, p_BarCodeValue, p_Qty, p_InFlowCardID, p_SysNo_Accept, p_YN); END;;
CREATE OR REPLACE PROCEDURE PDA_ScanGoodsCode_FlowCardAcceptCancel(p_BarCodeValue VARCHAR(200), p_Qty DECIMAL(18,4),
  p_InFlowCardID INT, p_SysNo_Accept INT, p_YN VARCHAR(10))
BEGIN CALL PDA_SC_FlowCardScan(1, 0, 1, p_BarCodeValue, p_Qty, p_InFlowCardID, p_SysNo_Accept, p_YN); END;;

DELIMITER ;

-- The sends of a card as 007 GetSC_FlowCardSendDtl lists them for the accepting operation (006
-- frmSelectSC_FlowCardSendCopyDialog reads them by position: SysNo, SendID, InFlowCardID, FlowCardID, Pre_InWorkOperationID,
-- Pre_WorkOperationName, InGoodsID, GoodsName, WorkOperationName (the next operation), Quantity_Y, Quantity_N, DoDate, UserName);
-- the client's 生产流转卡 > 接收上工序半成品 (029 SC_WorkAcceptGoodsCopyDialog's lines) also reads Remark, DealUser and Dr.
-- The view reads 028_PMS.sql's tables, which load after this file: PDA_SC_CreateViews makes it when they are there
-- (called below, for a reload, and from system.final.sql, for a first load).
DELIMITER ;;
CREATE OR REPLACE PROCEDURE PDA_SC_CreateViews()
BEGIN
  IF (SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()
      AND TABLE_NAME IN ('SC_FlowCardSend', 'SC_FlowCard', 'SC_WorkOperation', 'Base_Goods')) = 4 THEN
    EXECUTE IMMEDIATE 'CREATE OR REPLACE VIEW v_SC_FlowCardSend AS
SELECT s.SysNo, s.SendID, s.InFlowCardID, f.FlowCardID, f.InWorkOperationID AS Pre_InWorkOperationID,
  o.WorkOperationName AS Pre_WorkOperationName, f.InGoodsID, g.GoodsName,
  IF(s.SendType = 2, (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = s.Next_InWorkOperationID),
    (SELECT n.WorkOperationName FROM SC_WorkOperation n WHERE n.InWorkOperationID = s.Next_InWorkOperationID)) AS WorkOperationName, s.Quantity_Y, s.Quantity_N,
  s.DoDate, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = s.DealUser) AS UserName, s.Next_InWorkOperationID, s.SendType,
  s.Remark, s.DealUser, s.Dr
FROM SC_FlowCardSend s JOIN SC_FlowCard f ON f.InFlowCardID = s.InFlowCardID
LEFT JOIN SC_WorkOperation o ON o.InWorkOperationID = f.InWorkOperationID
LEFT JOIN Base_Goods g ON g.InGoodsID = f.InGoodsID
WHERE IFNULL(s.Dr, 0) <> 1 AND IFNULL(f.Dr, 0) <> 1';
  END IF;
END;;
DELIMITER ;
CALL PDA_SC_CreateViews();

-- Account database, handheld (006 PDA through 007 PdaWebService): the code procedures the web service calls —
-- splitting a code's quantity, codes bought by consumers, box codes taken for packaging, exceptional codes exchanged,
-- enterprise old codes, single code cancellation and the goods look-up. They read and write the barcode tables of
-- 012_BarCodeManager.sql / 018_CK.sql (Code_OperationInStorage, Code_OperationOutStorage, Code_ApplyBarCode,
-- CK_StorageInBillBarCode), 010_AntiCounterfeit.sql (FW_ProductCancel) and 014_BaseInfo.sql (goods), resolved when
-- called. (The query of a code, usp_SecurityCode_Query, is in 010; a code's movements, Proc_CodeFlowOperation, in 018.)

-- Codes a consumer bought, collected on the handheld (条码采集, 上传): one row a code.
CREATE TABLE IF NOT EXISTS XFZ_ConsumerBarCode (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BarCodeValue VARCHAR(200),
  InGoodsID INT,
  InUserID INT,
  UploadDate DATETIME,
  KEY ix_XFZ_ConsumerBarCode_Code (BarCodeValue)
) DEFAULT CHARSET=utf8mb4;

DELIMITER ;;

-- 分割条码 (Service.SplitBarCode, frmCK_SplitView): p_UseQuantity of the original code's quantity goes to the new code
-- (a code made and printed before), which takes the original's goods, warehouse and stock state. The service then
-- records the split in CK_Split. Refused (an error the screen shows) for an unknown code or more than the original holds.
CREATE OR REPLACE PROCEDURE proc_SplitBarCode(p_OriginalBarCode VARCHAR(200), p_NewBarCode VARCHAR(200), p_UseQuantity DECIMAL(18,4))
BEGIN
  DECLARE q DECIMAL(18,4) DEFAULT NULL;
  SELECT IFNULL(NULLIF(Quantity, 0), 1) INTO q FROM Code_OperationInStorage WHERE BarCodeValue = p_OriginalBarCode;
  IF q IS NULL OR NOT EXISTS (SELECT 1 FROM Code_OperationInStorage WHERE BarCodeValue = p_NewBarCode) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '系统中不存在此条码。';
  ELSEIF IFNULL(p_UseQuantity, 0) <= 0 OR p_UseQuantity > q OR p_OriginalBarCode = p_NewBarCode THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '分割数量必须大于0且不能大于原始条码的数量。';
  END IF;
  UPDATE Code_OperationInStorage n JOIN Code_OperationInStorage o ON o.BarCodeValue = p_OriginalBarCode
  SET n.Quantity = p_UseQuantity, n.InGoodsID = o.InGoodsID, n.InWareHouseID = o.InWareHouseID, n.StoreState = o.StoreState,
      n.OperDate = NOW()
  WHERE n.BarCodeValue = p_NewBarCode;
  UPDATE Code_OperationInStorage SET Quantity = q - p_UseQuantity, OperDate = NOW() WHERE BarCodeValue = p_OriginalBarCode;
END;;

-- 消费者购买产品条码上传 (Service.PDA_CreateConsumerBarCode, one call a code of frmScanCode): kept once with its goods.
-- Answers returnValue 1 for a code kept now, 0 for one uploaded before.
CREATE OR REPLACE PROCEDURE PDA_CreateConsumerBarCode(p_Code VARCHAR(200), p_InUserID INT)
BEGIN
  DECLARE g INT DEFAULT NULL;
  SET p_Code = TRIM(IFNULL(p_Code, ''));
  IF p_Code = '' OR EXISTS (SELECT 1 FROM XFZ_ConsumerBarCode WHERE BarCodeValue = p_Code) THEN
    SELECT 0 AS returnValue;
  ELSE
    SELECT COALESCE((SELECT FW_CodeGoodsID(InGoodsID, InApplyBarCodeID) FROM Code_OperationOutStorage WHERE BarCodeValue = p_Code LIMIT 1),
                    (SELECT InGoodsID FROM Code_OperationInStorage WHERE BarCodeValue = p_Code LIMIT 1)) INTO g;
    INSERT INTO XFZ_ConsumerBarCode (BarCodeValue, InGoodsID, InUserID, UploadDate) VALUES (p_Code, g, p_InUserID, NOW());
    SELECT 1 AS returnValue;
  END IF;
END;;

-- 及时生成条码的申请 (Service.GetCode_ApplyBarCode, frmStorageArgs' list): apply orders of the company whose codes are
-- made (IsExecute 1), newest first; InApplyBarCodeID the value, ApplyBarCodeID the text.
CREATE OR REPLACE PROCEDURE PDA_GetCode_ApplyBarCode(p_InCompanyID INT)
BEGIN
  SELECT a.InApplyBarCodeID, a.ApplyBarCodeID, a.InGoodsID, g.GoodsID, g.GoodsName, a.ApplyBatch, a.PackLevel, a.Amount
  FROM Code_ApplyBarCode a LEFT JOIN Base_Goods g ON g.InGoodsID = a.InGoodsID
  WHERE IFNULL(a.IsExecute, 0) = 1 AND IFNULL(a.Dr, 0) <> 1
    AND (IFNULL(p_InCompanyID, 0) = 0 OR IFNULL(a.InComID, p_InCompanyID) = p_InCompanyID)
  ORDER BY a.InApplyBarCodeID DESC;
END;;

-- 箱条码 for packaging without scanning (Service.CK_StorageInBillPackagingCreatePrintBarCode): the next p_Count box codes
-- (level above 1) of apply order p_InApplyBarCodeID that are not in stock and that no code is packed into yet, given the
-- goods p_InGoodsID; first column the code ('' when the order has none left). p_InUserID, p_ParentSysNo (the in-bill
-- line the box goes to: the service scans the box into the bill afterwards) are the caller's.
CREATE OR REPLACE PROCEDURE PDA_CreatePrintBoxBarCode(p_InApplyBarCodeID INT, p_InGoodsID INT, p_Count INT, p_InUserID INT, p_ParentSysNo INT)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE pda_box AS
    SELECT c.BarCodeValue FROM Code_OperationInStorage c
    WHERE c.InApplyBarCodeID = p_InApplyBarCodeID AND IFNULL(c.Layer, 1) > 1 AND IFNULL(c.StoreState, 0) = 0
      AND NOT EXISTS (SELECT 1 FROM Code_OperationInStorage s WHERE s.RelBarCodeValue = c.BarCodeValue)
    ORDER BY c.Layer, c.Seq, c.BarCodeValue LIMIT p_Count;
  UPDATE Code_OperationInStorage c JOIN pda_box b ON b.BarCodeValue = c.BarCodeValue
  SET c.InGoodsID = p_InGoodsID, c.OperDate = NOW();
  IF EXISTS (SELECT 1 FROM pda_box) THEN
    SELECT BarCodeValue FROM pda_box;
  ELSE
    SELECT '' AS BarCodeValue;
  END IF;
  DROP TEMPORARY TABLE pda_box;
END;;

-- 包装入库时异常条码转换 (Service.CK_TransferExceptionBarCode): a code that can't be used (torn, unreadable) is replaced by
-- a new one. The new code takes the old one's goods, quantity, level, box and stock state, the codes packed into the old
-- one move to the new one, and in the in-bill line p_ParentSysNo the new code stands where the old one was scanned; the
-- old code is no longer known. p_GoodsBox (goods code or box code) is the caller's.
CREATE OR REPLACE PROCEDURE Proc_PDA_TransferExceptionBarCode(p_OldBarCodeValue VARCHAR(200), p_NewBarCodeValue VARCHAR(200),
  p_ParentSysNo INT, p_GoodsBox VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Code_OperationInStorage WHERE BarCodeValue = p_OldBarCodeValue) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '异常条码不存在。';
  END IF;
  INSERT IGNORE INTO Code_OperationInStorage (BarCodeValue) VALUES (p_NewBarCodeValue);
  UPDATE Code_OperationInStorage n JOIN Code_OperationInStorage o ON o.BarCodeValue = p_OldBarCodeValue
  SET n.Seq = o.Seq, n.RelBarCodeValue = o.RelBarCodeValue, n.InApplyBarCodeID = IFNULL(n.InApplyBarCodeID, o.InApplyBarCodeID),
      n.Layer = o.Layer, n.Quantity = o.Quantity, n.InGoodsID = o.InGoodsID, n.InWareHouseID = o.InWareHouseID,
      n.InPackagingID = o.InPackagingID, n.StoreState = o.StoreState, n.InBillTypeID = o.InBillTypeID,
      n.BillTableName = o.BillTableName, n.InBillID = o.InBillID, n.OperDate = NOW()
  WHERE n.BarCodeValue = p_NewBarCodeValue;
  UPDATE Code_OperationInStorage SET RelBarCodeValue = p_NewBarCodeValue WHERE RelBarCodeValue = p_OldBarCodeValue;
  UPDATE CK_StorageInBillBarCode SET BarCodeValue = p_NewBarCodeValue
  WHERE ParentSysNo = p_ParentSysNo AND BarCodeValue = p_OldBarCodeValue;
  DELETE FROM Code_OperationInStorage WHERE BarCodeValue = p_OldBarCodeValue;
END;;

-- 企业旧码 (Service.CK_StorageInBillPackagingCreatePrintBarCode with goods codes that are old): an enterprise's own code
-- becomes a known unit code of goods p_InGoodsID (packed into p_RelBarCodeValue when given). A code known already keeps
-- its goods; answers returnValue 1 when added, 0 when it was known.
CREATE OR REPLACE PROCEDURE proc_Code_InsertOldBarCodeToOperationInStorage_PDA(p_BarCodeValue VARCHAR(200), p_RelBarCodeValue VARCHAR(200),
  p_InGoodsID INT)
BEGIN
  SET p_BarCodeValue = TRIM(IFNULL(p_BarCodeValue, ''));
  IF p_BarCodeValue = '' OR EXISTS (SELECT 1 FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue)
     OR EXISTS (SELECT 1 FROM Code_OperationOutStorage WHERE BarCodeValue = p_BarCodeValue) THEN
    SELECT 0 AS returnValue;
  ELSE
    INSERT INTO Code_OperationInStorage (Seq, BarCodeValue, RelBarCodeValue, InApplyBarCodeID, Layer, Quantity, InGoodsID, State,
      StoreState, OperDate)
    VALUES (1, p_BarCodeValue, NULLIF(p_RelBarCodeValue, ''), 0, 1, 1, p_InGoodsID, 0, 0, NOW());
    SELECT 1 AS returnValue;
  END IF;
END;;

-- 防伪码注销 of one code (Service.PDA_CodeCanel, frmCodeCancel): as the desk's cancellations (010), a FW_ProductCancel
-- row '单码注销' (key p_InCancelID when given and free) and the code State 2; counted on its apply order. One row:
-- returnValue 1 cancelled, 0 not; ReturnMessage the text the handheld shows.
CREATE OR REPLACE PROCEDURE PDA_CodeCanel(p_InCancelID INT, p_Code VARCHAR(200), p_CancelReason VARCHAR(200), p_DoBillUser INT)
BEGIN
  DECLARE st, a, g, v_ID INT DEFAULT NULL;
  SET p_Code = TRIM(IFNULL(p_Code, ''));
  SELECT IFNULL(State, 0), InApplyBarCodeID, FW_CodeGoodsID(InGoodsID, InApplyBarCodeID) INTO st, a, g
  FROM Code_OperationOutStorage WHERE BarCodeValue = p_Code LIMIT 1;
  IF st IS NULL THEN
    SELECT 0 AS returnValue, CONCAT('防伪码', p_Code, '不存在或尚未出库!') AS ReturnMessage;
  ELSEIF st = 2 THEN
    SELECT 0 AS returnValue, CONCAT('防伪码', p_Code, '已注销!') AS ReturnMessage;
  ELSE
    IF IFNULL(p_InCancelID, 0) > 0 AND NOT EXISTS (SELECT 1 FROM FW_ProductCancel WHERE InCancelID = p_InCancelID) THEN
      INSERT INTO FW_ProductCancel (InCancelID, CancelType, InApplyBarCodeID, InGoodsID, CancelReason, OffCount, DoBillUser, DoBillDate, Dr)
      VALUES (p_InCancelID, '单码注销', a, g, p_CancelReason, 1, p_DoBillUser, NOW(), 0);
      SET v_ID = p_InCancelID;
    ELSE
      INSERT INTO FW_ProductCancel (CancelType, InApplyBarCodeID, InGoodsID, CancelReason, OffCount, DoBillUser, DoBillDate, Dr)
      VALUES ('单码注销', a, g, p_CancelReason, 1, p_DoBillUser, NOW(), 0);
      SET v_ID = LAST_INSERT_ID();
    END IF;
    UPDATE Code_OperationOutStorage SET State = 2, InCancelID = v_ID WHERE BarCodeValue = p_Code;
    UPDATE Code_ApplyBarCode SET OffCount = IFNULL(OffCount, 0) + 1 WHERE InApplyBarCodeID = a;
    SELECT 1 AS returnValue, CONCAT('防伪码', p_Code, '注销成功!') AS ReturnMessage;
  END IF;
END;;

-- 货品查询 (Service.CheckGoodsInfo, frmCheckGoodsInfo): the goods of a code (p_BarCodeType '唯一码': a unit or box code),
-- else of a goods barcode or goods number, with its stock in company p_InCompanyID (all companies for 0).
CREATE OR REPLACE PROCEDURE PDA_Check_GoodsInfo(p_BarCode VARCHAR(200), p_BarCodeType VARCHAR(50), p_InCompanyID INT)
BEGIN
  DECLARE g INT DEFAULT NULL;
  SET p_BarCode = TRIM(IFNULL(p_BarCode, ''));
  IF p_BarCodeType = '唯一码' THEN
    SELECT COALESCE((SELECT InGoodsID FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCode LIMIT 1),
                    (SELECT FW_CodeGoodsID(InGoodsID, InApplyBarCodeID) FROM Code_OperationOutStorage WHERE BarCodeValue = p_BarCode LIMIT 1)) INTO g;
  ELSE
    SELECT InGoodsID INTO g FROM Base_Goods WHERE (BarCode = p_BarCode OR GoodsID = p_BarCode) AND IFNULL(Dr, 0) <> 1
    ORDER BY BarCode = p_BarCode DESC, InGoodsID LIMIT 1;
  END IF;
  SELECT v.InGoodsID, v.GoodsID, v.GoodsName, v.BarCode, v.Spec, v.Model, v.UnitName, v.GoodsTypeName,
         (SELECT IFNULL(SUM(s.StockAmount), 0) FROM CK_GoodsStock s
          WHERE s.InGoodsID = v.InGoodsID AND (IFNULL(p_InCompanyID, 0) = 0 OR s.InComID = p_InCompanyID)) AS StockAmount
  FROM V_Base_Goods_Info v WHERE v.InGoodsID = g;
END;;

DELIMITER ;

-- == production scans (H-27c) ==
-- 装配采集 (工序处理) of a flow card: a main (assembly) code with, when NeedScanSubCode, each sub (part) code put into
-- it, at a work post; rows in SC_FlowCardProcessScan (Dr = 1: taken off). Verification says which parts an assembly
-- needs: '参考工序产出品物料关系' the goods' process materials of the card's work operation (Base_GoodsProcessNeedMaterials),
-- '参考货品BOM结构分析' the lines of the goods' BOM (the one in use first), '无' none (then a main code alone is one assembly).
DELIMITER ;;

-- The goods of a code: a unique code's (in or out of storage), else the goods with that barcode; NULL if none.
CREATE OR REPLACE FUNCTION PDA_SC_CodeGoods(p_Code VARCHAR(200)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN COALESCE((SELECT InGoodsID FROM Code_OperationInStorage WHERE BarCodeValue = p_Code LIMIT 1),
                  (SELECT InGoodsID FROM Code_OperationOutStorage WHERE BarCodeValue = p_Code LIMIT 1),
                  (SELECT InGoodsID FROM Base_Goods WHERE BarCode = p_Code AND IFNULL(Dr, 0) <> 1 ORDER BY InGoodsID LIMIT 1));
END;;

-- tmp_SC_Need: the parts assembly p_Main of card p_InFlowCardID needs (InGoodsID, NeedQty) and has (ScanQty, all posts);
-- p_Fin 1 when it is complete (a main code scanned alone, or every part it needs scanned).
CREATE OR REPLACE PROCEDURE PDA_SC_AssemblyNeeds(p_InFlowCardID INT, p_Main VARCHAR(200), p_Verification VARCHAR(50), OUT p_Fin TINYINT)
BEGIN
  DECLARE m, op INT DEFAULT NULL;
  SELECT COALESCE(PDA_SC_CodeGoods(p_Main), InGoodsID), InWorkOperationID INTO m, op FROM SC_FlowCard WHERE InFlowCardID = p_InFlowCardID;
  CREATE OR REPLACE TEMPORARY TABLE tmp_SC_Need (InGoodsID INT, NeedQty DECIMAL(18,4), ScanQty DECIMAL(18,4) DEFAULT 0);
  IF p_Verification = '参考工序产出品物料关系' THEN
    INSERT INTO tmp_SC_Need (InGoodsID, NeedQty)
      SELECT NeedInGoodsID, SUM(IFNULL(Quantity, 1)) FROM Base_GoodsProcessNeedMaterials
      WHERE InGoodsID = m AND InWorkOperationID = op AND IFNULL(Dr, 0) <> 1 GROUP BY NeedInGoodsID;
  ELSEIF p_Verification = '参考货品BOM结构分析' THEN
    INSERT INTO tmp_SC_Need (InGoodsID, NeedQty)
      SELECT d.InGoodsID, SUM(IFNULL(d.Quantity, 1)) FROM Base_BOMDtl d
      WHERE IFNULL(d.Dr, 0) <> 1 AND d.InBOMID = (SELECT b.InBOMID FROM Base_BOM b WHERE b.InGoodsID = m AND IFNULL(b.Dr, 0) <> 1
        ORDER BY IFNULL(b.UseState, 0) DESC, b.InBOMID DESC LIMIT 1)
      GROUP BY d.InGoodsID;
  END IF;
  UPDATE tmp_SC_Need n SET ScanQty = (SELECT COUNT(*) FROM SC_FlowCardProcessScan s WHERE s.InFlowCardID = p_InFlowCardID
    AND s.RelBarCodeValue = p_Main AND s.SubInGoodsID = n.InGoodsID AND IFNULL(s.Dr, 0) <> 1 AND IFNULL(s.BarCodeValue, '') <> '');
  SET p_Fin = EXISTS (SELECT 1 FROM SC_FlowCardProcessScan WHERE InFlowCardID = p_InFlowCardID AND RelBarCodeValue = p_Main
      AND IFNULL(BarCodeValue, '') = '' AND IFNULL(Dr, 0) <> 1)
    OR (EXISTS (SELECT 1 FROM tmp_SC_Need) AND NOT EXISTS (SELECT 1 FROM tmp_SC_Need WHERE ScanQty < NeedQty));
END;;

-- One scan (p_AddORDelete '+') or its taking off ('-': the sub code of the main one, or without NeedScanSubCode all of the
-- main code's rows at the post). Answers a message row (returnValue 0 taken off, -1 refused; returnInfo) or the row
-- recorded with IsFinish (1: the assembly is complete; SC_FlowCard.ProcessingCount counts the complete ones).
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_FlowCardProcessScan(p_Verification VARCHAR(50), p_AddORDelete VARCHAR(10),
  p_InFlowCardID INT, p_InWorkPostID INT, p_MainBarCodeValue VARCHAR(200), p_SubBarCodeValue VARCHAR(200), p_NeedScanSubCode TINYINT,
  p_ScanUserID INT)
BEGIN
  DECLARE msg VARCHAR(200) DEFAULT '';
  DECLARE main VARCHAR(200) DEFAULT TRIM(IFNULL(p_MainBarCodeValue, ''));
  DECLARE sub VARCHAR(200) DEFAULT IF(IFNULL(p_NeedScanSubCode, 0) = 1, TRIM(IFNULL(p_SubBarCodeValue, '')), '');
  DECLARE subGoods, n, v_no INT DEFAULT NULL;
  DECLARE finBefore, fin TINYINT DEFAULT 0;
  IF NOT EXISTS (SELECT 1 FROM SC_FlowCard WHERE InFlowCardID = p_InFlowCardID AND IFNULL(Dr, 0) <> 1) THEN SET msg = '工序处理单不存在';
  ELSEIF main = '' THEN SET msg = '主条码不能为空';
  ELSEIF IFNULL(p_NeedScanSubCode, 0) = 1 AND sub = '' THEN SET msg = '次条码不能为空';
  END IF;
  IF msg = '' THEN CALL PDA_SC_AssemblyNeeds(p_InFlowCardID, main, p_Verification, finBefore); END IF;
  IF msg = '' AND p_AddORDelete = '-' THEN
    UPDATE SC_FlowCardProcessScan SET Dr = 1 WHERE InFlowCardID = p_InFlowCardID AND InWorkPostID = p_InWorkPostID
      AND RelBarCodeValue = main AND (sub = '' OR BarCodeValue = sub) AND IFNULL(Dr, 0) <> 1;
    SET n = ROW_COUNT();
    IF n = 0 THEN SET msg = '没有该条码的采集记录';
    ELSE
      CALL PDA_SC_AssemblyNeeds(p_InFlowCardID, main, p_Verification, fin);
      IF finBefore = 1 AND fin = 0 THEN
        UPDATE SC_FlowCard SET ProcessingCount = GREATEST(IFNULL(ProcessingCount, 0) - 1, 0) WHERE InFlowCardID = p_InFlowCardID;
      END IF;
      SELECT 0 AS returnValue, CONCAT('已删除', n, '条采集记录') AS returnInfo;
    END IF;
  ELSEIF msg = '' THEN
    SET subGoods = IF(sub = '', NULL, PDA_SC_CodeGoods(sub));
    IF sub = '' AND EXISTS (SELECT 1 FROM SC_FlowCardProcessScan WHERE InFlowCardID = p_InFlowCardID AND InWorkPostID = p_InWorkPostID
        AND RelBarCodeValue = main AND IFNULL(Dr, 0) <> 1) THEN SET msg = '主条码已采集';
    ELSEIF finBefore = 1 THEN SET msg = '该装配件已完成';
    ELSEIF sub = main THEN SET msg = '主条码与次条码相同';
    ELSEIF sub <> '' AND EXISTS (SELECT 1 FROM SC_FlowCardProcessScan WHERE BarCodeValue = sub AND IFNULL(Dr, 0) <> 1) THEN
      SET msg = '次条码已采集';
    ELSEIF sub <> '' AND p_Verification IN ('参考工序产出品物料关系', '参考货品BOM结构分析') THEN
      IF NOT EXISTS (SELECT 1 FROM tmp_SC_Need WHERE InGoodsID = subGoods) THEN
        SET msg = IF(p_Verification = '参考货品BOM结构分析', '次条码的货品不在主件的BOM结构中', '次条码的货品不是该工序所需物料');
      ELSEIF EXISTS (SELECT 1 FROM tmp_SC_Need WHERE InGoodsID = subGoods AND ScanQty >= NeedQty) THEN
        SET msg = '该物料已采集足够数量';
      END IF;
    END IF;
    IF msg = '' THEN
      INSERT INTO SC_FlowCardProcessScan (InFlowCardID, InWorkPostID, ScanUserID, BarCodeValue, RelBarCodeValue, ScanDate,
        MainInGoodsID, SubInGoodsID, Dr)
      SELECT p_InFlowCardID, p_InWorkPostID, p_ScanUserID, sub, main, NOW(), COALESCE(PDA_SC_CodeGoods(main), f.InGoodsID), subGoods, 0
      FROM SC_FlowCard f WHERE f.InFlowCardID = p_InFlowCardID;
      SET v_no = LAST_INSERT_ID();
      CALL PDA_SC_AssemblyNeeds(p_InFlowCardID, main, p_Verification, fin);
      IF fin = 1 THEN
        UPDATE SC_FlowCard SET ProcessingCount = IFNULL(ProcessingCount, 0) + 1 WHERE InFlowCardID = p_InFlowCardID;
      END IF;
      SELECT s.SysNo, s.InFlowCardID, s.InWorkPostID, s.ScanUserID, s.BarCodeValue, s.RelBarCodeValue, s.ScanDate, u.UserName,
        w.WorkPostName, s.MainInGoodsID, s.SubInGoodsID, mg.GoodsName AS MainGoodsName, sg.GoodsName AS SubGoodsName, fin AS IsFinish
      FROM SC_FlowCardProcessScan s LEFT JOIN Base_User u ON u.InUserID = s.ScanUserID
      LEFT JOIN SC_WorkPost w ON w.InWorkPostID = s.InWorkPostID LEFT JOIN Base_Goods mg ON mg.InGoodsID = s.MainInGoodsID
      LEFT JOIN Base_Goods sg ON sg.InGoodsID = s.SubInGoodsID WHERE s.SysNo = v_no;
    END IF;
  END IF;
  IF msg <> '' THEN SELECT -1 AS returnValue, msg AS returnInfo; END IF;
  DROP TEMPORARY TABLE IF EXISTS tmp_SC_Need;
END;;

-- 装配查询: the scans of flow card p_FlowCardID (its number or card number), newest first.
CREATE OR REPLACE PROCEDURE PDA_QueryFlowCardProcessScan(p_FlowCardID VARCHAR(50))
BEGIN
  SELECT s.SysNo, f.FlowCardID, w.WorkPostName, s.RelBarCodeValue, mg.GoodsName AS MainGoodsName, s.BarCodeValue,
    sg.GoodsName AS SubGoodsName, u.UserName, DATE_FORMAT(s.ScanDate, '%Y-%m-%d %H:%i:%s') AS ScanDate
  FROM SC_FlowCardProcessScan s JOIN SC_FlowCard f ON f.InFlowCardID = s.InFlowCardID
  LEFT JOIN SC_WorkPost w ON w.InWorkPostID = s.InWorkPostID LEFT JOIN Base_User u ON u.InUserID = s.ScanUserID
  LEFT JOIN Base_Goods mg ON mg.InGoodsID = s.MainInGoodsID LEFT JOIN Base_Goods sg ON sg.InGoodsID = s.SubInGoodsID
  WHERE p_FlowCardID IN (f.FlowCardID, f.FlowCardNo) AND IFNULL(f.Dr, 0) <> 1 AND IFNULL(s.Dr, 0) <> 1
  ORDER BY s.ScanDate DESC, s.SysNo DESC;
END;;

-- 装配用料校验: the parts assembly p_MainBarcode of flow card p_FlowCardID needs by p_Verification and how many are scanned
-- (with '无': the parts scanned), IsFinish on each row (the whole assembly complete).
CREATE OR REPLACE PROCEDURE PDA_ScanOnlyCode_FlowCardCheckFinishOneScan2(p_Verification VARCHAR(50), p_FlowCardID VARCHAR(50),
  p_MainBarcode VARCHAR(200))
BEGIN
  DECLARE c INT DEFAULT NULL;
  DECLARE fin TINYINT DEFAULT 0;
  SELECT InFlowCardID INTO c FROM SC_FlowCard WHERE p_FlowCardID IN (FlowCardID, FlowCardNo) AND IFNULL(Dr, 0) <> 1
    ORDER BY InFlowCardID DESC LIMIT 1;
  CALL PDA_SC_AssemblyNeeds(c, p_MainBarcode, p_Verification, fin);
  IF NOT EXISTS (SELECT 1 FROM tmp_SC_Need) THEN
    INSERT INTO tmp_SC_Need (InGoodsID, NeedQty, ScanQty)
      SELECT SubInGoodsID, COUNT(*), COUNT(*) FROM SC_FlowCardProcessScan WHERE InFlowCardID = c AND RelBarCodeValue = p_MainBarcode
        AND IFNULL(BarCodeValue, '') <> '' AND IFNULL(Dr, 0) <> 1 GROUP BY SubInGoodsID;
  END IF;
  SELECT n.InGoodsID, g.GoodsID, g.GoodsName, n.NeedQty AS NeedQuantity, n.ScanQty AS ScanQuantity,
    GREATEST(n.NeedQty - n.ScanQty, 0) AS LackQuantity, fin AS IsFinish
  FROM tmp_SC_Need n LEFT JOIN Base_Goods g ON g.InGoodsID = n.InGoodsID ORDER BY g.GoodsID;
  DROP TEMPORARY TABLE IF EXISTS tmp_SC_Need;
END;;

DELIMITER ;

-- == transfers and packaging (H-27b) ==
-- 包装查询 (006 FrmQueryPackaging, 007 PDA_QueryPackaging): the box of p_Code (p_Code itself when codes are packed in
-- it, else the box it is packed in) and the codes packed in that box; nothing when p_Code has no packaging relation.
-- p_CodeInOut 'Out': the codes that have left stock (Code_OperationOutStorage), else those in stock (Code_OperationInStorage).
DELIMITER ;;
CREATE OR REPLACE PROCEDURE PDA_QueryPackaging2(p_CodeInOut VARCHAR(10), p_Code VARCHAR(200))
BEGIN
  DECLARE t VARCHAR(64) DEFAULT IF(p_CodeInOut = 'Out', 'Code_OperationOutStorage', 'Code_OperationInStorage');
  EXECUTE IMMEDIATE CONCAT('SELECT IF(EXISTS (SELECT 1 FROM ', t, ' WHERE RelBarCodeValue = ?), ?, ',
    '(SELECT NULLIF(RelBarCodeValue, '''') FROM ', t, ' WHERE BarCodeValue = ? LIMIT 1)) INTO @pda_box') USING p_Code, p_Code, p_Code;
  EXECUTE IMMEDIATE CONCAT('SELECT c.BarCodeValue, c.RelBarCodeValue, c.Layer, c.InGoodsID, g.GoodsName, c.Quantity FROM ', t,
    ' c LEFT JOIN Base_Goods g ON g.InGoodsID = c.InGoodsID WHERE c.BarCodeValue = ? OR c.RelBarCodeValue = ?',
    ' ORDER BY c.BarCodeValue <> ?, c.BarCodeValue') USING @pda_box, @pda_box, @pda_box;
END;;
DELIMITER ;
