-- Run as the database's root: mysql < db/schema.sql. It can be run again.
CREATE DATABASE IF NOT EXISTS xtfw CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'xtfw'@'localhost' IDENTIFIED BY 'xtfw_mima';
GRANT ALL PRIVILEGES ON xtfw.* TO 'xtfw'@'localhost';
USE xtfw;
-- The given SQL calls SQL Server's getdate().
CREATE OR REPLACE FUNCTION getdate() RETURNS DATETIME NOT DETERMINISTIC NO SQL RETURN now();

CREATE TABLE IF NOT EXISTS Mail (mailID VARCHAR(50) PRIMARY KEY, bianhao VARCHAR(50), Email VARCHAR(255), EmailName VARCHAR(255), EmailPwd VARCHAR(255), duankouID VARCHAR(50), chushiEMail CHAR(1) DEFAULT '0');
CREATE TABLE IF NOT EXISTS duankou (bianhaoID VARCHAR(50) PRIMARY KEY, smtp VARCHAR(100), server VARCHAR(10));
CREATE TABLE IF NOT EXISTS Users (YongName VARCHAR(50) PRIMARY KEY, pdadmin CHAR(1));
CREATE TABLE IF NOT EXISTS userinfo (Username VARCHAR(50) PRIMARY KEY, Email VARCHAR(255), AlterDate DATETIME);
CREATE TABLE IF NOT EXISTS Boss (HLGXPL INT, moneyID VARCHAR(10));
CREATE TABLE IF NOT EXISTS Money (moneyID VARCHAR(10) PRIMARY KEY, moneyName VARCHAR(50));
CREATE TABLE IF NOT EXISTS xinxitongbu (id INT AUTO_INCREMENT PRIMARY KEY, TongbuType VARCHAR(50), Neirong VARCHAR(255), GuanLianType VARCHAR(50), TableName VARCHAR(50), CreateDate DATETIME);

INSERT IGNORE INTO duankou VALUES ('1','smtp.163.com','25'),('2','smtp.126.com','25'),('3','smtp.qq.com','465'),('4','smtp.live.com','587'),('5','smtp.sina.com','25');
INSERT IGNORE INTO Users VALUES ('admin','1');
INSERT IGNORE INTO userinfo VALUES ('admin','',now());
INSERT INTO Boss SELECT 5,'RMB' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Boss);
INSERT IGNORE INTO Money VALUES ('RMB','人民币'),('USD','美元'),('HKD','港币');
