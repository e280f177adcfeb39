-- Files (004): the shared file store, a tree of folders and files per client and owner. Each owner
-- has one root folder per FileCategory (ParentID 0). A file sent to a user is a 'Ref' row in the
-- receiver's RecvFolder whose SendFileID is the file sent.
CREATE TABLE IF NOT EXISTS Files (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  ParentID INT NOT NULL DEFAULT 0,
  Ip VARCHAR(100) NOT NULL DEFAULT '',
  DiskPath VARCHAR(1000) NOT NULL DEFAULT '',
  FileName VARCHAR(500) NOT NULL DEFAULT '',
  Ext VARCHAR(50) NOT NULL DEFAULT '',
  FileType VARCHAR(20) NOT NULL DEFAULT '',
  FileCategory VARCHAR(50) NOT NULL DEFAULT '',
  FileSize DOUBLE NOT NULL DEFAULT 0,
  Sender VARCHAR(50) NOT NULL DEFAULT '',
  OwnerUserID VARCHAR(50) NOT NULL DEFAULT '',
  SendDate DATETIME NULL,
  RecvDate DATETIME NULL,
  Subject VARCHAR(500) NOT NULL DEFAULT '',
  Comment TEXT,
  CrUser VARCHAR(50) NOT NULL DEFAULT '',
  UpUser VARCHAR(50) NOT NULL DEFAULT '',
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Deletedt DATETIME NULL,
  Deleted BIT NOT NULL DEFAULT 0,
  DeUserID VARCHAR(50) NOT NULL DEFAULT '',
  Status VARCHAR(50) NOT NULL DEFAULT '',
  SendMessage TEXT,
  SendFileID INT NOT NULL DEFAULT 0,
  Receiver VARCHAR(50) NOT NULL DEFAULT '',
  ReceiverName VARCHAR(100) NOT NULL DEFAULT '',
  KEY (ClientName, OwnerUserID, FileCategory),
  KEY (ParentID),
  KEY (SendFileID)
);

DELIMITER //
-- The names of the folders above a row, from its root down: '/MyFolder/a/b'.
CREATE OR REPLACE FUNCTION Files_FolderPath(ID INT) RETURNS VARCHAR(4000)
READS SQL DATA
BEGIN
  DECLARE p VARCHAR(4000) DEFAULT '';
  DECLARE parent INT;
  DECLARE name VARCHAR(500);
  SELECT f.ParentID INTO parent FROM Files f WHERE f.ID = ID;
  WHILE parent > 0 DO
    SET name = NULL;
    SELECT f.FileName, f.ParentID INTO name, parent FROM Files f WHERE f.ID = parent;
    IF name IS NULL THEN SET parent = 0; ELSE SET p = CONCAT('/', name, p); END IF;
  END WHILE;
  RETURN p;
END//

CREATE OR REPLACE PROCEDURE Files_InitializeMake(ClientName VARCHAR(100), OwnerUserID VARCHAR(50))
BEGIN
  INSERT INTO Files (ClientName, ParentID, FileName, FileType, FileCategory, OwnerUserID, CrUser, UpUser)
  SELECT ClientName, 0, c.Category, 'Folder', c.Category, OwnerUserID, OwnerUserID, OwnerUserID
  FROM (SELECT 'MyFolder' AS Category UNION ALL SELECT 'ShareFolder' UNION ALL SELECT 'TemplateFolder'
        UNION ALL SELECT 'SendFolder' UNION ALL SELECT 'RecvFolder' UNION ALL SELECT 'ThrashFolder') c
  WHERE NOT EXISTS (SELECT 1 FROM Files f WHERE f.ClientName = ClientName AND f.OwnerUserID = OwnerUserID
                    AND f.FileCategory = c.Category AND f.ParentID = 0 AND f.Deleted = 0);
END//

CREATE OR REPLACE PROCEDURE Files_Create(ClientName VARCHAR(100), ParentID INT, Ip VARCHAR(100), DiskPath VARCHAR(1000),
  FileName VARCHAR(500), Ext VARCHAR(50), FileType VARCHAR(20), FileCategory VARCHAR(50), FileSize DOUBLE, Sender VARCHAR(50),
  OwnerUserID VARCHAR(50), SendDate DATETIME, RecvDate DATETIME, Subject VARCHAR(500), Comment TEXT, CrUser VARCHAR(50),
  UpUser VARCHAR(50), Status VARCHAR(50), SendMessage TEXT)
BEGIN
  INSERT INTO Files (ClientName, ParentID, Ip, DiskPath, FileName, Ext, FileType, FileCategory, FileSize, Sender,
    OwnerUserID, SendDate, RecvDate, Subject, Comment, CrUser, UpUser, Status, SendMessage)
  VALUES (ClientName, ParentID, Ip, DiskPath, FileName, Ext, FileType, FileCategory, FileSize, Sender,
    OwnerUserID, SendDate, RecvDate, Subject, Comment, CrUser, UpUser, Status, SendMessage);
  SELECT LAST_INSERT_ID();
