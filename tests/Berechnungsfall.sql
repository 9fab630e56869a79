-- The stored case of CalculationServiceTests, on top of Beispieldaten.sql (client 1, plan case 1, owner
-- Max, his wife Erika in community of accrued gains, their children Anna and Paul; inheritance case 1
-- on 1 January 2026).
-- The quotas as the persons program stores them for plan case 1 (read back after its start on the
-- example data): Erika 1/2 (compulsory share 1/4), Anna and Paul 1/4 each (1/8).
INSERT INTO PersAnkerBezieh VALUES (1,1,-1,1,0,0,1,0,1,0,1,-2,0,0,0,0,0,1,NULL),(1,1,-1,2,1,1,2,1,4,0,1,1,0,0,0,0,0,1,NULL),
  (1,1,-1,3,2,1,4,1,8,0,1,2,0,0,0,0,0,1,NULL),(1,1,-1,4,2,1,4,1,8,0,1,2,0,0,0,0,0,1,NULL);
-- Gift case 2 on 1 June 2025; the plan case's assets: a current account of 2,010,300 and a call-money
-- account of 450,000 that the gift case gives to Anna as a whole (disposition 6, lifetime gift).
INSERT INTO Vorgang VALUES (1,1,2,'20250601',1,0,'Schenkung',NULL,NULL,1);
INSERT INTO ZahlMitt VALUES (1,1,1,0,1,'Girokonto',2010300,2010300,100,NULL),(2,1,1,0,2,'Tagesgeld',450000,450000,100,NULL);
INSERT INTO VMZuordnung VALUES (1,1,2,1,1,80,2,1,6,3,1,1,NULL);
-- Marital gain of inheritance case 1: Erika's final assets 400,000; initial assets (owner kind 6)
-- of Max 10,300 and of Erika none.
INSERT INTO Zugewinn (IdMandant,IdPlanFall,IdVorgang,EndVermEhegatte) VALUES (1,1,1,400000);
INSERT INTO VMVerwalt VALUES (1,1,1,1,3,6,1,NULL,NULL,8,NULL),(1,1,1,2,4,6,2,NULL,NULL,8,NULL);
INSERT INTO AnfangVM VALUES (1,1,3,0,1,'Wertpapiere',10300,10300,100,NULL,NULL),(2,1,4,0,1,'keines',0,0,100,NULL,NULL);
-- Plan case 2 of client 1: shares in a company not listed (tax value 3,000,000) with their favoured
-- business assets record 1.
INSERT INTO PlanFall VALUES (1,2,0,1,1,'20260101',0,'GmbH-Anteile',0,NULL,NULL);
INSERT INTO VMVerwalt VALUES (1,2,-1,-1,5,1,2,NULL,NULL,8,NULL);
INSERT INTO AntKapGNN (IdRecSet,IdMandant,IdVermoegen,IsPauschalwert,IdGgst,Bezeich,StWert,VKWert,Waehrung,IsVerwaltVermGr50Proz,IdBegUnternehmensvermoegen)
  VALUES (1,1,5,0,1,'Muster GmbH',3000000,3000000,100,0,1);
