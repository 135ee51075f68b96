-- Sample manufacturer catalogue "Ornek" for the kitchen layout program (006). Make it into the
-- manufacturer's database file with: sqlite3 <AmkDbPfad>/Ornek.mdb < Ornek.sql
-- Sizes in mm. Each ArtikelGuids row puts a Type into the category that MutfakEngine selects by
-- EBENE, PosType, PosPartner and the Grundformnummer of its ArtikelHauptSatz row.
CREATE TABLE ArtikelGuids (Type TEXT PRIMARY KEY, EBENE INTEGER, PosType INTEGER, PosPartner INTEGER);
CREATE TABLE ArtikelHauptSatz (Type TEXT PRIMARY KEY, Hoehe INTEGER, Breite INTEGER, Tiefe INTEGER, Anschlag INTEGER, Grundformnummer INTEGER);
-- base cabinets
INSERT INTO ArtikelGuids VALUES ('AD15', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('AD15', 720, 150, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('AD30', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('AD30', 720, 300, 560, 1, 1);
INSERT INTO ArtikelGuids VALUES ('AD40', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('AD40', 720, 400, 560, 1, 1);
INSERT INTO ArtikelGuids VALUES ('AD45', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('AD45', 720, 450, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('AD60', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('AD60', 720, 600, 560, 0, 1);
-- upper cabinets
INSERT INTO ArtikelGuids VALUES ('UD15', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('UD15', 720, 150, 350, 0, 1);
INSERT INTO ArtikelGuids VALUES ('UD30', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('UD30', 720, 300, 350, 1, 1);
INSERT INTO ArtikelGuids VALUES ('UD40', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('UD40', 720, 400, 350, 1, 1);
INSERT INTO ArtikelGuids VALUES ('UD45', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('UD45', 720, 450, 350, 0, 1);
INSERT INTO ArtikelGuids VALUES ('UD60', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('UD60', 720, 600, 350, 0, 1);
INSERT INTO ArtikelGuids VALUES ('UD80', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('UD80', 720, 800, 350, 0, 1);
-- corner base and upper cabinets
INSERT INTO ArtikelGuids VALUES ('KAD85', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('KAD85', 720, 850, 560, 0, 9);
INSERT INTO ArtikelGuids VALUES ('KAD90', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('KAD90', 720, 900, 560, 0, 9);
INSERT INTO ArtikelGuids VALUES ('KUD85', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('KUD85', 720, 850, 350, 0, 9);
INSERT INTO ArtikelGuids VALUES ('KUD90', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('KUD90', 720, 900, 350, 0, 9);
-- end panels, base and upper
INSERT INTO ArtikelGuids VALUES ('KP05', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('KP05', 720, 50, 560, 0, 37);
INSERT INTO ArtikelGuids VALUES ('KP10', 4, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('KP10', 720, 100, 560, 0, 37);
INSERT INTO ArtikelGuids VALUES ('UKP05', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('UKP05', 720, 50, 350, 0, 37);
INSERT INTO ArtikelGuids VALUES ('UKP10', 524288, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('UKP10', 720, 100, 350, 0, 37);
-- sink cabinets and sink
INSERT INTO ArtikelGuids VALUES ('AED60', 4, 1, 1);
INSERT INTO ArtikelHauptSatz VALUES ('AED60', 720, 600, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('AED80', 4, 1, 1);
INSERT INTO ArtikelHauptSatz VALUES ('AED80', 720, 800, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('EV86', 2048, 1, 2);
INSERT INTO ArtikelHauptSatz VALUES ('EV86', 180, 860, 500, 0, 1);
INSERT INTO ArtikelGuids VALUES ('MS01', 2048, 2, 0);
INSERT INTO ArtikelHauptSatz VALUES ('MS01', 300, 50, 200, 0, 1);
-- dishwasher
INSERT INTO ArtikelGuids VALUES ('BM60', 4, 64, 4096);
INSERT INTO ArtikelHauptSatz VALUES ('BM60', 820, 600, 570, 0, 1);
-- built-in oven cabinet, oven, hob and hoods
INSERT INTO ArtikelGuids VALUES ('AFD60', 4, 0, 3092);
INSERT INTO ArtikelHauptSatz VALUES ('AFD60', 720, 600, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('FR60', 1073741824, 4, 3088);
INSERT INTO ArtikelHauptSatz VALUES ('FR60', 595, 595, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('OC58', 2048, 16, 3084);
INSERT INTO ArtikelHauptSatz VALUES ('OC58', 50, 580, 510, 0, 1);
INSERT INTO ArtikelGuids VALUES ('DV60', 524288, 2048, 28);
INSERT INTO ArtikelHauptSatz VALUES ('DV60', 450, 600, 500, 0, 1);
INSERT INTO ArtikelGuids VALUES ('AS60', 524288, 2048, 28);
INSERT INTO ArtikelHauptSatz VALUES ('AS60', 300, 600, 300, 0, 1);
INSERT INTO ArtikelGuids VALUES ('MD60', 1073741824, 8, 0);
INSERT INTO ArtikelHauptSatz VALUES ('MD60', 380, 595, 400, 0, 1);
-- fridge and tall cabinets
INSERT INTO ArtikelGuids VALUES ('BZ60', 4, 512, 0);
INSERT INTO ArtikelHauptSatz VALUES ('BZ60', 1850, 600, 650, 1, 1);
INSERT INTO ArtikelGuids VALUES ('BD189', 64, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('BD189', 1890, 600, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('BD207', 64, 0, 384);
INSERT INTO ArtikelHauptSatz VALUES ('BD207', 2070, 600, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('BFD60', 16, 0, 8);
INSERT INTO ArtikelHauptSatz VALUES ('BFD60', 2210, 600, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('BMD60', 16, 8, 24);
INSERT INTO ArtikelHauptSatz VALUES ('BMD60', 2210, 600, 560, 0, 1);
INSERT INTO ArtikelGuids VALUES ('BD221', 16, 0, 0);
INSERT INTO ArtikelHauptSatz VALUES ('BD221', 2210, 600, 560, 0, 1);
-- accessories: every Type beginning with AK
INSERT INTO ArtikelHauptSatz VALUES ('AK01', 0, 600, 50, 0, 1);
INSERT INTO ArtikelHauptSatz VALUES ('AK02', 0, 400, 50, 0, 1);
INSERT INTO ArtikelHauptSatz VALUES ('AK03', 0, 300, 300, 0, 1);
INSERT INTO ArtikelHauptSatz VALUES ('AK04', 0, 200, 200, 0, 1);
INSERT INTO ArtikelHauptSatz VALUES ('AK05', 0, 100, 100, 0, 1);
