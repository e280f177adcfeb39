-- Preach (010): the sermons that the sermon editor loads and saves.
CREATE TABLE IF NOT EXISTS Preach (
  PreachID INT AUTO_INCREMENT PRIMARY KEY,
  ClientName VARCHAR(100) NOT NULL,
  Bible VARCHAR(200) NOT NULL DEFAULT '',
  Subject VARCHAR(200) NOT NULL DEFAULT '',
  PreachDate VARCHAR(20) NOT NULL DEFAULT '',
  PreachRtf LONGTEXT NOT NULL,
  PreachTxt LONGTEXT NOT NULL,
  Createdt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Updatedt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UpUserID VARCHAR(50) NOT NULL DEFAULT '',
  KEY (ClientName)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE UI_PreachDoc_FindByID(ClientName VARCHAR(100), PreachID INT)
BEGIN
  SELECT p.* FROM Preach p WHERE p.PreachID = PreachID AND p.ClientName = ClientName;
END//

CREATE OR REPLACE PROCEDURE UI_PreachDoc_U(ClientName VARCHAR(100), UserID VARCHAR(50), PreachID INT, Bible VARCHAR(200),
  Subject VARCHAR(200), PreachDate VARCHAR(20), PreachRtf LONGTEXT, PreachTxt LONGTEXT)
BEGIN
  UPDATE Preach p SET p.Bible = Bible, p.Subject = Subject, p.PreachDate = PreachDate, p.PreachRtf = PreachRtf,
    p.PreachTxt = PreachTxt, p.UpUserID = UserID, p.Updatedt = NOW()
  WHERE p.PreachID = PreachID AND p.ClientName = ClientName;
END//
DELIMITER ;
