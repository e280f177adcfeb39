-- Finance (005): SlipDoc's bulk slip updates and slip reports (the client comes as @Server).
-- Income is TransType 4, expense 5. A carry is the balance (income less expense) of the slips
-- before a date: of every year, or of budget year @yyyy alone when @PrevIgnore is set.
-- A gwan list (@gwans, @Gwan...) is comma-separated gwan names; an empty one takes every gwan.
-- @SortType of the contribution lists: 'MemberNo', 'Account', else by name.
DELIMITER //
CREATE OR REPLACE FUNCTION FinCarry(Server VARCHAR(100), yyyy INT, PrevIgnore BOOLEAN, d DATE, GwanIn TEXT, GwanOut TEXT)
RETURNS DECIMAL(18,2) READS SQL DATA
RETURN (SELECT IFNULL(SUM(IF(x.TransType = 4, x.Amount, -x.Amount)), 0) FROM vFinSlip x
        WHERE x.ClientName = Server AND x.SlipDt < d AND (NOT IFNULL(PrevIgnore, 0) OR x.BudgetYear = yyyy)
          AND (x.TransType = 4 AND FinInList(x.Gwan, GwanIn) OR x.TransType = 5 AND FinInList(x.Gwan, GwanOut)))//

CREATE OR REPLACE PROCEDURE SlipsAccountUpdate(SlipIDs TEXT, AccountID INT, UserID VARCHAR(50))
BEGIN
  UPDATE Slip s SET s.AccountID = AccountID, s.TransType = FinTransType(NULL, AccountID), s.UpUserID = UserID, s.Updatedt = NOW()
  WHERE FIND_IN_SET(s.SlipID, REPLACE(SlipIDs, ' ', '')) > 0;
END//

CREATE OR REPLACE PROCEDURE SlipsDateUpdate(SlipIDs TEXT, SlipDate VARCHAR(40), UserID VARCHAR(50))
BEGIN
  UPDATE Slip s SET s.SlipDate = FinDate(SlipDate), s.UpUserID = UserID, s.Updatedt = NOW()
  WHERE FIND_IN_SET(s.SlipID, REPLACE(SlipIDs, ' ', '')) > 0;
END//

CREATE OR REPLACE PROCEDURE SlipsCommentUpdate(SlipIDs TEXT, SlipComment VARCHAR(1000), UserID VARCHAR(50))
BEGIN
  UPDATE Slip s SET s.Comment = IFNULL(SlipComment, ''), s.UpUserID = UserID, s.Updatedt = NOW()
  WHERE FIND_IN_SET(s.SlipID, REPLACE(SlipIDs, ' ', '')) > 0;
END//

CREATE OR REPLACE PROCEDURE SlipsMethodUpdate(SlipIDs TEXT, SlipMethod VARCHAR(50), UserID VARCHAR(50))
BEGIN
  UPDATE Slip s SET s.SlipMethod = IFNULL(SlipMethod, ''), s.UpUserID = UserID, s.Updatedt = NOW()
  WHERE FIND_IN_SET(s.SlipID, REPLACE(SlipIDs, ' ', '')) > 0;
END//

-- one day's slips of a type (0: both) per account, or per hang when MergeHang, for the gwans
CREATE OR REPLACE PROCEDURE rSlipsInOutBySalesDateGwan3(Server VARCHAR(100), SalesDate VARCHAR(40), TransType INT, MergeHang BOOLEAN, gwans TEXT)
BEGIN
  SELECT x.TransType, IF(MergeHang, x.HangID, x.AccountID) AS AccountID, x.Gwan, x.Hang, IF(MergeHang, '', x.Mok) AS Mok,
         COUNT(*) AS Cnt, SUM(x.Amount) AS Amount
  FROM vFinSlip x
  WHERE x.ClientName = Server AND x.SlipDt = FinDate(SalesDate) AND (IFNULL(TransType, 0) <= 0 OR x.TransType = TransType)
    AND FinInList(x.Gwan, gwans)
  GROUP BY x.TransType, x.GwanID, x.HangID, IF(MergeHang, 0, x.AccountID) ORDER BY x.TransType, MIN(x.SortKey);
