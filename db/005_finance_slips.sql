-- Finance (005): contributions (ContributorDoc), expenses (ExpenseDoc), expense templates
-- (ExpenseTemplateDoc) and contribution receipts (ContributorReportDoc). Tables and views are in
-- 005_finance.sql. The member's family comes from the member part's Member table.
CREATE OR REPLACE VIEW vFinContributor AS
SELECT x.SlipID, x.ContributorID, x.MemberID, x.SpouseMemberID, x.MemberName, x.SpouseName, x.BirthDate, x.FamilyPhone,
       x.MobilePhone, x.MemberNo, x.Comment, x.BudgetYear, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, x.Amount,
       x.SlipMethod, x.SlipDate, x.Createdt, x.Updatedt, x.CrUserID, x.UpUserID, x.Deleted, x.MemberNameWith,
       x.ClientName, x.SlipDt, x.SortKey
FROM vFinSlip x WHERE x.ContributorID IS NOT NULL;

CREATE OR REPLACE VIEW vFinExpense AS
SELECT x.SlipID, x.ExpenseID, x.Post, x.Office, x.OfficeManager, x.OfficePhone, x.Bank, x.BankMember, x.BankNumber,
       x.Comment, x.BudgetYear, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, x.Amount, x.SlipMethod, x.SlipDate,
       x.Createdt, x.Updatedt, x.CrUserID, x.UpUserID, x.Deleted, x.ClientName, x.SlipDt, x.SortKey
FROM vFinSlip x WHERE x.ExpenseID IS NOT NULL;

-- templates name their gwan, hang and mok G, H and M
CREATE OR REPLACE VIEW vFinTemplate AS
SELECT t.SlipID, t.ExpenseID, t.Post, t.Office, t.OfficeManager, t.OfficePhone, t.Bank, t.BankMember, t.BankNumber,
       t.Comment, t.BudgetYear, t.TransType, t.AccountID, IFNULL(v.Gwan, '') AS G, IFNULL(v.Hang, '') AS H, IFNULL(v.Mok, '') AS M,
       t.Amount, t.SlipMethod, t.SlipDate, t.Createdt, t.Updatedt, t.CrUserID, t.UpUserID, t.Deleted, t.GroupName, t.AddCnt,
       t.RowIndex, t.ClientName
FROM ExpenseTemplate t LEFT JOIN vFinAccount v ON v.AccountID = t.AccountID
WHERE t.Deleted = 0;

DELIMITER //
-- the budget year of a slip that came without one: the budget covering its date, else its year
CREATE OR REPLACE FUNCTION FinBudgetYear(ClientName VARCHAR(100), BudgetYear INT, d DATE) RETURNS INT READS SQL DATA
RETURN IF(IFNULL(BudgetYear, 0) > 0, BudgetYear,
          IFNULL((SELECT MAX(b.BudgetYear) FROM Budget b WHERE b.ClientName = ClientName AND b.Deleted = 0
                  AND d BETWEEN DATE(b.StartDate) AND DATE(b.EndDate)), YEAR(d)))//

-- the transaction type of a slip that came without one: its account's (0 without an account)
CREATE OR REPLACE FUNCTION FinTransType(TransType INT, AccountID INT) RETURNS INT READS SQL DATA
RETURN IF(IFNULL(TransType, 0) > 0, TransType, IFNULL((SELECT a.TransType FROM USR_Account a WHERE a.AccountID = AccountID), 0))//

-- whether a slip date lies in the range; an empty bound is open
CREATE OR REPLACE FUNCTION FinInDates(d DATE, StartDate VARCHAR(40), EndDate VARCHAR(40)) RETURNS BOOLEAN DETERMINISTIC
RETURN d BETWEEN IFNULL(FinDate(StartDate), '1000-01-01') AND IFNULL(FinDate(EndDate), '9999-12-31')//

-- whether a contribution is the member's: by MemberID when one is given, else by name
CREATE OR REPLACE FUNCTION FinIsMember(cMemberID INT, cMemberName VARCHAR(100), MemberID INT, MemberName VARCHAR(100))
RETURNS BOOLEAN DETERMINISTIC
RETURN IF(IFNULL(MemberID, 0) > 0, cMemberID = MemberID, cMemberName = MemberName)//

