-- Account database, Trace back (039 MELVIMEX.TraceBack.Logic, 040 MELVIMEX.TraceBack.View): trace records
-- (TraceManagement: the traced code, who asked, node 供应商和原材料追溯 / 生产流程追溯 / 经销商追溯) and the look-ups the
-- trace screens run on a code: where it came from (supplier, purchase order, inbound bill) and where it went (sales
-- order, outbound bill). TraceManagement itself is created by 030_Recall.sql (loaded first); columns only the trace
-- screens bind are added here. Codes reach bills through the bills' code lines (CK_StorageInBillBarCode /
-- CK_StorageOutBillBarCode, ParentSysNo = bill line SysNo) and the code records (Code_OperationInStorage.InBillID,
-- Code_OperationOutStorage.InSaleOutStoID = out-bill line). Loaded after 012, 014, 016, 018, 030, 042 (their tables).

-- Trace_SCView binds TraceWay (追溯方式: by code or by batch).
ALTER TABLE TraceManagement ADD COLUMN IF NOT EXISTS TraceWay VARCHAR(100);

-- Trace_SCView reads the in-bill line a code was made on (inManEntStoID: 生产入库 line, InPurEntStoID: 委外入库 line).
ALTER TABLE Code_OperationOutStorage
  ADD COLUMN IF NOT EXISTS inManEntStoID INT, ADD COLUMN IF NOT EXISTS InPurEntStoID INT;
-- 消费者信息 (015 Base_ConsumerView) reads the same 生产入库 line of a code in stock.
ALTER TABLE Code_OperationInStorage ADD COLUMN IF NOT EXISTS InManEntStoID INT;

-- 消费者信息的条码查询 (015 Base_ConsumerView): a code gone out, with its goods, the approved in-bill that brought it in
-- (Code_BillLine) and the sales out-bill it went out on, that bill's client and contact (X_Contacter).
CREATE OR REPLACE VIEW v_CodeInfo AS
SELECT o.BarCodeValue, g.GoodsName, ib.StorageInBillID, ib.StorageBillTime AS StorageInBillTime, ob.StorageOutBillID,
       ob.StorageBillTime AS StorageOutBillTime, c.ClientName, ob.Contacter AS X_Contacter
FROM Code_OperationOutStorage o
LEFT JOIN Base_Goods g ON g.InGoodsID = o.InGoodsID
LEFT JOIN CK_StorageOutBillDtl od ON od.SysNo = o.InSaleOutStoID
LEFT JOIN CK_StorageOutBill ob ON ob.InStorageOutBillID = od.InStorageOutBillID
LEFT JOIN Base_Client c ON c.InClientID = ob.InCompanyID
LEFT JOIN CK_StorageInBillDtl idl ON idl.SysNo = Code_BillLine(o.BarCodeValue, 1, '6,15,23,31,33,36,45,53,54,55,57,72,75')
LEFT JOIN CK_StorageInBill ib ON ib.InStorageInBillID = idl.InStorageInBillID;
-- the same for a code gone out that came in on a 生产入库 line (Base_ConsumerView: its InManEntStoID is set)
CREATE OR REPLACE VIEW v_CodeInfoWhenIsProduction AS SELECT * FROM v_CodeInfo;

DELIMITER ;;

