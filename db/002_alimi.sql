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
