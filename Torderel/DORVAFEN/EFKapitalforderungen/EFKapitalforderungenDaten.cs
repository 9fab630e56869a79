/*
 * Holds one capital receivable: ids, label, debtor, kind of claim, interest not yet credited, and
 * three values (market value, calculated tax value and the tax value used for valuation). Two
 * read-only properties pass the tax or market value, together with the pending interest, to
 * EFKapitalforderungenBerechnung and return its result on every read. Copies go through
 * DORVAFENObjectComparer.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFKapitalforderungen
{
    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block D: Kapitalforderungen.
    /// </summary>
    [Serializable]
    public sealed class EFKapitalforderungenDaten :
        IEFKapitalforderungenErfassungMaskenDaten
    {
        # region public members

        # region Properties
        /// <summary>
        /// Fixed category Kapitalforderungen, computed on each read with no backing field.
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Kapitalforderungen; } }

        /// <summary>
        /// Id
        /// </summary>
        public int IdGegenstand { get; set; }

        /// <summary>
        /// Id in einem RecSet.
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// die Bezeichnung
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Flag: Wurden die Daten des Gegenstands inzwischen verändert?
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// der Verkehrswert
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// der berechnete Steuerwert
        /// </summary>
        public decimal? SteuerwertBerechnet { get; set; }

        /// <summary>
        /// der Steuerwert zur Verwendung bei der Bewertung, ggf. von Hand angepasst
        /// </summary>
        public decimal? Steuerwert { get; set; }

        /// <summary>
        /// der Schuldner
        /// </summary>
        public string Schuldner { get; set; }

        /// <summary>
        /// die Art der Forderung
        /// </summary>
        public ArtDerForderung ArtDerForderung { get; set; }

        /// <summary>
        /// die Höhe der noch nicht gutgeschriebene Zinsen
        /// </summary>
        public decimal? NochNichtGutgeschriebeneZinsen { get; set; }

        /// <summary>
        /// das Änderungsdatum
        /// </summary>
        public DateTime? DatAenderung { get; set; }
        # endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFKapitalforderungenDaten()
        {
            // Ids start at -1 instead of 0; IsDirty is set to false, which is its default.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFKapitalforderungenDaten CreateCopy(EFKapitalforderungenDaten value)
        {
            // Delegates copying to DORVAFENObjectComparer.CreateCopy.
            return DORVAFENObjectComparer.CreateCopy(value);
        }


        /// <summary>
        /// Not stored: each read calls EFKapitalforderungenBerechnung.SteuerwertNachZinsen with
        /// Steuerwert rather than SteuerwertBerechnet, so a hand-adjusted Steuerwert is what enters
        /// the result. Both arguments are passed on as nullable values.
        /// </summary>
        public decimal? SteuerwertNachZinsen
        {
            get
            {
                return Srv.EFKapitalforderungen.EFKapitalforderungenBerechnung.SteuerwertNachZinsen(
                    Steuerwert, NochNichtGutgeschriebeneZinsen);
            }
        }

        /// <summary>
        /// Computed on each read like SteuerwertNachZinsen, passing Verkehrswert and the same
        /// pending interest to VerkehrswertNachZinsen; a change to either input shows on the next
        /// read.
        /// </summary>
        public decimal? VerkehrswertNachZinsen
        {
            get
            {
                return Srv.EFKapitalforderungen.EFKapitalforderungenBerechnung.VerkehrswertNachZinsen(
                    Verkehrswert, NochNichtGutgeschriebeneZinsen);
            }
        }

        # endregion
    }
}
