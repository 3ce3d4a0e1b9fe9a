-- Account database, Finance (023 MELVIMEX.CW.Logic, 024 MELVIMEX.CW.View): accounting subjects (bank accounts, charge
-- types, other-income types), receipts/refunds (CW_Gathering, bill types 40/41), payments/refunds (CW_Payment, 42/43),
-- opening balances, opening receivables/payables, transfers, charges, other income, advance receipts/payments,
-- payable changes, write-offs and invoices; the alerts of bills due (Proc_XS_NoGatheringStatistic,
-- Proc_CG_NoPaymentStatistic) that the client's reminders read. Columns as the screens' data sets and the managers' SQL
-- read and write them (the data access leaves SubjectID/SubjectName, ...BillID/...BillTime/TotalMainMoney/LastMoney of
-- *BillDtl lines and BillPaySumMoney out of its inserts).
-- Approving a bill (RatifyState -> 3) books it, taking back the approval (3 -> other) unbooks it (triggers below):
-- account balances CW_AccountantSubject.TotalMoney, paid part of opening balances CW_InitialNOPayMoney.PayTotalMoney,
-- written-off part of warehouse bills CK_StorageOutBill/CK_StorageInBill.ChargeOffMoney, advance balances Base_Client/
-- Base_Supplier.Balance and what they owe (NeedPayMoney, which approved sales/purchase bills and returns move in 018's
-- CK_OutBillStock / CK_InBillStock). What a warehouse bill has been paid is summed from the receipt/payment lines (GetNeedSalesMoney,
-- GetNeedCGMoney).
-- Loaded after system.sql, 014_BaseInfo.sql, 016_CG.sql and 018_CK.sql; sales tables (042) are looked up at run time.

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------
-- Accounting subjects: 5 银行账户, 6 其它收入类, 7 费用类 (their children are the accounts and types), 8 现金.
CREATE TABLE IF NOT EXISTS CW_AccountantSubject (
  InSubjectID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SubjectID VARCHAR(50),
  SubjectName VARCHAR(200),
  SubjectShortName VARCHAR(200),
  ParentSubjectID INT,
  InPaymentID INT,
  TotalMoney DECIMAL(18,4) DEFAULT 0,
  IsSys VARCHAR(10),
  UploadStatus VARCHAR(50),
  OldID VARCHAR(50),
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_AccountantSubject_Parent (ParentSubjectID)
) DEFAULT CHARSET=utf8mb4;

