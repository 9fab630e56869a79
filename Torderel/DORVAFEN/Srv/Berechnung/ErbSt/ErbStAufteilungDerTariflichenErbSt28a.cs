/*
 * Keeps the two results of splitting the tariff tax: the share before deductions and the final
 * share. Neither is computed or rounded here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Both fields can be set in any order, because the class checks no relation between them.
    /// </summary>
    public class ErbStAufteilungDerTariflichenErbSt28a
    {
        //H 28a.1 (5) "Beerbung eines Erblassers mit Wohnsitz außerhalb EU/EWR"
        //tariflichen ErbSt wird aufgeteilt auf das Beg. nach § 13a vor Abzug der ErbSt und diese ErbSt selbst
        //(sowie auf das Begünstigungsvermögen nach § 13b Absatz 4; dies wird vom Programm nicht unterstützt).
        //H 28a.1 (8) "Aufteilung der tariflichen ErbSt", H 28a.1 (9)
        public decimal AufDasBeg13aVermEntfallendeSteuerVorAbzuegen { set; get; }

        //H 28a.1 (9); H 28a.1 (10)
        //auf das Beg. nach § 13a entfallende tarifliche ErbSt
        public decimal AufDasBeg13aVermEntfallendeSteuer { set; get; }
    }
}
