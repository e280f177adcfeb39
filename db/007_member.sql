-- Member (007), part 1: members, families, their relations, photos, history, search,
-- deny-users and settings. The [iMemberProc.X] procedures are single names with a dot in them;
-- the [mebr].[...] procedures live in the mebr database and read the dbo tables.
CREATE TABLE IF NOT EXISTS FamilyInfo (
  FamilyInfoID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  FamilyHolderID INT NOT NULL DEFAULT 0,
  FamilyPhone VARCHAR(50) NOT NULL DEFAULT '',
  Country VARCHAR(50) NOT NULL DEFAULT '',
  AddrZip VARCHAR(20) NOT NULL DEFAULT '',
  AddrCity VARCHAR(100) NOT NULL DEFAULT '',
  AddrGu VARCHAR(100) NOT NULL DEFAULT '',
  AddrDong VARCHAR(100) NOT NULL DEFAULT '',
  AddrBunji VARCHAR(200) NOT NULL DEFAULT '',
  FamilyComment TEXT,
  Lat DOUBLE NOT NULL DEFAULT 0,
  Lon DOUBLE NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT 0,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT 0,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (ClientName)
);

CREATE TABLE IF NOT EXISTS Member (
  MemberID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  FamilyInfoID INT NOT NULL DEFAULT -1,
  MemberName VARCHAR(100) NOT NULL DEFAULT '',
  MemberNameDup VARCHAR(100) NOT NULL DEFAULT '',
  MemberNameReal VARCHAR(100) NOT NULL DEFAULT '',
  SpouseMemberID INT NOT NULL DEFAULT -1,
  Gender VARCHAR(20) NOT NULL DEFAULT '',
  FamilyRelation VARCHAR(50) NOT NULL DEFAULT '',
  BirthDate VARCHAR(10) NOT NULL DEFAULT '',
  BirthLunar VARCHAR(20) NOT NULL DEFAULT '',
  MobilePhone VARCHAR(50) NOT NULL DEFAULT '',
  Marriage VARCHAR(20) NOT NULL DEFAULT '',
  WeddingDate VARCHAR(10) NOT NULL DEFAULT '',
  Manager VARCHAR(100) NOT NULL DEFAULT '',
  MemberNo VARCHAR(50) NOT NULL DEFAULT '',
  EntryDate VARCHAR(10) NOT NULL DEFAULT '',
  EntryKind VARCHAR(50) NOT NULL DEFAULT '',
  MemberKind VARCHAR(50) NOT NULL DEFAULT '',
  Duty VARCHAR(50) NOT NULL DEFAULT '',
  DutyDate VARCHAR(10) NOT NULL DEFAULT '',
  Shin VARCHAR(50) NOT NULL DEFAULT '',
  ShinDate VARCHAR(10) NOT NULL DEFAULT '',
  ShinComment VARCHAR(500) NOT NULL DEFAULT '',
  Job VARCHAR(100) NOT NULL DEFAULT '',
  Education VARCHAR(100) NOT NULL DEFAULT '',
  Car VARCHAR(100) NOT NULL DEFAULT '',
  Email VARCHAR(200) NOT NULL DEFAULT '',
  MemberComment TEXT,
  Guide1 VARCHAR(100) NOT NULL DEFAULT '',
  Guide2 VARCHAR(100) NOT NULL DEFAULT '',
  ResNo VARCHAR(50) NOT NULL DEFAULT '',
  RowIndex INT NOT NULL DEFAULT -1,
  FaithStart VARCHAR(50) NOT NULL DEFAULT '',
  BasicEdu VARCHAR(200) NOT NULL DEFAULT '',
  Temp1 VARCHAR(200) NOT NULL DEFAULT '',
  Temp2 VARCHAR(200) NOT NULL DEFAULT '',
  Temp3 VARCHAR(200) NOT NULL DEFAULT '',
  Temp4 VARCHAR(200) NOT NULL DEFAULT '',
  Temp5 VARCHAR(200) NOT NULL DEFAULT '',
  FirstEntryDate VARCHAR(10) NOT NULL DEFAULT '',
  IsAlimi BIT NOT NULL DEFAULT 0,
  Lat DOUBLE NULL,
  Lon DOUBLE NULL,
  DeletedComment VARCHAR(500) NOT NULL DEFAULT '',
  DeletedDate VARCHAR(20) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT -1,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT -1,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (ClientName),
  KEY (FamilyInfoID)
);

CREATE TABLE IF NOT EXISTS MemberPhoto (
  MemberID INT PRIMARY KEY,
  Photo LONGBLOB
);

CREATE TABLE IF NOT EXISTS FamilyChanges (
  FamilyChangesID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  FamilyInfoID INT NOT NULL DEFAULT 0,
  MemberID INT NOT NULL DEFAULT 0,
  Category VARCHAR(100) NOT NULL DEFAULT '',
  ChangeDate VARCHAR(30) NOT NULL DEFAULT '',
  Comment TEXT,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (FamilyInfoID)
);

