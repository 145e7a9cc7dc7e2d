CREATE TABLE ManagementPassword (ID TEXT PRIMARY KEY, UserName TEXT, UserPosition TEXT, UserPassword TEXT, UserSeceretQuestion TEXT, UserSeceretAnswer TEXT);
INSERT INTO ManagementPassword (ID) VALUES ('001');
INSERT INTO ManagementPassword (ID) VALUES ('002');
INSERT INTO ManagementPassword (ID) VALUES ('003');