-- Trace records: called (InUserID, condition, '') and (InCompanyID, InUserID, condition, InCrossCompanyID); the lists'
-- conditions name TraceManagement columns (TraceNode='...', TraceTime, BarCodeValue, TraceUser ...).
CREATE OR REPLACE PROCEDURE pro_TraceManagement(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  DECLARE c TEXT DEFAULT IF(p_InCrossCompanyID IS NULL, p_InUserID, p_Condition);
  CALL Sys_RunList('SELECT TraceManagement.*,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = TraceManagement.TraceUser) AS TraceUserName,
      (SELECT u.UserName FROM Base_User u WHERE u.InUserID = TraceManagement.DoBillUser) AS DoBillUserName,
      (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = TraceManagement.InDeptID) AS DeptName,
      (SELECT x.CompanyName FROM Base_Company x WHERE x.InCompanyID = TraceManagement.InComID) AS CompanyName
    FROM TraceManagement
    WHERE IFNULL(TraceManagement.Dr, 0) <> 1', c, '', 'ORDER BY TraceManagement.TraceTime DESC, TraceManagement.InTraceID DESC');
END;;

-- 经销商追溯: where a code went. Five result sets, in the order of Trace_ClientView's dsTrace_Client:
-- dtGoods, XS_SalesOrder, XS_SalesOrderDtl, CK_StorageOutBill, CK_StorageOutBillDtl (out bills of the caller's company,
-- save purchase returns: their company is a supplier, no client, and the screen opens its out bills as sales out bills).
CREATE OR REPLACE PROCEDURE proc_TracBackRecallClient(p_BarCodeValue VARCHAR(200), p_InCompanyID INT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_TraceOutLine;
  CREATE TEMPORARY TABLE tmp_TraceOutLine (SysNo INT PRIMARY KEY, InGoodsID INT);
  INSERT IGNORE INTO tmp_TraceOutLine (SysNo, InGoodsID)
    SELECT l.SysNo, l.InGoodsID FROM CK_StorageOutBillBarCode b JOIN CK_StorageOutBillDtl l ON l.SysNo = b.ParentSysNo
    WHERE b.BarCodeValue = p_BarCodeValue AND IFNULL(b.Dr, 0) = 0 AND IFNULL(l.Dr, 0) = 0;
  INSERT IGNORE INTO tmp_TraceOutLine (SysNo, InGoodsID)
    SELECT l.SysNo, l.InGoodsID FROM Code_OperationOutStorage o JOIN CK_StorageOutBillDtl l ON l.SysNo = o.InSaleOutStoID
    WHERE o.BarCodeValue = p_BarCodeValue AND IFNULL(l.Dr, 0) = 0;
  DELETE t FROM tmp_TraceOutLine t JOIN CK_StorageOutBillDtl l ON l.SysNo = t.SysNo
    JOIN CK_StorageOutBill h ON h.InStorageOutBillID = l.InStorageOutBillID
    WHERE IFNULL(h.Dr, 0) = 1 OR (IFNULL(p_InCompanyID, 0) <> 0 AND IFNULL(h.InComID, p_InCompanyID) <> p_InCompanyID)
      OR h.InBillTypeID IN (SELECT InBillTypeID FROM Base_BillType WHERE FunctionID = 'CK_PurchaseReturnOutBillView');

  SELECT g.GoodsID, g.GoodsName, g.GoodsTypeName, g.Spec, g.UnitName, g.PassDays
  FROM V_Base_Goods_Info g
  WHERE g.InGoodsID IN (SELECT InGoodsID FROM tmp_TraceOutLine
                        UNION SELECT InGoodsID FROM Code_OperationOutStorage WHERE BarCodeValue = p_BarCodeValue
                        UNION SELECT InGoodsID FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue);

  SELECT o.InSalesOrderID, o.SalesOrderID, o.OrderTime, o.CliContacter, o.CliPhone,
         (SELECT u.UserName FROM Base_User u WHERE u.InUserID = o.SalesMan) AS SalesUserName,
         (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = o.InDeptID) AS DeptName,
         o.ContractNO, o.SendTime, c.ClientName,
         (SELECT r.RegionName FROM Base_Region r WHERE r.InRegionID = c.InRegionID) AS RegionName,
         (SELECT t.TransportName FROM Base_Transport t WHERE t.InTransportID = o.InTransportID) AS TransportName
  FROM XS_SalesOrder o LEFT JOIN Base_Client c ON c.InClientID = o.InClientID
  WHERE IFNULL(o.Dr, 0) = 0 AND o.InSalesOrderID IN (
    SELECT l.RelInBillID FROM CK_StorageOutBillDtl l JOIN tmp_TraceOutLine t ON t.SysNo = l.SysNo
    WHERE l.RelBillTableName = 'XS_SalesOrder'
    UNION SELECT so.InSalesOrderID FROM XS_SalesOrder so JOIN CK_StorageOutBillDtl l ON l.RelBillID = so.SalesOrderID
      JOIN tmp_TraceOutLine t ON t.SysNo = l.SysNo
    UNION SELECT so.InSalesOrderID FROM XS_SalesOrder so JOIN CK_StorageOutBill h ON h.RelBillID = so.SalesOrderID
      JOIN CK_StorageOutBillDtl l ON l.InStorageOutBillID = h.InStorageOutBillID JOIN tmp_TraceOutLine t ON t.SysNo = l.SysNo);

  SELECT g.GoodsName, g.GoodsID, g.Spec, g.Model, g.UnitName, d.Quantity, d.Price, d.Discount, d.DiscountPrice,
         d.TaxRate, d.TaxMoney, d.TotalMoney
  FROM XS_SalesOrderDtl d LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
  WHERE IFNULL(d.Dr, 0) = 0 AND d.InGoodsID IN (SELECT InGoodsID FROM tmp_TraceOutLine) AND d.InSalesOrderID IN (
    SELECT l.RelInBillID FROM CK_StorageOutBillDtl l JOIN tmp_TraceOutLine t ON t.SysNo = l.SysNo
    WHERE l.RelBillTableName = 'XS_SalesOrder'
    UNION SELECT so.InSalesOrderID FROM XS_SalesOrder so JOIN CK_StorageOutBillDtl l ON l.RelBillID = so.SalesOrderID
      JOIN tmp_TraceOutLine t ON t.SysNo = l.SysNo
    UNION SELECT so.InSalesOrderID FROM XS_SalesOrder so JOIN CK_StorageOutBill h ON h.RelBillID = so.SalesOrderID
      JOIN CK_StorageOutBillDtl l ON l.InStorageOutBillID = h.InStorageOutBillID JOIN tmp_TraceOutLine t ON t.SysNo = l.SysNo);

  SELECT h.InStorageOutBillID, h.StorageOutBillID, h.StorageBillTime, h.Contacter, h.Phone, h.Mobile,
         (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = h.InDeptID) AS DeptName,
         (SELECT u.UserName FROM Base_User u WHERE u.InUserID = h.SaleUser) AS SalesUserName,
         c.ClientName,
         (SELECT r.RegionName FROM Base_Region r WHERE r.InRegionID = c.InRegionID) AS RegionName,
         (SELECT t.TransportName FROM Base_Transport t WHERE t.InTransportID = h.InTransportID) AS TransportName
  FROM CK_StorageOutBill h LEFT JOIN Base_Client c ON c.InClientID = h.InCompanyID
  WHERE h.InStorageOutBillID IN (SELECT l.InStorageOutBillID FROM CK_StorageOutBillDtl l JOIN tmp_TraceOutLine t ON t.SysNo = l.SysNo);

  SELECT l.InStorageOutBillID, g.GoodsName, g.GoodsID, g.Spec, g.Model, g.UnitName, l.Quantity, l.Price, l.Discount,
         l.DiscountPrice, l.TaxRate, l.TaxMoney, l.TotalMoney
  FROM CK_StorageOutBillDtl l JOIN tmp_TraceOutLine t ON t.SysNo = l.SysNo
  LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = l.InGoodsID;

  DROP TEMPORARY TABLE IF EXISTS tmp_TraceOutLine;
END;;

-- 供应商和原材料追溯: where a code came from. Nine result sets, in the order of Trace_SupplierView's dsTrace_Supplier:
-- dtGoods, CG_PurchaseOrder, CG_PurchaseOrderDtl, CK_StorageInBill, CK_StorageInBillDtl, Base_Supplier, Base_SupplierDtl,
-- dtGoodsStock (stock of the goods), dtMatirialStock (stock of the materials of the goods' BOMs).
CREATE OR REPLACE PROCEDURE proc_TracBackRecallSupplier(p_BarCodeValue VARCHAR(200), p_InCompanyID INT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_TraceInLine;
  CREATE TEMPORARY TABLE tmp_TraceInLine (SysNo INT PRIMARY KEY, InGoodsID INT);
  DROP TEMPORARY TABLE IF EXISTS tmp_TraceGoods;
  CREATE TEMPORARY TABLE tmp_TraceGoods (InGoodsID INT PRIMARY KEY);
  DROP TEMPORARY TABLE IF EXISTS tmp_TraceOrder;
  CREATE TEMPORARY TABLE tmp_TraceOrder (InPurchaseOrderID INT PRIMARY KEY);
  DROP TEMPORARY TABLE IF EXISTS tmp_TraceSupplier;
  CREATE TEMPORARY TABLE tmp_TraceSupplier (InSupplierID INT PRIMARY KEY);

  INSERT IGNORE INTO tmp_TraceInLine (SysNo, InGoodsID)
    SELECT l.SysNo, l.InGoodsID FROM CK_StorageInBillBarCode b JOIN CK_StorageInBillDtl l ON l.SysNo = b.ParentSysNo
    WHERE b.BarCodeValue = p_BarCodeValue AND IFNULL(b.Dr, 0) = 0 AND IFNULL(l.Dr, 0) = 0;
  INSERT IGNORE INTO tmp_TraceInLine (SysNo, InGoodsID)
    SELECT l.SysNo, l.InGoodsID FROM Code_OperationInStorage o JOIN CK_StorageInBillDtl l
      ON l.InStorageInBillID = o.InBillID AND l.InGoodsID = o.InGoodsID
    WHERE o.BarCodeValue = p_BarCodeValue AND o.BillTableName = 'CK_StorageInBill' AND IFNULL(l.Dr, 0) = 0;
  DELETE t FROM tmp_TraceInLine t JOIN CK_StorageInBillDtl l ON l.SysNo = t.SysNo
    JOIN CK_StorageInBill h ON h.InStorageInBillID = l.InStorageInBillID
    WHERE IFNULL(h.Dr, 0) = 1 OR (IFNULL(p_InCompanyID, 0) <> 0 AND IFNULL(h.InComID, p_InCompanyID) <> p_InCompanyID);

  INSERT IGNORE INTO tmp_TraceGoods SELECT InGoodsID FROM tmp_TraceInLine WHERE InGoodsID IS NOT NULL;
  INSERT IGNORE INTO tmp_TraceGoods SELECT InGoodsID FROM Code_OperationInStorage WHERE BarCodeValue = p_BarCodeValue AND InGoodsID IS NOT NULL;
  INSERT IGNORE INTO tmp_TraceGoods SELECT InGoodsID FROM Code_OperationOutStorage WHERE BarCodeValue = p_BarCodeValue AND InGoodsID IS NOT NULL;

  INSERT IGNORE INTO tmp_TraceOrder
    SELECT l.RelInBillID FROM CK_StorageInBillDtl l JOIN tmp_TraceInLine t ON t.SysNo = l.SysNo
    WHERE l.RelBillTableName = 'CG_PurchaseOrder' AND l.RelInBillID IS NOT NULL;
  INSERT IGNORE INTO tmp_TraceOrder
    SELECT o.InPurchaseOrderID FROM CG_PurchaseOrder o JOIN CK_StorageInBillDtl l ON l.RelBillID = o.PurchaseOrderID
      JOIN tmp_TraceInLine t ON t.SysNo = l.SysNo;
  INSERT IGNORE INTO tmp_TraceOrder
    SELECT o.InPurchaseOrderID FROM CG_PurchaseOrder o JOIN CK_StorageInBill h ON h.RelBillID = o.PurchaseOrderID
      JOIN CK_StorageInBillDtl l ON l.InStorageInBillID = h.InStorageInBillID JOIN tmp_TraceInLine t ON t.SysNo = l.SysNo;

  INSERT IGNORE INTO tmp_TraceSupplier
    SELECT l.InSupplierID FROM CK_StorageInBillDtl l JOIN tmp_TraceInLine t ON t.SysNo = l.SysNo WHERE l.InSupplierID IS NOT NULL;
  -- a purchase in-bill (6) names its supplier in its header (InCompanyID)
  INSERT IGNORE INTO tmp_TraceSupplier
    SELECT h.InCompanyID FROM CK_StorageInBill h JOIN CK_StorageInBillDtl l ON l.InStorageInBillID = h.InStorageInBillID
      JOIN tmp_TraceInLine t ON t.SysNo = l.SysNo WHERE h.InBillTypeID = 6 AND h.InCompanyID IS NOT NULL;
  INSERT IGNORE INTO tmp_TraceSupplier
    SELECT o.InSupplierID FROM CG_PurchaseOrder o JOIN tmp_TraceOrder t ON t.InPurchaseOrderID = o.InPurchaseOrderID
    WHERE o.InSupplierID IS NOT NULL;

  SELECT g.GoodsID, g.GoodsName, g.GoodsTypeName, g.Spec, g.UnitName, g.PassDays
  FROM V_Base_Goods_Info g JOIN tmp_TraceGoods t ON t.InGoodsID = g.InGoodsID;

  SELECT o.InPurchaseOrderID, o.PurchaseOrderID, o.OrderTime, s.SupplierName, o.SupContacter, o.SupPhone, o.ContractNO,
         (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = o.InDeptID) AS DeptName,
         (SELECT u.UserName FROM Base_User u WHERE u.InUserID = o.BuyerUser) AS BuyUserName, o.PurchaseBathNo
  FROM CG_PurchaseOrder o JOIN tmp_TraceOrder t ON t.InPurchaseOrderID = o.InPurchaseOrderID
  LEFT JOIN Base_Supplier s ON s.InSupplierID = o.InSupplierID
  WHERE IFNULL(o.Dr, 0) = 0;

  SELECT g.GoodsName, g.GoodsID, g.Spec, g.Model, g.UnitName, d.Price, d.Discount, d.DiscountPrice, d.Quantity, d.TaxRate,
         d.TaxMoney, d.TotalMoney, d.InPurchaseOrderID
  FROM CG_PurchaseOrderDtl d JOIN tmp_TraceOrder t ON t.InPurchaseOrderID = d.InPurchaseOrderID
  JOIN tmp_TraceGoods tg ON tg.InGoodsID = d.InGoodsID
  LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = d.InGoodsID
  WHERE IFNULL(d.Dr, 0) = 0;

  SELECT h.InStorageInBillID, h.StorageInBillID, h.StorageBillTime,
         (SELECT b.BillTypeName FROM Base_BillType b WHERE b.InBillTypeID = h.InBillTypeID) AS BillTypeName,
         COALESCE((SELECT s.SupplierName FROM CK_StorageInBillDtl l JOIN Base_Supplier s ON s.InSupplierID = l.InSupplierID
            WHERE l.InStorageInBillID = h.InStorageInBillID LIMIT 1),
           (SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = h.InCompanyID AND h.InBillTypeID = 6)) AS SupplierName,
         h.Contacter, h.Phone, h.Mobile,
         (SELECT d.DeptName FROM Base_Dept d WHERE d.InDeptID = h.InDeptID) AS DeptName,
         (SELECT u.UserName FROM Base_User u WHERE u.InUserID = h.SaleUser) AS BuyUserName,
         COALESCE((SELECT l.InSupplierID FROM CK_StorageInBillDtl l WHERE l.InStorageInBillID = h.InStorageInBillID
            AND l.InSupplierID IS NOT NULL LIMIT 1), IF(h.InBillTypeID = 6, h.InCompanyID, NULL)) AS InSupplierID
  FROM CK_StorageInBill h
  WHERE h.InStorageInBillID IN (SELECT l.InStorageInBillID FROM CK_StorageInBillDtl l JOIN tmp_TraceInLine t ON t.SysNo = l.SysNo);

  SELECT l.SysNo, l.InGoodsID, g.GoodsID, g.GoodsName, g.Spec, g.Model, g.UnitName, l.Quantity, l.Price, l.Discount,
         l.DiscountPrice, l.TaxRate, l.TaxMoney, l.TotalMoney, l.InStorageInBillID
  FROM CK_StorageInBillDtl l JOIN tmp_TraceInLine t ON t.SysNo = l.SysNo
  LEFT JOIN V_Base_Goods_Info g ON g.InGoodsID = l.InGoodsID;

  SELECT s.InSupplierID, s.SupplierID, s.SupplierName, s.Corporate, s.Bank, s.BankNo, s.Address, s.PostCode, s.WebSite,
         s.TaxNo, (SELECT r.RegionName FROM Base_Region r WHERE r.InRegionID = s.InRegionID) AS RegionName,
         (SELECT u.UserName FROM Base_User u WHERE u.InUserID = s.SaleUser) AS SaleUserName
  FROM Base_Supplier s JOIN tmp_TraceSupplier t ON t.InSupplierID = s.InSupplierID;

  SELECT d.Contacter, d.Job, d.Phone, d.Mobile, d.Email, d.MSN, d.Skype, d.QQ, d.Fax, d.Sex, d.InSupplierID
  FROM Base_SupplierDtl d JOIN tmp_TraceSupplier t ON t.InSupplierID = d.InSupplierID
  WHERE IFNULL(d.Dr, 0) = 0;

  SELECT g.GoodsName, w.WareHouseName, SUM(k.StockAmount) AS StockAmount, c.CompanyName
  FROM CK_GoodsStock k JOIN tmp_TraceGoods t ON t.InGoodsID = k.InGoodsID
  LEFT JOIN Base_Goods g ON g.InGoodsID = k.InGoodsID
  LEFT JOIN Base_WareHouse w ON w.InWareHouseID = k.InWareHouseID
  LEFT JOIN Base_Company c ON c.InCompanyID = k.InComID
  GROUP BY k.InGoodsID, k.InWareHouseID, k.InComID, g.GoodsName, w.WareHouseName, c.CompanyName;

  SELECT m.InGoodsID, m.GoodsName, w.WareHouseName, SUM(IFNULL(k.StockAmount, 0)) AS StockAmount, m.GoodsTypeName
  FROM V_Base_Goods_Info m
  LEFT JOIN CK_GoodsStock k ON k.InGoodsID = m.InGoodsID
  LEFT JOIN Base_WareHouse w ON w.InWareHouseID = k.InWareHouseID
  WHERE m.InGoodsID IN (SELECT bd.InGoodsID FROM Base_BOMDtl bd JOIN Base_BOM b ON b.InBOMID = bd.InBOMID
                        JOIN tmp_TraceGoods t ON t.InGoodsID = b.InGoodsID
                        WHERE IFNULL(b.Dr, 0) = 0 AND IFNULL(bd.Dr, 0) = 0)
  GROUP BY m.InGoodsID, m.GoodsName, w.WareHouseName, m.GoodsTypeName;

  DROP TEMPORARY TABLE IF EXISTS tmp_TraceInLine;
  DROP TEMPORARY TABLE IF EXISTS tmp_TraceGoods;
  DROP TEMPORARY TABLE IF EXISTS tmp_TraceOrder;
  DROP TEMPORARY TABLE IF EXISTS tmp_TraceSupplier;
END;;

-- 生产追溯, tab 委外加工 (012 Code_OperationOutStorageManager.CK_StorageInBillFactoryCompany(SysNo)): the outsourcing
-- in-bill (bill type 36) whose line SysNo a code's InPurEntStoID names, with the processing company.
CREATE OR REPLACE PROCEDURE proc_CK_StorageInBillFactoryCompany(p_SysNo INT)
BEGIN
  SELECT h.InStorageInBillID, h.StorageInBillID, h.StorageBillTime, f.FactoryCompanyName, f.FactoryCompanyID,
         h.Contacter, h.Phone, f.Address
  FROM CK_StorageInBillDtl l
  JOIN CK_StorageInBill h ON h.InStorageInBillID = l.InStorageInBillID
  LEFT JOIN Base_FactoryCompany f ON f.InFactoryCompanyID = h.InCompanyID
  WHERE l.SysNo = p_SysNo AND IFNULL(h.Dr, 0) = 0;
END;;

DELIMITER ;

-- Bill numbers (Sys_BillIDRuleManager: rule "<table>View").
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate) VALUES
 ('TraceManagementView', '追溯管理', 'ZS', 'yyMMdd', 0, 0, 4, 1, NOW());

-- Menu rows: 追溯 (11000); the edit views open from their lists.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('Trace', '追溯', NULL, 11000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('Trace_SupplierList', '供应商和原材料追溯', 'Trace', 11010, 1, 'MELVIMEX.TraceBack.View', 'MELVIMEX.TraceBack.View.View.Trace_SupplierList', NULL, 'TraceManagement', 1, 0),
 ('Trace_SupplierView', '供应商和原材料追溯编辑', 'Trace', 11011, 0, 'MELVIMEX.TraceBack.View', 'MELVIMEX.TraceBack.View.View.Trace_SupplierView', NULL, 'TraceManagement', 1, 0),
 ('Trace_SCList', '生产流程追溯', 'Trace', 11020, 1, 'MELVIMEX.TraceBack.View', 'MELVIMEX.TraceBack.View.View.Trace_SCList', NULL, 'TraceManagement', 1, 0),
 ('Trace_SCView', '生产流程追溯编辑', 'Trace', 11021, 0, 'MELVIMEX.TraceBack.View', 'MELVIMEX.TraceBack.View.View.Trace_SCView', NULL, 'TraceManagement', 1, 0),
 ('Trace_ClientList', '经销商追溯', 'Trace', 11030, 1, 'MELVIMEX.TraceBack.View', 'MELVIMEX.TraceBack.View.View.Trace_ClientList', NULL, 'TraceManagement', 1, 0),
 ('Trace_ClientView', '经销商追溯编辑', 'Trace', 11031, 0, 'MELVIMEX.TraceBack.View', 'MELVIMEX.TraceBack.View.View.Trace_ClientView', NULL, 'TraceManagement', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  MainTableName = VALUES(MainTableName);
