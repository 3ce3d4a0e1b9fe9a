-- Account database, After-sales service (034 MELVIMEX.Service.Logic, 035 MELVIMEX.Service.View): repair applications
-- (Service_RepairApply with pictures Service_RepairApplyPic; a product by its barcode, client, warranty days, urgency,
-- sign-in, repair type = Base_RelType; approved RatifyState 3) and repair results (Service_RepairResult of an
-- approved, unfinished application, lines Service_RepairResultDtl: goods, unit, barcode). Columns as the screens'
-- data sets and the managers' SQL read and write them.
-- Loaded after system.sql (Sys_Ratify), 014_BaseInfo.sql (Base_Goods, Base_Unit, Base_Client, Base_RelType), 018_CK.sql.

CREATE TABLE IF NOT EXISTS Service_RepairApply (
  InRepairApplyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RepairApplyID VARCHAR(50),
  BarCodeValue VARCHAR(200),
  InStorageOutBillID INT,
  InClientID INT,
  InGoodsID INT,
  SalesTime DATETIME,
  SendTime DATETIME,
  ServiceDate DATETIME,
  IsUrgency TINYINT(1) DEFAULT 0,
  SignUser INT,
  SignTime DATETIME,
  FactoryPassDays INT,
  SalePassDays INT,
  LastRepairTime DATETIME,
  RepairReason VARCHAR(1000),
  RepairType INT,
  RepairUser INT,
  IsOver TINYINT(1) DEFAULT 0,
  IsFinish TINYINT(1) DEFAULT 0,
  InDeptID INT,
  InComID INT,
  RatifyState INT DEFAULT 1,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Service_RepairApplyPic (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InRepairApplyID INT,
  ImageByte LONGBLOB,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_Service_RepairApplyPic_Apply (InRepairApplyID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Service_RepairResult (
  InRepairResultID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RepairResultID VARCHAR(50),
  InRepairApplyID INT,
  BarCodeValue VARCHAR(200),
  FinishTime DATETIME,
  Solution VARCHAR(1000),
  ResultInfo VARCHAR(1000),
  RepairUser INT,
  InDeptID INT,
  InComID INT,
  RatifyState INT DEFAULT 1,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Service_RepairResultDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InRepairResultID INT,
  InGoodsID INT,
  InUnitID INT,
  BarCodeValue VARCHAR(200),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_Service_RepairResultDtl_Result (InRepairResultID)
) DEFAULT CHARSET=utf8mb4;

DELIMITER ;;

-- Repair applications (InCompanyID, InUserID, condition, InCrossCompanyID); conditions name Service_RepairApply.*,
-- RatifyState and IsFinish unqualified.
CREATE OR REPLACE PROCEDURE pro_Service_RepairApply(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL Sys_RunList('SELECT Service_RepairApply.*,
      (SELECT x.RelTypeName FROM Base_RelType x WHERE x.InRelTypeID = Service_RepairApply.RepairType) AS RelTypeName,
      (SELECT x.ClientName FROM Base_Client x WHERE x.InClientID = Service_RepairApply.InClientID) AS ClientName,
      (SELECT x.GoodsName FROM Base_Goods x WHERE x.InGoodsID = Service_RepairApply.InGoodsID) AS GoodsName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Service_RepairApply.SignUser) AS SignUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Service_RepairApply.DoBillUser) AS DoBillUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Service_RepairApply.RepairUser) AS RepairUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = Service_RepairApply.InDeptID) AS DeptName
    FROM Service_RepairApply WHERE IFNULL(Service_RepairApply.Dr, 0) <> 1', c, '',
    'ORDER BY Service_RepairApply.ServiceDate DESC, Service_RepairApply.InRepairApplyID DESC');
END;;

-- Repair results, called like pro_Service_RepairApply; conditions name Service_RepairResult.*.
CREATE OR REPLACE PROCEDURE pro_Service_RepairResult(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL Sys_RunList('SELECT Service_RepairResult.*,
      (SELECT a.RepairApplyID FROM Service_RepairApply a WHERE a.InRepairApplyID = Service_RepairResult.InRepairApplyID) AS RepairApplyID,
      (SELECT x.ClientName FROM Service_RepairApply a JOIN Base_Client x ON x.InClientID = a.InClientID
        WHERE a.InRepairApplyID = Service_RepairResult.InRepairApplyID) AS ClientName,
      (SELECT x.GoodsName FROM Service_RepairApply a JOIN Base_Goods x ON x.InGoodsID = a.InGoodsID
        WHERE a.InRepairApplyID = Service_RepairResult.InRepairApplyID) AS GoodsName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Service_RepairResult.RepairUser) AS RepairUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Service_RepairResult.DoBillUser) AS DoBillUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = Service_RepairResult.InDeptID) AS DeptName
    FROM Service_RepairResult WHERE IFNULL(Service_RepairResult.Dr, 0) <> 1', c, '',
    'ORDER BY Service_RepairResult.FinishTime DESC, Service_RepairResult.InRepairResultID DESC');
END;;

DELIMITER ;

-- Bill numbers (Sys_BillIDRuleManager: rule "<table>View").
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate) VALUES
 ('Service_RepairApplyView', '维修申请', 'WXSQ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('Service_RepairResultView', '维修结果', 'WXJG', 'yyMMdd', 0, 0, 4, 1, NOW());

-- Menu rows: 售后服务 under its own top row (12500, between 召回 and 消费者); edit views open from their lists.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('Service', '售后服务', NULL, 12500, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('Service_RepairApplyList', '维修申请单', 'Service', 12510, 1, 'MELVIMEX.Service.View', 'MELVIMEX.Service.View.View.Service_RepairApplyList', NULL, 'Service_RepairApply', 1, 0),
 ('Service_RepairApplyView', '维修申请单编辑', 'Service', 12511, 0, 'MELVIMEX.Service.View', 'MELVIMEX.Service.View.View.Service_RepairApplyView', NULL, 'Service_RepairApply', 1, 0),
 ('Service_RepairResultList', '维修结果单', 'Service', 12520, 1, 'MELVIMEX.Service.View', 'MELVIMEX.Service.View.View.Service_RepairResultList', NULL, 'Service_RepairResult', 1, 0),
 ('Service_RepairResultView', '维修结果单编辑', 'Service', 12521, 0, 'MELVIMEX.Service.View', 'MELVIMEX.Service.View.View.Service_RepairResultView', NULL, 'Service_RepairResult', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  MainTableName = VALUES(MainTableName);