END//

CREATE OR REPLACE PROCEDURE rSlipsInOutBySalesDate(Server VARCHAR(100), SalesDate VARCHAR(40), TransType INT)
BEGIN
  CALL rSlipsInOutBySalesDateGwan3(Server, SalesDate, TransType, 0, NULL);
END//

-- one day's slips of a type, one by one, for the gwans
CREATE OR REPLACE PROCEDURE rSlipsExpenseBySalesDate(Server VARCHAR(100), SalesDate VARCHAR(40), TransType INT, gwans TEXT)
BEGIN
  SELECT x.SlipID, x.SlipDate, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, x.MemberName, x.Office, x.Post, x.Comment,
         x.SlipMethod, x.Amount
  FROM vFinSlip x
  WHERE x.ClientName = Server AND x.SlipDt = FinDate(SalesDate) AND (IFNULL(TransType, 0) <= 0 OR x.TransType = TransType)
    AND FinInList(x.Gwan, gwans)
  ORDER BY x.SortKey, x.SlipID;
END//

-- the slips of a type (0: both) over a range, per account
CREATE OR REPLACE PROCEDURE rSlipsInOutByTransactDates(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), TransType INT)
BEGIN
  SELECT x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, COUNT(*) AS Cnt, SUM(x.Amount) AS Amount
  FROM vFinSlip x
  WHERE x.ClientName = Server AND FinInDates(x.SlipDt, StartDate, EndDate) AND (IFNULL(TransType, 0) <= 0 OR x.TransType = TransType)
  GROUP BY x.TransType, x.AccountID ORDER BY x.TransType, MIN(x.SortKey);
END//

-- contributions per account: of one day, of a range
CREATE OR REPLACE PROCEDURE rSlipsContributionByTransactDates(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40))
BEGIN
  SELECT c.AccountID, c.Gwan, c.Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = Server AND FinInDates(c.SlipDt, StartDate, EndDate)
  GROUP BY c.AccountID ORDER BY MIN(c.SortKey);
END//

CREATE OR REPLACE PROCEDURE rSlipsContributionBySalesDate(Server VARCHAR(100), SalesDate VARCHAR(40))
BEGIN
  SELECT c.AccountID, c.Gwan, c.Hang, c.Mok, COUNT(*) AS Cnt, SUM(c.Amount) AS Amount
  FROM vFinContributor c
  WHERE c.ClientName = Server AND c.SlipDt = FinDate(SalesDate)
  GROUP BY c.AccountID ORDER BY MIN(c.SortKey);
END//

-- the contributions one by one, by giver: of a range; of one day (for the gwans)
CREATE OR REPLACE PROCEDURE rSlipsContributeDateByTransactDates(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), SortType VARCHAR(50))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = Server AND FinInDates(c.SlipDt, StartDate, EndDate)
  ORDER BY CASE SortType WHEN 'MemberNo' THEN c.MemberNo WHEN 'Account' THEN c.SortKey ELSE c.MemberName END, c.SlipDt, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE rSlipsContributionDateBySalesDateGwan3(Server VARCHAR(100), SalesDate VARCHAR(40), gwans TEXT, SortType VARCHAR(50))
BEGIN
  SELECT c.* FROM vFinContributor c
  WHERE c.ClientName = Server AND c.SlipDt = FinDate(SalesDate) AND FinInList(c.Gwan, gwans)
  ORDER BY CASE SortType WHEN 'MemberNo' THEN c.MemberNo WHEN 'Account' THEN c.SortKey ELSE c.MemberName END, c.SlipID;
END//

CREATE OR REPLACE PROCEDURE rSlipsContributionDateBySalesDate(Server VARCHAR(100), SalesDate VARCHAR(40), SortType VARCHAR(50))
BEGIN
  CALL rSlipsContributionDateBySalesDateGwan3(Server, SalesDate, NULL, SortType);
END//

