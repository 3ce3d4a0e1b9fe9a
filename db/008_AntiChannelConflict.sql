-- Account database, Anti-channel-conflict (008 MELVIMEX.AntiChannelConflict.Logic, 009 MELVIMEX.AntiChannelConflict.View):
-- the channel checks (窜货查询) typed in against a scanned code, their list and the statistics by code.
-- The code's outbound record (Code_OperationOutStorage), sales out-bills (CK_StorageOutBill/Dtl), goods, regions and
-- clients belong to the barcode, warehouse and base-information files; the procedures below read them when called.

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------
-- One channel check: the code queried, who asked (consumer, phone, where bought), the sales region the code was
-- shipped to (SaleArea = InRegionID of that region, as the edit screen binds it), the handler and the result
-- (正品未窜货 / 正品窜货 / 假冒伪劣货品). Id from Sys_BillInIDValue, number from Sys_BillIDRule (CH_SelectChannelView).
CREATE TABLE IF NOT EXISTS CH_SelectChannel (
  InSelectChannelID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SelectChannelID VARCHAR(30),
  BarCodeValue VARCHAR(50),
  SelectUser VARCHAR(30),
  SelectTime DATETIME,
  Phone VARCHAR(30),
  Area VARCHAR(100),
  SaleArea VARCHAR(30),
  DealUserID INT,
  Result VARCHAR(50),
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CH_SelectChannel_BarCodeValue (BarCodeValue)
) DEFAULT CHARSET=utf8mb4;

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Procedures
-- ---------------------------------------------------------------------------------------------
-- List of the channel checks (CH_SelectChannelList, CH_SelectChannelManager.LoadData). The list's filter names
-- v_Base_User.UserName for the handler, so the handler's name comes from a v_Base_User of only InUserID and UserName
-- (the other columns would make the filter's Phone, Remark... ambiguous).
CREATE OR REPLACE PROCEDURE pro_CH_SelectChannel(p_InUserID INT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT CH_SelectChannel.InSelectChannelID, CH_SelectChannel.SelectChannelID, CH_SelectChannel.BarCodeValue,
      CH_SelectChannel.SelectUser, CH_SelectChannel.SelectTime, CH_SelectChannel.Phone, CH_SelectChannel.Area,
      CH_SelectChannel.SaleArea, CH_SelectChannel.DealUserID, v_Base_User.UserName AS DealUserName, CH_SelectChannel.Result,
      CH_SelectChannel.DoBillUser, DoBillUsers.UserName AS DoBillUserName, CH_SelectChannel.DoBillDate
    FROM CH_SelectChannel
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) v_Base_User ON v_Base_User.InUserID = CH_SelectChannel.DealUserID
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) DoBillUsers ON DoBillUsers.InUserID = CH_SelectChannel.DoBillUser
    WHERE IFNULL(CH_SelectChannel.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY CH_SelectChannel.InSelectChannelID DESC');
END;;

-- 窜货统计 (CH_SelectChannelStatistics): one row per queried code with its goods (from the code's outbound record),
-- the region it was shipped to (SaleArea), how often it was checked and how often found diverted. The screen reads
-- the column 查询条码; its filter (" and v_Base_Goods.InGoodsID=.. and v_Base_Region.InRegionID=.. and SelectTime
-- between ..") names v_Base_Goods, v_Base_Region and SelectTime.
CREATE OR REPLACE PROCEDURE Proc_GetCH_SelectChannelStatistic(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT CH_SelectChannel.BarCodeValue AS `查询条码`, MAX(v_Base_Goods.GoodsID) AS `货品编号`,
      MAX(v_Base_Goods.GoodsName) AS `货品名称`, MAX(v_Base_Region.RegionName) AS `销售区域`, COUNT(*) AS `查询次数`,
      SUM(CASE WHEN CH_SelectChannel.Result = ''正品窜货'' THEN 1 ELSE 0 END) AS `窜货次数`,
      SUM(CASE WHEN CH_SelectChannel.Result = ''假冒伪劣货品'' THEN 1 ELSE 0 END) AS `假冒次数`,
      MAX(CH_SelectChannel.SelectTime) AS `最近查询日期`
    FROM CH_SelectChannel
    LEFT JOIN (SELECT BarCodeValue, MAX(InGoodsID) AS InGoodsID FROM Code_OperationOutStorage GROUP BY BarCodeValue) codes
      ON codes.BarCodeValue = CH_SelectChannel.BarCodeValue
    LEFT JOIN v_Base_Goods ON v_Base_Goods.InGoodsID = codes.InGoodsID
    LEFT JOIN v_Base_Region ON CAST(v_Base_Region.InRegionID AS CHAR) = CH_SelectChannel.SaleArea
    WHERE IFNULL(CH_SelectChannel.Dr, 0) <> 1', p_Filter, '',
    'GROUP BY CH_SelectChannel.BarCodeValue ORDER BY COUNT(*) DESC, CH_SelectChannel.BarCodeValue');
END;;

-- The checks of one code (" and CH_SelectChannel.BarCodeValue = ..", or " and 1>2" for none): the statistics'
-- detail grid, captions as column names.
CREATE OR REPLACE PROCEDURE Proc_GetCH_SelectChannelDtlStatistic(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT CH_SelectChannel.SelectChannelID AS `单号`, CH_SelectChannel.BarCodeValue AS `查询条码`,
      CH_SelectChannel.SelectUser AS `消费者`, CH_SelectChannel.SelectTime AS `查询日期`, CH_SelectChannel.Phone AS `固定电话`,
      CH_SelectChannel.Area AS `购买地`, v_Base_Region.RegionName AS `销售区域`, Dealer.UserName AS `处理人`,
      CH_SelectChannel.Result AS `查询结果`, CH_SelectChannel.Remark AS `备注`
    FROM CH_SelectChannel
    LEFT JOIN v_Base_Region ON CAST(v_Base_Region.InRegionID AS CHAR) = CH_SelectChannel.SaleArea
    LEFT JOIN (SELECT InUserID, UserName FROM v_Base_User) Dealer ON Dealer.InUserID = CH_SelectChannel.DealUserID
    WHERE IFNULL(CH_SelectChannel.Dr, 0) <> 1', p_Filter, '', 'ORDER BY CH_SelectChannel.SelectTime DESC');
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Menu rows (module code CH, top-level menu 防窜货). The edit view opens from its list and from the navigation chart.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('CH', '防窜货', NULL, 10000, 1, NULL, NULL, 'H', NULL, 1, 0),
 ('CH_SelectChannelList', '窜货查询列表', 'CH', 10010, 1, 'MELVIMEX.AntiChannelConflict.View', 'MELVIMEX.AntiChannelConflict.View.View.CH_SelectChannelList', NULL, 'CH_SelectChannel', 1, 0),
 ('CH_SelectChannelView', '窜货查询', 'CH', 10011, 0, 'MELVIMEX.AntiChannelConflict.View', 'MELVIMEX.AntiChannelConflict.View.View.CH_SelectChannelView', NULL, 'CH_SelectChannel', 1, 0),
 ('CH_SelectChannelStatistics', '窜货统计', 'CH', 10020, 1, 'MELVIMEX.AntiChannelConflict.View', 'MELVIMEX.AntiChannelConflict.View.View.CH_SelectChannelStatistics', NULL, 'CH_SelectChannel', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);

-- Bill-number rule of the channel checks (key "<table>View").
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate)
VALUES ('CH_SelectChannelView', '窜货查询', 'CH', '', 0, 0, 4, 1, NOW());