-- whether a contribution's member is of the member's family (the member part's Member table)
CREATE OR REPLACE FUNCTION FinIsFamily(cMemberID INT, MemberID INT) RETURNS BOOLEAN READS SQL DATA
RETURN cMemberID = MemberID
    OR cMemberID IN (SELECT m2.MemberID FROM Member m1 JOIN Member m2 ON m2.FamilyInfoID = m1.FamilyInfoID
                     WHERE m1.MemberID = MemberID AND m1.FamilyInfoID > 0 AND m2.Deleted = 0)//

-- ContributorDoc ----------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE spContributorCreate(ClientName VARCHAR(100), MemberID INT, SpouseMemberID INT, MemberName VARCHAR(100),
  SpouseName VARCHAR(100), BirthDate VARCHAR(20), FamilyPhone VARCHAR(50), MobilePhone VARCHAR(50), MemberNo VARCHAR(50),
  Comment VARCHAR(1000), SlipDate VARCHAR(40), BudgetYear INT, TransType INT, AccountID INT, Amount DECIMAL(18,2),
  SlipMethod VARCHAR(50), CrUserID VARCHAR(50), UpUserID VARCHAR(50), MemberNameWith VARCHAR(200))
BEGIN
  INSERT INTO Slip (ClientName, SlipDate, BudgetYear, TransType, AccountID, Amount, SlipMethod, Comment, CrUserID, UpUserID)
  VALUES (ClientName, FinDate(SlipDate), FinBudgetYear(ClientName, BudgetYear, FinDate(SlipDate)), FinTransType(TransType, AccountID),
          AccountID, Amount, IFNULL(SlipMethod, ''), IFNULL(Comment, ''), CrUserID, UpUserID);
  INSERT INTO Contributor (SlipID, MemberID, SpouseMemberID, MemberName, SpouseName, BirthDate, FamilyPhone, MobilePhone, MemberNo, MemberNameWith)
  VALUES (LAST_INSERT_ID(), IFNULL(MemberID, 0), IFNULL(SpouseMemberID, 0), IFNULL(MemberName, ''), IFNULL(SpouseName, ''),
          IFNULL(BirthDate, ''), IFNULL(FamilyPhone, ''), IFNULL(MobilePhone, ''), IFNULL(MemberNo, ''), IFNULL(MemberNameWith, ''));
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE spContributorUpdate(ClientName VARCHAR(100), SlipID INT, ContributorID INT, MemberID INT, SpouseMemberID INT,
  MemberName VARCHAR(100), SpouseName VARCHAR(100), BirthDate VARCHAR(20), FamilyPhone VARCHAR(50), MobilePhone VARCHAR(50),
  MemberNo VARCHAR(50), Comment VARCHAR(1000), SlipDate VARCHAR(40), BudgetYear INT, TransType INT, AccountID INT,
  Amount DECIMAL(18,2), SlipMethod VARCHAR(50), UpUserID VARCHAR(50), MemberNameWith VARCHAR(200))
BEGIN
  UPDATE Slip s JOIN Contributor c ON c.SlipID = s.SlipID
  SET s.SlipDate = FinDate(SlipDate), s.BudgetYear = FinBudgetYear(ClientName, BudgetYear, FinDate(SlipDate)),
      s.TransType = FinTransType(TransType, AccountID), s.AccountID = AccountID, s.Amount = Amount,
      s.SlipMethod = IFNULL(SlipMethod, ''), s.Comment = IFNULL(Comment, ''), s.UpUserID = UpUserID, s.Updatedt = NOW(),
      c.MemberID = IFNULL(MemberID, 0), c.SpouseMemberID = IFNULL(SpouseMemberID, 0), c.MemberName = IFNULL(MemberName, ''),
      c.SpouseName = IFNULL(SpouseName, ''), c.BirthDate = IFNULL(BirthDate, ''), c.FamilyPhone = IFNULL(FamilyPhone, ''),
      c.MobilePhone = IFNULL(MobilePhone, ''), c.MemberNo = IFNULL(MemberNo, ''), c.MemberNameWith = IFNULL(MemberNameWith, '')
  WHERE s.SlipID = SlipID AND c.ContributorID = ContributorID AND s.ClientName = ClientName;
END//

CREATE OR REPLACE PROCEDURE spContributorDelete(SlipID INT, ContributorID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE Slip s JOIN Contributor c ON c.SlipID = s.SlipID SET s.Deleted = 1, s.UpUserID = UpUserID, s.Updatedt = NOW()
  WHERE s.SlipID = SlipID AND c.ContributorID = ContributorID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindByContributorID(ContributorID INT)
BEGIN
  SELECT c.* FROM vFinContributor c WHERE c.ContributorID = ContributorID;
END//

-- a date's contributions, to one account when AccountID is given (> 0)
CREATE OR REPLACE PROCEDURE spContributorFindBySlipDate(ClientName VARCHAR(100), SlipDate VARCHAR(40), AccountID INT)
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.SlipDt = FinDate(SlipDate) AND (IFNULL(AccountID, 0) <= 0 OR c.AccountID = AccountID)
  ORDER BY c.SortKey, c.SlipID;
END//

-- the last contribution of a giver who is no member, by name
CREATE OR REPLACE PROCEDURE spContributorFindByNoMember(ClientName VARCHAR(100), MemberName VARCHAR(100))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.MemberID <= 0 AND c.MemberName = MemberName
  ORDER BY c.SlipDt DESC, c.SlipID DESC;
END//

CREATE OR REPLACE PROCEDURE spContributorFindByMember(StartDate VARCHAR(40), EndDate VARCHAR(40), MemberID INT, MemberName VARCHAR(100))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE FinIsMember(c.MemberID, c.MemberName, MemberID, MemberName) AND FinInDates(c.SlipDt, StartDate, EndDate)
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorContributeByMember(StartDate VARCHAR(40), EndDate VARCHAR(40), MemberID INT, MemberName VARCHAR(100))
BEGIN
  SELECT SUM(c.Amount) FROM vFinContributor c
  WHERE FinIsMember(c.MemberID, c.MemberName, MemberID, MemberName) AND FinInDates(c.SlipDt, StartDate, EndDate);
END//

CREATE OR REPLACE PROCEDURE spContributorFindByMemberID(StartDate VARCHAR(40), EndDate VARCHAR(40), MemberID INT)
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.MemberID = MemberID AND FinInDates(c.SlipDt, StartDate, EndDate) ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindByFamilyInfoID(StartDate VARCHAR(40), EndDate VARCHAR(40), FamilyInfoID INT)
BEGIN
  SELECT c.* FROM vFinContributor c JOIN Member m ON m.MemberID = c.MemberID
  WHERE m.FamilyInfoID = FamilyInfoID AND FinInDates(c.SlipDt, StartDate, EndDate) ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

-- the giver's contributions and those naming the giver as spouse
CREATE OR REPLACE PROCEDURE spContributorFindBySpouseNameWith(ClientName VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), MemberName VARCHAR(100))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND MemberName IN (c.MemberName, c.SpouseName) AND FinInDates(c.SlipDt, StartDate, EndDate)
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindBySpouseName(ClientName VARCHAR(100), BudgetYear INT, MemberName VARCHAR(100))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND MemberName IN (c.MemberName, c.SpouseName) AND c.BudgetYear = BudgetYear
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

-- by name, or by the names given with it (MemberNameWith)
CREATE OR REPLACE PROCEDURE spContributorFindByMemberNameWith(ClientName VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), MemberName VARCHAR(100))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND (c.MemberName = MemberName OR c.MemberNameWith LIKE CONCAT('%', MemberName, '%'))
    AND FinInDates(c.SlipDt, StartDate, EndDate)
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindByMemberName(ClientName VARCHAR(100), BudgetYear INT, MemberName VARCHAR(100))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.MemberName = MemberName AND c.BudgetYear = BudgetYear ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

-- the givers of the range (names containing @MemberName) with their totals, per family when isFamily
CREATE OR REPLACE PROCEDURE spContributorFindByContributorReport(ClientName VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40),
  MemberName VARCHAR(100), isFamily BOOLEAN)
