-- Finance (005): the account tree per budget year, budget years, slips with their contributor,
-- expense and template rows, contribution receipts. This file: tables, views, helpers, the
-- AccountDoc and BudgetDoc procedures. 005_finance_slips.sql and 005_finance_reports.sql hold
-- the rest. Dates travel as text (yyyy-mm-dd, or M/d/yyyy); lists (@SlipIDs, @gwans, @Datas...)
-- are comma-separated.
CREATE TABLE IF NOT EXISTS USR_Account (
  AccountID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  ParentID INT NOT NULL DEFAULT -1,
  ID INT NOT NULL DEFAULT -1,
  TransType INT NOT NULL DEFAULT -1,
  Name VARCHAR(200) NOT NULL DEFAULT '',
  TypeName VARCHAR(50) NOT NULL DEFAULT '',
  ImageIndex INT NOT NULL DEFAULT 0,
  RowIndex INT NOT NULL DEFAULT 0,
  BudgetYear INT NOT NULL DEFAULT 0,
  BudgetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  BudgetSummary VARCHAR(1000) NOT NULL DEFAULT '',
  IsContribute BOOLEAN NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  -- kept by FinAccountPaths: the level (3 gwan, 4 hang, 5 mok), the gwan and hang above (or
  -- being) the account, and its place in the tree (RowIndex and AccountID from the top down)
  Lvl INT NOT NULL DEFAULT 0,
  GwanID INT NULL,
  HangID INT NULL,
  SortKey VARCHAR(400) NOT NULL DEFAULT '',
  KEY (ClientName, BudgetYear, ID),
  KEY (ClientName, BudgetYear, ParentID)
);

CREATE TABLE IF NOT EXISTS Budget (
  BudgetID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  BudgetYear INT NOT NULL,
  StartDate DATETIME NOT NULL,
  EndDate DATETIME NOT NULL,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  KEY (ClientName, BudgetYear)
);

-- one ledger line; TransType 4 income, 5 expense
CREATE TABLE IF NOT EXISTS Slip (
  SlipID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  SlipDate DATE NULL,
  BudgetYear INT NOT NULL DEFAULT 0,
  TransType INT NOT NULL DEFAULT 0,
  AccountID INT NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  SlipMethod VARCHAR(50) NOT NULL DEFAULT '',
  Comment VARCHAR(1000) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  KEY (ClientName, SlipDate),
  KEY (AccountID)
);

-- the giver of an income slip, names as the caller sent them
CREATE TABLE IF NOT EXISTS Contributor (
  ContributorID INT AUTO_INCREMENT PRIMARY KEY,
  SlipID INT NOT NULL,
  MemberID INT NOT NULL DEFAULT 0,
  SpouseMemberID INT NOT NULL DEFAULT 0,
  MemberName VARCHAR(100) NOT NULL DEFAULT '',
  SpouseName VARCHAR(100) NOT NULL DEFAULT '',
  BirthDate VARCHAR(20) NOT NULL DEFAULT '',
  FamilyPhone VARCHAR(50) NOT NULL DEFAULT '',
  MobilePhone VARCHAR(50) NOT NULL DEFAULT '',
  MemberNo VARCHAR(50) NOT NULL DEFAULT '',
  MemberNameWith VARCHAR(200) NOT NULL DEFAULT '',
  UNIQUE KEY (SlipID),
  KEY (MemberID)
);

CREATE TABLE IF NOT EXISTS Expense (
  ExpenseID INT AUTO_INCREMENT PRIMARY KEY,
  SlipID INT NOT NULL,
  Post VARCHAR(100) NOT NULL DEFAULT '',
  Office VARCHAR(200) NOT NULL DEFAULT '',
  OfficeManager VARCHAR(100) NOT NULL DEFAULT '',
  OfficePhone VARCHAR(50) NOT NULL DEFAULT '',
  Bank VARCHAR(100) NOT NULL DEFAULT '',
  BankMember VARCHAR(100) NOT NULL DEFAULT '',
  BankNumber VARCHAR(100) NOT NULL DEFAULT '',
  UNIQUE KEY (SlipID)
);

