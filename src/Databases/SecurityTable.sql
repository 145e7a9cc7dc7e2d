CREATE TABLE SecurityTable (SecurityNum TEXT PRIMARY KEY, Settings TEXT, Inventory TEXT, Employment TEXT, Performances TEXT, CashOut TEXT, Print_SalesSlip TEXT, Exit TEXT);
INSERT INTO SecurityTable (SecurityNum) VALUES ('#12112112');
