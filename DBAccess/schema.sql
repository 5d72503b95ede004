-- The table that Wspolne.CheckVersion reads: the database version as "major.minor".
CREATE TABLE tDBVer (sVer varchar(20) NOT NULL);
INSERT INTO tDBVer (sVer) VALUES ('1.0');
