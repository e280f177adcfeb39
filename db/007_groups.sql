-- Member (007), part 2: groups and their members, attendance, education, visits and the schedule.
-- The member and family tables (Member, FamilyInfo...) come from 007_member.sql.
CREATE TABLE IF NOT EXISTS `Groups` (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Client VARCHAR(100) NOT NULL,
  ParentID INT NOT NULL DEFAULT 0,
  RootID INT NOT NULL DEFAULT 0,
  Name VARCHAR(200) NOT NULL DEFAULT '',
  Type VARCHAR(10) NOT NULL DEFAULT '',
  RowIndex INT NOT NULL DEFAULT 0,
  Comment VARCHAR(1000) NOT NULL DEFAULT '',
  Path VARCHAR(2000) NOT NULL DEFAULT '',
  AlimiShow BOOLEAN NOT NULL DEFAULT 0,
  AlimiFamilyHolder BOOLEAN NOT NULL DEFAULT 0,
  AlimiSpouse BOOLEAN NOT NULL DEFAULT 0,
  AlimiChildren BOOLEAN NOT NULL DEFAULT 0,
  AlimiGroups BOOLEAN NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT 0,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT 0,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  KEY (Client, ParentID)
);

CREATE TABLE IF NOT EXISTS Member2Group (
  MemberID INT NOT NULL,
  GroupID INT NOT NULL,
  FolderDuty VARCHAR(100) NOT NULL DEFAULT '',
  Etc1 VARCHAR(200) NOT NULL DEFAULT '',
  Etc2 VARCHAR(200) NOT NULL DEFAULT '',
  Etc3 VARCHAR(200) NOT NULL DEFAULT '',
  Includedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  RowIndex INT NOT NULL DEFAULT 0,
  Type VARCHAR(10) NOT NULL DEFAULT '',
  RootID INT NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT 0,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT 0,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  PRIMARY KEY (MemberID, GroupID),
  KEY (GroupID)
);

CREATE TABLE IF NOT EXISTS AttendChk (
  AttendChkID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  GroupID INT NOT NULL,
  ChkDate DATE NOT NULL,
  Yr INT NOT NULL DEFAULT 0,
  Mo INT NOT NULL DEFAULT 0,
  We INT NOT NULL DEFAULT 0,
  Dy INT NOT NULL DEFAULT 0,
  Category VARCHAR(100) NOT NULL DEFAULT '',
  MemberID INT NOT NULL,
  Chk BOOLEAN NOT NULL DEFAULT 0,
  Comment VARCHAR(1000) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT 0,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT 0,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  UNIQUE KEY (GroupID, Category, ChkDate, MemberID),
  KEY (MemberID)
);

-- The courses (a tree) and who takes them.
CREATE TABLE IF NOT EXISTS Edu (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  ParentID INT NOT NULL DEFAULT 0,
  Name VARCHAR(200) NOT NULL DEFAULT '',
  Startdt VARCHAR(30) NOT NULL DEFAULT '',
  Enddt VARCHAR(30) NOT NULL DEFAULT '',
  RowIndex INT NOT NULL DEFAULT 0,
  Comment VARCHAR(1000) NOT NULL DEFAULT '',
  Path VARCHAR(2000) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT 0,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT 0,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  KEY (ClientName, ParentID)
);

CREATE TABLE IF NOT EXISTS Member2Edu (
  MemberID INT NOT NULL,
  EduID INT NOT NULL,
  Includedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Comment VARCHAR(1000) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  PRIMARY KEY (MemberID, EduID),
  KEY (EduID)
);

CREATE TABLE IF NOT EXISTS EduAttendChk (
  EduAttendChkID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  EduID INT NOT NULL,
  ChkDate DATE NOT NULL,
  Yr INT NOT NULL DEFAULT 0,
  Mo INT NOT NULL DEFAULT 0,
  We INT NOT NULL DEFAULT 0,
  Dy INT NOT NULL DEFAULT 0,
  MemberID INT NOT NULL,
  Chk BOOLEAN NOT NULL DEFAULT 0,
  Comment VARCHAR(1000) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT 0,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT 0,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  UNIQUE KEY (EduID, ChkDate, MemberID),
  KEY (MemberID)
);

CREATE TABLE IF NOT EXISTS EduCert (
  CertInfoID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  CertFile LONGTEXT,
  CertName VARCHAR(200) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  KEY (ClientName)
);

-- Visits keep the date as the text the program sends (its short date format).
CREATE TABLE IF NOT EXISTS Visit (
  VisitID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  MemberID INT NOT NULL DEFAULT 0,
  Visitor VARCHAR(100) NOT NULL DEFAULT '',
  Visitdt VARCHAR(30) NOT NULL DEFAULT '',
  Category VARCHAR(100) NOT NULL DEFAULT '',
  Subject VARCHAR(500) NOT NULL DEFAULT '',
  Comment TEXT,
  VisitExpense DECIMAL(18,2) NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT 0,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT 0,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  KEY (ClientName),
  KEY (MemberID)
);

CREATE TABLE IF NOT EXISTS VisitLog (
  VisitLogID INT AUTO_INCREMENT PRIMARY KEY,
  VisitID INT NOT NULL,
  MemberID INT NOT NULL DEFAULT 0,
  Visitor VARCHAR(100) NOT NULL DEFAULT '',
  Visitdt VARCHAR(30) NOT NULL DEFAULT '',
  Category VARCHAR(100) NOT NULL DEFAULT '',
  Subject VARCHAR(500) NOT NULL DEFAULT '',
  Comment TEXT,
  CategoryVisit VARCHAR(100) NOT NULL DEFAULT '',
  CategoryReply VARCHAR(100) NOT NULL DEFAULT '',
  Reply TEXT,
  Secret VARCHAR(20) NOT NULL DEFAULT '',
  ReplyDate VARCHAR(30) NOT NULL DEFAULT '',
  ReplyStatus VARCHAR(50) NOT NULL DEFAULT '',
  ManagerID INT NOT NULL DEFAULT 0,
  JangroID INT NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CrWorkerMemberID INT NOT NULL DEFAULT 0,
  CrUserID VARCHAR(50) NOT NULL DEFAULT '',
  UpWorkerMemberID INT NOT NULL DEFAULT 0,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BOOLEAN NOT NULL DEFAULT 0,
  Deletedt DATETIME NULL,
  DeletedUser VARCHAR(50) NOT NULL DEFAULT '',
  KEY (VisitID)
);

DELIMITER //
-- A date written as text: yyyy-MM-dd (also with / or . and spaces), M/d/yyyy or d.M.yyyy.
CREATE OR REPLACE FUNCTION ParseDayText(s VARCHAR(50)) RETURNS DATE DETERMINISTIC
BEGIN
  DECLARE t VARCHAR(50) DEFAULT REPLACE(TRIM(s), ' ', '');
  IF t REGEXP '^[0-9]{4}[-/.][0-9]{1,2}[-/.][0-9]{1,2}' THEN
    RETURN STR_TO_DATE(SUBSTRING_INDEX(REGEXP_REPLACE(t, '[/.]', '-'), '-', 3), '%Y-%m-%d');
  ELSEIF t REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}' THEN
    RETURN STR_TO_DATE(LEFT(t, LOCATE('/', t, LOCATE('/', t) + 1) + 4), '%m/%d/%Y');
  ELSEIF t REGEXP '^[0-9]{1,2}[.][0-9]{1,2}[.][0-9]{4}' THEN
    RETURN STR_TO_DATE(SUBSTRING_INDEX(t, '.', 3), '%d.%m.%Y');
  END IF;
  RETURN NULL;
END//

-- ---------------------------------------------------------------- groups (GroupDoc)
-- Path is the names from the root down, separated by a space; RootID the top group's ID.
CREATE OR REPLACE PROCEDURE sp_Group_Paths(pClient VARCHAR(100))
BEGIN
  UPDATE `Groups` g JOIN (
    WITH RECURSIVE t AS (
      SELECT r.ID, r.ID AS RootID, CAST(r.Name AS CHAR(2000)) AS Path
      FROM `Groups` r WHERE r.Client = pClient AND r.ParentID = 0
      UNION ALL
      SELECT c.ID, t.RootID, CONCAT(t.Path, ' ', c.Name)
      FROM `Groups` c JOIN t ON c.ParentID = t.ID WHERE c.Client = pClient)
    SELECT * FROM t) p ON p.ID = g.ID
  SET g.Path = p.Path, g.RootID = p.RootID;
  UPDATE Member2Group mg JOIN `Groups` g ON g.ID = mg.GroupID SET mg.RootID = g.RootID
  WHERE g.Client = pClient;
END//

