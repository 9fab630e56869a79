/*
 * Declares settable decimal amounts for the Inl land group, with Beg13A and Beg13D forms, NiBeg13a
 * amounts and the InlGrund100 pair. Most names recur on IReinwertAuslGrund, where one shared
 * property can serve both.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertInlGrund
    {
        decimal InlGrundOhneVzgdSatSw { get; set; }
        decimal Beg13AInlGrundOhneVzgdSatSw { get; set; }
        decimal Beg13AInlGrundOhneVzgdSatVmSw { get; set; }
        decimal Beg13DInlGrundOhneVzgdSatVmSw { get; set; }
        decimal Beg13AInlGrundBis20Sw { get; set; }
        decimal Beg13AInlGrundVerwaltVermBis20Sw { get; set; }
        decimal Beg13AInlGrundVerwaltVermOhneVzgdSatVmSw { get; set; }
        decimal InlGrundSw { get; set; }
        decimal BegGrundvermSw { get; set; }
        /// <summary>
        /// Unprefixed here, while the Euewr and Ausl interfaces use
        /// EuewrVermietetesGrundvermoegenSw.
        /// </summary>
        decimal VermietetesGrundvermoegenSw { get; set; }
        decimal NiBeg13aInlGrundOhneVzgdSatVmSw { get; set; }
        decimal InlGrund100SwOhneVzgdSatSw { get; set; }
        decimal InlGrund100OhneVzgdSatVmSw { get; set; }
    }
}
