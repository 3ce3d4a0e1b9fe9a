-- Account database, System settings (037 MELVIMEX.SystemSet.Logic, 038 MELVIMEX.SystemSet.View): what the screens of
-- 038 read beyond system.sql (which holds the system tables, their procedures and 038's menu rows).
-- Loaded after system.sql (and 018_CK.sql, whose proc_CK_AdujstGoodsStock is replaced here); routines and one view.

-- Menu tree of the approval list (RatifyList) and the function pick list (Right_FT_FunctionCopyDialog): the menu rows.
CREATE OR REPLACE VIEW v_Right_FT_Function AS SELECT * FROM Right_FT_Function;

DELIMITER ;;

-- Table structure for the import screens (ImprotDataFormView, Sys_ImportBaseDataView): one row per column of the
-- table, with the names the screens read (the type as 数据类型 and, for Sys_ImportBaseDataView, 类型). 主键/是否允许空值/自增标识 are the texts '1'/'0' (the screens compare
-- the cell value with "1"); 源列名, 默认值ID and 默认值 are empty, filled in on the screen. ImprotDataFormView finds 源列名 at
-- column index 9, so 类型 comes last.
CREATE OR REPLACE PROCEDURE proc_TableStructure(p_TableName VARCHAR(128))
BEGIN
  SELECT TABLE_NAME AS `表名`, COLUMN_NAME AS `目标列名`,
         IF(IFNULL(COLUMN_COMMENT, '') = '', COLUMN_NAME, COLUMN_COMMENT) AS `字段描述`,
         DATA_TYPE AS `数据类型`, IFNULL(CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION) AS `字段长度`,
         IFNULL(NUMERIC_SCALE, 0) AS `小数位数`,
         IF(COLUMN_KEY = 'PRI', '1', '0') AS `主键`,
         IF(IS_NULLABLE = 'YES', '1', '0') AS `是否允许空值`,
         IF(EXTRA LIKE '%auto_increment%', '1', '0') AS `自增标识`,
         CAST('' AS CHAR(200)) AS `源列名`, CAST('' AS CHAR(50)) AS `默认值ID`, CAST('' AS CHAR(200)) AS `默认值`, DATA_TYPE AS `类型`
  FROM information_schema.COLUMNS
  WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = p_TableName
  ORDER BY ORDINAL_POSITION;
END;;

-- Log list (Sys_LogList): the columns under the names the list's captions use (form, billid, ip, sate).
CREATE OR REPLACE PROCEDURE pro_Sys_Log(p_InCompanyID INT, p_InUserID INT, p_Condition TEXT, p_InCrossCompanyID INT)
BEGIN
  CALL Sys_RunList('SELECT Sys_Log.InLogID, Sys_Log.SoftID, Base_Company.CompanyName, Base_User.UserName, Sys_Log.Form AS form,
      Sys_Log.Operation, Sys_Log.BillID AS billid, Sys_Log.DoBillDate, Sys_Log.ServerName, Sys_Log.IP AS ip, Sys_Log.Sate AS sate
    FROM Sys_Log
    INNER JOIN Base_Company ON Sys_Log.InComID = Base_Company.InCompanyID
    INNER JOIN Base_User ON Sys_Log.InUserID = Base_User.InUserID
    WHERE 1 = 1', p_Condition, '', 'ORDER BY Sys_Log.DoBillDate DESC, Sys_Log.InLogID DESC');
END;;

-- Stock adjustment of 数据库脚本维护 (038 FrmScriptService, this proc's only caller): the stock rows under the names the
-- screen filters on (CK_GoodsStock.inCompanyID, GoodsID, GoodsName, BarCode, Spec, InGoodsTypeID, CK_GoodsStock.InWareHouseID)
-- and reads (InGoodsID, inWareHouseID, FIFOSysno, PurchaseBatch, StockAmount, CostAmountMoney). Replaces 018's plain list.
CREATE OR REPLACE PROCEDURE proc_CK_AdujstGoodsStock(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT * FROM (SELECT s.SysNo, s.InComID AS InCompanyID, s.InGoodsID, g.GoodsID, g.GoodsName, g.BarCode, g.Spec,
      g.Model, g.UnitName, g.InGoodsTypeID, g.GoodsTypeName, s.InWareHouseID, w.WareHouseName, s.PurchaseBatch, s.StockAmount,
      s.CostPrice, s.CostAmountMoney, s.FIFOSysNo AS FIFOSysno, s.ManuDate, s.ValidityDate
    FROM CK_GoodsStock s LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = s.InGoodsID
    LEFT JOIN Base_WareHouse w ON w.InWareHouseID = s.InWareHouseID) AS CK_GoodsStock WHERE 1=1', CK_Cond(p_Filter), '',
    'ORDER BY GoodsID, WareHouseName, PurchaseBatch');
END;;

DELIMITER ;
