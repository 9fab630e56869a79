-- A client with one plan case for the persons program, on a database made from D_ER_GES.sql: client 1
-- (Max Muster), plan case 1 (Ausgangslage, statutory succession) whose owner is person 1, married
-- in community of accrued gains to Erika, with their children Anna and Paul.
-- Start: TORDEREL.ERBEX.QuotenApp.exe 1 1 0 1 0 <data folder>
INSERT INTO Mandant VALUES (1,0,NULL,'19520412','Muster','Max');
INSERT INTO PlanFall VALUES (1,1,1,1,1,'20260101',0,'Ausgangslage',0,NULL,NULL);
INSERT INTO Vorgang VALUES (1,1,1,'20260101',0,0,'Erbfall',NULL,NULL,1);
INSERT INTO Personen VALUES (1,1,'Muster','Max','19520412',1,NULL,NULL),(1,2,'Muster','Erika','19550301',0,NULL,NULL),
  (1,3,'Muster','Anna','19800101',0,NULL,NULL),(1,4,'Muster','Paul','19820202',1,NULL,NULL);
INSERT INTO PersonEigensch VALUES (1,1,-1,1,2,'19780601',1,'19780601',1,1),(1,1,-1,2,2,'19780601',1,'19780601',1,1),
  (1,1,-1,3,1,NULL,0,NULL,1,1),(1,1,-1,4,1,NULL,0,NULL,1,1);
INSERT INTO PersonenBeziehungen VALUES (1,1,-1,1,-1,-1,2),(1,1,-1,3,1,2,-1),(1,1,-1,4,1,2,-1);
-- The plan case's assets (owner kind 1 = plan case), under which the entry screens save.
INSERT INTO VMVerwalt VALUES (1,1,-1,-1,1,1,1,NULL,NULL,8,NULL);
