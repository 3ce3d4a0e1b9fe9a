-- Account database, Consumers (020 MELVIMEX.Consumer.Logic, 021 MELVIMEX.Consumer.View): consumer complaints
-- (XFZ_ConsumerComplaint with pictures XFZ_ConsumerComplaintPic; IsFinish set when the action on it is approved),
-- the checks of complaints (XFZ_ConsumerCheck: IsTrue = the complaint holds) and the actions taken on true checks
-- (XFZ_ConsumerAction). Approved = RatifyState 3. Columns as the screens' data sets and the managers' SQL use them.
-- Loaded after system.sql (v_Base_User, Base_User, Base_Dept) and 014_BaseInfo.sql (Base_Goods).

CREATE TABLE IF NOT EXISTS XFZ_ConsumerComplaint (
  InConsumerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ConsumerID VARCHAR(50),
  BarCodeValue VARCHAR(200),
  Consumner VARCHAR(100),
  ConsumerPhone VARCHAR(100),
  ConsumerAddress VARCHAR(500),
  InGoodsID INT,
  GoodsName VARCHAR(200),
  GoodsPrice DOUBLE,
  ConsumerRemark VARCHAR(1000),
  ConsumerDate DATETIME,
  SaleDate DATETIME,
  Defendant INT,
  IsFinish TINYINT(1) DEFAULT 0,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  RatifyState INT DEFAULT 1,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XFZ_ConsumerComplaintPic (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InConsumerID INT,
  ImageByte LONGBLOB,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_XFZ_ConsumerComplaintPic_Consumer (InConsumerID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XFZ_ConsumerCheck (
  InConsumerCheckID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ConsumerCheckID VARCHAR(50),
  InConsumerID INT,
  IsTrue TINYINT(1) DEFAULT 0,
  CheckUser INT,
  CheckDate DATETIME,
  CheckRemark VARCHAR(1000),
  InDeptID INT,
  InComID INT,
  RatifyState INT DEFAULT 1,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS XFZ_ConsumerAction (
  InConsumerActionID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ConsumerActionID VARCHAR(50),
  InConsumerCheckID INT,
  ActionResult VARCHAR(1000),
  ActionUser INT,
  ActionDate DATETIME,
  InDeptID INT,
  InComID INT,
  RatifyState INT DEFAULT 1,
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

DELIMITER ;;

-- Lists (InCompanyID, InUserID, condition, '' or InCrossCompanyID); conditions name the list's own table.
CREATE OR REPLACE PROCEDURE pro_XFZ_ConsumerComplaint(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList('SELECT XFZ_ConsumerComplaint.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = XFZ_ConsumerComplaint.InUserID) AS UserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = XFZ_ConsumerComplaint.DoBillUser) AS DoBillUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = XFZ_ConsumerComplaint.InDeptID) AS DeptName
    FROM XFZ_ConsumerComplaint WHERE IFNULL(XFZ_ConsumerComplaint.Dr, 0) <> 1', p_Condition, '',
    'ORDER BY XFZ_ConsumerComplaint.ConsumerDate DESC, XFZ_ConsumerComplaint.InConsumerID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_XFZ_ConsumerCheck(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList('SELECT XFZ_ConsumerCheck.*, XFZ_ConsumerComplaint.ConsumerID,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = XFZ_ConsumerCheck.CheckUser) AS CheckUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = XFZ_ConsumerCheck.DoBillUser) AS DoBillUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = XFZ_ConsumerCheck.InDeptID) AS DeptName
    FROM XFZ_ConsumerCheck LEFT JOIN XFZ_ConsumerComplaint ON XFZ_ConsumerComplaint.InConsumerID = XFZ_ConsumerCheck.InConsumerID
    WHERE IFNULL(XFZ_ConsumerCheck.Dr, 0) <> 1', p_Condition, '',
    'ORDER BY XFZ_ConsumerCheck.CheckDate DESC, XFZ_ConsumerCheck.InConsumerCheckID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_XFZ_ConsumerAction(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL Sys_RunList('SELECT XFZ_ConsumerAction.*, XFZ_ConsumerCheck.ConsumerCheckID,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = XFZ_ConsumerAction.ActionUser) AS ActionUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = XFZ_ConsumerAction.DoBillUser) AS DoBillUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = XFZ_ConsumerAction.InDeptID) AS DeptName
    FROM XFZ_ConsumerAction LEFT JOIN XFZ_ConsumerCheck ON XFZ_ConsumerCheck.InConsumerCheckID = XFZ_ConsumerAction.InConsumerCheckID
    WHERE IFNULL(XFZ_ConsumerAction.Dr, 0) <> 1', p_Condition, '',
    'ORDER BY XFZ_ConsumerAction.ActionDate DESC, XFZ_ConsumerAction.InConsumerActionID DESC');
