-- Account database, Recall (030 MELVIMEX.Recall.Logic, 031 MELVIMEX.Recall.View): recall applications (Recall_Apply,
-- lines Recall_ApplyDtl: client, outbound bill, goods, quantity, reason; approved RatifyState 3) and recall results
-- (Recall_Result of an approved application, lines Recall_ResultDtl, the recalled barcodes Recall_ResultBarCodeValue
-- under a line by ParentSysNo). Columns as the screens' data sets and the managers' SQL read and write them.
-- TraceManagement (trace records, 039/040) is read here (pick list, list filter); it is created here with the columns
-- the trace screens bind when it does not exist yet, since this file loads first.
-- Loaded after system.sql, 014_BaseInfo.sql, 018_CK.sql, 023_CW.sql (Base_Client, Base_Goods, v_Base_Goods,
-- v_Base_Client, CK_StorageOutBill).

CREATE TABLE IF NOT EXISTS TraceManagement (
  InTraceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TraceID VARCHAR(50),
  BarCodeValue VARCHAR(200),
  TraceUser INT,
  TraceTime DATETIME,
  ClientName VARCHAR(200),
  LinkPhone VARCHAR(100),
  ClientAddr VARCHAR(500),
  TraceType VARCHAR(100),
  TraceNode VARCHAR(100),
  TraceRemark VARCHAR(1000),
  IsRecall TINYINT(1) DEFAULT 0,
  InComID INT,
  InDeptID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Recall_Apply (
  InApplyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ApplyID VARCHAR(50),
  ApplyTime DATETIME,
  ApplyUser INT,
  InTraceID INT,
  Remark VARCHAR(500),
  InDeptID INT,
  InComID INT,
  RatifyState INT DEFAULT 1,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Recall_ApplyDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InApplyID INT,
  InClientID INT,
  InSalesBillID INT,
  InGoodsID INT,
  Quantity DOUBLE,
  Reason VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_Recall_ApplyDtl_Apply (InApplyID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Recall_Result (
  InResultID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ResultID VARCHAR(50),
  InApplyID INT,
  RecallUser INT,
  RecallTime DATETIME,
  RecallResult VARCHAR(1000),
  Remark VARCHAR(500),
  InDeptID INT,
  InComID INT,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Recall_ResultDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InResultID INT,
  InClientID INT,
  InSalesBillID INT,
  InGoodsID INT,
  VirtualQuantity INT,
  Quantity INT,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_Recall_ResultDtl_Result (InResultID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Recall_ResultBarCodeValue (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentSysNo INT,
  InClientID INT,
  BarCodeValue VARCHAR(200),
  KEY ix_Recall_ResultBarCodeValue_Parent (ParentSysNo)
) DEFAULT CHARSET=utf8mb4;

DELIMITER ;;

-- Recall applications: called (InUserID, condition, '') and (InCompanyID, InUserID, condition, InCrossCompanyID);
-- the screens' conditions name Recall_Apply.* and TraceManagement.InTraceID.
CREATE OR REPLACE PROCEDURE pro_Recall_Apply(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL Sys_RunList('SELECT Recall_Apply.*, TraceManagement.TraceID, TraceManagement.BarCodeValue, TraceManagement.TraceNode,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Recall_Apply.ApplyUser) AS ApplyUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Recall_Apply.DoBillUser) AS DoBillUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = Recall_Apply.InDeptID) AS DeptName,
      (SELECT x.CompanyName FROM Base_Company x WHERE x.InCompanyID = Recall_Apply.InComID) AS CompanyName
    FROM Recall_Apply LEFT JOIN TraceManagement ON TraceManagement.InTraceID = Recall_Apply.InTraceID
    WHERE IFNULL(Recall_Apply.Dr, 0) <> 1', c, '', 'ORDER BY Recall_Apply.ApplyTime DESC, Recall_Apply.InApplyID DESC');
END;;

-- Recall results, called like pro_Recall_Apply; conditions name Recall_Result.* and Recall_Apply.InApplyID.
CREATE OR REPLACE PROCEDURE pro_Recall_Result(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL Sys_RunList('SELECT Recall_Result.*, Recall_Apply.ApplyID,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Recall_Result.RecallUser) AS RecallUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = Recall_Result.DoBillUser) AS DoBillUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = Recall_Result.InDeptID) AS DeptName
    FROM Recall_Result LEFT JOIN Recall_Apply ON Recall_Apply.InApplyID = Recall_Result.InApplyID
    WHERE IFNULL(Recall_Result.Dr, 0) <> 1', c, '', 'ORDER BY Recall_Result.RecallTime DESC, Recall_Result.InResultID DESC');
END;;

DELIMITER ;

-- Bill numbers (Sys_BillIDRuleManager: rule "<table>View").
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate) VALUES
 ('Recall_ApplyView', '召回申请', 'ZHSQ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('Recall_ResultView', '召回结果', 'ZHJG', 'yyMMdd', 0, 0, 4, 1, NOW());

-- Menu rows: 召回 (12000); the edit views open from their lists.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('Recall', '召回', NULL, 12000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('Recall_ApplyList', '召回申请单', 'Recall', 12010, 1, 'MELVIMEX.Recall.View', 'MELVIMEX.Recall.View.View.Recall_ApplyList', NULL, 'Recall_Apply', 1, 0),
 ('Recall_ApplyView', '召回申请单编辑', 'Recall', 12011, 0, 'MELVIMEX.Recall.View', 'MELVIMEX.Recall.View.View.Recall_ApplyView', NULL, 'Recall_Apply', 1, 0),
 ('Recall_ResultList', '召回结果单', 'Recall', 12020, 1, 'MELVIMEX.Recall.View', 'MELVIMEX.Recall.View.View.Recall_ResultList', NULL, 'Recall_Result', 1, 0),
 ('Recall_ResultView', '召回结果单编辑', 'Recall', 12021, 0, 'MELVIMEX.Recall.View', 'MELVIMEX.Recall.View.View.Recall_ResultView', NULL, 'Recall_Result', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  MainTableName = VALUES(MainTableName);