BEGIN
  IF isFamily THEN
    SELECT IFNULL(m.FamilyInfoID, 0) AS FamilyInfoID, MIN(c.MemberID) AS MemberID, GROUP_CONCAT(DISTINCT c.MemberName ORDER BY c.MemberName) AS MemberName,
           COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
    FROM vFinContributor c LEFT JOIN Member m ON m.MemberID = c.MemberID AND m.FamilyInfoID > 0
    WHERE c.ClientName = ClientName AND FinInDates(c.SlipDt, StartDate, EndDate) AND c.MemberName LIKE CONCAT('%', IFNULL(MemberName, ''), '%')
    GROUP BY IFNULL(m.FamilyInfoID, CONCAT(c.MemberID, '/', c.MemberName)) ORDER BY MemberName;
  ELSE
    SELECT c.MemberID, c.MemberName, MAX(c.MemberNo) AS MemberNo, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
    FROM vFinContributor c
    WHERE c.ClientName = ClientName AND FinInDates(c.SlipDt, StartDate, EndDate) AND c.MemberName LIKE CONCAT('%', IFNULL(MemberName, ''), '%')
    GROUP BY c.MemberID, c.MemberName ORDER BY c.MemberName, c.MemberID;
  END IF;
END//

CREATE OR REPLACE PROCEDURE spContributorFindByMemberIDNameDates(ClientName VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40),
  MemberName VARCHAR(100), MemberID INT, isFamily BOOLEAN)
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND IF(isFamily AND MemberID > 0, FinIsFamily(c.MemberID, MemberID), FinIsMember(c.MemberID, c.MemberName, MemberID, MemberName))
    AND FinInDates(c.SlipDt, StartDate, EndDate)
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindByMemberIDName(ClientName VARCHAR(100), BudgetYear INT, MemberName VARCHAR(100), MemberID INT, isFamily BOOLEAN)
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND IF(isFamily AND MemberID > 0, FinIsFamily(c.MemberID, MemberID), FinIsMember(c.MemberID, c.MemberName, MemberID, MemberName)) AND c.BudgetYear = BudgetYear
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindByMemberNameDates(ClientName VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), MemberName VARCHAR(100))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.MemberName = MemberName AND FinInDates(c.SlipDt, StartDate, EndDate)
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

-- per month (yyyy-mm) and account
CREATE OR REPLACE PROCEDURE spContributorFindMonthByMemberIDNameDates(ClientName VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40),
  MemberName VARCHAR(100), MemberID INT, isFamily BOOLEAN)
BEGIN
  SELECT DATE_FORMAT(c.SlipDt, '%Y-%m') AS SlipMonth, c.AccountID, c.Gwan, c.Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = ClientName AND IF(isFamily AND MemberID > 0, FinIsFamily(c.MemberID, MemberID), FinIsMember(c.MemberID, c.MemberName, MemberID, MemberName))
    AND FinInDates(c.SlipDt, StartDate, EndDate)
  GROUP BY SlipMonth, c.AccountID ORDER BY SlipMonth, MIN(c.SortKey);
END//

CREATE OR REPLACE PROCEDURE spContributorFindMonthByMemberIDName(ClientName VARCHAR(100), BudgetYear INT, MemberName VARCHAR(100), MemberID INT, isFamily BOOLEAN)
BEGIN
  SELECT DATE_FORMAT(c.SlipDt, '%Y-%m') AS SlipMonth, c.AccountID, c.Gwan, c.Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = ClientName AND IF(isFamily AND MemberID > 0, FinIsFamily(c.MemberID, MemberID), FinIsMember(c.MemberID, c.MemberName, MemberID, MemberName)) AND c.BudgetYear = BudgetYear
  GROUP BY SlipMonth, c.AccountID ORDER BY SlipMonth, MIN(c.SortKey);
END//

-- a giver's totals per account over the range
CREATE OR REPLACE PROCEDURE spContributorFindByAccount(ClientName VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), MemberName VARCHAR(100))
BEGIN
  SELECT c.AccountID, c.Gwan, c.Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.MemberName = MemberName AND FinInDates(c.SlipDt, StartDate, EndDate)
  GROUP BY c.AccountID ORDER BY MIN(c.SortKey);
END//

-- free text: giver, member no, spouse, the names given with it, comment or account
CREATE OR REPLACE PROCEDURE spContributorFindBySearch(ClientName VARCHAR(100), Search VARCHAR(200))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName
    AND CONCAT_WS('|', c.MemberName, c.MemberNo, c.SpouseName, c.MemberNameWith, c.Comment, c.Gwan, c.Hang, c.Mok) LIKE CONCAT('%', IFNULL(Search, ''), '%')
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindBySlipYear(ClientName VARCHAR(100), slipYear INT)
BEGIN
  SELECT c.* FROM vFinContributor c WHERE c.ClientName = ClientName AND c.BudgetYear = slipYear ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindBySearchDates(ClientName VARCHAR(100), Search VARCHAR(200), startdate VARCHAR(40), enddate VARCHAR(40))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND FinInDates(c.SlipDt, startdate, enddate)
    AND CONCAT_WS('|', c.MemberName, c.MemberNo, c.SpouseName, c.MemberNameWith, c.Comment, c.Gwan, c.Hang, c.Mok) LIKE CONCAT('%', IFNULL(Search, ''), '%')
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorContributeByMemberID(StartDate VARCHAR(40), EndDate VARCHAR(40), MemberID INT)
BEGIN
  SELECT SUM(c.Amount) FROM vFinContributor c WHERE c.MemberID = MemberID AND FinInDates(c.SlipDt, StartDate, EndDate);
END//

CREATE OR REPLACE PROCEDURE spContributorContributeFamilyByMemberID(StartDate VARCHAR(40), EndDate VARCHAR(40), MemberID INT)
BEGIN
  SELECT SUM(c.Amount) FROM vFinContributor c
  WHERE FinIsFamily(c.MemberID, MemberID) AND FinInDates(c.SlipDt, StartDate, EndDate);
END//