-- an expense template is its own slip: SlipID is set to ExpenseID
CREATE TABLE IF NOT EXISTS ExpenseTemplate (
  ExpenseID INT AUTO_INCREMENT PRIMARY KEY,
  SlipID INT NOT NULL DEFAULT 0,
  ClientName VARCHAR(100) NOT NULL,
  Post VARCHAR(100) NOT NULL DEFAULT '',
  Office VARCHAR(200) NOT NULL DEFAULT '',
  OfficeManager VARCHAR(100) NOT NULL DEFAULT '',
  OfficePhone VARCHAR(50) NOT NULL DEFAULT '',
  Bank VARCHAR(100) NOT NULL DEFAULT '',
  BankMember VARCHAR(100) NOT NULL DEFAULT '',
  BankNumber VARCHAR(100) NOT NULL DEFAULT '',
  Comment VARCHAR(1000) NOT NULL DEFAULT '',
  SlipDate VARCHAR(30) NOT NULL DEFAULT '',
  BudgetYear INT NOT NULL DEFAULT 0,
  TransType INT NOT NULL DEFAULT 0,
  AccountID INT NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  SlipMethod VARCHAR(50) NOT NULL DEFAULT '',
  GroupName VARCHAR(100) NOT NULL DEFAULT '',
  AddCnt INT NOT NULL DEFAULT 0,
  RowIndex INT NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  KEY (ClientName, BudgetYear)
);

-- contribution receipt
CREATE TABLE IF NOT EXISTS ContributorReport (
  ContributorReportID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL DEFAULT '',
  PublishYear INT NOT NULL DEFAULT 0,
  PublishNo INT NOT NULL DEFAULT 0,
  PublishDate VARCHAR(30) NOT NULL DEFAULT '',
  PublishStartdt VARCHAR(30) NOT NULL DEFAULT '',
  PublishEnddt VARCHAR(30) NOT NULL DEFAULT '',
  ApplyName VARCHAR(200) NOT NULL DEFAULT '',
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Amount2 DECIMAL(18,2) NOT NULL DEFAULT 0,
  MemberName VARCHAR(100) NOT NULL DEFAULT '',
  MemberID INT NOT NULL DEFAULT 0,
  FamilyHolderName VARCHAR(100) NOT NULL DEFAULT '',
  FamilyInfoID INT NOT NULL DEFAULT 0,
  MobilePhone VARCHAR(50) NOT NULL DEFAULT '',
  FamilyPhone VARCHAR(50) NOT NULL DEFAULT '',
  Resno VARCHAR(50) NOT NULL DEFAULT '',
  Address VARCHAR(500) NOT NULL DEFAULT '',
  BirthDate VARCHAR(20) NOT NULL DEFAULT '',
  Comment VARCHAR(1000) NOT NULL DEFAULT '',
  AmountKind VARCHAR(50) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  KEY (ClientName, PublishYear)
);

DELIMITER //
-- a date sent as text: yyyy-mm-dd (or another order MariaDB reads) or M/d/yyyy
CREATE OR REPLACE FUNCTION FinDate(s VARCHAR(40)) RETURNS DATE DETERMINISTIC
RETURN CASE WHEN s IS NULL OR TRIM(s) = '' THEN NULL
            WHEN SUBSTRING_INDEX(TRIM(s), ' ', 1) LIKE '%/%/____' THEN STR_TO_DATE(SUBSTRING_INDEX(TRIM(s), ' ', 1), '%m/%d/%Y')
            ELSE CAST(SUBSTRING_INDEX(TRIM(s), ' ', 1) AS DATE) END//