CREATE OR REPLACE PROCEDURE sp_Group_Create(Client VARCHAR(100), ParentID INT, Name VARCHAR(200), RowIndex INT,
  Comment VARCHAR(1000), CrWorkerMemberID INT, CrUserID VARCHAR(50), UpWorkerMemberID INT, UpUserID VARCHAR(50),
  Type VARCHAR(10), AlimiShow BOOLEAN, AlimiFamilyHolder BOOLEAN, AlimiSpouse BOOLEAN, AlimiChildren BOOLEAN, AlimiGroups BOOLEAN)
BEGIN
  DECLARE newID INT;
  INSERT INTO `Groups` (Client, ParentID, Name, RowIndex, Comment, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID,
    Type, AlimiShow, AlimiFamilyHolder, AlimiSpouse, AlimiChildren, AlimiGroups)
  VALUES (Client, IFNULL(ParentID, 0), IFNULL(Name, ''), IFNULL(RowIndex, 0), IFNULL(Comment, ''), IFNULL(CrWorkerMemberID, 0),
    IFNULL(CrUserID, ''), IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, ''), IFNULL(Type, ''), IFNULL(AlimiShow, 0),
    IFNULL(AlimiFamilyHolder, 0), IFNULL(AlimiSpouse, 0), IFNULL(AlimiChildren, 0), IFNULL(AlimiGroups, 0));
  SET newID = LAST_INSERT_ID();
  CALL sp_Group_Paths(Client);
  SELECT newID AS ID;
END//

CREATE OR REPLACE PROCEDURE sp_Group_Update(Client VARCHAR(100), ID INT, ParentID INT, Name VARCHAR(200), RowIndex INT,
  Comment VARCHAR(1000), UpWorkerMemberID INT, UpUserID VARCHAR(50),
  AlimiShow BOOLEAN, AlimiFamilyHolder BOOLEAN, AlimiSpouse BOOLEAN, AlimiChildren BOOLEAN, AlimiGroups BOOLEAN)
BEGIN
  UPDATE `Groups` g SET g.ParentID = IFNULL(ParentID, 0), g.Name = IFNULL(Name, ''), g.RowIndex = IFNULL(RowIndex, 0),
    g.Comment = IFNULL(Comment, ''), g.UpWorkerMemberID = IFNULL(UpWorkerMemberID, 0), g.UpUserID = IFNULL(UpUserID, ''),
    g.AlimiShow = IFNULL(AlimiShow, 0), g.AlimiFamilyHolder = IFNULL(AlimiFamilyHolder, 0), g.AlimiSpouse = IFNULL(AlimiSpouse, 0),
    g.AlimiChildren = IFNULL(AlimiChildren, 0), g.AlimiGroups = IFNULL(AlimiGroups, 0), g.Updatedt = NOW()
  WHERE g.ID = ID AND g.Client = Client;
  CALL sp_Group_Paths(Client);
END//

-- Deletes the group with the groups under it; returns how many were deleted.
CREATE OR REPLACE PROCEDURE sp_Group_Delete(Client VARCHAR(100), UpUserID VARCHAR(50), ID INT)
BEGIN
  UPDATE `Groups` g JOIN (
    WITH RECURSIVE t AS (
      SELECT r.ID FROM `Groups` r WHERE r.ID = ID AND r.Client = Client AND r.Deleted = 0
      UNION ALL
      SELECT c.ID FROM `Groups` c JOIN t ON c.ParentID = t.ID WHERE c.Deleted = 0)
    SELECT * FROM t) d ON d.ID = g.ID
  SET g.Deleted = 1, g.UpUserID = IFNULL(UpUserID, ''), g.Updatedt = NOW();
  SELECT ROW_COUNT() AS Cnt;
END//

CREATE OR REPLACE PROCEDURE sp_Group_FindByAll(Client VARCHAR(100))
BEGIN
  SELECT g.*, (SELECT COUNT(*) FROM Member2Group mg WHERE mg.GroupID = g.ID AND mg.Deleted = 0) AS MemberCnt
  FROM `Groups` g WHERE g.Client = Client AND g.Deleted = 0
  ORDER BY g.ParentID, g.RowIndex, g.ID;
END//

CREATE OR REPLACE PROCEDURE sp_Group_FindByIds(Client VARCHAR(100), IDs VARCHAR(4000))
BEGIN
  SELECT g.* FROM `Groups` g
  WHERE g.Client = Client AND g.Deleted = 0 AND FIND_IN_SET(g.ID, REPLACE(IFNULL(IDs, ''), ' ', '')) > 0
  ORDER BY g.Path, g.RowIndex, g.ID;
END//

CREATE OR REPLACE PROCEDURE sp_Group_FindByID(ID INT)
BEGIN
  SELECT g.* FROM `Groups` g WHERE g.ID = ID;
END//

-- Datas: one entry per group, entries separated by Split1, each "ID<Split2>ParentID"; a group's
-- place among its siblings follows the order of the entries.
CREATE OR REPLACE PROCEDURE sp_GroupSort_Create(Client VARCHAR(100), Datas VARCHAR(8000), Split1 VARCHAR(10), Split2 VARCHAR(10))
BEGIN
  DECLARE rest VARCHAR(8000) DEFAULT IFNULL(Datas, '');
  DECLARE item VARCHAR(100);
  DECLARE n INT DEFAULT 0;
  WHILE rest <> '' DO
    SET item = SUBSTRING_INDEX(rest, Split1, 1);
    SET rest = IF(LOCATE(Split1, rest) > 0, SUBSTRING(rest, LOCATE(Split1, rest) + CHAR_LENGTH(Split1)), '');
    IF TRIM(item) <> '' THEN
      UPDATE `Groups` g SET g.ParentID = CAST(SUBSTRING_INDEX(item, Split2, -1) AS INT), g.RowIndex = n, g.Updatedt = NOW()
      WHERE g.ID = CAST(SUBSTRING_INDEX(item, Split2, 1) AS INT) AND g.Client = Client;
      SET n = n + 1;
    END IF;
  END WHILE;
  CALL sp_Group_Paths(Client);
END//

-- Datas: group IDs separated by commas, in their new order.
CREATE OR REPLACE PROCEDURE sp_Group_RowIndex_Update(Client VARCHAR(100), Datas VARCHAR(8000))
BEGIN
  UPDATE `Groups` g SET g.RowIndex = FIND_IN_SET(g.ID, REPLACE(Datas, ' ', '')) - 1, g.Updatedt = NOW()
  WHERE g.Client = Client AND FIND_IN_SET(g.ID, REPLACE(IFNULL(Datas, ''), ' ', '')) > 0;
END//

-- ---------------------------------------------------------------- group members (Member2GroupDoc)
-- In a '1vs1' tree (the group's or its top group's type) a member belongs to one group only:
-- joining one moves them out of the others.
CREATE OR REPLACE PROCEDURE tb_Member2Group_Create(MemberID INT, GroupID INT, CrWorkerMemberID INT, CrUserID VARCHAR(50),
  UpWorkerMemberID INT, UpUserID VARCHAR(50), Type VARCHAR(10), RootID INT)
BEGIN
  IF Type = '1vs1' OR EXISTS (SELECT 1 FROM `Groups` r WHERE r.ID = RootID AND r.Type = '1vs1') THEN
    UPDATE Member2Group mg SET mg.Deleted = 1, mg.UpUserID = IFNULL(UpUserID, ''), mg.Updatedt = NOW()
    WHERE mg.MemberID = MemberID AND mg.RootID = RootID AND mg.GroupID <> GroupID AND mg.Deleted = 0;
  END IF;
  INSERT INTO Member2Group (MemberID, GroupID, RowIndex, Type, RootID, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID)
  SELECT MemberID, GroupID, IFNULL(MAX(x.RowIndex) + 1, 0), IFNULL(Type, ''), IFNULL(RootID, 0), IFNULL(CrWorkerMemberID, 0),
    IFNULL(CrUserID, ''), IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, '')
  FROM Member2Group x WHERE x.GroupID = GroupID AND x.Deleted = 0
  ON DUPLICATE KEY UPDATE Member2Group.FolderDuty = IF(Member2Group.Deleted, '', Member2Group.FolderDuty),
    Member2Group.Includedt = IF(Member2Group.Deleted, NOW(), Member2Group.Includedt),
    Member2Group.RowIndex = IF(Member2Group.Deleted, VALUES(RowIndex), Member2Group.RowIndex), Member2Group.Deleted = 0,
    Member2Group.Type = IFNULL(Type, ''), Member2Group.RootID = IFNULL(RootID, 0), Member2Group.UpUserID = IFNULL(UpUserID, ''),
    Member2Group.Updatedt = NOW();
END//

CREATE OR REPLACE PROCEDURE tb_Member2Group_Update(MemberID INT, GroupID INT, FolderDuty VARCHAR(100), Etc1 VARCHAR(200),
  Etc2 VARCHAR(200), Etc3 VARCHAR(200), UpUserID VARCHAR(50), RowIndex INT)
