-- Alimi (002): notices, their recipients and the contact list.
CREATE TABLE IF NOT EXISTS AlimiContact (
  AlimiContactId INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  ContactName VARCHAR(100) NOT NULL DEFAULT '',
  Phone VARCHAR(50) NOT NULL DEFAULT '',
  Rn INT NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CreateUser VARCHAR(50) NOT NULL DEFAULT '',
  UpdateUser VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (ClientName)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE AlimiContact_Create(ClientName VARCHAR(100), ContactName VARCHAR(100), Phone VARCHAR(50), UserId VARCHAR(50))
BEGIN
  INSERT INTO AlimiContact (ClientName, ContactName, Phone, Rn, CreateUser, UpdateUser)
  SELECT ClientName, ContactName, Phone, IFNULL(MAX(c.Rn), 0) + 1, UserId, UserId
  FROM AlimiContact c WHERE c.ClientName = ClientName AND c.Deleted = 0;
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE AlimiContact_Update(AlimiContactId INT, ClientName VARCHAR(100), ContactName VARCHAR(100), Phone VARCHAR(50), UserId VARCHAR(50))
BEGIN
  UPDATE AlimiContact c SET c.ContactName = ContactName, c.Phone = Phone, c.UpdateUser = UserId, c.Updatedt = NOW()
  WHERE c.AlimiContactId = AlimiContactId AND c.ClientName = ClientName;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE AlimiContact_UpdateByRn(AlimiContactId INT, Rn INT, UserId VARCHAR(50))
BEGIN
  UPDATE AlimiContact c SET c.Rn = Rn, c.UpdateUser = UserId, c.Updatedt = NOW()
  WHERE c.AlimiContactId = AlimiContactId;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE AlimiContact_Delete(AlimiContactId INT, UserId VARCHAR(50))
BEGIN
  UPDATE AlimiContact c SET c.Deleted = 1, c.UpdateUser = UserId, c.Updatedt = NOW()
  WHERE c.AlimiContactId = AlimiContactId;
END//

CREATE OR REPLACE PROCEDURE AlimiContact_FindByClientName(ClientName VARCHAR(100))
BEGIN
  SELECT c.*, ROW_NUMBER() OVER (ORDER BY c.Rn, c.AlimiContactId) AS RowNumber
  FROM AlimiContact c WHERE c.ClientName = ClientName AND c.Deleted = 0
  ORDER BY c.Rn, c.AlimiContactId;
END//

CREATE OR REPLACE PROCEDURE AlimiContact_FindByID(AlimiContactId INT)
BEGIN
  SELECT c.* FROM AlimiContact c WHERE c.AlimiContactId = AlimiContactId;
END//
DELIMITER ;

CREATE TABLE IF NOT EXISTS AlimiMsg (
  AlimiMsgId INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  GroupName VARCHAR(200) NOT NULL DEFAULT '',
  Subject VARCHAR(500) NOT NULL DEFAULT '',
  Msg TEXT,
  ImgName VARCHAR(500) NOT NULL DEFAULT '',
  ImgUrl VARCHAR(1000) NOT NULL DEFAULT '',
  Link1 VARCHAR(1000) NOT NULL DEFAULT '',
  Link2 VARCHAR(1000) NOT NULL DEFAULT '',
  AttachName VARCHAR(500) NOT NULL DEFAULT '',
  AttachUrl VARCHAR(1000) NOT NULL DEFAULT '',
  Movie VARCHAR(1000) NOT NULL DEFAULT '',
  GroupPath VARCHAR(2000) NOT NULL DEFAULT '',
  GroupId INT NOT NULL DEFAULT 0,
  MovieSubject VARCHAR(500) NOT NULL DEFAULT '',
  Link1Subject VARCHAR(500) NOT NULL DEFAULT '',
  MoveThumbnail VARCHAR(1000) NOT NULL DEFAULT '',
  Sender VARCHAR(100) NOT NULL DEFAULT '',
  SenderPhone VARCHAR(50) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CreateUser VARCHAR(50) NOT NULL DEFAULT '',
  UpdateUser VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (ClientName)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE spAlimiMsgDocCreate(ClientName VARCHAR(100), GroupName VARCHAR(200), Subject VARCHAR(500), Msg TEXT, ImgName VARCHAR(500), ImgUrl VARCHAR(1000), Link1 VARCHAR(1000), Link2 VARCHAR(1000), AttachName VARCHAR(500), AttachUrl VARCHAR(1000), Movie VARCHAR(1000), GroupPath VARCHAR(2000), GroupId INT, MovieSubject VARCHAR(500), Link1Subject VARCHAR(500), MoveThumbnail VARCHAR(1000), Sender VARCHAR(100), SenderPhone VARCHAR(50), CreateUser VARCHAR(50))
BEGIN
  INSERT INTO AlimiMsg (ClientName, GroupName, Subject, Msg, ImgName, ImgUrl, Link1, Link2, AttachName, AttachUrl, Movie, GroupPath, GroupId, MovieSubject, Link1Subject, MoveThumbnail, Sender, SenderPhone, CreateUser, UpdateUser)
  VALUES (ClientName, GroupName, Subject, Msg, ImgName, ImgUrl, Link1, Link2, AttachName, AttachUrl, Movie, GroupPath, GroupId, MovieSubject, Link1Subject, MoveThumbnail, Sender, SenderPhone, CreateUser, CreateUser);
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE spAlimiMsgDocUpdate(AlimiMsgId INT, ClientName VARCHAR(100), GroupName VARCHAR(200), Subject VARCHAR(500), Msg TEXT, ImgName VARCHAR(500), ImgUrl VARCHAR(1000), Link1 VARCHAR(1000), Link2 VARCHAR(1000), AttachName VARCHAR(500), AttachUrl VARCHAR(1000), Movie VARCHAR(1000), GroupPath VARCHAR(2000), GroupId INT, MovieSubject VARCHAR(500), Link1Subject VARCHAR(500), MoveThumbnail VARCHAR(1000), Sender VARCHAR(100), SenderPhone VARCHAR(50), UpdateUser VARCHAR(50))
BEGIN
  UPDATE AlimiMsg n SET n.GroupName = GroupName, n.Subject = Subject, n.Msg = Msg, n.ImgName = ImgName, n.ImgUrl = ImgUrl, n.Link1 = Link1, n.Link2 = Link2, n.AttachName = AttachName, n.AttachUrl = AttachUrl, n.Movie = Movie, n.GroupPath = GroupPath, n.GroupId = GroupId, n.MovieSubject = MovieSubject, n.Link1Subject = Link1Subject, n.MoveThumbnail = MoveThumbnail, n.Sender = Sender, n.SenderPhone = SenderPhone,
    n.UpdateUser = UpdateUser, n.Updatedt = NOW()
  WHERE n.AlimiMsgId = AlimiMsgId AND n.ClientName = ClientName AND n.Deleted = 0;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE spAlimiMsgDocDelete(AlimiMsgId INT, UpdateUser VARCHAR(50))
BEGIN
  UPDATE AlimiMsg n SET n.Deleted = 1, n.UpdateUser = UpdateUser, n.Updatedt = NOW()
  WHERE n.AlimiMsgId = AlimiMsgId;
END//

CREATE OR REPLACE PROCEDURE spAlimiMsgDocFindByClientName(ClientName VARCHAR(100))
BEGIN
  SELECT n.* FROM AlimiMsg n WHERE n.ClientName = ClientName AND n.Deleted = 0
  ORDER BY n.AlimiMsgId DESC;
END//

CREATE OR REPLACE PROCEDURE spAlimiMsgDocFindByAlimiMsgId(AlimiMsgId INT)
BEGIN
  SELECT n.* FROM AlimiMsg n WHERE n.AlimiMsgId = AlimiMsgId;
END//
DELIMITER ;

CREATE TABLE IF NOT EXISTS AlimiPreach (
  AlimiPreachId INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  GroupName VARCHAR(200) NOT NULL DEFAULT '',
  Subject VARCHAR(500) NOT NULL DEFAULT '',
  Msg TEXT,
  ImgName VARCHAR(500) NOT NULL DEFAULT '',
  ImgUrl VARCHAR(1000) NOT NULL DEFAULT '',
  Link1 VARCHAR(1000) NOT NULL DEFAULT '',
  Link2 VARCHAR(1000) NOT NULL DEFAULT '',
  AttachName VARCHAR(500) NOT NULL DEFAULT '',
  AttachUrl VARCHAR(1000) NOT NULL DEFAULT '',
  Movie VARCHAR(1000) NOT NULL DEFAULT '',
  GroupPath VARCHAR(2000) NOT NULL DEFAULT '',
  GroupId INT NOT NULL DEFAULT 0,
  MovieSubject VARCHAR(500) NOT NULL DEFAULT '',
  Link1Subject VARCHAR(500) NOT NULL DEFAULT '',
  MoveThumbnail VARCHAR(1000) NOT NULL DEFAULT '',
  Sender VARCHAR(100) NOT NULL DEFAULT '',
  SenderPhone VARCHAR(50) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CreateUser VARCHAR(50) NOT NULL DEFAULT '',
  UpdateUser VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (ClientName)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE SP_InsertAlimiPreach(ClientName VARCHAR(100), GroupName VARCHAR(200), Subject VARCHAR(500), Msg TEXT, ImgName VARCHAR(500), ImgUrl VARCHAR(1000), Link1 VARCHAR(1000), Link2 VARCHAR(1000), AttachName VARCHAR(500), AttachUrl VARCHAR(1000), Movie VARCHAR(1000), GroupPath VARCHAR(2000), GroupId INT, MovieSubject VARCHAR(500), Link1Subject VARCHAR(500), MoveThumbnail VARCHAR(1000), Sender VARCHAR(100), SenderPhone VARCHAR(50), UpdateUser VARCHAR(50))
BEGIN
  INSERT INTO AlimiPreach (ClientName, GroupName, Subject, Msg, ImgName, ImgUrl, Link1, Link2, AttachName, AttachUrl, Movie, GroupPath, GroupId, MovieSubject, Link1Subject, MoveThumbnail, Sender, SenderPhone, CreateUser, UpdateUser)
  VALUES (ClientName, GroupName, Subject, Msg, ImgName, ImgUrl, Link1, Link2, AttachName, AttachUrl, Movie, GroupPath, GroupId, MovieSubject, Link1Subject, MoveThumbnail, Sender, SenderPhone, UpdateUser, UpdateUser);
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE SP_UpdateAlimiPreach(AlimiPreachId INT, ClientName VARCHAR(100), GroupName VARCHAR(200), Subject VARCHAR(500), Msg TEXT, ImgName VARCHAR(500), ImgUrl VARCHAR(1000), Link1 VARCHAR(1000), Link2 VARCHAR(1000), AttachName VARCHAR(500), AttachUrl VARCHAR(1000), Movie VARCHAR(1000), GroupPath VARCHAR(2000), GroupId INT, MovieSubject VARCHAR(500), Link1Subject VARCHAR(500), MoveThumbnail VARCHAR(1000), Sender VARCHAR(100), SenderPhone VARCHAR(50), UpdateUser VARCHAR(50))
BEGIN
  UPDATE AlimiPreach n SET n.GroupName = GroupName, n.Subject = Subject, n.Msg = Msg, n.ImgName = ImgName, n.ImgUrl = ImgUrl, n.Link1 = Link1, n.Link2 = Link2, n.AttachName = AttachName, n.AttachUrl = AttachUrl, n.Movie = Movie, n.GroupPath = GroupPath, n.GroupId = GroupId, n.MovieSubject = MovieSubject, n.Link1Subject = Link1Subject, n.MoveThumbnail = MoveThumbnail, n.Sender = Sender, n.SenderPhone = SenderPhone,
    n.UpdateUser = UpdateUser, n.Updatedt = NOW()
  WHERE n.AlimiPreachId = AlimiPreachId AND n.ClientName = ClientName AND n.Deleted = 0;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE SP_DeleteAlimiPreach(AlimiPreachId INT, UpdateUser VARCHAR(50))
BEGIN
  UPDATE AlimiPreach n SET n.Deleted = 1, n.UpdateUser = UpdateUser, n.Updatedt = NOW()
  WHERE n.AlimiPreachId = AlimiPreachId;
END//

CREATE OR REPLACE PROCEDURE SP_FindAlimiPreachByName(ClientName VARCHAR(100))
BEGIN
  SELECT n.* FROM AlimiPreach n WHERE n.ClientName = ClientName AND n.Deleted = 0
  ORDER BY n.AlimiPreachId DESC;
END//

CREATE OR REPLACE PROCEDURE SP_FindAlimiPreachByID(AlimiPreachId INT)
BEGIN
  SELECT n.* FROM AlimiPreach n WHERE n.AlimiPreachId = AlimiPreachId;
END//
DELIMITER ;

CREATE TABLE IF NOT EXISTS AlimiWeekly (
  AlimiWeeklyId INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  GroupName VARCHAR(200) NOT NULL DEFAULT '',
  Subject VARCHAR(500) NOT NULL DEFAULT '',
  Msg TEXT,
  ImgName VARCHAR(500) NOT NULL DEFAULT '',
  ImgUrl VARCHAR(1000) NOT NULL DEFAULT '',
  Link1 VARCHAR(1000) NOT NULL DEFAULT '',
  Link2 VARCHAR(1000) NOT NULL DEFAULT '',
  AttachName VARCHAR(500) NOT NULL DEFAULT '',
  AttachUrl VARCHAR(1000) NOT NULL DEFAULT '',
  Movie VARCHAR(1000) NOT NULL DEFAULT '',
  GroupPath VARCHAR(2000) NOT NULL DEFAULT '',
  GroupId INT NOT NULL DEFAULT 0,
  MovieSubject VARCHAR(500) NOT NULL DEFAULT '',
  Link1Subject VARCHAR(500) NOT NULL DEFAULT '',
  MoveThumbnail VARCHAR(1000) NOT NULL DEFAULT '',
  Sender VARCHAR(100) NOT NULL DEFAULT '',
  SenderPhone VARCHAR(50) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CreateUser VARCHAR(50) NOT NULL DEFAULT '',
  UpdateUser VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (ClientName)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE alp_AlimiWeekly_Create(ClientName VARCHAR(100), GroupName VARCHAR(200), Subject VARCHAR(500), Msg TEXT, ImgName VARCHAR(500), ImgUrl VARCHAR(1000), Link1 VARCHAR(1000), Link2 VARCHAR(1000), AttachName VARCHAR(500), AttachUrl VARCHAR(1000), Movie VARCHAR(1000), GroupPath VARCHAR(2000), GroupId INT, MovieSubject VARCHAR(500), Link1Subject VARCHAR(500), MoveThumbnail VARCHAR(1000), Sender VARCHAR(100), SenderPhone VARCHAR(50), CreateUser VARCHAR(50))
BEGIN
  INSERT INTO AlimiWeekly (ClientName, GroupName, Subject, Msg, ImgName, ImgUrl, Link1, Link2, AttachName, AttachUrl, Movie, GroupPath, GroupId, MovieSubject, Link1Subject, MoveThumbnail, Sender, SenderPhone, CreateUser, UpdateUser)
  VALUES (ClientName, GroupName, Subject, Msg, ImgName, ImgUrl, Link1, Link2, AttachName, AttachUrl, Movie, GroupPath, GroupId, MovieSubject, Link1Subject, MoveThumbnail, Sender, SenderPhone, CreateUser, CreateUser);
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE alp_AlimiWeekly_Update(AlimiWeeklyId INT, ClientName VARCHAR(100), GroupName VARCHAR(200), Subject VARCHAR(500), Msg TEXT, ImgName VARCHAR(500), ImgUrl VARCHAR(1000), Link1 VARCHAR(1000), Link2 VARCHAR(1000), AttachName VARCHAR(500), AttachUrl VARCHAR(1000), Movie VARCHAR(1000), GroupPath VARCHAR(2000), GroupId INT, MovieSubject VARCHAR(500), Link1Subject VARCHAR(500), MoveThumbnail VARCHAR(1000), Sender VARCHAR(100), SenderPhone VARCHAR(50), UpdateUser VARCHAR(50))
BEGIN
  UPDATE AlimiWeekly n SET n.GroupName = GroupName, n.Subject = Subject, n.Msg = Msg, n.ImgName = ImgName, n.ImgUrl = ImgUrl, n.Link1 = Link1, n.Link2 = Link2, n.AttachName = AttachName, n.AttachUrl = AttachUrl, n.Movie = Movie, n.GroupPath = GroupPath, n.GroupId = GroupId, n.MovieSubject = MovieSubject, n.Link1Subject = Link1Subject, n.MoveThumbnail = MoveThumbnail, n.Sender = Sender, n.SenderPhone = SenderPhone,
    n.UpdateUser = UpdateUser, n.Updatedt = NOW()
  WHERE n.AlimiWeeklyId = AlimiWeeklyId AND n.ClientName = ClientName AND n.Deleted = 0;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE alp_AlimiWeekly_Del(AlimiWeeklyId INT, UpdateUser VARCHAR(50))
BEGIN
  UPDATE AlimiWeekly n SET n.Deleted = 1, n.UpdateUser = UpdateUser, n.Updatedt = NOW()
  WHERE n.AlimiWeeklyId = AlimiWeeklyId;
END//

CREATE OR REPLACE PROCEDURE alp_AlimiWeekly_FindByClientName(ClientName VARCHAR(100))
BEGIN
  SELECT n.*, n.AlimiWeeklyId AS alimiWeklyId FROM AlimiWeekly n
  WHERE n.ClientName = ClientName AND n.Deleted = 0 ORDER BY n.AlimiWeeklyId DESC;
END//

CREATE OR REPLACE PROCEDURE alp_AlimiWeekly_FindByID(AlimiWeeklyId INT)
BEGIN
  SELECT n.*, n.AlimiWeeklyId AS alimiWeklyId FROM AlimiWeekly n WHERE n.AlimiWeeklyId = AlimiWeeklyId;
END//
DELIMITER ;

-- Recipients of a message. AlimiMember: a member's phone registered with the Alimi app (its
-- device), rows written by the Alimi web server; the push list reads it.
CREATE TABLE IF NOT EXISTS AlimiMember (
  AlimiMemberId INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  MemberId INT NOT NULL DEFAULT 0,
  Device VARCHAR(50) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (ClientName, MemberId)
);

CREATE TABLE IF NOT EXISTS Alimi2Member (
  Alimi2MemberId INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  AlimiMsgId INT NOT NULL DEFAULT 0,
  AlimiMemberId INT NOT NULL DEFAULT 0,
  MemberId INT NOT NULL DEFAULT 0,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CreateUser VARCHAR(50) NOT NULL DEFAULT '',
  UpdateUser VARCHAR(50) NOT NULL DEFAULT '',
  Deleted BIT NOT NULL DEFAULT 0,
  KEY (ClientName, AlimiMsgId)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE Alimi2Member_Create(ClientName VARCHAR(100), AlimiMsgId INT, AlimiMemberId INT, MemberId INT)
BEGIN
  INSERT INTO Alimi2Member (ClientName, AlimiMsgId, AlimiMemberId, MemberId)
  VALUES (ClientName, AlimiMsgId, AlimiMemberId, MemberId);
  SELECT LAST_INSERT_ID();
END//

-- Every member of the client's group whose Path (the names from the root down, separated by a
-- space) is GroupPath, and of the groups under it, who is not yet a recipient of the message;
-- answers the last new id, 0 if none.
CREATE OR REPLACE PROCEDURE Alimi2Member_CreateByGroupPath(ClientName VARCHAR(100), AlimiMsgId INT, GroupPath VARCHAR(2000))
BEGIN
  INSERT INTO Alimi2Member (ClientName, AlimiMsgId, MemberId)
  SELECT DISTINCT ClientName, AlimiMsgId, m.MemberID
  FROM `Groups` g
  JOIN Member2Group mg ON mg.GroupID = g.ID AND mg.Deleted = 0
  JOIN Member m ON m.MemberID = mg.MemberID AND m.Deleted = 0
  WHERE g.Client = ClientName AND g.Deleted = 0
    AND (g.Path = GroupPath OR LEFT(g.Path, CHAR_LENGTH(GroupPath) + 1) = CONCAT(GroupPath, ' '))
    AND NOT EXISTS (SELECT 1 FROM Alimi2Member a WHERE a.AlimiMsgId = AlimiMsgId
                    AND a.ClientName = ClientName AND a.MemberId = m.MemberID AND a.Deleted = 0);
  SELECT IF(ROW_COUNT() > 0, (SELECT MAX(a.Alimi2MemberId) FROM Alimi2Member a
    WHERE a.AlimiMsgId = AlimiMsgId AND a.ClientName = ClientName), 0);
END//

CREATE OR REPLACE PROCEDURE Alimi2Member_CreateByGroupId(ClientName VARCHAR(100), AlimiMsgId INT, GroupId INT)
BEGIN
  INSERT INTO Alimi2Member (ClientName, AlimiMsgId, MemberId)
  SELECT ClientName, AlimiMsgId, m.MemberID
  FROM Member2Group mg
  JOIN Member m ON m.MemberID = mg.MemberID AND m.ClientName = ClientName AND m.Deleted = 0
  WHERE mg.GroupID = GroupId AND mg.Deleted = 0
    AND NOT EXISTS (SELECT 1 FROM Alimi2Member a WHERE a.AlimiMsgId = AlimiMsgId
                    AND a.ClientName = ClientName AND a.MemberId = m.MemberID AND a.Deleted = 0);
  SELECT IF(ROW_COUNT() > 0, (SELECT MAX(a.Alimi2MemberId) FROM Alimi2Member a
    WHERE a.AlimiMsgId = AlimiMsgId AND a.ClientName = ClientName), 0);
END//

CREATE OR REPLACE PROCEDURE Alimi2Member_Update(Alimi2MemberId INT, ClientName VARCHAR(100), AlimiMsgId INT, AlimiMemberId INT, MemberId INT)
BEGIN
  UPDATE Alimi2Member a SET a.AlimiMsgId = AlimiMsgId, a.AlimiMemberId = AlimiMemberId, a.MemberId = MemberId, a.Updatedt = NOW()
  WHERE a.Alimi2MemberId = Alimi2MemberId AND a.ClientName = ClientName AND a.Deleted = 0;
  SELECT ROW_COUNT();
END//

CREATE OR REPLACE PROCEDURE Alimi2Member_Delete(Alimi2MemberId INT)
BEGIN
  UPDATE Alimi2Member a SET a.Deleted = 1, a.Updatedt = NOW() WHERE a.Alimi2MemberId = Alimi2MemberId;
END//

CREATE OR REPLACE PROCEDURE Alimi2Member_FindByClientName(ClientName VARCHAR(100))
BEGIN
  SELECT a.*, m.MemberName, m.MobilePhone
  FROM Alimi2Member a LEFT JOIN Member m ON m.MemberID = a.MemberId
  WHERE a.ClientName = ClientName AND a.Deleted = 0
  ORDER BY a.AlimiMsgId, a.Alimi2MemberId;
END//

CREATE OR REPLACE PROCEDURE Alimi2Member_FindByID(Alimi2MemberId INT)
BEGIN
  SELECT a.* FROM Alimi2Member a WHERE a.Alimi2MemberId = Alimi2MemberId;
END//

-- The recipients of a message; with a GroupId other than 0 only the members of that group.
CREATE OR REPLACE PROCEDURE Alimi2Member_FindByAlimiMsgId(AlimiMsgId INT, GroupId INT)
BEGIN
  SELECT a.*, m.MemberName, m.MobilePhone
  FROM Alimi2Member a LEFT JOIN Member m ON m.MemberID = a.MemberId
  WHERE a.AlimiMsgId = AlimiMsgId AND a.Deleted = 0
    AND (IFNULL(GroupId, 0) = 0 OR EXISTS (SELECT 1 FROM Member2Group mg
         WHERE mg.GroupID = GroupId AND mg.MemberID = a.MemberId AND mg.Deleted = 0))
  ORDER BY a.Alimi2MemberId;
END//

-- The recipients of a message (of a group, as above) whose phone has the Alimi app on that device.
CREATE OR REPLACE PROCEDURE Alimi2Member_FindByPushMember(ClientName VARCHAR(100), AlimiMsgId INT, GroupId INT, device VARCHAR(50))
BEGIN
  SELECT a.*, m.MemberName, m.MobilePhone, am.Device
  FROM Alimi2Member a
  JOIN AlimiMember am ON am.ClientName = a.ClientName AND am.MemberId = a.MemberId AND am.Deleted = 0
  LEFT JOIN Member m ON m.MemberID = a.MemberId
  WHERE a.ClientName = ClientName AND a.AlimiMsgId = AlimiMsgId AND a.Deleted = 0
    AND am.Device = device
    AND (IFNULL(GroupId, 0) = 0 OR EXISTS (SELECT 1 FROM Member2Group mg
         WHERE mg.GroupID = GroupId AND mg.MemberID = a.MemberId AND mg.Deleted = 0))
  ORDER BY a.Alimi2MemberId;
END//
DELIMITER ;