END;;

-- Checks whose complaint holds (IsTrue), approved, that no live action answers yet: what still needs an action.
CREATE OR REPLACE PROCEDURE proc_XFZ_ConsumerIsTrue()
BEGIN
  SELECT c.*, p.ConsumerID,
    (SELECT u.UserName FROM Base_User u WHERE u.InUserID = c.CheckUser) AS CheckUserName,
    (SELECT u.UserName FROM Base_User u WHERE u.InUserID = c.DoBillUser) AS DoBillUserName,
    (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = c.InDeptID) AS DeptName
  FROM XFZ_ConsumerCheck c LEFT JOIN XFZ_ConsumerComplaint p ON p.InConsumerID = c.InConsumerID
  WHERE IFNULL(c.Dr, 0) <> 1 AND c.IsTrue = 1 AND c.RatifyState = 3
    AND c.InConsumerCheckID NOT IN (SELECT a.InConsumerCheckID FROM XFZ_ConsumerAction a
                                    WHERE IFNULL(a.Dr, 0) <> 1 AND a.InConsumerCheckID IS NOT NULL)
  ORDER BY c.CheckDate DESC, c.InConsumerCheckID DESC;
END;;

DELIMITER ;

-- Bill numbers (Sys_BillIDRuleManager: rule "<table>View").
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate) VALUES
 ('XFZ_ConsumerComplaintView', '消费者投诉', 'TS', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('XFZ_ConsumerCheckView', '投诉核实', 'HS', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('XFZ_ConsumerActionView', '投诉处理', 'CL', 'yyMMdd', 0, 0, 4, 1, NOW());

-- Menu rows: 消费者 (13000); the edit views open from their lists.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('XFZ', '消费者', NULL, 13000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('XFZ_ConsumerComplaintList', '消费者投诉', 'XFZ', 13010, 1, 'MELVIMEX.Consumer.View', 'MELVIMEX.Consumer.View.View.XFZ_ConsumerComplaintList', NULL, 'XFZ_ConsumerComplaint', 1, 0),
 ('XFZ_ConsumerComplaintView', '消费者投诉编辑', 'XFZ', 13011, 0, 'MELVIMEX.Consumer.View', 'MELVIMEX.Consumer.View.View.XFZ_ConsumerComplaintView', NULL, 'XFZ_ConsumerComplaint', 1, 0),
 ('XFZ_ConsumerCheckList', '投诉核实单', 'XFZ', 13020, 1, 'MELVIMEX.Consumer.View', 'MELVIMEX.Consumer.View.View.XFZ_ConsumerCheckList', NULL, 'XFZ_ConsumerCheck', 1, 0),
 ('XFZ_ConsumerCheckView', '投诉核实单编辑', 'XFZ', 13021, 0, 'MELVIMEX.Consumer.View', 'MELVIMEX.Consumer.View.View.XFZ_ConsumerCheckView', NULL, 'XFZ_ConsumerCheck', 1, 0),
 ('XFZ_ConsumerActionList', '投诉处理单', 'XFZ', 13030, 1, 'MELVIMEX.Consumer.View', 'MELVIMEX.Consumer.View.View.XFZ_ConsumerActionList', NULL, 'XFZ_ConsumerAction', 1, 0),
 ('XFZ_ConsumerActionView', '投诉处理单编辑', 'XFZ', 13031, 0, 'MELVIMEX.Consumer.View', 'MELVIMEX.Consumer.View.View.XFZ_ConsumerActionView', NULL, 'XFZ_ConsumerAction', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  MainTableName = VALUES(MainTableName);
