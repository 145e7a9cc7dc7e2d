CREATE TABLE SalesLog (OrderNum TEXT, Item TEXT, Charge TEXT);
