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
