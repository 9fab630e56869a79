/*
 * Holds the inputs for comparing one acquirer's tax burden across planning scenarios. These are
 * case and procedure identification, family and marital property status, the acquirer's quota, tax
 * class and personal data, per-acquirer inheritance and gift tax figures with their totals, and
 * two row lists for the report. All members are plain auto-properties, so the class computes
 * nothing and does not keep totals such as SummeZuZahlendeSteuerErbSt consistent with the
 * individual amounts or the rows. The constructor creates both lists empty, and the Serializable
 * attribute requires every property type to be serializable for that form of copying.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.Srv.Berechnung.Belastungsvergleich {
    /// <summary>
    /// <para>
    /// Berechnungs-Input für den Belastungsvergleich.
    /// </para>
    /// </summary>
    [Serializable]
    public sealed class BelastungsvergleichInput : IPlanfallVorgangAllgemeinDaten, IPersonBerechnungsInfo {
        #region  IMPLEMENTIERUNG IPlanfallVorgangAllgemeinDaten

        /// <summary>
        /// Holt oder setzt die Mandantnummer.
        /// 4 Stellen in der Art 'MMMM'.
        /// </summary>
        public int MandantNummer {
            // As in the estate analysis input, the number is an int, so the leading zeros of the
            // 'MMMM' form are lost (0042 becomes 42) and the four-digit limit is not enforced
            // here.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den langen Mandantnamen.
        /// </summary>
        public string MandantnameLang {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Planfallbezeichnung.
        /// </summary>
        public string PlanfallBezeichnung {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Art des Planfalls.
        /// </summary>
        public ArtPlanfall ArtPlanfall {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die ID des Planfalls.
        /// </summary>
        public int IdPlanfall {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die ID der Ankerperson.
        /// </summary>
        public int IdAnkerperson {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Vorgangsbezeichnung.
        /// </summary>
        public string VorgangBezeichnung {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den Vorgangsstichtag.
        /// </summary>
        public DateTime VorgangStichtag {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Art des Vorgangs.
        /// </summary>
        public ArtVorgang ArtVorgang {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die ID des Vorgangs der Ankerperson.
        /// </summary>
        public int IdVorgang {
            get;
            set;
        }
        #endregion

        #region IMPLEMENTIERUNG IQuotenVorgang

        /// <summary>
        /// Familienstand seit.
        /// </summary>
        public DateTime? FamilienStandSeit {
            get;
            set;
        }

        /// <summary>
        /// Familienstand.
        /// </summary>
        public Familienstand Familienstand {
            get;
            set;
        }

        /// <summary>
        /// Gueterstand seit.
        /// </summary>
        public DateTime? GueterstandSeit {
            get;
            set;
        }

        /// <summary>
        /// Gueterstand.
        /// </summary>
        public Gueterstand Gueterstand {
            get;
            set;
        }

        /// <summary>
        /// Die Bezeichnung der aus der ParameterAusgangslage.BasisausgangsLage in der Vorgängerbehandlung (Plan oder Ist) zu verwendenden Basisausgangslage.
        /// </summary>
        public string BezeichnungDerBasisausgangslage {
            // Unlike the estate analysis input, this class also carries the name of the base
            // situation. The property accepts null or any string and performs no lookup of its
            // own.
            get;
            set;
        }
        #endregion

        #region  IMPLEMENTIERUNG IPersonBerechnungsInfo

        /// <summary>
        /// Holt oder setzt die Erbquote im Zähler.
        /// </summary>
        public int ErbquoteZaehler {
            // The quota is held as two ints; for example, ErbquoteZaehler 1 with ErbquoteNenner 4
            // is one quarter. GesetzlicheQuote is kept separately in the Bruch type, and nothing
            // here keeps the two representations equal or the denominator nonzero. An unset
            // ErbquoteNenner is 0.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Erbquote im Nenner.
        /// </summary>
        public int ErbquoteNenner {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die gesetzliche Quote.
        /// </summary>
        public Bruch GesetzlicheQuote {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Beziehung zu Ankerperson.
        /// </summary>
        public BeziehungZuAnkerperson BeziehungZuAnkerperson {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Steuerklasse.
        /// </summary>
        public Steuerklasse StKl {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die interne Steuerklasse.
        /// </summary>
        public SteuerklasseInternFuerPersFb StKlIntern {
            get;
            set;
        }
        #endregion

        #region  PUBLIC PROPERTIES

        /// <summary>
        /// Holt oder setzt die ErwerberBeziehungZuErblasser.
        /// </summary>
        public string ErwerberBeziehungZuAnkerperson {
            get;
            set;
        }

        /// <summary>
        /// Vollständiger Name des Erblässers.
        /// </summary>
        public string ErblasserSchenkernameLang {
            get;
            set;
        }

        /// <summary>
        /// Vorname Name Geburtsdatum des Erwerbers.
        /// </summary>
        public string ErwerberVornameNameGeburtsdatum {
            // A combined display string kept beside the separate ErwerberVorname, ErwerberName and
            // GeburtsdatumErwerber. Setting the parts does not update this string, and setting the
            // string does not update the parts.
            get;
            set;
        }

        /// <summary>
        /// Erwerbervorname.
        /// </summary>
        public string ErwerberVorname {
            get;
            set;
        }

        /// <summary>
        /// Erwerbername.
        /// </summary>
        public string ErwerberName {
            get;
            set;
        }

        /// <summary>
        /// Erwerbergeburtsdatum.
        /// </summary>
        public DateTime GeburtsdatumErwerber {
            // Not nullable, so an unknown birth date reads as DateTime.MinValue rather than null.
            get;
            set;
        }

        /// <summary>
        /// Rückgabe ob der Erwerber ausschlagung oder pflichverzicht hat.
        /// </summary>
        /// <remarks>
        /// Zurücksetzen nach Berücksichtigung in die Quotenberechnung.
        /// </remarks>
        public bool IsAusschlagung {
            get;
            set;
        }

        /// <summary>
        /// Rückgabe des Verzichts, falls vorhanden.
        /// </summary>
        /// <remarks>
        /// Zurücksetzen nach Berücksichtigung in die Quotenberechnung.
        /// </remarks>
        public ArtErbverzicht ArtVerzicht {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SteuerZuZahlenGerundet.
        /// </summary>
        public decimal SteuerZuZahlenGerundet {
            // The decimal tax amounts from here on default to 0. Inheritance tax figures (ErbSt,
            // ErwerbErwerberErbschaftVW) and gift tax figures (SchSt, SteuerZuZahlen,
            // AbloesebetragSchSt, ErwerbErwerberSchenkungVW) are kept in separate properties. Each
            // has a per-acquirer value and a Summe counterpart that is assigned on its own, not
            // added up from the rows or the scenarios.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Abloesebetrag.
        /// </summary>
        public decimal Abloesebetrag {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die NettoverkehrswertSchenkung.
        /// </summary>
        public decimal NettoverkehrswertSchenkung {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SteuerZuZahlensch.
        /// </summary>
        public decimal SteuerZuZahlen {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die AbloesebetragSchSt.
        /// </summary>
        public decimal AbloesebetragSchSt {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die GesZuZahlendeSteuer.
        /// </summary>
        public decimal GesZuZahlendeSteuer {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SteuerProzentual.
        /// </summary>
        public decimal SteuerProzentual {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeVkWerteGes.
        /// </summary>
        public decimal SummeVkWerteGes {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeErwerbErbStVw.
        /// </summary>
        public decimal SummeErwerbErbStVw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeZuZahlendeSteuerErbSt.
        /// </summary>
        public decimal SummeZuZahlendeSteuerErbSt {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeAbloesebetrag.
        /// </summary>
        public decimal SummeAbloesebetrag {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den ErwerbErwerberSchenkungVW.
        /// </summary>
        public decimal ErwerbErwerberSchenkungVW {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeZuZahlendeSchSt.
        /// </summary>
        public decimal SummeZuZahlendeSchSt {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeAbloesebetragSchSt.
        /// </summary>
        public decimal SummeAbloesebetragSchSt {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die ErwerbErwerberErbschaftVW.
        /// </summary>
        public decimal ErwerbErwerberErbschaftVW {
            get;
            set;
        }

        /// <summary>
        /// Zeilendaten des Belastungsvergleichs.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public Collection<BelastungsvergleichPersonenZeilenDaten> BelastungsvergleichZeilenDatenListe {
            // Both lists are created empty by the constructor but can be replaced, or set to null,
            // through the public setters. Per-person rows and plan case rows are kept in separate
            // collections, so a row added to one does not appear in the other.
            get;
            set;
        }

        /// <summary>
        /// BelastungsvergleichPlanfallDatenListe.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public Collection<BelastungsvergleichPlanfallDaten> BelastungsvergleichPlanfallDatenListe {
            get;
            set;
        }
        #endregion

        #region  KONSTRUKTOREN

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="Torderel.DORVAFEN.Srv.Berechnung.Belastungsvergleich.BelastungsvergleichInput"/> Klasse.
        /// </summary>
        [InjectionConstructor]
        public BelastungsvergleichInput() {
            // Creating the lists here lets callers add rows to a new instance straight away.
            // Deserialization with a formatter that skips constructors does not pass through these
            // two assignments.
            BelastungsvergleichZeilenDatenListe = new Collection<BelastungsvergleichPersonenZeilenDaten>();
            BelastungsvergleichPlanfallDatenListe = new Collection<BelastungsvergleichPlanfallDaten>();
        }
        #endregion
    }
}