-- one day's income slips one by one (contributions and other income), for the gwans
CREATE OR REPLACE PROCEDURE rSlipsInByTransactDateGwan(Server VARCHAR(100), TransactDate VARCHAR(40), gwans TEXT, SortType VARCHAR(50))
BEGIN
  SELECT x.SlipID, x.SlipDate, x.AccountID, x.Gwan, x.Hang, x.Mok, x.MemberID, x.MemberName, x.MemberNo, x.MemberNameWith,
         x.Comment, x.SlipMethod, x.Amount
  FROM vFinSlip x
  WHERE x.ClientName = Server AND x.TransType = 4 AND x.SlipDt = FinDate(TransactDate) AND FinInList(x.Gwan, gwans)
  ORDER BY CASE SortType WHEN 'MemberNo' THEN x.MemberNo WHEN 'Account' THEN x.SortKey ELSE x.MemberName END, x.SlipID;
END//

-- budget against result: every gwan, hang and mok of year @yyyy and the type (for one gwan),
-- with its budget and the slips under it over the range; Remain = BudgetAmount - Amount
CREATE OR REPLACE PROCEDURE rResult_AccountsByDates(Server VARCHAR(100), yyyy INT, StartDate VARCHAR(40), EndDate VARCHAR(40), TransType INT, Gwan TEXT)
BEGIN
  SELECT a.AccountID, a.Lvl, a.Gwan, a.Hang, a.Mok, a.Name, a.IsLeaf, FinBudget(a.AccountID) AS BudgetAmount,
         IFNULL(SUM(x.Amount), 0) AS Amount, FinBudget(a.AccountID) - IFNULL(SUM(x.Amount), 0) AS Remain
  FROM vFinAccountList a
  LEFT JOIN vFinSlip x ON x.ClientName = a.ClientName AND x.BudgetYear = a.BudgetYear AND a.AccountID IN (x.GwanID, x.HangID, x.MokID)
    AND x.TransType = a.TransType AND FinInDates(x.SlipDt, StartDate, EndDate)
  WHERE a.ClientName = Server AND a.BudgetYear = yyyy AND a.TransType = TransType AND a.Lvl >= 3 AND FinInList(a.Gwan, Gwan)
  GROUP BY a.AccountID ORDER BY MIN(a.SortKey);
END//

-- the same for the accounts that take slips only (no gwan or hang totals)
CREATE OR REPLACE PROCEDURE rResult_AccountsByDates2(Server VARCHAR(100), yyyy INT, StartDate VARCHAR(40), EndDate VARCHAR(40), TransType INT, Gwan TEXT)
BEGIN
  SELECT a.AccountID, a.Lvl, a.Gwan, a.Hang, a.Mok, a.Name, a.BudgetAmount,
         IFNULL(SUM(x.Amount), 0) AS Amount, a.BudgetAmount - IFNULL(SUM(x.Amount), 0) AS Remain
  FROM vFinAccountList a
  LEFT JOIN vFinSlip x ON x.AccountID = a.AccountID AND x.TransType = a.TransType AND FinInDates(x.SlipDt, StartDate, EndDate)
  WHERE a.ClientName = Server AND a.BudgetYear = yyyy AND a.TransType = TransType AND a.Lvl >= 3 AND a.IsLeaf AND FinInList(a.Gwan, Gwan)
  GROUP BY a.AccountID ORDER BY MIN(a.SortKey);
END//

-- per gwan of year @yyyy and the type: budget, the slips over the range, what remains
CREATE OR REPLACE PROCEDURE rResult_AccountsByTransType(Server VARCHAR(100), yyyy INT, StartDate VARCHAR(40), EndDate VARCHAR(40), Gwan TEXT, TransType INT)
BEGIN
  SELECT a.AccountID, a.Gwan, FinBudget(a.AccountID) AS BudgetAmount, IFNULL(SUM(x.Amount), 0) AS Amount,
         FinBudget(a.AccountID) - IFNULL(SUM(x.Amount), 0) AS Remain
  FROM vFinAccountList a
  LEFT JOIN vFinSlip x ON x.GwanID = a.AccountID AND x.TransType = a.TransType AND FinInDates(x.SlipDt, StartDate, EndDate)
  WHERE a.ClientName = Server AND a.BudgetYear = yyyy AND a.TransType = TransType AND a.Lvl = 3 AND FinInList(a.Gwan, Gwan)
  GROUP BY a.AccountID ORDER BY MIN(a.SortKey);