END//

CREATE OR REPLACE PROCEDURE Files_Update(ClientName VARCHAR(100), ParentID INT, ID INT, Ip VARCHAR(100), DiskPath VARCHAR(1000),
  FileName VARCHAR(500), Ext VARCHAR(50), FileType VARCHAR(20), FileCategory VARCHAR(50), FileSize DOUBLE, Sender VARCHAR(50),
  OwnerUserID VARCHAR(50), SendDate DATETIME, RecvDate DATETIME, Subject VARCHAR(500), Comment TEXT, UpUser VARCHAR(50),
  DeUserID VARCHAR(50), Status VARCHAR(50), SendMessage TEXT)
BEGIN
  UPDATE Files f SET f.ParentID = ParentID, f.Ip = Ip, f.DiskPath = DiskPath, f.FileName = FileName, f.Ext = Ext,
    f.FileType = FileType, f.FileCategory = FileCategory, f.FileSize = FileSize, f.Sender = Sender,
    f.OwnerUserID = OwnerUserID, f.SendDate = SendDate, f.RecvDate = RecvDate, f.Subject = Subject,
    f.Comment = Comment, f.UpUser = UpUser, f.DeUserID = DeUserID, f.Status = Status, f.SendMessage = SendMessage,
    f.Updatedt = NOW()
  WHERE f.ID = ID AND f.ClientName = ClientName;
END//

-- Deletes the row and, for a folder, everything under it.
CREATE OR REPLACE PROCEDURE Files_Delete(ID INT, DeUserID VARCHAR(50))
BEGIN
  UPDATE Files f SET f.Deleted = 1, f.Deletedt = NOW(), f.DeUserID = DeUserID WHERE f.ID = ID AND f.Deleted = 0;
  WHILE ROW_COUNT() > 0 DO
    UPDATE Files f JOIN Files p ON p.ID = f.ParentID
    SET f.Deleted = 1, f.Deletedt = p.Deletedt, f.DeUserID = DeUserID
    WHERE p.Deleted = 1 AND f.Deleted = 0;
  END WHILE;
END//

CREATE OR REPLACE PROCEDURE Files_ExistByFileName(ParentID INT, FileName VARCHAR(500))
BEGIN
  SELECT COUNT(*) FROM Files f WHERE f.ParentID = ParentID AND f.FileName = FileName AND f.Deleted = 0;
END//

CREATE OR REPLACE PROCEDURE Files_SizeByAll(ClientName VARCHAR(100))
BEGIN
  SELECT SUM(f.FileSize) FROM Files f WHERE f.ClientName = ClientName AND f.FileType = 'File' AND f.Deleted = 0;
END//

CREATE OR REPLACE PROCEDURE Files_FindByID(ID INT)
BEGIN
  SELECT f.*, f.Sender AS SenderName, Files_FolderPath(f.ID) AS FolderPath FROM Files f WHERE f.ID = ID;
END//

CREATE OR REPLACE PROCEDURE Files_FindRootByFileCategory(ClientName VARCHAR(100), FileCategory VARCHAR(50), OwnerUserID VARCHAR(50))
BEGIN
  SELECT f.*, f.Sender AS SenderName, '' AS FolderPath FROM Files f
  WHERE f.ClientName = ClientName AND f.FileCategory = FileCategory AND f.OwnerUserID = OwnerUserID
    AND f.ParentID = 0 AND f.Deleted = 0
  ORDER BY f.ID;
END//

CREATE OR REPLACE PROCEDURE Files_FilesByFileCategory(ClientName VARCHAR(100), FileCategory VARCHAR(50), OwnerUserID VARCHAR(50))
BEGIN
  SELECT f.*, f.Sender AS SenderName, Files_FolderPath(f.ID) AS FolderPath FROM Files f
  WHERE f.ClientName = ClientName AND f.FileCategory = FileCategory AND f.OwnerUserID = OwnerUserID
    AND f.FileType <> 'Folder' AND f.Deleted = 0
  ORDER BY f.ParentID, f.FileName;
END//

CREATE OR REPLACE PROCEDURE Files_FindByParentID(ParentID INT)
BEGIN
  SELECT f.*, f.Sender AS SenderName, Files_FolderPath(f.ID) AS FolderPath FROM Files f
  WHERE f.ParentID = ParentID AND f.Deleted = 0
  ORDER BY f.FileType <> 'Folder', f.FileName;
END//