BEGIN
  UPDATE Member2Group mg SET mg.FolderDuty = IFNULL(FolderDuty, ''), mg.Etc1 = IFNULL(Etc1, ''), mg.Etc2 = IFNULL(Etc2, ''),
    mg.Etc3 = IFNULL(Etc3, ''), mg.RowIndex = IFNULL(RowIndex, 0), mg.UpUserID = IFNULL(UpUserID, ''), mg.Updatedt = NOW()
  WHERE mg.MemberID = MemberID AND mg.GroupID = GroupID;
END//

CREATE OR REPLACE PROCEDURE tb_Member2Group_Delete(MemberID INT, GroupID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE Member2Group mg SET mg.Deleted = 1, mg.UpUserID = IFNULL(UpUserID, ''), mg.Updatedt = NOW()
  WHERE mg.MemberID = MemberID AND mg.GroupID = GroupID;
END//

-- Datas: member IDs separated by commas, in their new order.
CREATE OR REPLACE PROCEDURE tb_Member2Group_RowIndexUpdate(GroupID INT, Datas VARCHAR(8000))
BEGIN
  UPDATE Member2Group mg SET mg.RowIndex = FIND_IN_SET(mg.MemberID, REPLACE(Datas, ' ', '')) - 1, mg.Updatedt = NOW()
  WHERE mg.GroupID = GroupID AND FIND_IN_SET(mg.MemberID, REPLACE(IFNULL(Datas, ''), ' ', '')) > 0;
END//

CREATE OR REPLACE PROCEDURE tb_Member2Group_UpdateBySort(MemberID INT, GroupID INT, RowIndex INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE Member2Group mg SET mg.RowIndex = IFNULL(RowIndex, 0), mg.UpUserID = IFNULL(UpUserID, ''), mg.Updatedt = NOW()
  WHERE mg.MemberID = MemberID AND mg.GroupID = GroupID;
END//

-- The members of a group, with their family's address (also as the label sheets print it, the
-- name with the spouse's as MemberNameExt) and, unless NoPhoto, their photo.
CREATE OR REPLACE PROCEDURE tb_Member2Group_List(pGroupID INT, pPhoto BOOLEAN)
BEGIN
  SELECT mg.GroupID, g.Name AS GroupName, g.Path, mg.MemberID, mg.FolderDuty, mg.Etc1, mg.Etc2, mg.Etc3, mg.Includedt,
    mg.RowIndex, mg.Createdt, mg.Updatedt, mg.CrWorkerMemberID, mg.CrUserID, mg.UpWorkerMemberID, mg.UpUserID, mg.Deleted,
    m.FamilyInfoID, m.MemberName, m.Gender, m.FamilyRelation, m.BirthDate, m.BirthLunar, m.MobilePhone, m.Duty, m.MemberNo,
    m.SpouseMemberID, s.MemberName AS SpouseMemberName, f.FamilyPhone, f.AddrZip, f.AddrCity, f.AddrGu, f.AddrDong, f.AddrBunji,
    CONCAT_WS(' ', NULLIF(f.AddrCity, ''), NULLIF(f.AddrGu, ''), NULLIF(f.AddrDong, '')) AS Address1, f.AddrBunji AS Address2,
    f.AddrZip AS Zip, TRIM(CONCAT(m.MemberName, ' ', m.Duty)) AS MemberNameCall,
    CONCAT(m.MemberName, IFNULL(CONCAT(', ', s.MemberName), '')) AS MemberNameExt,
    IF(pPhoto, p.Photo, NULL) AS Photo, IF(pPhoto, sp.Photo, NULL) AS SpousePhoto
  FROM Member2Group mg JOIN `Groups` g ON g.ID = mg.GroupID JOIN Member m ON m.MemberID = mg.MemberID
  LEFT JOIN Member s ON s.MemberID = m.SpouseMemberID AND s.Deleted = 0
  LEFT JOIN FamilyInfo f ON f.FamilyInfoID = m.FamilyInfoID
  LEFT JOIN MemberPhoto p ON p.MemberID = m.MemberID LEFT JOIN MemberPhoto sp ON sp.MemberID = m.SpouseMemberID
  WHERE mg.GroupID = pGroupID AND mg.Deleted = 0 AND m.Deleted = 0
  ORDER BY mg.RowIndex, m.MemberName, mg.MemberID;
END//

CREATE OR REPLACE PROCEDURE tb_Member2Group_FindByGroupID(GroupID INT)
BEGIN
  CALL tb_Member2Group_List(GroupID, 1);
END//

CREATE OR REPLACE PROCEDURE tb_Member2Group_FindByGroupIDNoPhoto(GroupID INT)
BEGIN
  CALL tb_Member2Group_List(GroupID, 0);
END//

CREATE OR REPLACE PROCEDURE tb_Member2Group_FindByPhotoGroupID(GroupID INT)
BEGIN
  CALL tb_Member2Group_List(GroupID, 1);
END//

-- The groups a member is in.
CREATE OR REPLACE PROCEDURE tb_Member2Group_FindByMemberID(MemberID INT)
BEGIN
  SELECT mg.*, g.Name AS GroupName, g.Path, g.ParentID
  FROM Member2Group mg JOIN `Groups` g ON g.ID = mg.GroupID
  WHERE mg.MemberID = MemberID AND mg.Deleted = 0 AND g.Deleted = 0
  ORDER BY g.Path;
END//

-- The groups of every member of a family.
CREATE OR REPLACE PROCEDURE tb_Member2Group_FindByFamilyInfoID(FamilyInfoID INT)
BEGIN
  SELECT mg.*, m.FamilyInfoID, m.MemberName AS GroupMemberName, g.Name AS GroupName, g.Path
  FROM Member m JOIN Member2Group mg ON mg.MemberID = m.MemberID AND mg.Deleted = 0
  JOIN `Groups` g ON g.ID = mg.GroupID AND g.Deleted = 0
  WHERE m.FamilyInfoID = FamilyInfoID AND m.Deleted = 0
  ORDER BY m.RowIndex, m.MemberID, g.Path;
END//
DELIMITER ;

DELIMITER //
-- ---------------------------------------------------------------- attendance (AttendDoc)
-- A check row (not yet checked) for every member of the group on that date and category.
CREATE OR REPLACE PROCEDURE AttendChk_Insert(ClientName VARCHAR(100), ChkDate DATETIME, Yr INT, Mo INT, We INT, Dy INT,
  Category VARCHAR(100), GroupID INT, CrWorkerMemberID INT, CrUserID VARCHAR(50), UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  INSERT IGNORE INTO AttendChk (ClientName, GroupID, ChkDate, Yr, Mo, We, Dy, Category, MemberID, CrWorkerMemberID, CrUserID,
    UpWorkerMemberID, UpUserID)
  SELECT ClientName, GroupID, DATE(ChkDate), Yr, Mo, We, Dy, IFNULL(Category, ''), mg.MemberID, IFNULL(CrWorkerMemberID, 0),
    IFNULL(CrUserID, ''), IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, '')
  FROM Member2Group mg JOIN Member m ON m.MemberID = mg.MemberID
  WHERE mg.GroupID = GroupID AND mg.Deleted = 0 AND m.Deleted = 0;
END//

CREATE OR REPLACE PROCEDURE AttendChk_Update(AttendChkID INT, ChkDate DATETIME, Yr INT, Mo INT, We INT, Dy INT,
  Category VARCHAR(100), MemberID INT, Chk BOOLEAN, Comment VARCHAR(1000), UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE AttendChk a SET a.ChkDate = DATE(ChkDate), a.Yr = Yr, a.Mo = Mo, a.We = We, a.Dy = Dy, a.Category = IFNULL(Category, ''),
    a.MemberID = MemberID, a.Chk = IFNULL(Chk, 0), a.Comment = IFNULL(Comment, ''), a.UpWorkerMemberID = IFNULL(UpWorkerMemberID, 0),
    a.UpUserID = IFNULL(UpUserID, ''), a.Updatedt = NOW()
  WHERE a.AttendChkID = AttendChkID;
END//

CREATE OR REPLACE PROCEDURE AttendChk_Delete(ClientName VARCHAR(100), ChkDate DATETIME, Category VARCHAR(100), GroupID INT,
  Yr INT, We INT)
BEGIN
  DELETE a FROM AttendChk a
  WHERE a.ClientName = ClientName AND a.GroupID = GroupID AND a.Category = IFNULL(Category, '') AND a.ChkDate = DATE(ChkDate)
    AND a.Yr = Yr AND a.We = We;
END//

-- The group's members on that date: their check (UserChecked when one was taken) and, for the
-- year so far, how many checks of the category they attended (ChkCnt) out of how many (ChkRate %).
CREATE OR REPLACE PROCEDURE AttendChk_ByGroupID(GroupID INT, Category VARCHAR(100), ChkDate DATETIME)
BEGIN
  SELECT a.AttendChkID, a.ClientName, DATE(ChkDate) AS ChkDate, IFNULL(Category, '') AS Category, m.MemberID, m.MemberName,
    IFNULL(a.Chk, 0) AS Chk, IFNULL(a.Comment, '') AS Comment, a.Yr, a.Mo, a.We, a.Dy, a.Createdt, a.Updatedt, a.CrWorkerMemberID,
    a.CrUserID, a.UpWorkerMemberID, a.UpUserID, a.AttendChkID IS NOT NULL AS UserChecked,
    IFNULL(s.ChkCnt, 0) AS ChkCnt, IFNULL(s.AllCnt, 0) AS AllCnt,
    IF(IFNULL(s.AllCnt, 0) = 0, 0, ROUND(s.ChkCnt * 100.0 / s.AllCnt, 1)) AS ChkRate
  FROM Member2Group mg JOIN Member m ON m.MemberID = mg.MemberID AND m.Deleted = 0
  LEFT JOIN AttendChk a ON a.GroupID = mg.GroupID AND a.MemberID = mg.MemberID AND a.Category = IFNULL(Category, '')
    AND a.ChkDate = DATE(ChkDate)
  LEFT JOIN (SELECT x.MemberID, SUM(x.Chk) AS ChkCnt, COUNT(*) AS AllCnt FROM AttendChk x
    WHERE x.GroupID = GroupID AND x.Category = IFNULL(Category, '') AND x.ChkDate <= DATE(ChkDate)
      AND YEAR(x.ChkDate) = YEAR(ChkDate) GROUP BY x.MemberID) s ON s.MemberID = mg.MemberID
  WHERE mg.GroupID = GroupID AND mg.Deleted = 0
  ORDER BY mg.RowIndex, m.MemberName, m.MemberID;
END//

CREATE OR REPLACE PROCEDURE AttendChk_IsChecked(ClientName VARCHAR(100), ChkDateStr VARCHAR(50), GroupID INT)
BEGIN
  SELECT COUNT(*) FROM AttendChk a
  WHERE a.ClientName = ClientName AND a.GroupID = GroupID AND a.ChkDate = ParseDayText(ChkDateStr);
END//

-- The dates the group's checks were taken in the category, with how many attended of how many.
CREATE OR REPLACE PROCEDURE AttendChk_ChkDatesByCategory(ClientName VARCHAR(100), Category VARCHAR(100), GroupID INT)
BEGIN
  SELECT a.ChkDate, a.Category, MIN(a.Yr) AS Yr, MIN(a.Mo) AS Mo, MIN(a.We) AS We, MIN(a.Dy) AS Dy, SUM(a.Chk) AS ChkCnt,
    COUNT(*) AS AllCnt, ROUND(SUM(a.Chk) * 100.0 / COUNT(*), 1) AS ChkRate
  FROM AttendChk a
  WHERE a.ClientName = ClientName AND a.GroupID = GroupID AND a.Category = IFNULL(Category, '')
  GROUP BY a.ChkDate, a.Category ORDER BY a.ChkDate;
END//

-- A member's year: per category and month, checks attended (ChkCnt) of all taken and the rate.
CREATE OR REPLACE PROCEDURE AttendChk_YearByMemberID(MemberID INT, Yr INT)
BEGIN
  SELECT a.MemberID, a.Category, a.Yr, a.Mo, SUM(a.Chk) AS ChkCnt, COUNT(*) AS AllCnt,
    ROUND(SUM(a.Chk) * 100.0 / COUNT(*), 1) AS ChkRate
  FROM AttendChk a WHERE a.MemberID = MemberID AND a.Yr = Yr
  GROUP BY a.MemberID, a.Category, a.Yr, a.Mo ORDER BY a.Category, a.Mo;
END//

-- A member's attendance in one category, year by year.
CREATE OR REPLACE PROCEDURE AttendChk_CateoryByMemberID(MemberID INT, Category VARCHAR(100))
BEGIN
  SELECT a.MemberID, a.Category, a.Yr, SUM(a.Chk) AS ChkCnt, COUNT(*) AS AllCnt,
    ROUND(SUM(a.Chk) * 100.0 / COUNT(*), 1) AS ChkRate
  FROM AttendChk a WHERE a.MemberID = MemberID AND a.Category = IFNULL(Category, '')
  GROUP BY a.MemberID, a.Category, a.Yr ORDER BY a.Yr;
END//

-- The yearly grid: one row per member of each listed group (group IDs separated by commas), with
-- w1..w53 for the weeks of the year (week n holds days 7(n-1)+1 .. 7n of the year): 'O' when the
-- member attended a check of the category that week, 'X' when checks were taken but none attended.
CREATE OR REPLACE PROCEDURE AttendReportByGroup(Category VARCHAR(100), Yr INT, ChildGroupIDs VARCHAR(8000))
BEGIN
  SELECT g.ID AS GroupID, g.Name AS GroupName, g.Path, m.MemberID, m.MemberName, Yr AS Yr,
    CASE WHEN MAX(IF(a.Wk = 1, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 1, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w1,
    CASE WHEN MAX(IF(a.Wk = 2, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 2, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w2,
    CASE WHEN MAX(IF(a.Wk = 3, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 3, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w3,
    CASE WHEN MAX(IF(a.Wk = 4, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 4, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w4,
    CASE WHEN MAX(IF(a.Wk = 5, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 5, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w5,
    CASE WHEN MAX(IF(a.Wk = 6, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 6, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w6,
    CASE WHEN MAX(IF(a.Wk = 7, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 7, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w7,
    CASE WHEN MAX(IF(a.Wk = 8, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 8, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w8,
    CASE WHEN MAX(IF(a.Wk = 9, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 9, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w9,
    CASE WHEN MAX(IF(a.Wk = 10, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 10, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w10,
    CASE WHEN MAX(IF(a.Wk = 11, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 11, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w11,
    CASE WHEN MAX(IF(a.Wk = 12, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 12, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w12,
    CASE WHEN MAX(IF(a.Wk = 13, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 13, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w13,
    CASE WHEN MAX(IF(a.Wk = 14, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 14, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w14,
    CASE WHEN MAX(IF(a.Wk = 15, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 15, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w15,
    CASE WHEN MAX(IF(a.Wk = 16, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 16, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w16,
    CASE WHEN MAX(IF(a.Wk = 17, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 17, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w17,
    CASE WHEN MAX(IF(a.Wk = 18, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 18, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w18,
    CASE WHEN MAX(IF(a.Wk = 19, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 19, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w19,
    CASE WHEN MAX(IF(a.Wk = 20, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 20, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w20,
    CASE WHEN MAX(IF(a.Wk = 21, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 21, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w21,
    CASE WHEN MAX(IF(a.Wk = 22, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 22, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w22,
    CASE WHEN MAX(IF(a.Wk = 23, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 23, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w23,
    CASE WHEN MAX(IF(a.Wk = 24, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 24, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w24,
    CASE WHEN MAX(IF(a.Wk = 25, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 25, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w25,
    CASE WHEN MAX(IF(a.Wk = 26, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 26, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w26,
    CASE WHEN MAX(IF(a.Wk = 27, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 27, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w27,
    CASE WHEN MAX(IF(a.Wk = 28, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 28, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w28,
    CASE WHEN MAX(IF(a.Wk = 29, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 29, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w29,
    CASE WHEN MAX(IF(a.Wk = 30, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 30, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w30,
    CASE WHEN MAX(IF(a.Wk = 31, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 31, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w31,
    CASE WHEN MAX(IF(a.Wk = 32, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 32, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w32,
    CASE WHEN MAX(IF(a.Wk = 33, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 33, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w33,
    CASE WHEN MAX(IF(a.Wk = 34, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 34, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w34,
    CASE WHEN MAX(IF(a.Wk = 35, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 35, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w35,
    CASE WHEN MAX(IF(a.Wk = 36, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 36, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w36,
    CASE WHEN MAX(IF(a.Wk = 37, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 37, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w37,
    CASE WHEN MAX(IF(a.Wk = 38, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 38, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w38,
    CASE WHEN MAX(IF(a.Wk = 39, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 39, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w39,
    CASE WHEN MAX(IF(a.Wk = 40, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 40, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w40,
    CASE WHEN MAX(IF(a.Wk = 41, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 41, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w41,
    CASE WHEN MAX(IF(a.Wk = 42, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 42, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w42,
    CASE WHEN MAX(IF(a.Wk = 43, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 43, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w43,
    CASE WHEN MAX(IF(a.Wk = 44, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 44, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w44,
    CASE WHEN MAX(IF(a.Wk = 45, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 45, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w45,
    CASE WHEN MAX(IF(a.Wk = 46, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 46, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w46,
    CASE WHEN MAX(IF(a.Wk = 47, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 47, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w47,
    CASE WHEN MAX(IF(a.Wk = 48, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 48, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w48,
    CASE WHEN MAX(IF(a.Wk = 49, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 49, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w49,
    CASE WHEN MAX(IF(a.Wk = 50, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 50, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w50,
    CASE WHEN MAX(IF(a.Wk = 51, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 51, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w51,
    CASE WHEN MAX(IF(a.Wk = 52, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 52, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w52,
    CASE WHEN MAX(IF(a.Wk = 53, a.Chk, NULL)) = 1 THEN 'O' WHEN MAX(IF(a.Wk = 53, a.Chk, NULL)) = 0 THEN 'X' ELSE '' END AS w53,
    IFNULL(SUM(a.Chk), 0) AS ChkCnt, COUNT(a.Chk) AS AllCnt,
    IF(COUNT(a.Chk) = 0, 0, ROUND(SUM(a.Chk) * 100.0 / COUNT(a.Chk), 1)) AS ChkRate
  FROM `Groups` g JOIN Member2Group mg ON mg.GroupID = g.ID AND mg.Deleted = 0
  JOIN Member m ON m.MemberID = mg.MemberID AND m.Deleted = 0
  LEFT JOIN (SELECT x.GroupID, x.MemberID, x.Chk, (DAYOFYEAR(x.ChkDate) - 1) DIV 7 + 1 AS Wk FROM AttendChk x
    WHERE x.Category = IFNULL(Category, '') AND YEAR(x.ChkDate) = Yr) a ON a.GroupID = g.ID AND a.MemberID = m.MemberID
  WHERE FIND_IN_SET(g.ID, REPLACE(IFNULL(ChildGroupIDs, ''), ' ', '')) > 0 AND g.Deleted = 0
  GROUP BY g.ID, g.Name, g.Path, m.MemberID, m.MemberName, mg.RowIndex
  ORDER BY g.ID, mg.RowIndex, m.MemberName, m.MemberID;
END//
DELIMITER ;

DELIMITER //
-- ---------------------------------------------------------------- courses (EduDoc, database mbr)
CREATE OR REPLACE PROCEDURE Edu_Paths(pClientName VARCHAR(100))
BEGIN
  UPDATE dbo.Edu e JOIN (
    WITH RECURSIVE t AS (
      SELECT r.ID, CAST(r.Name AS CHAR(2000)) AS Path FROM dbo.Edu r WHERE r.ClientName = pClientName AND r.ParentID = 0
      UNION ALL
      SELECT c.ID, CONCAT(t.Path, ' ', c.Name) FROM dbo.Edu c JOIN t ON c.ParentID = t.ID WHERE c.ClientName = pClientName)
    SELECT * FROM t) p ON p.ID = e.ID
  SET e.Path = p.Path;
END//

CREATE OR REPLACE PROCEDURE mbr.UI_EduDoc_C(ClientName VARCHAR(100), ParentID INT, Startdt VARCHAR(30), Enddt VARCHAR(30),
  Name VARCHAR(200), RowIndex INT, Comment VARCHAR(1000), CrWorkerMemberID INT, CrUserID VARCHAR(50), UpWorkerMemberID INT,
  UpUserID VARCHAR(50))
BEGIN
  DECLARE newID INT;
  INSERT INTO dbo.Edu (ClientName, ParentID, Startdt, Enddt, Name, RowIndex, Comment, CrWorkerMemberID, CrUserID,
    UpWorkerMemberID, UpUserID)
  VALUES (ClientName, IFNULL(ParentID, 0), IFNULL(Startdt, ''), IFNULL(Enddt, ''), IFNULL(Name, ''), IFNULL(RowIndex, 0),
    IFNULL(Comment, ''), IFNULL(CrWorkerMemberID, 0), IFNULL(CrUserID, ''), IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, ''));
  SET newID = LAST_INSERT_ID();
  CALL dbo.Edu_Paths(ClientName);
  SELECT newID AS ID;
END//

CREATE OR REPLACE PROCEDURE mbr.UI_EduDoc_U(ClientName VARCHAR(100), ID INT, ParentID INT, Startdt VARCHAR(30), Enddt VARCHAR(30),
  Name VARCHAR(200), RowIndex INT, Comment VARCHAR(1000), UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE dbo.Edu e SET e.ParentID = IFNULL(ParentID, 0), e.Startdt = IFNULL(Startdt, ''), e.Enddt = IFNULL(Enddt, ''),
    e.Name = IFNULL(Name, ''), e.RowIndex = IFNULL(RowIndex, 0), e.Comment = IFNULL(Comment, ''),
    e.UpWorkerMemberID = IFNULL(UpWorkerMemberID, 0), e.UpUserID = IFNULL(UpUserID, ''), e.Updatedt = NOW()
  WHERE e.ID = ID AND e.ClientName = ClientName;
  CALL dbo.Edu_Paths(ClientName);
END//

-- Deletes the course with the courses under it; returns how many were deleted.
CREATE OR REPLACE PROCEDURE mbr.UI_EduDoc_D(ClientName VARCHAR(100), UserID VARCHAR(50), ID INT)
BEGIN
  UPDATE dbo.Edu e JOIN (
    WITH RECURSIVE t AS (
      SELECT r.ID FROM dbo.Edu r WHERE r.ID = ID AND r.ClientName = ClientName AND r.Deleted = 0
      UNION ALL
      SELECT c.ID FROM dbo.Edu c JOIN t ON c.ParentID = t.ID WHERE c.Deleted = 0)
    SELECT * FROM t) d ON d.ID = e.ID
  SET e.Deleted = 1, e.UpUserID = IFNULL(UserID, ''), e.Updatedt = NOW();
  SELECT ROW_COUNT() AS Cnt;
END//

CREATE OR REPLACE PROCEDURE mbr.UI_EduDoc_FindByAll(ClientName VARCHAR(100))
BEGIN
  SELECT e.*, (SELECT COUNT(*) FROM dbo.Member2Edu me WHERE me.EduID = e.ID AND me.Deleted = 0) AS MemberCnt
  FROM dbo.Edu e WHERE e.ClientName = ClientName AND e.Deleted = 0
  ORDER BY e.ParentID, e.RowIndex, e.ID;
END//

CREATE OR REPLACE PROCEDURE mbr.UI_EduDoc_FindByIDs(ClientName VARCHAR(100), IDs VARCHAR(4000))
BEGIN
  SELECT e.* FROM dbo.Edu e
  WHERE e.ClientName = ClientName AND e.Deleted = 0 AND FIND_IN_SET(e.ID, REPLACE(IFNULL(IDs, ''), ' ', '')) > 0
  ORDER BY e.Path, e.RowIndex, e.ID;
END//

CREATE OR REPLACE PROCEDURE mbr.UI_EduDoc_FindByID(ID INT)
BEGIN
  SELECT e.* FROM dbo.Edu e WHERE e.ID = ID;
END//

-- Datas: course IDs separated by commas, in their new order.
CREATE OR REPLACE PROCEDURE mbr.UI_EduDoc_RowIndex(ClientName VARCHAR(100), Datas VARCHAR(8000))
BEGIN
  UPDATE dbo.Edu e SET e.RowIndex = FIND_IN_SET(e.ID, REPLACE(Datas, ' ', '')) - 1, e.Updatedt = NOW()
  WHERE e.ClientName = ClientName AND FIND_IN_SET(e.ID, REPLACE(IFNULL(Datas, ''), ' ', '')) > 0;
END//

-- ---------------------------------------------------------------- course attendance (EduAttendDoc)
-- A check row (not yet checked) for everyone taking the course (Member2Edu) on that date.
CREATE OR REPLACE PROCEDURE spSaveEduAttendChk(ClientName VARCHAR(100), ChkDate DATETIME, Yr INT, Mo INT, We INT, Dy INT,
  EduID INT, CrWorkerMemberID INT, CrUserID VARCHAR(50), UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  INSERT IGNORE INTO EduAttendChk (ClientName, EduID, ChkDate, Yr, Mo, We, Dy, MemberID, CrWorkerMemberID, CrUserID,
    UpWorkerMemberID, UpUserID)
  SELECT ClientName, EduID, DATE(ChkDate), Yr, Mo, We, Dy, me.MemberID, IFNULL(CrWorkerMemberID, 0), IFNULL(CrUserID, ''),
    IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, '')
  FROM Member2Edu me JOIN Member m ON m.MemberID = me.MemberID
  WHERE me.EduID = EduID AND me.Deleted = 0 AND m.Deleted = 0;
END//

-- Changes the check EduAttendChkID; with no such check, marks the member on that date.
CREATE OR REPLACE PROCEDURE spModifyEduAttendChk(EduAttendChkID INT, ChkDate DATETIME, Yr INT, Mo INT, We INT, Dy INT,
  EduID INT, MemberID INT, Chk BOOLEAN, Comment VARCHAR(1000), UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM EduAttendChk x WHERE x.EduAttendChkID = EduAttendChkID) THEN
    UPDATE EduAttendChk a SET a.ChkDate = DATE(ChkDate), a.Yr = Yr, a.Mo = Mo, a.We = We, a.Dy = Dy, a.EduID = EduID,
      a.MemberID = MemberID, a.Chk = IFNULL(Chk, 0), a.Comment = IFNULL(Comment, ''),
      a.UpWorkerMemberID = IFNULL(UpWorkerMemberID, 0), a.UpUserID = IFNULL(UpUserID, ''), a.Updatedt = NOW()
    WHERE a.EduAttendChkID = EduAttendChkID;
  ELSE
    INSERT INTO EduAttendChk (ClientName, EduID, ChkDate, Yr, Mo, We, Dy, MemberID, Chk, Comment, CrWorkerMemberID, CrUserID,
      UpWorkerMemberID, UpUserID)
    SELECT e.ClientName, EduID, DATE(ChkDate), Yr, Mo, We, Dy, MemberID, IFNULL(Chk, 0), IFNULL(Comment, ''),
      IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, ''), IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, '')
    FROM Edu e WHERE e.ID = EduID
    ON DUPLICATE KEY UPDATE EduAttendChk.Chk = IFNULL(Chk, 0), EduAttendChk.Comment = IFNULL(Comment, ''),
      EduAttendChk.UpUserID = IFNULL(UpUserID, ''), EduAttendChk.Updatedt = NOW();
  END IF;
END//

CREATE OR REPLACE PROCEDURE spRemoveEduAttendChk(ChkDate DATETIME, EduID INT, Yr INT, Mo INT)
BEGIN
  DELETE a FROM EduAttendChk a WHERE a.EduID = EduID AND a.ChkDate = DATE(ChkDate) AND a.Yr = Yr AND a.Mo = Mo;
END//

-- Everyone taking the course (or checked in it) on that date: their check (UserChecked when one
-- was taken), who they are, and over the course so far the checks attended (ChkCnt) and the rate.
CREATE OR REPLACE PROCEDURE spLoadEduAttendChkByEduID(EduID INT, ChkDate DATETIME)
BEGIN
  SELECT a.EduAttendChkID, e.ClientName, DATE(ChkDate) AS ChkDate, e.ID AS EduID, m.MemberID, a.Yr, a.Mo, a.We, a.Dy,
    IFNULL(a.Chk, 0) AS Chk, IFNULL(a.Comment, '') AS Comment, a.EduAttendChkID IS NOT NULL AS UserChecked,
    IFNULL(s.ChkCnt, 0) AS ChkCnt, IFNULL(s.AllCnt, 0) AS AllCnt,
    IF(IFNULL(s.AllCnt, 0) = 0, 0, ROUND(s.ChkCnt * 100.0 / s.AllCnt, 1)) AS ChkRate,
    m.MemberName, TRIM(CONCAT(m.MemberName, ' ', m.Duty)) AS MemberNameCall, m.BirthLunar, LEFT(m.BirthDate, 4) AS BirthYear,
    SUBSTRING(m.BirthDate, 6, 2) AS BirthMonth, SUBSTRING(m.BirthDate, 9, 2) AS BirthDay, m.BirthDate AS BirthDate1,
    SUBSTRING(m.BirthDate, 6, 5) AS BirthDate2, f.AddrDong AS Dong, f.AddrBunji AS Bunji, f.AddrZip AS Zip, m.ResNo,
    e.Startdt AS StartDt, e.Enddt AS EndDt, a.Createdt, a.Updatedt, a.CrWorkerMemberID, a.CrUserID, a.UpWorkerMemberID, a.UpUserID
  FROM Edu e
  JOIN (SELECT me.MemberID FROM Member2Edu me WHERE me.EduID = EduID AND me.Deleted = 0
        UNION SELECT x.MemberID FROM EduAttendChk x WHERE x.EduID = EduID AND x.ChkDate = DATE(ChkDate)) p
  JOIN Member m ON m.MemberID = p.MemberID AND m.Deleted = 0
  LEFT JOIN FamilyInfo f ON f.FamilyInfoID = m.FamilyInfoID
  LEFT JOIN EduAttendChk a ON a.EduID = e.ID AND a.MemberID = m.MemberID AND a.ChkDate = DATE(ChkDate)
  LEFT JOIN (SELECT x.MemberID, SUM(x.Chk) AS ChkCnt, COUNT(*) AS AllCnt FROM EduAttendChk x
    WHERE x.EduID = EduID AND x.ChkDate <= DATE(ChkDate) GROUP BY x.MemberID) s ON s.MemberID = m.MemberID
  WHERE e.ID = EduID
  ORDER BY m.MemberName, m.MemberID;
END//

-- The dates the course's checks were taken, with how many attended of how many.
CREATE OR REPLACE PROCEDURE spLoadEduAttendChkDatesByEduID(ClientName VARCHAR(100), EduID INT)
BEGIN
  SELECT a.ChkDate, a.EduID, MIN(a.Yr) AS Yr, MIN(a.Mo) AS Mo, MIN(a.We) AS We, MIN(a.Dy) AS Dy, SUM(a.Chk) AS ChkCnt,
    COUNT(*) AS AllCnt, ROUND(SUM(a.Chk) * 100.0 / COUNT(*), 1) AS ChkRate
  FROM EduAttendChk a WHERE a.ClientName = ClientName AND a.EduID = EduID
  GROUP BY a.ChkDate, a.EduID ORDER BY a.ChkDate;
END//

-- ---------------------------------------------------------------- certificates (EduCertDoc)
CREATE OR REPLACE PROCEDURE edu_CertDoc_Create(ClientName VARCHAR(100), certfile LONGTEXT, certname VARCHAR(200),
  CrUserID VARCHAR(50), UpUserID VARCHAR(50))
BEGIN
  INSERT INTO EduCert (ClientName, CertFile, CertName, CrUserID, UpUserID)
  VALUES (ClientName, certfile, IFNULL(certname, ''), IFNULL(CrUserID, ''), IFNULL(UpUserID, ''));
  SELECT LAST_INSERT_ID();
END//

-- Returns how many certificates matched (0 when the ID is not the client's).
CREATE OR REPLACE PROCEDURE edu_CertDoc_Update(ClientName VARCHAR(100), certinfoid INT, certfile LONGTEXT, certname VARCHAR(200),
  UpUserID VARCHAR(50))
BEGIN
  UPDATE EduCert c SET c.CertFile = certfile, c.CertName = IFNULL(certname, ''), c.UpUserID = IFNULL(UpUserID, ''), c.Updatedt = NOW()
  WHERE c.CertInfoID = certinfoid AND c.ClientName = ClientName;
  SELECT COUNT(*) FROM EduCert c WHERE c.CertInfoID = certinfoid AND c.ClientName = ClientName;
END//

CREATE OR REPLACE PROCEDURE edu_Certdoc_UpdateByCertName(certinfoid INT, certname VARCHAR(200), UpUserID VARCHAR(50))
BEGIN
  UPDATE EduCert c SET c.CertName = IFNULL(certname, ''), c.UpUserID = IFNULL(UpUserID, ''), c.Updatedt = NOW()
  WHERE c.CertInfoID = certinfoid;
  SELECT COUNT(*) FROM EduCert c WHERE c.CertInfoID = certinfoid;
END//

CREATE OR REPLACE PROCEDURE edu_Certdoc_UpdateByCertFile(certinfoid INT, certfile LONGTEXT, UpUserID VARCHAR(50))
BEGIN
  UPDATE EduCert c SET c.CertFile = certfile, c.UpUserID = IFNULL(UpUserID, ''), c.Updatedt = NOW()
  WHERE c.CertInfoID = certinfoid;
  SELECT COUNT(*) FROM EduCert c WHERE c.CertInfoID = certinfoid;
END//

-- The caller reads the return value: here the one value selected, how many were deleted.
CREATE OR REPLACE PROCEDURE edu_CertDoc_Delete(certinfoid INT)
BEGIN
  DELETE c FROM EduCert c WHERE c.CertInfoID = certinfoid;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE edu_CertDoc_FindByAll(ClientName VARCHAR(100))
BEGIN
  SELECT c.* FROM EduCert c WHERE c.ClientName = ClientName ORDER BY c.CertName, c.CertInfoID;
END//

CREATE OR REPLACE PROCEDURE edu_CertDoc_FindByInfoID(certinfoid INT)
BEGIN
  SELECT c.* FROM EduCert c WHERE c.CertInfoID = certinfoid;
END//
DELIMITER ;

DELIMITER //
-- ---------------------------------------------------------------- visits (VisitDoc)
CREATE OR REPLACE PROCEDURE crm_VisitCreate(CN VARCHAR(100), MemberID INT, Visitor VARCHAR(100), Category VARCHAR(100),
  Visitdt VARCHAR(30), Subject VARCHAR(500), Comment TEXT, CrWorkerMemberID INT, CrUserID VARCHAR(50), UpWorkerMemberID INT,
  UpUserID VARCHAR(50), VisitExpense DECIMAL(18,2))
BEGIN
  INSERT INTO Visit (ClientName, MemberID, Visitor, Category, Visitdt, Subject, Comment, CrWorkerMemberID, CrUserID,
    UpWorkerMemberID, UpUserID, VisitExpense)
  VALUES (CN, IFNULL(MemberID, 0), IFNULL(Visitor, ''), IFNULL(Category, ''), IFNULL(Visitdt, ''), IFNULL(Subject, ''), Comment,
    IFNULL(CrWorkerMemberID, 0), IFNULL(CrUserID, ''), IFNULL(UpWorkerMemberID, 0), IFNULL(UpUserID, ''), IFNULL(VisitExpense, 0));
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE crm_VisitUpdate(VisitID INT, MemberID INT, Visitor VARCHAR(100), Category VARCHAR(100),
  Visitdt VARCHAR(30), Subject VARCHAR(500), Comment TEXT, UpWorkerMemberID INT, UpUserID VARCHAR(50), VisitExpense DECIMAL(18,2))
BEGIN
  UPDATE Visit v SET v.MemberID = IFNULL(MemberID, 0), v.Visitor = IFNULL(Visitor, ''), v.Category = IFNULL(Category, ''),
    v.Visitdt = IFNULL(Visitdt, ''), v.Subject = IFNULL(Subject, ''), v.Comment = Comment,
    v.UpWorkerMemberID = IFNULL(UpWorkerMemberID, 0), v.UpUserID = IFNULL(UpUserID, ''), v.VisitExpense = IFNULL(VisitExpense, 0),
    v.Updatedt = NOW()
  WHERE v.VisitID = VisitID;
END//

CREATE OR REPLACE PROCEDURE crm_VisitDeleteSet(VisitID INT, Deleted BOOLEAN, UpWorkerMemberID INT, UpUserID VARCHAR(50))
BEGIN
  UPDATE Visit v SET v.Deleted = IFNULL(Deleted, 0), v.UpWorkerMemberID = IFNULL(UpWorkerMemberID, 0),
    v.UpUserID = IFNULL(UpUserID, ''), v.Updatedt = NOW()
  WHERE v.VisitID = VisitID;
END//

-- Who visited between the dates (empty: no bound): each visitor (ClientUserName) with the number of
-- visits, of members visited and the expenses.
CREATE OR REPLACE PROCEDURE crm_VisitorsAll(CN VARCHAR(100), startdt VARCHAR(30), enddt VARCHAR(30))
BEGIN
  SELECT v.Visitor AS ClientUserName, COUNT(*) AS VisitCnt, COUNT(DISTINCT v.MemberID) AS MemberCnt,
    SUM(v.VisitExpense) AS VisitExpense
  FROM (SELECT v.*, ParseDayText(v.Visitdt) AS VisitDate, m.MemberName, m.FamilyInfoID, m.MobilePhone
    FROM Visit v LEFT JOIN Member m ON m.MemberID = v.MemberID WHERE v.Deleted = 0) v
  WHERE v.ClientName = CN AND (IFNULL(startdt, '') = '' OR v.VisitDate >= ParseDayText(startdt))
    AND (IFNULL(enddt, '') = '' OR v.VisitDate <= ParseDayText(enddt))
  GROUP BY v.Visitor ORDER BY v.Visitor;
END//

-- where: a condition on the columns of Visit, VisitDate and MemberName (empty: none); orgNodes: group IDs separated by commas
-- (empty: all), the visited member being in one of them. Last: only each member's latest visit,
-- with the member's number of visits (VisitCnt) and the days since the latest (LastDays).
CREATE OR REPLACE PROCEDURE crm_VisitSearch(pCN VARCHAR(100), pWhere TEXT, pOrgNodes VARCHAR(8000), pLast BOOLEAN)
BEGIN
  SET @visitCN = pCN, @visitNodes = REPLACE(IFNULL(pOrgNodes, ''), ' ', '');
  SET @visitSql = CONCAT('SELECT * FROM (SELECT t.*, COUNT(*) OVER (PARTITION BY t.MemberID) AS VisitCnt, ',
    'ROW_NUMBER() OVER (PARTITION BY t.MemberID ORDER BY t.VisitDate DESC, t.VisitID DESC) AS LastNo, ',
    'DATEDIFF(CURDATE(), MAX(t.VisitDate) OVER (PARTITION BY t.MemberID)) AS LastDays ',
    'FROM (SELECT v.*, ParseDayText(v.Visitdt) AS VisitDate, m.MemberName, m.FamilyInfoID, m.MobilePhone ',
    'FROM Visit v LEFT JOIN Member m ON m.MemberID = v.MemberID WHERE v.Deleted = 0) t WHERE t.ClientName = ? AND (? = '''' OR EXISTS (SELECT 1 FROM Member2Group mg ',
    'WHERE mg.MemberID = t.MemberID AND mg.Deleted = 0 AND FIND_IN_SET(mg.GroupID, ?) > 0))',
    IF(TRIM(IFNULL(pWhere, '')) = '', '', CONCAT(' AND (', pWhere, ')')), ') x',
    IF(pLast, ' WHERE x.LastNo = 1', ''), ' ORDER BY x.VisitDate DESC, x.VisitID DESC');
  PREPARE visitStmt FROM @visitSql;
  EXECUTE visitStmt USING @visitCN, @visitNodes, @visitNodes;
  DEALLOCATE PREPARE visitStmt;
END//

CREATE OR REPLACE PROCEDURE crm_VisitFindAll(CN VARCHAR(100), `where` TEXT, orgNodes VARCHAR(8000))
BEGIN
  CALL crm_VisitSearch(CN, `where`, orgNodes, 0);
END//

CREATE OR REPLACE PROCEDURE crm_VisitFindSearch(CN VARCHAR(100), `where` TEXT, orgNodes VARCHAR(8000))
BEGIN
  CALL crm_VisitSearch(CN, `where`, orgNodes, 1);
END//

CREATE OR REPLACE PROCEDURE crm_VisitFindByVisitor(CN VARCHAR(100), visitor VARCHAR(100), startdt VARCHAR(30), enddt VARCHAR(30))
BEGIN
  SELECT v.* FROM (SELECT v.*, ParseDayText(v.Visitdt) AS VisitDate, m.MemberName, m.FamilyInfoID, m.MobilePhone
    FROM Visit v LEFT JOIN Member m ON m.MemberID = v.MemberID WHERE v.Deleted = 0) v
  WHERE v.ClientName = CN AND (IFNULL(visitor, '') = '' OR v.Visitor = visitor)
    AND (IFNULL(startdt, '') = '' OR v.VisitDate >= ParseDayText(startdt))
    AND (IFNULL(enddt, '') = '' OR v.VisitDate <= ParseDayText(enddt))
  ORDER BY v.VisitDate DESC, v.VisitID DESC;
END//

-- RowNumber: the visit's place in the list, from 1.
CREATE OR REPLACE PROCEDURE crm_VisitFindByMemberID(MemberID INT)
BEGIN
  SELECT v.*, ROW_NUMBER() OVER (ORDER BY v.VisitDate DESC, v.VisitID DESC) AS RowNumber
  FROM (SELECT v.*, ParseDayText(v.Visitdt) AS VisitDate, m.MemberName, m.FamilyInfoID, m.MobilePhone
    FROM Visit v LEFT JOIN Member m ON m.MemberID = v.MemberID WHERE v.Deleted = 0) v WHERE v.MemberID = MemberID ORDER BY v.VisitDate DESC, v.VisitID DESC;
END//

-- categories: visit categories separated by commas.
CREATE OR REPLACE PROCEDURE crm_VisitFindByCategory(MemberID INT, categories VARCHAR(4000))
BEGIN
  SELECT v.* FROM (SELECT v.*, ParseDayText(v.Visitdt) AS VisitDate, m.MemberName, m.FamilyInfoID, m.MobilePhone
    FROM Visit v LEFT JOIN Member m ON m.MemberID = v.MemberID WHERE v.Deleted = 0) v
  WHERE v.MemberID = MemberID AND FIND_IN_SET(v.Category, REPLACE(IFNULL(categories, ''), ', ', ',')) > 0
  ORDER BY v.VisitDate DESC, v.VisitID DESC;
END//

CREATE OR REPLACE PROCEDURE crm_VisitGetByKeyField(VisitID INT)
BEGIN
  SELECT v.*, ParseDayText(v.Visitdt) AS VisitDate, m.MemberName
  FROM Visit v LEFT JOIN Member m ON m.MemberID = v.MemberID WHERE v.VisitID = VisitID;
END//

-- ---------------------------------------------------------------- the visit log (VisitLogDoc)
-- Keeps a copy of the visit as it is now; returns the visit's ID (none for an unknown visit).
CREATE OR REPLACE PROCEDURE proc_i_VisitLog(VisitID INT)
BEGIN
  INSERT INTO VisitLog (VisitID, MemberID, Visitor, Visitdt, Category, Subject, Comment, CategoryVisit, CrWorkerMemberID,
    CrUserID, UpWorkerMemberID, UpUserID)
  SELECT v.VisitID, v.MemberID, v.Visitor, v.Visitdt, v.Category, v.Subject, v.Comment, v.Category, v.CrWorkerMemberID,
    v.CrUserID, v.UpWorkerMemberID, v.UpUserID
  FROM Visit v WHERE v.VisitID = VisitID;
  IF ROW_COUNT() > 0 THEN SELECT VisitID; ELSE SELECT NULL; END IF;
END//

CREATE OR REPLACE PROCEDURE dbProc_d_VisitLog(VisitID INT, DeletedUser VARCHAR(50))
BEGIN
  UPDATE VisitLog l SET l.Deleted = 1, l.Deletedt = NOW(), l.DeletedUser = IFNULL(DeletedUser, '')
  WHERE l.VisitID = VisitID AND l.Deleted = 0;
END//

CREATE OR REPLACE PROCEDURE dbProc_s_VisitLogByVisitID(VisitID INT)
BEGIN
  SELECT l.*, m.MemberName, mn.MemberName AS ManagerName, j.MemberName AS JangroName,
    CONCAT_WS(', ', NULLIF(m.MobilePhone, ''), NULLIF(f.FamilyPhone, '')) AS MokyangPhones
  FROM VisitLog l LEFT JOIN Member m ON m.MemberID = l.MemberID LEFT JOIN FamilyInfo f ON f.FamilyInfoID = m.FamilyInfoID
  LEFT JOIN Member mn ON mn.MemberID = l.ManagerID LEFT JOIN Member j ON j.MemberID = l.JangroID
  WHERE l.VisitID = VisitID AND l.Deleted = 0
  ORDER BY l.VisitLogID;
END//
DELIMITER ;

-- ---------------------------------------------------------------- the calendar (ScheduleDoc)
-- A schedule belongs to its user; the client's users are those in ClientUser, where a user is
-- entered when the calendar is read for the client with that user.
CREATE TABLE IF NOT EXISTS Schedule (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  UserID VARCHAR(50) NOT NULL DEFAULT '',
  Status INT NOT NULL DEFAULT 0,
  Subject VARCHAR(500) NOT NULL DEFAULT '',
  Description TEXT,
  Label INT NOT NULL DEFAULT 0,
  StartTime DATETIME NULL,
  EndTime DATETIME NULL,
  Location VARCHAR(500) NOT NULL DEFAULT '',
  AllDay BOOLEAN NOT NULL DEFAULT 0,
  EventType INT NOT NULL DEFAULT 0,
  RecurrenceInfo TEXT,
  ReminderInfo TEXT,
  Price DECIMAL(18,2) NOT NULL DEFAULT 0,
  ContactInfo VARCHAR(1000) NOT NULL DEFAULT '',
  Users INT NOT NULL DEFAULT 0,
  IsOpen BOOLEAN NOT NULL DEFAULT 0,
  AlertTime INT NOT NULL DEFAULT 0,
  AlertMsg VARCHAR(1000) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (UserID)
);

CREATE TABLE IF NOT EXISTS ClientUser (
  ClientName VARCHAR(100) NOT NULL,
  UserID VARCHAR(50) NOT NULL,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (ClientName, UserID)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE sp_cal_CreateSchedule(userID VARCHAR(50), status INT, subject VARCHAR(500), description TEXT,
  label INT, startTime DATETIME, endTime DATETIME, location VARCHAR(500), allDay BOOLEAN, eventType INT, recurrenceInfo TEXT,
  reminderInfo TEXT, price DECIMAL(18,2), contactInfo VARCHAR(1000), users INT, isOpen BOOLEAN, alertTime INT, alertMsg VARCHAR(1000))
BEGIN
  INSERT INTO Schedule (UserID, Status, Subject, Description, Label, StartTime, EndTime, Location, AllDay, EventType,
    RecurrenceInfo, ReminderInfo, Price, ContactInfo, Users, IsOpen, AlertTime, AlertMsg)
  VALUES (IFNULL(userID, ''), IFNULL(status, 0), IFNULL(subject, ''), description, IFNULL(label, 0), startTime, endTime,
    IFNULL(location, ''), IFNULL(allDay, 0), IFNULL(eventType, 0), recurrenceInfo, reminderInfo, IFNULL(price, 0),
    IFNULL(contactInfo, ''), IFNULL(users, 0), IFNULL(isOpen, 0), IFNULL(alertTime, 0), IFNULL(alertMsg, ''));
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE sp_cal_UpdateSchedule(id INT, userID VARCHAR(50), status INT, subject VARCHAR(500), description TEXT,
  label INT, startTime DATETIME, endTime DATETIME, location VARCHAR(500), allDay BOOLEAN, eventType INT, recurrenceInfo TEXT,
  reminderInfo TEXT, price DECIMAL(18,2), contactInfo VARCHAR(1000), users INT, isOpen BOOLEAN, alertTime INT, alertMsg VARCHAR(1000))
BEGIN
  UPDATE Schedule s SET s.UserID = IFNULL(userID, ''), s.Status = IFNULL(status, 0), s.Subject = IFNULL(subject, ''),
    s.Description = description, s.Label = IFNULL(label, 0), s.StartTime = startTime, s.EndTime = endTime,
    s.Location = IFNULL(location, ''), s.AllDay = IFNULL(allDay, 0), s.EventType = IFNULL(eventType, 0),
    s.RecurrenceInfo = recurrenceInfo, s.ReminderInfo = reminderInfo, s.Price = IFNULL(price, 0),
    s.ContactInfo = IFNULL(contactInfo, ''), s.Users = IFNULL(users, 0), s.IsOpen = IFNULL(isOpen, 0),
    s.AlertTime = IFNULL(alertTime, 0), s.AlertMsg = IFNULL(alertMsg, ''), s.Updatedt = NOW()
  WHERE s.ID = id;
END//

CREATE OR REPLACE PROCEDURE sp_cal_DeleteSchedule(id INT)
BEGIN
  DELETE s FROM Schedule s WHERE s.ID = id;
END//

CREATE OR REPLACE PROCEDURE sp_cal_FindScheduleByID(id INT)
BEGIN
  SELECT s.*, s.UserID AS ClientUserID FROM Schedule s WHERE s.ID = id;
END//

-- The user's own schedules and the open ones of the client's other users.
CREATE OR REPLACE PROCEDURE sp_cal_FindAllSchedule(clientName VARCHAR(100), userID VARCHAR(50))
BEGIN
  INSERT IGNORE INTO ClientUser (ClientName, UserID) VALUES (clientName, userID);
  SELECT s.*, s.UserID AS ClientUserID FROM Schedule s JOIN ClientUser cu ON cu.UserID = s.UserID AND cu.ClientName = clientName
  WHERE s.UserID = userID OR s.IsOpen = 1
  ORDER BY s.StartTime, s.ID;
END//

CREATE OR REPLACE PROCEDURE sp_cal_FindScheduleByClientName(clientName VARCHAR(100))
BEGIN
  SELECT s.*, s.UserID AS ClientUserID FROM Schedule s JOIN ClientUser cu ON cu.UserID = s.UserID AND cu.ClientName = clientName
  ORDER BY s.StartTime, s.ID;
END//

CREATE OR REPLACE PROCEDURE sp_cal_FindScheduleByUserID(clientName VARCHAR(100), userID VARCHAR(50))
BEGIN
  INSERT IGNORE INTO ClientUser (ClientName, UserID) VALUES (clientName, userID);
  SELECT s.*, s.UserID AS ClientUserID FROM Schedule s WHERE s.UserID = userID
  ORDER BY s.StartTime, s.ID;
END//

-- The calendar's resources: the client's users, with how many schedules each has.
CREATE OR REPLACE PROCEDURE sp_res_Calendar_FindScheduleByClientName(clientName VARCHAR(100))
BEGIN
  SELECT cu.UserID AS ClientUserID, cu.UserID, cu.ClientName, (SELECT COUNT(*) FROM Schedule s WHERE s.UserID = cu.UserID) AS Cnt
  FROM ClientUser cu WHERE cu.ClientName = clientName ORDER BY cu.UserID;
END//
DELIMITER ;
