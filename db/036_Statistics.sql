-- Account database, Statistics and reports (036 MELVIMEX.Statistics.View): the report screens read the other
-- modules' bills (purchase, sales, warehouse, production, accounts, assets, service, consumer complaints) through
-- the procedures below; the tables themselves belong to the module files.

-- ---------------------------------------------------------------------------------------------
-- Procedures
-- ---------------------------------------------------------------------------------------------
DELIMITER ;;
-- 查看库存条码 (frmGoodsWareHouseBarCode): the codes of a goods now in a warehouse (StoreState 1, as the in/out bills'
-- approval leaves them in Code_OperationInStorage).
CREATE OR REPLACE PROCEDURE usp_GetGoodsWareHouseBarCode(p_InGoodsID INT, p_InWareHouseID INT)
BEGIN
  SELECT c.BarCodeValue AS 条码, g.GoodsID AS 货品编号, g.GoodsName AS 货品名称, w.WareHouseName AS 仓库,
         c.OperDate AS 入库日期, c.InGoodsID, c.InWareHouseID
  FROM Code_OperationInStorage c
  LEFT JOIN Base_Goods g ON g.InGoodsID = c.InGoodsID
  LEFT JOIN Base_WareHouse w ON w.InWareHouseID = c.InWareHouseID
  WHERE c.InGoodsID = p_InGoodsID AND c.InWareHouseID = p_InWareHouseID AND IFNULL(c.StoreState, 0) = 1
  ORDER BY c.BarCodeValue;
END;;

