CREATE DATABASE IF NOT EXISTS Program;
USE Program;
CREATE TABLE IF NOT EXISTS TblResult (EncId INT AUTO_INCREMENT PRIMARY KEY, OrgText TEXT, EncText TEXT, DecText TEXT);
DROP PROCEDURE IF EXISTS prTblResult;
DELIMITER //
CREATE PROCEDURE prTblResult(Action VARCHAR(10), EncId INT, OrgText TEXT, EncText TEXT, DecText TEXT)
BEGIN
  IF Action = 'Insert' THEN
    INSERT INTO TblResult (OrgText, EncText, DecText) VALUES (OrgText, EncText, DecText) RETURNING *;
  END IF;
END//
DELIMITER ;
CREATE USER IF NOT EXISTS program@localhost IDENTIFIED BY 'program';
GRANT ALL ON Program.* TO program@localhost;