CREATE TABLE IF NOT EXISTS FamilyGroup (
  FamilyGroupId INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  FamilyInfoId1 INT NOT NULL DEFAULT 0,
  FamilyInfoId2 INT NOT NULL DEFAULT 0,
  FamilyRelation VARCHAR(100) NOT NULL DEFAULT '',
  Comment TEXT,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CreateUser VARCHAR(50) NOT NULL DEFAULT '',
  UpdateUser VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Member2Relation (
  Member2RelationID INT AUTO_INCREMENT PRIMARY KEY,
  MemberID INT NOT NULL DEFAULT 0,
  ToMemberID INT NOT NULL DEFAULT 0,
  RelationShip VARCHAR(100) NOT NULL DEFAULT '',
  RelationKey VARCHAR(100) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (MemberID),
  KEY (RelationKey)
);

CREATE TABLE IF NOT EXISTS History (
  HistoryID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  Kind VARCHAR(20) NOT NULL DEFAULT 'Family',
  MemberID INT NOT NULL DEFAULT 0,
  PrevFamilyInfoID INT NOT NULL DEFAULT 0,
  PrevFamilyRelation VARCHAR(50) NOT NULL DEFAULT '',
  PrevFamilyHolder VARCHAR(100) NOT NULL DEFAULT '',
  Comment TEXT,
  CreatedBy VARCHAR(50) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (MemberID),
  KEY (PrevFamilyInfoID)
);

CREATE TABLE IF NOT EXISTS DenyUsers (
  DenyUsersID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  CommandName VARCHAR(50) NOT NULL DEFAULT '',
  DenyUserID VARCHAR(50) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  KEY (ClientName, CommandName)
);

CREATE TABLE IF NOT EXISTS Setting (
  SettingID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  SettingName VARCHAR(100) NOT NULL DEFAULT '',
  SettingValue VARCHAR(500) NOT NULL DEFAULT '',
  RowIndex INT NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  KEY (ClientName, SettingName)
);

-- A member with what the lists show beside the stored columns: names with the duty, the spouse,
-- the family's holder, phone and address.
CREATE OR REPLACE VIEW MemberView AS
SELECT m.*,
  CONCAT(m.MemberName, IF(m.Duty <> '', CONCAT(' ', m.Duty), '')) AS MemberNames,
  IFNULL(sp.MemberName, '') AS SpouseMemberName,
  IFNULL(CONCAT(sp.MemberName, IF(sp.Duty <> '', CONCAT(' ', sp.Duty), '')), '') AS SpouseMemberNames,
  IFNULL(h.MemberName, '') AS FamilyHolderName,
  CONCAT(m.BirthDate, IF(m.BirthLunar <> '', CONCAT(' (', m.BirthLunar, ')'), '')) AS BirthDates,
  CONCAT(m.BirthDate, IF(m.BirthLunar <> '', CONCAT(' (', m.BirthLunar, ')'), ''),
    IFNULL(CONCAT(' ', TIMESTAMPDIFF(YEAR, STR_TO_DATE(m.BirthDate, '%Y-%m-%d'), CURDATE())), '')) AS BirthDatesAge,
  CONCAT(m.Duty, IF(m.DutyDate <> '', CONCAT(' (', m.DutyDate, ')'), '')) AS Dutys,
  CONCAT(m.Shin, IF(m.ShinDate <> '', CONCAT(' (', m.ShinDate, ')'), '')) AS Shins,
  IFNULL(f.FamilyHolderID, 0) AS FamilyHolderID,
  IFNULL(f.FamilyPhone, '') AS FamilyPhone,
  IFNULL(f.FamilyComment, '') AS FamilyComment,
  IFNULL(CONCAT_WS(' ', NULLIF(f.AddrZip, ''), NULLIF(f.AddrCity, ''), NULLIF(f.AddrGu, ''), NULLIF(f.AddrDong, ''), NULLIF(f.AddrBunji, '')), '') AS AddressZip,
  IF(m.MemberID = f.FamilyHolderID, 0, 1) AS HolderOrder
FROM Member m
LEFT JOIN Member sp ON sp.MemberID = m.SpouseMemberID
LEFT JOIN FamilyInfo f ON f.FamilyInfoID = m.FamilyInfoID
LEFT JOIN Member h ON h.MemberID = f.FamilyHolderID;

DELIMITER //
-- ---------------------------------------------------------------- members (MemberDoc)
CREATE OR REPLACE PROCEDURE `iMemberProc.FindByMyGyogu`(ClientName VARCHAR(100), MemberID INT)
BEGIN
  SELECT g.Name FROM Member2Group mg JOIN `Groups` g ON g.ID = mg.GroupID
  WHERE mg.MemberID = MemberID AND mg.Deleted = 0 AND g.Deleted = 0 AND g.Client = ClientName
  ORDER BY mg.RowIndex, g.RowIndex LIMIT 1;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.Create`(ClientName VARCHAR(100), FamilyInfoID INT, MemberName VARCHAR(100),
  MemberNameDup VARCHAR(100), MemberNameReal VARCHAR(100), SpouseMemberID INT, Gender VARCHAR(20), FamilyRelation VARCHAR(50),
  BirthDate VARCHAR(10), BirthLunar VARCHAR(20), MobilePhone VARCHAR(50), Marriage VARCHAR(20), WeddingDate VARCHAR(10),
  Manager VARCHAR(100), MemberNo VARCHAR(50), EntryDate VARCHAR(10), EntryKind VARCHAR(50), MemberKind VARCHAR(50),
  Duty VARCHAR(50), DutyDate VARCHAR(10), Shin VARCHAR(50), ShinDate VARCHAR(10), ShinComment VARCHAR(500), Job VARCHAR(100),
  Education VARCHAR(100), Car VARCHAR(100), Email VARCHAR(200), MemberComment TEXT, Guide1 VARCHAR(100), Guide2 VARCHAR(100),
  ResNo VARCHAR(50), CrWorkerMemberID INT, CrUserID VARCHAR(50), UpWorkerMemberID INT, UpUserID VARCHAR(50), RowIndex INT,
  FaithStart VARCHAR(50), BasicEdu VARCHAR(200), Temp1 VARCHAR(200), Temp2 VARCHAR(200), Temp3 VARCHAR(200),
  Temp4 VARCHAR(200), Temp5 VARCHAR(200), FirstEntryDate VARCHAR(10))
BEGIN
  DECLARE newID INT;
  INSERT INTO Member (ClientName, FamilyInfoID, MemberName, MemberNameDup, MemberNameReal, SpouseMemberID, Gender,
    FamilyRelation, BirthDate, BirthLunar, MobilePhone, Marriage, WeddingDate, Manager, MemberNo, EntryDate, EntryKind,
    MemberKind, Duty, DutyDate, Shin, ShinDate, ShinComment, Job, Education, Car, Email, MemberComment, Guide1, Guide2,
    ResNo, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID, RowIndex, FaithStart, BasicEdu, Temp1, Temp2, Temp3,
    Temp4, Temp5, FirstEntryDate)
  VALUES (ClientName, IFNULL(FamilyInfoID, -1), IFNULL(MemberName, ''), IFNULL(MemberNameDup, ''), IFNULL(MemberNameReal, ''),
    IFNULL(SpouseMemberID, -1), IFNULL(Gender, ''), IFNULL(FamilyRelation, ''), IFNULL(BirthDate, ''), IFNULL(BirthLunar, ''),
    IFNULL(MobilePhone, ''), IFNULL(Marriage, ''), IFNULL(WeddingDate, ''), IFNULL(Manager, ''), IFNULL(MemberNo, ''),
    IFNULL(EntryDate, ''), IFNULL(EntryKind, ''), IFNULL(MemberKind, ''), IFNULL(Duty, ''), IFNULL(DutyDate, ''),
    IFNULL(Shin, ''), IFNULL(ShinDate, ''), IFNULL(ShinComment, ''), IFNULL(Job, ''), IFNULL(Education, ''), IFNULL(Car, ''),
    IFNULL(Email, ''), MemberComment, IFNULL(Guide1, ''), IFNULL(Guide2, ''), IFNULL(ResNo, ''), IFNULL(CrWorkerMemberID, -1),
    IFNULL(CrUserID, ''), IFNULL(UpWorkerMemberID, -1), IFNULL(UpUserID, ''), IFNULL(RowIndex, -1), IFNULL(FaithStart, ''),
    IFNULL(BasicEdu, ''), IFNULL(Temp1, ''), IFNULL(Temp2, ''), IFNULL(Temp3, ''), IFNULL(Temp4, ''), IFNULL(Temp5, ''),
    IFNULL(FirstEntryDate, ''));
  SET newID = LAST_INSERT_ID();
  -- a spouse without one of their own gets the new member as theirs
  UPDATE Member s SET s.SpouseMemberID = newID WHERE s.MemberID = SpouseMemberID AND s.SpouseMemberID <= 0;
  SELECT newID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.Delete`(MemberID INT, Deleted TINYINT(1), DeletedComment VARCHAR(500),
  UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE Member m SET m.Deleted = IFNULL(Deleted, 0), m.DeletedComment = IFNULL(DeletedComment, ''),
    m.DeletedDate = IF(Deleted, DATE_FORMAT(NOW(), '%Y-%m-%d'), ''),
    m.UpWorkerMemberID = IFNULL(UpWorkerMemberID, -1), m.UpUserID = IFNULL(UpUserID, ''), m.Updatedt = NOW()
  WHERE m.MemberID = MemberID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.RemoveMember`(MemberID INT)
BEGIN
  UPDATE Member s SET s.SpouseMemberID = -1 WHERE s.SpouseMemberID = MemberID;
  UPDATE FamilyInfo f SET f.FamilyHolderID = 0 WHERE f.FamilyHolderID = MemberID;
  DELETE r FROM Member2Relation r WHERE r.MemberID = MemberID OR r.ToMemberID = MemberID;
  DELETE p FROM MemberPhoto p WHERE p.MemberID = MemberID;
  DELETE m FROM Member m WHERE m.MemberID = MemberID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.DeleteFamily`(FamilyInfoID INT, Deleted TINYINT(1), DeletedComment VARCHAR(500),
  UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE Member m SET m.Deleted = IFNULL(Deleted, 0), m.DeletedComment = IFNULL(DeletedComment, ''),
    m.DeletedDate = IF(Deleted, DATE_FORMAT(NOW(), '%Y-%m-%d'), ''),
    m.UpWorkerMemberID = IFNULL(UpWorkerMemberID, -1), m.UpUserID = IFNULL(UpUserID, ''), m.Updatedt = NOW()
  WHERE m.FamilyInfoID = FamilyInfoID;
  UPDATE FamilyInfo f SET f.Deleted = IFNULL(Deleted, 0), f.UpUserID = IFNULL(UpUserID, ''), f.Updatedt = NOW()
  WHERE f.FamilyInfoID = FamilyInfoID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByID`(MemberID INT, AddPhoto TINYINT(1))
BEGIN
  SELECT v.*, IF(AddPhoto, p.Photo, NULL) AS Photo, IF(AddPhoto, sp.Photo, NULL) AS SpousePhoto
  FROM MemberView v LEFT JOIN MemberPhoto p ON p.MemberID = v.MemberID LEFT JOIN MemberPhoto sp ON sp.MemberID = v.SpouseMemberID
  WHERE v.MemberID = MemberID;
END//

-- the member and then the spouse
CREATE OR REPLACE PROCEDURE `iMemberProc.FindByIDWithSpouse`(MemberID INT, AddPhoto TINYINT(1))
BEGIN
  SELECT v.*, IF(AddPhoto, p.Photo, NULL) AS Photo
  FROM Member me JOIN MemberView v ON v.MemberID = me.MemberID OR (v.MemberID = me.SpouseMemberID AND v.Deleted = 0)
  LEFT JOIN MemberPhoto p ON p.MemberID = v.MemberID
  WHERE me.MemberID = MemberID ORDER BY v.MemberID <> me.MemberID;
END//

-- the spouse: the one the member names, or else the one naming the member
CREATE OR REPLACE PROCEDURE `iMemberProc.FindBySpouseID`(MemberID INT, AddPhoto TINYINT(1))
BEGIN
  SELECT v.*, IF(AddPhoto, p.Photo, NULL) AS Photo
  FROM Member me JOIN MemberView v ON v.MemberID <> me.MemberID AND (v.MemberID = me.SpouseMemberID OR v.SpouseMemberID = me.MemberID)
  LEFT JOIN MemberPhoto p ON p.MemberID = v.MemberID
  WHERE me.MemberID = MemberID AND v.Deleted = 0
  ORDER BY v.MemberID <> me.SpouseMemberID LIMIT 1;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByMemberIDs`(ClientName VARCHAR(100), MemberIDs TEXT)
BEGIN
  SELECT v.* FROM MemberView v
  WHERE v.ClientName = ClientName AND FIND_IN_SET(v.MemberID, REPLACE(IFNULL(MemberIDs, ''), ' ', '')) > 0
  ORDER BY v.FamilyInfoID, v.HolderOrder, v.RowIndex, v.MemberID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByFamilyInfoIDWithPhoto`(FamilyInfoID INT)
BEGIN
  SELECT v.*, p.Photo FROM MemberView v LEFT JOIN MemberPhoto p ON p.MemberID = v.MemberID
  WHERE v.FamilyInfoID = FamilyInfoID AND v.Deleted = 0 ORDER BY v.HolderOrder, v.RowIndex, v.MemberID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByFamilyInfoIDNoPhoto1`(FamilyInfoID INT)
BEGIN
  SELECT v.* FROM MemberView v
  WHERE v.FamilyInfoID = FamilyInfoID AND v.Deleted = 0 ORDER BY v.HolderOrder, v.RowIndex, v.MemberID;
END//

-- with the photos: NoPhoto1 is the one without them
CREATE OR REPLACE PROCEDURE `iMemberProc.FindByFamilyInfoID`(FamilyInfoID INT)
BEGIN
  SELECT v.*, p.Photo FROM MemberView v LEFT JOIN MemberPhoto p ON p.MemberID = v.MemberID
  WHERE v.FamilyInfoID = FamilyInfoID AND v.Deleted = 0 ORDER BY v.HolderOrder, v.RowIndex, v.MemberID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByMemberName`(ClientName VARCHAR(100), MemberName VARCHAR(100))
BEGIN
  SELECT v.* FROM MemberView v
  WHERE v.ClientName = ClientName AND v.Deleted = 0 AND v.MemberName LIKE CONCAT('%', IFNULL(MemberName, ''), '%')
  ORDER BY v.MemberName, v.MemberID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByDeleted`(ClientName VARCHAR(100))
BEGIN
  SELECT v.* FROM MemberView v WHERE v.ClientName = ClientName AND v.Deleted = 1 ORDER BY v.DeletedDate DESC, v.MemberID;
END//

-- Where is the caller's condition on the member view (alias v), added as the caller built it.
CREATE OR REPLACE PROCEDURE `iMemberProc.FindBySearchEdu`(ClientName VARCHAR(100), `Where` TEXT, ChildNodes TEXT,
  ChildEduNodes TEXT, NoGroup TINYINT(1), IsFamily TINYINT(1), IsFamilyMembers TINYINT(1), FamilyHolder TINYINT(1))
BEGIN
  SET @searchClient = ClientName, @searchGroups = REPLACE(IFNULL(ChildNodes, ''), ' ', ''),
    @searchEdus = REPLACE(IFNULL(ChildEduNodes, ''), ' ', '');
  SET @searchSql = CONCAT('SELECT v.* FROM MemberView v WHERE v.ClientName = ? AND v.Deleted = 0',
    IF(IFNULL(TRIM(`Where`), '') = '', '', CONCAT(' AND (', `Where`, ')')),
    IF(@searchGroups = '', '', ' AND EXISTS (SELECT 1 FROM Member2Group mg WHERE mg.MemberID = v.MemberID AND mg.Deleted = 0 AND FIND_IN_SET(mg.GroupID, ?) > 0)'),
    ' AND (? = '''' OR EXISTS (SELECT 1 FROM Member2Edu me WHERE me.MemberID = v.MemberID AND me.Deleted = 0 AND FIND_IN_SET(me.EduID, ?) > 0))',
    IF(NoGroup, ' AND NOT EXISTS (SELECT 1 FROM Member2Group mg WHERE mg.MemberID = v.MemberID AND mg.Deleted = 0)', ''),
    IF(FamilyHolder OR IsFamily, ' AND v.MemberID = v.FamilyHolderID', ''));
  IF IsFamilyMembers THEN
    SET @searchSql = CONCAT('SELECT w.* FROM MemberView w WHERE w.Deleted = 0 AND w.FamilyInfoID IN (SELECT x.FamilyInfoID FROM (',
      REPLACE(@searchSql, 'SELECT v.*', 'SELECT v.FamilyInfoID'), ') x) ORDER BY w.FamilyInfoID, w.HolderOrder, w.RowIndex, w.MemberID');
  ELSE
    SET @searchSql = CONCAT(@searchSql, ' ORDER BY v.FamilyInfoID, v.HolderOrder, v.RowIndex, v.MemberID');
  END IF;
  PREPARE searchStmt FROM @searchSql;
  IF @searchGroups = '' THEN EXECUTE searchStmt USING @searchClient, @searchEdus, @searchEdus;
  ELSE EXECUTE searchStmt USING @searchClient, @searchGroups, @searchEdus, @searchEdus;
  END IF;
  DEALLOCATE PREPARE searchStmt;
END//

-- birthdays (month and day) from StartDt to EndDt, across the turn of the year
CREATE OR REPLACE PROCEDURE `iMemberProc.FindByBirthDate`(StartDt VARCHAR(10), EndDt VARCHAR(10), ChildNodes TEXT, ClientName VARCHAR(100))
BEGIN
  DECLARE f CHAR(5) DEFAULT SUBSTRING(StartDt, 6, 5);
  DECLARE t CHAR(5) DEFAULT SUBSTRING(EndDt, 6, 5);
  SELECT v.* FROM MemberView v
  WHERE v.ClientName = ClientName AND v.Deleted = 0 AND LENGTH(v.BirthDate) = 10
    AND IF(f <= t, SUBSTRING(v.BirthDate, 6, 5) BETWEEN f AND t, SUBSTRING(v.BirthDate, 6, 5) >= f OR SUBSTRING(v.BirthDate, 6, 5) <= t)
    AND (IFNULL(ChildNodes, '') = '' OR EXISTS (SELECT 1 FROM Member2Group mg WHERE mg.MemberID = v.MemberID AND mg.Deleted = 0
      AND FIND_IN_SET(mg.GroupID, REPLACE(ChildNodes, ' ', '')) > 0))
  ORDER BY SUBSTRING(v.BirthDate, 6, 5) < f, SUBSTRING(v.BirthDate, 6, 5), v.MemberName;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByFamilyPhoto`(FamilyInfoId INT, ClientName VARCHAR(100))
BEGIN
  SELECT v.*, p.Photo FROM MemberView v LEFT JOIN MemberPhoto p ON p.MemberID = v.MemberID
  WHERE v.FamilyInfoID = FamilyInfoId AND v.ClientName = ClientName AND v.Deleted = 0
  ORDER BY v.HolderOrder, v.RowIndex, v.MemberID;
END//

-- the member columns a user may change
CREATE OR REPLACE PROCEDURE `iMemberProc.FIndyByUpdateFields`()
BEGIN
  SELECT c.COLUMN_NAME AS FieldName, c.ORDINAL_POSITION AS RowIndex FROM information_schema.COLUMNS c
  WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = 'Member' AND c.COLUMN_NAME NOT IN ('MemberID', 'ClientName',
    'FamilyInfoID', 'SpouseMemberID', 'Createdt', 'Updatedt', 'CrWorkerMemberID', 'CrUserID', 'UpWorkerMemberID', 'UpUserID',
    'Deleted', 'DeletedComment', 'DeletedDate', 'IsAlimi', 'Lat', 'Lon', 'RowIndex')
  ORDER BY c.ORDINAL_POSITION;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.UpdateByAlimi`(ClientName VARCHAR(100), MemberIds TEXT, IsAlimi TINYINT(1))
BEGIN
  UPDATE Member m SET m.IsAlimi = IFNULL(IsAlimi, 0), m.Updatedt = NOW()
  WHERE m.ClientName = ClientName AND FIND_IN_SET(m.MemberID, REPLACE(IFNULL(MemberIds, ''), ' ', '')) > 0;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.UpdateByIsAlimi`(MemberIds TEXT, IsAlimi TINYINT(1), CrUserID VARCHAR(50))
BEGIN
  UPDATE Member m SET m.IsAlimi = IFNULL(IsAlimi, 0), m.UpUserID = IFNULL(CrUserID, ''), m.Updatedt = NOW()
  WHERE FIND_IN_SET(m.MemberID, REPLACE(IFNULL(MemberIds, ''), ' ', '')) > 0;
  SELECT v.* FROM MemberView v WHERE FIND_IN_SET(v.MemberID, REPLACE(IFNULL(MemberIds, ''), ' ', '')) > 0 ORDER BY v.MemberID;
END//

-- birthdays in the range, as entries of the user's schedule
CREATE OR REPLACE PROCEDURE `iMemberProc.FindByBirthSch`(ClientName VARCHAR(100), UserName VARCHAR(100), UserId VARCHAR(50),
  StartDt VARCHAR(10), EndDt VARCHAR(10))
BEGIN
  DECLARE f CHAR(5) DEFAULT SUBSTRING(StartDt, 6, 5);
  DECLARE t CHAR(5) DEFAULT SUBSTRING(EndDt, 6, 5);
  SELECT v.*, UserId AS UserID, UserName AS UserName,
    CONCAT(IF(SUBSTRING(v.BirthDate, 6, 5) < f, LEFT(EndDt, 4), LEFT(StartDt, 4)), '-', SUBSTRING(v.BirthDate, 6, 5)) AS BirthDay
  FROM MemberView v
  WHERE v.ClientName = ClientName AND v.Deleted = 0 AND LENGTH(v.BirthDate) = 10
    AND IF(f <= t, SUBSTRING(v.BirthDate, 6, 5) BETWEEN f AND t, SUBSTRING(v.BirthDate, 6, 5) >= f OR SUBSTRING(v.BirthDate, 6, 5) <= t)
  ORDER BY BirthDay, v.MemberName;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByNewPro`(ClientName VARCHAR(100), UserId VARCHAR(50), StartDt VARCHAR(10), EndDt VARCHAR(10))
BEGIN
  SELECT v.*, UserId AS UserID FROM MemberView v
  WHERE v.ClientName = ClientName AND v.Deleted = 0 AND v.EntryDate <> '' AND v.EntryDate BETWEEN StartDt AND EndDt
  ORDER BY v.EntryDate, v.MemberID;
END//

CREATE OR REPLACE PROCEDURE `iMemberProc.FindByNew`(ClientName VARCHAR(100), StartDt VARCHAR(10), EndDt VARCHAR(10))
BEGIN
  SELECT v.* FROM MemberView v
  WHERE v.ClientName = ClientName AND v.Deleted = 0 AND v.EntryDate <> '' AND v.EntryDate BETWEEN StartDt AND EndDt
  ORDER BY v.EntryDate, v.MemberID;
END//

-- ---------------------------------------------------------------- photos (MemberPhotoDoc)
CREATE OR REPLACE PROCEDURE USP_MEMBERPHOTO_UPDATE(p_memberid INT, p_photo LONGBLOB)
BEGIN
  INSERT INTO MemberPhoto (MemberID, Photo) VALUES (p_memberid, p_photo) ON DUPLICATE KEY UPDATE Photo = p_photo;
END//

CREATE OR REPLACE PROCEDURE USP_MEMBERPHOTO_DELETE(p_memberid INT)
BEGIN
  DELETE p FROM MemberPhoto p WHERE p.MemberID = p_memberid;
END//

CREATE OR REPLACE PROCEDURE USP_MEMBERPHOTO_FINDBYID(p_memberid INT)
BEGIN
  SELECT p.MemberID, p.Photo FROM MemberPhoto p WHERE p.MemberID = p_memberid;
END//

-- ---------------------------------------------------------------- families (FamilyInfoDoc)
CREATE OR REPLACE PROCEDURE spMb_FamilyInfo_Create(ClientName VARCHAR(100), FamilyHolderID INT, FamilyPhone VARCHAR(50),
  Country VARCHAR(50), AddrZip VARCHAR(20), AddrCity VARCHAR(100), AddrGu VARCHAR(100), AddrDong VARCHAR(100),
  AddrBunji VARCHAR(200), FamilyComment TEXT, CrWorkerMemberID INT, CrUserID VARCHAR(50), UpWorkerMemberID INT,
  UpUserID VARCHAR(50), Lat DOUBLE, Lon DOUBLE)
BEGIN
  INSERT INTO FamilyInfo (ClientName, FamilyHolderID, FamilyPhone, Country, AddrZip, AddrCity, AddrGu, AddrDong, AddrBunji,
    FamilyComment, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID, Lat, Lon)
  VALUES (ClientName, IFNULL(FamilyHolderID, 0), IFNULL(FamilyPhone, ''), IFNULL(Country, ''), IFNULL(AddrZip, ''),
    IFNULL(AddrCity, ''), IFNULL(AddrGu, ''), IFNULL(AddrDong, ''), IFNULL(AddrBunji, ''), FamilyComment,
    IFNULL(CrWorkerMemberID, 0), IFNULL(CrUserID, ''), IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, ''), IFNULL(Lat, 0), IFNULL(Lon, 0));
  SELECT LAST_INSERT_ID();
END//

-- keeps the address a family leaves in its history
CREATE OR REPLACE PROCEDURE FamilyInfo_KeepAddress(FamilyInfoID INT, NewAddress VARCHAR(600), UpUserID VARCHAR(50))
BEGIN
  INSERT INTO History (ClientName, Kind, PrevFamilyInfoID, PrevFamilyHolder, Comment, CreatedBy)
  SELECT f.ClientName, 'Address', f.FamilyInfoID, IFNULL(h.MemberName, ''),
    CONCAT_WS(' ', NULLIF(f.AddrZip, ''), NULLIF(f.AddrCity, ''), NULLIF(f.AddrGu, ''), NULLIF(f.AddrDong, ''), NULLIF(f.AddrBunji, '')),
    IFNULL(UpUserID, '')
  FROM FamilyInfo f LEFT JOIN Member h ON h.MemberID = f.FamilyHolderID
  WHERE f.FamilyInfoID = FamilyInfoID AND CONCAT_WS('|', f.AddrZip, f.AddrCity, f.AddrGu, f.AddrDong, f.AddrBunji) <> NewAddress
    AND CONCAT(f.AddrZip, f.AddrCity, f.AddrGu, f.AddrDong, f.AddrBunji) <> '';
END//

CREATE OR REPLACE PROCEDURE spMb_FamilyInfo_Update(FamilyInfoID INT, FamilyHolderID INT, FamilyPhone VARCHAR(50),
  Country VARCHAR(50), AddrZip VARCHAR(20), AddrCity VARCHAR(100), AddrGu VARCHAR(100), AddrDong VARCHAR(100),
  AddrBunji VARCHAR(200), FamilyComment TEXT, UpWorkerMemberID INT, UpUserID VARCHAR(50), Lat DOUBLE, Lon DOUBLE)
BEGIN
  CALL FamilyInfo_KeepAddress(FamilyInfoID, CONCAT_WS('|', IFNULL(AddrZip, ''), IFNULL(AddrCity, ''), IFNULL(AddrGu, ''),
    IFNULL(AddrDong, ''), IFNULL(AddrBunji, '')), UpUserID);
  UPDATE FamilyInfo f SET f.FamilyHolderID = IFNULL(FamilyHolderID, 0), f.FamilyPhone = IFNULL(FamilyPhone, ''),
    f.Country = IFNULL(Country, ''), f.AddrZip = IFNULL(AddrZip, ''), f.AddrCity = IFNULL(AddrCity, ''),
    f.AddrGu = IFNULL(AddrGu, ''), f.AddrDong = IFNULL(AddrDong, ''), f.AddrBunji = IFNULL(AddrBunji, ''),
    f.FamilyComment = FamilyComment, f.UpWorkerMemberID = IFNULL(UpWorkerMemberID, 0), f.UpUserID = IFNULL(UpUserID, ''),
    f.Lat = IFNULL(Lat, 0), f.Lon = IFNULL(Lon, 0), f.Updatedt = NOW()
  WHERE f.FamilyInfoID = FamilyInfoID;
END//

CREATE OR REPLACE PROCEDURE spMb_FamilyInfo_Delete(FamilyInfoID INT)
BEGIN
  UPDATE FamilyInfo f SET f.Deleted = 1, f.Updatedt = NOW() WHERE f.FamilyInfoID = FamilyInfoID;
END//

-- one column, named by Field, set to Value
CREATE OR REPLACE PROCEDURE spMb_FamilyInfo_UpdateField(FamilyInfoID INT, Field VARCHAR(50), Value TEXT,
  UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  IF Field NOT IN ('FamilyHolderID', 'FamilyPhone', 'Country', 'AddrZip', 'AddrCity', 'AddrGu', 'AddrDong', 'AddrBunji',
      'FamilyComment', 'Lat', 'Lon') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'FamilyInfo has no such field to update';
  END IF;
  IF Field IN ('AddrZip', 'AddrCity', 'AddrGu', 'AddrDong', 'AddrBunji') THEN
    CALL FamilyInfo_KeepAddress(FamilyInfoID, (SELECT CONCAT_WS('|', IF(Field = 'AddrZip', Value, f.AddrZip),
      IF(Field = 'AddrCity', Value, f.AddrCity), IF(Field = 'AddrGu', Value, f.AddrGu), IF(Field = 'AddrDong', Value, f.AddrDong),
      IF(Field = 'AddrBunji', Value, f.AddrBunji)) FROM FamilyInfo f WHERE f.FamilyInfoID = FamilyInfoID), UpUserID);
  END IF;
  UPDATE FamilyInfo f SET
    f.FamilyHolderID = IF(Field = 'FamilyHolderID', Value, f.FamilyHolderID),
    f.FamilyPhone = IF(Field = 'FamilyPhone', Value, f.FamilyPhone),
    f.Country = IF(Field = 'Country', Value, f.Country),
    f.AddrZip = IF(Field = 'AddrZip', Value, f.AddrZip),
    f.AddrCity = IF(Field = 'AddrCity', Value, f.AddrCity),
    f.AddrGu = IF(Field = 'AddrGu', Value, f.AddrGu),
    f.AddrDong = IF(Field = 'AddrDong', Value, f.AddrDong),
    f.AddrBunji = IF(Field = 'AddrBunji', Value, f.AddrBunji),
    f.FamilyComment = IF(Field = 'FamilyComment', Value, f.FamilyComment),
    f.Lat = IF(Field = 'Lat', Value, f.Lat),
    f.Lon = IF(Field = 'Lon', Value, f.Lon),
    f.UpWorkerMemberID = IFNULL(UpWorkerMemberID, 0), f.UpUserID = IFNULL(UpUserID, ''), f.Updatedt = NOW()
  WHERE f.FamilyInfoID = FamilyInfoID;
END//

CREATE OR REPLACE PROCEDURE spMb_FamilyInfo_FindByID(FamilyInfoID INT)
BEGIN
  SELECT f.*, IFNULL(h.MemberName, '') AS FamilyHolderName
  FROM FamilyInfo f LEFT JOIN Member h ON h.MemberID = f.FamilyHolderID WHERE f.FamilyInfoID = FamilyInfoID;
END//

-- ---------------------------------------------------------------- family changes (FamilyChangesDoc)
CREATE OR REPLACE PROCEDURE spCreateFamilyChanges(ClientName VARCHAR(100), FamilyInfoID INT, MemberID INT, Category VARCHAR(100),
  ChangeDate VARCHAR(30), Comment TEXT, CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  INSERT INTO FamilyChanges (ClientName, FamilyInfoID, MemberID, Category, ChangeDate, Comment, CrUserID, UpUserID)
  VALUES (ClientName, IFNULL(FamilyInfoID, 0), IFNULL(MemberID, 0), IFNULL(Category, ''), IFNULL(ChangeDate, ''), Comment,
    IFNULL(CrUserID, ''), IFNULL(UpUserID, ''));
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE spUpdateFamilyChanges(FamilyChangesID INT, ClientName VARCHAR(100), FamilyInfoID INT, MemberID INT,
  Category VARCHAR(100), ChangeDate VARCHAR(30), Comment TEXT, UpUserID VARCHAR(50))
BEGIN
  UPDATE FamilyChanges c SET c.FamilyInfoID = IFNULL(FamilyInfoID, 0), c.MemberID = IFNULL(MemberID, 0),
    c.Category = IFNULL(Category, ''), c.ChangeDate = IFNULL(ChangeDate, ''), c.Comment = Comment,
    c.UpUserID = IFNULL(UpUserID, ''), c.Updatedt = NOW()
  WHERE c.FamilyChangesID = FamilyChangesID AND c.ClientName = ClientName;
END//

CREATE OR REPLACE PROCEDURE spDeleteFamilyChanges(FamilyChangesID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE FamilyChanges c SET c.Deleted = 1, c.UpUserID = IFNULL(UpUserID, ''), c.Updatedt = NOW()
  WHERE c.FamilyChangesID = FamilyChangesID;
END//

CREATE OR REPLACE PROCEDURE splFamilyChangesByFamilyInfoID(FamilyInfoID INT)
BEGIN
  SELECT c.*, IFNULL(m.MemberName, '') AS MemberName
  FROM FamilyChanges c LEFT JOIN Member m ON m.MemberID = c.MemberID
  WHERE c.FamilyInfoID = FamilyInfoID AND c.Deleted = 0 ORDER BY c.FamilyChangesID;
END//

CREATE OR REPLACE PROCEDURE spsFamilyChangesByFamilyChangesID(FamilyChangesID INT)
BEGIN
  SELECT c.*, IFNULL(m.MemberName, '') AS MemberName
  FROM FamilyChanges c LEFT JOIN Member m ON m.MemberID = c.MemberID WHERE c.FamilyChangesID = FamilyChangesID;
END//

-- ---------------------------------------------------------------- relations (Member2RelationDoc)
CREATE OR REPLACE PROCEDURE prMember2RelationAdd(MemberID INT, ToMemberID INT, RelationShip VARCHAR(100), CrUserID VARCHAR(50),
  UpUserID VARCHAR(50), RelationKey VARCHAR(100))
BEGIN
  INSERT INTO Member2Relation (MemberID, ToMemberID, RelationShip, CrUserID, UpUserID, RelationKey)
  VALUES (IFNULL(MemberID, 0), IFNULL(ToMemberID, 0), IFNULL(RelationShip, ''), IFNULL(CrUserID, ''), IFNULL(UpUserID, ''),
    IFNULL(RelationKey, ''));
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE prMember2RelationUpdate(Member2RelationID INT, MemberID INT, ToMemberID INT, RelationShip VARCHAR(100),
  RelationKey VARCHAR(100), UpUserID VARCHAR(50))
BEGIN
  UPDATE Member2Relation r SET r.MemberID = IFNULL(MemberID, 0), r.ToMemberID = IFNULL(ToMemberID, 0),
    r.RelationShip = IFNULL(RelationShip, ''), r.RelationKey = IFNULL(RelationKey, ''), r.UpUserID = IFNULL(UpUserID, ''),
    r.Updatedt = NOW()
  WHERE r.Member2RelationID = Member2RelationID;
END//

CREATE OR REPLACE PROCEDURE prMember2RelationDelete(RelationKey VARCHAR(100), UpUserID VARCHAR(50))
BEGIN
  UPDATE Member2Relation r SET r.Deleted = 1, r.UpUserID = IFNULL(UpUserID, ''), r.Updatedt = NOW()
  WHERE r.RelationKey = RelationKey AND r.Deleted = 0;
END//

-- a member's relations, each with the member it points to
CREATE OR REPLACE PROCEDURE prMemberFindByMemberID(MemberID INT)
BEGIN
  SELECT r.*, v.MemberName AS ToMemberName, v.MemberNames AS ToMemberNames, v.FamilyInfoID AS ToFamilyInfoID,
    v.FamilyHolderName AS ToFamilyHolderName
  FROM Member2Relation r JOIN MemberView v ON v.MemberID = r.ToMemberID
  WHERE r.MemberID = MemberID AND r.Deleted = 0 AND v.Deleted = 0 ORDER BY r.Member2RelationID;
END//

-- the relations of every member of a family
CREATE OR REPLACE PROCEDURE prMemberFamilyFindByFamilyInfoID(FamilyInfoID INT)
BEGIN
  SELECT r.*, m.MemberName, v.MemberName AS ToMemberName, v.MemberNames AS ToMemberNames, v.FamilyInfoID AS ToFamilyInfoID,
    v.FamilyHolderName AS ToFamilyHolderName
  FROM Member m JOIN Member2Relation r ON r.MemberID = m.MemberID JOIN MemberView v ON v.MemberID = r.ToMemberID
  WHERE m.FamilyInfoID = FamilyInfoID AND m.Deleted = 0 AND r.Deleted = 0 AND v.Deleted = 0 ORDER BY m.MemberID, r.Member2RelationID;
END//

-- ---------------------------------------------------------------- history (HistoryDoc)
CREATE OR REPLACE PROCEDURE HistoryCreateByFamilyInfo(clientName VARCHAR(100), prevFamilyInfoID INT, prevFamilyRelation VARCHAR(50),
  prevFamilyHolder VARCHAR(100), memberID INT, comment TEXT, CreatedBy VARCHAR(50))
BEGIN
  INSERT INTO History (ClientName, Kind, MemberID, PrevFamilyInfoID, PrevFamilyRelation, PrevFamilyHolder, Comment, CreatedBy)
  VALUES (clientName, 'Family', IFNULL(memberID, 0), IFNULL(prevFamilyInfoID, 0), IFNULL(prevFamilyRelation, ''),
    IFNULL(prevFamilyHolder, ''), comment, IFNULL(CreatedBy, ''));
  SELECT LAST_INSERT_ID();
END//

-- the groups a member is and was in
CREATE OR REPLACE PROCEDURE HistoryFindByGroup(MemberID INT)
BEGIN
  SELECT mg.MemberID, mg.GroupID, g.Name, g.Path, mg.FolderDuty, mg.Includedt, mg.Updatedt, mg.Deleted
  FROM Member2Group mg JOIN `Groups` g ON g.ID = mg.GroupID
  WHERE mg.MemberID = MemberID ORDER BY mg.Includedt, mg.GroupID;
END//

-- the families a member has left
CREATE OR REPLACE PROCEDURE HistoryFindByFamily(MemberID INT)
BEGIN
  SELECT h.HistoryID, h.MemberID, IFNULL(m.MemberName, '') AS MemberName, h.PrevFamilyInfoID, h.PrevFamilyRelation,
    h.PrevFamilyHolder, h.Comment, h.CreatedBy, h.Createdt
  FROM History h LEFT JOIN Member m ON m.MemberID = h.MemberID
  WHERE h.Kind = 'Family' AND h.MemberID = MemberID ORDER BY h.Createdt, h.HistoryID;
END//

-- who left the family, and where the family's present members came from
CREATE OR REPLACE PROCEDURE HistoryFindByFamilyInfoID(familyInfoID INT)
BEGIN
  SELECT h.HistoryID, h.MemberID, IFNULL(m.MemberName, '') AS MemberName, h.PrevFamilyInfoID, h.PrevFamilyRelation,
    h.PrevFamilyHolder, h.Comment, h.CreatedBy, h.Createdt
  FROM History h LEFT JOIN Member m ON m.MemberID = h.MemberID
  WHERE h.Kind = 'Family' AND (h.PrevFamilyInfoID = familyInfoID OR m.FamilyInfoID = familyInfoID)
  ORDER BY h.Createdt, h.HistoryID;
END//

-- the addresses a family has left (kept by spMb_FamilyInfo_Update and _UpdateField)
CREATE OR REPLACE PROCEDURE HistoryFindByAddress(FamilyInfoID INT)
BEGIN
  SELECT h.HistoryID, h.PrevFamilyInfoID AS FamilyInfoID, h.PrevFamilyHolder AS FamilyHolderName, h.Comment AS Address,
    h.CreatedBy, h.Createdt
  FROM History h WHERE h.Kind = 'Address' AND h.PrevFamilyInfoID = FamilyInfoID ORDER BY h.Createdt, h.HistoryID;
END//

-- ---------------------------------------------------------------- search (SearchDoc)
CREATE OR REPLACE PROCEDURE USP_MEMBER_SEARCH_FIELDS()
BEGIN
  SELECT s.FieldName, s.RowIndex FROM (
    SELECT 'MemberName' AS FieldName, 1 AS RowIndex UNION ALL SELECT 'MobilePhone', 2 UNION ALL SELECT 'FamilyPhone', 3
    UNION ALL SELECT 'Address', 4 UNION ALL SELECT 'BirthDate', 5 UNION ALL SELECT 'Gender', 6 UNION ALL SELECT 'Duty', 7
    UNION ALL SELECT 'Shin', 8 UNION ALL SELECT 'MemberKind', 9 UNION ALL SELECT 'EntryKind', 10 UNION ALL SELECT 'EntryDate', 11
    UNION ALL SELECT 'MemberNo', 12 UNION ALL SELECT 'Email', 13 UNION ALL SELECT 'Job', 14 UNION ALL SELECT 'Car', 15
    UNION ALL SELECT 'Manager', 16 UNION ALL SELECT 'Guide1', 17 UNION ALL SELECT 'Guide2', 18 UNION ALL SELECT 'MemberComment', 19
  ) s ORDER BY s.RowIndex;
END//

-- members of the client whose field holds the value; an empty value finds them all
CREATE OR REPLACE PROCEDURE USP_MEMBER_SEARCH2(p_clientname VARCHAR(100), p_field VARCHAR(50), p_value VARCHAR(200), p_deleted TINYINT(1))
BEGIN
  IF IFNULL(p_field, '') NOT IN ('MemberName', 'MobilePhone', 'FamilyPhone', 'Address', 'BirthDate', 'Gender', 'Duty', 'Shin',
      'MemberKind', 'EntryKind', 'EntryDate', 'MemberNo', 'Email', 'Job', 'Car', 'Manager', 'Guide1', 'Guide2', 'MemberComment') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No such member search field';
  END IF;
  SELECT v.* FROM MemberView v
  WHERE v.ClientName = p_clientname AND v.Deleted = IFNULL(p_deleted, 0)
    AND IFNULL(CASE p_field WHEN 'MemberName' THEN v.MemberName WHEN 'MobilePhone' THEN v.MobilePhone
      WHEN 'FamilyPhone' THEN v.FamilyPhone WHEN 'Address' THEN v.AddressZip WHEN 'BirthDate' THEN v.BirthDate
      WHEN 'Gender' THEN v.Gender WHEN 'Duty' THEN v.Duty WHEN 'Shin' THEN v.Shin WHEN 'MemberKind' THEN v.MemberKind
      WHEN 'EntryKind' THEN v.EntryKind WHEN 'EntryDate' THEN v.EntryDate WHEN 'MemberNo' THEN v.MemberNo
      WHEN 'Email' THEN v.Email WHEN 'Job' THEN v.Job WHEN 'Car' THEN v.Car WHEN 'Manager' THEN v.Manager
      WHEN 'Guide1' THEN v.Guide1 WHEN 'Guide2' THEN v.Guide2 WHEN 'MemberComment' THEN v.MemberComment END, '')
      LIKE CONCAT('%', REPLACE(REPLACE(REPLACE(IFNULL(TRIM(p_value), ''), '\\', '\\\\'), '%', '\\%'), '_', '\\_'), '%')
  ORDER BY v.MemberName, v.MemberID;
END//

-- ---------------------------------------------------------------- deny-users (DenyUsersDoc)
CREATE OR REPLACE PROCEDURE sp_DenyUsers_Create(ClientName VARCHAR(100), CommandName VARCHAR(50), DenyUserID VARCHAR(50),
  CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  DECLARE id INT;
  SELECT d.DenyUsersID INTO id FROM DenyUsers d
  WHERE d.ClientName = ClientName AND d.CommandName = CommandName AND d.DenyUserID = DenyUserID LIMIT 1;
  IF id IS NULL THEN
    INSERT INTO DenyUsers (ClientName, CommandName, DenyUserID, CrUserID, UpUserID)
    VALUES (ClientName, IFNULL(CommandName, ''), IFNULL(DenyUserID, ''), IFNULL(CrUserID, ''), IFNULL(UpUserID, ''));
    SET id = LAST_INSERT_ID();
  END IF;
  SELECT id;
END//

CREATE OR REPLACE PROCEDURE sp_DenyUsers_Update(DenyUsersID INT, ClientName VARCHAR(100), CommandName VARCHAR(50),
  DenyUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  UPDATE DenyUsers d SET d.CommandName = IFNULL(CommandName, ''), d.DenyUserID = IFNULL(DenyUserID, ''),
    d.UpUserID = IFNULL(UpUserID, ''), d.Updatedt = NOW()
  WHERE d.DenyUsersID = DenyUsersID AND d.ClientName = ClientName;
END//

CREATE OR REPLACE PROCEDURE sp_DenyUsers_Delete(DenyUsersID INT)
BEGIN
  DELETE d FROM DenyUsers d WHERE d.DenyUsersID = DenyUsersID;
END//

CREATE OR REPLACE PROCEDURE sp_DenyUsers_FindByCommand(ClientName VARCHAR(100), CommandName VARCHAR(50))
BEGIN
  SELECT d.* FROM DenyUsers d WHERE d.ClientName = ClientName AND d.CommandName = CommandName ORDER BY d.DenyUserID;
END//

-- the number of deny entries: 0 allows
CREATE OR REPLACE PROCEDURE sp_DenyUsers_IsAllow(ClientName VARCHAR(100), CommandName VARCHAR(50), DenyUserID VARCHAR(50))
BEGIN
  SELECT COUNT(*) FROM DenyUsers d
  WHERE d.ClientName = ClientName AND d.CommandName = CommandName AND d.DenyUserID = DenyUserID;
END//

CREATE OR REPLACE PROCEDURE sp_DenyUsers_DeleteByCommand(DenyUserID VARCHAR(50), CommandName VARCHAR(50))
BEGIN
  DELETE d FROM DenyUsers d WHERE d.DenyUserID = DenyUserID AND d.CommandName = CommandName;
END//

-- ---------------------------------------------------------------- settings (SettingDoc)
CREATE OR REPLACE PROCEDURE USP_SETTING_CREATE(p_clientname VARCHAR(100), p_settingname VARCHAR(100), p_settingvalue VARCHAR(500),
  p_rowindex INT, p_cruserid VARCHAR(50), p_upuserid VARCHAR(50))
BEGIN
  INSERT INTO Setting (ClientName, SettingName, SettingValue, RowIndex, CrUserID, UpUserID)
  VALUES (p_clientname, IFNULL(p_settingname, ''), IFNULL(p_settingvalue, ''), IFNULL(p_rowindex, 0), IFNULL(p_cruserid, ''),
    IFNULL(p_upuserid, ''));
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE USP_SETTING_UPDATE(p_settingid INT, p_settingname VARCHAR(100), p_settingvalue VARCHAR(500),
  p_rowindex INT, p_upuserid VARCHAR(50))
BEGIN
  UPDATE Setting s SET s.SettingName = IFNULL(p_settingname, ''), s.SettingValue = IFNULL(p_settingvalue, ''),
    s.RowIndex = IFNULL(p_rowindex, 0), s.UpUserID = IFNULL(p_upuserid, ''), s.Updatedt = NOW()
  WHERE s.SettingID = p_settingid;
END//

CREATE OR REPLACE PROCEDURE USP_SETTING_DELETE(p_settingid INT)
BEGIN
  DELETE s FROM Setting s WHERE s.SettingID = p_settingid;
END//

CREATE OR REPLACE PROCEDURE USP_SETTING_FINDBYSETTINGNAME(p_clientname VARCHAR(100), p_settingname VARCHAR(100))
BEGIN
  SELECT s.* FROM Setting s WHERE s.ClientName = p_clientname AND s.SettingName = p_settingname ORDER BY s.RowIndex, s.SettingID;
END//

CREATE OR REPLACE PROCEDURE USP_SETTING_FINDBYID(p_settingid INT)
BEGIN
  SELECT s.* FROM Setting s WHERE s.SettingID = p_settingid;
END//

-- the setting names the client uses
CREATE OR REPLACE PROCEDURE USP_SETTING_ACTIVE(p_clientname VARCHAR(100))
BEGIN
  SELECT s.SettingName, COUNT(*) AS ValueCount FROM Setting s WHERE s.ClientName = p_clientname
  GROUP BY s.SettingName ORDER BY s.SettingName;
END//

CREATE OR REPLACE PROCEDURE USP_SETTING_FINDBYCLIENTNAME(p_clientname VARCHAR(100))
BEGIN
  SELECT s.* FROM Setting s WHERE s.ClientName = p_clientname ORDER BY s.SettingName, s.RowIndex, s.SettingID;
END//
DELIMITER ;

-- ---------------------------------------------------------------- family groups (FamilyGroupDoc), in mebr
USE mebr;
DELIMITER //
CREATE OR REPLACE PROCEDURE FamilyGroup_Create(pFamilyInfoId1 INT, pFamilyInfoId2 INT, pFamilyRelation VARCHAR(100),
  pComment TEXT, pUpdUser VARCHAR(50), pClientName VARCHAR(100))
BEGIN
  INSERT INTO dbo.FamilyGroup (ClientName, FamilyInfoId1, FamilyInfoId2, FamilyRelation, Comment, CreateUser, UpdateUser)
  VALUES (pClientName, IFNULL(pFamilyInfoId1, 0), IFNULL(pFamilyInfoId2, 0), IFNULL(pFamilyRelation, ''), pComment,
    IFNULL(pUpdUser, ''), IFNULL(pUpdUser, ''));
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE FamilyGroup_Update(pFamilyGroupId INT, pFamilyInfoId1 INT, pFamilyInfoId2 INT,
  pFamilyRelation VARCHAR(100), pComment TEXT, pUpdUser VARCHAR(50), pClientName VARCHAR(100))
BEGIN
  UPDATE dbo.FamilyGroup g SET g.FamilyInfoId1 = IFNULL(pFamilyInfoId1, 0), g.FamilyInfoId2 = IFNULL(pFamilyInfoId2, 0),
    g.FamilyRelation = IFNULL(pFamilyRelation, ''), g.Comment = pComment, g.UpdateUser = IFNULL(pUpdUser, ''), g.Updatedt = NOW()
  WHERE g.FamilyGroupId = pFamilyGroupId AND g.ClientName = pClientName AND g.Deleted = 0;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE FamilyGroup_Delete(pFamilyGroupId INT, pUpdUser VARCHAR(50))
BEGIN
  UPDATE dbo.FamilyGroup g SET g.Deleted = 1, g.UpdateUser = IFNULL(pUpdUser, ''), g.Updatedt = NOW()
  WHERE g.FamilyGroupId = pFamilyGroupId;
END//

CREATE OR REPLACE PROCEDURE FamilyGroup_FindByID(pFamilyGroupId INT)
BEGIN
  SELECT g.* FROM dbo.FamilyGroup g WHERE g.FamilyGroupId = pFamilyGroupId;
END//

-- pFamilyType: 1 the family as the first of the pair, 2 as the second, otherwise either
CREATE OR REPLACE PROCEDURE FamilyGroup_FindByFamilyInfoId(pFamilyInfoId INT, pFamilyType INT, pClientName VARCHAR(100))
BEGIN
  SELECT g.*, IF(g.FamilyInfoId1 = pFamilyInfoId, g.FamilyInfoId2, g.FamilyInfoId1) AS OtherFamilyInfoId,
    IFNULL(h.MemberName, '') AS OtherFamilyHolderName
  FROM dbo.FamilyGroup g
  LEFT JOIN dbo.FamilyInfo f ON f.FamilyInfoID = IF(g.FamilyInfoId1 = pFamilyInfoId, g.FamilyInfoId2, g.FamilyInfoId1)
  LEFT JOIN dbo.Member h ON h.MemberID = f.FamilyHolderID
  WHERE g.ClientName = pClientName AND g.Deleted = 0
    AND ((IFNULL(pFamilyType, 0) <> 2 AND g.FamilyInfoId1 = pFamilyInfoId) OR (IFNULL(pFamilyType, 0) <> 1 AND g.FamilyInfoId2 = pFamilyInfoId))
  ORDER BY g.FamilyGroupId;
END//

-- the related families, each with its holder, address and the relation
CREATE OR REPLACE PROCEDURE FamilyGroup_FindByRelation(pFamilyInfoId INT, pFamilyType INT, pClientName VARCHAR(100))
BEGIN
  SELECT g.FamilyGroupId, g.FamilyRelation, g.Comment, f.*, IFNULL(h.MemberName, '') AS FamilyHolderName
  FROM dbo.FamilyGroup g
  JOIN dbo.FamilyInfo f ON f.FamilyInfoID = IF(g.FamilyInfoId1 = pFamilyInfoId, g.FamilyInfoId2, g.FamilyInfoId1)
  LEFT JOIN dbo.Member h ON h.MemberID = f.FamilyHolderID
  WHERE g.ClientName = pClientName AND g.Deleted = 0 AND f.Deleted = 0
    AND ((IFNULL(pFamilyType, 0) <> 2 AND g.FamilyInfoId1 = pFamilyInfoId) OR (IFNULL(pFamilyType, 0) <> 1 AND g.FamilyInfoId2 = pFamilyInfoId))
  ORDER BY g.FamilyGroupId;
END//

-- the members of the family on the other side of the pair
CREATE OR REPLACE PROCEDURE FamilyGroup_FindByDetail(pFamilyInfoId INT, pFamilyGroupId INT)
BEGIN
  SELECT g.FamilyGroupId, g.FamilyRelation AS FamilyGroupRelation, v.*
  FROM dbo.FamilyGroup g
  JOIN dbo.MemberView v ON v.FamilyInfoID = IF(g.FamilyInfoId1 = pFamilyInfoId, g.FamilyInfoId2, g.FamilyInfoId1)
  WHERE g.FamilyGroupId = pFamilyGroupId AND v.Deleted = 0 ORDER BY v.HolderOrder, v.RowIndex, v.MemberID;
END//
DELIMITER ;
USE dbo;