-- 可用量统计 (CK_StorageAvailableStatisticsView): per goods its stock, the quantities saved but not yet approved bills
-- will bring in (one column per bill type, CK_GoodsAvailableStock.Quantity > 0) and take out (< 0), and what is
-- available. Three result sets: the grid (8 goods columns in the export's order (the first takes the 总计 label), the
-- in-columns, the out-columns, 库存总数量, 可用量总数, InGoodsID (hidden)), then the names of the in-columns, then the out-columns (first column = the grid column name).
-- p_InCompanyID 0 = every company, p_InGoodsID 0 = every goods.
CREATE OR REPLACE PROCEDURE usp_StorageAvailableStatistics(p_InCompanyID INT, p_InGoodsID INT)
BEGIN
  DECLARE cols TEXT DEFAULT '';
  DROP TEMPORARY TABLE IF EXISTS tmp_Available;
  CREATE TEMPORARY TABLE tmp_Available AS
    SELECT a.InGoodsID, IFNULL(t.BillTypeName, CONCAT('单据类型', a.InBillTypeID)) AS ColumnName,
           IF(SUM(a.Quantity) >= 0, 1, 0) AS IsIn, SUM(a.Quantity) AS Quantity
    FROM CK_GoodsAvailableStock a
    LEFT JOIN Base_BillType t ON t.InBillTypeID = a.InBillTypeID
    WHERE (IFNULL(p_InCompanyID, 0) = 0 OR a.InComID = p_InCompanyID)
      AND (IFNULL(p_InGoodsID, 0) = 0 OR a.InGoodsID = p_InGoodsID)
    GROUP BY a.InGoodsID, ColumnName;
  SELECT IFNULL(GROUP_CONCAT(CONCAT('SUM(IF(v.ColumnName = ', QUOTE(c.ColumnName), ', ABS(v.Quantity), 0)) AS `',
           REPLACE(c.ColumnName, '`', ''), '`') ORDER BY c.IsIn DESC, c.ColumnName SEPARATOR ', '), '') INTO cols
  FROM (SELECT ColumnName, MAX(IsIn) AS IsIn FROM tmp_Available GROUP BY ColumnName) c;
  EXECUTE IMMEDIATE CONCAT(
    'SELECT g.GoodsName AS 货品名称, g.GoodsID AS 货品编号, g.BarCode AS 商品条码, g.ShortName AS 货品简称,
            g.GoodsTypeName AS 货品类型, g.UnitName AS 单位, g.Spec AS 规格, g.Model AS 型号, ',
    IF(cols = '', '', CONCAT(cols, ', ')),
    'IFNULL(s.StockAmount, 0) AS 库存总数量,
     IFNULL(s.StockAmount, 0) + IFNULL((SELECT SUM(v2.Quantity) FROM tmp_Available v2 WHERE v2.InGoodsID = g.InGoodsID), 0) AS 可用量总数,
     g.InGoodsID
     FROM V_Base_Goods_Info g
     LEFT JOIN (SELECT InGoodsID, SUM(StockAmount) AS StockAmount FROM CK_GoodsStock
                WHERE ', IF(IFNULL(p_InCompanyID, 0) = 0, '1=1', CONCAT('InComID = ', p_InCompanyID)), ' GROUP BY InGoodsID) s
       ON s.InGoodsID = g.InGoodsID
     LEFT JOIN tmp_Available v ON v.InGoodsID = g.InGoodsID
     WHERE 1=1', IF(IFNULL(p_InGoodsID, 0) = 0, '', CONCAT(' AND g.InGoodsID = ', p_InGoodsID)),
    ' AND (s.InGoodsID IS NOT NULL OR v.InGoodsID IS NOT NULL)
     GROUP BY g.InGoodsID, g.GoodsName, g.GoodsID, g.BarCode, g.ShortName, g.GoodsTypeName, g.UnitName, g.Spec, g.Model, s.StockAmount
     ORDER BY g.GoodsID');
  SELECT ColumnName FROM tmp_Available GROUP BY ColumnName HAVING MAX(IsIn) = 1 ORDER BY ColumnName;
  SELECT ColumnName FROM tmp_Available GROUP BY ColumnName HAVING MAX(IsIn) = 0 ORDER BY ColumnName;
  DROP TEMPORARY TABLE IF EXISTS tmp_Available;
END;;

-- 可用量明细 (CK_StorageAvailableStatisticsDtlView): the saved, not yet approved bill lines of one bill type (the
-- column double-clicked in 可用量统计) that hold a goods' available stock.
CREATE OR REPLACE PROCEDURE usp_StorageAvailableStatisticsDtl(p_InCompanyID INT, p_InGoodsID INT, p_BillTypeName VARCHAR(100))
BEGIN
  SELECT IFNULL(t.BillTypeName, CONCAT('单据类型', a.InBillTypeID)) AS 单据类型, a.TableName AS 单据表, a.InBillID AS 单据ID,
         g.GoodsID AS 货品编号, g.GoodsName AS 货品名称, ABS(a.Quantity) AS 数量,
         IF(a.Quantity >= 0, '将入库', '将出库') AS 方向, a.DoBillDate AS 开单日期, c.CompanyName AS 企业名称
  FROM CK_GoodsAvailableStock a
  LEFT JOIN Base_BillType t ON t.InBillTypeID = a.InBillTypeID
  LEFT JOIN Base_Goods g ON g.InGoodsID = a.InGoodsID
  LEFT JOIN Base_Company c ON c.InCompanyID = a.InComID
  WHERE a.InGoodsID = p_InGoodsID
    AND (IFNULL(p_InCompanyID, 0) = 0 OR a.InComID = p_InCompanyID)
    AND IFNULL(t.BillTypeName, CONCAT('单据类型', a.InBillTypeID)) = p_BillTypeName
  ORDER BY a.DoBillDate, a.InBillID;
END;;

-- 入库/出库单据数量与实际数量不符提醒 (CK_StorageInBillNotEqualView / CK_StorageOutBillNotEqualView, also from the
-- client's warehouse page): bills of the company whose quantity (单据数量 = the lines' Quantity) differs from the codes
-- scanned onto their lines (实际数量). p_Where is the screen's condition on CK_StorageInBill / CK_StorageOutBill.
CREATE OR REPLACE PROCEDURE pro_CK_StorageInBillQuantityNotEqualAll(p_InCompanyID INT, p_InUserID INT, p_Where TEXT, p_DataCompanyID INT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT(
    'SELECT CK_StorageInBill.InStorageInBillID, CK_StorageInBill.RatifyState, CK_StorageInBill.StorageInBillID, t.BillTypeName,
            CK_StorageInBill.StorageBillTime, d.DeptName, su.UserName AS SaleUserName,
            q.BillQuantity AS 单据数量, q.CodeQuantity AS 实际数量, c.CompanyName, du.UserName AS DoBillUserName,
            CK_StorageInBill.DoBillDate, CK_StorageInBill.Remark
     FROM CK_StorageInBill
     JOIN (SELECT l.InStorageInBillID, SUM(IFNULL(l.Quantity, 0)) AS BillQuantity,
                  SUM((SELECT COUNT(*) FROM CK_StorageInBillBarCode bc WHERE bc.ParentSysNo = l.SysNo AND IFNULL(bc.Dr, 0) = 0)) AS CodeQuantity
           FROM CK_StorageInBillDtl l WHERE IFNULL(l.Dr, 0) = 0 GROUP BY l.InStorageInBillID) q
       ON q.InStorageInBillID = CK_StorageInBill.InStorageInBillID
     LEFT JOIN Base_BillType t ON t.InBillTypeID = CK_StorageInBill.InBillTypeID
     LEFT JOIN Base_Dept d ON d.InDeptID = CK_StorageInBill.InDeptID
     LEFT JOIN Base_User su ON su.InUserID = CK_StorageInBill.SaleUser
     LEFT JOIN Base_User du ON du.InUserID = CK_StorageInBill.DoBillUser
     LEFT JOIN Base_Company c ON c.InCompanyID = CK_StorageInBill.InCompanyID
     WHERE IFNULL(CK_StorageInBill.Dr, 0) = 0 AND q.BillQuantity <> q.CodeQuantity
       AND CK_StorageInBill.InCompanyID = ', IFNULL(p_DataCompanyID, p_InCompanyID), Sys_Where(p_Where),
    ' ORDER BY CK_StorageInBill.DoBillDate DESC');
  EXECUTE IMMEDIATE q;
END;;

CREATE OR REPLACE PROCEDURE pro_CK_StorageOutBillQuantityNotEqualAll(p_InCompanyID INT, p_InUserID INT, p_Where TEXT, p_DataCompanyID INT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT(
    'SELECT CK_StorageOutBill.InStorageOutBillID, CK_StorageOutBill.RatifyState, CK_StorageOutBill.StorageOutBillID, t.BillTypeName,
            CK_StorageOutBill.StorageBillTime, d.DeptName, su.UserName AS SaleUserName,
            q.BillQuantity AS 单据数量, q.CodeQuantity AS 实际数量, c.CompanyName, du.UserName AS DoBillUserName,
            CK_StorageOutBill.DoBillDate, CK_StorageOutBill.Remark
     FROM CK_StorageOutBill
     JOIN (SELECT l.InStorageOutBillID, SUM(IFNULL(l.Quantity, 0)) AS BillQuantity,
                  SUM((SELECT COUNT(*) FROM CK_StorageOutBillBarCode bc WHERE bc.ParentSysNo = l.SysNo AND IFNULL(bc.Dr, 0) = 0)) AS CodeQuantity
           FROM CK_StorageOutBillDtl l WHERE IFNULL(l.Dr, 0) = 0 GROUP BY l.InStorageOutBillID) q
       ON q.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID
     LEFT JOIN Base_BillType t ON t.InBillTypeID = CK_StorageOutBill.InBillTypeID
     LEFT JOIN Base_Dept d ON d.InDeptID = CK_StorageOutBill.InDeptID
     LEFT JOIN Base_User su ON su.InUserID = CK_StorageOutBill.SaleUser
     LEFT JOIN Base_User du ON du.InUserID = CK_StorageOutBill.DoBillUser
     LEFT JOIN Base_Company c ON c.InCompanyID = CK_StorageOutBill.InCompanyID
     WHERE IFNULL(CK_StorageOutBill.Dr, 0) = 0 AND q.BillQuantity <> q.CodeQuantity
       AND CK_StorageOutBill.InCompanyID = ', IFNULL(p_DataCompanyID, p_InCompanyID), Sys_Where(p_Where),
    ' ORDER BY CK_StorageOutBill.DoBillDate DESC');
  EXECUTE IMMEDIATE q;
END;;

-- 采购统计分析 (CG_*StatisticsView): p_Type = eumPurchaseStatisticsAnalyseType, p_ListName = the list whose bills
-- are counted, p_Where = the screen's conditions on the aliases its GetFilter uses for that type, p_InUserID = the user.
-- Approved (RatifyState 3), not deleted bills; InCompanyID = the bill's company (InComID). Aliases as the screens write them:
--   purchase bills  11 by supplier (A bill, C line, D goods), 12 by goods (D bill, A line, B goods), 13 by buyer (A bill,
--                   B line, E goods, D the bill's company); lines 21/22/23 (A line, B goods, C bill; 23: G the bill's company)
--   orders          31 by supplier (A order, C line, D goods), 32 by goods (D order, C line, B goods), lines 41/42 (A line,
--                   B goods, C order)
--   plans, applies  51/71 by goods (A line, B goods, D plan/apply), lines 61/81 (A line, B goods, C plan/apply)
-- A line stopped (its IsSStop or the bill's IsMStop) counts its rest as 中止数量 instead of 未完成.
CREATE OR REPLACE PROCEDURE usp_GetPurchaseStatisticsAnalyseData(p_Type INT, p_ListName VARCHAR(100), p_Where TEXT, p_InUserID INT)
BEGIN
  DECLARE q, hdr, lns, sums, dtl, goods, grpGoods TEXT;
  DECLARE w TEXT DEFAULT Sys_Where(p_Where);
  DECLARE t, k VARCHAR(64);
  SET t = CASE WHEN p_Type < 30 THEN 'CG_PurchaseBill' WHEN p_Type < 50 THEN 'CG_PurchaseOrder'
               WHEN p_Type < 70 THEN 'CG_PurchasePlan' ELSE 'CG_PurchaseApply' END;
  SET k = CONCAT('In', SUBSTRING(t, 4), 'ID');
  SET hdr = CONCAT('(SELECT h.*, h.InComID AS InCompanyID FROM ', t, ' h WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0)');
  SET lns = CONCAT('(SELECT d.*, ROUND(IF(IFNULL(d.Quantity, 0) = 0, 0, IFNULL(d.TotalMoney, 0) / d.Quantity * IFNULL(d.FinishQuantity, 0)), 4) AS FinishMoney, ',
    IF(t = 'CG_PurchaseBill', '0', CONCAT('(IFNULL(d.IsSStop, 0) = 1 OR IFNULL((SELECT o.IsMStop FROM ', t, ' o WHERE o.', k, ' = d.', k, '), 0) = 1)')),
    ' AS Stopped FROM ', t, 'Dtl d WHERE IFNULL(d.Dr, 0) = 0)');
  SET sums = CASE
    WHEN t = 'CG_PurchaseBill' THEN 'SUM(IFNULL(L.Quantity, 0)) AS 采购数量, SUM(IFNULL(L.AmountMoney, 0)) AS 采购金额, SUM(IFNULL(L.TaxMoney, 0)) AS 采购税额,
      SUM(IFNULL(L.TotalMoney, 0)) AS 价税合计'
    WHEN t = 'CG_PurchaseApply' THEN 'SUM(IFNULL(L.Quantity, 0)) AS 数量, SUM(IFNULL(L.FinishQuantity, 0)) AS 完成数量,
      SUM(IF(L.Stopped, 0, GREATEST(IFNULL(L.Quantity, 0) - IFNULL(L.FinishQuantity, 0), 0))) AS 未完成数量'
    ELSE CONCAT(REPLACE('SUM(IFNULL(L.Quantity, 0)) AS @数量, SUM(IFNULL(L.FinishQuantity, 0)) AS 完成数量,
      SUM(IF(L.Stopped, 0, GREATEST(IFNULL(L.Quantity, 0) - IFNULL(L.FinishQuantity, 0), 0))) AS 未完成数量,
      SUM(IFNULL(L.TotalMoney, 0)) AS @金额, SUM(L.FinishMoney) AS 完成金额,
      SUM(IF(L.Stopped, 0, IFNULL(L.TotalMoney, 0) - L.FinishMoney)) AS 未完成金额',
      '@', IF(t = 'CG_PurchaseOrder', '订购', '计划')),
      IF(t = 'CG_PurchaseOrder', ', SUM(IF(L.Stopped, GREATEST(IFNULL(L.Quantity, 0) - IFNULL(L.FinishQuantity, 0), 0), 0)) AS 中止数量', ''))
  END;
  SET goods = 'B.GoodsID AS 货品编号, B.GoodsName AS 货品名称, B.ShortName AS 货品简称, B.Spec AS 规格, B.Model AS 型号, B.UnitName AS 单位';
  SET grpGoods = 'B.InGoodsID, B.GoodsID, B.GoodsName, B.ShortName, B.Spec, B.Model, B.UnitName';
  SET dtl = CONCAT(goods, ', B.UserDef9, B.UserDef10, B.UserDef11, B.UserDef12, C.', SUBSTRING(k, 3), ' AS 单号, ',
    CASE t WHEN 'CG_PurchaseBill' THEN 'C.PurchaseBillTime' WHEN 'CG_PurchaseOrder' THEN 'C.OrderTime' ELSE 'C.PlanTime' END, ' AS 单据日期, ',
    IF(t IN ('CG_PurchaseBill', 'CG_PurchaseOrder'), '(SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = C.InSupplierID) AS 供应商名称, ', ''),
    '(SELECT u.UserName FROM Base_User u WHERE u.InUserID = C.BuyerUser) AS 业务员, A.*',
    IF(t = 'CG_PurchaseBill', '', ', A.FinishMoney AS 完成金额, IF(A.Stopped, 0, GREATEST(IFNULL(A.Quantity, 0) - IFNULL(A.FinishQuantity, 0), 0)) AS 未完成数量,
      IF(A.Stopped, 0, IFNULL(A.TotalMoney, 0) - A.FinishMoney) AS 未完成金额'),
    ' FROM ', hdr, ' C JOIN ', lns, ' A ON A.', k, ' = C.', k, ' LEFT JOIN V_Base_Goods_Info B ON B.InGoodsID = A.InGoodsID');
  SET q = CASE
    WHEN p_Type IN (11, 31) THEN CONCAT('SELECT A.InSupplierID AS 供应商INID, S.SupplierID AS 供应商编号, S.SupplierName AS 供应商名称, ', REPLACE(sums, 'L.', 'C.'),
      ' FROM ', hdr, ' A JOIN ', lns, ' C ON C.', k, ' = A.', k, ' LEFT JOIN V_Base_Goods_Info D ON D.InGoodsID = C.InGoodsID
        LEFT JOIN (SELECT InSupplierID, SupplierID, SupplierName FROM Base_Supplier) S ON S.InSupplierID = A.InSupplierID
        WHERE 1=1', w, ' GROUP BY A.InSupplierID, S.SupplierID, S.SupplierName ORDER BY S.SupplierID')
    WHEN p_Type = 12 THEN CONCAT('SELECT B.InGoodsID AS 货品INID, ', goods, ', ', REPLACE(sums, 'L.', 'A.'),
      ' FROM ', hdr, ' D JOIN ', lns, ' A ON A.', k, ' = D.', k, ' JOIN V_Base_Goods_Info B ON B.InGoodsID = A.InGoodsID
        WHERE 1=1', w, ' GROUP BY ', grpGoods, ' ORDER BY B.GoodsID')
    WHEN p_Type = 32 THEN CONCAT('SELECT B.InGoodsID AS 货品INID, ', goods, ', ', REPLACE(sums, 'L.', 'C.'),
      ' FROM ', hdr, ' D JOIN ', lns, ' C ON C.', k, ' = D.', k, ' JOIN V_Base_Goods_Info B ON B.InGoodsID = C.InGoodsID
        WHERE 1=1', w, ' GROUP BY ', grpGoods, ' ORDER BY B.GoodsID')
    WHEN p_Type IN (51, 71) THEN CONCAT('SELECT B.InGoodsID AS 货品INID, ', goods, ', ', REPLACE(sums, 'L.', 'A.'),
      ' FROM ', hdr, ' D JOIN ', lns, ' A ON A.', k, ' = D.', k, ' JOIN V_Base_Goods_Info B ON B.InGoodsID = A.InGoodsID
        WHERE 1=1', w, ' GROUP BY ', grpGoods, ' ORDER BY B.GoodsID')
    WHEN p_Type = 13 THEN CONCAT('SELECT A.BuyerUser AS 业务员INID, U.UserID AS 业务员编号, U.UserName AS 业务员, ', REPLACE(sums, 'L.', 'B.'),
      ' FROM ', hdr, ' A JOIN ', lns, ' B ON B.', k, ' = A.', k, ' LEFT JOIN V_Base_Goods_Info E ON E.InGoodsID = B.InGoodsID
        JOIN (SELECT ', k, ', InComID AS InCompanyID FROM ', t, ') D ON D.', k, ' = A.', k, '
        LEFT JOIN (SELECT InUserID, UserID, UserName FROM Base_User) U ON U.InUserID = A.BuyerUser
        WHERE 1=1', w, ' GROUP BY A.BuyerUser, U.UserID, U.UserName ORDER BY U.UserID')
    WHEN p_Type IN (21, 22, 41, 42, 61, 81) THEN CONCAT('SELECT ', dtl, ' WHERE 1=1', w,
      IF(p_Type IN (21, 41), ' ORDER BY 供应商名称, 单据日期, 单号, A.SysNo', ' ORDER BY B.GoodsID, 单据日期, 单号, A.SysNo'))
    WHEN p_Type = 23 THEN CONCAT('SELECT ', dtl, ' JOIN (SELECT ', k, ', InComID AS InCompanyID FROM ', t, ') G ON G.', k, ' = C.', k,
      ' WHERE 1=1', w, ' ORDER BY 业务员, 单据日期, 单号, A.SysNo')
    ELSE NULL END;
  IF q IS NULL THEN
    SET q = CONCAT('采购统计类型 ', p_Type, ' 尚无统计过程');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = q;
  END IF;
  EXECUTE IMMEDIATE q;
END;;

-- 销售开单 11-15, 20 (汇总) / 21-25 (明细): approved XS_SalesBill lines; 销售赠送 16-19 / 26-29: gift lines (IsGift) of
-- approved CK_StorageOutBill. Each letter the screens' filters use is one row of bill + line + goods + client (InCliClassID),
-- save the company's letter (InCompanyID = the bill's InComID): D in the by-user/maker/dept/goods-type sums, G in the
-- details; the client and goods sums name it plain (InCompanyID).
CREATE OR REPLACE PROCEDURE Stat_SalesBillData(p_Type INT, p_Where TEXT)
BEGIN
  DECLARE q, w0, frm, grp TEXT;
  DECLARE w TEXT DEFAULT Sys_Where(p_Where);
  DECLARE gift INT DEFAULT p_Type BETWEEN 16 AND 19 OR p_Type BETWEEN 26 AND 29;
  DECLARE comp CHAR(1) DEFAULT IF(p_Type IN (13, 14, 15, 20), 'D', IF(p_Type > 20, 'G', '-'));
  DECLARE c CHAR(1);
  DECLARE i INT DEFAULT 1;
  SET w0 = IF(gift,
    'WITH W AS (SELECT d.*, h.StorageOutBillID AS BillID, h.StorageBillTime AS BillTime, h.StorageBillTime, h.InBillTypeID, h.InComID,
        h.InDeptID, h.SaleUser, h.SaleUser AS SalesMan, h.DoBillUser, h.InCompanyID AS InClientID, cl.InCliClassID, g.GoodsID, g.GoodsName,
        g.ShortName, g.Spec, g.Model, g.UnitName, g.InGoodsTypeID
      FROM CK_StorageOutBill h JOIN CK_StorageOutBillDtl d ON d.InStorageOutBillID = h.InStorageOutBillID AND IFNULL(d.Dr, 0) = 0 AND d.IsGift = 1
      LEFT JOIN Base_Client cl ON cl.InClientID = h.InCompanyID LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
      WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0) ',
    'WITH W AS (SELECT d.*, h.SalesBillID AS BillID, h.SalesBillTime AS BillTime, h.SalesBillTime, h.InBillTypeID, h.InComID, h.InDeptID,
        h.SalesMan, h.DoBillUser, h.InClientID, cl.InCliClassID, g.GoodsID, g.GoodsName, g.ShortName, g.Spec, g.Model, g.UnitName, g.InGoodsTypeID
      FROM XS_SalesBill h JOIN XS_SalesBillDtl d ON d.InSalesBillID = h.InSalesBillID AND IFNULL(d.Dr, 0) = 0
      LEFT JOIN Base_Client cl ON cl.InClientID = h.InClientID LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
      WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0) ');
  SET frm = ' FROM W X JOIN (SELECT SysNo AS CO_No, InComID AS InCompanyID FROM W) CO ON CO.CO_No = X.SysNo';
  WHILE i <= 9 DO
    SET c = CHAR(64 + i);
    IF p_Where REGEXP CONCAT('(^|[^A-Za-z0-9_])', c, '\\.') THEN
      SET frm = CONCAT(frm, ' JOIN ', IF(c = comp, '(SELECT SysNo, InComID AS InCompanyID FROM W)', 'W'), ' ', c, ' ON ', c, '.SysNo = X.SysNo');
    END IF;
    SET i = i + 1;
  END WHILE;
  SET grp = CASE
    WHEN p_Type IN (11, 16) THEN 'X.InClientID AS 客户INID, MAX(S.ClientID) AS 客户编号, MAX(S.ClientName) AS 客户名称|
      LEFT JOIN Base_Client S ON S.InClientID = X.InClientID|X.InClientID'
    WHEN p_Type IN (12, 17) THEN 'X.InGoodsID AS 货品INID, MAX(X.GoodsID) AS 货品编号, MAX(X.GoodsName) AS 货品名称, MAX(X.ShortName) AS 货品简称,
      MAX(X.Spec) AS 规格, MAX(X.Model) AS 型号, MAX(X.UnitName) AS 单位||X.InGoodsID'
    WHEN p_Type IN (13, 18) THEN 'X.SalesMan AS 业务员INID, MAX(S.UserID) AS 业务员编号, MAX(S.UserName) AS 业务员|
      LEFT JOIN Base_User S ON S.InUserID = X.SalesMan|X.SalesMan'
    WHEN p_Type = 20 THEN 'X.DoBillUser AS 制单人INID, MAX(S.UserID) AS 制单人编号, MAX(S.UserName) AS 制单人|
      LEFT JOIN Base_User S ON S.InUserID = X.DoBillUser|X.DoBillUser'
    WHEN p_Type IN (14, 19) THEN 'X.InDeptID AS 部门INID, MAX(S.DeptID) AS 部门编号, MAX(S.DeptName) AS 部门|
      LEFT JOIN Base_Dept S ON S.InDeptID = X.InDeptID|X.InDeptID'
    WHEN p_Type = 15 THEN 'X.InGoodsTypeID AS 货品类型INID, MAX(S.GoodsTypeID) AS 货品类型编号, MAX(S.GoodsTypeName) AS 货品类型|
      LEFT JOIN Base_GoodsType S ON S.InGoodsTypeID = X.InGoodsTypeID|X.InGoodsTypeID'
    ELSE NULL END;
  IF grp IS NULL THEN
    SET q = CONCAT(w0, 'SELECT X.BillID AS 单号, X.BillTime AS 单据日期, (SELECT s.ClientName FROM Base_Client s WHERE s.InClientID = X.InClientID) AS 客户名称,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = X.SalesMan) AS 业务员, X.GoodsID AS 货品编号, X.GoodsName AS 货品名称,
      X.ShortName AS 货品简称, X.Spec AS 规格, X.Model AS 型号, X.UnitName AS 单位, IFNULL(X.Quantity, 0) AS 数量, IFNULL(X.AmountMoney, 0) AS 金额,
      IFNULL(X.TaxMoney, 0) AS 税额, IFNULL(X.TotalMoney, 0) AS 价税合计, X.*', frm, ' WHERE 1=1', w, ' ORDER BY X.BillTime, X.BillID, X.SysNo');
  ELSE
    SET q = CONCAT(w0, 'SELECT ', SUBSTRING_INDEX(grp, '|', 1), ', SUM(IFNULL(X.Quantity, 0)) AS 数量, SUM(IFNULL(X.AmountMoney, 0)) AS 金额,
      SUM(IFNULL(X.TaxMoney, 0)) AS 税额, SUM(IFNULL(X.TotalMoney, 0)) AS 价税合计', frm, ' ', SUBSTRING_INDEX(SUBSTRING_INDEX(grp, '|', 2), '|', -1),
      ' WHERE 1=1', w, ' GROUP BY ', SUBSTRING_INDEX(grp, '|', -1), ' ORDER BY 2');
  END IF;
  EXECUTE IMMEDIATE q;
END;;

-- 销售统计分析 (XS_*StatisticsView): as the purchase analysis, p_Type = eumSalesStatisticsAnalyseType. Approved
-- (RatifyState 3), not deleted bills; the company is the bill's InComID. Aliases as the screens write them:
--   orders  31 by client (A order, B client, C line, D goods, E the order's company), 32 by goods (D order, F client,
--           A line, B goods, E company), lines 41/42 (A line, B goods, C order, F client, G company)
--   plans   51 by goods (A line, B goods, D plan, E company), lines 61 (A line, B goods, C plan, G company)
-- A line stopped (IsSStop, or the bill's IsMStop) has no 未完成 rest.
CREATE OR REPLACE PROCEDURE usp_GetSalesStatisticsAnalyseData(p_Type INT, p_ListName VARCHAR(100), p_Where TEXT, p_InUserID INT)
BEGIN
  DECLARE q, hdr, lns, sums, goods, grpGoods, cli, dtl TEXT;
  DECLARE w TEXT DEFAULT Sys_Where(p_Where);
  DECLARE t VARCHAR(64) DEFAULT IF(p_Type < 50, 'XS_SalesOrder', 'XS_SalesPlan');
  DECLARE k VARCHAR(64) DEFAULT IF(p_Type < 50, 'InSalesOrderID', 'InSalesPlanID');
  DECLARE word VARCHAR(10) DEFAULT IF(p_Type < 50, '订购', '计划');
  IF p_Type BETWEEN 11 AND 29 THEN CALL Stat_SalesBillData(p_Type, p_Where); ELSE
  SET hdr = CONCAT('(SELECT h.* FROM ', t, ' h WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0)');
  SET lns = CONCAT('(SELECT d.*, ROUND(IF(IFNULL(d.Quantity, 0) = 0, 0, IFNULL(d.TotalMoney, 0) / d.Quantity * IFNULL(d.FinishQuantity, 0)), 4) AS FinishMoney,
      (IFNULL(d.IsSStop, 0) = 1 OR IFNULL((SELECT o.IsMStop FROM ', t, ' o WHERE o.', k, ' = d.', k, '), 0) = 1) AS Stopped
      FROM ', t, 'Dtl d WHERE IFNULL(d.Dr, 0) = 0)');
  SET sums = CONCAT('SUM(IFNULL(L.Quantity, 0)) AS ', word, '数量, SUM(IFNULL(L.FinishQuantity, 0)) AS 完成数量,
      SUM(IF(L.Stopped, 0, GREATEST(IFNULL(L.Quantity, 0) - IFNULL(L.FinishQuantity, 0), 0))) AS 未完成数量,
      SUM(IFNULL(L.TotalMoney, 0)) AS ', word, '金额, SUM(L.FinishMoney) AS 完成金额,
      SUM(IF(L.Stopped, 0, IFNULL(L.TotalMoney, 0) - L.FinishMoney)) AS 未完成金额');
  SET goods = 'B.GoodsID AS 货品编号, B.GoodsName AS 货品名称, B.ShortName AS 货品简称, B.Spec AS 规格, B.Model AS 型号, B.UnitName AS 单位';
  SET grpGoods = 'B.InGoodsID, B.GoodsID, B.GoodsName, B.ShortName, B.Spec, B.Model, B.UnitName';
  SET cli = '(SELECT InClientID, ClientID, ClientName, InCliClassID FROM Base_Client)';
  SET dtl = CONCAT('SELECT ', goods, ', B.UserDef9, B.UserDef10, B.UserDef11, B.UserDef12, C.', SUBSTRING(k, 3), ' AS 单号, ',
    IF(p_Type < 50, 'C.OrderTime', 'C.PlanTime'), ' AS 单据日期, ', IF(p_Type < 50, 'F.ClientName AS 客户名称, ', ''),
    '(SELECT u.UserName FROM Base_User u WHERE u.InUserID = C.SalesMan) AS 业务员, A.*, A.FinishMoney AS 完成金额,
      IF(A.Stopped, 0, GREATEST(IFNULL(A.Quantity, 0) - IFNULL(A.FinishQuantity, 0), 0)) AS 未完成数量,
      IF(A.Stopped, 0, IFNULL(A.TotalMoney, 0) - A.FinishMoney) AS 未完成金额
    FROM ', hdr, ' C JOIN ', lns, ' A ON A.', k, ' = C.', k, ' LEFT JOIN V_Base_Goods_Info B ON B.InGoodsID = A.InGoodsID',
    IF(p_Type < 50, CONCAT(' LEFT JOIN ', cli, ' F ON F.InClientID = C.InClientID'), ''),
    ' JOIN (SELECT ', k, ', InComID AS InCompanyID FROM ', t, ') G ON G.', k, ' = C.', k);
  SET q = CASE p_Type
    WHEN 31 THEN CONCAT('SELECT A.InClientID AS 客户INID, B.ClientID AS 客户编号, B.ClientName AS 客户名称, ', REPLACE(sums, 'L.', 'C.'),
      ' FROM ', hdr, ' A JOIN ', lns, ' C ON C.', k, ' = A.', k, ' LEFT JOIN V_Base_Goods_Info D ON D.InGoodsID = C.InGoodsID
        LEFT JOIN ', cli, ' B ON B.InClientID = A.InClientID
        JOIN (SELECT ', k, ', InComID AS InCompanyID FROM ', t, ') E ON E.', k, ' = A.', k,
      ' WHERE 1=1', w, ' GROUP BY A.InClientID, B.ClientID, B.ClientName ORDER BY B.ClientID')
    WHEN 32 THEN CONCAT('SELECT B.InGoodsID AS 货品INID, ', goods, ', ', REPLACE(sums, 'L.', 'A.'),
      ' FROM ', hdr, ' D JOIN ', lns, ' A ON A.', k, ' = D.', k, ' JOIN V_Base_Goods_Info B ON B.InGoodsID = A.InGoodsID
        LEFT JOIN ', cli, ' F ON F.InClientID = D.InClientID
        JOIN (SELECT ', k, ', InComID AS InCompanyID FROM ', t, ') E ON E.', k, ' = D.', k,
      ' WHERE 1=1', w, ' GROUP BY ', grpGoods, ' ORDER BY B.GoodsID')
    WHEN 51 THEN CONCAT('SELECT B.InGoodsID AS 货品INID, ', goods, ', ', REPLACE(sums, 'L.', 'A.'),
      ' FROM ', hdr, ' D JOIN ', lns, ' A ON A.', k, ' = D.', k, ' JOIN V_Base_Goods_Info B ON B.InGoodsID = A.InGoodsID
        JOIN (SELECT ', k, ', InComID AS InCompanyID FROM ', t, ') E ON E.', k, ' = D.', k,
      ' WHERE 1=1', w, ' GROUP BY ', grpGoods, ' ORDER BY B.GoodsID')
    WHEN 41 THEN CONCAT(dtl, ' WHERE 1=1', w, ' ORDER BY 客户名称, 单据日期, 单号, A.SysNo')
    WHEN 42 THEN CONCAT(dtl, ' WHERE 1=1', w, ' ORDER BY B.GoodsID, 单据日期, 单号, A.SysNo')
    WHEN 61 THEN CONCAT(dtl, ' WHERE 1=1', w, ' ORDER BY B.GoodsID, 单据日期, 单号, A.SysNo')
    ELSE NULL END;
  IF q IS NULL THEN
    SET q = CONCAT('销售统计类型 ', p_Type, ' 尚无统计过程');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = q;
  END IF;
  EXECUTE IMMEDIATE q;
  END IF;
END;;

-- 销售成本 of an out-bill line: its CostMoney, else its quantity at its CostPrice, else at the stock's cost price of the goods
-- in that warehouse (the line's batch first), else at the goods' CostPrice.
CREATE OR REPLACE FUNCTION CK_OutLineCost(p_SysNo INT) RETURNS DECIMAL(18,4) READS SQL DATA
BEGIN
  RETURN (SELECT COALESCE(NULLIF(d.CostMoney, 0), IFNULL(d.Quantity, 0) * COALESCE(NULLIF(d.CostPrice, 0),
      (SELECT s.CostPrice FROM CK_GoodsStock s WHERE s.InGoodsID = d.InGoodsID AND s.InWareHouseID = d.InWareHouseID
         AND IFNULL(s.CostPrice, 0) <> 0 ORDER BY IFNULL(s.PurchaseBatch, '') = IFNULL(d.PurchaseBatch, '') DESC, s.SysNo LIMIT 1),
      (SELECT NULLIF(g.CostPrice, 0) FROM Base_Goods g WHERE g.InGoodsID = d.InGoodsID), 0))
    FROM CK_StorageOutBillDtl d WHERE d.SysNo = p_SysNo);
END;;

-- The further warehouse reports of usp_GetStorageStatisticsAnalyseData, each over the lines of approved (RatifyState 3),
-- not deleted bills, one row of W per line with its bill's columns and its goods (V_Base_Goods_Info), InCompanyID = the
-- bill's own company (InComID) save in 毛利, where it is the client as on the out-bill:
--   销售毛利 55-58 (CK_StorageOutBill, sales bill types 14 / 32): 销售收入 = the lines' AmountMoney, 销售成本 = CK_OutLineCost,
--     销售毛利 = 收入 - 成本;
--   调拨 84-89 (CK_Transfer): 调出仓库 = InWareHouseID, 调入仓库 = InWareHouseID_1;
--   日常领用 96-101 (CK_DailyReceive 46 领用 / 47 退还): BackQuantity = the lines of give-back bills made from the line;
--   领料 102-109 (SC_TakeMaterials 21 领料 / 22 退料) by workshop, product line, team or goods;
--   检验 122-143 (CK_StorageCheckOut; 检验数量 = Quantity, 合格 = QualityAmount, 不合格 = DisQualityAmount): the supplier,
--     client or outsourcing company is that of the bill it checks (RelBillTableName / RelInBillID).
-- Sums (汇总) by the type's key, details (详细) one row per line ordered by it. The screens' filters name the bill, its line
-- and its goods under letters B-M that change from type to type; each letter used stands for the same row of W.
CREATE OR REPLACE PROCEDURE CK_StorageStatisticsMore(p_Type INT, p_Where TEXT)
BEGIN
  DECLARE q, src, frm, sums, grp, dtl, ord TEXT;
  DECLARE g TEXT DEFAULT ' LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID';
  DECLARE gc TEXT DEFAULT 'g.GoodsID, g.GoodsName, g.ShortName, g.Spec, g.Model, g.UnitName, g.InGoodsTypeID';
  DECLARE c CHAR(1);
  DECLARE i INT DEFAULT 2;
  SET src = CASE
    WHEN p_Type <= 58 THEN CONCAT('SELECT d.*, h.StorageOutBillID AS BillID, h.InBillTypeID, h.InDeptID, h.SaleUser, h.StorageBillTime,
        h.DoBillDate, h.InCompanyID, h.InCompanyID AS InClientID, h.InComID, ', gc, ', IFNULL(d.AmountMoney, 0) AS SaleMoney,
        CK_OutLineCost(d.SysNo) AS SaleCost
      FROM CK_StorageOutBill h JOIN CK_StorageOutBillDtl d ON d.InStorageOutBillID = h.InStorageOutBillID AND IFNULL(d.Dr, 0) = 0', g,
      ' WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0 AND h.InBillTypeID IN (14, 32)')
    WHEN p_Type <= 89 THEN CONCAT('SELECT d.*, h.TransferID AS BillID, h.InWareHouseID, h.InWareHouseID_1, h.TransferUser, h.TransferTime,
        h.InDeptID, h.InTransferType, h.InComID, h.InComID AS InCompanyID, ', gc, '
      FROM CK_Transfer h JOIN CK_TransferDtl d ON d.InTransferID = h.InTransferID AND IFNULL(d.Dr, 0) = 0', g,
      ' WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0')
    WHEN p_Type <= 101 THEN CONCAT('SELECT d.*, h.DailyReceiveID AS BillID, h.InBillTypeID, h.ReceiveDate, h.InWareHouseID, h.InDeptID,
        h.ReceiveMan, h.InClientID, h.InComID, h.InComID AS InCompanyID, ', gc, ',
        (SELECT SUM(b.Quantity) FROM CK_DailyReceiveDtl b JOIN CK_DailyReceive bh ON bh.InDailyReceiveID = b.InDailyReceiveID
          WHERE bh.InBillTypeID = 47 AND IFNULL(bh.Dr, 0) = 0 AND IFNULL(b.Dr, 0) = 0 AND (b.RelSysNo = d.SysNo
            OR (b.RelSysNo IS NULL AND b.RelBillID = h.DailyReceiveID AND b.InGoodsID = d.InGoodsID))) AS BackQuantity
      FROM CK_DailyReceive h JOIN CK_DailyReceiveDtl d ON d.InDailyReceiveID = h.InDailyReceiveID AND IFNULL(d.Dr, 0) = 0', g,
      ' WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0')
    WHEN p_Type <= 109 THEN CONCAT('SELECT d.*, h.TakeMaterialsID AS BillID, h.InBillTypeID, h.TakeMaterialsDate, h.InWorkShopID,
        h.InProductLineID, h.InTeamsGroupsID, h.TakeUser, h.InDeptID, h.InComID, h.InComID AS InCompanyID, ', gc, '
      FROM SC_TakeMaterials h JOIN SC_TakeMaterialsDtl d ON d.InTakeMaterialsID = h.InTakeMaterialsID AND IFNULL(d.Dr, 0) = 0', g,
      ' WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0')
    ELSE CONCAT('SELECT d.*, h.StorageCheckOutID AS BillID, h.InBillTypeID, h.CheckTime, h.CheckUser, h.InDeptID, h.InComID,
        h.InComID AS InCompanyID, ', gc, ',
        CASE h.RelBillTableName WHEN ''CG_PurchaseBill'' THEN (SELECT x.InSupplierID FROM CG_PurchaseBill x WHERE x.InPurchaseBillID = h.RelInBillID)
          WHEN ''CG_PurchaseOrder'' THEN (SELECT x.InSupplierID FROM CG_PurchaseOrder x WHERE x.InPurchaseOrderID = h.RelInBillID) END AS InSupplierID,
        IF(h.RelBillTableName = ''XS_SalesBill'', (SELECT x.InClientID FROM XS_SalesBill x WHERE x.InSalesBillID = h.RelInBillID), NULL) AS InClientID,
        (SELECT x.InFactoryCompanyID FROM SC_ExtendWork x WHERE (h.RelBillTableName = ''SC_ExtendWork'' AND x.InExtendWorkID = h.RelInBillID)
          OR (IFNULL(h.RelBillTableName, '''') = '''' AND x.ExtendWorkID = h.RelBillID) LIMIT 1) AS InFactoryCompanyID
      FROM CK_StorageCheckOut h JOIN CK_StorageCheckOutDtl d ON d.InStorageCheckOutID = h.InStorageCheckOutID AND IFNULL(d.Dr, 0) = 0', g,
      ' WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0') END;
  SET frm = ' FROM W A';
  WHILE i <= 13 DO
    SET c = CHAR(64 + i);
    IF p_Where REGEXP CONCAT('(^|[^A-Za-z0-9_])', c, '\\.') THEN
      SET frm = CONCAT(frm, ' JOIN W ', c, ' ON ', c, '.SysNo = A.SysNo');
    END IF;
    SET i = i + 1;
  END WHILE;
  SET sums = CASE
    WHEN p_Type <= 58 THEN 'SUM(IFNULL(A.Quantity, 0)) AS 数量, SUM(A.SaleMoney) / NULLIF(SUM(IFNULL(A.Quantity, 0)), 0) AS 销售单价,
      SUM(A.SaleMoney) AS 销售收入, SUM(A.SaleCost) / NULLIF(SUM(IFNULL(A.Quantity, 0)), 0) AS 成本单价, SUM(A.SaleCost) AS 销售成本,
      SUM(A.SaleMoney - A.SaleCost) AS 销售毛利'
    WHEN p_Type <= 109 THEN 'SUM(IFNULL(A.Quantity, 0)) AS 数量, SUM(IFNULL(A.TotalMoney, 0)) AS 金额'
    ELSE 'SUM(IFNULL(A.Quantity, 0)) AS 检验数量, SUM(IFNULL(A.QualityAmount, 0)) AS 合格数量, SUM(IFNULL(A.DisQualityAmount, 0)) AS 不合格数量,
      ROUND(100 * SUM(IFNULL(A.QualityAmount, 0)) / NULLIF(SUM(IFNULL(A.Quantity, 0)), 0), 2) AS `合格比例%`,
      ROUND(100 * SUM(IFNULL(A.DisQualityAmount, 0)) / NULLIF(SUM(IFNULL(A.Quantity, 0)), 0), 2) AS `不合格比例%`' END;
  -- 汇总: key columns | join for their names | GROUP BY | ORDER BY
  SET grp = CASE
    WHEN p_Type IN (55, 86, 98, 105, 123, 126, 129, 142) THEN 'A.InGoodsID AS 货品INID, MAX(A.GoodsID) AS 货品编号, MAX(A.GoodsName) AS 货品名称,
      MAX(A.ShortName) AS 货品简称, MAX(A.Spec) AS 规格, MAX(A.Model) AS 型号, MAX(A.UnitName) AS 单位||A.InGoodsID|货品编号'
    WHEN p_Type IN (56, 97) THEN 'A.InDeptID AS 部门INID, MAX(S.DeptID) AS 部门编号, MAX(S.DeptName) AS 部门|
      LEFT JOIN Base_Dept S ON S.InDeptID = A.InDeptID|A.InDeptID|部门编号'
    WHEN p_Type = 57 THEN 'A.SaleUser AS 业务员INID, MAX(S.UserID) AS 业务员编号, MAX(S.UserName) AS 业务员|
      LEFT JOIN Base_User S ON S.InUserID = A.SaleUser|A.SaleUser|业务员编号'
    WHEN p_Type IN (124, 128, 131) THEN 'A.CheckUser AS 业务员INID, MAX(S.UserID) AS 业务员编号, MAX(S.UserName) AS 检验人|
      LEFT JOIN Base_User S ON S.InUserID = A.CheckUser|A.CheckUser|业务员编号'
    WHEN p_Type IN (58, 96, 127) THEN 'A.InClientID AS 客户INID, MAX(S.ClientID) AS 客户编号, MAX(S.ClientName) AS 客户名称|
      LEFT JOIN Base_Client S ON S.InClientID = A.InClientID|A.InClientID|客户编号'
    WHEN p_Type = 84 THEN 'A.InWareHouseID_1 AS 调入仓库INID, MAX(S.WareHouseID) AS 调入仓库编号, MAX(S.WareHouseName) AS 调入仓库名称|
      LEFT JOIN Base_WareHouse S ON S.InWareHouseID = A.InWareHouseID_1|A.InWareHouseID_1|调入仓库编号'
    WHEN p_Type = 85 THEN 'A.InWareHouseID AS 调出仓库INID, MAX(S.WareHouseID) AS 调出仓库编号, MAX(S.WareHouseName) AS 调出仓库名称|
      LEFT JOIN Base_WareHouse S ON S.InWareHouseID = A.InWareHouseID|A.InWareHouseID|调出仓库编号'
    WHEN p_Type = 102 THEN 'A.InWorkShopID AS 车间INID, MAX(S.WorkShopID) AS 车间编号, MAX(S.WorkShopName) AS 车间|
      LEFT JOIN SC_WorkShop S ON S.InWorkShopID = A.InWorkShopID|A.InWorkShopID|车间编号'
    WHEN p_Type = 103 THEN 'A.InProductLineID AS 生产线INID, MAX(S.ProductLineID) AS 生产线编号, MAX(S.ProductLineName) AS 生产线|
      LEFT JOIN SC_ProductLine S ON S.InProductLineID = A.InProductLineID|A.InProductLineID|生产线编号'
    WHEN p_Type = 104 THEN 'A.InTeamsGroupsID AS 班组INID, MAX(S.TeamsGroupsID) AS 班组编号, MAX(S.TeamsGroupName) AS 班组|
      LEFT JOIN SC_TeamsGroups S ON S.InTeamsGroupsID = A.InTeamsGroupsID|A.InTeamsGroupsID|班组编号'
    WHEN p_Type IN (122, 125) THEN 'A.InSupplierID AS 供应商INID, MAX(S.SupplierID) AS 供应商编号, MAX(S.SupplierName) AS 供应商名称|
      LEFT JOIN Base_Supplier S ON S.InSupplierID = A.InSupplierID|A.InSupplierID|供应商编号'
    WHEN p_Type = 130 THEN 'A.InFactoryCompanyID AS 委外企业INID, MAX(S.FactoryCompanyID) AS 委外企业编号, MAX(S.FactoryCompanyName) AS 委外企业|
      LEFT JOIN Base_FactoryCompany S ON S.InFactoryCompanyID = A.InFactoryCompanyID|A.InFactoryCompanyID|委外企业编号'
    ELSE NULL END;
  IF grp IS NOT NULL THEN
    SET q = CONCAT('SELECT ', SUBSTRING_INDEX(grp, '|', 1), ', ', sums, frm, ' ', SUBSTRING_INDEX(SUBSTRING_INDEX(grp, '|', 2), '|', -1),
      ' WHERE 1=1', Sys_Where(p_Where), ' GROUP BY ', SUBSTRING_INDEX(SUBSTRING_INDEX(grp, '|', 3), '|', -1), ' ORDER BY ', SUBSTRING_INDEX(grp, '|', -1));
  ELSE
    -- 详细: the names the screens group their subtotals by (GroupByColumn), the line's own columns after them
    SET dtl = CASE
      WHEN p_Type <= 89 THEN 'A.InTransferID AS 单据内部号, A.BillID AS 单号, A.TransferTime AS 调拨日期,
        (SELECT x.WareHouseName FROM Base_WareHouse x WHERE x.InWareHouseID = A.InWareHouseID) AS 调出仓库名称,
        (SELECT x.WareHouseName FROM Base_WareHouse x WHERE x.InWareHouseID = A.InWareHouseID_1) AS 调入仓库名称,
        (SELECT u.UserName FROM Base_User u WHERE u.InUserID = A.TransferUser) AS 调拨人'
      WHEN p_Type <= 101 THEN 'A.InDailyReceiveID AS 单据内部号, A.BillID AS 单号,
        (SELECT t.BillTypeName FROM Base_BillType t WHERE t.InBillTypeID = A.InBillTypeID) AS 单据类型, A.ReceiveDate AS 领用日期,
        (SELECT x.ClientName FROM Base_Client x WHERE x.InClientID = A.InClientID) AS 客户,
        (SELECT x.DeptName FROM Base_Dept x WHERE x.InDeptID = A.InDeptID) AS 部门,
        (SELECT u.UserName FROM Base_User u WHERE u.InUserID = A.ReceiveMan) AS 领用人,
        (SELECT x.WareHouseName FROM Base_WareHouse x WHERE x.InWareHouseID = A.InWareHouseID) AS 仓库名称'
      WHEN p_Type <= 109 THEN 'A.InTakeMaterialsID AS 单据内部号, A.BillID AS 单号,
        (SELECT t.BillTypeName FROM Base_BillType t WHERE t.InBillTypeID = A.InBillTypeID) AS 单据类型, A.TakeMaterialsDate AS 领料日期,
        (SELECT x.WorkShopName FROM SC_WorkShop x WHERE x.InWorkShopID = A.InWorkShopID) AS 车间,
        (SELECT x.ProductLineName FROM SC_ProductLine x WHERE x.InProductLineID = A.InProductLineID) AS 生产线,
        (SELECT x.TeamsGroupName FROM SC_TeamsGroups x WHERE x.InTeamsGroupsID = A.InTeamsGroupsID) AS 班组,
        (SELECT u.UserName FROM Base_User u WHERE u.InUserID = A.TakeUser) AS 领料人,
        (SELECT x.WareHouseName FROM Base_WareHouse x WHERE x.InWareHouseID = A.InWareHouseID) AS 仓库名称'
      ELSE CONCAT('A.InStorageCheckOutID AS 单据内部号, A.BillID AS 单号,
        (SELECT t.BillTypeName FROM Base_BillType t WHERE t.InBillTypeID = A.InBillTypeID) AS 单据类型, A.CheckTime AS 检验日期,
        (SELECT x.SupplierName FROM Base_Supplier x WHERE x.InSupplierID = A.InSupplierID) AS 供应商名称,
        (SELECT x.ClientName FROM Base_Client x WHERE x.InClientID = A.InClientID) AS 客户名称,
        (SELECT x.FactoryCompanyName FROM Base_FactoryCompany x WHERE x.InFactoryCompanyID = A.InFactoryCompanyID) AS 委外企业,
        (SELECT u.UserName FROM Base_User u WHERE u.InUserID = A.CheckUser) AS 检验人, A.GoodsID AS 货品编号, A.GoodsName AS 货品名称,
        A.Spec AS 规格, A.UnitName AS 单位, ', REPLACE(sums, 'SUM(', '(')) END;
    SET ord = CASE
      WHEN p_Type = 87 THEN '调入仓库名称' WHEN p_Type = 88 THEN '调出仓库名称' WHEN p_Type = 99 THEN '客户' WHEN p_Type = 100 THEN '部门'
      WHEN p_Type = 106 THEN '车间' WHEN p_Type = 107 THEN '生产线' WHEN p_Type = 108 THEN '班组'
      WHEN p_Type IN (132, 135) THEN '供应商名称' WHEN p_Type = 137 THEN '客户名称' WHEN p_Type = 140 THEN '委外企业'
      WHEN p_Type IN (134, 138, 141) THEN '检验人' ELSE 'A.GoodsID' END;
    SET q = CONCAT('SELECT ', dtl, ', A.*', frm, ' WHERE 1=1', Sys_Where(p_Where), ' ORDER BY ', ord, ', A.BillID, A.SysNo');
  END IF;
  EXECUTE IMMEDIATE CONCAT('WITH W AS (', src, ') ', q);
END;;

-- 仓库统计分析 (CK_*StatisticsView): p_Type = eumStorageStatisticsAnalyseType, p_ListName = CK_StorageInBillList (采购入库
-- 11-24; by supplier 11/21 without the in-bills whose company is a client (销售退货, 日常退还, 维修入库) or a 委外企业) or
-- CK_StorageOutBillList (采购退货 31-43: the purchase-return out bills only, 销售出库 51-54, 61-64, 110-113; by client 51/61 without
-- the out bills whose company is a supplier (采购退货, 维修出库) or a 委外企业). Approved (RatifyState 3), not deleted
-- bills; 销售退货 71-73 / 81-83 (the sales-return in-bills only) and 委外加工入库 90-95 (the 委外 in-bills only) are in-bills too. The screens' filters name the bill, line and goods under letters that change from type to type; each letter they
-- use stands for one row of bill + line + goods (InCompanyID = the bill's supplier/client), save the letter of the bill's
-- own company (InCompanyID = InComID): D in the by-user sums (13/33/53/92), F in 71-73, E in the other sums, G in the details.
-- The details name each bill's company (供应商名称 in 21-43, 委外企业名称 in 93-95, 客户名称 in the others) from the table of its bill type's kind, as the bill screens pick it:
-- 委外 Base_FactoryCompany, 销售退货/日常退还/维修入库 and the out bills but 采购退货/维修出库 Base_Client, the others Base_Supplier.
-- FunctionID/IsSysBill (unqualified in the filters) are the bill type's. 毛利 55-58, 调拨 84-89, 日常领用 96-101, 领料 102-109
-- and 检验 122-143: CK_StorageStatisticsMore above. The out-bill details (41-43, 61-64, 112/113) carry profit = AmountMoney - CK_OutLineCost
-- (货品毛利明细统计).
CREATE OR REPLACE PROCEDURE usp_GetStorageStatisticsAnalyseData(p_Type INT, p_ListName VARCHAR(100), p_Where TEXT, p_InUserID INT)
proc: BEGIN
  DECLARE q, w0, frm, sums, grp TEXT;
  DECLARE w TEXT DEFAULT Sys_Where(p_Where);
  DECLARE t VARCHAR(64) DEFAULT IF(p_ListName = 'CK_StorageOutBillList', 'CK_StorageOutBill', 'CK_StorageInBill');
  DECLARE k VARCHAR(64) DEFAULT CONCAT('In', SUBSTRING(t, 4), 'ID');
  DECLARE comp CHAR(1) DEFAULT CASE WHEN p_Type IN (13, 33, 53, 92) THEN 'D' WHEN p_Type IN (11, 12, 14, 31, 32, 51, 52, 54, 90, 91, 110, 111) THEN 'E'
    WHEN p_Type IN (71, 72, 73) THEN 'F' ELSE 'G' END;
  DECLARE kind TEXT DEFAULT CASE WHEN p_Type BETWEEN 31 AND 43 THEN 'IN (''CK_PurchaseReturnOutBillView'')'
    WHEN p_Type IN (51, 61) THEN 'NOT IN (''CK_PurchaseReturnOutBillView'', ''CK_RepairOutBillView'', ''CK_OutSourceOutBillView'')'
    WHEN p_Type IN (11, 21) THEN 'NOT IN (''CK_SalesReturnInBillView'', ''CK_DailyReturnInBillView'', ''CK_RepairInBillView'', ''CK_OutSourceInBillView'')'
    WHEN p_Type BETWEEN 71 AND 83 THEN 'IN (''CK_SalesReturnInBillView'')' WHEN p_Type BETWEEN 90 AND 95 THEN 'IN (''CK_OutSourceInBillView'')' END;
  DECLARE c CHAR(1);
  DECLARE i INT DEFAULT 2;
  IF p_Type BETWEEN 55 AND 58 OR p_Type BETWEEN 84 AND 89 OR p_Type BETWEEN 96 AND 109 OR p_Type BETWEEN 122 AND 143 THEN
    CALL CK_StorageStatisticsMore(p_Type, p_Where);
    LEAVE proc;
  END IF;
  IF p_Type NOT BETWEEN 11 AND 24 AND p_Type NOT BETWEEN 31 AND 43 AND p_Type NOT BETWEEN 51 AND 54
     AND p_Type NOT BETWEEN 61 AND 64 AND p_Type NOT BETWEEN 110 AND 113 AND p_Type NOT BETWEEN 71 AND 73
     AND p_Type NOT BETWEEN 81 AND 83 AND p_Type NOT BETWEEN 90 AND 95 THEN
    SET q = CONCAT('仓库统计类型 ', p_Type, ' 尚无统计过程');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = q;
  END IF;
  SET w0 = CONCAT('WITH W AS (SELECT d.*, h.', SUBSTRING(k, 3), ' AS BillID, h.InBillTypeID, h.InDeptID, h.SaleUser, h.StorageBillTime,
      h.InCompanyID, h.InComID, g.GoodsID, g.GoodsName, g.ShortName, g.Spec, g.Model, g.UnitName, g.InGoodsTypeID
    FROM ', t, ' h JOIN ', t, 'Dtl d ON d.', k, ' = h.', k, ' AND IFNULL(d.Dr, 0) = 0
    LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0',
    IF(kind IS NULL, '', CONCAT(' AND h.InBillTypeID ', REPLACE(kind, '(', '(SELECT InBillTypeID FROM Base_BillType WHERE FunctionID IN ('), ')')), ') ');
  SET frm = ' FROM W A LEFT JOIN (SELECT InBillTypeID AS BT_ID, FunctionID, IsSysBill FROM Base_BillType) BT ON BT.BT_ID = A.InBillTypeID';
  WHILE i <= 8 DO
    SET c = CHAR(64 + i);
    IF p_Where REGEXP CONCAT('(^|[^A-Za-z0-9_])', c, '\\.') THEN
      SET frm = CONCAT(frm, ' JOIN ', IF(c = comp, '(SELECT SysNo, InComID AS InCompanyID FROM W)', 'W'), ' ', c, ' ON ', c, '.SysNo = A.SysNo');
    END IF;
    SET i = i + 1;
  END WHILE;
  SET sums = 'SUM(IFNULL(A.Quantity, 0)) AS 数量, SUM(IFNULL(A.AmountMoney, 0)) AS 金额, SUM(IFNULL(A.TaxMoney, 0)) AS 税额,
    SUM(IFNULL(A.TotalMoney, 0)) AS 价税合计';
  SET grp = CASE
    WHEN p_Type IN (11, 31) THEN 'A.InCompanyID AS 供应商INID, MAX(S.SupplierID) AS 供应商编号, MAX(S.SupplierName) AS 供应商名称|
      LEFT JOIN Base_Supplier S ON S.InSupplierID = A.InCompanyID|A.InCompanyID|供应商编号'
    WHEN p_Type = 90 THEN 'A.InCompanyID AS 委外企业INID||A.InCompanyID|委外企业INID'
    WHEN p_Type IN (51, 71) THEN 'A.InCompanyID AS 客户INID, MAX(S.ClientID) AS 客户编号, MAX(S.ClientName) AS 客户名称|
      LEFT JOIN Base_Client S ON S.InClientID = A.InCompanyID|A.InCompanyID|客户编号'
    WHEN p_Type IN (12, 32, 52, 72, 91) THEN 'A.InGoodsID AS 货品INID, MAX(A.GoodsID) AS 货品编号, MAX(A.GoodsName) AS 货品名称, MAX(A.ShortName) AS 货品简称,
      MAX(A.Spec) AS 规格, MAX(A.Model) AS 型号, MAX(A.UnitName) AS 单位||A.InGoodsID|货品编号'
    WHEN p_Type IN (13, 33, 53, 73, 92) THEN 'A.SaleUser AS 业务员INID, MAX(S.UserID) AS 业务员编号, MAX(S.UserName) AS 业务员|
      LEFT JOIN Base_User S ON S.InUserID = A.SaleUser|A.SaleUser|业务员编号'
    WHEN p_Type IN (14, 54) THEN 'A.InWareHouseID AS 仓库INID, MAX(S.WareHouseID) AS 仓库编号, MAX(S.WareHouseName) AS 仓库名称|
      LEFT JOIN Base_WareHouse S ON S.InWareHouseID = A.InWareHouseID|A.InWareHouseID|仓库编号'
    WHEN p_Type = 110 THEN 'A.InGoodsTypeID AS 货品类型INID, MAX(S.GoodsTypeID) AS 货品类型编号, MAX(S.GoodsTypeName) AS 货品类型|
      LEFT JOIN Base_GoodsType S ON S.InGoodsTypeID = A.InGoodsTypeID|A.InGoodsTypeID|货品类型编号'
    WHEN p_Type = 111 THEN 'A.InDeptID AS 部门INID, MAX(S.DeptID) AS 部门编号, MAX(S.DeptName) AS 部门|
      LEFT JOIN Base_Dept S ON S.InDeptID = A.InDeptID|A.InDeptID|部门编号'
    ELSE NULL END;
  IF grp IS NULL THEN
    SET q = CONCAT(w0, 'SELECT A.BillID AS 单号, A.StorageBillTime AS 单据日期, A.GoodsID AS 货品编号, A.GoodsName AS 货品名称,
      A.ShortName AS 货品简称, A.Spec AS 规格, A.Model AS 型号, A.UnitName AS 单位, BT.BT_ID AS 单据类型INID,
      CASE WHEN BT.FunctionID LIKE ''CK_OutSource%'' THEN (SELECT s.FactoryCompanyName FROM Base_FactoryCompany s WHERE s.InFactoryCompanyID = A.InCompanyID)
        WHEN BT.FunctionID IN (''CK_SalesReturnInBillView'', ''CK_DailyReturnInBillView'', ''CK_RepairInBillView'')', IF(t = 'CK_StorageOutBill',
        ' OR BT.FunctionID NOT IN (''CK_PurchaseReturnOutBillView'', ''CK_RepairOutBillView'')', ''), ' THEN (SELECT s.ClientName FROM Base_Client s WHERE s.InClientID = A.InCompanyID)
        ELSE (SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = A.InCompanyID) END AS ', CASE WHEN p_Type BETWEEN 90 AND 95 THEN '委外企业名称' WHEN p_Type < 50 THEN '供应商名称' ELSE '客户名称' END, ',
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = A.SaleUser) AS 业务员,
      (SELECT x.WareHouseName FROM Base_WareHouse x WHERE x.InWareHouseID = A.InWareHouseID) AS 仓库名称, ',
      IF(t = 'CK_StorageOutBill', 'IFNULL(A.AmountMoney, 0) - CK_OutLineCost(A.SysNo) AS profit, ', ''), 'A.*', frm,
      ' WHERE 1=1', w, ' ORDER BY A.StorageBillTime, A.BillID, A.SysNo');
  ELSE
    SET q = CONCAT(w0, 'SELECT ', SUBSTRING_INDEX(grp, '|', 1), ', ', sums, frm, ' ', SUBSTRING_INDEX(SUBSTRING_INDEX(grp, '|', 2), '|', -1),
      ' WHERE 1=1', w, ' GROUP BY ', SUBSTRING_INDEX(SUBSTRING_INDEX(grp, '|', 3), '|', -1), ' ORDER BY ', SUBSTRING_INDEX(grp, '|', -1));
  END IF;
  EXECUTE IMMEDIATE q;
END;;


-- 资产统计 (FA_*StatisticsView). The screens' conditions name the tables themselves (FA_AssetInfo, FA_AssetBorrow,
-- FA_AssetService, FA_AssetType ...) and the users as BorrowUser / ReturnUser / SenderUser; dbo.GetAssetTypeTree(n)
-- (a type and all types below it) becomes a subquery here.
CREATE OR REPLACE FUNCTION FA_Where(p_Condition TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  RETURN REGEXP_REPLACE(Sys_Where(p_Condition), '(?i)\\bGetAssetTypeTree\\s*\\(\\s*([0-9]+)\\s*\\)',
    '(WITH RECURSIVE tr AS (SELECT InAssetTypeID FROM FA_AssetType WHERE InAssetTypeID = \\1 UNION ALL
      SELECT c.InAssetTypeID FROM FA_AssetType c JOIN tr ON c.ParentAssetTypeID = tr.InAssetTypeID) SELECT InAssetTypeID FROM tr) AS tvf_AssetTypeTree');
END;;

-- The asset lines of approved borrow bills: the asset, the bill, who borrowed (the FROM of the three borrow reports).
CREATE OR REPLACE FUNCTION FA_BorrowFrom() RETURNS TEXT DETERMINISTIC
RETURN ' FROM FA_AssetBorrow JOIN FA_AssetBorrowDtl d ON d.InAssetBorrowID = FA_AssetBorrow.InAssetBorrowID AND IFNULL(d.Dr, 0) = 0
  JOIN FA_AssetInfo ON FA_AssetInfo.AssetBarCode = d.AssetBarCode
  LEFT JOIN FA_AssetType ON FA_AssetType.InAssetTypeID = FA_AssetInfo.InAssetTypeID
  LEFT JOIN Base_Company BorrowCom ON BorrowCom.InCompanyID = FA_AssetBorrow.InComID
  LEFT JOIN Base_Dept BorrowDept ON BorrowDept.InDeptID = FA_AssetBorrow.InDeptID
  LEFT JOIN Base_User BorrowUser ON BorrowUser.InUserID = FA_AssetBorrow.InUserID
  WHERE FA_AssetBorrow.RatifyState = 3 AND IFNULL(FA_AssetBorrow.Dr, 0) = 0';;

-- 资产借用未归还明细: lines borrowed in the period and not returned.
CREATE OR REPLACE PROCEDURE usp_FA_AssetBorrowNoReturnStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT FA_AssetInfo.AssetBarCode, FA_AssetInfo.AssetInfoName, FA_AssetType.AssetTypeName, FA_AssetInfo.Quantity,
      FA_AssetInfo.OriginalCost, FA_AssetBorrow.AssetBorrowID, FA_AssetBorrow.BorrowDate, BorrowCom.CompanyName AS BorrowCom,
      BorrowDept.DeptName AS BorrowDept, BorrowUser.UserName AS BorrowUser, d.PlanReturnDate', FA_BorrowFrom(),
    ' AND d.DoReturnDate IS NULL AND DATE(FA_AssetBorrow.BorrowDate) BETWEEN DATE(?) AND DATE(?)', FA_Where(p_Where),
    ' ORDER BY FA_AssetBorrow.BorrowDate, FA_AssetBorrow.AssetBorrowID, FA_AssetInfo.AssetBarCode');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产借用已归还明细: lines returned (approved return bill) in the period, with the borrow and the return.
CREATE OR REPLACE PROCEDURE usp_FA_AssetBorrowHasReturnStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT FA_AssetInfo.AssetBarCode, FA_AssetInfo.AssetInfoName, FA_AssetType.AssetTypeName, FA_AssetInfo.Quantity,
      FA_AssetInfo.OriginalCost, FA_AssetBorrow.AssetBorrowID, FA_AssetBorrow.BorrowDate, BorrowCom.CompanyName AS BorrowCom,
      BorrowDept.DeptName AS BorrowDept, BorrowUser.UserName AS BorrowUser, FA_AssetReturn.AssetReturnID,
      IFNULL(d.DoReturnDate, FA_AssetReturn.ReturnDate) AS DoReturnDate, ReturnCom.CompanyName AS ReturnCom,
      ReturnDept.DeptName AS ReturnDept, ReturnUser.UserName AS ReturnUser', REPLACE(FA_BorrowFrom(), ' WHERE ',
    ' JOIN FA_AssetReturnDtl r ON IFNULL(r.Dr, 0) = 0 AND (r.RelSysNo = d.SysNo OR (r.RelSysNo IS NULL AND r.InAssetBorrowID = d.InAssetBorrowID
        AND r.AssetBarCode = d.AssetBarCode))
      JOIN FA_AssetReturn ON FA_AssetReturn.InAssetReturnID = r.InAssetReturnID AND FA_AssetReturn.RatifyState = 3 AND IFNULL(FA_AssetReturn.Dr, 0) = 0
      LEFT JOIN Base_Company ReturnCom ON ReturnCom.InCompanyID = FA_AssetReturn.InComID
      LEFT JOIN Base_Dept ReturnDept ON ReturnDept.InDeptID = FA_AssetReturn.InDeptID
      LEFT JOIN Base_User ReturnUser ON ReturnUser.InUserID = FA_AssetReturn.InUserID WHERE '),
    ' AND DATE(FA_AssetReturn.ReturnDate) BETWEEN DATE(?) AND DATE(?)', FA_Where(p_Where),
    ' ORDER BY FA_AssetReturn.ReturnDate, FA_AssetReturn.AssetReturnID, FA_AssetInfo.AssetBarCode');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产借用归还统计, by asset type: 期初 = borrowed before the period and not yet returned at its start, then borrowed and
-- returned in the period, 期未 = still out at its end (数量 the assets' quantity, 金额 their original cost).
CREATE OR REPLACE PROCEDURE usp_FA_AssetBorrowReturnStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_InCompanyID INT, p_InAssetTypeID INT)
BEGIN
  DECLARE f TEXT DEFAULT CONCAT('(SELECT FA_AssetInfo.InAssetTypeID, IFNULL(FA_AssetInfo.Quantity, 0) AS Q, IFNULL(FA_AssetInfo.OriginalCost, 0) AS M,
      DATE(FA_AssetBorrow.BorrowDate) AS B, DATE(d.DoReturnDate) AS R', FA_BorrowFrom(),
    IF(IFNULL(p_InCompanyID, 0) = 0, '', CONCAT(' AND FA_AssetBorrow.InComID = ', p_InCompanyID)),
    IF(IFNULL(p_InAssetTypeID, 0) = 0, '', FA_Where(CONCAT('FA_AssetInfo.InAssetTypeID IN (SELECT InAssetTypeID FROM GetAssetTypeTree(', p_InAssetTypeID, '))'))), ') L');
  DECLARE q TEXT;
  SET q = CONCAT('SELECT T.AssetTypeID AS 资产类型编号, T.AssetTypeName AS 资产类型,
      SUM(IF(L.B < s AND (L.R IS NULL OR L.R >= s), L.Q, 0)) AS 期初数量, SUM(IF(L.B < s AND (L.R IS NULL OR L.R >= s), L.M, 0)) AS 期初金额,
      SUM(IF(L.B BETWEEN s AND e, L.Q, 0)) AS 借用数量, SUM(IF(L.B BETWEEN s AND e, L.M, 0)) AS 借用金额,
      SUM(IF(L.R BETWEEN s AND e, L.Q, 0)) AS 归还数量, SUM(IF(L.R BETWEEN s AND e, L.M, 0)) AS 归还金额,
      SUM(IF(L.B <= e AND (L.R IS NULL OR L.R > e), L.Q, 0)) AS 期未数量, SUM(IF(L.B <= e AND (L.R IS NULL OR L.R > e), L.M, 0)) AS 期未金额
    FROM ', f, ' JOIN (SELECT DATE(?) AS s, DATE(?) AS e) P LEFT JOIN FA_AssetType T ON T.InAssetTypeID = L.InAssetTypeID
    WHERE L.B <= e GROUP BY L.InAssetTypeID, T.AssetTypeID, T.AssetTypeName ORDER BY T.AssetTypeID');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- Service bills (approved) with the asset, its type, who sent it and who checked it (ServiceState 1 未完成, 2 已完成).
CREATE OR REPLACE FUNCTION FA_ServiceFrom() RETURNS TEXT DETERMINISTIC
RETURN ' FROM FA_AssetService JOIN FA_AssetInfo ON FA_AssetInfo.AssetBarCode = FA_AssetService.AssetBarCode
  LEFT JOIN FA_AssetType ON FA_AssetType.InAssetTypeID = FA_AssetInfo.InAssetTypeID
  LEFT JOIN Base_Company SenderCom ON SenderCom.InCompanyID = FA_AssetService.SenderInComID
  LEFT JOIN Base_Dept SenderDept ON SenderDept.InDeptID = FA_AssetService.SenderDeptID
  LEFT JOIN Base_User SenderUser ON SenderUser.InUserID = FA_AssetService.SenderInUserID
  WHERE FA_AssetService.RatifyState = 3 AND IFNULL(FA_AssetService.Dr, 0) = 0';;

-- 资产维修未完成明细: sent for service in the period, not finished.
CREATE OR REPLACE PROCEDURE usp_FA_AssetServiceNoFinishStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT FA_AssetInfo.AssetBarCode, FA_AssetInfo.AssetInfoName, FA_AssetType.AssetTypeName,
      FA_AssetService.AssetServiceID, FA_AssetService.CarryServiceDate, FA_AssetService.ServiceReason, SenderCom.CompanyName AS SenderCom,
      SenderDept.DeptName AS SenderDept, SenderUser.UserName AS SenderUser, FA_AssetService.ServiceCost, FA_AssetService.Remark', FA_ServiceFrom(),
    ' AND IFNULL(FA_AssetService.ServiceState, 1) <> 2 AND DATE(FA_AssetService.CarryServiceDate) BETWEEN DATE(?) AND DATE(?)', FA_Where(p_Where),
    ' ORDER BY FA_AssetService.CarryServiceDate, FA_AssetService.AssetServiceID');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产维修完成明细: finished in the period.
CREATE OR REPLACE PROCEDURE usp_FA_AssetServiceFinishStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT FA_AssetInfo.AssetBarCode, FA_AssetInfo.AssetInfoName, FA_AssetType.AssetTypeName,
      FA_AssetService.AssetServiceID, FA_AssetService.CarryServiceDate, FA_AssetService.ServiceReason, SenderCom.CompanyName AS SenderCom,
      SenderDept.DeptName AS SenderDept, SenderUser.UserName AS SenderUser, FA_MoneySource.MoneySourceName, FA_AssetService.ServiceCost,
      FA_AssetService.ServiceDate, FA_ServiceType.ServiceTypeName, ''已完成'' AS ServiceState, FA_AssetService.FinishDate,
      FA_AssetService.LastFinishDate, FA_AssetService.ServiceSituation, CheckCom.CompanyName AS CheckCompanyName, CheckDept.DeptName AS CheckDeptName,
      CheckUser.UserName AS CheckUserName, FA_AssetService.CheckResult, FA_AssetService.Remark', REPLACE(FA_ServiceFrom(), ' WHERE ',
    ' LEFT JOIN FA_MoneySource ON FA_MoneySource.InMoneySourceID = FA_AssetService.InMoneySourceID
      LEFT JOIN FA_ServiceType ON FA_ServiceType.InServiceTypeID = FA_AssetService.InServiceTypeID
      LEFT JOIN Base_Company CheckCom ON CheckCom.InCompanyID = FA_AssetService.CheckInComID
      LEFT JOIN Base_Dept CheckDept ON CheckDept.InDeptID = FA_AssetService.CheckInDeptID
      LEFT JOIN Base_User CheckUser ON CheckUser.InUserID = FA_AssetService.CheckInUserID WHERE '),
    ' AND FA_AssetService.ServiceState = 2 AND DATE(IFNULL(FA_AssetService.FinishDate, FA_AssetService.ServiceDate)) BETWEEN DATE(?) AND DATE(?)',
    FA_Where(p_Where), ' ORDER BY FA_AssetService.FinishDate, FA_AssetService.AssetServiceID');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产维修统计, by asset type: open at the period's start, sent, finished (and their cost) in it, open at its end.
CREATE OR REPLACE PROCEDURE usp_FA_AssetServiceStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT, p_InAssetTypeID INT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT FA_AssetType.AssetTypeID AS 资产类型编号, FA_AssetType.AssetTypeName AS 资产类型,
      SUM(IF(L.C < s AND (L.F IS NULL OR L.F >= s), 1, 0)) AS 期初未完成数量, SUM(IF(L.C BETWEEN s AND e, 1, 0)) AS 送修数量,
      SUM(IF(L.F BETWEEN s AND e, 1, 0)) AS 完成维修数量, SUM(IF(L.F BETWEEN s AND e, L.ServiceCost, 0)) AS 维修费用,
      SUM(IF(L.C <= e AND (L.F IS NULL OR L.F > e), 1, 0)) AS 期末未完成数量
    FROM (SELECT FA_AssetService.InComID, FA_AssetInfo.InAssetTypeID, IFNULL(FA_AssetService.ServiceCost, 0) AS ServiceCost,
        DATE(FA_AssetService.CarryServiceDate) AS C,
        IF(FA_AssetService.ServiceState = 2, DATE(IFNULL(FA_AssetService.FinishDate, FA_AssetService.ServiceDate)), NULL) AS F',
      FA_ServiceFrom(), ') L JOIN (SELECT DATE(?) AS s, DATE(?) AS e) P LEFT JOIN FA_AssetType ON FA_AssetType.InAssetTypeID = L.InAssetTypeID
    WHERE L.C <= e', FA_Where(p_Where),
    ' GROUP BY L.InAssetTypeID, FA_AssetType.AssetTypeID, FA_AssetType.AssetTypeName ORDER BY FA_AssetType.AssetTypeID');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- The asset cards of the asset reports: FA_AssetInfo (in the books from its RegisterDate, else BuyDate), its approved quit
-- bill FA_AssetQuit (out of the books from QuitDate), its type; P holds the period (s, e). The depreciation of a card up to
-- a day: its lines on approved depreciation bills of the months before.
CREATE OR REPLACE FUNCTION FA_AssetFrom() RETURNS TEXT DETERMINISTIC
RETURN ' FROM (SELECT DATE(?) AS s, DATE(?) AS e) P JOIN FA_AssetInfo
  LEFT JOIN FA_AssetQuitDtl qd ON qd.AssetBarCode = FA_AssetInfo.AssetBarCode AND IFNULL(qd.Dr, 0) = 0
    AND qd.InAssetQuitID IN (SELECT InAssetQuitID FROM FA_AssetQuit WHERE RatifyState = 3 AND IFNULL(Dr, 0) = 0)
  LEFT JOIN FA_AssetQuit ON FA_AssetQuit.InAssetQuitID = qd.InAssetQuitID
  LEFT JOIN FA_AssetType ON FA_AssetType.InAssetTypeID = FA_AssetInfo.InAssetTypeID
  WHERE IFNULL(FA_AssetInfo.Dr, 0) = 0 AND DATE(IFNULL(FA_AssetInfo.RegisterDate, FA_AssetInfo.BuyDate)) <= P.e
    AND (FA_AssetQuit.QuitDate IS NULL OR DATE(FA_AssetQuit.QuitDate) >= P.s)';;

CREATE OR REPLACE FUNCTION FA_AssetCols() RETURNS TEXT DETERMINISTIC
RETURN 'FA_AssetInfo.InAssetTypeID, FA_AssetType.AssetTypeID, FA_AssetType.AssetTypeName, P.s, P.e,
  DATE(IFNULL(FA_AssetInfo.RegisterDate, FA_AssetInfo.BuyDate)) AS I, DATE(FA_AssetQuit.QuitDate) AS O,
  IFNULL(FA_AssetInfo.Quantity, 0) AS Q, IFNULL(FA_AssetInfo.OriginalCost, 0) AS M,
  IFNULL((SELECT SUM(dd.MonthDepreciationValue) FROM FA_AssetDepreciationDtl dd JOIN FA_AssetDepreciation dp
    ON dp.InAssetDepreciationID = dd.InAssetDepreciationID AND dp.RatifyState = 3 AND IFNULL(dp.Dr, 0) = 0
    WHERE dd.AssetBarCode = FA_AssetInfo.AssetBarCode AND IFNULL(dd.Dr, 0) = 0 AND DATE(dp.DepreciationMonth) < P.s), 0) AS D0,
  IFNULL((SELECT SUM(dd.MonthDepreciationValue) FROM FA_AssetDepreciationDtl dd JOIN FA_AssetDepreciation dp
    ON dp.InAssetDepreciationID = dd.InAssetDepreciationID AND dp.RatifyState = 3 AND IFNULL(dp.Dr, 0) = 0
    WHERE dd.AssetBarCode = FA_AssetInfo.AssetBarCode AND IFNULL(dd.Dr, 0) = 0 AND DATE(dp.DepreciationMonth) BETWEEN P.s AND P.e), 0) AS D1';;

-- The company and asset-type arguments of the depreciation / in-out reports as a condition.
CREATE OR REPLACE FUNCTION FA_CompanyType(p_InCompanyID INT, p_InAssetTypeID INT) RETURNS TEXT DETERMINISTIC
RETURN FA_Where(CONCAT_WS(' AND ', IF(IFNULL(p_InCompanyID, 0) = 0, NULL, CONCAT('FA_AssetInfo.InCompanyID = ', p_InCompanyID)),
  IF(IFNULL(p_InAssetTypeID, 0) = 0, NULL, CONCAT('FA_AssetInfo.InAssetTypeID IN (SELECT InAssetTypeID FROM GetAssetTypeTree(', p_InAssetTypeID, '))'))));;

-- 资产分类汇总表, by asset type: at the period's start, added, taken out (quit), at its end; 期末净值 = end cost less depreciation.
CREATE OR REPLACE PROCEDURE usp_FA_AssetInfoStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT L.InAssetTypeID, MAX(L.AssetTypeID) AS 资产类型编号, MAX(L.AssetTypeName) AS 资产类型,
      SUM(IF(L.I < L.s, L.Q, 0)) AS 期初数量, SUM(IF(L.I < L.s, L.M, 0)) AS 期初原值金额,
      SUM(IF(L.I >= L.s, L.Q, 0)) AS 本期增加数量, SUM(IF(L.I >= L.s, L.M, 0)) AS 本期增加原值金额,
      SUM(IF(L.O <= L.e, L.Q, 0)) AS 本期减少数量, SUM(IF(L.O <= L.e, L.M, 0)) AS 本期减少原值金额,
      SUM(IF(L.O <= L.e, 0, L.Q)) AS 期末数量, SUM(IF(L.O <= L.e, 0, L.M)) AS 期末原值金额,
      SUM(IF(L.O <= L.e, 0, L.M - L.D0 - L.D1)) AS 期末净值
    FROM (SELECT ', FA_AssetCols(), FA_AssetFrom(), FA_Where(p_Where), ') L GROUP BY L.InAssetTypeID ORDER BY 资产类型编号');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产分类明细统计: the cards in the books in the period, their quit in it (减少) and net worth.
CREATE OR REPLACE PROCEDURE usp_FA_AssetInfoDtl(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT FA_AssetInfo.AssetBarCode AS 资产条码, FA_AssetInfo.AssetInfoID AS 资产编号, FA_AssetInfo.AssetInfoName AS 资产名称,
      FA_AssetType.AssetTypeName AS 资产类型, FA_AssetInfo.Spec AS 规格, FA_AssetInfo.Model AS 型号,
      IFNULL(FA_AssetInfo.RegisterDate, FA_AssetInfo.BuyDate) AS 登记日期, FA_AssetInfo.UseYear AS 使用期限,
      IFNULL(FA_AssetInfo.Quantity, 0) AS 资产数量, IFNULL(FA_AssetInfo.OriginalCost, 0) AS 资产原值,
      IF(DATE(FA_AssetQuit.QuitDate) <= P.e, IFNULL(FA_AssetInfo.Quantity, 0), 0) AS 减少数量,
      IF(DATE(FA_AssetQuit.QuitDate) <= P.e, IFNULL(FA_AssetInfo.OriginalCost, 0), 0) AS 减少原值金额,
      FA_AssetQuit.QuitDate AS 退出日期, (SELECT x.AssetExitName FROM FA_AssetExit x WHERE x.InAssetExitID = FA_AssetQuit.InAssetExitID) AS 退出方式,
      IFNULL(FA_AssetInfo.OriginalCost, 0) - IFNULL((SELECT SUM(dd.MonthDepreciationValue) FROM FA_AssetDepreciationDtl dd
        JOIN FA_AssetDepreciation dp ON dp.InAssetDepreciationID = dd.InAssetDepreciationID AND dp.RatifyState = 3 AND IFNULL(dp.Dr, 0) = 0
        WHERE dd.AssetBarCode = FA_AssetInfo.AssetBarCode AND IFNULL(dd.Dr, 0) = 0 AND DATE(dp.DepreciationMonth) <= P.e), 0) AS 资产净值',
    FA_AssetFrom(), FA_Where(p_Where), ' ORDER BY FA_AssetType.AssetTypeID, FA_AssetInfo.AssetBarCode');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产退出汇总表: cards quit in the period, by asset type and way of exit.
CREATE OR REPLACE PROCEDURE usp_FA_AssetExitTypeStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT FA_AssetInfo.InAssetTypeID, MAX(FA_AssetType.AssetTypeName) AS 资产类型, MAX(x.AssetExitName) AS 退出方式,
      SUM(IFNULL(FA_AssetInfo.Quantity, 0)) AS 退出数量, SUM(IFNULL(FA_AssetInfo.OriginalCost, 0)) AS 原值金额,
      SUM(IFNULL(FA_AssetQuit.ResidualsValue, 0)) AS 残值金额', REPLACE(FA_AssetFrom(), 'WHERE IFNULL(FA_AssetInfo.Dr',
    ' LEFT JOIN FA_AssetExit x ON x.InAssetExitID = FA_AssetQuit.InAssetExitID WHERE IFNULL(FA_AssetInfo.Dr'), ' AND DATE(FA_AssetQuit.QuitDate) <= P.e',
    FA_Where(p_Where), ' GROUP BY FA_AssetInfo.InAssetTypeID, FA_AssetQuit.InAssetExitID ORDER BY 资产类型, 退出方式');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产来源汇总表: cards registered in the period, by asset type and source.
CREATE OR REPLACE PROCEDURE usp_FA_AssetSourceTypeStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT FA_AssetInfo.InAssetTypeID, MAX(FA_AssetType.AssetTypeName) AS 资产类型, MAX(x.AssetSourceName) AS 资产来源,
      SUM(IFNULL(FA_AssetInfo.Quantity, 0)) AS 数量, SUM(IFNULL(FA_AssetInfo.OriginalCost, 0)) AS 原值金额', REPLACE(FA_AssetFrom(), 'WHERE IFNULL(FA_AssetInfo.Dr',
    ' LEFT JOIN FA_AssetSource x ON x.InAssetSourceID = FA_AssetInfo.InAssetSourceID WHERE IFNULL(FA_AssetInfo.Dr'),
    ' AND DATE(IFNULL(FA_AssetInfo.RegisterDate, FA_AssetInfo.BuyDate)) >= P.s', FA_Where(p_Where),
    ' GROUP BY FA_AssetInfo.InAssetTypeID, FA_AssetInfo.InAssetSourceID ORDER BY 资产类型, 资产来源');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产折旧统计, by asset type: 期末折旧 = 期初折旧 + 本期折旧 - 本期减少折旧 (the depreciation of cards quit in the period);
-- 本期增加折旧 = the period's depreciation of the cards added in it.
CREATE OR REPLACE PROCEDURE usp_FA_AssetDepreciationStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_InCompanyID INT, p_InAssetTypeID INT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT L.InAssetTypeID, MAX(L.AssetTypeID) AS 资产类型编号, MAX(L.AssetTypeName) AS 资产类型,
      SUM(IF(L.I < L.s, L.M, 0)) AS 期初原值, SUM(IF(L.I < L.s, L.D0, 0)) AS 期初折旧,
      SUM(IF(L.I >= L.s, L.M, 0)) AS 本期增加原值, SUM(IF(L.I >= L.s, L.D1, 0)) AS 本期增加折旧,
      SUM(IF(L.O <= L.e, L.M, 0)) AS 本期减少原值, SUM(IF(L.O <= L.e, L.D0 + L.D1, 0)) AS 本期减少折旧, SUM(L.D1) AS 本期折旧,
      SUM(IF(L.O <= L.e, 0, L.M)) AS 期末原值, SUM(IF(L.O <= L.e, 0, L.D0 + L.D1)) AS 期末折旧,
      SUM(IF(L.O <= L.e, 0, L.M - L.D0 - L.D1)) AS 期末净值
    FROM (SELECT ', FA_AssetCols(), FA_AssetFrom(), FA_CompanyType(p_InCompanyID, p_InAssetTypeID),
    ' AND FA_AssetInfo.IsDepreciation = 1) L GROUP BY L.InAssetTypeID ORDER BY 资产类型编号');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产折旧明细统计: the depreciated cards in the books in the period.
CREATE OR REPLACE PROCEDURE usp_FA_AssetDepreciationDtlStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_InCompanyID INT, p_InAssetTypeID INT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('SELECT L.AssetBarCode AS 资产条码, L.AssetInfoName AS 资产名称, L.AssetTypeName AS 资产类型, L.I AS 登记日期,
      L.Q AS 资产数量, L.M AS 资产原值, L.D1 AS 本期折旧, L.D0 + L.D1 AS 累计折旧, L.M - L.D0 - L.D1 AS 资产净值
    FROM (SELECT FA_AssetInfo.AssetBarCode, FA_AssetInfo.AssetInfoName, ', FA_AssetCols(), FA_AssetFrom(),
    FA_CompanyType(p_InCompanyID, p_InAssetTypeID), ' AND FA_AssetInfo.IsDepreciation = 1) L ORDER BY L.AssetTypeID, L.AssetBarCode');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- 资产入库出库综合统计, by asset type: in store = in the books and not out on an approved use (领用) line; 入库 = registered
-- or given back from use in the period, 出库 = taken on use in it, 退出 = quit in it; 期末 = 期初 + 入库 - 出库 - 退出.
CREATE OR REPLACE PROCEDURE usp_FA_AssetInOutStorageStatistics(p_StartDate DATETIME, p_EndDate DATETIME, p_InCompanyID INT, p_InAssetTypeID INT)
BEGIN
  DECLARE q TEXT;
  DECLARE u TEXT DEFAULT 'SELECT COUNT(*) FROM FA_AssetUseDtl ud JOIN FA_AssetUse au ON au.InAssetUseID = ud.InAssetUseID AND au.RatifyState = 3
    AND IFNULL(au.Dr, 0) = 0 WHERE ud.AssetBarCode = FA_AssetInfo.AssetBarCode AND IFNULL(ud.Dr, 0) = 0 AND ';
  SET q = CONCAT('SELECT L.InAssetTypeID, MAX(L.AssetTypeID) AS 资产类型编号, MAX(L.AssetTypeName) AS 资产类型,
      SUM(IF(L.I < L.s AND L.U0 = 0, L.Q, 0)) AS 期初数量, SUM(IF(L.I < L.s AND L.U0 = 0, L.M, 0)) AS 期初金额,
      SUM((IF(L.I >= L.s, 1, 0) + L.UR) * L.Q) AS 入库数量, SUM((IF(L.I >= L.s, 1, 0) + L.UR) * L.M) AS 入库金额,
      SUM(L.UO * L.Q) AS 出库数量, SUM(L.UO * L.M) AS 出库金额,
      SUM(IF(L.O <= L.e, L.Q, 0)) AS 退出数量, SUM(IF(L.O <= L.e, L.M, 0)) AS 退出金额,
      SUM((IF(L.I < L.s AND L.U0 = 0, 1, 0) + IF(L.I >= L.s, 1, 0) + L.UR - L.UO - IF(L.O <= L.e, 1, 0)) * L.Q) AS 期末数量,
      SUM((IF(L.I < L.s AND L.U0 = 0, 1, 0) + IF(L.I >= L.s, 1, 0) + L.UR - L.UO - IF(L.O <= L.e, 1, 0)) * L.M) AS 期末金额
    FROM (SELECT ', FA_AssetCols(), ',
      (', u, 'DATE(au.UseDate) < P.s AND (ud.DoReturnDate IS NULL OR DATE(ud.DoReturnDate) >= P.s)) AS U0,
      (', u, 'DATE(au.UseDate) BETWEEN P.s AND P.e) AS UO, (', u, 'DATE(ud.DoReturnDate) BETWEEN P.s AND P.e) AS UR',
    FA_AssetFrom(), FA_CompanyType(p_InCompanyID, p_InAssetTypeID), ') L GROUP BY L.InAssetTypeID ORDER BY 资产类型编号');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
END;;

-- Every approved move of money on an account (账务统计 81/82) and of the charge / income subjects (费用科目 83/84): 模块, the
-- bill, its dates, AccountID (the bank/cash account), SubjectID (a charge line's subject), InMoney / OutMoney.
CREATE OR REPLACE FUNCTION CW_Moves() RETURNS TEXT DETERMINISTIC
RETURN CONCAT('(SELECT IF(h.InBillTypeID IN (40, 41), ''收款'', ''付款'') AS 模块, h.', 'GatheringID AS BillID, h.BillTime, h.DoBillDate, h.InComID,
    d.InSubjectID AS AccountID, NULL AS SubjectID, IF(h.InBillTypeID = 40, d.Money, 0) AS InMoney, IF(h.InBillTypeID = 41, d.Money, 0) AS OutMoney
    FROM CW_Gathering h JOIN CW_GatheringDtl d ON d.InGatheringID = h.InGatheringID AND IFNULL(d.Dr, 0) = 0 WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0
  UNION ALL SELECT ''付款'', h.PaymentID, h.BillTime, h.DoBillDate, h.InComID, d.InSubjectID, NULL, IF(h.InBillTypeID = 43, d.Money, 0),
    IF(h.InBillTypeID = 43, 0, d.Money)
    FROM CW_Payment h JOIN CW_PaymentDtl d ON d.InPaymentID = h.InPaymentID AND IFNULL(d.Dr, 0) = 0 WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0
  UNION ALL SELECT ''现金费用'', h.CashID, h.BillTime, h.DoBillDate, h.InComID, h.InSubjectID, d.InSubjectID, 0, d.Money
    FROM CW_CashCharge h JOIN CW_CashChargeDtl d ON d.InCashID = h.InCashID AND IFNULL(d.Dr, 0) = 0 WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0
  UNION ALL SELECT ''一般费用'', h.GChargeID, h.BillTime, h.DoBillDate, h.InComID, h.PaymentAccountID, d.InSubjectID, 0, d.Money
    FROM CW_GeneralCharge h JOIN CW_GeneralChargeDtl d ON d.InGChargeID = h.InGChargeID AND IFNULL(d.Dr, 0) = 0 WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0
  UNION ALL SELECT ''其它收入'', h.CashID, h.BillTime, h.DoBillDate, h.InComID, h.GatheringAccountID, d.InSubjectID, d.Money, 0
    FROM CW_OtherCharge h JOIN CW_OtherChargeDtl d ON d.InCashID = h.InCashID AND IFNULL(d.Dr, 0) = 0 WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0
  UNION ALL SELECT ''预收款'', AdvancePaymentID, AdvancePaymentDate, DoBillDate, InComID, InSubjectID, NULL, PaymentMoney, 0
    FROM CW_AdvancePayment WHERE RatifyState = 3 AND IFNULL(Dr, 0) = 0
  UNION ALL SELECT ''预付款'', AdvanceSupPaymentID, AdvancePaymentDate, DoBillDate, InComID, InSubjectID, NULL, 0, PaymentMoney
    FROM CW_AdvanceSupPayment WHERE RatifyState = 3 AND IFNULL(Dr, 0) = 0
  UNION ALL SELECT ''转账'', TransferID, TransferDate, DoBillDate, InComID, FromInSubjectID, NULL, 0, TransferMoney
    FROM CW_Transfer WHERE RatifyState = 3 AND IFNULL(Dr, 0) = 0
  UNION ALL SELECT ''转账'', TransferID, TransferDate, DoBillDate, InComID, ToInSubjectID, NULL, TransferMoney, 0
    FROM CW_Transfer WHERE RatifyState = 3 AND IFNULL(Dr, 0) = 0)');;

-- 账务统计分析 (CW_*StatisticsView): p_Type = eumCWStatisticsAnalyseType. Approved (RatifyState 3), not deleted bills, each
-- with its account lines: 一般费用 11-16 (CW_GeneralCharge, paid from PaymentAccountID), 现金费用 17/18 (CW_CashCharge),
-- 其它收入 19-24 (CW_OtherCharge, into GatheringAccountID), 收款 25-30 / 销售退款 69-74 (CW_Gathering, bill type 40 / 41) and
-- 付款 31-36 / 采购退款 75-80 (CW_Payment, 42 / 43), whose lines' InSubjectID is the account. As in the warehouse analysis
-- every letter the filter uses is one row of bill + line (InCompanyID = the client/supplier), save G, the bill's own company
-- (InCompanyID = InComID); the cash charges name the company as plain InCompanyID. Advance payments and write-offs below.
CREATE OR REPLACE PROCEDURE usp_GetCWStatisticsAnalyseData(p_Type INT, p_ListName VARCHAR(100), p_Where TEXT, p_InUserID INT)
proc: BEGIN
  DECLARE q, w0, frm, grp, unitType, party, sums TEXT;
  DECLARE w TEXT DEFAULT Sys_Where(p_Where);
  DECLARE t, k, acct, amt VARCHAR(64);
  DECLARE c CHAR(1);
  DECLARE i INT DEFAULT 2;
  -- 预收款 43/44 (CW_AdvancePayment, client), 预付款 45/46 (CW_AdvanceSupPayment, supplier): A the bill, G its company.
  IF p_Type BETWEEN 43 AND 46 THEN
    SET t = IF(p_Type < 45, 'CW_AdvancePayment', 'CW_AdvanceSupPayment');
    SET k = IF(p_Type < 45, 'InAdvancePaymentID', 'InAdvanceSupPaymentID');
    SET party = IF(p_Type < 45, 'InClientID|客户|(SELECT ClientID AS PID, ClientName AS PName, InClientID FROM Base_Client)',
      'InSupplierID|供应商|(SELECT SupplierID AS PID, SupplierName AS PName, InSupplierID FROM Base_Supplier)');
    SET frm = CONCAT(' FROM ', t, ' A JOIN (SELECT ', k, ', InComID AS InCompanyID FROM ', t, ') G ON G.', k, ' = A.', k,
      ' LEFT JOIN ', SUBSTRING_INDEX(party, '|', -1), ' S ON S.', SUBSTRING_INDEX(party, '|', 1), ' = A.', SUBSTRING_INDEX(party, '|', 1),
      ' LEFT JOIN CW_AccountantSubject ACC ON ACC.InSubjectID = A.InSubjectID WHERE A.RatifyState = 3 AND IFNULL(A.Dr, 0) = 0', w);
    SET q = IF(p_Type IN (43, 45),
      CONCAT('SELECT A.', SUBSTRING_INDEX(party, '|', 1), ' AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1), 'INID, MAX(S.PID) AS ',
        SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1), '编号, MAX(S.PName) AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1),
        '名称, SUM(IFNULL(A.PaymentMoney, 0)) AS 金额', frm, ' GROUP BY A.', SUBSTRING_INDEX(party, '|', 1), ' ORDER BY 2'),
      CONCAT('SELECT A.', SUBSTRING(k, 3), ' AS 单号, A.AdvancePaymentDate AS 单据日期, S.PName AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1),
        '名称, ACC.SubjectName AS 账户名称, IFNULL(A.PaymentMoney, 0) AS 金额, (SELECT u.UserName FROM Base_User u WHERE u.InUserID = A.InUserID) AS 业务员, A.*',
        frm, ' ORDER BY A.AdvancePaymentDate, A.', k));
    EXECUTE IMMEDIATE q;
    LEAVE proc;
  END IF;
  -- 应收款 37-39 (明细) / 47-49 (汇总): approved sales out-bills (14), A, less what receipts took (GetNeedSalesMoney);
  -- 应付款 40-42 / 50-52: approved purchase in-bills (6) less payments (GetNeedCGMoney). The client / supplier as
  -- V_Base_Client / V_Base_Supplier, the bill's maker (业务员, A.DoBillUser) as V_Base_User; only bills still open.
  IF p_Type BETWEEN 37 AND 42 OR p_Type BETWEEN 47 AND 52 THEN
    SET t = IF(p_Type BETWEEN 37 AND 39 OR p_Type BETWEEN 47 AND 49, 'CK_StorageOutBill', 'CK_StorageInBill');
    SET party = IF(t = 'CK_StorageOutBill', 'V_Base_Client|InClientID|客户|ClientID|ClientName|应收|已收|未收|14|GetNeedSalesMoney',
      'V_Base_Supplier|InSupplierID|供应商|SupplierID|SupplierName|应付|已付|未付|6|GetNeedCGMoney');
    SET frm = CONCAT(' FROM (SELECT b.*, b.', SUBSTRING(t, 4), 'ID AS BillID, IFNULL(b.TotalMainMoney, 0) AS BillMoney, ',
        SUBSTRING_INDEX(party, '|', -1), '(b.In', SUBSTRING(t, 4), 'ID, b.InBillTypeID) AS DoneMoney FROM ', t, ' b
        WHERE b.InBillTypeID = ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', -2), '|', 1), ' AND b.RatifyState = 3 AND IFNULL(b.Dr, 0) <> 1) A
      LEFT JOIN (SELECT ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1), ', ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 4), '|', -1), ' AS PID, ',
        SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 5), '|', -1), ' AS PName FROM ', SUBSTRING(SUBSTRING_INDEX(party, '|', 1), 3), ') ', SUBSTRING_INDEX(party, '|', 1),
      ' ON ', SUBSTRING_INDEX(party, '|', 1), '.', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1), ' = A.InCompanyID
      LEFT JOIN (SELECT InUserID, UserID, UserName, InDeptID FROM Base_User) V_Base_User ON V_Base_User.InUserID = A.DoBillUser
      WHERE A.BillMoney - A.DoneMoney <> 0', w);
    SET amt = SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 3), '|', -1);
    SET grp = CASE
      WHEN p_Type IN (47, 50) THEN CONCAT('A.InCompanyID AS ', amt, 'INID, MAX(', SUBSTRING_INDEX(party, '|', 1), '.PID) AS ', amt, '编号, MAX(',
        SUBSTRING_INDEX(party, '|', 1), '.PName) AS ', amt, '名称|A.InCompanyID')
      WHEN p_Type IN (48, 51) THEN CONCAT(IF(t = 'CK_StorageOutBill', 'A', 'V_Base_User'), '.InDeptID AS 部门INID, MAX((SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = ',
        IF(t = 'CK_StorageOutBill', 'A', 'V_Base_User'), '.InDeptID)) AS 部门|', IF(t = 'CK_StorageOutBill', 'A', 'V_Base_User'), '.InDeptID')
      WHEN p_Type IN (49, 52) THEN 'A.DoBillUser AS 业务员INID, MAX(V_Base_User.UserID) AS 业务员编号, MAX(V_Base_User.UserName) AS 业务员|A.DoBillUser'
      ELSE NULL END;
    SET q = IF(grp IS NULL,
      CONCAT('SELECT (SELECT bt.BillTypeName FROM Base_BillType bt WHERE bt.InBillTypeID = A.InBillTypeID) AS 单据类型, A.BillID AS 单号,
        A.StorageBillTime AS 单据日期, ', SUBSTRING_INDEX(party, '|', 1), '.PName AS ', amt, '名称, V_Base_User.UserName AS 业务员,
        A.BillMoney AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 6), '|', -1), '金额, A.DoneMoney AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 7), '|', -1),
        '金额, A.BillMoney - A.DoneMoney AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 8), '|', -1), '金额', frm, ' ORDER BY A.StorageBillTime, A.BillID'),
      CONCAT('SELECT ', SUBSTRING_INDEX(grp, '|', 1), ', SUM(A.BillMoney) AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 6), '|', -1), '金额, SUM(A.DoneMoney) AS ',
        SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 7), '|', -1), '金额, SUM(A.BillMoney - A.DoneMoney) AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 8), '|', -1), '金额',
        frm, ' GROUP BY ', SUBSTRING_INDEX(grp, '|', -1), ' ORDER BY 2'));
    EXECUTE IMMEDIATE q;
    LEAVE proc;
  END IF;
  -- 销售对账单 57-62 (sales out-bills 14) / 采购对账单 63-68 (purchase in-bills 6): A the bill with BillPaySumMoney (what
  -- receipts / payments took) and its ChargeOffMoney; V_Base_Client / V_Base_Supplier, V_Base_Dept the bill's department.
  IF p_Type BETWEEN 57 AND 68 THEN
    SET t = IF(p_Type < 63, 'CK_StorageOutBill', 'CK_StorageInBill');
    SET party = IF(p_Type < 63, 'V_Base_Client|InClientID|客户|ClientID|ClientName|已收|14|GetNeedSalesMoney',
      'V_Base_Supplier|InSupplierID|供应商|SupplierID|SupplierName|已付|6|GetNeedCGMoney');
    SET frm = CONCAT(' FROM (SELECT b.*, b.', SUBSTRING(t, 4), 'ID AS BillID', IF(t = 'CK_StorageInBill', '', -- the in-bill keeps its BillPaySumMoney (023)
        CONCAT(', ', SUBSTRING_INDEX(party, '|', -1), '(b.In', SUBSTRING(t, 4), 'ID, b.InBillTypeID) AS BillPaySumMoney')), ' FROM ', t, ' b WHERE b.InBillTypeID = ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', -2), '|', 1),
        ' AND b.RatifyState = 3 AND IFNULL(b.Dr, 0) <> 1) A
      LEFT JOIN (SELECT ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1), ', ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 4), '|', -1), ' AS PID, ',
        SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 5), '|', -1), ' AS PName FROM ', SUBSTRING(SUBSTRING_INDEX(party, '|', 1), 3), ') ', SUBSTRING_INDEX(party, '|', 1),
      ' ON ', SUBSTRING_INDEX(party, '|', 1), '.', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1), ' = A.InCompanyID
      LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) V_Base_Dept ON V_Base_Dept.InDeptID = A.InDeptID
      LEFT JOIN (SELECT InUserID, UserID, UserName FROM Base_User) U ON U.InUserID = A.SaleUser WHERE 1=1', w);
    SET amt = SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 3), '|', -1);
    SET sums = CONCAT('SUM(IFNULL(A.TotalMainMoney, 0)) AS 单据金额, SUM(IFNULL(A.BillPaySumMoney, 0)) AS ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 6), '|', -1),
      '金额, SUM(IFNULL(A.ChargeOffMoney, 0)) AS 销账金额, SUM(IFNULL(A.TotalMainMoney, 0) - IFNULL(A.BillPaySumMoney, 0) - IFNULL(A.ChargeOffMoney, 0)) AS 余额');
    SET grp = CASE
      WHEN p_Type IN (57, 63) THEN CONCAT('A.InCompanyID AS ', amt, 'INID, MAX(', SUBSTRING_INDEX(party, '|', 1), '.PID) AS ', amt, '编号, MAX(',
        SUBSTRING_INDEX(party, '|', 1), '.PName) AS ', amt, '名称|A.InCompanyID')
      WHEN p_Type IN (58, 64) THEN 'A.InDeptID AS 部门INID, MAX(V_Base_Dept.DeptID) AS 部门编号, MAX(V_Base_Dept.DeptName) AS 部门|A.InDeptID'
      WHEN p_Type IN (59, 65) THEN 'A.SaleUser AS 业务员INID, MAX(U.UserID) AS 业务员编号, MAX(U.UserName) AS 业务员|A.SaleUser'
      ELSE NULL END;
    SET q = IF(grp IS NULL,
      CONCAT('SELECT (SELECT bt.BillTypeName FROM Base_BillType bt WHERE bt.InBillTypeID = A.InBillTypeID) AS 单据类型, A.BillID AS 单号,
        A.StorageBillTime AS 单据日期, ', SUBSTRING_INDEX(party, '|', 1), '.PName AS ', amt, '名称, V_Base_Dept.DeptName AS 部门, U.UserName AS 业务员, ',
        REPLACE(sums, 'SUM(', '('), frm, ' ORDER BY A.StorageBillTime, A.BillID'),
      CONCAT('SELECT ', SUBSTRING_INDEX(grp, '|', 1), ', ', sums, frm, ' GROUP BY ', SUBSTRING_INDEX(grp, '|', -1), ' ORDER BY 2'));
    EXECUTE IMMEDIATE q;
    LEAVE proc;
  END IF;
  -- 账务统计 81/82 by account (CW_AccountantSubject = the account; 累积金额 its balance), 费用科目 83/84 by the charge lines'
  -- subject (InComID, BillTime plain); A the moves of CW_Moves().
  IF p_Type BETWEEN 81 AND 84 THEN
    SET k = IF(p_Type < 83, 'AccountID', 'SubjectID');
    SET frm = CONCAT(' FROM ', CW_Moves(), ' A LEFT JOIN CW_AccountantSubject ON CW_AccountantSubject.InSubjectID = A.', k, ' WHERE A.', k, ' IS NOT NULL', w);
    SET q = IF(p_Type IN (81, 83),
      CONCAT('SELECT A.', k, ' AS 科目INID, MAX(CW_AccountantSubject.SubjectID) AS 科目编号, MAX(CW_AccountantSubject.SubjectName) AS 科目名称, ',
        IF(p_Type = 81, 'SUM(A.InMoney) AS 本月发生收入额, SUM(A.OutMoney) AS 本月发生支出额, SUM(A.InMoney - A.OutMoney) AS 本月发生额,
          MAX(IFNULL(CW_AccountantSubject.TotalMoney, 0)) AS 累积金额', 'SUM(A.InMoney) AS 收入, SUM(A.OutMoney) AS 支出'),
        frm, ' GROUP BY A.', k, ' ORDER BY 2'),
      CONCAT('SELECT A.模块, A.BillID AS 单号, A.BillTime AS 单据日期, CW_AccountantSubject.SubjectName AS 科目名称, A.InMoney AS 收入, A.OutMoney AS 支出',
        frm, ' ORDER BY A.BillTime, A.BillID'));
    EXECUTE IMMEDIATE q;
    LEAVE proc;
  END IF;
  -- 销账 53/54 (CW_ChargeOffClient on sales out-bills), 55/56 (CW_ChargeOffSup on purchase in-bills): the screens name the
  -- table itself and the company as Base_Company.
  IF p_Type BETWEEN 53 AND 56 THEN
    SET t = IF(p_Type < 55, 'CW_ChargeOffClient', 'CW_ChargeOffSup');
    SET party = IF(p_Type < 55, 'InClientID|客户|Base_Client|ClientID|ClientName|CK_StorageOutBill|InSalesBillID',
      'InSupplierID|供应商|Base_Supplier|SupplierID|SupplierName|CK_StorageInBill|InPurchaseBillID');
    SET k = SUBSTRING_INDEX(party, '|', 1);
    SET acct = SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 2), '|', -1);
    SET frm = CONCAT(' FROM ', t, ' JOIN Base_Company ON Base_Company.InCompanyID = ', t, '.InComID LEFT JOIN ',
      SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 3), '|', -1), ' S ON S.', k, ' = ', t, '.', k,
      ' LEFT JOIN ', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 6), '|', -1), ' BL ON BL.In', SUBSTRING(SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 6), '|', -1), 4),
      'ID = ', t, '.', SUBSTRING_INDEX(party, '|', -1), ' WHERE ', t, '.RatifyState = 3 AND IFNULL(', t, '.Dr, 0) = 0', w);
    SET q = IF(p_Type IN (53, 55),
      CONCAT('SELECT ', t, '.', k, ' AS ', acct, 'INID, MAX(S.', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 4), '|', -1), ') AS ', acct, '编号, MAX(S.',
        SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 5), '|', -1), ') AS ', acct, '名称, SUM(IFNULL(', t, '.ChargeOffMoney, 0)) AS 销账金额', frm,
        ' GROUP BY ', t, '.', k, ' ORDER BY 2'),
      CONCAT('SELECT ', t, '.', SUBSTRING(t, 4), 'ID AS 单号, ', t, '.ChargeOffTime AS 单据日期, S.', SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 5), '|', -1),
        ' AS ', acct, '名称, BL.', SUBSTRING(SUBSTRING_INDEX(SUBSTRING_INDEX(party, '|', 6), '|', -1), 4), 'ID AS 原单号, IFNULL(', t, '.ChargeOffMoney, 0) AS 销账金额,
        (SELECT u.UserName FROM Base_User u WHERE u.InUserID = ', t, '.InUserID) AS 业务员, ', t, '.*', frm, ' ORDER BY ', t, '.ChargeOffTime'));
    EXECUTE IMMEDIATE q;
    LEAVE proc;
  END IF;
  SET t = CASE WHEN p_Type BETWEEN 11 AND 16 THEN 'CW_GeneralCharge' WHEN p_Type IN (17, 18) THEN 'CW_CashCharge'
    WHEN p_Type BETWEEN 19 AND 24 THEN 'CW_OtherCharge' WHEN p_Type BETWEEN 25 AND 30 OR p_Type BETWEEN 69 AND 74 THEN 'CW_Gathering'
    WHEN p_Type BETWEEN 31 AND 36 OR p_Type BETWEEN 75 AND 80 THEN 'CW_Payment' END;
  IF t IS NULL OR p_Type IN (27, 30, 33, 36, 71, 74, 77, 80) THEN
    SET q = CONCAT('账务统计类型 ', p_Type, ' 尚无统计过程');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = q;
  END IF;
  SET k = CASE t WHEN 'CW_GeneralCharge' THEN 'InGChargeID' WHEN 'CW_Gathering' THEN 'InGatheringID' WHEN 'CW_Payment' THEN 'InPaymentID' ELSE 'InCashID' END;
  SET acct = CASE t WHEN 'CW_GeneralCharge' THEN 'h.PaymentAccountID' WHEN 'CW_OtherCharge' THEN 'h.GatheringAccountID'
    WHEN 'CW_CashCharge' THEN 'h.InSubjectID' ELSE 'd.InSubjectID' END;
  SET unitType = CASE WHEN t = 'CW_Gathering' THEN '''客户''' WHEN t = 'CW_Payment' THEN '''供应商''' WHEN t = 'CW_CashCharge' THEN 'NULL' ELSE 'h.CompanyTypeID' END;
  SET w0 = CONCAT('WITH W AS (SELECT d.*, h.', SUBSTRING(k, 3), ' AS BillID, h.BillTime, h.InUserID, h.InDeptID, h.InComID, h.Summary, ',
      acct, ' AS AccountID, ', unitType, ' AS UnitType, ',
      IF(t = 'CW_CashCharge', '', 'h.InCompanyID, '), IF(t IN ('CW_GeneralCharge', 'CW_OtherCharge'), 'h.CompanyTypeID, ', ''),
      IF(t = 'CW_GeneralCharge', 'h.PaymentAccountID, ', IF(t = 'CW_OtherCharge', 'h.GatheringAccountID, ', '')),
      IF(t IN ('CW_Gathering', 'CW_Payment'), 'h.InBillTypeID, IFNULL(d.FeeDtl, 0) AS Fee', '0 AS Fee'),
    ' FROM ', t, ' h JOIN ', t, 'Dtl d ON d.', k, ' = h.', k, ' AND IFNULL(d.Dr, 0) = 0 WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0',
    CASE WHEN p_Type BETWEEN 25 AND 30 THEN ' AND h.InBillTypeID = 40' WHEN p_Type BETWEEN 69 AND 74 THEN ' AND h.InBillTypeID = 41'
      WHEN p_Type BETWEEN 31 AND 36 THEN ' AND h.InBillTypeID = 42' WHEN p_Type BETWEEN 75 AND 80 THEN ' AND h.InBillTypeID = 43' ELSE '' END, ') ');
  SET frm = CONCAT(' FROM W A', IF(t = 'CW_CashCharge', ' JOIN (SELECT SysNo AS CO_No, InComID AS InCompanyID FROM W) CO ON CO.CO_No = A.SysNo', ''));
  WHILE i <= 8 DO
    SET c = CHAR(64 + i);
    IF p_Where REGEXP CONCAT('(^|[^A-Za-z0-9_])', c, '\\.') THEN
      SET frm = CONCAT(frm, ' JOIN ', IF(c = 'G', '(SELECT SysNo, InComID AS InCompanyID FROM W)', 'W'), ' ', c, ' ON ', c, '.SysNo = A.SysNo');
    END IF;
    SET i = i + 1;
  END WHILE;
  SET frm = CONCAT(frm, ' LEFT JOIN CW_AccountantSubject ACC ON ACC.InSubjectID = A.AccountID LEFT JOIN CW_AccountantSubject SUB ON SUB.InSubjectID = A.InSubjectID');
  SET grp = CASE
    WHEN p_Type IN (11, 19, 25, 31, 69, 75) THEN CONCAT('A.', IF(t = 'CW_CashCharge', 'InComID', 'InCompanyID'), ' AS 单位INID, A.UnitType AS 单位类型,
      MAX(IF(A.UnitType = ''供应商'', (SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = A.InCompanyID),
        (SELECT s.ClientName FROM Base_Client s WHERE s.InClientID = A.InCompanyID))) AS 单位名称|A.InCompanyID, A.UnitType|单位类型, 单位INID')
    WHEN p_Type IN (12, 20, 26, 32, 70, 76) THEN 'A.AccountID AS 账户INID, MAX(ACC.SubjectID) AS 账户编号, MAX(ACC.SubjectName) AS 账户名称|A.AccountID|账户编号'
    WHEN p_Type IN (13, 17, 21) THEN 'A.InSubjectID AS 科目INID, MAX(SUB.SubjectID) AS 科目编号, MAX(SUB.SubjectName) AS 科目名称|A.InSubjectID|科目编号'
    ELSE NULL END;
  IF grp IS NULL THEN
    SET q = CONCAT(w0, 'SELECT A.BillID AS 单号, A.BillTime AS 单据日期, A.UnitType AS 单位类型,
      IF(A.UnitType = ''供应商'', (SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = ', IF(t = 'CW_CashCharge', 'NULL', 'A.InCompanyID'), '),
        (SELECT s.ClientName FROM Base_Client s WHERE s.InClientID = ', IF(t = 'CW_CashCharge', 'NULL', 'A.InCompanyID'), ')) AS 单位名称,
      ACC.SubjectName AS 账户名称, SUB.SubjectName AS 科目名称, IFNULL(A.Money, 0) AS 金额, A.Fee AS 手续费, A.Summary AS 摘要,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = A.InUserID) AS 业务员, A.*', frm,
      ' WHERE 1=1', w, ' ORDER BY A.BillTime, A.BillID, A.SysNo');
  ELSE
    SET q = CONCAT(w0, 'SELECT ', SUBSTRING_INDEX(grp, '|', 1), ', SUM(IFNULL(A.Money, 0)) AS 金额, SUM(A.Fee) AS 手续费', frm,
      ' WHERE 1=1', w, ' GROUP BY ', SUBSTRING_INDEX(SUBSTRING_INDEX(grp, '|', 2), '|', -1), ' ORDER BY ', SUBSTRING_INDEX(grp, '|', -1));
  END IF;
  EXECUTE IMMEDIATE q;
