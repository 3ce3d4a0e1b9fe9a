-- Account database, Statistics and reports (036 MELVIMEX.Statistics.View): the warehouse analysis procedure
-- usp_GetStorageStatisticsAnalyseData (仓库统计) with all its report types; loaded after 036_Statistics.sql, whose
-- version of the procedure it replaces (the purchase / sales in-out types 11-113 as there, the others added here).

DELIMITER ;;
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
-- 11-24) or CK_StorageOutBillList (采购退货 31-43, 销售出库 51-54, 61-64, 110-113). Approved (RatifyState 3), not deleted
-- bills; 销售退货 71-73 / 81-83 and 委外加工入库 90-95 are in-bills too. The screens' filters name the bill, line and goods under letters that change from type to type; each letter they
-- use stands for one row of bill + line + goods (InCompanyID = the bill's supplier/client), save the letter of the bill's
-- own company (InCompanyID = InComID): D in the by-user sums (13/33/53/92), F in 71-73, E in the other sums, G in the details.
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
    LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID WHERE h.RatifyState = 3 AND IFNULL(h.Dr, 0) = 0) ');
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
      ', IF(p_Type < 50 OR p_Type >= 90, '(SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = A.InCompanyID) AS 供应商名称',
        '(SELECT s.ClientName FROM Base_Client s WHERE s.InClientID = A.InCompanyID) AS 客户名称'), ',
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

DELIMITER ;