CREATE OR REPLACE PROCEDURE spContributorContributeByFamilyInfoID(StartDate VARCHAR(40), EndDate VARCHAR(40), FamilyInfoID INT)
BEGIN
  SELECT SUM(c.Amount) FROM vFinContributor c JOIN Member m ON m.MemberID = c.MemberID
  WHERE m.FamilyInfoID = FamilyInfoID AND FinInDates(c.SlipDt, StartDate, EndDate);
END//

CREATE OR REPLACE PROCEDURE spContributorFindByMemberContirbute(ClientName VARCHAR(100), MemberName VARCHAR(100), MemberID INT,
  startdate VARCHAR(40), enddate VARCHAR(40))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND FinIsMember(c.MemberID, c.MemberName, MemberID, MemberName) AND FinInDates(c.SlipDt, startdate, enddate)
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE spContributorFindByFamilyIContribute(ClientName VARCHAR(100), FamilyInfoId INT, startdate VARCHAR(40), enddate VARCHAR(40))
BEGIN
  SELECT c.* FROM vFinContributor c JOIN Member m ON m.MemberID = c.MemberID
  WHERE c.ClientName = ClientName AND m.FamilyInfoID = FamilyInfoId AND FinInDates(c.SlipDt, startdate, enddate)
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

-- the contributions that name @MemberName among the names given with them
CREATE OR REPLACE PROCEDURE spContributorFindByWithContribute(ClientName VARCHAR(100), MemberName VARCHAR(100), startdate VARCHAR(40), enddate VARCHAR(40))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.MemberNameWith LIKE CONCAT('%', MemberName, '%') AND FinInDates(c.SlipDt, startdate, enddate)
  ORDER BY c.SlipDt, c.SortKey, c.SlipID;
END//

-- the givers whose name contains @MemberName, with their totals over the range
CREATE OR REPLACE PROCEDURE spContributorFindByMembers(ClientName VARCHAR(100), MemberName VARCHAR(100), startdate VARCHAR(40), enddate VARCHAR(40))
BEGIN
  SELECT c.MemberID, c.MemberName, MAX(c.MemberNo) AS MemberNo, MAX(c.MobilePhone) AS MobilePhone, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.MemberName LIKE CONCAT('%', IFNULL(MemberName, ''), '%') AND FinInDates(c.SlipDt, startdate, enddate)
  GROUP BY c.MemberID, c.MemberName ORDER BY c.MemberName, c.MemberID;
END//

-- the member's and the spouse's contributions (those naming the member as spouse)
CREATE OR REPLACE PROCEDURE spContributorContributeByCoupleID(StartDate VARCHAR(40), EndDate VARCHAR(40), MemberID INT)
BEGIN
  SELECT SUM(c.Amount) FROM vFinContributor c
  WHERE (c.MemberID = MemberID OR c.SpouseMemberID = MemberID) AND MemberID > 0 AND FinInDates(c.SlipDt, StartDate, EndDate);
END//

-- per giver, the contributions to one mok (by name) over the range
CREATE OR REPLACE PROCEDURE spContributorFindByAccountSum(ClientName VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), mok VARCHAR(200))
BEGIN
  SELECT c.MemberID, c.MemberName, MAX(c.MemberNo) AS MemberNo, MAX(c.Gwan) AS Gwan, MAX(c.Hang) AS Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.Mok = mok AND FinInDates(c.SlipDt, StartDate, EndDate)
  GROUP BY c.MemberID, c.MemberName, c.Mok ORDER BY c.MemberName, c.MemberID;
END//

-- the contributions under an account (gwan, hang or mok name, or AccountID; empty: all), summed
-- per mok, per hang or per gwan
CREATE OR REPLACE PROCEDURE spContributorFindByAccountSumMok(ClientName VARCHAR(100), account VARCHAR(200), StartDate VARCHAR(40), EndDate VARCHAR(40))
BEGIN
  SELECT c.Gwan, c.Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount FROM vFinContributor c
  WHERE c.ClientName = ClientName AND FinInDates(c.SlipDt, StartDate, EndDate)
    AND (IFNULL(account, '') = '' OR account IN (c.Gwan, c.Hang, c.Mok, c.AccountID))
  GROUP BY c.Gwan, c.Hang, c.Mok ORDER BY MIN(c.SortKey);
END//

CREATE OR REPLACE PROCEDURE spContributorFindByAccountSumHang(ClientName VARCHAR(100), account VARCHAR(200), StartDate VARCHAR(40), EndDate VARCHAR(40))
BEGIN
  SELECT c.Gwan, c.Hang, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount FROM vFinContributor c
  WHERE c.ClientName = ClientName AND FinInDates(c.SlipDt, StartDate, EndDate)
    AND (IFNULL(account, '') = '' OR account IN (c.Gwan, c.Hang, c.Mok, c.AccountID))
  GROUP BY c.Gwan, c.Hang ORDER BY MIN(c.SortKey);
END//

CREATE OR REPLACE PROCEDURE spContributorFindByAccountSumGwan(ClientName VARCHAR(100), account VARCHAR(200), StartDate VARCHAR(40), EndDate VARCHAR(40))
BEGIN
  SELECT c.Gwan, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount FROM vFinContributor c
  WHERE c.ClientName = ClientName AND FinInDates(c.SlipDt, StartDate, EndDate)
    AND (IFNULL(account, '') = '' OR account IN (c.Gwan, c.Hang, c.Mok, c.AccountID))
  GROUP BY c.Gwan ORDER BY MIN(c.SortKey);
END//