END//

-- the ledger of one account (with what is under it) over the range of year @yyyy: Carry is the
-- account's total of the year before the range, Balance the running total after each slip
CREATE OR REPLACE PROCEDURE rTotalLedger_FindByAccount(Server VARCHAR(100), yyyy INT, StartDate VARCHAR(40), EndDate VARCHAR(40), TransType INT, AccountID INT)
BEGIN
  DECLARE carry DECIMAL(18,2);
  SELECT IFNULL(SUM(x.Amount), 0) INTO carry FROM vFinSlip x
  WHERE x.ClientName = Server AND x.BudgetYear = yyyy AND AccountID IN (x.AccountID, x.GwanID, x.HangID)
    AND (IFNULL(TransType, 0) <= 0 OR x.TransType = TransType) AND x.SlipDt < FinDate(StartDate);
  SELECT x.SlipID, x.SlipDate, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, x.MemberName, x.Office, x.Comment, x.SlipMethod,
         x.Amount, carry AS Carry, carry + SUM(x.Amount) OVER (ORDER BY x.SlipDt, x.SlipID) AS Balance
  FROM vFinSlip x
  WHERE x.ClientName = Server AND x.BudgetYear = yyyy AND AccountID IN (x.AccountID, x.GwanID, x.HangID)
    AND (IFNULL(TransType, 0) <= 0 OR x.TransType = TransType) AND FinInDates(x.SlipDt, StartDate, EndDate)
  ORDER BY x.SlipDt, x.SlipID;
END//

-- the cash book: every slip of the range (of year @yyyy when given, for the gwans) with its
-- income or expense; Carry is the carry before the range (0 unless ShowCarrying), Balance the
-- balance after each slip. rCashInoutByDates3 gives one row per day and account instead.
CREATE OR REPLACE PROCEDURE rCashInoutByDates2(Server VARCHAR(100), yyyy INT, StartDate VARCHAR(40), EndDate VARCHAR(40), Gwan TEXT,
  ShowCarrying BOOLEAN, PrevIgnore BOOLEAN)
BEGIN
  DECLARE carry DECIMAL(18,2) DEFAULT IF(IFNULL(ShowCarrying, 1), FinCarry(Server, yyyy, PrevIgnore, FinDate(StartDate), Gwan, Gwan), 0);
  SELECT x.SlipID, x.SlipDate, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, x.MemberName, x.Office, x.Comment, x.SlipMethod,
         IF(x.TransType = 4, x.Amount, 0) AS InAmount, IF(x.TransType = 5, x.Amount, 0) AS OutAmount, carry AS Carry,
         carry + SUM(IF(x.TransType = 4, x.Amount, -x.Amount)) OVER (ORDER BY x.SlipDt, x.TransType, x.SortKey, x.SlipID) AS Balance
  FROM vFinSlip x
  WHERE x.ClientName = Server AND (IFNULL(yyyy, 0) <= 0 OR x.BudgetYear = yyyy) AND FinInDates(x.SlipDt, StartDate, EndDate)
    AND FinInList(x.Gwan, Gwan)
  ORDER BY x.SlipDt, x.TransType, x.SortKey, x.SlipID;
END//

CREATE OR REPLACE PROCEDURE rCashInoutByDates3(Server VARCHAR(100), yyyy INT, StartDate VARCHAR(40), EndDate VARCHAR(40), Gwan TEXT,
  ShowCarrying BOOLEAN, PrevIgnore BOOLEAN)
