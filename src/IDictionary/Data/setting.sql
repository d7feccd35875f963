CREATE TABLE FlashMem (allAnswer TEXT, trueAnswer TEXT, falseAnswer TEXT);
INSERT INTO FlashMem (rowid, allAnswer, trueAnswer, falseAnswer) VALUES (1, '0', '0', '0');
CREATE TABLE dic_setting (set_id TEXT, set_dic TEXT);
INSERT INTO dic_setting VALUES ('1', '3');
INSERT INTO dic_setting VALUES ('2', '504 Essential Words.NDIC');
