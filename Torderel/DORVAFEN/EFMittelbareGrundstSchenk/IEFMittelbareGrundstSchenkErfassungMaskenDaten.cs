/*
 * Mask data for one item: an ArtZuwendung, location fields, nullable price and cost amounts, a
 * Verkehrswert and two pairs of Steuerwert fields, one for the state before Umbau.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFMittelbareGrundstSchenk
{
    // Grundstück und Schenkung betreffend Grundstück

    public interface IEFMittelbareGrundstSchenkErfassungMaskenDaten : IEFCommonData
    {

        #region  Eigenschaften

        /// <summary>
        /// Not nullable, so a new object starts with the enum's default value.
        /// </summary>
        ArtZuwendung ArtZuwendung { get; set; }           // Art der Zuwendung     


        string StrasseHsnr  { get; set; }                 // Lage: Strasse/HNr.
        string PLZ { get; set; }                          // Lage: Postleitzahl
        string Ort { get; set; }                          // Lage: Ort

        string Grundbuch { get; set; }                      // Lage: Grundbuch
        string Finanzamt { get; set; }                      // Lage: Finanzamt
        string Steuernummer { get; set; }                   // Lage: Steuernummer

        /// <summary>
        /// Every amount here is nullable, so a blank field stays distinct from an entered zero.
        /// </summary>
        decimal? GesamtpreisGesamtkosten { get; set; }      // Gesamtpreis des übertragenenen (restlichen) Miteigentumsanteiles/ 
                                                            // Gesamtkosten des unvollendeten Bauvorhabens
        decimal? ZuwendungKaufpreis { get; set; }            // Zugewendeter Kaufpreis
        decimal? ZuwendungHerstellungskosten { get; set; } // Zugewendete Herstellkosten
        decimal? ZuwendungBaukosten { get; set; }          // Zugewendete Baukosten

        decimal? Verkehrswert { get; set; }                 // Verkehrswert

        /// <summary>
        /// SteuerwertBerechnet and SteuerwertHatVorrang form a pair that the two VorUmbau fields
        /// repeat; all four are separate nullable fields that nothing in this contract ties
        /// together.
        /// </summary>
        decimal? SteuerwertBerechnet { get; set; }          // vom BW braucht die UI nur den berechneten SW, Vorrang wird von der BL berücksichtigt

        decimal? SteuerwertHatVorrang { get; set; }         // Steuerwert als BV entsprechend der beabsichtigten Erklärung
       
        decimal? SteuerwertBerechneVorUmbau { get; set; }   // berechneter SW vor Umbaumaßnahmen

        decimal? SteuerwertHatVorrangVorUmbau { get; set; } // SW vor Umbaumaßnahmen nach § 12 Abs. 6 Satz 2 BewG



        # endregion                         
    }
}