BEGIN
  DECLARE carry DECIMAL(18,2) DEFAULT IF(IFNULL(ShowCarrying, 1), FinCarry(Server, yyyy, PrevIgnore, FinDate(StartDate), Gwan, Gwan), 0);
  SELECT x.SlipDate, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, COUNT(*) AS Cnt,
         SUM(IF(x.TransType = 4, x.Amount, 0)) AS InAmount, SUM(IF(x.TransType = 5, x.Amount, 0)) AS OutAmount, carry AS Carry,
         carry + SUM(SUM(IF(x.TransType = 4, x.Amount, -x.Amount))) OVER (ORDER BY x.SlipDate, x.TransType, MIN(x.SortKey)) AS Balance
  FROM vFinSlip x
  WHERE x.ClientName = Server AND (IFNULL(yyyy, 0) <= 0 OR x.BudgetYear = yyyy) AND FinInDates(x.SlipDt, StartDate, EndDate)
    AND FinInList(x.Gwan, Gwan)
  GROUP BY x.SlipDate, x.TransType, x.AccountID ORDER BY x.SlipDate, x.TransType, MIN(x.SortKey);
END//

CREATE OR REPLACE PROCEDURE rCashInoutByDates(Server VARCHAR(100), yyyy INT, StartDate VARCHAR(40), EndDate VARCHAR(40))
BEGIN
  CALL rCashInoutByDates2(Server, yyyy, StartDate, EndDate, NULL, 1, 0);
END//

-- the balance carried out of the range: income less expense of every slip up to @EndDate
CREATE OR REPLACE PROCEDURE rCashInoutAmountCarryByDates(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40))
BEGIN
  SELECT FinCarry(Server, NULL, 0, FinDate(EndDate) + INTERVAL 1 DAY, NULL, NULL);
END//

CREATE OR REPLACE PROCEDURE rSlipsSumAmountByGwan(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), TransType INT, gwans TEXT)
BEGIN
  SELECT SUM(x.Amount) FROM vFinSlip x
  WHERE x.ClientName = Server AND FinInDates(x.SlipDt, StartDate, EndDate) AND x.TransType = TransType AND FinInList(x.Gwan, gwans);
END//

-- the carry up to @EndDate of the income of @InGwans less the expense of @OutGwans
CREATE OR REPLACE PROCEDURE rSlipsAmountCarryByGwans(Server VARCHAR(100), EndDate VARCHAR(40), InGwans TEXT, OutGwans TEXT)
BEGIN
  SELECT FinCarry(Server, NULL, 0, FinDate(EndDate) + INTERVAL 1 DAY, InGwans, OutGwans);
END//

-- one row per day of the range that has slips: Carry before the day, the day's income and
-- expense, Balance after it (for the income gwans @gwanIn and the expense gwans @gwanOut, every
-- gwan of a side when its All flag is set)
CREATE OR REPLACE PROCEDURE rCashInoutCarryByDates2(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), gwanIn TEXT, gwanOut TEXT,
  gwanInAll BOOLEAN, gwanOutAll BOOLEAN)
BEGIN
  CALL rFinCarryByDates(Server, StartDate, EndDate, NULL, 0, IF(gwanInAll, NULL, gwanIn), IF(gwanOutAll, NULL, gwanOut));
END//

CREATE OR REPLACE PROCEDURE rCashInoutCarryByDates(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), yyyy INT, PrevIgnore BOOLEAN)
BEGIN
  CALL rFinCarryByDates(Server, StartDate, EndDate, yyyy, PrevIgnore, NULL, NULL);
END//

CREATE OR REPLACE PROCEDURE rCashInoutCarryByDatesGwan(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), yyyy INT, PrevIgnore BOOLEAN, Gwan TEXT)
BEGIN
  CALL rFinCarryByDates(Server, StartDate, EndDate, yyyy, PrevIgnore, Gwan, Gwan);
END//

CREATE OR REPLACE PROCEDURE rFinCarryByDates(Server VARCHAR(100), StartDate VARCHAR(40), EndDate VARCHAR(40), yyyy INT, PrevIgnore BOOLEAN,
  GwanIn TEXT, GwanOut TEXT)