END;;

-- Quoted dates of a screen's condition in DateTime.ToString()'s en-US / invariant forms ('12/1/2026 12:00:00 AM',
-- '12/1/2026 13:00:00') as MariaDB dates (the stand-in turns them only in SQL text, not in a parameter's value).
CREATE OR REPLACE FUNCTION Stat_Dates(p_Condition TEXT) RETURNS TEXT DETERMINISTIC
RETURN REGEXP_REPLACE(REGEXP_REPLACE(p_Condition,
    '\'([0-9]{1,2}/[0-9]{1,2}/[0-9]{4} [0-9]{1,2}:[0-9]{2}:[0-9]{2} ?[AP]M)\'', 'STR_TO_DATE(\'\\1\', \'%c/%e/%Y %r\')'),
    '\'([0-9]{1,2}/[0-9]{1,2}/[0-9]{4} [0-9]{1,2}:[0-9]{2}:[0-9]{2})\'', 'STR_TO_DATE(\'\\1\', \'%c/%e/%Y %T\')');;

-- 出入库单据类型统计 (StorageBillTypeStatisticsView): per goods, the quantity of approved warehouse bills of each bill type in
-- one column named by the type (in-bills first), and the list of those types with 入/出 for the merged headers.
-- p_InWhere names CK_StorageInBill / CK_StorageInBillDtl, p_OutWhere the out-bill tables (StorageBillTime plain).
CREATE OR REPLACE PROCEDURE usp_StorageBillTypeStatistics(p_InWhere TEXT, p_OutWhere TEXT)
BEGIN
  DECLARE q, cols TEXT;
  SET q = CONCAT('CREATE OR REPLACE TEMPORARY TABLE tmp_StorageBillType AS
    SELECT ''入'' AS `InOut`, CK_StorageInBill.InBillTypeID, CK_StorageInBillDtl.InGoodsID, IFNULL(CK_StorageInBillDtl.Quantity, 0) AS Quantity
    FROM CK_StorageInBill JOIN CK_StorageInBillDtl ON CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID AND IFNULL(CK_StorageInBillDtl.Dr, 0) = 0
    WHERE CK_StorageInBill.RatifyState = 3 AND IFNULL(CK_StorageInBill.Dr, 0) = 0', Sys_Where(Stat_Dates(p_InWhere)), '
    UNION ALL SELECT ''出'', CK_StorageOutBill.InBillTypeID, CK_StorageOutBillDtl.InGoodsID, IFNULL(CK_StorageOutBillDtl.Quantity, 0)
    FROM CK_StorageOutBill JOIN CK_StorageOutBillDtl ON CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID AND IFNULL(CK_StorageOutBillDtl.Dr, 0) = 0
    WHERE CK_StorageOutBill.RatifyState = 3 AND IFNULL(CK_StorageOutBill.Dr, 0) = 0', Sys_Where(Stat_Dates(p_OutWhere)));
  EXECUTE IMMEDIATE q;
  CREATE OR REPLACE TEMPORARY TABLE tmp_StorageBillTypeList AS
    SELECT t.`InOut`, t.InBillTypeID, IFNULL(bt.BillTypeName, CONCAT('类型', t.InBillTypeID)) AS BillTypeName
    FROM (SELECT DISTINCT `InOut`, InBillTypeID FROM tmp_StorageBillType) t LEFT JOIN Base_BillType bt ON bt.InBillTypeID = t.InBillTypeID;
  SELECT GROUP_CONCAT(CONCAT('SUM(IF(s.`InOut` = ''', `InOut`, ''' AND s.InBillTypeID = ', InBillTypeID, ', s.Quantity, 0)) AS `',
      REPLACE(BillTypeName, '`', ''), '`') ORDER BY `InOut` = '出', InBillTypeID SEPARATOR ', ') INTO cols FROM tmp_StorageBillTypeList;
  SET q = CONCAT('SELECT MAX(g.GoodsName) AS 货品名称, MAX(g.GoodsID) AS 货品编号, MAX(g.Spec) AS 规格, MAX(g.UnitName) AS 单位',
    IFNULL(CONCAT(', ', cols), ''), ', s.InGoodsID FROM tmp_StorageBillType s LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = s.InGoodsID
    GROUP BY s.InGoodsID ORDER BY 货品编号');
  EXECUTE IMMEDIATE q;
  SELECT BillTypeName, `InOut` FROM tmp_StorageBillTypeList ORDER BY `InOut` = '出', InBillTypeID;
  DROP TEMPORARY TABLE tmp_StorageBillType;
  DROP TEMPORARY TABLE tmp_StorageBillTypeList;
END;;

-- 年度出入库统计 (YearStorageStatisticsView): per goods the approved in- and out-quantities of each month of p_Year
-- (入库_1, 出库_1 ... 入库_12, 出库_12) for company p_InCompanyID (0: all); p_GoodsFilter = the goods picker's filter
-- (InGoodsID in (...)).
CREATE OR REPLACE PROCEDURE usp_YearStorageStatistics(p_Year INT, p_InCompanyID INT, p_GoodsFilter TEXT)
BEGIN
  DECLARE q TEXT DEFAULT '';
  DECLARE m INT DEFAULT 1;
  WHILE m <= 12 DO
    SET q = CONCAT(q, ', SUM(IF(s.M = ', m, ', s.InQ, 0)) AS 入库_', m, ', SUM(IF(s.M = ', m, ', s.OutQ, 0)) AS 出库_', m);
    SET m = m + 1;
  END WHILE;
  SET q = CONCAT('SELECT MAX(g.GoodsID) AS 货品编号, MAX(g.GoodsName) AS 货品名称, MAX(g.GoodsTypeName) AS 商品类型, MAX(g.UnitName) AS 单位,
      MAX(g.Spec) AS 规格, MAX(g.Model) AS 型号', q, ', s.InGoodsID
    FROM (SELECT d.InGoodsID, MONTH(h.StorageBillTime) AS M, IFNULL(d.Quantity, 0) AS InQ, 0 AS OutQ, h.InComID, h.StorageBillTime
        FROM CK_StorageInBill h JOIN CK_StorageInBillDtl d ON d.InStorageInBillID = h.InStorageInBillID AND IFNULL(d.Dr, 0) = 0
        WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0
      UNION ALL SELECT d.InGoodsID, MONTH(h.StorageBillTime), 0, IFNULL(d.Quantity, 0), h.InComID, h.StorageBillTime
        FROM CK_StorageOutBill h JOIN CK_StorageOutBillDtl d ON d.InStorageOutBillID = h.InStorageOutBillID AND IFNULL(d.Dr, 0) = 0
        WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0) s
    LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = s.InGoodsID
    WHERE YEAR(s.StorageBillTime) = ? AND (? = 0 OR s.InComID = ?)', REPLACE(Sys_Where(p_GoodsFilter), 'InGoodsID', 's.InGoodsID'),
    ' GROUP BY s.InGoodsID ORDER BY 货品编号');
  EXECUTE IMMEDIATE q USING p_Year, IFNULL(p_InCompanyID, 0), p_InCompanyID;
END;;

-- 年度科目统计 (YearSubjectStatisticsView): per account the approved money in and out of each month of p_Year (收入_1,
-- 支出_1 ... 收入_12, 支出_12), company p_InCompanyID (0: all), account p_InSubjectID (0: all); the moves of CW_Moves().
CREATE OR REPLACE PROCEDURE usp_YearSubjectStorageStatistics(p_Year INT, p_InCompanyID INT, p_InSubjectID INT)
BEGIN
  DECLARE q TEXT DEFAULT '';
  DECLARE m INT DEFAULT 1;
  WHILE m <= 12 DO
    SET q = CONCAT(q, ', SUM(IF(MONTH(A.BillTime) = ', m, ', A.InMoney, 0)) AS 收入_', m, ', SUM(IF(MONTH(A.BillTime) = ', m, ', A.OutMoney, 0)) AS 支出_', m);
    SET m = m + 1;
  END WHILE;
  SET q = CONCAT('SELECT MAX(s.SubjectID) AS 科目编号, MAX(s.SubjectName) AS 科目名称', q, ', A.AccountID AS InSubjectID
    FROM ', CW_Moves(), ' A LEFT JOIN CW_AccountantSubject s ON s.InSubjectID = A.AccountID
    WHERE A.AccountID IS NOT NULL AND YEAR(A.BillTime) = ? AND (? = 0 OR A.InComID = ?) AND (? = 0 OR A.AccountID = ?)
    GROUP BY A.AccountID ORDER BY 科目编号');
  EXECUTE IMMEDIATE q USING p_Year, IFNULL(p_InCompanyID, 0), p_InCompanyID, IFNULL(p_InSubjectID, 0), p_InSubjectID;
END;;

-- 投诉统计 (XFZ_ConsumerComplaint*View): p_Type 1/2 counts by goods / by the person complained about (Defendant), 3/4 the
-- complaints, 5 投诉处理进度. Not deleted complaints; C the complaint (A in 5), E its company (InCompanyID = InComID).
CREATE OR REPLACE PROCEDURE usp_GetXFZStatisticsAnalyseData(p_Type INT, p_ListName VARCHAR(100), p_Where TEXT, p_InUserID INT)
BEGIN
  DECLARE q TEXT;
  DECLARE a CHAR(1) DEFAULT IF(p_Type = 5, 'A', 'C');
  DECLARE frm TEXT DEFAULT CONCAT(' FROM XFZ_ConsumerComplaint ', a, ' JOIN (SELECT InConsumerID AS E_ID, InComID AS InCompanyID FROM XFZ_ConsumerComplaint) E
    ON E.E_ID = ', a, '.InConsumerID LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = ', a, '.InGoodsID
    LEFT JOIN Base_User u ON u.InUserID = ', a, '.Defendant WHERE IFNULL(', a, '.Dr, 0) = 0', Sys_Where(p_Where));
  SET q = CASE
    WHEN p_Type = 1 THEN CONCAT('SELECT C.InGoodsID AS 货品INID, MAX(g.GoodsID) AS 货品编号, MAX(IFNULL(g.GoodsName, C.GoodsName)) AS 货品名称,
      MAX(g.Spec) AS 规格, COUNT(*) AS 投诉数量, SUM(IF(C.IsFinish = 1, 1, 0)) AS 已处理数量, SUM(IF(C.IsFinish = 1, 0, 1)) AS 未处理数量',
      frm, ' GROUP BY C.InGoodsID ORDER BY 货品编号')
    WHEN p_Type = 2 THEN CONCAT('SELECT C.Defendant AS 被投诉人INID, MAX(u.UserID) AS 被投诉人编号, MAX(u.UserName) AS 被投诉人, COUNT(*) AS 投诉数量,
      SUM(IF(C.IsFinish = 1, 1, 0)) AS 已处理数量, SUM(IF(C.IsFinish = 1, 0, 1)) AS 未处理数量', frm, ' GROUP BY C.Defendant ORDER BY 被投诉人编号')
    WHEN p_Type IN (3, 4, 5) THEN CONCAT('SELECT ', a, '.InConsumerID AS 单据内部号, ', a, '.ConsumerID AS 投诉单号, ', a, '.ConsumerDate AS 投诉日期,
      ', a, '.Consumner AS 投诉人, ', a, '.ConsumerPhone AS 电话, ', a, '.BarCodeValue AS 条码, g.GoodsID AS 货品编号,
      IFNULL(g.GoodsName, ', a, '.GoodsName) AS 货品名称, u.UserName AS 被投诉人, ', a, '.ConsumerRemark AS 投诉内容,
      IF(', a, '.IsFinish = 1, ''已处理'', ''未处理'') AS 处理状态', frm,
      IF(p_Type = 4, ' ORDER BY u.UserName, ', ' ORDER BY g.GoodsID, '), a, '.ConsumerDate')
    ELSE NULL END;
  IF q IS NULL THEN
    SET q = CONCAT('投诉统计类型 ', p_Type, ' 尚无统计过程');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = q;
  END IF;
  EXECUTE IMMEDIATE q;
END;;

-- 维修统计 (Service_Repair*StatisticsView): p_Type 1-3 counts the repaired lines by goods / repairer / department, 4-6 lists
-- them. Approved (RatifyState 3), not deleted repair results A with their lines B; D (or InCompanyID plain) the company.
CREATE OR REPLACE PROCEDURE usp_GetFWStatisticsAnalyseData(p_Type INT, p_ListName VARCHAR(100), p_Where TEXT, p_InUserID INT)
BEGIN
  DECLARE q TEXT;
  DECLARE frm TEXT DEFAULT CONCAT(' FROM Service_RepairResult A JOIN Service_RepairResultDtl B ON B.InRepairResultID = A.InRepairResultID AND IFNULL(B.Dr, 0) = 0
    JOIN (SELECT InRepairResultID AS D_ID, InComID AS InCompanyID FROM Service_RepairResult) D ON D.D_ID = A.InRepairResultID
    LEFT JOIN (SELECT InGoodsID, GoodsID, GoodsName, Spec FROM V_Base_Goods_Info) g ON g.InGoodsID = B.InGoodsID
    LEFT JOIN (SELECT InUserID, UserID, UserName FROM Base_User) u ON u.InUserID = A.RepairUser
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) dp ON dp.InDeptID = A.InDeptID WHERE A.RatifyState = 3 AND IFNULL(A.Dr, 0) = 0', Sys_Where(p_Where));
  SET q = CASE p_Type
    WHEN 1 THEN CONCAT('SELECT B.InGoodsID AS 货品INID, MAX(g.GoodsID) AS 货品编号, MAX(g.GoodsName) AS 货品名称, MAX(g.Spec) AS 规格,
      COUNT(*) AS 维修数量', frm, ' GROUP BY B.InGoodsID ORDER BY 货品编号')
    WHEN 2 THEN CONCAT('SELECT A.RepairUser AS 维修员INID, MAX(u.UserID) AS 维修员编号, MAX(u.UserName) AS 维修员, COUNT(*) AS 维修数量',
      frm, ' GROUP BY A.RepairUser ORDER BY 维修员编号')
    WHEN 3 THEN CONCAT('SELECT A.InDeptID AS 部门INID, MAX(dp.DeptID) AS 部门编号, MAX(dp.DeptName) AS 部门, COUNT(*) AS 维修数量',
      frm, ' GROUP BY A.InDeptID ORDER BY 部门编号')
    WHEN 4 THEN 'g.GoodsID, A.FinishTime' WHEN 5 THEN 'u.UserName, A.FinishTime' WHEN 6 THEN 'dp.DeptName, A.FinishTime'
    ELSE NULL END;
  IF q IS NULL THEN
    SET q = CONCAT('维修统计类型 ', p_Type, ' 尚无统计过程');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = q;
  END IF;
  IF p_Type > 3 THEN
    SET q = CONCAT('SELECT A.RepairResultID AS 维修单号, A.FinishTime AS 完成时间, B.BarCodeValue AS 条码, g.GoodsID AS 货品编号,
      g.GoodsName AS 货品名称, g.Spec AS 规格, u.UserName AS 维修员, dp.DeptName AS 部门, A.Solution AS 处理方法, A.ResultInfo AS 维修结果',
      frm, ' ORDER BY ', q);
  END IF;
  EXECUTE IMMEDIATE q;
END;;

-- 生产统计 (SC_*StatisticsView): p_Type = eumSCStatisticsAnalyseType; approved (RatifyState 3), not deleted bills, the
-- aliases as the screens' filters write them:
--   生产计划   11 (by goods) / 12 (the plans): SC_MPS A, its goods B, its sales order C; 已完工 = what the plan's approved
--              processing and outsourced bills finished
--   生产加工   13 by goods / 14 by plan / 15, 16 the bills: SC_Processing A, goods B, plan M; InCompanyID (unqualified) the bill's company
--   委外加工   17 by goods / 18 by plan / 19 by factory / 20-22 the bills: SC_ExtendWork A, goods B, E.InCompanyID the bill's company
--   派工       23 by product line / 24 by team / 25 by worker (次数 = arrangements) / 26-28 the workers' lines: SC_ManArrange A,
--              its lines B, F.InCompanyID the bill's company
--   工序处理卡 29 by flow-card number / 30 the cards (not deleted; no approval): SC_FlowCard A, 接收/报送 from its accept/send lines
--   计划投产   31-33 (the same rows, ordered by goods / plan / sales order): each approved plan (SC_MPS) with its approved
--              processing bills (SC_Processing), Base_Goods the plan's goods, v_Base_User.InCompanyID the plan's company;
--              报送 = the processing's flow cards sent to stock (SendType 2)
--   生产质检   34 (by goods) / 35 (the lines): approved SC_QC A with its lines D, the goods as C (34) or E (35).
CREATE OR REPLACE PROCEDURE usp_GetSCStatisticsAnalyseData(p_Type INT, p_ListName VARCHAR(100), p_Where TEXT, p_InUserID INT)
BEGIN
  DECLARE q TEXT;
  DECLARE w TEXT DEFAULT Sys_Where(p_Where);
  DECLARE goods TEXT DEFAULT '(SELECT InGoodsID, GoodsID, GoodsName, ShortName, Spec, Model, UnitName, InGoodsTypeID FROM V_Base_Goods_Info)';
  DECLARE mps TEXT DEFAULT CONCAT(' FROM SC_MPS A LEFT JOIN ', goods, ' B ON B.InGoodsID = A.InGoodsID
    LEFT JOIN (SELECT InSalesOrderID, SalesOrderID, InClientID FROM XS_SalesOrder) C ON C.InSalesOrderID = A.InSalesOrderID
    LEFT JOIN (SELECT InMPSID, SUM(IFNULL(FinishQuantity, 0)) AS F FROM (SELECT InMPSID, FinishQuantity, RatifyState, Dr FROM SC_Processing
      UNION ALL SELECT InMPSID, FinishQuantity, RatifyState, Dr FROM SC_ExtendWork) x WHERE RatifyState = 3 AND IFNULL(Dr, 0) = 0
      GROUP BY InMPSID) P ON P.InMPSID = A.InMPSID
    WHERE A.RatifyState = 3 AND IFNULL(A.Dr, 0) = 0', w);
  DECLARE qc TEXT DEFAULT CONCAT(' FROM SC_QC A JOIN SC_QCDtl D ON D.InQCID = A.InQCID AND IFNULL(D.Dr, 0) = 0 LEFT JOIN ', goods, ' ',
    IF(p_Type = 34, 'C', 'E'), ' ON ', IF(p_Type = 34, 'C', 'E'), '.InGoodsID = D.InGoodsID WHERE A.RatifyState = 3 AND IFNULL(A.Dr, 0) = 0', w);
  DECLARE qcSums TEXT DEFAULT 'SUM(IFNULL(D.Quantity, 0)) AS 抽检数量, SUM(IFNULL(D.QualityAmount, 0)) AS 合格数量,
    SUM(IFNULL(D.DisQualityAmount, 0)) AS 不合格数量,
    ROUND(IF(SUM(IFNULL(D.Quantity, 0)) = 0, 0, SUM(IFNULL(D.QualityAmount, 0)) * 100 / SUM(D.Quantity)), 2) AS `合格比例%`,
    ROUND(IF(SUM(IFNULL(D.Quantity, 0)) = 0, 0, SUM(IFNULL(D.DisQualityAmount, 0)) * 100 / SUM(D.Quantity)), 2) AS `不合格比例%`';
  -- 生产加工 (SC_Processing) and 委外加工 (SC_ExtendWork): one goods and quantity per bill
  DECLARE t VARCHAR(64) DEFAULT IF(p_Type BETWEEN 17 AND 22, 'SC_ExtendWork', 'SC_Processing');
  DECLARE k VARCHAR(64) DEFAULT IF(p_Type BETWEEN 17 AND 22, 'InExtendWorkID', 'InProcessingID');
  DECLARE prc TEXT DEFAULT CONCAT(' FROM ', t, ' A LEFT JOIN ', goods, ' B ON B.InGoodsID = A.InGoodsID
    LEFT JOIN (SELECT InMPSID, MPSID FROM SC_MPS) M ON M.InMPSID = A.InMPSID',
    IF(t = 'SC_ExtendWork', ' LEFT JOIN (SELECT InFactoryCompanyID, FactoryCompanyID, FactoryCompanyName FROM Base_FactoryCompany) FC
      ON FC.InFactoryCompanyID = A.InFactoryCompanyID', ''),
    ' JOIN (SELECT ', k, ', InComID AS InCompanyID FROM ', t, ') E ON E.', k, ' = A.', k,
    ' WHERE A.RatifyState = 3 AND IFNULL(A.Dr, 0) = 0', w);
  DECLARE prcSums TEXT DEFAULT 'SUM(IFNULL(A.ProcessQuantity, 0)) AS 加工数量, SUM(IFNULL(A.FinishQuantity, 0)) AS 完工数量,
    SUM(GREATEST(IFNULL(A.ProcessQuantity, 0) - IFNULL(A.FinishQuantity, 0), 0)) AS 未完工数量';
  DECLARE prcDtl TEXT DEFAULT CONCAT('SELECT A.', k, ' AS 单据内部号, A.', SUBSTRING(k, 3), ' AS 单号, ',
    IF(t = 'SC_ExtendWork', 'A.ExtendWorkDate AS 单据日期, FC.FactoryCompanyName AS 委外企业名称, ', 'A.ProcessDate AS 单据日期, '),
    'M.MPSID AS 生产计划单号, B.GoodsID AS 货品编号, B.GoodsName AS 货品名称, B.Spec AS 规格, B.UnitName AS 单位,
    IFNULL(A.ProcessQuantity, 0) AS 加工数量, IFNULL(A.FinishQuantity, 0) AS 完工数量,
    GREATEST(IFNULL(A.ProcessQuantity, 0) - IFNULL(A.FinishQuantity, 0), 0) AS 未完工数量, A.ProcessTime AS 加工时间,
    A.FinishTime AS 完工时间, IF(IFNULL(A.IsFinish, 0) = 1, ''是'', ''否'') AS 是否完工', prc);
  -- 派工 (SC_ManArrange with its workers' lines)
  DECLARE man TEXT DEFAULT CONCAT(' FROM SC_ManArrange A ', IF(p_Type IN (23, 26), 'LEFT JOIN', 'JOIN'),
    ' (SELECT * FROM SC_ManArrangeDtl WHERE IFNULL(Dr, 0) = 0) B ON B.InManArrangerID = A.InManArrangerID
    JOIN (SELECT InManArrangerID, InComID AS InCompanyID FROM SC_ManArrange) F ON F.InManArrangerID = A.InManArrangerID
    LEFT JOIN SC_ProductLine PL ON PL.InProductLineID = A.InProductLineID LEFT JOIN SC_TeamsGroups TG ON TG.InTeamsGroupsID = B.InTeamsGroupsID
    LEFT JOIN Base_User U ON U.InUserID = B.WorkUser WHERE A.RatifyState = 3 AND IFNULL(A.Dr, 0) = 0', w);
  -- 工序处理卡 (SC_FlowCard): what its accept and send lines received and sent on
  DECLARE card TEXT DEFAULT CONCAT(' FROM SC_FlowCard A LEFT JOIN ', goods, ' B ON B.InGoodsID = A.InGoodsID
    LEFT JOIN (SELECT InMPSID, MPSID FROM SC_MPS) M ON M.InMPSID = A.InMPSID
    LEFT JOIN SC_WorkOperation O ON O.InWorkOperationID = A.InWorkOperationID
    LEFT JOIN (SELECT InFlowCardID, SUM(IFNULL(Quantity_Y, 0)) AS Y, SUM(IFNULL(Quantity_N, 0)) AS N FROM SC_FlowCardAccept
      WHERE IFNULL(Dr, 0) = 0 GROUP BY InFlowCardID) R ON R.InFlowCardID = A.InFlowCardID
    LEFT JOIN (SELECT InFlowCardID, SUM(IFNULL(Quantity_Y, 0)) AS Y, SUM(IFNULL(Quantity_N, 0)) AS N FROM SC_FlowCardSend
      WHERE IFNULL(Dr, 0) = 0 GROUP BY InFlowCardID) S ON S.InFlowCardID = A.InFlowCardID
    WHERE IFNULL(A.Dr, 0) = 0', w);
  DECLARE man2 TEXT;
  SET man2 = CASE WHEN p_Type IN (23, 26) THEN 'A.InProductLineID|PL.ProductLineID|PL.ProductLineName|生产线'
    WHEN p_Type IN (24, 27) THEN 'B.InTeamsGroupsID|TG.TeamsGroupsID|TG.TeamsGroupName|班组' ELSE 'B.WorkUser|U.UserID|U.UserName|员工' END;
  SET q = CASE
    WHEN p_Type = 11 THEN CONCAT('SELECT A.InGoodsID AS 货品INID, MAX(B.GoodsID) AS 货品编号, MAX(B.GoodsName) AS 货品名称, MAX(B.Spec) AS 规格,
      MAX(B.UnitName) AS 单位, SUM(IFNULL(A.Quantity, 0)) AS 计划数量, SUM(IFNULL(A.ReleasedQuantity, 0)) AS 已下达数量,
      SUM(IFNULL(A.Quantity, 0) - IFNULL(A.ReleasedQuantity, 0)) AS 未下达数量, SUM(IFNULL(P.F, 0)) AS 已完工数量,
      SUM(GREATEST(IFNULL(A.Quantity, 0) - IFNULL(P.F, 0), 0)) AS 未完工数量', mps, ' GROUP BY A.InGoodsID ORDER BY 货品编号')
    WHEN p_Type = 12 THEN CONCAT('SELECT A.InMPSID AS 单据内部号, A.MPSID AS 生产计划单号, A.MPSDate AS 单据日期, C.SalesOrderID AS 销售订单号, B.GoodsID AS 货品编号,
      B.GoodsName AS 货品名称, B.Spec AS 规格, B.UnitName AS 单位, IFNULL(A.Quantity, 0) AS 计划数量, IFNULL(A.ReleasedQuantity, 0) AS 已下达数量,
      IFNULL(A.Quantity, 0) - IFNULL(A.ReleasedQuantity, 0) AS 未下达数量, IFNULL(P.F, 0) AS 已完工数量,
      GREATEST(IFNULL(A.Quantity, 0) - IFNULL(P.F, 0), 0) AS 未完工数量, A.StartDate AS 开始日期, A.FinishDate AS 完成日期', mps, ' ORDER BY A.MPSDate, A.MPSID')
    WHEN p_Type IN (13, 17) THEN CONCAT('SELECT A.InGoodsID AS 货品INID, MAX(B.GoodsID) AS 货品编号, MAX(B.GoodsName) AS 货品名称, MAX(B.Spec) AS 规格,
      MAX(B.UnitName) AS 单位, COUNT(*) AS 单据数, ', prcSums, prc, ' GROUP BY A.InGoodsID ORDER BY 货品编号')
    WHEN p_Type IN (14, 18) THEN CONCAT('SELECT A.InMPSID AS 生产计划单INID, MAX(M.MPSID) AS 生产计划单号, COUNT(*) AS 单据数, ', prcSums, prc,
      ' GROUP BY A.InMPSID ORDER BY 生产计划单号')
    WHEN p_Type = 19 THEN CONCAT('SELECT A.InFactoryCompanyID AS 委外企业INID, MAX(FC.FactoryCompanyID) AS 委外企业编号,
      MAX(FC.FactoryCompanyName) AS 委外企业名称, COUNT(*) AS 单据数, ', prcSums, prc, ' GROUP BY A.InFactoryCompanyID ORDER BY 委外企业编号')
    WHEN p_Type IN (15, 20) THEN CONCAT(prcDtl, ' ORDER BY 货品编号, 单据日期, 单号')
    WHEN p_Type IN (16, 21) THEN CONCAT(prcDtl, ' ORDER BY 生产计划单号, 单据日期, 单号')
    WHEN p_Type = 22 THEN CONCAT(prcDtl, ' ORDER BY 委外企业名称, 单据日期, 单号')
    WHEN p_Type BETWEEN 23 AND 25 THEN CONCAT('SELECT ', SUBSTRING_INDEX(man2, '|', 1), ' AS ', SUBSTRING_INDEX(man2, '|', -1), 'INID, MAX(',
      SUBSTRING_INDEX(SUBSTRING_INDEX(man2, '|', 2), '|', -1), ') AS ', SUBSTRING_INDEX(man2, '|', -1), '编号, MAX(',
      SUBSTRING_INDEX(SUBSTRING_INDEX(man2, '|', 3), '|', -1), ') AS ', SUBSTRING_INDEX(man2, '|', -1), IF(p_Type = 25, '姓名', '名称'),
      ', COUNT(DISTINCT A.InManArrangerID) AS 次数', man, ' GROUP BY ', SUBSTRING_INDEX(man2, '|', 1), ' ORDER BY 2')
    WHEN p_Type BETWEEN 26 AND 28 THEN CONCAT('SELECT A.InManArrangerID AS 单据内部号, A.ManArrangerID AS 派工单号, A.ManArrangeDate AS 派工日期,
      A.FlowCardNo AS 流程卡号, (SELECT m.MPSID FROM SC_MPS m WHERE m.InMPSID = A.InMPSID) AS 生产计划单号,
      (SELECT g.GoodsID FROM Base_Goods g WHERE g.InGoodsID = A.InGoodsID) AS 货品编号, (SELECT g.GoodsName FROM Base_Goods g WHERE g.InGoodsID = A.InGoodsID) AS 货品名称,
      (SELECT s.WorkShopName FROM SC_WorkShop s WHERE s.InWorkShopID = A.InWorkShopID) AS 车间名称, PL.ProductLineName AS 生产线名称,
      (SELECT o.WorkOperationName FROM SC_WorkOperation o WHERE o.InWorkOperationID = A.InWorkOperationID) AS 工序名称,
      (SELECT s.TeamsTimesName FROM SC_TeamsTimes s WHERE s.InTeamsTimesID = A.InTeamsTimesID) AS 班次, TG.TeamsGroupName AS 班组名称,
      (SELECT p.WorkPostName FROM SC_WorkPost p WHERE p.InWorkPostID = B.InWorkPostID) AS 工位名称, U.UserName AS 员工姓名,
      A.ManArrangeStartDate AS 开始时间, A.ManArrangeEndDate AS 结束时间', man, ' ORDER BY ',
      CASE p_Type WHEN 26 THEN '生产线名称' WHEN 27 THEN '班组名称' ELSE '员工姓名' END, ', 派工日期, 派工单号, B.SysNo')
    WHEN p_Type = 29 THEN CONCAT('SELECT MIN(A.InFlowCardID) AS 单据内部号, A.FlowCardNo AS 流程卡号, MAX(M.MPSID) AS 生产计划单号,
      COUNT(*) AS 工序数, SUM(IFNULL(A.ProcessingCount, 0)) AS 计划数量, SUM(IFNULL(R.Y, 0)) AS 接收正品数量, SUM(IFNULL(R.N, 0)) AS 接收次品数量,
      SUM(IFNULL(S.Y, 0)) AS 报送正品数量, SUM(IFNULL(S.N, 0)) AS 报送次品数量, SUM(IF(IFNULL(A.IsFinish, 0) = 1, 1, 0)) AS 完成工序数', card,
      ' GROUP BY A.FlowCardNo ORDER BY 流程卡号')
    WHEN p_Type = 30 THEN CONCAT('SELECT A.InFlowCardID AS 单据内部号, A.FlowCardNo AS 流程卡号, A.FlowCardID AS 工序处理单号, A.DoBillDate AS 开单日期,
      M.MPSID AS 生产计划单号, B.GoodsID AS 货品编号, B.GoodsName AS 货品名称, B.Spec AS 规格, B.UnitName AS 单位, O.WorkOperationName AS 工序名称,
      IFNULL(A.ProcessingCount, 0) AS 计划数量, IFNULL(R.Y, 0) AS 接收正品数量, IFNULL(R.N, 0) AS 接收次品数量, IFNULL(S.Y, 0) AS 报送正品数量,
      IFNULL(S.N, 0) AS 报送次品数量, IF(IFNULL(A.IsFinish, 0) = 1, ''是'', ''否'') AS 是否完成', card, ' ORDER BY 流程卡号, A.FlowCardID')
    WHEN p_Type BETWEEN 31 AND 33 THEN CONCAT('SELECT SC_MPS.InMPSID AS 单据内部号, SC_MPS.MPSID AS 生产计划单号, SC_MPS.MPSDate AS 计划日期,
      (SELECT o.SalesOrderID FROM XS_SalesOrder o WHERE o.InSalesOrderID = SC_MPS.InSalesOrderID) AS 销售订单号, Base_Goods.GoodsID AS 货品编号,
      Base_Goods.GoodsName AS 货品名称, Base_Goods.Spec AS 规格, Base_Goods.UnitName AS 单位, IFNULL(SC_MPS.Quantity, 0) AS 计划加工数量,
      IFNULL(SC_MPS.ReleasedQuantity, 0) AS 下达数量, SC_Processing.ProcessingID AS 加工单号, SC_Processing.ProcessDate AS 加工日期,
      IFNULL(SC_Processing.ProcessQuantity, 0) AS 加工数量, IFNULL(SC_Processing.FinishQuantity, 0) AS 完工数量,
      IFNULL(S.Y, 0) AS 报送正品数量, IFNULL(S.N, 0) AS 报送次品数量
    FROM SC_MPS LEFT JOIN ', goods, ' Base_Goods ON Base_Goods.InGoodsID = SC_MPS.InGoodsID
    JOIN (SELECT InMPSID, InComID AS InCompanyID FROM SC_MPS) v_Base_User ON v_Base_User.InMPSID = SC_MPS.InMPSID
    LEFT JOIN SC_Processing ON SC_Processing.InMPSID = SC_MPS.InMPSID AND SC_Processing.RatifyState = 3 AND IFNULL(SC_Processing.Dr, 0) = 0
    LEFT JOIN (SELECT d.InProcessingID, SUM(IFNULL(s.Quantity_Y, 0)) AS Y, SUM(IFNULL(s.Quantity_N, 0)) AS N FROM SC_FlowCardSend s
        JOIN SC_FlowCard f ON f.InFlowCardID = s.InFlowCardID AND IFNULL(f.Dr, 0) = 0 JOIN SC_ProcessingDtl d ON d.SysNo = f.SysNo_ProcessingDtl
      WHERE IFNULL(s.Dr, 0) = 0 AND s.SendType = 2 GROUP BY d.InProcessingID) S ON S.InProcessingID = SC_Processing.InProcessingID
    WHERE SC_MPS.RatifyState = 3 AND IFNULL(SC_MPS.Dr, 0) = 0', w, ' ORDER BY ',
      CASE p_Type WHEN 31 THEN '货品编号' WHEN 32 THEN '生产计划单号' ELSE '销售订单号' END, ', 计划日期, 生产计划单号, 加工日期, 加工单号')
    WHEN p_Type = 34 THEN CONCAT('SELECT D.InGoodsID AS 货品INID, MAX(C.GoodsID) AS 货品编号, MAX(C.GoodsName) AS 货品名称, MAX(C.Spec) AS 规格, ',
      qcSums, qc, ' GROUP BY D.InGoodsID ORDER BY 货品编号')
    WHEN p_Type = 35 THEN CONCAT('SELECT A.InQCID AS 单据内部号, A.QCID AS 质检单号, A.QCTime AS 质检时间, E.GoodsID AS 货品编号, E.GoodsName AS 货品名称, E.Spec AS 规格, ',
      REPLACE(REPLACE(qcSums, 'SUM(', '('), 'SUM(D.Quantity)', 'D.Quantity'), qc, ' GROUP BY D.SysNo ORDER BY A.QCTime, A.QCID')
    ELSE NULL END;
  IF q IS NULL THEN
    SET q = CONCAT('生产统计类型 ', p_Type, ' 尚无统计过程');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = q;
  END IF;
  EXECUTE IMMEDIATE q;
END;;

-- 出入库综合统计 (CK_StroageInAndOutStaticsView): per goods (and warehouse) the approved in- and out-bill lines before the
-- period (期初) and in it, 成本价 = the average of 期初 and 入库 (amount / quantity), 成本金额 = 出库数量 x 成本价,
-- 期末 = 期初 + 入库 - 出库; 计划 amounts at the goods' CostPrice. The filter names V_Base_Goods_Statistics (goods),
-- V_Base_GoodsType, V_Base_WareHouse and V_Base_User.InCompanyID (the bill's company). Last row: 货品名称 '总计'.
CREATE OR REPLACE PROCEDURE usp_CK_StroageInAndOutStatics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT)
BEGIN
  DECLARE q TEXT;
  SET q = CONCAT('CREATE OR REPLACE TEMPORARY TABLE tmp_StroageInAndOut AS
    SELECT L.InGoodsID, L.InWareHouseID, MAX(V_Base_Goods_Statistics.GoodsID) AS GoodsID, MAX(V_Base_Goods_Statistics.GoodsName) AS GoodsName,
      MAX(V_Base_Goods_Statistics.Spec) AS Spec, MAX(V_Base_Goods_Statistics.UnitName) AS UnitName, MAX(IFNULL(V_Base_Goods_Statistics.CostPrice, 0)) AS PlanPrice,
      SUM(IF(L.D < P.s, L.Sgn * L.Q, 0)) AS Q0, SUM(IF(L.D < P.s, L.Sgn * L.M, 0)) AS M0,
      SUM(IF(L.D >= P.s AND L.Sgn = 1, L.Q, 0)) AS QI, SUM(IF(L.D >= P.s AND L.Sgn = 1, L.M, 0)) AS MI,
      SUM(IF(L.D >= P.s AND L.Sgn = -1, L.Q, 0)) AS QO, SUM(IF(L.D >= P.s AND L.Sgn = -1, L.M, 0)) AS MO
    FROM (SELECT 1 AS Sgn, d.InGoodsID, d.InWareHouseID, IFNULL(d.Quantity, 0) AS Q, IFNULL(d.AmountMoney, 0) AS M, DATE(h.StorageBillTime) AS D, h.InComID
        FROM CK_StorageInBill h JOIN CK_StorageInBillDtl d ON d.InStorageInBillID = h.InStorageInBillID AND IFNULL(d.Dr, 0) = 0
        WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0
      UNION ALL SELECT -1, d.InGoodsID, d.InWareHouseID, IFNULL(d.Quantity, 0), IFNULL(d.AmountMoney, 0), DATE(h.StorageBillTime), h.InComID
        FROM CK_StorageOutBill h JOIN CK_StorageOutBillDtl d ON d.InStorageOutBillID = h.InStorageOutBillID AND IFNULL(d.Dr, 0) = 0
        WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0) L
    JOIN (SELECT DATE(?) AS s, DATE(?) AS e) P ON L.D <= P.e
    JOIN V_Base_Goods_Info V_Base_Goods_Statistics ON V_Base_Goods_Statistics.InGoodsID = L.InGoodsID
    LEFT JOIN (SELECT InGoodsTypeID FROM Base_GoodsType) V_Base_GoodsType ON V_Base_GoodsType.InGoodsTypeID = V_Base_Goods_Statistics.InGoodsTypeID
    LEFT JOIN (SELECT InWareHouseID FROM Base_WareHouse) V_Base_WareHouse ON V_Base_WareHouse.InWareHouseID = L.InWareHouseID
    LEFT JOIN (SELECT InCompanyID FROM Base_Company) V_Base_User ON V_Base_User.InCompanyID = L.InComID
    WHERE 1=1', Sys_Where(p_Where), ' GROUP BY L.InGoodsID, L.InWareHouseID');
  EXECUTE IMMEDIATE q USING p_StartDate, p_EndDate;
  -- one row per goods and warehouse, then the total (its costs summed over the rows)
  SELECT * FROM (
    SELECT InGoodsID AS 货品INID, GoodsID AS 货品编号, GoodsName AS 货品名称, Spec AS 规格, UnitName AS 单位, InWareHouseID,
      (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = t.InWareHouseID) AS 仓库,
      Q0 AS 期初数量, ROUND(IF(Q0 = 0, 0, M0 / Q0), 4) AS 期初价格, M0 AS 期初金额, Q0 * PlanPrice AS 期初计划金额,
      QI AS 入库数量, ROUND(IF(QI = 0, 0, MI / QI), 4) AS 入库价格, MI AS 入库金额, QI * PlanPrice AS 入库计划金额,
      QO AS 出库数量, ROUND(IF(QO = 0, 0, MO / QO), 4) AS 出库价格, MO AS 出库金额,
      ROUND(IF(Q0 + QI = 0, 0, (M0 + MI) / (Q0 + QI)), 4) AS 成本价, ROUND(QO * IF(Q0 + QI = 0, 0, (M0 + MI) / (Q0 + QI)), 4) AS 成本金额,
      Q0 + QI - QO AS 库存量, ROUND(M0 + MI - QO * IF(Q0 + QI = 0, 0, (M0 + MI) / (Q0 + QI)), 4) AS 期末金额,
      (Q0 + QI - QO) * PlanPrice AS 期末计划金额, QO * PlanPrice AS 计划成本金额, CAST(NULL AS DECIMAL(18,4)) AS 重量
    FROM tmp_StroageInAndOut t
    UNION ALL SELECT NULL, NULL, '总计', NULL, NULL, NULL, NULL, SUM(Q0), NULL, SUM(M0), SUM(Q0 * PlanPrice), SUM(QI), NULL, SUM(MI), SUM(QI * PlanPrice),
      SUM(QO), NULL, SUM(MO), NULL, SUM(ROUND(QO * IF(Q0 + QI = 0, 0, (M0 + MI) / (Q0 + QI)), 4)), SUM(Q0 + QI - QO),
      SUM(ROUND(M0 + MI - QO * IF(Q0 + QI = 0, 0, (M0 + MI) / (Q0 + QI)), 4)),
      SUM((Q0 + QI - QO) * PlanPrice), SUM(QO * PlanPrice), NULL FROM tmp_StroageInAndOut HAVING COUNT(*) > 0) R
  ORDER BY R.货品名称 = '总计', R.货品编号, R.InWareHouseID;
  DROP TEMPORARY TABLE tmp_StroageInAndOut;
END;;

-- 出入库明细统计 (CK_StroageInAndOutDtlStaticsView): per goods a 期初结存 row (InBillTypeName 0: the balance of the approved
-- in- and out-bill lines before the period, LastQuantity / LastMoney) and then each approved line of the period
-- (InBillTypeName = the bill type, InStorageBillID the bill); the screen runs the balance down the lines and adds the
-- 小计. The out lines cost at the goods' average price of the opening and the period's receipts (as usp_CK_StroageInAndOutStatics).
-- p_Where names V_Base_Goods, V_Base_GoodsType, V_Base_WareHouse and V_Base_User.InCompanyID (the bill's company);
-- p_GoodsWhere (the goods picked on the screen, V_Base_Goods) is applied as well.
CREATE OR REPLACE PROCEDURE usp_CK_StroageInAndOutDtlStatics(p_StartDate DATETIME, p_EndDate DATETIME, p_Where TEXT, p_GoodsWhere TEXT)
BEGIN
  DECLARE qs TEXT;
  SET qs = CONCAT('CREATE OR REPLACE TEMPORARY TABLE tmp_StroageInAndOutDtl AS
    SELECT L.*, P.s AS S FROM (SELECT 1 AS Sgn, d.SysNo, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch, IFNULL(d.Quantity, 0) AS Q,
        IFNULL(d.AmountMoney, 0) AS M, h.StorageBillTime AS T, DATE(h.StorageBillTime) AS D, h.InComID, h.InBillTypeID,
        h.InStorageInBillID AS BillInID, h.StorageInBillID AS BillNo
        FROM CK_StorageInBill h JOIN CK_StorageInBillDtl d ON d.InStorageInBillID = h.InStorageInBillID AND IFNULL(d.Dr, 0) = 0
        WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0
      UNION ALL SELECT -1, d.SysNo, d.InGoodsID, d.InWareHouseID, d.PurchaseBatch, IFNULL(d.Quantity, 0), IFNULL(d.AmountMoney, 0),
        h.StorageBillTime, DATE(h.StorageBillTime), h.InComID, h.InBillTypeID, h.InStorageOutBillID, h.StorageOutBillID
        FROM CK_StorageOutBill h JOIN CK_StorageOutBillDtl d ON d.InStorageOutBillID = h.InStorageOutBillID AND IFNULL(d.Dr, 0) = 0
        WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0) L
    JOIN (SELECT DATE(?) AS s, DATE(?) AS e) P ON L.D <= P.e
    JOIN V_Base_Goods_Info V_Base_Goods ON V_Base_Goods.InGoodsID = L.InGoodsID
    LEFT JOIN (SELECT InGoodsTypeID FROM Base_GoodsType) V_Base_GoodsType ON V_Base_GoodsType.InGoodsTypeID = V_Base_Goods.InGoodsTypeID
    LEFT JOIN (SELECT InWareHouseID FROM Base_WareHouse) V_Base_WareHouse ON V_Base_WareHouse.InWareHouseID = L.InWareHouseID
    LEFT JOIN (SELECT InCompanyID FROM Base_Company) V_Base_User ON V_Base_User.InCompanyID = L.InComID
    WHERE 1=1', Sys_Where(p_Where), Sys_Where(p_GoodsWhere));
  EXECUTE IMMEDIATE qs USING p_StartDate, p_EndDate;
  CREATE OR REPLACE TEMPORARY TABLE tmp_StroageInAndOutGoods AS
    SELECT InGoodsID, MIN(S) AS S, SUM(IF(D < S, Sgn * Q, 0)) AS Q0, SUM(IF(D < S, Sgn * M, 0)) AS M0,
      ROUND(IF(SUM(IF(D < S OR Sgn = 1, Sgn * Q, 0)) = 0, 0, SUM(IF(D < S OR Sgn = 1, Sgn * M, 0)) / SUM(IF(D < S OR Sgn = 1, Sgn * Q, 0))), 4) AS Cost
    FROM tmp_StroageInAndOutDtl GROUP BY InGoodsID;
  SELECT g.GoodsName, g.GoodsID, g.InGoodsID, g.Spec, g.UnitName, g.BarCode, g.ShortName, g.GoodsTypeName, R.WareHouseName, R.BillTypeName,
    R.InBillTypeName, R.InStorageBillID, R.StorageBillID, R.StorageBillTime, R.PurchaseBatch, R.InStorageQuantity, R.inPrice, R.inAmountMoney,
    R.OutStorageQuantity, R.outPrice, R.outAmountMoney, R.outCostPrice, R.outCostMoney, R.LastQuantity, R.LastMoney
  FROM (SELECT c.InGoodsID, 0 AS K, 0 AS SysNo, CAST(NULL AS CHAR(200)) AS WareHouseName, '期初结存' AS BillTypeName, 0 AS InBillTypeName,
      0 AS InStorageBillID, CAST(NULL AS CHAR(200)) AS StorageBillID, CAST(c.S AS DATETIME) AS StorageBillTime, CAST(NULL AS CHAR(200)) AS PurchaseBatch,
      CAST(0 AS DECIMAL(18,4)) AS InStorageQuantity, CAST(0 AS DECIMAL(18,4)) AS inPrice, CAST(0 AS DECIMAL(18,4)) AS inAmountMoney,
      CAST(0 AS DECIMAL(18,4)) AS OutStorageQuantity, CAST(0 AS DECIMAL(18,4)) AS outPrice, CAST(0 AS DECIMAL(18,4)) AS outAmountMoney,
      CAST(0 AS DECIMAL(18,4)) AS outCostPrice, CAST(0 AS DECIMAL(18,4)) AS outCostMoney, CAST(c.Q0 AS DECIMAL(18,4)) AS LastQuantity,
      CAST(c.M0 AS DECIMAL(18,4)) AS LastMoney
    FROM tmp_StroageInAndOutGoods c
    UNION ALL SELECT t.InGoodsID, 1, t.SysNo, (SELECT w.WareHouseName FROM Base_WareHouse w WHERE w.InWareHouseID = t.InWareHouseID),
      IFNULL((SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = t.InBillTypeID), ''), IFNULL(t.InBillTypeID, 0), t.BillInID,
      t.BillNo, t.T, t.PurchaseBatch, IF(t.Sgn = 1, t.Q, 0), IF(t.Sgn = 1 AND t.Q <> 0, ROUND(t.M / t.Q, 4), 0), IF(t.Sgn = 1, t.M, 0),
      IF(t.Sgn = -1, t.Q, 0), IF(t.Sgn = -1 AND t.Q <> 0, ROUND(t.M / t.Q, 4), 0), IF(t.Sgn = -1, t.M, 0), IF(t.Sgn = -1, c.Cost, 0),
      IF(t.Sgn = -1, ROUND(t.Q * c.Cost, 4), 0), NULL, NULL
    FROM tmp_StroageInAndOutDtl t JOIN tmp_StroageInAndOutGoods c ON c.InGoodsID = t.InGoodsID WHERE t.D >= t.S) R
  JOIN V_Base_Goods_Info g ON g.InGoodsID = R.InGoodsID
  ORDER BY g.GoodsID, R.InGoodsID, R.K, R.StorageBillTime, R.InStorageBillID, R.SysNo;
  DROP TEMPORARY TABLE tmp_StroageInAndOutDtl;
  DROP TEMPORARY TABLE tmp_StroageInAndOutGoods;
END;;
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Menu rows (module code Statistics, top-level menu 统计分析): one row per report screen, FunctionID = class name.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('Statistics', '统计分析', NULL, 15000, 1, NULL, NULL, 'T', NULL, 1, 0),
 ('CG_ApplyDtlStatisticsView', '申购明细统计', 'Statistics', 15010, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_ApplyDtlStatisticsView', NULL, NULL, 1, 0),
 ('CG_ApplyStatisticsView', '申购汇总统计', 'Statistics', 15012, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_ApplyStatisticsView', NULL, NULL, 1, 0),
 ('CG_BillDtlStatisticsView', '采购开单明细统计', 'Statistics', 15014, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_BillDtlStatisticsView', NULL, NULL, 1, 0),
 ('CG_BillStatisticsView', '采购开单汇总统计', 'Statistics', 15016, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_BillStatisticsView', NULL, NULL, 1, 0),
 ('CG_OrderDtlStatisticsView', '采购订单明细统计', 'Statistics', 15018, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_OrderDtlStatisticsView', NULL, NULL, 1, 0),
 ('CG_OrderStatisticsView', '采购订单汇总统计', 'Statistics', 15020, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_OrderStatisticsView', NULL, NULL, 1, 0),
 ('CG_PlanDtlStatisticsView', '采购计划明细统计', 'Statistics', 15022, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_PlanDtlStatisticsView', NULL, NULL, 1, 0),
 ('CG_PlanStatisticsView', '采购计划汇总统计', 'Statistics', 15024, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_PlanStatisticsView', NULL, NULL, 1, 0),
 ('CG_PurchaseOrderTipView', '采购未收货预警', 'Statistics', 15026, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_PurchaseOrderTipView', NULL, NULL, 1, 0),
 ('CG_SupOverCreditView', '供应商信用预警', 'Statistics', 15028, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CG_SupOverCreditView', NULL, NULL, 1, 0),
 ('XS_BillDtlStatisticsView', '销售开单明细统计', 'Statistics', 15030, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_BillDtlStatisticsView', NULL, NULL, 1, 0),
 ('XS_BillGiftDtlStatisticsView', '销售赠送明细统计', 'Statistics', 15032, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_BillGiftDtlStatisticsView', NULL, NULL, 1, 0),
 ('XS_BillGiftStatisticsView', '销售赠送总汇统计', 'Statistics', 15034, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_BillGiftStatisticsView', NULL, NULL, 1, 0),
 ('XS_BillStatisticsView', '销售开单总汇统计', 'Statistics', 15036, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_BillStatisticsView', NULL, NULL, 1, 0),
 ('XS_ClientOverCreditView', '客户信用预警', 'Statistics', 15038, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_ClientOverCreditView', NULL, NULL, 1, 0),
 ('XS_OrderDtlStatisticsView', '销售订单明细统计', 'Statistics', 15040, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_OrderDtlStatisticsView', NULL, NULL, 1, 0),
 ('XS_OrderStatisticsView', '销售订单总汇统计', 'Statistics', 15042, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_OrderStatisticsView', NULL, NULL, 1, 0),
 ('XS_PlanDtlStatisticsView', '销售计划明细统计', 'Statistics', 15044, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_PlanDtlStatisticsView', NULL, NULL, 1, 0),
 ('XS_PlanStatisticsView', '销售计划总汇统计', 'Statistics', 15046, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_PlanStatisticsView', NULL, NULL, 1, 0),
 ('XS_SalesOrderTipView', '销售未发货预警', 'Statistics', 15048, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XS_SalesOrderTipView', NULL, NULL, 1, 0),
 ('CK_BarCodeByPurchaseView', '仓库条码', 'Statistics', 15050, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK.CK_BarCodeByPurchaseView', NULL, NULL, 1, 0),
 ('CK_CheckOutDtlStatisticsView', '检验单明细统计', 'Statistics', 15052, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_CheckOutDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_CheckOutStatisticsView', '检验单统计', 'Statistics', 15054, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_CheckOutStatisticsView', NULL, NULL, 1, 0),
 ('CK_DailyReceiveBackTipView', '日常领用归还预警', 'Statistics', 15056, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_DailyReceiveBackTipView', NULL, NULL, 1, 0),
 ('CK_DailyReceiveDtlStatisticsView', '日常领用(退还)明细', 'Statistics', 15058, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_DailyReceiveDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_DailyReceiveStatisticsView', '日常领用(退还)统计', 'Statistics', 15060, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_DailyReceiveStatisticsView', NULL, NULL, 1, 0),
 ('CK_GoodsOverDayTipView', '货品过期预警', 'Statistics', 15062, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_GoodsOverDayTipView', NULL, NULL, 1, 0),
 ('CK_GoodsStockBatchStatisticsView', '库存批次查询', 'Statistics', 15064, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK.CK_GoodsStockBatchStatisticsView', NULL, NULL, 1, 0),
 ('CK_GoodsStockShowView', '货品仓库库存报警', 'Statistics', 15066, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_GoodsStockShowView', NULL, NULL, 1, 0),
 ('CK_GoodsStockStatisticView', '货品库存统计', 'Statistics', 15068, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_GoodsStockStatisticView', NULL, NULL, 1, 0),
 ('CK_PlanInTipView', '入库计划单预警', 'Statistics', 15070, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_PlanInTipView', NULL, NULL, 1, 0),
 ('CK_StorageAvailableStatisticsView', '可用量汇总统计', 'Statistics', 15072, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageAvailableStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageInBillNotEqualView', '入库单据数量与实际数量不符提醒', 'Statistics', 15074, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBillNotEqualView', NULL, NULL, 1, 0),
 ('CK_StorageInBill_ExtendFactoryInDtlStatisticsView', '委外企业收货入库明细统计', 'Statistics', 15076, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBill_ExtendFactoryInDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageInBill_ExtendFactoryInStatisticsView', '委外企业收货入库统计', 'Statistics', 15078, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBill_ExtendFactoryInStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageInBill_PurchaseIn2StatisticsView', '采购入库统计', 'Statistics', 15080, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBill_PurchaseIn2StatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageInBill_PurchaseInDtl2StatisticsView', '采购入库明细', 'Statistics', 15082, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBill_PurchaseInDtl2StatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageInBill_PurchaseInDtlStatisticsView', '仓库入库明细统计', 'Statistics', 15084, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBill_PurchaseInDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageInBill_PurchaseInStatisticsView', '仓库入库统计', 'Statistics', 15086, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBill_PurchaseInStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageInBill_SalesInDtlStatisticsView', '销售退货入库明细统计', 'Statistics', 15088, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBill_SalesInDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageInBill_SalesInStatisticsView', '销售退货入库统计', 'Statistics', 15090, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageInBill_SalesInStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageMatiralDtlStatisticsView', '生产领料(退还)明细', 'Statistics', 15092, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageMatiralDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageMatiralStatisticsView', '生产领料(退还)统计', 'Statistics', 15094, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageMatiralStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageOutBillNotEqualView', '出库单据数量与实际数量不符提醒', 'Statistics', 15096, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBillNotEqualView', NULL, NULL, 1, 0),
 ('CK_StorageOutBill_PurchaseOutDtlStatisticsView', '采购退货出库明细统计', 'Statistics', 15098, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBill_PurchaseOutDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageOutBill_PurchaseOutStatisticsView', '采购退货出库统计', 'Statistics', 15100, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBill_PurchaseOutStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageOutBill_SalesOut2DtlStatisticsView', '销售出库明细', 'Statistics', 15102, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBill_SalesOut2DtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageOutBill_SalesOut2StatisticsView', '销售出库统计', 'Statistics', 15104, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBill_SalesOut2StatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageOutBill_SalesOutDtlStatisticsView', '仓库出库明细统计', 'Statistics', 15106, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBill_SalesOutDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageOutBill_SalesOutStatisticsView', '仓库出库统计', 'Statistics', 15108, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBill_SalesOutStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageOutBill_SalesProfitDtlStatisticsView', '货品毛利明细统计', 'Statistics', 15110, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBill_SalesProfitDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_StorageOutBill_SalesProfitStatisticsView', '销售毛利统计', 'Statistics', 15112, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StorageOutBill_SalesProfitStatisticsView', NULL, NULL, 1, 0),
 ('CK_StroageInAndOutDtlStaticsView', '仓库出入库明细统计', 'Statistics', 15114, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StroageInAndOutDtlStaticsView', NULL, NULL, 1, 0),
 ('CK_StroageInAndOutStaticsView', '仓库出入库统计', 'Statistics', 15116, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_StroageInAndOutStaticsView', NULL, NULL, 1, 0),
 ('CK_TransferDtlStatisticsView', '调拨订单明细统计', 'Statistics', 15118, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_TransferDtlStatisticsView', NULL, NULL, 1, 0),
 ('CK_TransferStatisticsView', '调拨订单统计', 'Statistics', 15120, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CK_TransferStatisticsView', NULL, NULL, 1, 0),
 ('StorageBillTypeStatisticsView', '单据类型出入库综合统计', 'Statistics', 15122, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.StorageBillTypeStatisticsView', NULL, NULL, 1, 0),
 ('YearStorageStatisticsView', '年度出入库综合统计', 'Statistics', 15124, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.YearStorageStatisticsView', NULL, NULL, 1, 0),
 ('YearSubjectStatisticsView', '年度费用科目综合统计', 'Statistics', 15126, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.YearSubjectStatisticsView', NULL, NULL, 1, 0),
 ('SC_ExtendWorkDtlStatisticsView', '委外加工单明细统计', 'Statistics', 15128, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ExtendWorkDtlStatisticsView', NULL, NULL, 1, 0),
 ('SC_ExtendWorkStatisticsView', '委外加工单总汇统计', 'Statistics', 15130, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ExtendWorkStatisticsView', NULL, NULL, 1, 0),
 ('SC_ExtendWorkTipView', '委外加工单完工预警', 'Statistics', 15132, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ExtendWorkTipView', NULL, NULL, 1, 0),
 ('SC_FlowCardDtlStatisticsView', '工序处理明细统计', 'Statistics', 15134, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_FlowCardDtlStatisticsView', NULL, NULL, 1, 0),
 ('SC_FlowCardStatisticsView', '产品工序加工统计', 'Statistics', 15136, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_FlowCardStatisticsView', NULL, NULL, 1, 0),
 ('SC_MPSDtlStatisticsView', '生产计划完成进度总表', 'Statistics', 15138, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_MPSDtlStatisticsView', NULL, NULL, 1, 0),
 ('SC_MPSStatisticsView', '产品生产完成进度总表', 'Statistics', 15140, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_MPSStatisticsView', NULL, NULL, 1, 0),
 ('SC_MPSTipView', '生产计划单预警', 'Statistics', 15142, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_MPSTipView', NULL, NULL, 1, 0),
 ('SC_ManArrangeDtlStatisticsView', '派工单明细统计', 'Statistics', 15144, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ManArrangeDtlStatisticsView', NULL, NULL, 1, 0),
 ('SC_ManArrangeStatisticsView', '派工单总汇统计', 'Statistics', 15146, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ManArrangeStatisticsView', NULL, NULL, 1, 0),
 ('SC_ProcessTipView', '生产加工未完成预警', 'Statistics', 15148, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ProcessTipView', NULL, NULL, 1, 0),
 ('SC_ProcessingAllDtlStatisticsView', '生产计划单进度明细统计', 'Statistics', 15150, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ProcessingAllDtlStatisticsView', NULL, NULL, 1, 0),
 ('SC_ProcessingDtlStatisticsView', '生产加工单明细统计', 'Statistics', 15152, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ProcessingDtlStatisticsView', NULL, NULL, 1, 0),
 ('SC_ProcessingStatisticsView', '生产加工单总汇统计', 'Statistics', 15153, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_ProcessingStatisticsView', NULL, NULL, 1, 0),
 ('SC_QCDtltatisticsView', '生成质检明细统计', 'Statistics', 15154, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_QCDtltatisticsView', NULL, NULL, 1, 0),
 ('SC_QCtatisticsView', '生产质检统计', 'Statistics', 15156, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.SC_QCtatisticsView', NULL, NULL, 1, 0),
 ('CW_BankAllDtlStatisticsView', '账务明细统计', 'Statistics', 15158, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_BankAllDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_BankAllStatisticsView', '账务统计', 'Statistics', 15160, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_BankAllStatisticsView', NULL, NULL, 1, 0),
 ('CW_CGPayCompareDtlStatisticsView', '采购对账单明细统计', 'Statistics', 15162, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_CGPayCompareDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_CGPayCompareStatisticsView', '采购对账单统计', 'Statistics', 15164, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_CGPayCompareStatisticsView', NULL, NULL, 1, 0),
 ('CW_CashChargeDtlStatisticsView', '现金费用单明细统计', 'Statistics', 15166, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_CashChargeDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_CashChargeStatisticsView', '现金费用单统计', 'Statistics', 15168, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_CashChargeStatisticsView', NULL, NULL, 1, 0),
 ('CW_ChargeOffSupDtlStatisticsView', '采购销账单明细统计', 'Statistics', 15170, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_ChargeOffSupDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_ChargeOffSupStatisticsView', '采购销账单统计', 'Statistics', 15172, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_ChargeOffSupStatisticsView', NULL, NULL, 1, 0),
 ('CW_ClientPaymentDtlStatisticsView', '预收款单明细统计', 'Statistics', 15174, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_ClientPaymentDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_ClientPaymentStatisticsView', '预收款单统计', 'Statistics', 15176, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_ClientPaymentStatisticsView', NULL, NULL, 1, 0),
 ('CW_GatheringBackDtlStatisticsView', '销售退款明细', 'Statistics', 15178, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_GatheringBackDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_GatheringBackStatisticsView', '销售退款统计', 'Statistics', 15180, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_GatheringBackStatisticsView', NULL, NULL, 1, 0),
 ('CW_GatheringDtlStatisticsView', '销售收款明细', 'Statistics', 15182, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_GatheringDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_GatheringStatisticsView', '销售收款统计', 'Statistics', 15184, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_GatheringStatisticsView', NULL, NULL, 1, 0),
 ('CW_GeneralChargeDtlStatisticsView', '一般费用单明细统计', 'Statistics', 15186, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_GeneralChargeDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_GeneralChargeStatisticsView', '一般费用单统计', 'Statistics', 15188, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_GeneralChargeStatisticsView', NULL, NULL, 1, 0),
 ('CW_NoGatheringDtlStatisticsView', '应收款明细', 'Statistics', 15190, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_NoGatheringDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_NoGatheringStatisticsView', '应收款统计', 'Statistics', 15192, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_NoGatheringStatisticsView', NULL, NULL, 1, 0),
 ('CW_NoPaymentDtlStatisticsView', '应付款明细', 'Statistics', 15194, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_NoPaymentDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_NoPaymentStatisticsView', '应付款统计', 'Statistics', 15196, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_NoPaymentStatisticsView', NULL, NULL, 1, 0),
 ('CW_OtherChargeDtlStatisticsView', '其它收入单明细统计', 'Statistics', 15198, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_OtherChargeDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_OtherChargeStatisticsView', '其它收入单统计', 'Statistics', 15200, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_OtherChargeStatisticsView', NULL, NULL, 1, 0),
 ('CW_OtherSubjectDtlStatisticsView', '费用科目明细', 'Statistics', 15202, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_OtherSubjectDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_OtherSubjectStatisticsView', '费用科目统计', 'Statistics', 15204, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_OtherSubjectStatisticsView', NULL, NULL, 1, 0),
 ('CW_PaymentBackDtlStatisticsView', '采购退款明细', 'Statistics', 15206, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_PaymentBackDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_PaymentBackStatisticsView', '采购退款统计', 'Statistics', 15208, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_PaymentBackStatisticsView', NULL, NULL, 1, 0),
 ('CW_PaymentDtlStatisticsView', '采购付款明细', 'Statistics', 15210, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_PaymentDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_PaymentStatisticsView', '采购付款统计', 'Statistics', 15212, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_PaymentStatisticsView', NULL, NULL, 1, 0),
 ('CW_SupPaymentDtlStatisticsView', '预付款单明细统计', 'Statistics', 15214, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_SupPaymentDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_SupPaymentStatisticsView', '预付款单统计', 'Statistics', 15216, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_SupPaymentStatisticsView', NULL, NULL, 1, 0),
 ('CW_XSPayCompareDtlStatisticsView', '销售对账单明细统计', 'Statistics', 15218, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_XSPayCompareDtlStatisticsView', NULL, NULL, 1, 0),
 ('CW_XSPayCompareStatisticsView', '销售对账单统计', 'Statistics', 15220, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.CW_XSPayCompareStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetBorrowHasReturnStatisticsView', '资产借用已归还明细统计', 'Statistics', 15222, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetBorrowHasReturnStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetBorrowNoReturnStatisticsView', '资产借用未归还明细统计', 'Statistics', 15224, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetBorrowNoReturnStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetBorrowNoReturnTipView', '到期借用未归还的资产预警', 'Statistics', 15226, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetBorrowNoReturnTipView', NULL, NULL, 1, 0),
 ('FA_AssetBorrowReturnStatisticsView', '资产借用归还统计', 'Statistics', 15228, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetBorrowReturnStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetCheckPlanTipView', '到期定检资产预警', 'Statistics', 15230, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetCheckPlanTipView', NULL, NULL, 1, 0),
 ('FA_AssetDepreciationDtlStatisticsView', '资产折旧明细统计', 'Statistics', 15232, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetDepreciationDtlStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetDepreciationStatisticsView', '资产折旧统计', 'Statistics', 15234, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetDepreciationStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetExitStatisticsView', '资产退出汇总表', 'Statistics', 15236, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetExitStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetInOutStorageStatisticsView', '资产入库出库综合统计', 'Statistics', 15238, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetInOutStorageStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetServiceFinishStatisticsView', '资产维修完成明细表', 'Statistics', 15240, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetServiceFinishStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetServiceNoFinishStatisticsView', '资产维修未完成明细表', 'Statistics', 15242, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetServiceNoFinishStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetServiceStatisticsView', '资产维修统计', 'Statistics', 15244, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetServiceStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetSourceStatisticsView', '资产来源汇总表', 'Statistics', 15246, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetSourceStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetSummaryDtlStatisticsView', '资产分类明细统计', 'Statistics', 15248, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetSummaryDtlStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetSummaryStatisticsView', '资产分类汇总表', 'Statistics', 15250, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetSummaryStatisticsView', NULL, NULL, 1, 0),
 ('FA_AssetUseNoReturnTipView', '到期领用未退还的资产预警', 'Statistics', 15252, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.FA_AssetUseNoReturnTipView', NULL, NULL, 1, 0),
 ('Service_RepairDtlStatisticsView', '维修明细总汇统计', 'Statistics', 15254, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.Service_RepairDtlStatisticsView', NULL, NULL, 1, 0),
 ('Service_RepairStatisticsView', '维修总汇统计', 'Statistics', 15256, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.Service_RepairStatisticsView', NULL, NULL, 1, 0),
 ('XFZ_ConsumerComplaintDoDegreeView', '投诉处理进度查询', 'Statistics', 15258, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XFZ_ConsumerComplaintDoDegreeView', NULL, NULL, 1, 0),
 ('XFZ_ConsumerComplaintDtlStatisticsView', '投诉单明细统计', 'Statistics', 15260, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XFZ_ConsumerComplaintDtlStatisticsView', NULL, NULL, 1, 0),
 ('XFZ_ConsumerComplaintStatisticsView', '投诉单统计', 'Statistics', 15262, 1, 'MELVIMEX.Statistics.View', 'MELVIMEX.Statistics.View.XFZ_ConsumerComplaintStatisticsView', NULL, NULL, 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);


-- ---------------------------------------------------------------------------------------------
-- == alerts (H-22c) ==
-- The alert screens (预警) of 036 and 044 MainForm's start-up tips: each lists the rows its screen's names read
-- (Chinese result columns) and takes the conditions its screen builds (table names of the bills, GoodsName/GoodsID/
-- BarCode unqualified). A row is listed when it is approved, still open and due (its date within the given days, or
-- past; without a day count: due today or past). These replace the definitions of 018_CK.sql, 026_FA.sql, 028_PMS.sql.
-- ---------------------------------------------------------------------------------------------
DELIMITER ;;
-- T-SQL date arithmetic of the alert conditions in MariaDB form (Sys_Where does getdate/isnull/dbo.): datediff(dd|day, a, b)
-- and a date plus a day count (ManuDate+passdays).
CREATE OR REPLACE FUNCTION Stat_TipCondition(p_Condition TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  RETURN REGEXP_REPLACE(REGEXP_REPLACE(IFNULL(p_Condition, ''), '(?i)\\bdatediff\\s*\\(\\s*(dd|day)\\s*,', 'FA_DateDiffDay('),
    '(?i)\\bManuDate\\s*\\+\\s*passdays\\b', 'DATE_ADD(ManuDate, INTERVAL passdays DAY)');
END;;

-- 货品过期预警 (CK_GoodsOverDayTipView, 044 MainForm), also 批次库存 (CK_GoodsStockBatchStatisticsView) and 019's stock
-- taking by batch: stock per company, goods, warehouse and batch; a batch's production/validity dates are those of its
-- approved in-bill lines. The conditions name V_Base_Goods_Info.*, ManuDate, ValidityDate, passdays, and the batch as
-- CK_StorageInBillDtl./CK_StorageInBill./CK_GoodsStockBatch. (warehouse, batch, InComID) and V_base_user.inCompanyID.
CREATE OR REPLACE PROCEDURE proc_SelectGoodsStockPurchase(p_Filter TEXT)
BEGIN
  DECLARE f TEXT DEFAULT REGEXP_REPLACE(Stat_TipCondition(p_Filter), '(?i)\\b(CK_StorageInBillDtl|CK_StorageInBill)\\.', 'CK_GoodsStockBatch.');
  SET f = REGEXP_REPLACE(f, '(?i)\\bV_base_user\\.inCompanyID\\b', 'CK_GoodsStockBatch.InComID');
  CALL Sys_RunList('SELECT V_Base_Goods_Info.GoodsID AS `货品编号`, V_Base_Goods_Info.GoodsName AS `货品名称`,
      V_Base_Goods_Info.Spec AS `规格`, V_Base_Goods_Info.UnitName AS `单位`, W.WareHouseName AS `仓库`,
      CK_GoodsStockBatch.PurchaseBatch AS `批次`, CK_GoodsStockBatch.ManuDate AS `生产日期`,
      CK_GoodsStockBatch.ValidityDate AS `有效期至`, CK_GoodsStockBatch.StockAmount AS `库存量`
    FROM (SELECT s.InComID, s.InGoodsID, s.InWareHouseID, s.PurchaseBatch, s.StockAmount,
        IFNULL(s.M, (SELECT MIN(d.ManuDate) FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
          WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1 AND d.InGoodsID = s.InGoodsID
            AND d.InWareHouseID = s.InWareHouseID AND IFNULL(d.PurchaseBatch, '''') = s.PurchaseBatch)) AS ManuDate,
        IFNULL(s.V, (SELECT MIN(d.ValidityDate) FROM CK_StorageInBillDtl d JOIN CK_StorageInBill h ON h.InStorageInBillID = d.InStorageInBillID
          WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1 AND d.InGoodsID = s.InGoodsID
            AND d.InWareHouseID = s.InWareHouseID AND IFNULL(d.PurchaseBatch, '''') = s.PurchaseBatch)) AS ValidityDate
      FROM (SELECT InComID, InGoodsID, InWareHouseID, IFNULL(PurchaseBatch, '''') AS PurchaseBatch, MIN(ManuDate) AS M,
          MIN(ValidityDate) AS V, SUM(StockAmount) AS StockAmount
        FROM CK_GoodsStock GROUP BY InComID, InGoodsID, InWareHouseID, IFNULL(PurchaseBatch, '''')) s
      WHERE s.StockAmount <> 0) AS CK_GoodsStockBatch
    JOIN V_Base_Goods_Info ON V_Base_Goods_Info.InGoodsID = CK_GoodsStockBatch.InGoodsID
    LEFT JOIN (SELECT InWareHouseID AS WareHouseKey, WareHouseName FROM Base_WareHouse) AS W ON W.WareHouseKey = CK_GoodsStockBatch.InWareHouseID
    WHERE 1=1', f, '', 'ORDER BY V_Base_Goods_Info.GoodsID, CK_GoodsStockBatch.PurchaseBatch');
END;;

-- 入库计划单预警 (CK_PlanInTipView): lines of approved plans not all received whose finish date has come. Conditions:
-- CK_PlanIn.*, GoodsName/GoodsID/BarCode.
CREATE OR REPLACE PROCEDURE proc_GetCKPlanNoIn(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT CK_PlanIn.InPlanInID AS `入库计划内部号`, CK_PlanIn.PlanInID AS `入库计划单号`,
      CK_PlanIn.PlanBillTime AS `开单日期`, CK_PlanIn.PlanFinishTime AS `计划完成日期`, G.GoodsID AS `货品编号`,
      G.GoodsName AS `货品名称`, G.Spec AS `规格`, CK_PlanInDtl.Quantity AS `计划数量`,
      IFNULL(CK_PlanInDtl.FinishQuantity, 0) AS `已入库数量`,
      IFNULL(CK_PlanInDtl.Quantity, 0) - IFNULL(CK_PlanInDtl.FinishQuantity, 0) AS `未入库数量`
    FROM CK_PlanInDtl JOIN CK_PlanIn ON CK_PlanIn.InPlanInID = CK_PlanInDtl.InPlanInID
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName, BarCode, Spec FROM Base_Goods) AS G ON G.GoodsKey = CK_PlanInDtl.InGoodsID
    WHERE CK_PlanIn.RatifyState = 3 AND IFNULL(CK_PlanIn.Dr, 0) <> 1 AND IFNULL(CK_PlanInDtl.Dr, 0) <> 1
      AND IFNULL(CK_PlanInDtl.Quantity, 0) > IFNULL(CK_PlanInDtl.FinishQuantity, 0)
      AND DATEDIFF(IFNULL(CK_PlanIn.PlanFinishTime, NOW()), NOW()) <= 0', p_Filter, '', 'ORDER BY CK_PlanIn.PlanFinishTime, CK_PlanIn.PlanInID');
END;;

-- 日常领用归还预警 (CK_DailyReceiveBackTipView, 044 MainForm): lines of approved requisitions (46) not all given back
-- by approved give-back bills (47, lines linked by RelSysNo) whose return date (BackBillTime) is within p_BeforeDays
-- days or past. Conditions: CK_DailyReceive.*, V_Base_Goods_Info.*.
CREATE OR REPLACE PROCEDURE proc_GetDailyReceiveNoBack(p_Filter TEXT, p_BeforeDays INT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT CK_DailyReceive.InDailyReceiveID AS `日常申请内部号`, CK_DailyReceive.DailyReceiveID AS `单号`,
      CK_DailyReceive.ReceiveDate AS `领用日期`, CK_DailyReceive.BackBillTime AS `归还日期`, U.UserName AS `领用人`,
      V_Base_Goods_Info.GoodsID AS `货品编号`, V_Base_Goods_Info.GoodsName AS `货品名称`, V_Base_Goods_Info.Spec AS `规格`,
      CK_DailyReceiveDtl.Quantity AS `借用数量`, B.Qty AS `已归还数量`, IFNULL(CK_DailyReceiveDtl.Quantity, 0) - B.Qty AS `未归还数量`
    FROM CK_DailyReceiveDtl JOIN CK_DailyReceive ON CK_DailyReceive.InDailyReceiveID = CK_DailyReceiveDtl.InDailyReceiveID
    JOIN (SELECT d.SysNo AS LineKey, IFNULL((SELECT SUM(r.Quantity) FROM CK_DailyReceiveDtl r
        JOIN CK_DailyReceive rh ON rh.InDailyReceiveID = r.InDailyReceiveID
        WHERE rh.InBillTypeID = 47 AND rh.RatifyState = 3 AND IFNULL(rh.Dr, 0) <> 1 AND IFNULL(r.Dr, 0) <> 1 AND r.RelSysNo = d.SysNo), 0) AS Qty
      FROM CK_DailyReceiveDtl d) AS B ON B.LineKey = CK_DailyReceiveDtl.SysNo
    LEFT JOIN V_Base_Goods_Info ON V_Base_Goods_Info.InGoodsID = CK_DailyReceiveDtl.InGoodsID
    LEFT JOIN (SELECT InUserID AS UserKey, UserName FROM Base_User) AS U ON U.UserKey = CK_DailyReceive.ReceiveMan
    WHERE CK_DailyReceive.InBillTypeID = 46 AND CK_DailyReceive.RatifyState = 3 AND IFNULL(CK_DailyReceive.Dr, 0) <> 1
      AND IFNULL(CK_DailyReceiveDtl.Dr, 0) <> 1 AND IFNULL(CK_DailyReceiveDtl.Quantity, 0) > B.Qty
      AND DATEDIFF(IFNULL(CK_DailyReceive.BackBillTime, NOW()), NOW()) <= ', IFNULL(p_BeforeDays, 0)),
    p_Filter, '', 'ORDER BY CK_DailyReceive.BackBillTime, CK_DailyReceive.DailyReceiveID');
END;;

-- 生产计划单预警 (SC_MPSTipView): approved, not stopped plans not all finished (approved processing + outsourcing bills
-- of the plan) due within p_BeforeSCDay days or past. Conditions: A.InUserID, SC_MPS.OperationUser (the plan's
-- InUserID), SC_MPS.MPSDate, GoodsName/GoodsID/BarCode.
CREATE OR REPLACE PROCEDURE proc_GetSC_MPSNOFinish(p_Filter TEXT, p_BeforeSCDay INT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT SC_MPS.InMPSID AS `单据内部号`, SC_MPS.MPSID AS `单据号`, SC_MPS.MPSDate AS `计划日期`,
      SC_MPS.FinishDate AS `完工日期`, G.GoodsID AS `货品编号`, G.GoodsName AS `货品名称`, G.Spec AS `规格`,
      SC_MPS.Quantity AS `计划数量`, IFNULL(SC_MPS.ReleasedQuantity, 0) AS `已下达数量`,
      IFNULL(SC_MPS.Quantity, 0) - IFNULL(SC_MPS.ReleasedQuantity, 0) AS `未下达数量`, SC_MPS.Done AS `已完工数量`,
      IFNULL(SC_MPS.Quantity, 0) - SC_MPS.Done AS `未完工数量`
    FROM (SELECT m.*, m.InUserID AS OperationUser,
        IFNULL((SELECT SUM(p.FinishQuantity) FROM SC_Processing p WHERE p.InMPSID = m.InMPSID AND p.RatifyState = 3 AND IFNULL(p.Dr, 0) <> 1), 0)
        + IFNULL((SELECT SUM(e.FinishQuantity) FROM SC_ExtendWork e WHERE e.InMPSID = m.InMPSID AND e.RatifyState = 3 AND IFNULL(e.Dr, 0) <> 1), 0) AS Done
      FROM SC_MPS m) AS SC_MPS
    JOIN SC_MPS AS A ON A.InMPSID = SC_MPS.InMPSID
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName, BarCode, Spec FROM Base_Goods) AS G ON G.GoodsKey = SC_MPS.InGoodsID
    WHERE SC_MPS.RatifyState = 3 AND IFNULL(SC_MPS.Dr, 0) <> 1 AND IFNULL(SC_MPS.BillStop, 0) = 0
      AND IFNULL(SC_MPS.Quantity, 0) > SC_MPS.Done
      AND DATEDIFF(IFNULL(SC_MPS.FinishDate, NOW()), NOW()) <= ', IFNULL(p_BeforeSCDay, 0)),
    p_Filter, '', 'ORDER BY SC_MPS.FinishDate, SC_MPS.InMPSID');
END;;

-- 生产加工未完成预警 (SC_ProcessTipView, 044 MainForm): approved processing bills not finished, due (FinishTime)
-- within p_BeforeSCDay days or past. Conditions: SC_Processing.*, GoodsName/GoodsID/BarCode.
CREATE OR REPLACE PROCEDURE proc_GetSC_ProcessingNOFinish(p_Filter TEXT, p_BeforeSCDay INT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT SC_Processing.InProcessingID AS `生产加工单内部号`, SC_Processing.ProcessingID AS `生产加工单号`,
      SC_Processing.ProcessDate AS `开单日期`, SC_Processing.FinishTime AS `完工日期`, G.GoodsID AS `货品编号`,
      G.GoodsName AS `货品名称`, G.Spec AS `规格`, SC_Processing.ProcessQuantity AS `加工数量`,
      IFNULL(SC_Processing.FinishQuantity, 0) AS `已完工数量`,
      IFNULL(SC_Processing.ProcessQuantity, 0) - IFNULL(SC_Processing.FinishQuantity, 0) AS `未完工数量`
    FROM SC_Processing
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName, BarCode, Spec FROM Base_Goods) AS G ON G.GoodsKey = SC_Processing.InGoodsID
    WHERE SC_Processing.RatifyState = 3 AND IFNULL(SC_Processing.Dr, 0) <> 1 AND IFNULL(SC_Processing.IsFinish, 0) = 0
      AND IFNULL(SC_Processing.ProcessQuantity, 0) > IFNULL(SC_Processing.FinishQuantity, 0)
      AND DATEDIFF(IFNULL(SC_Processing.FinishTime, NOW()), NOW()) <= ', IFNULL(p_BeforeSCDay, 0)),
    p_Filter, '', 'ORDER BY SC_Processing.FinishTime, SC_Processing.InProcessingID');
END;;

-- 委外加工单完工预警 (SC_ExtendWorkTipView): approved outsourcing bills not finished whose finish date has come.
-- Conditions: SC_ExtendWork.*, GoodsName/GoodsID/BarCode.
CREATE OR REPLACE PROCEDURE proc_GetSC_ExtendWorkNOFinish(p_Filter TEXT)
BEGIN
  CALL Sys_RunList('SELECT SC_ExtendWork.InExtendWorkID AS `委外加工单内部号`, SC_ExtendWork.ExtendWorkID AS `委外加工单号`,
      F.FactoryCompanyName AS `委外加工企业`, SC_ExtendWork.ExtendWorkDate AS `开单日期`, SC_ExtendWork.FinishTime AS `完工日期`,
      G.GoodsID AS `货品编号`, G.GoodsName AS `货品名称`, G.Spec AS `规格`, SC_ExtendWork.ProcessQuantity AS `加工数量`,
      IFNULL(SC_ExtendWork.FinishQuantity, 0) AS `已完工数量`,
      IFNULL(SC_ExtendWork.ProcessQuantity, 0) - IFNULL(SC_ExtendWork.FinishQuantity, 0) AS `未完工数量`
    FROM SC_ExtendWork
    LEFT JOIN (SELECT InFactoryCompanyID AS FactoryKey, FactoryCompanyName FROM Base_FactoryCompany) AS F ON F.FactoryKey = SC_ExtendWork.InFactoryCompanyID
    LEFT JOIN (SELECT InGoodsID AS GoodsKey, GoodsID, GoodsName, BarCode, Spec FROM Base_Goods) AS G ON G.GoodsKey = SC_ExtendWork.InGoodsID
    WHERE SC_ExtendWork.RatifyState = 3 AND IFNULL(SC_ExtendWork.Dr, 0) <> 1 AND IFNULL(SC_ExtendWork.IsFinish, 0) = 0
      AND IFNULL(SC_ExtendWork.ProcessQuantity, 0) > IFNULL(SC_ExtendWork.FinishQuantity, 0)
      AND DATEDIFF(IFNULL(SC_ExtendWork.FinishTime, NOW()), NOW()) <= 0', p_Filter, '', 'ORDER BY SC_ExtendWork.FinishTime, SC_ExtendWork.InExtendWorkID');
END;;
DELIMITER ;
DELIMITER ;;
-- Check plans (FA_AssetCheckPlanList, 到期定检资产预警 FA_AssetCheckPlanTipView, 044 MainForm): also the check type and the
-- asset's code and name; the tip's asset filters name them V_FA_AssetInfo.AssetInfoName/AssetInfoID/AssetBarCode.
CREATE OR REPLACE PROCEDURE pro_FA_AssetCheckPlan(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL FA_BillList('FA_AssetCheckPlan', ', CheckKind.CheckTypeName, Asset.AssetInfoID, Asset.AssetInfoName',
    'LEFT JOIN (SELECT InCheckTypeID AS CheckTypeKey, CheckTypeName FROM FA_CheckType) AS CheckKind ON CheckKind.CheckTypeKey = FA_AssetCheckPlan.InCheckTypeID
     LEFT JOIN (SELECT AssetBarCode AS AssetKey, AssetInfoID, AssetInfoName FROM FA_AssetInfo WHERE IFNULL(Dr, 0) <> 1) AS Asset ON Asset.AssetKey = FA_AssetCheckPlan.AssetBarCode',
    p_InCompanyID, REGEXP_REPLACE(p_InUserID, '(?i)\\bV_FA_AssetInfo\\.', 'FA_AssetCheckPlan.'),
    REGEXP_REPLACE(p_Condition, '(?i)\\bV_FA_AssetInfo\\.', 'FA_AssetCheckPlan.'), p_InCrossCompanyID, 'CheckDate DESC, InAssetCheckPlanID DESC');
END;;
DELIMITER ;
