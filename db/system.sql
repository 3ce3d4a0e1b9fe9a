-- Account database, system part: what login (044 UserLogin, MainForm, MianEnter), data access
-- (025 SqlDataAccess) and System settings (037 MELVIMEX.SystemSet.Logic, 038 MELVIMEX.SystemSet.View)
-- read and write. MariaDB; loaded by db/load.sh before the module files. Names as the code writes them.

-- ---------------------------------------------------------------------------------------------
-- Version: UserLogin compares Application.ProductVersion of the client with Sys_Version.Verions.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Sys_Version (
  Verions VARCHAR(50) NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Companies, departments, jobs, users (read at login: Proc_LoginUser, Base_Dept, v_Base_User)
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Base_Company (
  InCompanyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID VARCHAR(50), CompanyName VARCHAR(200), CompanyNO VARCHAR(50), Corporate VARCHAR(50),
  TelPhone VARCHAR(50), Email VARCHAR(100), Address VARCHAR(200), Fax VARCHAR(50), WebSite VARCHAR(100),
  Mobile VARCHAR(50), PostCode VARCHAR(20), Bank VARCHAR(100), BanKNo VARCHAR(100), TaxNo VARCHAR(100),
  ParentCompanyID INT DEFAULT 0, DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0, UploadStatus VARCHAR(50), OldID VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Dept (
  InDeptID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DeptID VARCHAR(50), DeptName VARCHAR(100), ParentDeptID INT DEFAULT 0, Charger VARCHAR(50),
  TelPhone VARCHAR(50), DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0, UploadStatus VARCHAR(50), OldID VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_Job (
  InJobID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  JobID VARCHAR(50), JobName VARCHAR(100), ParentJobID INT DEFAULT 0,
  DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500), Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Base_User (
  InUserID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserID VARCHAR(50), UserName VARCHAR(50), InDeptID INT, InJobID INT, UserLevel INT, InCompanyID INT,
  Birthday DATETIME, Sex VARCHAR(10), Eduction VARCHAR(50), BirthPlace VARCHAR(100), IDCard VARCHAR(50),
  Phone VARCHAR(50), Mobile VARCHAR(50), PostCode VARCHAR(20), Address VARCHAR(200), Email VARCHAR(100),
  MSN VARCHAR(100), Skype VARCHAR(100), QQ VARCHAR(50), Remark VARCHAR(500), InDate DATETIME, OutDate DATETIME,
  HigherUp VARCHAR(50), Photo LONGBLOB, DoBillUser INT, DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0, UploadStatus VARCHAR(50), OldID VARCHAR(50),
  KEY ix_Base_User_UserID (UserID)
) DEFAULT CHARSET=utf8mb4;

-- Bill types: read by the parameter screen (available-stock types, KIS matching); rows come with BaseInfo.
CREATE TABLE IF NOT EXISTS Base_BillType (
  InBillTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BillTypeID VARCHAR(50), BillTypeName VARCHAR(100), TypeCode INT, ParentBillTypeID INT, FunctionID VARCHAR(100),
  IsSysBill TINYINT(1) DEFAULT 0, IsKISAcctUse TINYINT(1) DEFAULT 0, AvailableStockOperation INT,
  draterex3000Z TINYINT(1) DEFAULT 0, draterex3000J TINYINT(1) DEFAULT 0, draterex3000F TINYINT(1) DEFAULT 0,
  draterex3000C TINYINT(1) DEFAULT 0, draterex3000G TINYINT(1) DEFAULT 0, draterex3000K TINYINT(1) DEFAULT 0,
  DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500), Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE OR REPLACE VIEW v_Base_User AS
SELECT Base_User.InUserID, Base_User.UserID, Base_User.UserName, Base_User.InDeptID, Base_User.InJobID,
       Base_User.UserLevel, Base_User.InCompanyID, Base_User.Sex, Base_User.Phone, Base_User.Mobile,
       Base_User.Email, Base_User.Remark, Base_User.DoBillUser, Base_User.DoBillDate, Base_User.Dr,
       Base_Dept.DeptID, Base_Dept.DeptName, Base_Job.JobID, Base_Job.JobName,
       Base_Company.CompanyID, Base_Company.CompanyName
FROM Base_User
LEFT JOIN Base_Dept ON Base_Dept.InDeptID = Base_User.InDeptID
LEFT JOIN Base_Job ON Base_Job.InJobID = Base_User.InJobID
LEFT JOIN Base_Company ON Base_Company.InCompanyID = Base_User.InCompanyID;

-- ---------------------------------------------------------------------------------------------
-- Menu rows and rights. A user holds right groups (Sys_UserRightDtl); a group holds functions
-- (Sys_RightGroupDtl, with bill rights) and column rights (Sys_RightGroupDtl1).
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Right_FT_Function (
  FunctionID VARCHAR(100) NOT NULL PRIMARY KEY,
  Description VARCHAR(100), ParentFunctionID VARCHAR(100), Sequence INT, Visible TINYINT(1) DEFAULT 1,
  Library VARCHAR(200), ClassName VARCHAR(300), ShortcutKey VARCHAR(10), MainTableName VARCHAR(100),
  IsFunction TINYINT(1) DEFAULT 1, ShowType INT DEFAULT 0,
  draterex3000Z TINYINT(1) DEFAULT 1, draterex3000J TINYINT(1) DEFAULT 1, draterex3000F TINYINT(1) DEFAULT 1,
  draterex3000C TINYINT(1) DEFAULT 1, draterex3000G TINYINT(1) DEFAULT 1, draterex3000K TINYINT(1) DEFAULT 1,
  DoBillUser INT, DoBillDate DATETIME,
  KEY ix_Right_FT_Function_Parent (ParentFunctionID)
) DEFAULT CHARSET=utf8mb4;

-- The edition columns of Right_FT_Function as rows: (FunctionID, SID).
CREATE OR REPLACE VIEW v_Right_FT_FunctionSID AS
SELECT FunctionID, '3000Z' AS SID FROM Right_FT_Function WHERE draterex3000Z = 1
UNION ALL SELECT FunctionID, '3000J' FROM Right_FT_Function WHERE draterex3000J = 1
UNION ALL SELECT FunctionID, '3000F' FROM Right_FT_Function WHERE draterex3000F = 1
UNION ALL SELECT FunctionID, '3000C' FROM Right_FT_Function WHERE draterex3000C = 1
UNION ALL SELECT FunctionID, '3000G' FROM Right_FT_Function WHERE draterex3000G = 1
UNION ALL SELECT FunctionID, '3000K' FROM Right_FT_Function WHERE draterex3000K = 1;

CREATE TABLE IF NOT EXISTS Sys_RightGroup (
  InRightGroupID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RightGroupID VARCHAR(50), RightGroupName VARCHAR(100),
  DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500), Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_RightGroupDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InRightGroupID INT, FunctionID VARCHAR(100), Description VARCHAR(100), Sequence INT,
  NewBill TINYINT(1) DEFAULT 0, ModifyBill TINYINT(1) DEFAULT 0, DeleteBill TINYINT(1) DEFAULT 0,
  PrintBill TINYINT(1) DEFAULT 0, ExportBill TINYINT(1) DEFAULT 0, OpenBill TINYINT(1) DEFAULT 0,
  ViewBill TINYINT(1) DEFAULT 0, Dr TINYINT(1) DEFAULT 0,
  KEY ix_Sys_RightGroupDtl_Group (InRightGroupID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_RightGroupDtl1 (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InRightGroupID INT, FunctionID VARCHAR(100), Description VARCHAR(100), ColumnID VARCHAR(100),
  ColumnName VARCHAR(100), IsCanSee TINYINT(1) DEFAULT 0, IsCanModify TINYINT(1) DEFAULT 0, Dr TINYINT(1) DEFAULT 0,
  KEY ix_Sys_RightGroupDtl1_Group (InRightGroupID)
) DEFAULT CHARSET=utf8mb4;

-- "Insert Into Sys_RightGroupDtlCrossCompany Values(sysNo, inCompanyID)": exactly these two columns.
CREATE TABLE IF NOT EXISTS Sys_RightGroupDtlCrossCompany (
  ParentSysNo INT NOT NULL, InCompanyID INT NOT NULL,
  PRIMARY KEY (ParentSysNo, InCompanyID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_UserRight (
  InUserRightID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserRightID VARCHAR(50), InUserID INT, Password VARCHAR(200),
  IsRatifyRight TINYINT(1) DEFAULT 0, IsAdminRight TINYINT(1) DEFAULT 0,
  DoBillUser INT, DoBillDate DATETIME, Dr TINYINT(1) DEFAULT 0, UploadStatus VARCHAR(50), OldID VARCHAR(50),
  KEY ix_Sys_UserRight_User (InUserID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_UserRightDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InUserRightID INT, InUserID INT, InRightGroupID INT, RightGroupName VARCHAR(100),
  Dr TINYINT(1) DEFAULT 0, UploadStatus VARCHAR(50), OldID VARCHAR(50),
  KEY ix_Sys_UserRightDtl_User (InUserID)
) DEFAULT CHARSET=utf8mb4;

-- Every (user, function) the user reaches: the functions of the user's groups that hold a right
-- (the group screen saves a row for every function, unticked ones with no right), with their rights
-- (the best over the groups), and all menu rows above them (rights 0 where not granted themselves).
CREATE OR REPLACE VIEW v_Sys_UserFunction AS
WITH RECURSIVE granted AS (
  SELECT ud.InUserID, g.FunctionID,
         MAX(IFNULL(g.NewBill, 0)) AS NewBill, MAX(IFNULL(g.ModifyBill, 0)) AS ModifyBill,
         MAX(IFNULL(g.DeleteBill, 0)) AS DeleteBill, MAX(IFNULL(g.PrintBill, 0)) AS PrintBill,
         MAX(IFNULL(g.ExportBill, 0)) AS ExportBill, MAX(IFNULL(g.OpenBill, 0)) AS OpenBill,
         MAX(IFNULL(g.ViewBill, 0)) AS ViewBill
  FROM Sys_UserRightDtl ud
  JOIN Sys_UserRight r ON r.InUserID = ud.InUserID AND IFNULL(r.Dr, 0) <> 1
  JOIN Sys_RightGroup rg ON rg.InRightGroupID = ud.InRightGroupID AND IFNULL(rg.Dr, 0) <> 1
  JOIN Sys_RightGroupDtl g ON g.InRightGroupID = ud.InRightGroupID AND IFNULL(g.Dr, 0) <> 1
  WHERE IFNULL(ud.Dr, 0) <> 1
  GROUP BY ud.InUserID, g.FunctionID
  HAVING GREATEST(NewBill, ModifyBill, DeleteBill, PrintBill, ExportBill, OpenBill, ViewBill) = 1
), reach (InUserID, FunctionID) AS (
  SELECT InUserID, FunctionID FROM granted
  UNION
  SELECT t.InUserID, f.ParentFunctionID FROM reach t
  JOIN Right_FT_Function f ON f.FunctionID = t.FunctionID
  WHERE IFNULL(f.ParentFunctionID, '') <> ''
)
SELECT t.InUserID, f.FunctionID, f.Description, f.ParentFunctionID, f.Sequence, IFNULL(f.Visible, 1) AS Visible,
       f.Library, f.ClassName, f.ShortcutKey, IFNULL(f.ShowType, 0) AS ShowType, f.MainTableName, f.IsFunction,
       IFNULL(g.NewBill, 0) AS NewBill, IFNULL(g.ModifyBill, 0) AS ModifyBill, IFNULL(g.DeleteBill, 0) AS DeleteBill,
       IFNULL(g.PrintBill, 0) AS PrintBill, IFNULL(g.ExportBill, 0) AS ExportBill, IFNULL(g.OpenBill, 0) AS OpenBill,
       IFNULL(g.ViewBill, 0) AS ViewBill
FROM reach t
JOIN Right_FT_Function f ON f.FunctionID = t.FunctionID
LEFT JOIN granted g ON g.InUserID = t.InUserID AND g.FunctionID = t.FunctionID;

-- ---------------------------------------------------------------------------------------------
-- Id counters, bill numbers, parameters, logs, exceptions
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Sys_BillInIDValue (
  TableName VARCHAR(100) NOT NULL PRIMARY KEY, InBillIDValue INT, DoBillUser INT, DoBillDate DATETIME
) DEFAULT CHARSET=utf8mb4;

-- Sys_BillIDRuleManager.GetBillIDValue: rule of "<table>View"; Description is the function's name for a rules list.
CREATE TABLE IF NOT EXISTS Sys_BillIDRule (
  FunctionID VARCHAR(100) NOT NULL PRIMARY KEY,
  Description VARCHAR(100), ShortCode VARCHAR(20), DataFomat VARCHAR(50), IsUseDept TINYINT(1) DEFAULT 0,
  IsUseUserID TINYINT(1) DEFAULT 0, SerialNumberLenght INT DEFAULT 0, DataValue VARCHAR(50), SerialNumberValue VARCHAR(50),
  DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_ParameterSet (
  InParameterSetID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParameterSetID VARCHAR(50), InCompanyID INT,
  TaxRate DECIMAL(18,4), InWareHouseID INT, FormatNumber INT, FormatNumberMoney INT, CostMethod VARCHAR(20),
  InClientID INT, IsEnableUnderZero TINYINT(1) DEFAULT 0, CodeType VARCHAR(50), IsTipOverDays TINYINT(1) DEFAULT 0, TipOverDays INT,
  BarCodePassDays INT, IsAutoClearBarCode TINYINT(1) DEFAULT 0, ClearTime INT DEFAULT 0,
  IsShowProductionDate TINYINT(1) DEFAULT 0, IsShowValidate TINYINT(1) DEFAULT 0,
  IsEnableSaleBill TINYINT(1) DEFAULT 0, IsEnablePurchaseBill TINYINT(1) DEFAULT 0,
  EnableOverCreditXSBill TINYINT(1) DEFAULT 0, EnableOverCreditCGBill TINYINT(1) DEFAULT 0,
  ShowCount INT, NeedComparePrice TINYINT(1) DEFAULT 0, IsEnableAvailableZero TINYINT(1) DEFAULT 0,
  IsControlUserWareHouse TINYINT(1) DEFAULT 0, InAssetInfoDefRuleID INT, CodeApplyType INT, CodeExportSeq VARCHAR(20),
  EnableSC_Quantity TINYINT(1) DEFAULT 0, IsUserPos TINYINT(1) DEFAULT 0, DispayComName VARCHAR(20),
  DispayBaudRate INT, LptName VARCHAR(20), InStorageMonitorRefreshTime DECIMAL(18,2),
  InStorageMonitorShowCodeCount INT, InStorageMonitorShowBillDate INT,
  KisServerIP VARCHAR(50) DEFAULT '127.0.0.1', KisServePort VARCHAR(20) DEFAULT '10001', KisAccountDB VARCHAR(100),
  DoBillUser INT, DoBillDate DATETIME
) DEFAULT CHARSET=utf8mb4;

-- Bill types that change available stock: "Insert Into Sys_GoodsAvailableStock Values(company, type, flag)".
CREATE TABLE IF NOT EXISTS Sys_GoodsAvailableStock (
  InCompanyID INT NOT NULL, InBillTypeID INT NOT NULL, Flag INT NOT NULL,
  PRIMARY KEY (InCompanyID, InBillTypeID, Flag)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_KisAccountDB (
  FAcctName VARCHAR(200), FDBName VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_KisBillType_XBBillType (
  RelevanceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  XBBillTypeID INT, KisBillTypeID VARCHAR(50), KisBillTypeName VARCHAR(100), Remark VARCHAR(500),
  UploadStatus VARCHAR(50), OldID VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_Log (
  InLogID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SoftID VARCHAR(50), InComID INT, InUserID INT, Form VARCHAR(200), Operation VARCHAR(200), BillID VARCHAR(100),
  DoBillDate DATETIME, ServerName VARCHAR(100), IP VARCHAR(50), Sate VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_Exception (
  InExceptionID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ExceptionID VARCHAR(50), Message TEXT, StackTrace MEDIUMTEXT, IndexID VARCHAR(200), ErrTime DATETIME,
  DoBillUser INT, DoBillDate DATETIME, Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- "insert into Sys_Formula values (user, sys, 1, 0)": after SysNo the columns are in this order.
CREATE TABLE IF NOT EXISTS Sys_Formula (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FormulaStrUser VARCHAR(1000), FormulaStrSys VARCHAR(1000), IsUse TINYINT(1) DEFAULT 1, Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_FormGridColumn (
  InFormGridColumnID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FormGridColumnID VARCHAR(50), FormName VARCHAR(100), DGName VARCHAR(100), ColumnName VARCHAR(100),
  ColumnUserCaption VARCHAR(100), ColumnUserIndex INT, DoBillUser INT, DoBillDate DATETIME,
  KEY ix_Sys_FormGridColumn_Form (FormName, DGName)
) DEFAULT CHARSET=utf8mb4;

-- Columns offered for column rights (Sys_RightGroupView); rows come with the modules.
CREATE TABLE IF NOT EXISTS Sys_TableColumn (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FunctionID VARCHAR(100), Description VARCHAR(100), ColumnID VARCHAR(100), ColumnName VARCHAR(100),
  DoBillUser INT, DoBillDate DATETIME
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_BakRestore (
  InBakrestoreID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BakrestoreID VARCHAR(50), DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500), Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_ModifyPassword (
  InModifyPasswordID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ModifyPasswordID VARCHAR(50), DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500), Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Report layouts of a function (no Dr: SqlDataAccess reads Sys_FunctionRpt without it) and each user's choice.
CREATE TABLE IF NOT EXISTS Sys_FunctionRpt (
  FunctionID VARCHAR(100) NOT NULL, ReportName VARCHAR(200) NOT NULL, IsSys TINYINT(1) DEFAULT 0,
  Library VARCHAR(200), ClassName VARCHAR(300),
  PRIMARY KEY (FunctionID, ReportName)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_FunctionRptDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FunctionID VARCHAR(100), ReportName VARCHAR(200), InUserID INT, ModifyName VARCHAR(200), DefalutUse TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Approvals (审核流) and shared bills
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Sys_RatifySet (
  InRatifySetID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RatifySetID VARCHAR(50), FunctionID VARCHAR(100), InDeptID INT, InCompanyID INT, IsAcrossRatify TINYINT(1) DEFAULT 0,
  DoBillUser INT, DoBillDate DATETIME, Remark VARCHAR(500), Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_RatifySetDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InRatifySetID INT, IndexNo INT, RatifyUser INT, RatifyUserName VARCHAR(50), Remark VARCHAR(500), Dr TINYINT(1) DEFAULT 0,
  KEY ix_Sys_RatifySetDtl_Set (InRatifySetID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_Ratify (
  InRatifyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RatifyID VARCHAR(50), FunctionID VARCHAR(100), TableName VARCHAR(100), KeyColumnName VARCHAR(100),
  KeyColumnValue INT, OutColumnValue VARCHAR(100), RatifyUser INT, DoBillUser INT, DoBillDate DATETIME,
  RatifyDate DATETIME, RatifyState INT, ReadState INT DEFAULT 0, MessageInfo VARCHAR(1000), Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_Sys_Ratify_Bill (FunctionID, TableName, KeyColumnValue), KEY ix_Sys_Ratify_User (RatifyUser)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Sys_BillShare (
  InBillShareID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BillShareID VARCHAR(50), FunctionID VARCHAR(100), TableName VARCHAR(100), KeyColumnName VARCHAR(100),
  KeyColumnValue INT, OutColumnName VARCHAR(100), OutColumnValue VARCHAR(100),
  DoBillUser INT, ShareFromUser INT, ShareToUser INT, DoBillDate DATETIME, Remark VARCHAR(500), Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Views the data access reads
-- ---------------------------------------------------------------------------------------------
-- 025 SqlDataAccess (SQLTABLEKEYS): the primary-key columns of the account database's tables.
CREATE OR REPLACE VIEW v_Sys_UserTableKey AS
SELECT k.TABLE_NAME AS tableName, k.COLUMN_NAME AS columnName, c.DATA_TYPE AS type
FROM information_schema.KEY_COLUMN_USAGE k
JOIN information_schema.COLUMNS c
  ON c.TABLE_SCHEMA = k.TABLE_SCHEMA AND c.TABLE_NAME = k.TABLE_NAME AND c.COLUMN_NAME = k.COLUMN_NAME
WHERE k.TABLE_SCHEMA = DATABASE() AND k.CONSTRAINT_NAME = 'PRIMARY';

-- GetCompayDeptLowLevelAllUser(user): the users of the user's company in the user's department and the
-- departments below it, and the user. ParamInUserID is the argument.
CREATE OR REPLACE VIEW v_CompayDeptLowLevelAllUser AS
WITH RECURSIVE dept_tree (RootDeptID, InDeptID) AS (
  SELECT InDeptID, InDeptID FROM Base_Dept
  UNION
  SELECT t.RootDeptID, d.InDeptID FROM Base_Dept d JOIN dept_tree t ON d.ParentDeptID = t.InDeptID
)
SELECT u.InUserID AS ParamInUserID, m.InUserID
FROM Base_User u
JOIN dept_tree t ON t.RootDeptID = u.InDeptID
JOIN Base_User m ON m.InDeptID = t.InDeptID AND m.InCompanyID = u.InCompanyID AND IFNULL(m.Dr, 0) <> 1
UNION
SELECT InUserID, InUserID FROM Base_User;

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Shared helpers
-- ---------------------------------------------------------------------------------------------
-- dbo.FormatDate(x): the date part of a date, a date-time or a date text ('2024-01-05 ...', '2024/1/5 ...', '1/5/2024 ...').
CREATE OR REPLACE FUNCTION FormatDate(p_Date VARCHAR(64)) RETURNS DATE DETERMINISTIC
BEGIN
  DECLARE s VARCHAR(64) DEFAULT TRIM(p_Date);
  IF s IS NULL OR s = '' THEN RETURN NULL; END IF;
  IF s REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}' THEN
    RETURN STR_TO_DATE(SUBSTRING_INDEX(s, ' ', 1), '%m/%d/%Y');
  END IF;
  RETURN DATE(REPLACE(REPLACE(SUBSTRING_INDEX(s, ' ', 1), '/', '-'), '.', '-'));
END;;

-- A condition a screen built (T-SQL text, maybe starting or ending with "and") as " AND (...)", or ''.
-- The T-SQL forms conditions carry are put in MariaDB's: dbo., ISNULL(a,b), GETDATE(), [name],
-- and the table-valued GetCompayDeptLowLevelAllUser(n).
CREATE OR REPLACE FUNCTION Sys_Where(p_Condition TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE c TEXT DEFAULT TRIM(IFNULL(p_Condition, ''));
  SET c = REGEXP_REPLACE(c, '(?i)\\bdbo\\s*\\.\\s*', '');
  SET c = REGEXP_REPLACE(c, '(?i)\\bisnull\\s*\\(', 'IFNULL(');
  SET c = REGEXP_REPLACE(c, '(?i)\\bgetdate\\s*\\(\\s*\\)', 'NOW()');
  SET c = REGEXP_REPLACE(c, '\\[([A-Za-z_][A-Za-z0-9_]*)\\]', '`\\1`');
  SET c = REGEXP_REPLACE(c, '(?i)\\bGetCompayDeptLowLevelAllUser\\s*\\(\\s*([0-9]+)\\s*\\)',
        '(SELECT InUserID FROM v_CompayDeptLowLevelAllUser WHERE ParamInUserID = \\1) AS tvf_LowLevelUser');
  WHILE c REGEXP '(?i)^and([^a-z0-9_]|$)' DO SET c = TRIM(SUBSTRING(c, 4)); END WHILE;
  WHILE c REGEXP '(?i)(^|[^a-z0-9_])and$' DO SET c = TRIM(SUBSTRING(c, 1, CHAR_LENGTH(c) - 3)); END WHILE;
  IF c = '' THEN RETURN ''; END IF;
  RETURN CONCAT(' AND (', c, ')');
END;;

-- Runs a list query: p_Select ends in a WHERE clause; both conditions are added; then the order.
CREATE OR REPLACE PROCEDURE Sys_RunList(p_Select TEXT, p_Condition TEXT, p_AddedCon TEXT, p_OrderBy VARCHAR(500))
BEGIN
  DECLARE q TEXT DEFAULT CONCAT(p_Select, Sys_Where(p_Condition), Sys_Where(p_AddedCon), ' ', IFNULL(p_OrderBy, ''));
  EXECUTE IMMEDIATE q;
END;;

-- T-SQL table-valued function GetCompayDeptLowLevelAllUser(InUserID), as the stand-in calls it.
CREATE OR REPLACE PROCEDURE GetCompayDeptLowLevelAllUser(p_InUserID INT)
BEGIN
  SELECT InUserID FROM v_CompayDeptLowLevelAllUser WHERE ParamInUserID = p_InUserID;
END;;

-- Puts each id counter (Sys_BillInIDValue) at least at the highest id its table holds.
CREATE OR REPLACE PROCEDURE Sys_SyncBillInIDValue()
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE t, c VARCHAR(128);
  DECLARE cur CURSOR FOR
    SELECT k.TABLE_NAME, MIN(k.COLUMN_NAME)
    FROM information_schema.KEY_COLUMN_USAGE k
    JOIN information_schema.COLUMNS col
      ON col.TABLE_SCHEMA = k.TABLE_SCHEMA AND col.TABLE_NAME = k.TABLE_NAME AND col.COLUMN_NAME = k.COLUMN_NAME
    WHERE k.TABLE_SCHEMA = DATABASE() AND k.CONSTRAINT_NAME = 'PRIMARY'
    GROUP BY k.TABLE_NAME
    HAVING COUNT(*) = 1 AND MIN(col.DATA_TYPE) IN ('int', 'bigint', 'smallint');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  next_table: LOOP
    FETCH cur INTO t, c;
    IF done THEN LEAVE next_table; END IF;
    EXECUTE IMMEDIATE CONCAT('INSERT INTO Sys_BillInIDValue (TableName, InBillIDValue) SELECT ', QUOTE(t), ', MAX(`', c,
      '`) FROM `', t, '` HAVING MAX(`', c, '`) IS NOT NULL',
      ' ON DUPLICATE KEY UPDATE InBillIDValue = GREATEST(IFNULL(InBillIDValue, 0), VALUES(InBillIDValue))');
  END LOOP;
  CLOSE cur;
  -- counters the code names otherwise than their tables
  INSERT INTO Sys_BillInIDValue (TableName, InBillIDValue)
    SELECT 'SysUserRightDtl', MAX(SysNo) FROM Sys_UserRightDtl HAVING MAX(SysNo) IS NOT NULL
    ON DUPLICATE KEY UPDATE InBillIDValue = GREATEST(IFNULL(InBillIDValue, 0), VALUES(InBillIDValue));
  INSERT INTO Sys_BillInIDValue (TableName, InBillIDValue)
    SELECT 'Sys_UserRightDtl1', MAX(SysNo) FROM Sys_RightGroupDtl1 HAVING MAX(SysNo) IS NOT NULL
    ON DUPLICATE KEY UPDATE InBillIDValue = GREATEST(IFNULL(InBillIDValue, 0), VALUES(InBillIDValue));
END;;

-- ---------------------------------------------------------------------------------------------
-- Login and main window
-- ---------------------------------------------------------------------------------------------
-- Sys_UserRight.SysUserInfo: the user and the rights row (Password as stored, decrypted by the client).
CREATE OR REPLACE PROCEDURE Proc_LoginUser(p_UserID VARCHAR(50))
BEGIN
  SELECT Base_User.InUserID, Base_User.UserID, Base_User.UserName, Sys_UserRight.Password,
         Base_User.InDeptID, Base_Dept.DeptID, Base_Dept.DeptName, Base_User.InJobID, Base_Job.JobID, Base_Job.JobName,
         Base_User.UserLevel, Sys_UserRight.IsRatifyRight, Sys_UserRight.IsAdminRight,
         Base_User.InCompanyID, Base_Company.CompanyID, Base_Company.CompanyName
  FROM Base_User
  JOIN Sys_UserRight ON Sys_UserRight.InUserID = Base_User.InUserID AND IFNULL(Sys_UserRight.Dr, 0) <> 1
  LEFT JOIN Base_Dept ON Base_Dept.InDeptID = Base_User.InDeptID
  LEFT JOIN Base_Job ON Base_Job.InJobID = Base_User.InJobID
  LEFT JOIN Base_Company ON Base_Company.InCompanyID = Base_User.InCompanyID
  WHERE Base_User.UserID = p_UserID AND IFNULL(Base_User.Dr, 0) <> 1
  ORDER BY Sys_UserRight.InUserRightID;
END;;

-- SysParameter.UserRightFunction: the functions the user reaches in edition p_SID, with bill rights.
CREATE OR REPLACE PROCEDURE Proc_LoginSys_UserRight(p_InUserID INT, p_SID VARCHAR(20))
BEGIN
  SELECT v.FunctionID, v.Description, v.ParentFunctionID, v.Sequence, v.Visible, v.Library, v.ClassName,
         v.ShortcutKey, v.ShowType, v.MainTableName, v.NewBill, v.ModifyBill, v.DeleteBill, v.PrintBill,
         v.ExportBill, v.OpenBill, v.ViewBill
  FROM v_Sys_UserFunction v
  JOIN v_Right_FT_FunctionSID s ON s.FunctionID = v.FunctionID AND s.SID = p_SID
  WHERE v.InUserID = p_InUserID
  ORDER BY v.Sequence, v.FunctionID;
END;;

-- SysParameter.UserMenuRight: the menu rows MainForm builds its menus from (top level: no ParentFunctionID).
CREATE OR REPLACE PROCEDURE Proc_LoginSys_UserMenuRight(p_InUserID INT, p_SID VARCHAR(20))
BEGIN
  SELECT v.FunctionID, v.Description, v.ParentFunctionID, v.ClassName, v.Library, v.ShortcutKey, v.Visible,
         v.Sequence, v.ShowType
  FROM v_Sys_UserFunction v
  JOIN v_Right_FT_FunctionSID s ON s.FunctionID = v.FunctionID AND s.SID = p_SID
  WHERE v.InUserID = p_InUserID
  ORDER BY v.Sequence, v.FunctionID;
END;;

-- Sys_UserRight.GetShowFunctionID: the user's modules, named as the navigation chart's panels.
CREATE OR REPLACE PROCEDURE Proc_LoginSys_ShowRight(p_InUserID INT, p_SID VARCHAR(20))
BEGIN
  SELECT v.FunctionID,
         CASE v.FunctionID WHEN 'Sys' THEN '系统管理' WHEN 'SI' THEN '财务接口' WHEN 'XFZ' THEN '消费者管理'
           WHEN 'Recall' THEN '召回管理' WHEN 'Trace' THEN '追溯管理' WHEN 'CH' THEN '防窜货管理' WHEN 'FW' THEN '防伪管理'
           WHEN 'CW' THEN '账务管理' WHEN 'CK' THEN '仓库管理' WHEN 'SC' THEN '生产管理' WHEN 'XS' THEN '销售管理'
           WHEN 'CG' THEN '采购管理' WHEN 'FA' THEN '资产管理' WHEN 'Code' THEN '条码管理' WHEN 'Base' THEN '资料管理'
           ELSE v.Description END AS Description
  FROM v_Sys_UserFunction v
  JOIN v_Right_FT_FunctionSID s ON s.FunctionID = v.FunctionID AND s.SID = p_SID
  WHERE v.InUserID = p_InUserID AND IFNULL(v.ParentFunctionID, '') = '' AND v.Visible = 1
  ORDER BY v.Sequence, v.FunctionID;
END;;

-- ---------------------------------------------------------------------------------------------
-- Users and rights (Sys_UserRightView, Sys_RightGroupView, their lists and dialogs)
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE proc_Sys_UserRight()
BEGIN
  SELECT Sys_UserRight.InUserRightID, Sys_UserRight.InUserID, v_Base_User.UserID, v_Base_User.UserName,
         v_Base_User.DeptName, v_Base_User.JobName, v_Base_User.InCompanyID, v_Base_User.CompanyName,
         Sys_UserRight.IsRatifyRight, Sys_UserRight.IsAdminRight
  FROM Sys_UserRight JOIN v_Base_User ON v_Base_User.InUserID = Sys_UserRight.InUserID
  WHERE IFNULL(Sys_UserRight.Dr, 0) <> 1 AND IFNULL(v_Base_User.Dr, 0) <> 1
  ORDER BY v_Base_User.UserID;
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_UserRight(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_UserRight.InUserRightID, Sys_UserRight.InUserID, v_Base_User.UserID, v_Base_User.UserName,
      v_Base_User.DeptName, v_Base_User.JobName, v_Base_User.UserLevel, v_Base_User.InCompanyID, v_Base_User.CompanyName,
      Sys_UserRight.IsRatifyRight, Sys_UserRight.IsAdminRight
    FROM Sys_UserRight JOIN v_Base_User ON v_Base_User.InUserID = Sys_UserRight.InUserID
    WHERE IFNULL(Sys_UserRight.Dr, 0) <> 1 AND IFNULL(v_Base_User.Dr, 0) <> 1',
    p_Condition, p_AddedCon, 'ORDER BY v_Base_User.UserID');
END;;

CREATE OR REPLACE PROCEDURE pro_Right_FT_Function(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Right_FT_Function.FunctionID, Right_FT_Function.Description, Right_FT_Function.ParentFunctionID,
      Right_FT_Function.Sequence, Right_FT_Function.Visible, Right_FT_Function.Library, Right_FT_Function.ClassName,
      Right_FT_Function.ShortcutKey, Right_FT_Function.MainTableName, Right_FT_Function.IsFunction, Right_FT_Function.ShowType
    FROM Right_FT_Function WHERE 1 = 1', p_Condition, p_AddedCon, 'ORDER BY Right_FT_Function.Sequence');
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_RightGroup(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_RightGroup.InRightGroupID, Sys_RightGroup.RightGroupID, Sys_RightGroup.RightGroupName,
      Sys_RightGroup.DoBillUser, Base_User.UserName AS DoBillUserName, Sys_RightGroup.DoBillDate, Sys_RightGroup.Remark
    FROM Sys_RightGroup LEFT JOIN Base_User ON Base_User.InUserID = Sys_RightGroup.DoBillUser
    WHERE IFNULL(Sys_RightGroup.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY Sys_RightGroup.RightGroupID');
END;;

-- Column rights of a user on a function (the best over the user's groups).
CREATE OR REPLACE PROCEDURE proc_Sys_RightGroupDtl1(p_InUserID INT, p_FunctionID VARCHAR(100))
BEGIN
  SELECT d.FunctionID, d.ColumnID, d.ColumnName, MAX(IFNULL(d.IsCanSee, 0)) AS IsCanSee,
         MAX(IFNULL(d.IsCanModify, 0)) AS IsCanModify
  FROM Sys_RightGroupDtl1 d
  JOIN Sys_UserRightDtl u ON u.InRightGroupID = d.InRightGroupID AND IFNULL(u.Dr, 0) <> 1
  WHERE u.InUserID = p_InUserID AND d.FunctionID = p_FunctionID AND IFNULL(d.Dr, 0) <> 1
  GROUP BY d.FunctionID, d.ColumnID, d.ColumnName;
END;;

-- Companies whose data the user may see in a function, besides the user's own.
CREATE OR REPLACE PROCEDURE pro_GetSys_RightGroupDtlCrossCompany(p_FunctionID VARCHAR(100), p_InUserID INT)
BEGIN
  SELECT DISTINCT c.InCompanyID, Base_Company.CompanyName
  FROM Sys_UserRightDtl u
  JOIN Sys_RightGroupDtl g ON g.InRightGroupID = u.InRightGroupID AND IFNULL(g.Dr, 0) <> 1
  JOIN Sys_RightGroupDtlCrossCompany c ON c.ParentSysNo = g.SysNo
  LEFT JOIN Base_Company ON Base_Company.InCompanyID = c.InCompanyID
  WHERE u.InUserID = p_InUserID AND IFNULL(u.Dr, 0) <> 1 AND g.FunctionID = p_FunctionID
  ORDER BY c.InCompanyID;
END;;

-- ---------------------------------------------------------------------------------------------
-- Parameters, logs, exceptions, counters, rules, grids, backups, passwords, reports
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE pro_Sys_ParameterSet(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_ParameterSet.*, Base_Company.CompanyName
    FROM Sys_ParameterSet LEFT JOIN Base_Company ON Base_Company.InCompanyID = Sys_ParameterSet.InCompanyID
    WHERE 1 = 1', p_Condition, p_AddedCon, 'ORDER BY Sys_ParameterSet.InCompanyID');
END;;

-- The bill types that add to (In, Flag 0) and take from (Out, Flag 1) the available stock of a company.
CREATE OR REPLACE PROCEDURE Proc_Sys_AvailableStockBillInit(p_InCompanyID INT)
BEGIN
  SELECT s.InCompanyID, s.InBillTypeID, b.BillTypeName, s.Flag
  FROM Sys_GoodsAvailableStock s LEFT JOIN Base_BillType b ON b.InBillTypeID = s.InBillTypeID
  WHERE s.InCompanyID = p_InCompanyID AND s.Flag = 0 ORDER BY s.InBillTypeID;
  SELECT s.InCompanyID, s.InBillTypeID, b.BillTypeName, s.Flag
  FROM Sys_GoodsAvailableStock s LEFT JOIN Base_BillType b ON b.InBillTypeID = s.InBillTypeID
  WHERE s.InCompanyID = p_InCompanyID AND s.Flag = 1 ORDER BY s.InBillTypeID;
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_Exception(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_Exception.InExceptionID, Sys_Exception.ExceptionID, Sys_Exception.Message,
      Sys_Exception.StackTrace, Sys_Exception.IndexID, Sys_Exception.ErrTime
    FROM Sys_Exception WHERE IFNULL(Sys_Exception.Dr, 0) <> 1', p_Condition, p_AddedCon,
    'ORDER BY Sys_Exception.ErrTime DESC, Sys_Exception.InExceptionID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_BillInIDValue(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_BillInIDValue.* FROM Sys_BillInIDValue WHERE 1 = 1', p_Condition, p_AddedCon,
    'ORDER BY Sys_BillInIDValue.TableName');
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_BillIDRule(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_BillIDRule.* FROM Sys_BillIDRule WHERE 1 = 1', p_Condition, p_AddedCon,
    'ORDER BY Sys_BillIDRule.FunctionID');
END;;

-- The bill-number rules of edition p_SID (rules of functions outside every edition are listed too).
CREATE OR REPLACE PROCEDURE Proc_Sys_BillIDRule(p_SID VARCHAR(20))
BEGIN
  SELECT r.FunctionID, IFNULL(r.Description, f.Description) AS Description, r.ShortCode, r.DataFomat, r.IsUseDept,
         r.IsUseUserID, r.SerialNumberLenght, r.DataValue, r.SerialNumberValue, r.DoBillUser, r.DoBillDate, r.Remark
  FROM Sys_BillIDRule r LEFT JOIN Right_FT_Function f ON f.FunctionID = r.FunctionID
  WHERE f.FunctionID IS NULL OR EXISTS (SELECT 1 FROM v_Right_FT_FunctionSID s WHERE s.FunctionID = r.FunctionID AND s.SID = p_SID)
  ORDER BY IFNULL(f.Sequence, 0), r.FunctionID;
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_FormGridColumn(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_FormGridColumn.* FROM Sys_FormGridColumn WHERE 1 = 1', p_Condition, p_AddedCon,
    'ORDER BY Sys_FormGridColumn.FormName, Sys_FormGridColumn.DGName, Sys_FormGridColumn.ColumnUserIndex');
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_TableColumn(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_TableColumn.* FROM Sys_TableColumn WHERE 1 = 1', p_Condition, p_AddedCon,
    'ORDER BY Sys_TableColumn.FunctionID, Sys_TableColumn.SysNo');
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_BakRestore(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_BakRestore.*, Base_User.UserName AS DoBillUserName
    FROM Sys_BakRestore LEFT JOIN Base_User ON Base_User.InUserID = Sys_BakRestore.DoBillUser
    WHERE IFNULL(Sys_BakRestore.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY Sys_BakRestore.InBakrestoreID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_ModifyPassword(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_ModifyPassword.*, Base_User.UserName AS DoBillUserName
    FROM Sys_ModifyPassword LEFT JOIN Base_User ON Base_User.InUserID = Sys_ModifyPassword.DoBillUser
    WHERE IFNULL(Sys_ModifyPassword.Dr, 0) <> 1', p_Condition, p_AddedCon,
    'ORDER BY Sys_ModifyPassword.InModifyPasswordID DESC');
END;;

-- The report layouts of a function for a user: each user gets a row per layout, the first one the default.
CREATE OR REPLACE PROCEDURE Proc_Sys_FunctionRptInit(p_InUserID INT, p_FunctionID VARCHAR(100))
BEGIN
  INSERT INTO Sys_FunctionRptDtl (FunctionID, ReportName, InUserID, ModifyName, DefalutUse)
  SELECT r.FunctionID, r.ReportName, p_InUserID, r.ReportName, 0
  FROM Sys_FunctionRpt r
  WHERE r.FunctionID = p_FunctionID AND NOT EXISTS (SELECT 1 FROM Sys_FunctionRptDtl d
    WHERE d.FunctionID = r.FunctionID AND d.ReportName = r.ReportName AND d.InUserID = p_InUserID);
  IF NOT EXISTS (SELECT 1 FROM Sys_FunctionRptDtl WHERE FunctionID = p_FunctionID AND InUserID = p_InUserID AND DefalutUse = 1) THEN
    UPDATE Sys_FunctionRptDtl SET DefalutUse = 1
    WHERE FunctionID = p_FunctionID AND InUserID = p_InUserID ORDER BY SysNo LIMIT 1;
  END IF;
  SELECT d.SysNo, d.FunctionID, d.ReportName, d.ModifyName, d.DefalutUse, r.IsSys, r.Library, r.ClassName
  FROM Sys_FunctionRptDtl d JOIN Sys_FunctionRpt r ON r.FunctionID = d.FunctionID AND r.ReportName = d.ReportName
  WHERE d.FunctionID = p_FunctionID AND d.InUserID = p_InUserID ORDER BY d.SysNo;
END;;

-- Makes p_ReportName the user's default layout of the function.
CREATE OR REPLACE PROCEDURE Proc_Sys_FunctionRptUpdateCheck(p_InUserID INT, p_FunctionID VARCHAR(100), p_ReportName VARCHAR(200))
BEGIN
  UPDATE Sys_FunctionRptDtl SET DefalutUse = (ReportName = p_ReportName)
  WHERE FunctionID = p_FunctionID AND InUserID = p_InUserID;
  SELECT d.SysNo, d.FunctionID, d.ReportName, d.ModifyName, d.DefalutUse
  FROM Sys_FunctionRptDtl d WHERE d.FunctionID = p_FunctionID AND d.InUserID = p_InUserID ORDER BY d.SysNo;
END;;

-- The layouts of a function the user can add (those the user has no row for yet).
CREATE OR REPLACE PROCEDURE Proc_Sys_FunctionRptAdd(p_InUserID INT, p_FunctionID VARCHAR(100))
BEGIN
  SELECT r.FunctionID, r.ReportName, r.IsSys, r.Library, r.ClassName
  FROM Sys_FunctionRpt r
  WHERE r.FunctionID = p_FunctionID AND NOT EXISTS (SELECT 1 FROM Sys_FunctionRptDtl d
    WHERE d.FunctionID = r.FunctionID AND d.ReportName = r.ReportName AND d.InUserID = p_InUserID)
  ORDER BY r.ReportName;
END;;

-- Data initialisation (SysDataInitialView): empties the tables of the functions under the given modules
-- (comma list, "A,B,"): each function's MainTableName and its "<MainTableName>Dtl", where they exist.
CREATE OR REPLACE PROCEDURE proc_DeleteDataByFuntionID(p_FunctionIDs TEXT)
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE n INT DEFAULT 0;
  DECLARE t VARCHAR(128);
  DECLARE cur CURSOR FOR
    WITH RECURSIVE below (FunctionID) AS (
      SELECT FunctionID FROM Right_FT_Function WHERE FIND_IN_SET(FunctionID, p_FunctionIDs) > 0
      UNION
      SELECT f.FunctionID FROM Right_FT_Function f JOIN below b ON f.ParentFunctionID = b.FunctionID
    ), names (TableName) AS (
      SELECT f.MainTableName FROM Right_FT_Function f JOIN below b ON b.FunctionID = f.FunctionID
      WHERE IFNULL(f.MainTableName, '') <> ''
      UNION SELECT CONCAT(f.MainTableName, 'Dtl') FROM Right_FT_Function f JOIN below b ON b.FunctionID = f.FunctionID
      WHERE IFNULL(f.MainTableName, '') <> ''
    )
    SELECT DISTINCT t.TABLE_NAME FROM names n
    JOIN information_schema.TABLES t ON t.TABLE_SCHEMA = DATABASE() AND t.TABLE_NAME = n.TableName AND t.TABLE_TYPE = 'BASE TABLE'
    WHERE n.TableName NOT LIKE 'Sys\\_%' AND n.TableName NOT LIKE 'Base\\_%';
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  next_table: LOOP
    FETCH cur INTO t;
    IF done THEN LEAVE next_table; END IF;
    EXECUTE IMMEDIATE CONCAT('DELETE FROM `', t, '`');
    SET n = n + 1;
  END LOOP;
  CLOSE cur;
  SELECT n AS Result;
END;;

-- One-click initialisation: the same for every module, and the approvals and shares of the bills.
CREATE OR REPLACE PROCEDURE proc_DeleteData()
BEGIN
  DECLARE ids TEXT;
  SELECT GROUP_CONCAT(FunctionID) INTO ids FROM Right_FT_Function WHERE IFNULL(ParentFunctionID, '') = '';
  CALL proc_DeleteDataByFuntionID(IFNULL(ids, ''));
  DELETE FROM Sys_Ratify;
  DELETE FROM Sys_BillShare;
END;;

-- ---------------------------------------------------------------------------------------------
-- Approvals and shared bills
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE pro_Sys_RatifySet(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_RatifySet.InRatifySetID, Sys_RatifySet.RatifySetID, Sys_RatifySet.FunctionID,
      Right_FT_Function.Description, Sys_RatifySet.InDeptID, Base_Dept.DeptName, Sys_RatifySet.InCompanyID,
      Base_Company.CompanyName, Sys_RatifySet.IsAcrossRatify, Sys_RatifySet.DoBillUser, Base_User.UserName AS DoBillUserName,
      Sys_RatifySet.DoBillDate, Sys_RatifySet.Remark
    FROM Sys_RatifySet
    LEFT JOIN Right_FT_Function ON Right_FT_Function.FunctionID = Sys_RatifySet.FunctionID
    LEFT JOIN Base_Dept ON Base_Dept.InDeptID = Sys_RatifySet.InDeptID
    LEFT JOIN Base_Company ON Base_Company.InCompanyID = Sys_RatifySet.InCompanyID
    LEFT JOIN Base_User ON Base_User.InUserID = Sys_RatifySet.DoBillUser
    WHERE IFNULL(Sys_RatifySet.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY Sys_RatifySet.RatifySetID');
END;;

-- The functions an approval flow can be set for: bill views of edition p_SID whose table has RatifyState.
CREATE OR REPLACE PROCEDURE proc_Right_FT_Function_NeedRatify(p_SID VARCHAR(20))
BEGIN
  SELECT f.FunctionID, f.Description, f.MainTableName
  FROM Right_FT_Function f
  JOIN v_Right_FT_FunctionSID s ON s.FunctionID = f.FunctionID AND s.SID = p_SID
  WHERE f.FunctionID LIKE '%View' AND EXISTS (SELECT 1 FROM information_schema.COLUMNS c
    WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = f.MainTableName AND c.COLUMN_NAME = 'RatifyState')
  ORDER BY f.Sequence, f.FunctionID;
END;;

-- The approvers of a function, in order, with their flow.
CREATE OR REPLACE PROCEDURE pro_FunctionRatifyUser(p_FunctionID VARCHAR(100))
BEGIN
  SELECT s.InRatifySetID, s.RatifySetID, s.FunctionID, s.InDeptID, s.InCompanyID, s.IsAcrossRatify,
         d.SysNo, d.IndexNo, d.RatifyUser, IFNULL(u.UserName, d.RatifyUserName) AS RatifyUserName
  FROM Sys_RatifySet s
  JOIN Sys_RatifySetDtl d ON d.InRatifySetID = s.InRatifySetID AND IFNULL(d.Dr, 0) <> 1
  LEFT JOIN Base_User u ON u.InUserID = d.RatifyUser
  WHERE s.FunctionID = p_FunctionID AND IFNULL(s.Dr, 0) <> 1
  ORDER BY s.InRatifySetID, d.IndexNo, d.SysNo;
END;;

-- The same for one flow (p_InRatifySetID > 0) or else the flows of a department.
CREATE OR REPLACE PROCEDURE pro_FunctionRatifyUserDept(p_FunctionID VARCHAR(100), p_InRatifySetID INT, p_InDeptID INT)
BEGIN
  SELECT s.InRatifySetID, s.RatifySetID, s.FunctionID, s.InDeptID, s.InCompanyID, s.IsAcrossRatify,
         d.SysNo, d.IndexNo, d.RatifyUser, IFNULL(u.UserName, d.RatifyUserName) AS RatifyUserName
  FROM Sys_RatifySet s
  JOIN Sys_RatifySetDtl d ON d.InRatifySetID = s.InRatifySetID AND IFNULL(d.Dr, 0) <> 1
  LEFT JOIN Base_User u ON u.InUserID = d.RatifyUser
  WHERE s.FunctionID = p_FunctionID AND IFNULL(s.Dr, 0) <> 1
    AND (IF(IFNULL(p_InRatifySetID, 0) > 0, s.InRatifySetID = p_InRatifySetID, s.InDeptID = p_InDeptID))
  ORDER BY s.InRatifySetID, d.IndexNo, d.SysNo;
END;;

-- The approvals recorded for one bill.
CREATE OR REPLACE PROCEDURE pro_FunctionRatifyInfo(p_FunctionID VARCHAR(100), p_TableName VARCHAR(100),
  p_KeyColumnName VARCHAR(100), p_KeyColumnValue INT)
BEGIN
  SELECT r.InRatifyID, r.RatifyID, r.FunctionID, r.RatifyUser, u.UserName AS RatifyUserName, r.RatifyState,
         r.RatifyDate, r.MessageInfo, r.ReadState, r.DoBillUser, b.UserName AS DoBillUserName, r.DoBillDate, r.OutColumnValue
  FROM Sys_Ratify r
  LEFT JOIN Base_User u ON u.InUserID = r.RatifyUser
  LEFT JOIN Base_User b ON b.InUserID = r.DoBillUser
  WHERE r.FunctionID = p_FunctionID AND r.TableName = p_TableName AND r.KeyColumnName = p_KeyColumnName
    AND r.KeyColumnValue = p_KeyColumnValue AND IFNULL(r.Dr, 0) <> 1
  ORDER BY r.DoBillDate, r.InRatifyID;
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_Ratify(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT Sys_Ratify.InRatifyID, Sys_Ratify.RatifyID, Sys_Ratify.FunctionID, Right_FT_Function.Description,
      Sys_Ratify.TableName, Sys_Ratify.KeyColumnName, Sys_Ratify.KeyColumnValue, Sys_Ratify.OutColumnValue,
      Sys_Ratify.RatifyUser, RatifyUser.UserName AS RatifyUserName, Sys_Ratify.DoBillUser, DoBillUser.UserName AS DoBillUserName,
      Sys_Ratify.DoBillDate, Sys_Ratify.RatifyDate, Sys_Ratify.RatifyState, Sys_Ratify.MessageInfo, Sys_Ratify.Remark
    FROM Sys_Ratify
    LEFT JOIN Right_FT_Function ON Right_FT_Function.FunctionID = Sys_Ratify.FunctionID
    LEFT JOIN Base_User RatifyUser ON RatifyUser.InUserID = Sys_Ratify.RatifyUser
    LEFT JOIN Base_User DoBillUser ON DoBillUser.InUserID = Sys_Ratify.DoBillUser
    WHERE IFNULL(Sys_Ratify.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY Sys_Ratify.DoBillDate DESC, Sys_Ratify.InRatifyID DESC');
END;;

-- The bills waiting for the user's approval (NeedRatify; the hidden columns open the bill).
CREATE OR REPLACE PROCEDURE proc_NeedRatify(p_InUserID INT)
BEGIN
  SELECT r.RatifyID AS `审批编号`, f.Description AS `单据类型`, r.OutColumnValue AS `单据编号`,
         b.UserName AS `提交人`, r.DoBillDate AS `提交时间`, r.TableName AS `表名`, r.KeyColumnName AS `关键字`,
         r.KeyColumnValue AS `关键字段值`, r.FunctionID AS `模块`
  FROM Sys_Ratify r
  LEFT JOIN Right_FT_Function f ON f.FunctionID = r.FunctionID
  LEFT JOIN Base_User b ON b.InUserID = r.DoBillUser
  WHERE r.RatifyUser = p_InUserID AND r.RatifyState IS NULL AND IFNULL(r.Dr, 0) <> 1
  ORDER BY r.DoBillDate, r.InRatifyID;
END;;

-- The answers to the user's bills not read yet.
CREATE OR REPLACE PROCEDURE proc_RatifyTip(p_InUserID INT)
BEGIN
  SELECT r.InRatifyID, r.RatifyID, r.FunctionID, f.Description, r.OutColumnValue, r.RatifyUser,
         u.UserName AS RatifyUserName, r.RatifyState, r.RatifyDate, r.MessageInfo
  FROM Sys_Ratify r
  LEFT JOIN Right_FT_Function f ON f.FunctionID = r.FunctionID
  LEFT JOIN Base_User u ON u.InUserID = r.RatifyUser
  WHERE r.DoBillUser = p_InUserID AND r.RatifyState IS NOT NULL AND IFNULL(r.ReadState, 0) = 0 AND IFNULL(r.Dr, 0) <> 1
  ORDER BY r.RatifyDate, r.InRatifyID;
END;;

CREATE OR REPLACE PROCEDURE pro_Sys_BillShare(p_InCompanyID INT, p_InUserID INT, p_Condition TEXT, p_InCrossCompanyID INT)
BEGIN
  CALL Sys_RunList('SELECT Sys_BillShare.InBillShareID, Sys_BillShare.BillShareID, Sys_BillShare.FunctionID,
      Sys_BillShare.TableName, Sys_BillShare.KeyColumnName, Sys_BillShare.KeyColumnValue, Sys_BillShare.OutColumnName,
      Sys_BillShare.OutColumnValue, Sys_BillShare.DoBillUser, Sys_BillShare.DoBillDate,
      Sys_BillShare.ShareFromUser, ShareFromUser.UserName AS ShareFromUserName,
      Sys_BillShare.ShareToUser, ShareToUser.UserName AS ShareToUserName
    FROM Sys_BillShare
    LEFT JOIN Base_User ShareFromUser ON ShareFromUser.InUserID = Sys_BillShare.ShareFromUser
    LEFT JOIN Base_User ShareToUser ON ShareToUser.InUserID = Sys_BillShare.ShareToUser
    WHERE IFNULL(Sys_BillShare.Dr, 0) <> 1', p_Condition, '', 'ORDER BY Sys_BillShare.DoBillDate DESC, Sys_BillShare.InBillShareID DESC');
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows of a first start
-- ---------------------------------------------------------------------------------------------
-- Must equal Application.ProductVersion of the client (TraceBackRecall); load.sh SYS_VERSION=... overrides.
INSERT INTO Sys_Version (Verions) SELECT '3.0.1.0' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Sys_Version);

INSERT IGNORE INTO Base_Company (InCompanyID, CompanyID, CompanyName, ParentCompanyID, DoBillUser, DoBillDate, Dr)
VALUES (1, '001', '默认公司', 0, 1, NOW(), 0);
INSERT IGNORE INTO Base_Dept (InDeptID, DeptID, DeptName, ParentDeptID, DoBillUser, DoBillDate, Dr)
VALUES (1, '001', '管理部', 0, 1, NOW(), 0);
INSERT IGNORE INTO Base_Job (InJobID, JobID, JobName, ParentJobID, DoBillUser, DoBillDate, Dr)
VALUES (1, '001', '管理员', 0, 1, NOW(), 0);
INSERT IGNORE INTO Base_User (InUserID, UserID, UserName, InDeptID, InJobID, UserLevel, InCompanyID, InDate, DoBillUser, DoBillDate, Dr)
VALUES (1, 'admin', '系统管理员', 1, 1, 1, 1, NOW(), 1, NOW(), 0);

-- admin: empty password (stored as the client's Encrypt(""), which is ""); approver and data administrator.
INSERT IGNORE INTO Sys_UserRight (InUserRightID, UserRightID, InUserID, Password, IsRatifyRight, IsAdminRight, DoBillUser, DoBillDate, Dr)
VALUES (1, '1', 1, '', 1, 1, 1, NOW(), 0);
INSERT IGNORE INTO Sys_RightGroup (InRightGroupID, RightGroupID, RightGroupName, DoBillUser, DoBillDate, Remark, Dr)
VALUES (1, 'QXZ0001', '系统管理员', 1, NOW(), '全部功能', 0);
INSERT IGNORE INTO Sys_UserRightDtl (SysNo, InUserRightID, InUserID, InRightGroupID, RightGroupName, Dr)
VALUES (1, 1, 1, 1, '系统管理员', 0);

-- Parameters of company 1, at the client's own defaults (SysParameter).
INSERT INTO Sys_ParameterSet (ParameterSetID, InCompanyID, TaxRate, InWareHouseID, FormatNumber, FormatNumberMoney, CostMethod, InClientID,
  CodeType, TipOverDays, BarCodePassDays, ShowCount, NeedComparePrice, CodeApplyType, CodeExportSeq, DoBillUser, DoBillDate)
SELECT '1', 1, 17, 0, 2, 2, '移动平均法', 0, '商品条码', 0, 365, 30, 0, 1, '降序', 1, NOW() FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM Sys_ParameterSet WHERE InCompanyID = 1);

-- Bill-number rules of the system bills (rule key: "<table>View").
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate)
VALUES ('Sys_RightGroupView', '权限组', 'QXZ', '', 0, 0, 4, 1, NOW()),
       ('Sys_RatifySetView', '审核流', 'SHL', '', 0, 0, 4, 1, NOW());

-- Menu rows of System settings (module code Sys, top-level menu 系统).
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('Sys',                    '系统',           NULL,  100, 1, NULL, NULL, 'F', NULL, 1, 0),
 ('Sys_UserRightView',      '用户权限配置',   'Sys', 110, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_UserRightView', NULL, 'Sys_UserRight', 1, 0),
 ('Sys_RightGroupList',     '权限组管理',     'Sys', 120, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_RightGroupList', NULL, 'Sys_RightGroup', 1, 0),
 ('Sys_RightGroupView',     '权限组编辑',     'Sys', 121, 0, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_RightGroupView', NULL, 'Sys_RightGroup', 1, 0),
 ('Sys_RatifySetList',      '审核流管理',     'Sys', 130, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_RatifySetList', NULL, 'Sys_RatifySet', 1, 0),
 ('Sys_RatifySetView',      '审核流设置编辑', 'Sys', 131, 0, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_RatifySetView', NULL, 'Sys_RatifySet', 1, 0),
 ('RatifyList',             '审核单据',       'Sys', 140, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.RatifyList', NULL, 'Sys_Ratify', 1, 0),
 ('NeedRatify',             '审核消息提示',   'Sys', 150, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.NeedRatify', NULL, 'Sys_Ratify', 1, 0),
 ('Sys_BillShareList',      '单据共享管理',   'Sys', 160, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_BillShareList', NULL, 'Sys_BillShare', 1, 0),
 ('Sys_ParameterSetView',   '参数设置',       'Sys', 170, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_ParameterSetView', NULL, 'Sys_ParameterSet', 1, 0),
 ('Sys_FormulaView',        '系统公式设置',   'Sys', 180, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_FormulaView', NULL, 'Sys_Formula', 1, 0),
 ('Sys_LogList',            '日志管理',       'Sys', 190, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_LogList', NULL, 'Sys_Log', 1, 0),
 ('Sys_BakRestoreView',     '备份还原账套',   'Sys', 200, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_BakRestoreView', NULL, 'Sys_BakRestore', 1, 0),
 ('Sys_ImportBaseDataView', '导入基础数据',   'Sys', 210, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.Sys_ImportBaseDataView', NULL, NULL, 1, 0),
 ('ImprotDataFormView',     '数据导入',       'Sys', 220, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.ImprotDataFormView', NULL, NULL, 1, 0),
 ('ImportBarCodeValue',     '导入导出条码',   'Sys', 230, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.ImportBarCodeValue', NULL, NULL, 1, 0),
 ('FrmSynchroBaseInfo',     '同步采集器数据', 'Sys', 240, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.FrmSynchroBaseInfo', NULL, NULL, 1, 0),
 ('FrmScriptService',       '数据库脚本维护', 'Sys', 250, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.FrmScriptService', NULL, NULL, 1, 0),
 ('SysDataInitialView',     '数据初始化',     'Sys', 260, 1, 'MELVIMEX.SystemSet.View', 'MELVIMEX.SystemSet.View.View.SysDataInitialView', NULL, NULL, 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);
