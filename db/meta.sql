-- Meta database XBMB<SID> (DALFactory.BuildDataBaseMetaConnInfo, 022 DataBaseAccountManager, 045 EvriLia).
-- DataBaseAccount is the account list of the login screen and of 045; 045 inserts into it without a
-- column list, so the columns stay in this order: name, caption, enabled, server, login, password.
CREATE TABLE IF NOT EXISTS DataBaseAccount (
  DataBaseName VARCHAR(128) NOT NULL PRIMARY KEY,
  DataBaseCaption VARCHAR(200),
  IsVisible TINYINT(1) DEFAULT 1,
  Server VARCHAR(200),
  UserID VARCHAR(100),
  Password VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

-- Tables and their columns with Chinese names (022 DataTableInfoManager).
CREATE TABLE IF NOT EXISTS DataTableInfo (
  TableID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TableName VARCHAR(128), Des VARCHAR(200), IsGridControl TINYINT(1) DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS DataTableInfoDtl (
  SysNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TableID INT, ColumnName VARCHAR(128), DesCn VARCHAR(200),
  KEY ix_DataTableInfoDtl_Table (TableID)
) DEFAULT CHARSET=utf8mb4;

-- The first account: XBDB<SID> (045 keeps the account named "XBDB" + SID from being deleted).
-- @db_name is the meta database's name as load.sh was given it (the server may keep names in lower case).
INSERT IGNORE INTO DataBaseAccount (DataBaseName, DataBaseCaption, IsVisible, Server, UserID, Password)
VALUES (CONCAT('XBDB', SUBSTRING(IFNULL(@db_name, DATABASE()), 5)), '默认账套', 1, '127.0.0.1,14330', 'sa', '');