BEGIN
  DECLARE carry DECIMAL(18,2) DEFAULT FinCarry(Server, yyyy, PrevIgnore, FinDate(StartDate), GwanIn, GwanOut);
  SELECT d.SlipDate, d.Balance - d.InAmount + d.OutAmount AS Carry, d.InAmount, d.OutAmount, d.Balance
  FROM (SELECT x.SlipDate, SUM(IF(x.TransType = 4, x.Amount, 0)) AS InAmount, SUM(IF(x.TransType = 5, x.Amount, 0)) AS OutAmount,
               carry + SUM(SUM(IF(x.TransType = 4, x.Amount, -x.Amount))) OVER (ORDER BY x.SlipDate) AS Balance
        FROM vFinSlip x
        WHERE x.ClientName = Server AND (IFNULL(yyyy, 0) <= 0 OR x.BudgetYear = yyyy) AND FinInDates(x.SlipDt, StartDate, EndDate)
          AND (x.TransType = 4 AND FinInList(x.Gwan, GwanIn) OR x.TransType = 5 AND FinInList(x.Gwan, GwanOut))
        GROUP BY x.SlipDate) d
  ORDER BY d.SlipDate;
END//

-- the slips of year @yyyy and the type per account and month (M01..M12 by the slip's month)
CREATE OR REPLACE PROCEDURE rCashInoutAllMonthsByYear2(Server VARCHAR(100), yyyy INT, TransType INT, Gwan TEXT)
BEGIN
  SELECT x.AccountID, x.Gwan, x.Hang, x.Mok,
         SUM(IF(MONTH(x.SlipDt) = 1, x.Amount, 0)) AS M01, SUM(IF(MONTH(x.SlipDt) = 2, x.Amount, 0)) AS M02,
         SUM(IF(MONTH(x.SlipDt) = 3, x.Amount, 0)) AS M03, SUM(IF(MONTH(x.SlipDt) = 4, x.Amount, 0)) AS M04,
         SUM(IF(MONTH(x.SlipDt) = 5, x.Amount, 0)) AS M05, SUM(IF(MONTH(x.SlipDt) = 6, x.Amount, 0)) AS M06,
         SUM(IF(MONTH(x.SlipDt) = 7, x.Amount, 0)) AS M07, SUM(IF(MONTH(x.SlipDt) = 8, x.Amount, 0)) AS M08,
         SUM(IF(MONTH(x.SlipDt) = 9, x.Amount, 0)) AS M09, SUM(IF(MONTH(x.SlipDt) = 10, x.Amount, 0)) AS M10,
         SUM(IF(MONTH(x.SlipDt) = 11, x.Amount, 0)) AS M11, SUM(IF(MONTH(x.SlipDt) = 12, x.Amount, 0)) AS M12,
         SUM(x.Amount) AS Total
  FROM vFinSlip x
  WHERE x.ClientName = Server AND x.BudgetYear = yyyy AND x.TransType = TransType AND FinInList(x.Gwan, Gwan)
  GROUP BY x.AccountID ORDER BY MIN(x.SortKey);
END//

CREATE OR REPLACE PROCEDURE rCashInoutAllMonthsByYear(Server VARCHAR(100), yyyy INT, TransType INT)
BEGIN
  CALL rCashInoutAllMonthsByYear2(Server, yyyy, TransType, NULL);
END//

-- the accounts of year @yyyy and the type (for the gwans) with their budget, the slips of the
-- previous range (PrevAmount), of the range (Amount), both (Total) and Remain = budget - Total;
-- per account that takes slips (Lvl 5), per hang (4) or per gwan (3)
CREATE OR REPLACE PROCEDURE rFinDaily(Lvl INT, TransType INT, yyyy INT, DatePrevStart VARCHAR(40), DatePrevEnd VARCHAR(40),
  DateStart VARCHAR(40), DateEnd VARCHAR(40), Server VARCHAR(100), Gwan TEXT)
BEGIN
  SELECT MIN(a.GwanID) AS GwanID, a.Gwan, IF(Lvl >= 4, a.Hang, '') AS Hang, IF(Lvl >= 5, a.Mok, '') AS Mok,
         SUM(a.BudgetAmount) AS BudgetAmount, IFNULL(SUM(t.PrevAmount), 0) AS PrevAmount, IFNULL(SUM(t.Amount), 0) AS Amount,
         IFNULL(SUM(t.PrevAmount + t.Amount), 0) AS Total, SUM(a.BudgetAmount) - IFNULL(SUM(t.PrevAmount + t.Amount), 0) AS Remain
  FROM vFinAccountList a
  LEFT JOIN (SELECT x.AccountID, SUM(IF(FinInDates(x.SlipDt, DatePrevStart, DatePrevEnd), x.Amount, 0)) AS PrevAmount,
                    SUM(IF(FinInDates(x.SlipDt, DateStart, DateEnd), x.Amount, 0)) AS Amount
             FROM vFinSlip x WHERE x.ClientName = Server AND x.BudgetYear = yyyy AND x.TransType = TransType GROUP BY x.AccountID) t ON t.AccountID = a.AccountID
  WHERE a.ClientName = Server AND a.BudgetYear = yyyy AND a.TransType = TransType AND a.Lvl >= 3 AND a.IsLeaf AND FinInList(a.Gwan, Gwan)
  GROUP BY a.GwanID, IF(Lvl >= 4, IFNULL(a.HangID, a.AccountID), 0), IF(Lvl >= 5, a.AccountID, 0)
  ORDER BY MIN(a.SortKey);
END//

CREATE OR REPLACE PROCEDURE rCashInoutDaily_FindByDatesTransTypePrev(TransType INT, yyyy INT, DatePrevStart VARCHAR(40), DatePrevEnd VARCHAR(40),
  DateStart VARCHAR(40), DateEnd VARCHAR(40), Server VARCHAR(100))
BEGIN
  CALL rFinDaily(5, TransType, yyyy, DatePrevStart, DatePrevEnd, DateStart, DateEnd, Server, NULL);
END//

CREATE OR REPLACE PROCEDURE rCashInoutDaily_FindByDatesTransTypePrev2(TransType INT, yyyy INT, DatePrevStart VARCHAR(40), DatePrevEnd VARCHAR(40),
  DateStart VARCHAR(40), DateEnd VARCHAR(40), Server VARCHAR(100), Gwan TEXT)
BEGIN
  CALL rFinDaily(5, TransType, yyyy, DatePrevStart, DatePrevEnd, DateStart, DateEnd, Server, Gwan);
END//

CREATE OR REPLACE PROCEDURE rCashInoutDaily_FindByDatesTransTypePrevGwan(TransType INT, yyyy INT, DatePrevStart VARCHAR(40), DatePrevEnd VARCHAR(40),
  DateStart VARCHAR(40), DateEnd VARCHAR(40), Server VARCHAR(100), Gwan TEXT)
BEGIN
  CALL rFinDaily(3, TransType, yyyy, DatePrevStart, DatePrevEnd, DateStart, DateEnd, Server, Gwan);
END//

CREATE OR REPLACE PROCEDURE rCashInoutDaily_FindByDatesTransTypePrevGwanMok(TransType INT, yyyy INT, DatePrevStart VARCHAR(40), DatePrevEnd VARCHAR(40),
  DateStart VARCHAR(40), DateEnd VARCHAR(40), Server VARCHAR(100), Gwan TEXT)
BEGIN
  CALL rFinDaily(4, TransType, yyyy, DatePrevStart, DatePrevEnd, DateStart, DateEnd, Server, Gwan);
END//

-- the slips of year @yyyy and the type under the gwan (and hang, and mok, when given)
CREATE OR REPLACE PROCEDURE rCountBySlipsAccount(Server VARCHAR(100), yyyy INT, TransType INT, Gwan VARCHAR(200), Hang VARCHAR(200), Mok VARCHAR(200))
BEGIN
  SELECT COUNT(*) FROM vFinSlip x
  WHERE x.ClientName = Server AND x.BudgetYear = yyyy AND x.TransType = TransType AND x.Gwan = Gwan
    AND (IFNULL(Hang, '') = '' OR x.Hang = Hang) AND (IFNULL(Mok, '') = '' OR x.Mok = Mok);
END//
DELIMITER ;