-- Receipts (InBillTypeID 40, InCompanyID = client) and sales refunds (41); lines: accounts (Dtl) and bills (BillDtl:
-- Type 1 = CK_StorageOutBill (40) / CK_StorageInBill (41), Type 2 = CW_InitialNOPayMoney).
CREATE TABLE IF NOT EXISTS CW_Gathering (
  InGatheringID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GatheringID VARCHAR(50),
  BillTime DATETIME,
  InCompanyID INT,
  InUserID INT,
  InDeptID INT,
  GatheringMoney DECIMAL(18,4),
  Fee DECIMAL(18,4),
  IsUseAdvPay TINYINT(1) DEFAULT 0,
  InBillTypeID INT,
  RatifyState INT,
  Summary VARCHAR(500),
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_Gathering_GatheringID (GatheringID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_GatheringDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGatheringID INT,
  InSubjectID INT,
  Money DECIMAL(18,4),
  FeeDtl DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_GatheringDtl_Head (InGatheringID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_GatheringBillDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGatheringID INT,
  InSalesBillID INT,
  GatheringMoney DECIMAL(18,4),
  Type INT,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_GatheringBillDtl_Head (InGatheringID),
  KEY ix_CW_GatheringBillDtl_Bill (InSalesBillID)
) DEFAULT CHARSET=utf8mb4;

-- Payments (42, InCompanyID = supplier) and purchase refunds (43); bill lines Type 1 = CK_StorageInBill (42) /
-- CK_StorageOutBill (43), Type 2 = CW_InitialNOPayMoney.
CREATE TABLE IF NOT EXISTS CW_Payment (
  InPaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PaymentID VARCHAR(50),
  BillTime DATETIME,
  InCompanyID INT,
  InUserID INT,
  InDeptID INT,
  RealPay DECIMAL(18,4),
  Fee DECIMAL(18,4),
  IsUseAdvPay TINYINT(1) DEFAULT 0,
  InBillTypeID INT,
  RatifyState INT,
  Summary VARCHAR(500),
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  InComID INT,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_Payment_PaymentID (PaymentID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_PaymentDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPaymentID INT,
  InSubjectID INT,
  Money DECIMAL(18,4),
  FeeDtl DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_PaymentDtl_Head (InPaymentID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_PaymentBillDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPaymentID INT,
  InPurchaseBillID INT,
  PaymentMoney DECIMAL(18,4),
  Type INT,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_PaymentBillDtl_Head (InPaymentID),
  KEY ix_CW_PaymentBillDtl_Bill (InPurchaseBillID)
) DEFAULT CHARSET=utf8mb4;

-- Opening balance of an account.
CREATE TABLE IF NOT EXISTS CW_InitialMoney (
  InInitialID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InitialID VARCHAR(50),
  InitialDate DATETIME,
  InSubjectID INT,
  InitialMoney DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Opening receivable (InRelTypeID 1, InCompanyID = client) or payable (2, supplier); PayTotalMoney = paid since.
CREATE TABLE IF NOT EXISTS CW_InitialNOPayMoney (
  InCliSupID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CliSupID VARCHAR(50),
  InitialDate DATETIME,
  InRelTypeID INT,
  InCompanyID INT,
  NoPayTotalMoney DECIMAL(18,4),
  PayTotalMoney DECIMAL(18,4) DEFAULT 0,
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_InitialNOPayMoney_CliSupID (CliSupID)
) DEFAULT CHARSET=utf8mb4;

-- Transfer between two accounts.
CREATE TABLE IF NOT EXISTS CW_Transfer (
  InTransferID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TransferID VARCHAR(50),
  TransferDate DATETIME,
  FromInSubjectID INT,
  ToInSubjectID INT,
  TransferMoney DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Cash charges (paid from the cash account InSubjectID 8), lines = charge types.
CREATE TABLE IF NOT EXISTS CW_CashCharge (
  InCashID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CashID VARCHAR(50),
  BillTime DATETIME,
  InSubjectID INT,
  RealPay DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Summary VARCHAR(500),
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_CashChargeDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InCashID INT,
  InSubjectID INT,
  Money DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_CashChargeDtl_Head (InCashID)
) DEFAULT CHARSET=utf8mb4;

-- General charges (paid from account PaymentAccountID to a client or supplier, CompanyTypeID 客户/供应商).
CREATE TABLE IF NOT EXISTS CW_GeneralCharge (
  InGChargeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GChargeID VARCHAR(50),
  BillTime DATETIME,
  InCompanyID INT,
  CompanyTypeID VARCHAR(50),
  PaymentAccountID INT,
  RealPay DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Summary VARCHAR(500),
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_GeneralChargeDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InGChargeID INT,
  InSubjectID INT,
  Money DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_GeneralChargeDtl_Head (InGChargeID)
) DEFAULT CHARSET=utf8mb4;

-- Other income (received into account GatheringAccountID), lines = other-income types.
CREATE TABLE IF NOT EXISTS CW_OtherCharge (
  InCashID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CashID VARCHAR(50),
  BillTime DATETIME,
  InCompanyID INT,
  CompanyTypeID VARCHAR(50),
  GatheringAccountID INT,
  GatheringMoney DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Summary VARCHAR(500),
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_OtherChargeDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InCashID INT,
  InSubjectID INT,
  Money DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_OtherChargeDtl_Head (InCashID)
) DEFAULT CHARSET=utf8mb4;

-- Advance receipt from a client / advance payment to a supplier, into/out of account InSubjectID.
CREATE TABLE IF NOT EXISTS CW_AdvancePayment (
  InAdvancePaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AdvancePaymentID VARCHAR(50),
  AdvancePaymentDate DATETIME,
  InClientID INT,
  InSubjectID INT,
  PaymentMoney DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_AdvanceSupPayment (
  InAdvanceSupPaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AdvanceSupPaymentID VARCHAR(50),
  AdvancePaymentDate DATETIME,
  InSupplierID INT,
  InSubjectID INT,
  PaymentMoney DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Payable moved from one supplier to another: reduction (lines = purchase in-bills) and addition.
CREATE TABLE IF NOT EXISTS CW_ChangeSupPayment (
  InNeedPaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NeedPaymentID VARCHAR(50),
  PaymentDate DATETIME,
  FromInSupplierID INT,
  ToInSupplierID INT,
  ChangeMoney DECIMAL(18,4),
  IsFinish TINYINT(1) DEFAULT 0,
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_ChangeSupPaymentDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InNeedPaymentID INT,
  inStorageInBillID INT,
  ChangeMoney DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_ChangeSupPaymentDtl_Head (InNeedPaymentID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_ChangeSupAddPayment (
  InNeedPaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NeedPaymentID VARCHAR(50),
  PaymentDate DATETIME,
  RelInBillID INT,
  RelBillID VARCHAR(50),
  FromInSupplierID INT,
  ToInSupplierID INT,
  ChangeMoney DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Write-off of part of a sales out-bill (InSalesBillID = CK_StorageOutBill) / purchase in-bill (CK_StorageInBill).
CREATE TABLE IF NOT EXISTS CW_ChargeOffClient (
  InChargeOffClientID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ChargeOffClientID VARCHAR(50),
  ChargeOffTime DATETIME,
  InClientID INT,
  InSalesBillID INT,
  ChargeOffMoney DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_ChargeOffSup (
  InChargeOffSupID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ChargeOffSupID VARCHAR(50),
  ChargeOffTime DATETIME,
  InSupplierID INT,
  InPurchaseBillID INT,
  ChargeOffMoney DECIMAL(18,4),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Invoices: purchase (lines = CK_StorageInBill) and sales (lines = CK_StorageOutBill); InInVoiceID = Base_Invoice.
CREATE TABLE IF NOT EXISTS CW_PurchaseVoice (
  InPurchaseVoiceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseVoiceID VARCHAR(50),
  VoiceDate DATETIME,
  InInVoiceID INT,
  VoiceNumber VARCHAR(100),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_PurchaseVoiceDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InPurchaseVoiceID INT,
  InStorageInBillID INT,
  StorageBillTime DATETIME,
  VoiceMoney DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_PurchaseVoiceDtl_Head (InPurchaseVoiceID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_SaleVoice (
  InSaleVoiceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SaleVoiceID VARCHAR(50),
  VoiceDate DATETIME,
  InInVoiceID INT,
  VoiceNumber VARCHAR(100),
  RatifyState INT,
  InUserID INT,
  InDeptID INT,
  InComID INT,
  Remark VARCHAR(500),
  DoBillUser INT,
  DoBillDate DATETIME,
  Dr TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CW_SaleVoiceDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InSaleVoiceID INT,
  InStorageOutBillID INT,
  StorageBillTime DATETIME,
  VoiceMoney DECIMAL(18,4),
  Remark VARCHAR(500),
  Dr TINYINT(1) DEFAULT 0,
  KEY ix_CW_SaleVoiceDtl_Head (InSaleVoiceID)
) DEFAULT CHARSET=utf8mb4;

-- The payable changes read what a purchase in-bill has been paid.
ALTER TABLE CK_StorageInBill ADD COLUMN IF NOT EXISTS BillPaySumMoney DECIMAL(18,4);

-- 期初应收应付 filter (V_RelInitialMoney.RelTypeName): the 往来单位 relation types (Base_RelType group 5).
CREATE OR REPLACE VIEW V_RelInitialMoney AS
SELECT InRelTypeID, RelTypeID, RelTypeName FROM Base_RelType WHERE RelFunctionID = 5 AND IFNULL(Dr, 0) <> 1;

-- Clients as the finance SQL joins them (V_Base_Client.ClientName); the sales file defines the same view.
CREATE VIEW IF NOT EXISTS v_Base_Client AS
SELECT c.* FROM Base_Client c;

DELIMITER ;;

-- ---------------------------------------------------------------------------------------------
-- Helpers
-- ---------------------------------------------------------------------------------------------
-- Company scope of a list called as (InCompanyID, InUserID, Condition, InCrossCompanyID): 0 = the user's company,
-- -1 = all companies, > 0 = that company (column InComID of the head table); '' or NULL: no scope.
CREATE OR REPLACE FUNCTION CW_CompanyScope(p_Table VARCHAR(64), p_InCompanyID TEXT, p_InCrossCompanyID TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE x INT;
  IF p_InCrossCompanyID IS NULL OR TRIM(p_InCrossCompanyID) = '' THEN RETURN ''; END IF;
  SET x = CAST(p_InCrossCompanyID AS INT);
  IF x < 0 THEN RETURN ''; END IF;
  IF x = 0 THEN SET x = CAST(IFNULL(NULLIF(TRIM(p_InCompanyID), ''), '0') AS INT); END IF;
  RETURN CONCAT(' AND IFNULL(', p_Table, '.InComID, ', x, ') = ', x);
END;;

-- The joins every finance list has (aliases as the lists' filters name them): department (v_Base_Dept, Base_Dept),
-- salesman (v_Base_User: UserName, DeptName) and bill maker (Maker.DoBillUserName).
CREATE OR REPLACE FUNCTION CW_ListJoins(p_Table VARCHAR(64)) RETURNS TEXT DETERMINISTIC
BEGIN
  RETURN CONCAT('
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS v_Base_Dept ON v_Base_Dept.InDeptID = ', p_Table, '.InDeptID
    LEFT JOIN (SELECT InDeptID, DeptID, DeptName FROM Base_Dept) AS Base_Dept ON Base_Dept.InDeptID = ', p_Table, '.InDeptID
    LEFT JOIN (SELECT u.InUserID, u.UserID, u.UserName, d.DeptName FROM Base_User u LEFT JOIN Base_Dept d ON d.InDeptID = u.InDeptID)
      AS v_Base_User ON v_Base_User.InUserID = ', p_Table, '.InUserID
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName AS DoBillUserName FROM Base_User) AS Maker ON Maker.MakerKey = ', p_Table, '.DoBillUser');
END;;

-- Runs a finance list: p_From = FROM clause with its joins, the list's own joins are added, live rows of p_Table only.
CREATE OR REPLACE PROCEDURE CW_RunList(p_Table VARCHAR(64), p_Select TEXT, p_From TEXT, p_InCompanyID TEXT, p_Condition TEXT,
  p_InCrossCompanyID TEXT, p_OrderBy VARCHAR(200))
BEGIN
  CALL Sys_RunList(CONCAT('SELECT ', p_Select, ', v_Base_Dept.DeptName, v_Base_User.UserName, Maker.DoBillUserName FROM ', p_From,
      CW_ListJoins(p_Table), ' WHERE IFNULL(', p_Table, '.Dr, 0) <> 1', CW_CompanyScope(p_Table, p_InCompanyID, p_InCrossCompanyID)),
    p_Condition, '', CONCAT('ORDER BY ', p_OrderBy));
END;;

-- Next internal id of a table, as Sys_BillInIDValueManager.GetBillInIDValue takes it (procedures that make bills).
CREATE OR REPLACE PROCEDURE CW_NextID(p_TableName VARCHAR(100), OUT p_ID INT)
BEGIN
  INSERT INTO Sys_BillInIDValue (TableName, InBillIDValue) VALUES (p_TableName, 1)
    ON DUPLICATE KEY UPDATE InBillIDValue = IFNULL(InBillIDValue, 0) + 1;
  SELECT InBillIDValue INTO p_ID FROM Sys_BillInIDValue WHERE TableName = p_TableName;
END;;

-- What has been received (refunded) on a warehouse bill: receipt lines (Type 1) of live receipts, sales out-bills
-- (p_InBillTypeID 14 and other out-bills) on receipts (40), sales return in-bills (15) on refunds (41).
CREATE OR REPLACE FUNCTION GetNeedSalesMoney(p_InBillID INT, p_InBillTypeID INT) RETURNS DECIMAL(18,4) READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(d.GatheringMoney), 0) FROM CW_GatheringBillDtl d
    JOIN CW_Gathering g ON g.InGatheringID = d.InGatheringID
    WHERE d.InSalesBillID = p_InBillID AND IFNULL(d.Type, 1) = 1 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(g.Dr, 0) <> 1
      AND g.InBillTypeID = IF(p_InBillTypeID = 15, 41, 40));
END;;

-- What has been paid (refunded) on a warehouse bill: purchase in-bills (6 and other in-bills) on payments (42),
-- purchase return out-bills (8) on refunds (43).
CREATE OR REPLACE FUNCTION GetNeedCGMoney(p_InBillID INT, p_InBillTypeID INT) RETURNS DECIMAL(18,4) READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(d.PaymentMoney), 0) FROM CW_PaymentBillDtl d
    JOIN CW_Payment p ON p.InPaymentID = d.InPaymentID
    WHERE d.InPurchaseBillID = p_InBillID AND IFNULL(d.Type, 1) = 1 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(p.Dr, 0) <> 1
      AND p.InBillTypeID = IF(p_InBillTypeID = 8, 43, 42));
END;;

-- ---------------------------------------------------------------------------------------------
-- Lists (the lists' columns and the aliases their filters name)
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE pro_CW_AccountantSubject(p_InUserID TEXT, p_Condition TEXT, p_AddedCon TEXT)
BEGIN
  CALL Sys_RunList('SELECT CW_AccountantSubject.*, Base_Payment.PaymentName, Parent.ParentSubjectName, Maker.UserName
    FROM CW_AccountantSubject
    LEFT JOIN (SELECT InPaymentID AS PaymentKey, PaymentName FROM Base_Payment) AS Base_Payment ON Base_Payment.PaymentKey = CW_AccountantSubject.InPaymentID
    LEFT JOIN (SELECT InSubjectID AS ParentKey, SubjectName AS ParentSubjectName FROM CW_AccountantSubject) AS Parent ON Parent.ParentKey = CW_AccountantSubject.ParentSubjectID
    LEFT JOIN (SELECT InUserID AS MakerKey, UserName FROM Base_User) AS Maker ON Maker.MakerKey = CW_AccountantSubject.DoBillUser
    WHERE IFNULL(CW_AccountantSubject.Dr, 0) <> 1', p_Condition, p_AddedCon, 'ORDER BY CW_AccountantSubject.SubjectID, CW_AccountantSubject.InSubjectID');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_Gathering(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_Gathering', 'CW_Gathering.*, BillType.BillTypeName, Base_Client.ClientID, Base_Client.ClientName AS CompanyName',
    'CW_Gathering
    LEFT JOIN (SELECT InBillTypeID AS BillTypeKey, BillTypeName FROM Base_BillType) AS BillType ON BillType.BillTypeKey = CW_Gathering.InBillTypeID
    LEFT JOIN (SELECT InClientID, ClientID, ClientName FROM Base_Client) AS Base_Client ON Base_Client.InClientID = CW_Gathering.InCompanyID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_Gathering.BillTime DESC, CW_Gathering.InGatheringID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_Payment(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_Payment', 'CW_Payment.*, BillType.BillTypeName, Base_Supplier.SupplierID, Base_Supplier.SupplierName AS CompanyName',
    'CW_Payment
    LEFT JOIN (SELECT InBillTypeID AS BillTypeKey, BillTypeName FROM Base_BillType) AS BillType ON BillType.BillTypeKey = CW_Payment.InBillTypeID
    LEFT JOIN (SELECT InSupplierID, SupplierID, SupplierName FROM Base_Supplier) AS Base_Supplier ON Base_Supplier.InSupplierID = CW_Payment.InCompanyID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_Payment.BillTime DESC, CW_Payment.InPaymentID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_InitialMoney(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_InitialMoney', 'CW_InitialMoney.*, Subject.SubjectName',
    'CW_InitialMoney
    LEFT JOIN (SELECT InSubjectID AS SubjectKey, SubjectName FROM CW_AccountantSubject) AS Subject ON Subject.SubjectKey = CW_InitialMoney.InSubjectID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_InitialMoney.InitialDate DESC, CW_InitialMoney.InInitialID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_InitialNOPayMoney(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_InitialNOPayMoney', 'CW_InitialNOPayMoney.*, V_RelInitialMoney.RelTypeName,
      CASE WHEN CW_InitialNOPayMoney.InRelTypeID = 1 THEN (SELECT c.ClientName FROM Base_Client c WHERE c.InClientID = CW_InitialNOPayMoney.InCompanyID)
           ELSE (SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = CW_InitialNOPayMoney.InCompanyID) END AS CompanyName',
    'CW_InitialNOPayMoney
    LEFT JOIN (SELECT RelTypeID AS RelTypeKey, RelTypeName FROM V_RelInitialMoney) AS V_RelInitialMoney ON V_RelInitialMoney.RelTypeKey = CW_InitialNOPayMoney.InRelTypeID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_InitialNOPayMoney.InitialDate DESC, CW_InitialNOPayMoney.InCliSupID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_Transfer(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_Transfer', 'CW_Transfer.*, FromSubject.FromInSubjectName, ToSubject.ToInSubjectName',
    'CW_Transfer
    LEFT JOIN (SELECT InSubjectID AS FromKey, SubjectName AS FromInSubjectName FROM CW_AccountantSubject) AS FromSubject ON FromSubject.FromKey = CW_Transfer.FromInSubjectID
    LEFT JOIN (SELECT InSubjectID AS ToKey, SubjectName AS ToInSubjectName FROM CW_AccountantSubject) AS ToSubject ON ToSubject.ToKey = CW_Transfer.ToInSubjectID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_Transfer.TransferDate DESC, CW_Transfer.InTransferID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_CashCharge(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_CashCharge', 'CW_CashCharge.*, CW_CashCharge.RealPay AS `金额`', 'CW_CashCharge',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_CashCharge.BillTime DESC, CW_CashCharge.InCashID DESC');
END;;

-- 一般费用 / 其它收入: the counterparty is a client or a supplier (CompanyTypeID), the account a subject.
CREATE OR REPLACE PROCEDURE pro_CW_GeneralCharge(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_GeneralCharge', 'CW_GeneralCharge.*, Subject.SubjectName,
      CASE WHEN TRIM(CW_GeneralCharge.CompanyTypeID) = ''客户'' THEN (SELECT c.ClientName FROM Base_Client c WHERE c.InClientID = CW_GeneralCharge.InCompanyID)
           ELSE (SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = CW_GeneralCharge.InCompanyID) END AS CompanyName',
    'CW_GeneralCharge
    LEFT JOIN (SELECT InSubjectID AS SubjectKey, SubjectName FROM CW_AccountantSubject) AS Subject ON Subject.SubjectKey = CW_GeneralCharge.PaymentAccountID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_GeneralCharge.BillTime DESC, CW_GeneralCharge.InGChargeID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_OtherCharge(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_OtherCharge', 'CW_OtherCharge.*, Subject.SubjectName,
      CASE WHEN TRIM(CW_OtherCharge.CompanyTypeID) = ''客户'' THEN (SELECT c.ClientName FROM Base_Client c WHERE c.InClientID = CW_OtherCharge.InCompanyID)
           ELSE (SELECT s.SupplierName FROM Base_Supplier s WHERE s.InSupplierID = CW_OtherCharge.InCompanyID) END AS CompanyName',
    'CW_OtherCharge
    LEFT JOIN (SELECT InSubjectID AS SubjectKey, SubjectName FROM CW_AccountantSubject) AS Subject ON Subject.SubjectKey = CW_OtherCharge.GatheringAccountID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_OtherCharge.BillTime DESC, CW_OtherCharge.InCashID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_AdvancePayment(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_AdvancePayment', 'CW_AdvancePayment.*, Base_Client.ClientID, Base_Client.ClientName, Subject.SubjectName',
    'CW_AdvancePayment
    LEFT JOIN (SELECT InClientID AS ClientKey, ClientID, ClientName FROM Base_Client) AS Base_Client ON Base_Client.ClientKey = CW_AdvancePayment.InClientID
    LEFT JOIN (SELECT InSubjectID AS SubjectKey, SubjectName FROM CW_AccountantSubject) AS Subject ON Subject.SubjectKey = CW_AdvancePayment.InSubjectID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_AdvancePayment.AdvancePaymentDate DESC, CW_AdvancePayment.InAdvancePaymentID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_AdvanceSupPayment(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_AdvanceSupPayment', 'CW_AdvanceSupPayment.*, Base_Supplier.SupplierID, Base_Supplier.SupplierName, Subject.SubjectName',
    'CW_AdvanceSupPayment
    LEFT JOIN (SELECT InSupplierID AS SupplierKey, SupplierID, SupplierName FROM Base_Supplier) AS Base_Supplier ON Base_Supplier.SupplierKey = CW_AdvanceSupPayment.InSupplierID
    LEFT JOIN (SELECT InSubjectID AS SubjectKey, SubjectName FROM CW_AccountantSubject) AS Subject ON Subject.SubjectKey = CW_AdvanceSupPayment.InSubjectID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_AdvanceSupPayment.AdvancePaymentDate DESC, CW_AdvanceSupPayment.InAdvanceSupPaymentID DESC');
END;;

-- Payable changes: the key comes back as INNeedPaymentID (the lists' grid column; a bill opens by InNeedPaymentID).
CREATE OR REPLACE PROCEDURE pro_CW_ChangeSupPayment(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_ChangeSupPayment', 'CW_ChangeSupPayment.InNeedPaymentID AS INNeedPaymentID, CW_ChangeSupPayment.NeedPaymentID,
      CW_ChangeSupPayment.PaymentDate, CW_ChangeSupPayment.FromInSupplierID, CW_ChangeSupPayment.ToInSupplierID, CW_ChangeSupPayment.ChangeMoney,
      CW_ChangeSupPayment.IsFinish, CW_ChangeSupPayment.RatifyState, CW_ChangeSupPayment.InUserID, CW_ChangeSupPayment.InDeptID,
      CW_ChangeSupPayment.InComID, CW_ChangeSupPayment.Remark, CW_ChangeSupPayment.DoBillUser, CW_ChangeSupPayment.DoBillDate,
      FromSupplier.FromSupplierName AS CompanyName, FromSupplier.FromSupplierName, ToSupplier.ToSupplierName',
    'CW_ChangeSupPayment
    LEFT JOIN (SELECT InSupplierID AS FromKey, SupplierName AS FromSupplierName FROM Base_Supplier) AS FromSupplier ON FromSupplier.FromKey = CW_ChangeSupPayment.FromInSupplierID
    LEFT JOIN (SELECT InSupplierID AS ToKey, SupplierName AS ToSupplierName FROM Base_Supplier) AS ToSupplier ON ToSupplier.ToKey = CW_ChangeSupPayment.ToInSupplierID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_ChangeSupPayment.PaymentDate DESC, CW_ChangeSupPayment.InNeedPaymentID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_ChangeSupAddPayment(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_ChangeSupAddPayment', 'CW_ChangeSupAddPayment.InNeedPaymentID AS INNeedPaymentID, CW_ChangeSupAddPayment.NeedPaymentID,
      CW_ChangeSupAddPayment.PaymentDate, CW_ChangeSupAddPayment.RelInBillID, CW_ChangeSupAddPayment.RelBillID,
      CW_ChangeSupAddPayment.FromInSupplierID, CW_ChangeSupAddPayment.ToInSupplierID, CW_ChangeSupAddPayment.ChangeMoney,
      CW_ChangeSupAddPayment.RatifyState, CW_ChangeSupAddPayment.InUserID, CW_ChangeSupAddPayment.InDeptID, CW_ChangeSupAddPayment.InComID,
      CW_ChangeSupAddPayment.Remark, CW_ChangeSupAddPayment.DoBillUser, CW_ChangeSupAddPayment.DoBillDate,
      FromSupplier.FromSupplierName AS CompanyName, FromSupplier.FromSupplierName, ToSupplier.ToSupplierName',
    'CW_ChangeSupAddPayment
    LEFT JOIN (SELECT InSupplierID AS FromKey, SupplierName AS FromSupplierName FROM Base_Supplier) AS FromSupplier ON FromSupplier.FromKey = CW_ChangeSupAddPayment.FromInSupplierID
    LEFT JOIN (SELECT InSupplierID AS ToKey, SupplierName AS ToSupplierName FROM Base_Supplier) AS ToSupplier ON ToSupplier.ToKey = CW_ChangeSupAddPayment.ToInSupplierID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_ChangeSupAddPayment.PaymentDate DESC, CW_ChangeSupAddPayment.InNeedPaymentID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_ChargeOffClient(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_ChargeOffClient', 'CW_ChargeOffClient.*, Base_Client.ClientName, OutBill.StorageOutBillID',
    'CW_ChargeOffClient
    LEFT JOIN (SELECT InClientID AS ClientKey, ClientName FROM Base_Client) AS Base_Client ON Base_Client.ClientKey = CW_ChargeOffClient.InClientID
    LEFT JOIN (SELECT InStorageOutBillID AS BillKey, StorageOutBillID FROM CK_StorageOutBill) AS OutBill ON OutBill.BillKey = CW_ChargeOffClient.InSalesBillID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_ChargeOffClient.ChargeOffTime DESC, CW_ChargeOffClient.InChargeOffClientID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_ChargeOffSup(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_ChargeOffSup', 'CW_ChargeOffSup.*, Base_Supplier.SupplierName, InBill.StorageInBillID',
    'CW_ChargeOffSup
    LEFT JOIN (SELECT InSupplierID AS SupplierKey, SupplierName FROM Base_Supplier) AS Base_Supplier ON Base_Supplier.SupplierKey = CW_ChargeOffSup.InSupplierID
    LEFT JOIN (SELECT InStorageInBillID AS BillKey, StorageInBillID FROM CK_StorageInBill) AS InBill ON InBill.BillKey = CW_ChargeOffSup.InPurchaseBillID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_ChargeOffSup.ChargeOffTime DESC, CW_ChargeOffSup.InChargeOffSupID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_PurchaseVoice(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_PurchaseVoice', 'CW_PurchaseVoice.*, Invoice.InVoiceName',
    'CW_PurchaseVoice
    LEFT JOIN (SELECT InInvoiceID AS InvoiceKey, InvoiceName AS InVoiceName FROM Base_Invoice) AS Invoice ON Invoice.InvoiceKey = CW_PurchaseVoice.InInVoiceID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_PurchaseVoice.VoiceDate DESC, CW_PurchaseVoice.InPurchaseVoiceID DESC');
END;;

CREATE OR REPLACE PROCEDURE pro_CW_SaleVoice(p_InCompanyID TEXT, p_InUserID TEXT, p_Condition TEXT, p_InCrossCompanyID TEXT)
BEGIN
  CALL CW_RunList('CW_SaleVoice', 'CW_SaleVoice.*, Invoice.InVoiceName',
    'CW_SaleVoice
    LEFT JOIN (SELECT InInvoiceID AS InvoiceKey, InvoiceName AS InVoiceName FROM Base_Invoice) AS Invoice ON Invoice.InvoiceKey = CW_SaleVoice.InInVoiceID',
    p_InCompanyID, p_Condition, p_InCrossCompanyID, 'CW_SaleVoice.VoiceDate DESC, CW_SaleVoice.InSaleVoiceID DESC');
END;;

-- ---------------------------------------------------------------------------------------------
-- Money still open on warehouse bills, receipts/payments of one bill, alerts
-- ---------------------------------------------------------------------------------------------
-- A client's approved sales out-bills (14) with money still to receive.
CREATE OR REPLACE PROCEDURE Proc_CW_NeedGatheringMoney(p_InClientID INT)
BEGIN
  SELECT * FROM (SELECT b.InStorageOutBillID, b.StorageOutBillID, b.StorageBillTime, b.TotalMainMoney,
      GetNeedSalesMoney(b.InStorageOutBillID, b.InBillTypeID) AS GatheringMoney,
      IFNULL(b.TotalMainMoney, 0) - GetNeedSalesMoney(b.InStorageOutBillID, b.InBillTypeID) AS NeedGatheringMoney
    FROM CK_StorageOutBill b
    WHERE b.InCompanyID = p_InClientID AND b.InBillTypeID = 14 AND b.RatifyState = 3 AND IFNULL(b.Dr, 0) <> 1) AS t
  WHERE t.NeedGatheringMoney <> 0 ORDER BY t.StorageBillTime, t.InStorageOutBillID;
END;;

-- A supplier's approved purchase in-bills (6) with money still to pay.
CREATE OR REPLACE PROCEDURE Proc_CW_NeedPaymentMoney(p_InSupplierID INT)
BEGIN
  SELECT * FROM (SELECT b.InStorageInBillID, b.StorageInBillID, b.StorageBillTime, b.TotalMainMoney,
      GetNeedCGMoney(b.InStorageInBillID, b.InBillTypeID) AS PaymentMoney,
      IFNULL(b.TotalMainMoney, 0) - GetNeedCGMoney(b.InStorageInBillID, b.InBillTypeID) AS NeedPayMoney
    FROM CK_StorageInBill b
    WHERE b.InCompanyID = p_InSupplierID AND b.InBillTypeID = 6 AND b.RatifyState = 3 AND IFNULL(b.Dr, 0) <> 1) AS t
  WHERE t.NeedPayMoney <> 0 ORDER BY t.StorageBillTime, t.InStorageInBillID;
END;;

-- Payables moved to a third-party supplier (approved 应付款减少 whose ToInSupplierID is this supplier): per purchase
-- in-bill the moved amount less what this supplier's payments have paid on it.
CREATE OR REPLACE PROCEDURE Proc_CW_OtherNeedPayment(p_InSupplierID INT)
BEGIN
  SELECT * FROM (SELECT 1 AS Type, b.InStorageInBillID, b.StorageInBillID, b.StorageBillTime, b.TotalMainMoney,
      m.ChangeMoney - IFNULL((SELECT SUM(d.PaymentMoney) FROM CW_PaymentBillDtl d JOIN CW_Payment p ON p.InPaymentID = d.InPaymentID
        WHERE d.InPurchaseBillID = b.InStorageInBillID AND IFNULL(d.Type, 1) = 1 AND p.InBillTypeID = 42 AND p.InCompanyID = p_InSupplierID
          AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(p.Dr, 0) <> 1), 0) AS LastMoney
    FROM (SELECT d.inStorageInBillID AS BillKey, SUM(d.ChangeMoney) AS ChangeMoney FROM CW_ChangeSupPaymentDtl d
          JOIN CW_ChangeSupPayment h ON h.InNeedPaymentID = d.InNeedPaymentID
          WHERE h.ToInSupplierID = p_InSupplierID AND h.RatifyState = 3 AND IFNULL(h.Dr, 0) <> 1 AND IFNULL(d.Dr, 0) <> 1
          GROUP BY d.inStorageInBillID) AS m
    JOIN CK_StorageInBill b ON b.InStorageInBillID = m.BillKey) AS t
  WHERE t.LastMoney > 0 ORDER BY t.StorageBillTime, t.InStorageInBillID;
END;;

-- 销售到期收款预警: approved sales out-bills (14) not fully received whose settlement date (POClearTime, else the bill
-- date) falls within p_SalesBeforeDay days from today or earlier. The filter may name CK_StorageOutBill.SaleUser or
-- XS_SalesBill.SalesMan (the sales bill the out-bill was made from, RelBillID).
CREATE OR REPLACE PROCEDURE Proc_XS_NoGatheringStatistic(p_SalesBeforeDay INT, p_Filter TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT Base_Client.ClientName, Base_Client.ClientID, CK_StorageOutBill.InStorageOutBillID,
      CK_StorageOutBill.StorageOutBillID, CK_StorageOutBill.StorageBillTime, CK_StorageOutBill.POClearTime, CK_StorageOutBill.TotalMainMoney,
      GetNeedSalesMoney(CK_StorageOutBill.InStorageOutBillID, 14) AS GatheringMoney,
      IFNULL(CK_StorageOutBill.TotalMainMoney, 0) - GetNeedSalesMoney(CK_StorageOutBill.InStorageOutBillID, 14) AS LastMoney
    FROM CK_StorageOutBill
    LEFT JOIN (SELECT InClientID, ClientID, ClientName FROM Base_Client) AS Base_Client ON Base_Client.InClientID = CK_StorageOutBill.InCompanyID
    LEFT JOIN ', IF(Base_TableExists('XS_SalesBill'), '(SELECT SalesBillID, SalesMan FROM XS_SalesBill WHERE IFNULL(Dr, 0) <> 1)',
      '(SELECT CAST(NULL AS CHAR(50)) AS SalesBillID, CAST(NULL AS INT) AS SalesMan)'), ' AS XS_SalesBill ON XS_SalesBill.SalesBillID = CK_StorageOutBill.RelBillID
    WHERE CK_StorageOutBill.InBillTypeID = 14 AND CK_StorageOutBill.RatifyState = 3 AND IFNULL(CK_StorageOutBill.Dr, 0) <> 1
      AND DATE(IFNULL(CK_StorageOutBill.POClearTime, CK_StorageOutBill.StorageBillTime)) <= CURDATE() + INTERVAL ', IFNULL(p_SalesBeforeDay, 0), ' DAY'),
    p_Filter, '', ') AS t WHERE t.LastMoney > 0 ORDER BY t.POClearTime, t.StorageBillTime, t.InStorageOutBillID');
END;;

-- 采购到期付款预警: approved purchase in-bills (6) not fully paid, due within p_PurchaseBeforeDay days. The filter may
-- name CK_StorageInBill.SaleUser or CG_PurchaseBill.BuyerUser (the purchase bill it was made from, RelBillID).
CREATE OR REPLACE PROCEDURE Proc_CG_NoPaymentStatistic(p_PurchaseBeforeDay INT, p_Filter TEXT)
BEGIN
  CALL Sys_RunList(CONCAT('SELECT * FROM (SELECT Base_Supplier.SupplierName, Base_Supplier.SupplierID, CK_StorageInBill.InStorageInBillID,
      CK_StorageInBill.StorageInBillID, CK_StorageInBill.StorageBillTime, CK_StorageInBill.POClearTime, CK_StorageInBill.TotalMainMoney,
      GetNeedCGMoney(CK_StorageInBill.InStorageInBillID, 6) AS GetPaymentMoney,
      IFNULL(CK_StorageInBill.TotalMainMoney, 0) - GetNeedCGMoney(CK_StorageInBill.InStorageInBillID, 6) AS LastMoney
    FROM CK_StorageInBill
    LEFT JOIN (SELECT InSupplierID, SupplierID, SupplierName FROM Base_Supplier) AS Base_Supplier ON Base_Supplier.InSupplierID = CK_StorageInBill.InCompanyID
    LEFT JOIN ', IF(Base_TableExists('CG_PurchaseBill'), '(SELECT PurchaseBillID, BuyerUser FROM CG_PurchaseBill WHERE IFNULL(Dr, 0) <> 1)',
      '(SELECT CAST(NULL AS CHAR(50)) AS PurchaseBillID, CAST(NULL AS INT) AS BuyerUser)'), ' AS CG_PurchaseBill ON CG_PurchaseBill.PurchaseBillID = CK_StorageInBill.RelBillID
    WHERE CK_StorageInBill.InBillTypeID = 6 AND CK_StorageInBill.RatifyState = 3 AND IFNULL(CK_StorageInBill.Dr, 0) <> 1
      AND DATE(IFNULL(CK_StorageInBill.POClearTime, CK_StorageInBill.StorageBillTime)) <= CURDATE() + INTERVAL ', IFNULL(p_PurchaseBeforeDay, 0), ' DAY'),
    p_Filter, '', ') AS t WHERE t.LastMoney > 0 ORDER BY t.POClearTime, t.StorageBillTime, t.InStorageInBillID');
END;;

-- Receipts (p_InBillTypeID 14: receipts 40 on the out-bill numbered p_SalesBillID; 15: refunds 41 on the return in-bill).
CREATE OR REPLACE PROCEDURE proc_GetCWGatheringProcess(p_SalesBillID VARCHAR(200), p_InBillTypeID INT)
BEGIN
  SELECT g.InGatheringID, g.GatheringID AS `单号`, g.BillTime AS `日期`, d.GatheringMoney AS `结算金额`,
    CASE g.RatifyState WHEN 3 THEN '审核通过' ELSE '未审核' END AS `状态`, u.UserName AS `业务员`, g.Summary AS `摘要`
  FROM CW_GatheringBillDtl d
  JOIN CW_Gathering g ON g.InGatheringID = d.InGatheringID
  LEFT JOIN Base_User u ON u.InUserID = g.InUserID
  WHERE IFNULL(d.Type, 1) = 1 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(g.Dr, 0) <> 1
    AND ((p_InBillTypeID = 15 AND g.InBillTypeID = 41
          AND d.InSalesBillID IN (SELECT b.InStorageInBillID FROM CK_StorageInBill b WHERE b.StorageInBillID = p_SalesBillID))
      OR (p_InBillTypeID <> 15 AND g.InBillTypeID = 40
          AND d.InSalesBillID IN (SELECT b.InStorageOutBillID FROM CK_StorageOutBill b WHERE b.StorageOutBillID = p_SalesBillID)))
  ORDER BY g.BillTime, g.InGatheringID;
END;;

-- Payments (p_InBillTypeID 6: payments 42 on the in-bill numbered p_PurchaseBillID; 8: refunds 43 on the return out-bill).
CREATE OR REPLACE PROCEDURE proc_GetCW_PaymentProcess(p_PurchaseBillID VARCHAR(200), p_InBillTypeID INT)
BEGIN
  SELECT p.InPaymentID, p.PaymentID AS `单号`, p.BillTime AS `日期`, d.PaymentMoney AS `结算金额`,
    CASE p.RatifyState WHEN 3 THEN '审核通过' ELSE '未审核' END AS `状态`, u.UserName AS `业务员`, p.Summary AS `摘要`
  FROM CW_PaymentBillDtl d
  JOIN CW_Payment p ON p.InPaymentID = d.InPaymentID
  LEFT JOIN Base_User u ON u.InUserID = p.InUserID
  WHERE IFNULL(d.Type, 1) = 1 AND IFNULL(d.Dr, 0) <> 1 AND IFNULL(p.Dr, 0) <> 1
    AND ((p_InBillTypeID = 8 AND p.InBillTypeID = 43
          AND d.InPurchaseBillID IN (SELECT b.InStorageOutBillID FROM CK_StorageOutBill b WHERE b.StorageOutBillID = p_PurchaseBillID))
      OR (p_InBillTypeID <> 8 AND p.InBillTypeID = 42
          AND d.InPurchaseBillID IN (SELECT b.InStorageInBillID FROM CK_StorageInBill b WHERE b.StorageInBillID = p_PurchaseBillID)))
  ORDER BY p.BillTime, p.InPaymentID;
END;;

-- 收银 (quick settlement of one warehouse bill at the counter): cash into the cash account (8), card into the first
-- bank account, as one approved receipt (40, p_Kind 'G') on a sales out-bill or payment (42, 'P') on a purchase
-- in-bill; at most the bill's total is booked (the rest is change). Settling the same bill again alters that bill.
CREATE OR REPLACE PROCEDURE CW_QuickSettle(p_Kind CHAR(1), p_InBillID INT, p_Money DECIMAL(18,4), p_SwipingCard DECIMAL(18,4), p_InUserID INT)
BEGIN
  DECLARE v_ID, v_Company, v_Dept, v_Bank, v_No INT DEFAULT NULL;
  DECLARE v_Total, v_Card, v_Cash DECIMAL(18,4);
  IF p_Kind = 'G' THEN
    SELECT InCompanyID, TotalMainMoney INTO v_Company, v_Total FROM CK_StorageOutBill WHERE InStorageOutBillID = p_InBillID;
    SELECT MAX(g.InGatheringID) INTO v_ID FROM CW_Gathering g JOIN CW_GatheringBillDtl d ON d.InGatheringID = g.InGatheringID
      WHERE d.InSalesBillID = p_InBillID AND d.Type = 1 AND g.InBillTypeID = 40 AND g.Summary = '收银' AND IFNULL(g.Dr, 0) <> 1;
  ELSE
    SELECT InCompanyID, TotalMainMoney INTO v_Company, v_Total FROM CK_StorageInBill WHERE InStorageInBillID = p_InBillID;
    SELECT MAX(p.InPaymentID) INTO v_ID FROM CW_Payment p JOIN CW_PaymentBillDtl d ON d.InPaymentID = p.InPaymentID
      WHERE d.InPurchaseBillID = p_InBillID AND d.Type = 1 AND p.InBillTypeID = 42 AND p.Summary = '收银' AND IFNULL(p.Dr, 0) <> 1;
  END IF;
  SET v_Card = LEAST(IFNULL(p_SwipingCard, 0), IFNULL(v_Total, 0));
  SET v_Cash = LEAST(IFNULL(p_Money, 0), IFNULL(v_Total, 0) - v_Card);
  SELECT InDeptID INTO v_Dept FROM Base_User WHERE InUserID = p_InUserID;
  SELECT MIN(InSubjectID) INTO v_Bank FROM CW_AccountantSubject WHERE ParentSubjectID = 5 AND IFNULL(Dr, 0) <> 1;
  IF p_Kind = 'G' THEN
    IF v_ID IS NULL THEN
      CALL CW_NextID('CW_Gathering', v_ID);
      INSERT INTO CW_Gathering (InGatheringID, GatheringID, BillTime, InCompanyID, InUserID, InDeptID, InBillTypeID, IsUseAdvPay, RatifyState,
        Summary, DoBillUser, DoBillDate, InComID, Dr)
      SELECT v_ID, CONCAT('SY', LPAD(v_ID, 6, '0')), NOW(), v_Company, p_InUserID, v_Dept, 40, 0, 1, '收银', p_InUserID, NOW(), InComID, 0
      FROM CK_StorageOutBill WHERE InStorageOutBillID = p_InBillID;
      CALL CW_NextID('CW_GatheringBillDtl', v_No);
      INSERT INTO CW_GatheringBillDtl (SysNo, InGatheringID, InSalesBillID, Type, Dr) VALUES (v_No, v_ID, p_InBillID, 1, 0);
    ELSE
      UPDATE CW_Gathering SET RatifyState = 1 WHERE InGatheringID = v_ID;
      DELETE FROM CW_GatheringDtl WHERE InGatheringID = v_ID;
    END IF;
    UPDATE CW_GatheringBillDtl SET GatheringMoney = v_Cash + v_Card WHERE InGatheringID = v_ID AND InSalesBillID = p_InBillID AND Type = 1;
    IF v_Cash <> 0 THEN
      CALL CW_NextID('CW_GatheringDtl', v_No);
      INSERT INTO CW_GatheringDtl (SysNo, InGatheringID, InSubjectID, Money, Remark, Dr) VALUES (v_No, v_ID, 8, v_Cash, '现金', 0);
    END IF;
    IF v_Card <> 0 THEN
      CALL CW_NextID('CW_GatheringDtl', v_No);
      INSERT INTO CW_GatheringDtl (SysNo, InGatheringID, InSubjectID, Money, Remark, Dr) VALUES (v_No, v_ID, IFNULL(v_Bank, 8), v_Card, '刷卡', 0);
    END IF;
    UPDATE CW_Gathering SET GatheringMoney = v_Cash + v_Card, InUserID = p_InUserID, RatifyState = 3 WHERE InGatheringID = v_ID;
  ELSE
    IF v_ID IS NULL THEN
      CALL CW_NextID('CW_Payment', v_ID);
      INSERT INTO CW_Payment (InPaymentID, PaymentID, BillTime, InCompanyID, InUserID, InDeptID, InBillTypeID, IsUseAdvPay, RatifyState,
        Summary, DoBillUser, DoBillDate, InComID, Dr)
      SELECT v_ID, CONCAT('SY', LPAD(v_ID, 6, '0')), NOW(), v_Company, p_InUserID, v_Dept, 42, 0, 1, '收银', p_InUserID, NOW(), InComID, 0
      FROM CK_StorageInBill WHERE InStorageInBillID = p_InBillID;
      CALL CW_NextID('CW_PaymentBillDtl', v_No);
      INSERT INTO CW_PaymentBillDtl (SysNo, InPaymentID, InPurchaseBillID, Type, Dr) VALUES (v_No, v_ID, p_InBillID, 1, 0);
    ELSE
      UPDATE CW_Payment SET RatifyState = 1 WHERE InPaymentID = v_ID;
      DELETE FROM CW_PaymentDtl WHERE InPaymentID = v_ID;
    END IF;
    UPDATE CW_PaymentBillDtl SET PaymentMoney = v_Cash + v_Card WHERE InPaymentID = v_ID AND InPurchaseBillID = p_InBillID AND Type = 1;
    IF v_Cash <> 0 THEN
      CALL CW_NextID('CW_PaymentDtl', v_No);
      INSERT INTO CW_PaymentDtl (SysNo, InPaymentID, InSubjectID, Money, Remark, Dr) VALUES (v_No, v_ID, 8, v_Cash, '现金', 0);
    END IF;
    IF v_Card <> 0 THEN
      CALL CW_NextID('CW_PaymentDtl', v_No);
      INSERT INTO CW_PaymentDtl (SysNo, InPaymentID, InSubjectID, Money, Remark, Dr) VALUES (v_No, v_ID, IFNULL(v_Bank, 8), v_Card, '刷卡', 0);
    END IF;
    UPDATE CW_Payment SET RealPay = v_Cash + v_Card, InUserID = p_InUserID, RatifyState = 3 WHERE InPaymentID = v_ID;
  END IF;
END;;

CREATE OR REPLACE PROCEDURE proc_AlterCWGathering(p_InStorageOutBillID INT, p_GatheringMoney DECIMAL(18,4), p_SwipingCard DECIMAL(18,4), p_InUserID INT)
BEGIN
  CALL CW_QuickSettle('G', p_InStorageOutBillID, p_GatheringMoney, p_SwipingCard, p_InUserID);
END;;

CREATE OR REPLACE PROCEDURE proc_AlterCWPayment(p_InStorageInBillID INT, p_PaymentMoney DECIMAL(18,4), p_SwipingCard DECIMAL(18,4), p_InUserID INT)
BEGIN
  CALL CW_QuickSettle('P', p_InStorageInBillID, p_PaymentMoney, p_SwipingCard, p_InUserID);
END;;

-- ---------------------------------------------------------------------------------------------
-- Booking: p_Sign 1 when a bill is approved, -1 when the approval is taken back or an approved bill is deleted
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE CW_SubjectAdd(p_InSubjectID INT, p_Money DECIMAL(18,4))
BEGIN
  UPDATE CW_AccountantSubject SET TotalMoney = IFNULL(TotalMoney, 0) + IFNULL(p_Money, 0) WHERE InSubjectID = p_InSubjectID;
END;;

-- Receipts (40) put the account lines' money into the accounts, refunds (41) take it out; lines of 预收款 (10) draw on
-- the client's advance balance (a refund's put it back, as the screen's hint says); bill lines on opening
-- receivables (Type 2) count as received on them. What the client owes (NeedPayMoney) falls by a receipt's money and
-- rises by a refund's.
CREATE OR REPLACE PROCEDURE CW_BookGathering(p_ID INT, p_Sign INT)
BEGIN
  DECLARE k INT DEFAULT p_Sign * IF((SELECT InBillTypeID FROM CW_Gathering WHERE InGatheringID = p_ID) = 41, -1, 1);
  UPDATE CW_AccountantSubject s JOIN (SELECT InSubjectID, SUM(Money) AS m FROM CW_GatheringDtl WHERE InGatheringID = p_ID GROUP BY InSubjectID) d
    ON d.InSubjectID = s.InSubjectID SET s.TotalMoney = IFNULL(s.TotalMoney, 0) + k * IFNULL(d.m, 0);
  UPDATE Base_Client c JOIN CW_Gathering g ON g.InCompanyID = c.InClientID
    SET c.Balance = IFNULL(c.Balance, 0) - k * (SELECT IFNULL(SUM(Money), 0) FROM CW_GatheringDtl WHERE InGatheringID = p_ID AND InSubjectID = 10),
      c.NeedPayMoney = IFNULL(c.NeedPayMoney, 0) - k * (SELECT IFNULL(SUM(Money), 0) FROM CW_GatheringDtl WHERE InGatheringID = p_ID)
    WHERE g.InGatheringID = p_ID;
  UPDATE CW_InitialNOPayMoney o JOIN (SELECT InSalesBillID, SUM(GatheringMoney) AS m FROM CW_GatheringBillDtl WHERE InGatheringID = p_ID AND Type = 2 GROUP BY InSalesBillID) d
    ON d.InSalesBillID = o.InCliSupID SET o.PayTotalMoney = IFNULL(o.PayTotalMoney, 0) + k * IFNULL(d.m, 0);
END;;

-- Payments (42) take the account lines' money out of the accounts and count as paid on the purchase in-bills
-- (BillPaySumMoney) and opening payables (Type 2); refunds (43) put it back into the accounts. Lines of 预付款 (9)
-- draw on the supplier's advance balance (a refund's put it back, as the screen's hint says). What is owed to the supplier
-- (NeedPayMoney) falls by a payment's money and rises by a refund's.
CREATE OR REPLACE PROCEDURE CW_BookPayment(p_ID INT, p_Sign INT)
BEGIN
  DECLARE v_Back INT DEFAULT (SELECT InBillTypeID FROM CW_Payment WHERE InPaymentID = p_ID) = 43;
  UPDATE CW_AccountantSubject s JOIN (SELECT InSubjectID, SUM(Money) AS m FROM CW_PaymentDtl WHERE InPaymentID = p_ID GROUP BY InSubjectID) d
    ON d.InSubjectID = s.InSubjectID SET s.TotalMoney = IFNULL(s.TotalMoney, 0) + p_Sign * IF(v_Back, 1, -1) * IFNULL(d.m, 0);
  UPDATE Base_Supplier b JOIN CW_Payment p ON p.InCompanyID = b.InSupplierID
    SET b.Balance = IFNULL(b.Balance, 0) + p_Sign * IF(v_Back, 1, -1) * (SELECT IFNULL(SUM(Money), 0) FROM CW_PaymentDtl WHERE InPaymentID = p_ID AND InSubjectID = 9),
      b.NeedPayMoney = IFNULL(b.NeedPayMoney, 0) + p_Sign * IF(v_Back, 1, -1) * (SELECT IFNULL(SUM(Money), 0) FROM CW_PaymentDtl WHERE InPaymentID = p_ID)
    WHERE p.InPaymentID = p_ID;
  IF NOT v_Back THEN
    UPDATE CK_StorageInBill b JOIN (SELECT InPurchaseBillID, SUM(PaymentMoney) AS m FROM CW_PaymentBillDtl WHERE InPaymentID = p_ID AND Type = 1 GROUP BY InPurchaseBillID) d
      ON d.InPurchaseBillID = b.InStorageInBillID SET b.BillPaySumMoney = IFNULL(b.BillPaySumMoney, 0) + p_Sign * IFNULL(d.m, 0);
    UPDATE CW_InitialNOPayMoney o JOIN (SELECT InPurchaseBillID, SUM(PaymentMoney) AS m FROM CW_PaymentBillDtl WHERE InPaymentID = p_ID AND Type = 2 GROUP BY InPurchaseBillID) d
      ON d.InPurchaseBillID = o.InCliSupID SET o.PayTotalMoney = IFNULL(o.PayTotalMoney, 0) + p_Sign * IFNULL(d.m, 0);
  END IF;
END;;

-- Charges paid from an account add up on their charge types; other income adds up on its income types.
CREATE OR REPLACE PROCEDURE CW_BookLines(p_Table VARCHAR(64), p_ID INT, p_Sign INT)
BEGIN
  IF p_Table = 'CW_CashCharge' THEN
    UPDATE CW_AccountantSubject s JOIN (SELECT InSubjectID, SUM(Money) AS m FROM CW_CashChargeDtl WHERE InCashID = p_ID GROUP BY InSubjectID) d
      ON d.InSubjectID = s.InSubjectID SET s.TotalMoney = IFNULL(s.TotalMoney, 0) + p_Sign * IFNULL(d.m, 0);
  ELSEIF p_Table = 'CW_GeneralCharge' THEN
    UPDATE CW_AccountantSubject s JOIN (SELECT InSubjectID, SUM(Money) AS m FROM CW_GeneralChargeDtl WHERE InGChargeID = p_ID GROUP BY InSubjectID) d
      ON d.InSubjectID = s.InSubjectID SET s.TotalMoney = IFNULL(s.TotalMoney, 0) + p_Sign * IFNULL(d.m, 0);
  ELSEIF p_Table = 'CW_OtherCharge' THEN
    UPDATE CW_AccountantSubject s JOIN (SELECT InSubjectID, SUM(Money) AS m FROM CW_OtherChargeDtl WHERE InCashID = p_ID GROUP BY InSubjectID) d
      ON d.InSubjectID = s.InSubjectID SET s.TotalMoney = IFNULL(s.TotalMoney, 0) + p_Sign * IFNULL(d.m, 0);
  END IF;
END;;

-- Sign of an approval change: 1 approved now, -1 approval taken back or approved bill deleted, 0 nothing to book.
CREATE OR REPLACE FUNCTION CW_BookSign(p_OldState INT, p_NewState INT, p_OldDr INT, p_NewDr INT) RETURNS INT DETERMINISTIC
BEGIN
  DECLARE was, nowb INT;
  SET was = IFNULL(p_OldState, 0) = 3 AND IFNULL(p_OldDr, 0) <> 1;
  SET nowb = IFNULL(p_NewState, 0) = 3 AND IFNULL(p_NewDr, 0) <> 1;
  RETURN nowb - was;
END;;

CREATE OR REPLACE TRIGGER tr_CW_Gathering_Ratify AFTER UPDATE ON CW_Gathering FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN CALL CW_BookGathering(NEW.InGatheringID, s); END IF;
END;;

CREATE OR REPLACE TRIGGER tr_CW_Payment_Ratify AFTER UPDATE ON CW_Payment FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN CALL CW_BookPayment(NEW.InPaymentID, s); END IF;
END;;

CREATE OR REPLACE TRIGGER tr_CW_InitialMoney_Ratify AFTER UPDATE ON CW_InitialMoney FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN CALL CW_SubjectAdd(NEW.InSubjectID, s * NEW.InitialMoney); END IF;
END;;

-- An opening receivable (InRelTypeID 1) is owed by its client, an opening payable (2) to its supplier (NeedPayMoney).
CREATE OR REPLACE TRIGGER tr_CW_InitialNOPayMoney_Ratify AFTER UPDATE ON CW_InitialNOPayMoney FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    UPDATE Base_Client SET NeedPayMoney = IFNULL(NeedPayMoney, 0) + s * IFNULL(NEW.NoPayTotalMoney, 0) WHERE InClientID = NEW.InCompanyID AND NEW.InRelTypeID = 1;
    UPDATE Base_Supplier SET NeedPayMoney = IFNULL(NeedPayMoney, 0) + s * IFNULL(NEW.NoPayTotalMoney, 0) WHERE InSupplierID = NEW.InCompanyID AND NEW.InRelTypeID = 2;
  END IF;
END;;

CREATE OR REPLACE TRIGGER tr_CW_Transfer_Ratify AFTER UPDATE ON CW_Transfer FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    CALL CW_SubjectAdd(NEW.FromInSubjectID, -s * NEW.TransferMoney);
    CALL CW_SubjectAdd(NEW.ToInSubjectID, s * NEW.TransferMoney);
  END IF;
END;;

CREATE OR REPLACE TRIGGER tr_CW_CashCharge_Ratify AFTER UPDATE ON CW_CashCharge FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    CALL CW_SubjectAdd(IFNULL(NEW.InSubjectID, 8), -s * NEW.RealPay);
    CALL CW_BookLines('CW_CashCharge', NEW.InCashID, s);
  END IF;
END;;

CREATE OR REPLACE TRIGGER tr_CW_GeneralCharge_Ratify AFTER UPDATE ON CW_GeneralCharge FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    CALL CW_SubjectAdd(NEW.PaymentAccountID, -s * NEW.RealPay);
    CALL CW_BookLines('CW_GeneralCharge', NEW.InGChargeID, s);
  END IF;
END;;

CREATE OR REPLACE TRIGGER tr_CW_OtherCharge_Ratify AFTER UPDATE ON CW_OtherCharge FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    CALL CW_SubjectAdd(NEW.GatheringAccountID, s * NEW.GatheringMoney);
    CALL CW_BookLines('CW_OtherCharge', NEW.InCashID, s);
  END IF;
END;;

-- Advance receipts/payments: into/out of the account, onto the client's/supplier's advance balance.
CREATE OR REPLACE TRIGGER tr_CW_AdvancePayment_Ratify AFTER UPDATE ON CW_AdvancePayment FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    CALL CW_SubjectAdd(NEW.InSubjectID, s * NEW.PaymentMoney);
    UPDATE Base_Client SET Balance = IFNULL(Balance, 0) + s * IFNULL(NEW.PaymentMoney, 0) WHERE InClientID = NEW.InClientID;
  END IF;
END;;

CREATE OR REPLACE TRIGGER tr_CW_AdvanceSupPayment_Ratify AFTER UPDATE ON CW_AdvanceSupPayment FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    CALL CW_SubjectAdd(NEW.InSubjectID, -s * NEW.PaymentMoney);
    UPDATE Base_Supplier SET Balance = IFNULL(Balance, 0) + s * IFNULL(NEW.PaymentMoney, 0) WHERE InSupplierID = NEW.InSupplierID;
  END IF;
END;;

-- Write-offs count on the warehouse bill written off.
CREATE OR REPLACE TRIGGER tr_CW_ChargeOffClient_Ratify AFTER UPDATE ON CW_ChargeOffClient FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    UPDATE CK_StorageOutBill SET ChargeOffMoney = IFNULL(ChargeOffMoney, 0) + s * IFNULL(NEW.ChargeOffMoney, 0) WHERE InStorageOutBillID = NEW.InSalesBillID;
  END IF;
END;;

CREATE OR REPLACE TRIGGER tr_CW_ChargeOffSup_Ratify AFTER UPDATE ON CW_ChargeOffSup FOR EACH ROW
BEGIN
  DECLARE s INT DEFAULT CW_BookSign(OLD.RatifyState, NEW.RatifyState, OLD.Dr, NEW.Dr);
  IF s <> 0 THEN
    UPDATE CK_StorageInBill SET ChargeOffMoney = IFNULL(ChargeOffMoney, 0) + s * IFNULL(NEW.ChargeOffMoney, 0) WHERE InStorageInBillID = NEW.InPurchaseBillID;
  END IF;
END;;

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows
-- ---------------------------------------------------------------------------------------------
-- Subject tree: the categories the screens open by id (5 bank accounts, 6 other-income types, 7 charge types), the
-- cash account 8 (cash charges pay from it, the bank pick list adds it), 预付款 9 / 预收款 10 under parent 2 (the bank
-- pick list gathers the subjects under 5, 2 and 1: receipts and payments are paid from them against the advance balance).
INSERT IGNORE INTO CW_AccountantSubject (InSubjectID, SubjectID, SubjectName, SubjectShortName, ParentSubjectID, TotalMoney, IsSys, DoBillUser, DoBillDate, Dr) VALUES
 (5, '05', '银行账户', '银行', 0, 0, '1', 1, NOW(), 0),
 (6, '06', '其它收入类', '收入', 0, 0, '1', 1, NOW(), 0),
 (7, '07', '费用类', '费用', 0, 0, '1', 1, NOW(), 0),
 (8, '08', '现金', '现金', 0, 0, '1', 1, NOW(), 0),
 (9, '09', '预付款', '预付', 2, 0, '1', 1, NOW(), 0),
 (10, '10', '预收款', '预收', 2, 0, '1', 1, NOW(), 0);

-- Receipt and payment bill types (CW_Gathering / CW_Payment.InBillTypeID as the screens set them).
INSERT IGNORE INTO Base_BillType (InBillTypeID, BillTypeID, BillTypeName, ParentBillTypeID, FunctionID, IsSysBill,
  draterex3000Z, draterex3000J, draterex3000F, draterex3000C, draterex3000G, draterex3000K, DoBillUser, DoBillDate, Dr) VALUES
 (40, 'CW040', '销售收款', 0, 'CW_GatheringView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (41, 'CW041', '销售退款', 0, 'CW_GatheringBackView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (42, 'CW042', '采购付款', 0, 'CW_PaymentView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0),
 (43, 'CW043', '采购退款', 0, 'CW_PaymentBackView', 1, 1, 1, 1, 1, 1, 1, 1, NOW(), 0);

-- Bill-number rules (key "<table>View", as Sys_BillIDRuleManager.GetBillIDValue reads them).
INSERT IGNORE INTO Sys_BillIDRule (FunctionID, Description, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DoBillUser, DoBillDate) VALUES
 ('CW_AccountantSubjectView', '会计科目', 'KM', '', 0, 0, 4, 1, NOW()),
 ('CW_GatheringView', '收款单', 'SK', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_PaymentView', '付款单', 'FK', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_InitialMoneyView', '期初金额单', 'QCJE', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_InitialNOPayMoneyView', '期初应收应付单', 'QCYF', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_TransferView', '银行转账单', 'ZZ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_CashChargeView', '现金费用单', 'XJFY', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_GeneralChargeView', '一般费用单', 'YBFY', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_OtherChargeView', '其它收入单', 'QTSR', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_AdvancePaymentView', '预收款单', 'YSK', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_AdvanceSupPaymentView', '预付款单', 'YFK', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_ChangeSupPaymentView', '应付款减少单', 'YFJS', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_ChangeSupAddPaymentView', '应付款增加单', 'YFZJ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_ChargeOffClientView', '销售销账单', 'XSXZ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_ChargeOffSupView', '采购销账单', 'CGXZ', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_PurchaseVoiceView', '采购开票单', 'CGKP', 'yyMMdd', 0, 0, 4, 1, NOW()),
 ('CW_SaleVoiceView', '销售开票单', 'XSKP', 'yyMMdd', 0, 0, 4, 1, NOW());

-- Menu rows: the lists and the due-bill alerts in the menu, their edit screens and the receipt/payment progress of a
-- warehouse bill (opened from the lists and the warehouse bills) hidden.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('CW', '账务', NULL, 7000, 1, NULL, NULL, NULL, NULL, 1, 0),
 ('CW_AccountantSubjectList', '会计科目', 'CW', 7010, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_AccountantSubjectList', NULL, 'CW_AccountantSubject', 1, 0),
 ('CW_AccountantSubjectView', '会计科目编辑', 'CW', 7011, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_AccountantSubjectView', NULL, 'CW_AccountantSubject', 1, 0),
 ('CW_BankAccountList', '银行账户', 'CW', 7020, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_BankAccountList', NULL, 'CW_AccountantSubject', 1, 0),
 ('CW_BankAccountView', '银行账户编辑', 'CW', 7021, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_BankAccountView', NULL, 'CW_AccountantSubject', 1, 0),
 ('CW_ChargeTypeList', '费用类型', 'CW', 7030, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChargeTypeList', NULL, 'CW_AccountantSubject', 1, 0),
 ('CW_ChargeTypeView', '费用类型编辑', 'CW', 7031, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChargeTypeView', NULL, 'CW_AccountantSubject', 1, 0),
 ('CW_OtherIncomeList', '其它收入类型', 'CW', 7040, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_OtherIncomeList', NULL, 'CW_AccountantSubject', 1, 0),
 ('CW_OtherIncomeView', '其它收入类型编辑', 'CW', 7041, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_OtherIncomeView', NULL, 'CW_AccountantSubject', 1, 0),
 ('CW_InitialMoneyList', '期初金额', 'CW', 7050, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_InitialMoneyList', NULL, 'CW_InitialMoney', 1, 0),
 ('CW_InitialMoneyView', '期初金额单编辑', 'CW', 7051, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_InitialMoneyView', NULL, 'CW_InitialMoney', 1, 0),
 ('CW_InitialNOPayMoneyList', '期初应收应付', 'CW', 7060, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_InitialNOPayMoneyList', NULL, 'CW_InitialNOPayMoney', 1, 0),
 ('CW_InitialNOPayMoneyView', '期初应收应付单编辑', 'CW', 7061, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_InitialNOPayMoneyView', NULL, 'CW_InitialNOPayMoney', 1, 0),
 ('CW_GatheringList', '销售收款', 'CW', 7070, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_GatheringList', NULL, 'CW_Gathering', 1, 0),
 ('CW_GatheringView', '销售收款单编辑', 'CW', 7071, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_GatheringView', NULL, 'CW_Gathering', 1, 0),
 ('CW_GatheringViewProcess', '销售收款执行情况', 'CW', 7072, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_GatheringViewProcess', NULL, 'CW_Gathering', 1, 0),
 ('CW_GatheringBackList', '销售退款', 'CW', 7080, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_GatheringBackList', NULL, 'CW_Gathering', 1, 0),
 ('CW_GatheringBackView', '销售退款单编辑', 'CW', 7081, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_GatheringBackView', NULL, 'CW_Gathering', 1, 0),
 ('CW_GatheringBackViewProcess', '销售退款执行情况', 'CW', 7082, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_GatheringBackViewProcess', NULL, 'CW_Gathering', 1, 0),
 ('CW_PaymentList', '采购付款', 'CW', 7090, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_PaymentList', NULL, 'CW_Payment', 1, 0),
 ('CW_PaymentView', '采购付款单编辑', 'CW', 7091, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_PaymentView', NULL, 'CW_Payment', 1, 0),
 ('CW_PaymentViewProcess', '采购付款执行情况', 'CW', 7092, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_PaymentViewProcess', NULL, 'CW_Payment', 1, 0),
 ('CW_PaymentBackList', '采购退款', 'CW', 7100, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_PaymentBackList', NULL, 'CW_Payment', 1, 0),
 ('CW_PaymentBackView', '采购退款单编辑', 'CW', 7101, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_PaymentBackView', NULL, 'CW_Payment', 1, 0),
 ('CW_PaymentReturnViewProcess', '采购退款执行情况', 'CW', 7102, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_PaymentReturnViewProcess', NULL, 'CW_Payment', 1, 0),
 ('CW_AdvancePaymentList', '预收款', 'CW', 7110, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_AdvancePaymentList', NULL, 'CW_AdvancePayment', 1, 0),
 ('CW_AdvancePaymentView', '预收款单编辑', 'CW', 7111, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_AdvancePaymentView', NULL, 'CW_AdvancePayment', 1, 0),
 ('CW_AdvanceSupPaymentList', '预付款', 'CW', 7120, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_AdvanceSupPaymentList', NULL, 'CW_AdvanceSupPayment', 1, 0),
 ('CW_AdvanceSupPaymentView', '预付款单编辑', 'CW', 7121, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_AdvanceSupPaymentView', NULL, 'CW_AdvanceSupPayment', 1, 0),
 ('CW_TransferList', '银行转账', 'CW', 7130, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_TransferList', NULL, 'CW_Transfer', 1, 0),
 ('CW_TransferView', '银行转账单编辑', 'CW', 7131, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_TransferView', NULL, 'CW_Transfer', 1, 0),
 ('CW_CashChargeList', '现金费用单', 'CW', 7140, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_CashChargeList', NULL, 'CW_CashCharge', 1, 0),
 ('CW_CashChargeView', '现金费用单编辑', 'CW', 7141, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_CashChargeView', NULL, 'CW_CashCharge', 1, 0),
 ('CW_GeneralChargeList', '一般费用单', 'CW', 7150, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_GeneralChargeList', NULL, 'CW_GeneralCharge', 1, 0),
 ('CW_GeneralChargeView', '一般费用单编辑', 'CW', 7151, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_GeneralChargeView', NULL, 'CW_GeneralCharge', 1, 0),
 ('CW_OtherChargeList', '其它收入单', 'CW', 7160, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_OtherChargeList', NULL, 'CW_OtherCharge', 1, 0),
 ('CW_OtherChargeView', '其它收入单编辑', 'CW', 7161, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_OtherChargeView', NULL, 'CW_OtherCharge', 1, 0),
 ('CW_ChangeSupPaymentList', '应付款减少', 'CW', 7170, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChangeSupPaymentList', NULL, 'CW_ChangeSupPayment', 1, 0),
 ('CW_ChangeSupPaymentView', '应付款减少单编辑', 'CW', 7171, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChangeSupPaymentView', NULL, 'CW_ChangeSupPayment', 1, 0),
 ('CW_ChangeSupAddPaymentList', '应付款增加', 'CW', 7180, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChangeSupAddPaymentList', NULL, 'CW_ChangeSupAddPayment', 1, 0),
 ('CW_ChangeSupAddPaymentView', '应付款增加单编辑', 'CW', 7181, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChangeSupAddPaymentView', NULL, 'CW_ChangeSupAddPayment', 1, 0),
 ('CW_ChargeOffClientList', '销售销账', 'CW', 7190, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChargeOffClientList', NULL, 'CW_ChargeOffClient', 1, 0),
 ('CW_ChargeOffClientView', '销售销账单编辑', 'CW', 7191, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChargeOffClientView', NULL, 'CW_ChargeOffClient', 1, 0),
 ('CW_ChargeOffSupList', '采购销账', 'CW', 7200, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChargeOffSupList', NULL, 'CW_ChargeOffSup', 1, 0),
 ('CW_ChargeOffSupView', '采购销账单编辑', 'CW', 7201, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_ChargeOffSupView', NULL, 'CW_ChargeOffSup', 1, 0),
 ('CW_SaleVoiceList', '销售开票', 'CW', 7210, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_SaleVoiceList', NULL, 'CW_SaleVoice', 1, 0),
 ('CW_SaleVoiceView', '销售开票单编辑', 'CW', 7211, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_SaleVoiceView', NULL, 'CW_SaleVoice', 1, 0),
 ('CW_PurchaseVoiceList', '采购开票', 'CW', 7220, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_PurchaseVoiceList', NULL, 'CW_PurchaseVoice', 1, 0),
 ('CW_PurchaseVoiceView', '采购开票单编辑', 'CW', 7221, 0, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_PurchaseVoiceView', NULL, 'CW_PurchaseVoice', 1, 0),
 ('CW_NoGatheringView', '销售到期收款预警', 'CW', 7230, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_NoGatheringView', NULL, 'CK_StorageOutBill', 1, 0),
 ('CW_NoPaymentView', '采购到期付款预警', 'CW', 7240, 1, 'MELVIMEX.CW.View', 'MELVIMEX.CW.View.View.CW_NoPaymentView', NULL, 'CK_StorageInBill', 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  ShortcutKey = VALUES(ShortcutKey), MainTableName = VALUES(MainTableName);
