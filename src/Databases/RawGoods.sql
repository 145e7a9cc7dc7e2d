CREATE TABLE RawGoods (StyleDesc TEXT, New_Item TEXT, OrderCharge TEXT, Quantity TEXT);