-- ExpenseDoc --------------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE spFinanceExpenseDocInsert(ClientName VARCHAR(100), Post VARCHAR(100), Office VARCHAR(200),
  OfficeManager VARCHAR(100), OfficePhone VARCHAR(50), Bank VARCHAR(100), BankMember VARCHAR(100), BankNumber VARCHAR(100),
  Comment VARCHAR(1000), SlipDate VARCHAR(40), BudgetYear INT, TransType INT, AccountID INT, Amount DECIMAL(18,2),
  SlipMethod VARCHAR(50), CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  INSERT INTO Slip (ClientName, SlipDate, BudgetYear, TransType, AccountID, Amount, SlipMethod, Comment, CrUserID, UpUserID)
  VALUES (ClientName, FinDate(SlipDate), FinBudgetYear(ClientName, BudgetYear, FinDate(SlipDate)), FinTransType(TransType, AccountID),
          AccountID, Amount, IFNULL(SlipMethod, ''), IFNULL(Comment, ''), CrUserID, UpUserID);
  INSERT INTO Expense (SlipID, Post, Office, OfficeManager, OfficePhone, Bank, BankMember, BankNumber)
  VALUES (LAST_INSERT_ID(), IFNULL(Post, ''), IFNULL(Office, ''), IFNULL(OfficeManager, ''), IFNULL(OfficePhone, ''),
          IFNULL(Bank, ''), IFNULL(BankMember, ''), IFNULL(BankNumber, ''));
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE spFinanceExpenseDocUpdate(ClientName VARCHAR(100), SlipID INT, ExpenseID INT, Post VARCHAR(100),
  Office VARCHAR(200), OfficeManager VARCHAR(100), OfficePhone VARCHAR(50), Bank VARCHAR(100), BankMember VARCHAR(100),
  BankNumber VARCHAR(100), Comment VARCHAR(1000), SlipDate VARCHAR(40), BudgetYear INT, TransType INT, AccountID INT,
  Amount DECIMAL(18,2), SlipMethod VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  UPDATE Slip s JOIN Expense e ON e.SlipID = s.SlipID
  SET s.SlipDate = FinDate(SlipDate), s.BudgetYear = FinBudgetYear(ClientName, BudgetYear, FinDate(SlipDate)),
      s.TransType = FinTransType(TransType, AccountID), s.AccountID = AccountID, s.Amount = Amount,
      s.SlipMethod = IFNULL(SlipMethod, ''), s.Comment = IFNULL(Comment, ''), s.UpUserID = UpUserID, s.Updatedt = NOW(),
      e.Post = IFNULL(Post, ''), e.Office = IFNULL(Office, ''), e.OfficeManager = IFNULL(OfficeManager, ''),
      e.OfficePhone = IFNULL(OfficePhone, ''), e.Bank = IFNULL(Bank, ''), e.BankMember = IFNULL(BankMember, ''),
      e.BankNumber = IFNULL(BankNumber, '')
  WHERE s.SlipID = SlipID AND e.ExpenseID = ExpenseID AND s.ClientName = ClientName;
END//

CREATE OR REPLACE PROCEDURE spFinanceExpenseDocDelete(SlipID INT, ExpenseID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE Slip s JOIN Expense e ON e.SlipID = s.SlipID SET s.Deleted = 1, s.UpUserID = UpUserID, s.Updatedt = NOW()
  WHERE s.SlipID = SlipID AND e.ExpenseID = ExpenseID;
END//

CREATE OR REPLACE PROCEDURE spFinanceExpenseDocFindByExpenseID(ExpenseID INT)
BEGIN
  SELECT e.* FROM vFinExpense e WHERE e.ExpenseID = ExpenseID;
END//

CREATE OR REPLACE PROCEDURE spFinanceExpenseDocFindBySlipDate(ClientName VARCHAR(100), SlipDate VARCHAR(40), AccountID INT)
BEGIN
  SELECT e.* FROM vFinExpense e
  WHERE e.ClientName = ClientName AND e.SlipDt = FinDate(SlipDate) AND (IFNULL(AccountID, 0) <= 0 OR e.AccountID = AccountID)
  ORDER BY e.SortKey, e.SlipID;
END//

-- free text: payee, its manager, post, bank, comment or account
CREATE OR REPLACE PROCEDURE spFinanceExpenseDocFindBySearch(ClientName VARCHAR(100), Search VARCHAR(200))
BEGIN
  SELECT e.* FROM vFinExpense e
  WHERE e.ClientName = ClientName
    AND CONCAT_WS('|', e.Office, e.OfficeManager, e.Post, e.Bank, e.BankMember, e.Comment, e.Gwan, e.Hang, e.Mok) LIKE CONCAT('%', IFNULL(Search, ''), '%')
  ORDER BY e.SlipDt, e.SortKey, e.SlipID;
END//

CREATE OR REPLACE PROCEDURE spFinanceExpenseDocFindBySearchDates(ClientName VARCHAR(100), Search VARCHAR(200), startdate VARCHAR(40), enddate VARCHAR(40))
BEGIN
  SELECT e.* FROM vFinExpense e
  WHERE e.ClientName = ClientName AND FinInDates(e.SlipDt, startdate, enddate)
    AND CONCAT_WS('|', e.Office, e.OfficeManager, e.Post, e.Bank, e.BankMember, e.Comment, e.Gwan, e.Hang, e.Mok) LIKE CONCAT('%', IFNULL(Search, ''), '%')
  ORDER BY e.SlipDt, e.SortKey, e.SlipID;
END//

-- first the payees whose name contains @Office, then the last expense paid to @Office itself
CREATE OR REPLACE PROCEDURE spFinanceExpenseDocFindByOffice(ClientName VARCHAR(100), Office VARCHAR(200))
BEGIN
  SELECT e.Office, COUNT(*) AS Cnt, MAX(e.SlipDate) AS SlipDate FROM vFinExpense e
  WHERE e.ClientName = ClientName AND e.Office LIKE CONCAT('%', IFNULL(Office, ''), '%') GROUP BY e.Office ORDER BY e.Office;
  SELECT e.* FROM vFinExpense e WHERE e.ClientName = ClientName AND e.Office = Office ORDER BY e.SlipDt DESC, e.SlipID DESC LIMIT 1;
END//

-- ExpenseTemplateDoc ------------------------------------------------------------------------
CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_Create(ClientName VARCHAR(100), Post VARCHAR(100), Office VARCHAR(200),
  OfficeManager VARCHAR(100), OfficePhone VARCHAR(50), Bank VARCHAR(100), BankMember VARCHAR(100), BankNumber VARCHAR(100),
  Comment VARCHAR(1000), SlipDate VARCHAR(40), BudgetYear INT, TransType INT, AccountID INT, Amount DECIMAL(18,2),
  SlipMethod VARCHAR(50), GroupName VARCHAR(100), AddCnt INT, CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  SET TransType = FinTransType(TransType, AccountID);
  INSERT INTO ExpenseTemplate (ClientName, Post, Office, OfficeManager, OfficePhone, Bank, BankMember, BankNumber, Comment, SlipDate,
    BudgetYear, TransType, AccountID, Amount, SlipMethod, GroupName, AddCnt, RowIndex, CrUserID, UpUserID)
  SELECT ClientName, IFNULL(Post, ''), IFNULL(Office, ''), IFNULL(OfficeManager, ''), IFNULL(OfficePhone, ''), IFNULL(Bank, ''),
    IFNULL(BankMember, ''), IFNULL(BankNumber, ''), IFNULL(Comment, ''), IFNULL(SlipDate, ''), IFNULL(BudgetYear, 0),
    TransType, AccountID, Amount, IFNULL(SlipMethod, ''), IFNULL(GroupName, ''), IFNULL(AddCnt, 0),
    IFNULL(MAX(t.RowIndex), 0) + 1, CrUserID, UpUserID
  FROM ExpenseTemplate t WHERE t.ClientName = ClientName AND t.BudgetYear = BudgetYear AND t.Deleted = 0;
  UPDATE ExpenseTemplate t SET t.SlipID = t.ExpenseID WHERE t.ExpenseID = LAST_INSERT_ID();
  SELECT LAST_INSERT_ID();
END//

-- copies a year's templates into the next year, each to the account of the same gwan, hang and
-- mok names there (its own account when that year has none); returns how many were copied
CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_Copy(ClientName VARCHAR(100), PrevBudgetYear INT, NextBudgetYear INT)
BEGIN
  DECLARE n INT;
  INSERT INTO ExpenseTemplate (ClientName, Post, Office, OfficeManager, OfficePhone, Bank, BankMember, BankNumber, Comment, SlipDate,
    BudgetYear, TransType, AccountID, Amount, SlipMethod, GroupName, AddCnt, RowIndex, CrUserID, UpUserID)
  SELECT t.ClientName, t.Post, t.Office, t.OfficeManager, t.OfficePhone, t.Bank, t.BankMember, t.BankNumber, t.Comment, t.SlipDate,
    NextBudgetYear, t.TransType,
    IFNULL((SELECT MIN(n.AccountID) FROM vFinAccount o JOIN vFinAccount n ON n.ClientName = o.ClientName AND n.BudgetYear = NextBudgetYear
            AND n.TransType = o.TransType AND n.Gwan = o.Gwan AND n.Hang = o.Hang AND n.Mok = o.Mok AND n.Lvl = o.Lvl
            WHERE o.AccountID = t.AccountID), t.AccountID),
    t.Amount, t.SlipMethod, t.GroupName, t.AddCnt, t.RowIndex, t.CrUserID, t.UpUserID
  FROM ExpenseTemplate t WHERE t.ClientName = ClientName AND t.BudgetYear = PrevBudgetYear AND t.Deleted = 0 ORDER BY t.ExpenseID;
  SET n = ROW_COUNT();
  UPDATE ExpenseTemplate t SET t.SlipID = t.ExpenseID WHERE t.SlipID = 0;
  SELECT n;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_Update(ClientName VARCHAR(100), SlipID INT, ExpenseID INT, Post VARCHAR(100),
  Office VARCHAR(200), OfficeManager VARCHAR(100), OfficePhone VARCHAR(50), Bank VARCHAR(100), BankMember VARCHAR(100),
  BankNumber VARCHAR(100), Comment VARCHAR(1000), SlipDate VARCHAR(40), BudgetYear INT, TransType INT, AccountID INT,
  Amount DECIMAL(18,2), SlipMethod VARCHAR(50), GroupName VARCHAR(100), AddCnt INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE ExpenseTemplate t
  SET t.Post = IFNULL(Post, ''), t.Office = IFNULL(Office, ''), t.OfficeManager = IFNULL(OfficeManager, ''),
      t.OfficePhone = IFNULL(OfficePhone, ''), t.Bank = IFNULL(Bank, ''), t.BankMember = IFNULL(BankMember, ''),
      t.BankNumber = IFNULL(BankNumber, ''), t.Comment = IFNULL(Comment, ''), t.SlipDate = IFNULL(SlipDate, ''),
      t.BudgetYear = IFNULL(BudgetYear, 0), t.TransType = FinTransType(TransType, AccountID), t.AccountID = AccountID,
      t.Amount = Amount, t.SlipMethod = IFNULL(SlipMethod, ''), t.GroupName = IFNULL(GroupName, ''), t.AddCnt = IFNULL(AddCnt, 0),
      t.UpUserID = UpUserID, t.Updatedt = NOW()
  WHERE t.ExpenseID = ExpenseID AND t.SlipID = SlipID AND t.ClientName = ClientName;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_Delete(SlipID INT, ExpenseID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE ExpenseTemplate t SET t.Deleted = 1, t.UpUserID = UpUserID, t.Updatedt = NOW() WHERE t.ExpenseID = ExpenseID AND t.SlipID = SlipID;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_FindByExpenseID(ExpenseID INT)
BEGIN
  SELECT t.* FROM vFinTemplate t WHERE t.ExpenseID = ExpenseID;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_FindByBudgetYear(ClientName VARCHAR(100), BudgetYear INT)
BEGIN
  SELECT t.* FROM vFinTemplate t WHERE t.ClientName = ClientName AND t.BudgetYear = BudgetYear ORDER BY t.RowIndex, t.ExpenseID;
END//

-- @G_Hang_Mok: text found in the gwan, hang or mok name (or the payee, group or comment)
CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_FindBySearch(ClientName VARCHAR(100), G_Hang_Mok VARCHAR(200))
BEGIN
  SELECT t.* FROM vFinTemplate t
  WHERE t.ClientName = ClientName AND CONCAT_WS('|', t.G, t.H, t.M, t.Office, t.GroupName, t.Comment) LIKE CONCAT('%', IFNULL(G_Hang_Mok, ''), '%')
  ORDER BY t.RowIndex, t.ExpenseID;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_FindBySearchDates(ClientName VARCHAR(100), G_Hang_Mok VARCHAR(200), StartDate VARCHAR(40), EndDate VARCHAR(40))
BEGIN
  SELECT t.* FROM vFinTemplate t
  WHERE t.ClientName = ClientName AND CONCAT_WS('|', t.G, t.H, t.M, t.Office, t.GroupName, t.Comment) LIKE CONCAT('%', IFNULL(G_Hang_Mok, ''), '%')
    AND (t.SlipDate = '' OR FinInDates(FinDate(t.SlipDate), StartDate, EndDate))
  ORDER BY t.RowIndex, t.ExpenseID;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_FindByOffice(ClientName VARCHAR(100), Office VARCHAR(200))
BEGIN
  SELECT t.* FROM vFinTemplate t WHERE t.ClientName = ClientName AND t.Office = Office ORDER BY t.ExpenseID DESC;
END//

-- makes a real expense of the template on @SlipDate and returns it (gwan, hang, mok as G, H, M)
CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_ToExpenseComment(ClientName VARCHAR(100), ExpenseTempateID INT, SlipTemplateID INT,
  SlipDate VARCHAR(40), Comment VARCHAR(1000), CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  DECLARE id INT;
  INSERT INTO Slip (ClientName, SlipDate, BudgetYear, TransType, AccountID, Amount, SlipMethod, Comment, CrUserID, UpUserID)
  SELECT t.ClientName, FinDate(SlipDate), FinBudgetYear(t.ClientName, t.BudgetYear, FinDate(SlipDate)), t.TransType, t.AccountID,
         t.Amount, t.SlipMethod, IFNULL(Comment, t.Comment), CrUserID, UpUserID
  FROM ExpenseTemplate t WHERE t.ExpenseID = ExpenseTempateID AND t.SlipID = SlipTemplateID AND t.ClientName = ClientName AND t.Deleted = 0;
  IF ROW_COUNT() > 0 THEN
    SET id = LAST_INSERT_ID();
    INSERT INTO Expense (SlipID, Post, Office, OfficeManager, OfficePhone, Bank, BankMember, BankNumber)
    SELECT id, t.Post, t.Office, t.OfficeManager, t.OfficePhone, t.Bank, t.BankMember, t.BankNumber
    FROM ExpenseTemplate t WHERE t.ExpenseID = ExpenseTempateID;
    SELECT e.SlipID, e.ExpenseID, e.Post, e.Office, e.OfficeManager, e.OfficePhone, e.Bank, e.BankMember, e.BankNumber, e.Comment,
           e.BudgetYear, e.TransType, e.AccountID, e.Gwan AS G, e.Hang AS H, e.Mok AS M, e.Amount, e.SlipMethod, e.SlipDate,
           e.Createdt, e.Updatedt, e.CrUserID, e.UpUserID, e.Deleted
    FROM vFinExpense e WHERE e.SlipID = id;
  END IF;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_ToExpense(ClientName VARCHAR(100), ExpenseTempateID INT, SlipTemplateID INT,
  SlipDate VARCHAR(40), CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  CALL Finace_ExpenseTemplate_ToExpenseComment(ClientName, ExpenseTempateID, SlipTemplateID, SlipDate, NULL, CrUserID, UpUserID);
END//

-- @Datas: the template ExpenseIDs in their new order; each gets its position as RowIndex
CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_UpdateRowIndex(ClientName VARCHAR(100), Datas TEXT)
BEGIN
  UPDATE ExpenseTemplate t SET t.RowIndex = FIND_IN_SET(t.ExpenseID, REPLACE(Datas, ' ', ''))
  WHERE t.ClientName = ClientName AND FIND_IN_SET(t.ExpenseID, REPLACE(Datas, ' ', '')) > 0;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_UpdateByAccountID(SlipIDs TEXT, AccountID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE ExpenseTemplate t SET t.AccountID = AccountID, t.TransType = FinTransType(NULL, AccountID), t.UpUserID = UpUserID, t.Updatedt = NOW()
  WHERE FIND_IN_SET(t.SlipID, REPLACE(SlipIDs, ' ', '')) > 0;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_UpdateBySlipDate(SlipIDs TEXT, SlipDate VARCHAR(40), UpUserID VARCHAR(50))
BEGIN
  UPDATE ExpenseTemplate t SET t.SlipDate = IFNULL(SlipDate, ''), t.UpUserID = UpUserID, t.Updatedt = NOW()
  WHERE FIND_IN_SET(t.SlipID, REPLACE(SlipIDs, ' ', '')) > 0;
END//

CREATE OR REPLACE PROCEDURE Finace_ExpenseTemplate_UpdateBySlipMethod(SlipIDs TEXT, SlipMethod VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  UPDATE ExpenseTemplate t SET t.SlipMethod = IFNULL(SlipMethod, ''), t.UpUserID = UpUserID, t.Updatedt = NOW()
  WHERE FIND_IN_SET(t.SlipID, REPLACE(SlipIDs, ' ', '')) > 0;
END//

-- ContributorReportDoc ----------------------------------------------------------------------
-- a receipt without a number gets the next one of its year
CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_Insert(ClientName VARCHAR(100), PublishYear INT, PublishNo INT,
  PublishDate VARCHAR(30), PublishStartdt VARCHAR(30), PublishEnddt VARCHAR(30), ApplyName VARCHAR(200), Amount DECIMAL(18,2),
  Amount2 DECIMAL(18,2), MemberName VARCHAR(100), MemberID INT, FamilyHolderName VARCHAR(100), FamilyInfoID INT,
  MobilePhone VARCHAR(50), FamilyPhone VARCHAR(50), Resno VARCHAR(50), Address VARCHAR(500), BirthDate VARCHAR(20),
  Comment VARCHAR(1000), AmountKind VARCHAR(50), CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  INSERT INTO ContributorReport (ClientName, PublishYear, PublishNo, PublishDate, PublishStartdt, PublishEnddt, ApplyName, Amount, Amount2,
    MemberName, MemberID, FamilyHolderName, FamilyInfoID, MobilePhone, FamilyPhone, Resno, Address, BirthDate, Comment, AmountKind,
    CrUserID, UpUserID)
  SELECT ClientName, PublishYear, IF(IFNULL(PublishNo, 0) > 0, PublishNo, IFNULL(MAX(r.PublishNo), 0) + 1), IFNULL(PublishDate, ''),
    IFNULL(PublishStartdt, ''), IFNULL(PublishEnddt, ''), IFNULL(ApplyName, ''), IFNULL(Amount, 0), IFNULL(Amount2, 0),
    IFNULL(MemberName, ''), IFNULL(MemberID, 0), IFNULL(FamilyHolderName, ''), IFNULL(FamilyInfoID, 0), IFNULL(MobilePhone, ''),
    IFNULL(FamilyPhone, ''), IFNULL(Resno, ''), IFNULL(Address, ''), IFNULL(BirthDate, ''), IFNULL(Comment, ''),
    IFNULL(AmountKind, ''), CrUserID, UpUserID
  FROM ContributorReport r WHERE r.ClientName = ClientName AND r.PublishYear = PublishYear AND r.Deleted = 0;
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_Update(ContributorReportID INT, PublishYear INT, PublishNo INT,
  PublishDate VARCHAR(30), PublishStartdt VARCHAR(30), PublishEnddt VARCHAR(30), ApplyName VARCHAR(200), Amount DECIMAL(18,2),
  Amount2 DECIMAL(18,2), MemberName VARCHAR(100), MemberID INT, FamilyHolderName VARCHAR(100), FamilyInfoID INT,
  MobilePhone VARCHAR(50), FamilyPhone VARCHAR(50), Resno VARCHAR(50), Address VARCHAR(500), BirthDate VARCHAR(20),
  Comment VARCHAR(1000), AmountKind VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  UPDATE ContributorReport r
  SET r.PublishYear = PublishYear, r.PublishNo = PublishNo, r.PublishDate = IFNULL(PublishDate, ''), r.PublishStartdt = IFNULL(PublishStartdt, ''),
      r.PublishEnddt = IFNULL(PublishEnddt, ''), r.ApplyName = IFNULL(ApplyName, ''), r.Amount = IFNULL(Amount, 0), r.Amount2 = IFNULL(Amount2, 0),
      r.MemberName = IFNULL(MemberName, ''), r.MemberID = IFNULL(MemberID, 0), r.FamilyHolderName = IFNULL(FamilyHolderName, ''),
      r.FamilyInfoID = IFNULL(FamilyInfoID, 0), r.MobilePhone = IFNULL(MobilePhone, ''), r.FamilyPhone = IFNULL(FamilyPhone, ''),
      r.Resno = IFNULL(Resno, ''), r.Address = IFNULL(Address, ''), r.BirthDate = IFNULL(BirthDate, ''), r.Comment = IFNULL(Comment, ''),
      r.AmountKind = IFNULL(AmountKind, ''), r.UpUserID = UpUserID, r.Updatedt = NOW()
  WHERE r.ContributorReportID = ContributorReportID;
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_UpdateByPublishNo(ContributorReportID INT, PublishNo INT)
BEGIN
  UPDATE ContributorReport r SET r.PublishNo = PublishNo, r.Updatedt = NOW() WHERE r.ContributorReportID = ContributorReportID;
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_Delete(ContributorReportID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE ContributorReport r SET r.Deleted = 1, r.UpUserID = UpUserID, r.Updatedt = NOW()
  WHERE r.ContributorReportID = ContributorReportID AND r.Deleted = 0;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_CountByMemberID(ClientName VARCHAR(100), MemberID INT, PublishYear INT)
BEGIN
  SELECT COUNT(*) FROM ContributorReport r
  WHERE r.ClientName = ClientName AND r.MemberID = MemberID AND r.PublishYear = PublishYear AND r.Deleted = 0;
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_FindByFamilyInfoID(ClientName VARCHAR(100), PublishYear INT, FamilyInfoID INT)
BEGIN
  SELECT r.* FROM ContributorReport r
  WHERE r.ClientName = ClientName AND r.PublishYear = PublishYear AND r.FamilyInfoID = FamilyInfoID AND r.Deleted = 0
  ORDER BY r.PublishNo, r.ContributorReportID;
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_FindByID(ContributorReportID INT)
BEGIN
  SELECT r.* FROM ContributorReport r WHERE r.ContributorReportID = ContributorReportID;
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_FindByPublishYear(ClientName VARCHAR(100), PublishYear INT)
BEGIN
  SELECT r.* FROM ContributorReport r
  WHERE r.ClientName = ClientName AND r.PublishYear = PublishYear AND r.Deleted = 0 ORDER BY r.PublishNo, r.ContributorReportID;
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_Prints(ContributorReportIDs TEXT)
BEGIN
  SELECT r.* FROM ContributorReport r
  WHERE FIND_IN_SET(r.ContributorReportID, REPLACE(ContributorReportIDs, ' ', '')) > 0 AND r.Deleted = 0
  ORDER BY r.PublishNo, r.ContributorReportID;
END//

-- the member's contributions over the receipt's period, summed per account
CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_ContributeByAccount(ClientName VARCHAR(100), ContributorReportID INT,
  Startdt VARCHAR(40), Enddt VARCHAR(40), MemberID INT)
BEGIN
  SELECT ContributorReportID AS ContributorReportID, c.AccountID, c.Gwan, c.Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = ClientName AND c.MemberID = MemberID AND MemberID > 0 AND FinInDates(c.SlipDt, Startdt, Enddt)
  GROUP BY c.AccountID ORDER BY MIN(c.SortKey);
END//

-- the same for every member of the member's family
CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_ContributeByAccountFamily(ClientName VARCHAR(100), ContributorReportID INT,
  Startdt VARCHAR(40), Enddt VARCHAR(40), MemberID INT)
BEGIN
  SELECT ContributorReportID AS ContributorReportID, c.AccountID, c.Gwan, c.Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = ClientName AND MemberID > 0 AND FinIsFamily(c.MemberID, MemberID)
    AND FinInDates(c.SlipDt, Startdt, Enddt)
  GROUP BY c.AccountID ORDER BY MIN(c.SortKey);
END//

CREATE OR REPLACE PROCEDURE FinanceContributeReportDoc_FindByMemberID(ClientName VARCHAR(100), MemberID INT, PublishYear INT)
BEGIN
  SELECT r.* FROM ContributorReport r
  WHERE r.ClientName = ClientName AND r.MemberID = MemberID AND r.PublishYear = PublishYear AND r.Deleted = 0
  ORDER BY r.PublishNo DESC, r.ContributorReportID DESC;
END//
DELIMITER ;