-- whether v is in a comma-separated list; an empty or missing list takes everything
CREATE OR REPLACE FUNCTION FinInList(v VARCHAR(200), list TEXT) RETURNS BOOLEAN DETERMINISTIC
RETURN list IS NULL OR TRIM(list) = ''
    OR FIND_IN_SET(v, REPLACE(REPLACE(REPLACE(list, '''', ''), ', ', ','), ' ,', ',')) > 0//

-- the level of an account in the tree: 3 gwan, 4 hang, 5 mok (EnumImageIndex or TypeName)
CREATE OR REPLACE FUNCTION FinLevel(ImageIndex INT, TypeName VARCHAR(50)) RETURNS INT DETERMINISTIC
RETURN CASE WHEN ImageIndex IN (3, 4, 5) THEN ImageIndex
            WHEN TypeName = '+관' THEN 3 WHEN TypeName = '+항' THEN 4 WHEN TypeName = '+목' THEN 5
            ELSE 0 END//

-- fills the path columns of a year's accounts, top down
CREATE OR REPLACE PROCEDURE FinAccountPaths(ClientName VARCHAR(100), BudgetYear INT)
BEGIN
  DECLARE n INT DEFAULT 0;
  UPDATE USR_Account a SET a.Lvl = FinLevel(a.ImageIndex, a.TypeName), a.GwanID = NULL, a.HangID = NULL, a.SortKey = ''
  WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear;
  WHILE n < 8 DO
    UPDATE USR_Account a
    LEFT JOIN USR_Account p ON p.ClientName = a.ClientName AND p.BudgetYear = a.BudgetYear AND p.ID = a.ParentID AND p.Deleted = 0
    SET a.SortKey = CONCAT(IFNULL(p.SortKey, ''), LPAD(a.RowIndex, 6, '0'), LPAD(a.AccountID, 10, '0')),
        a.GwanID = IF(a.Lvl = 3, a.AccountID, IF(a.Lvl > 3, p.GwanID, NULL)),
        a.HangID = IF(a.Lvl = 4, a.AccountID, IF(a.Lvl > 4, p.HangID, NULL))
    WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear;
    SET n = n + 1;
  END WHILE;
END//

-- an account's budget: the budgets of the live accounts under it that take slips (its own when
-- none is under it)
CREATE OR REPLACE FUNCTION FinBudget(AccountID INT) RETURNS DECIMAL(18,2) READS SQL DATA
RETURN (SELECT IFNULL(SUM(l.BudgetAmount), 0) FROM USR_Account a
        JOIN USR_Account l ON l.ClientName = a.ClientName AND l.BudgetYear = a.BudgetYear AND l.Deleted = 0
          AND l.SortKey LIKE CONCAT(a.SortKey, '%')
        WHERE a.AccountID = AccountID
          AND NOT EXISTS (SELECT 1 FROM USR_Account c WHERE c.ClientName = l.ClientName AND c.BudgetYear = l.BudgetYear AND c.ParentID = l.ID AND c.Deleted = 0))//
DELIMITER ;

-- each live account with the names of its gwan, hang and mok
CREATE OR REPLACE VIEW vFinAccount AS
SELECT a.AccountID, a.ClientName, a.BudgetYear, a.TransType, a.Lvl, a.GwanID, IFNULL(g.Name, '') AS Gwan,
       a.HangID, IFNULL(h.Name, '') AS Hang, IF(a.Lvl = 5, a.AccountID, NULL) AS MokID, IF(a.Lvl = 5, a.Name, '') AS Mok, a.SortKey
FROM USR_Account a
LEFT JOIN USR_Account g ON g.AccountID = a.GwanID
LEFT JOIN USR_Account h ON h.AccountID = a.HangID
WHERE a.Deleted = 0;

-- the live accounts with their tree columns, as the account lists return them
CREATE OR REPLACE VIEW vFinAccountList AS
SELECT a.AccountID, p.AccountID AS Parent, a.ParentID, a.ID, a.TransType, a.Name, a.TypeName, a.ImageIndex, a.RowIndex,
       a.BudgetYear, a.BudgetAmount, a.BudgetSummary, a.IsContribute, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, a.Deleted,
       a.ClientName, a.Lvl, a.GwanID, IFNULL(g.Name, '') AS Gwan, a.HangID, IFNULL(h.Name, '') AS Hang,
       IF(a.Lvl = 5, a.AccountID, NULL) AS MokID, IF(a.Lvl = 5, a.Name, '') AS Mok, a.SortKey,
       NOT EXISTS (SELECT 1 FROM USR_Account c WHERE c.ClientName = a.ClientName AND c.BudgetYear = a.BudgetYear AND c.ParentID = a.ID AND c.Deleted = 0) AS IsLeaf
FROM USR_Account a
LEFT JOIN USR_Account p ON p.ClientName = a.ClientName AND p.BudgetYear = a.BudgetYear AND p.ID = a.ParentID AND p.Deleted = 0
LEFT JOIN USR_Account g ON g.AccountID = a.GwanID
LEFT JOIN USR_Account h ON h.AccountID = a.HangID
WHERE a.Deleted = 0;

-- the live slips with their account path, giver and payee; SlipDt is the date, SlipDate its text
CREATE OR REPLACE VIEW vFinSlip AS
SELECT s.SlipID, s.ClientName, s.SlipDate AS SlipDt, DATE_FORMAT(s.SlipDate, '%Y-%m-%d') AS SlipDate, s.BudgetYear, s.TransType,
       s.AccountID, s.Amount, s.SlipMethod, s.Comment, s.Createdt, s.Updatedt, s.CrUserID, s.UpUserID, s.Deleted,
       v.GwanID, IFNULL(v.Gwan, '') AS Gwan, v.HangID, IFNULL(v.Hang, '') AS Hang, v.MokID, IFNULL(v.Mok, '') AS Mok, IFNULL(v.SortKey, '') AS SortKey,
       c.ContributorID, c.MemberID, c.SpouseMemberID, c.MemberName, c.SpouseName, c.BirthDate, c.FamilyPhone, c.MobilePhone,
       c.MemberNo, c.MemberNameWith,
       e.ExpenseID, e.Post, e.Office, e.OfficeManager, e.OfficePhone, e.Bank, e.BankMember, e.BankNumber
FROM Slip s
LEFT JOIN vFinAccount v ON v.AccountID = s.AccountID
LEFT JOIN Contributor c ON c.SlipID = s.SlipID
LEFT JOIN Expense e ON e.SlipID = s.SlipID
WHERE s.Deleted = 0;

DELIMITER //
-- AccountDoc --------------------------------------------------------------------------------
-- Create (no AccountID) inserts and returns the new AccountID, its tree ID being that AccountID;
-- Update rewrites the account and returns its AccountID (none for an unknown account).
CREATE OR REPLACE PROCEDURE spFIN_AccountCRUD(ClientName VARCHAR(100), AccountID INT, ParentID INT, ID INT, TransType INT,
  Name VARCHAR(200), BudgetYear INT, TypeName VARCHAR(50), ImageIndex INT, RowIndex INT, IsContribute BOOLEAN,
  CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  IF AccountID IS NULL OR AccountID <= 0 THEN
    INSERT INTO USR_Account (ClientName, ParentID, TransType, Name, BudgetYear, TypeName, ImageIndex, RowIndex, IsContribute, CrUserID, UpUserID)
    SELECT ClientName, ParentID, TransType, Name, BudgetYear, TypeName, ImageIndex, IFNULL(MAX(a.RowIndex), 0) + 1, IsContribute, CrUserID, UpUserID
    FROM USR_Account a WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear AND a.ParentID = ParentID;
    SET AccountID = LAST_INSERT_ID();
    UPDATE USR_Account a SET a.ID = AccountID WHERE a.AccountID = AccountID;
  ELSE
    UPDATE USR_Account a SET a.ParentID = ParentID, a.ID = ID, a.TransType = TransType, a.Name = Name, a.BudgetYear = BudgetYear,
      a.TypeName = TypeName, a.ImageIndex = ImageIndex, a.RowIndex = RowIndex, a.IsContribute = IsContribute,
      a.UpUserID = UpUserID, a.Updatedt = NOW()
    WHERE a.AccountID = AccountID AND a.ClientName = ClientName;
  END IF;
  CALL FinAccountPaths(ClientName, BudgetYear);
  SELECT a.AccountID FROM USR_Account a WHERE a.AccountID = AccountID AND a.ClientName = ClientName;
END//

-- deletes the account with everything under it; returns how many accounts were deleted
CREATE OR REPLACE PROCEDURE spFIN_AccountDelete(AccountID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE USR_Account c SET c.Deleted = 1, c.UpUserID = UpUserID, c.Updatedt = NOW()
  WHERE c.Deleted = 0 AND c.AccountID IN (
    WITH RECURSIVE t AS (SELECT d.AccountID, d.ClientName, d.BudgetYear, d.ID FROM USR_Account d WHERE d.AccountID = AccountID
      UNION SELECT x.AccountID, x.ClientName, x.BudgetYear, x.ID FROM USR_Account x
      JOIN t ON x.ClientName = t.ClientName AND x.BudgetYear = t.BudgetYear AND x.ParentID = t.ID)
    SELECT t.AccountID FROM t);
  SELECT ROW_COUNT();
END//

-- @Datas: the AccountIDs in their new order; each gets its position as RowIndex
CREATE OR REPLACE PROCEDURE spFIN_AccountIndexUpdate(ClientName VARCHAR(100), BudgetYear INT, Datas TEXT)
BEGIN
  UPDATE USR_Account a SET a.RowIndex = FIND_IN_SET(a.AccountID, REPLACE(Datas, ' ', ''))
  WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear AND FIND_IN_SET(a.AccountID, REPLACE(Datas, ' ', '')) > 0;
  CALL FinAccountPaths(ClientName, BudgetYear);
END//

CREATE OR REPLACE PROCEDURE spFIN_AccountLstByBudgetYear(ClientName VARCHAR(100), BudgetYear INT)
BEGIN
  SELECT a.* FROM vFinAccountList a WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear ORDER BY a.SortKey;
END//

CREATE OR REPLACE PROCEDURE spFIN_AccountLstByTransType(ClientName VARCHAR(100), BudgetYear INT, TransType INT)
BEGIN
  SELECT a.* FROM vFinAccountList a
  WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear AND a.TransType = TransType ORDER BY a.SortKey;
END//

CREATE OR REPLACE PROCEDURE spFIN_AccountLstByAccountName(ClientName VARCHAR(100), BudgetYear INT, TransType INT, AccountName VARCHAR(200))
BEGIN
  SELECT a.* FROM vFinAccountList a
  WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear AND a.TransType = TransType
    AND a.Name LIKE CONCAT('%', IFNULL(AccountName, ''), '%')
  ORDER BY a.SortKey;
END//

-- the accounts that take slips (no child) with what was entered on that date
CREATE OR REPLACE PROCEDURE spFIN_AccountLstByAmount(ClientName VARCHAR(100), BudgetYear INT, TransType INT, SlipDate VARCHAR(40))
BEGIN
  SELECT a.*, IFNULL(SUM(s.Amount), 0) AS Amount, COUNT(s.SlipID) AS Cnt
  FROM vFinAccountList a
  LEFT JOIN Slip s ON s.AccountID = a.AccountID AND s.Deleted = 0 AND s.SlipDate = FinDate(SlipDate)
  WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear AND a.TransType = TransType AND a.IsLeaf
  GROUP BY a.AccountID ORDER BY a.SortKey;
END//

CREATE OR REPLACE PROCEDURE spFIN_AccountLstByGwan(ClientName VARCHAR(100), BudgetYear INT, TransType INT)
BEGIN
  SELECT a.* FROM vFinAccountList a
  WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear AND a.TransType = TransType AND a.Lvl = 3 ORDER BY a.SortKey;
END//

CREATE OR REPLACE PROCEDURE spFIN_AccountByAccountID(AccountID INT)
BEGIN
  SELECT a.*, v.Gwan, v.Hang, v.Mok, p.AccountID AS Parent
  FROM USR_Account a
  LEFT JOIN vFinAccount v ON v.AccountID = a.AccountID
  LEFT JOIN USR_Account p ON p.ClientName = a.ClientName AND p.BudgetYear = a.BudgetYear AND p.ID = a.ParentID AND p.Deleted = 0
  WHERE a.AccountID = AccountID;
END//

CREATE OR REPLACE PROCEDURE spFIN_AccountByTreeID(ClientName VARCHAR(100), BudgetYear INT, ID INT)
BEGIN
  SELECT a.* FROM vFinAccountList a WHERE a.ClientName = ClientName AND a.BudgetYear = BudgetYear AND a.ID = ID;
END//

-- sets one column, chosen from the columns a caller may edit, to @Value
CREATE OR REPLACE PROCEDURE spFIN_AccountUpdateField(AccountID INT, Field VARCHAR(50), Value VARCHAR(1000), UpUserID VARCHAR(50))
BEGIN
  IF Field IN ('ParentID', 'ID', 'TransType', 'Name', 'TypeName', 'ImageIndex', 'RowIndex', 'BudgetYear', 'BudgetAmount',
               'BudgetSummary', 'IsContribute', 'Deleted') THEN
    SET @sql = CONCAT('UPDATE USR_Account SET `', Field, '` = ?, UpUserID = ?, Updatedt = NOW() WHERE AccountID = ?');
    SET @v = Value, @u = UpUserID, @id = AccountID;
    PREPARE st FROM @sql;
    EXECUTE st USING @v, @u, @id;
    DEALLOCATE PREPARE st;
    SELECT a.ClientName, a.BudgetYear INTO @c, @y FROM USR_Account a WHERE a.AccountID = AccountID;
    CALL FinAccountPaths(@c, @y);
  END IF;
END//

-- BudgetDoc ---------------------------------------------------------------------------------
-- a year that already has a budget is not created again: no id comes back
CREATE OR REPLACE PROCEDURE sp_Budget_Create(ChurchName VARCHAR(100), BudgetYear INT, StartDate DATETIME, EndDate DATETIME,
  CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  INSERT INTO Budget (ClientName, BudgetYear, StartDate, EndDate, CrUserID, UpUserID)
  SELECT ChurchName, BudgetYear, StartDate, EndDate, CrUserID, UpUserID FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM Budget b WHERE b.ClientName = ChurchName AND b.BudgetYear = BudgetYear AND b.Deleted = 0);
  SELECT IF(ROW_COUNT() > 0, LAST_INSERT_ID(), NULL);
END//

CREATE OR REPLACE PROCEDURE sp_Budget_Delete(ChurchName VARCHAR(100), BudgetYear INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE Budget b SET b.Deleted = 1, b.UpUserID = UpUserID, b.Updatedt = NOW()
  WHERE b.ClientName = ChurchName AND b.BudgetYear = BudgetYear AND b.Deleted = 0;
  SELECT ROW_COUNT();
END//

-- the year after the last budget year (NULL when there is none)
CREATE OR REPLACE PROCEDURE sp_Budget_FindByNewBudgetYear(ChurchName VARCHAR(100))
BEGIN
  SELECT MAX(b.BudgetYear) + 1 FROM Budget b WHERE b.ClientName = ChurchName AND b.Deleted = 0;
END//

CREATE OR REPLACE PROCEDURE sp_Budget_ByDate(ChurchName VARCHAR(100), SlipDate DATETIME)
BEGIN
  SELECT b.BudgetYear FROM Budget b
  WHERE b.ClientName = ChurchName AND b.Deleted = 0 AND DATE(SlipDate) BETWEEN DATE(b.StartDate) AND DATE(b.EndDate)
  ORDER BY b.BudgetYear DESC LIMIT 1;
END//

CREATE OR REPLACE PROCEDURE sp_Budget_FindByAll(ChurchName VARCHAR(100))
BEGIN
  SELECT b.* FROM Budget b WHERE b.ClientName = ChurchName AND b.Deleted = 0 ORDER BY b.BudgetYear DESC;
END//

CREATE OR REPLACE PROCEDURE sp_Budget_FindByBudgetYear(ChurchName VARCHAR(100), BudgetYear INT)
BEGIN
  SELECT b.* FROM Budget b WHERE b.ClientName = ChurchName AND b.BudgetYear = BudgetYear AND b.Deleted = 0;
END//

-- the accounts of the year with their budget (FinBudget)
CREATE OR REPLACE PROCEDURE sp_Budget_AccountsByBudgetYear2(ChurchName VARCHAR(100), BudgetYear INT, TransType INT)
BEGIN
  CALL sp_Budget_AccountsByBudgetYear3(ChurchName, BudgetYear, TransType, NULL);
END//

CREATE OR REPLACE PROCEDURE sp_Budget_AccountsByBudgetYear3(ChurchName VARCHAR(100), BudgetYear INT, TransType INT, Gwan VARCHAR(1000))
BEGIN
  SELECT a.AccountID, a.Parent, a.ParentID, a.ID, a.TransType, a.Name, a.TypeName, a.ImageIndex, a.RowIndex, a.BudgetYear,
         a.BudgetSummary, a.IsContribute, a.Lvl, a.Gwan, a.Hang, a.Mok, a.IsLeaf, FinBudget(a.AccountID) AS BudgetAmount
  FROM vFinAccountList a
  WHERE a.ClientName = ChurchName AND a.BudgetYear = BudgetYear AND a.TransType = TransType AND FinInList(a.Gwan, Gwan)
  ORDER BY a.SortKey;
END//

-- the year's budget for income (4) or expense (5): the budgets of the accounts that take slips
CREATE OR REPLACE PROCEDURE sp_Budget_SumByBudgetYear(ChurchName VARCHAR(100), BudgetYear INT, TransType INT)
BEGIN
  SELECT SUM(a.BudgetAmount) FROM vFinAccountList a
  WHERE a.ClientName = ChurchName AND a.BudgetYear = BudgetYear AND a.TransType = TransType AND a.IsLeaf;
END//
DELIMITER ;
