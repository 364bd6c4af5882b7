CREATE TABLE Asin (asin TEXT(10), lastDate TEXT(8));
CREATE TABLE kobetuAlert (asin TEXT(10), newBuyPrice DOUBLE, usedBuyPrice DOUBLE, newFbaSaPrice DOUBLE, usedFbaSaPrice DOUBLE, kairiSaPrice12 DOUBLE, newBuyPriceFlg TEXT(1), usedBuyPriceFlg TEXT(1), newFbaSaPriceFlg TEXT(1), usedFbaSaPriceFlg TEXT(1), kairiSaPrice12Flg TEXT(1));
CREATE TABLE ZentaiAlert (alertNewSu INTEGER, alertUsedSu INTEGER, alertAllSu INTEGER, amazonAlertKbn TEXT(1), getCondition TEXT(2), shippingFlg TEXT(1));
CREATE TABLE Mail (mail TEXT, cnt INTEGER, alertFlg TEXT(1));