CREATE OR REPLACE PROCEDURE Files_FoldersByUserID(ClientName VARCHAR(100), OwnerUserID VARCHAR(50), FileCategory VARCHAR(50))
BEGIN
  SELECT f.*, f.Sender AS SenderName, Files_FolderPath(f.ID) AS FolderPath FROM Files f
  WHERE f.ClientName = ClientName AND f.OwnerUserID = OwnerUserID AND f.FileCategory = FileCategory
    AND f.FileType = 'Folder' AND f.Deleted = 0
  ORDER BY f.ParentID, f.FileName;
END//

CREATE OR REPLACE PROCEDURE Files_FoldersByFILECategory(ClientName VARCHAR(100), FileCategory VARCHAR(50))
BEGIN
  SELECT f.*, f.Sender AS SenderName, Files_FolderPath(f.ID) AS FolderPath FROM Files f
  WHERE f.ClientName = ClientName AND f.FileCategory = FileCategory AND f.FileType = 'Folder' AND f.Deleted = 0
  ORDER BY f.OwnerUserID, f.ParentID, f.FileName;
END//

-- The users who have a file store in this client.
CREATE OR REPLACE PROCEDURE Files_UsersByClientName(ClientName VARCHAR(100))
BEGIN
  SELECT DISTINCT f.OwnerUserID AS UserID FROM Files f
  WHERE f.ClientName = ClientName AND f.ParentID = 0 AND f.Deleted = 0
  ORDER BY f.OwnerUserID;
END//

-- Puts a reference to file ID into the receiver's RecvFolder and answers that row.
CREATE OR REPLACE PROCEDURE Files_Send(ClientName VARCHAR(100), ID INT, SendMessage TEXT, Sender VARCHAR(50), Receiver VARCHAR(50), ReceiverName VARCHAR(100))
BEGIN
  DECLARE newId INT;
  CALL Files_InitializeMake(ClientName, Receiver);
  INSERT INTO Files (ClientName, ParentID, Ip, DiskPath, FileName, Ext, FileType, FileCategory, FileSize, Sender,
    OwnerUserID, SendDate, Subject, Comment, CrUser, UpUser, SendMessage, SendFileID, Receiver, ReceiverName)
  SELECT ClientName, r.ID, f.Ip, f.DiskPath, f.FileName, f.Ext, 'Ref', 'RecvFolder', f.FileSize, Sender,
    Receiver, NOW(), f.Subject, f.Comment, Sender, Sender, SendMessage, f.ID, Receiver, ReceiverName
  FROM Files f
  JOIN Files r ON r.ClientName = ClientName AND r.OwnerUserID = Receiver AND r.FileCategory = 'RecvFolder'
    AND r.ParentID = 0 AND r.Deleted = 0
  WHERE f.ID = ID AND f.ClientName = ClientName AND f.Deleted = 0;
  SET newId = IF(ROW_COUNT() > 0, LAST_INSERT_ID(), 0);
  SELECT f.*, f.Sender AS SenderName, Files_FolderPath(f.ID) AS FolderPath FROM Files f WHERE f.ID = newId;
END//

-- Where a file was sent: its references in the receivers' RecvFolders.
CREATE OR REPLACE PROCEDURE Files_FilesSend_FindBySendFileID(SendFileID INT)
BEGIN
  SELECT f.*, f.Sender AS SenderName, Files_FolderPath(f.ID) AS FolderPath FROM Files f
  WHERE f.SendFileID = SendFileID AND f.FileType = 'Ref' AND f.Deleted = 0
  ORDER BY f.ID;
END//

CREATE OR REPLACE PROCEDURE Files_FilesSend_DeleteByID(ID INT)
BEGIN
  UPDATE Files f SET f.Deleted = 1, f.Deletedt = NOW(), f.DeUserID = f.OwnerUserID WHERE f.ID = ID AND f.FileType = 'Ref';
END//

CREATE OR REPLACE PROCEDURE Files_FilesSend_ReadByID(ID INT)
BEGIN
  UPDATE Files f SET f.Status = 'Read', f.RecvDate = NOW(), f.Updatedt = NOW() WHERE f.ID = ID AND f.FileType = 'Ref';
END//

CREATE OR REPLACE PROCEDURE Files_FindByName(FileName VARCHAR(500), ClientName VARCHAR(100), OwnerUserID VARCHAR(50))
BEGIN
  SELECT f.*, f.Sender AS SenderName, Files_FolderPath(f.ID) AS FolderPath FROM Files f
  WHERE f.ClientName = ClientName AND f.OwnerUserID = OwnerUserID AND f.ParentID > 0 AND f.Deleted = 0
    AND f.FileName LIKE CONCAT('%', FileName, '%')
  ORDER BY f.FileName;
END//
DELIMITER ;
