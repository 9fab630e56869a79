/*
 * Carries every value the estate analysis needs for one plan case as settable properties. These
 * cover case and procedure identification, family and marital property status, estate totals and
 * quota sums, compulsory share and partition order amounts, and the percentage and banded values
 * for legacies and conditions. Callers fill the properties and the calculation reads them. The
 * class itself computes, checks and links nothing, so a sum such as SummeErbteil is not derived
 * from the row list and keeps whatever was last assigned. Because the class is marked
 * Serializable, every property type must also be serializable for an instance to be copied that
 * way.
 */
#region USING

using System;

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.EFPflichtteile;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Interface.IData.Nachlass;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.Framework.ObjectBuilder;

#endregion

namespace Torderel.DORVAFEN.Srv.Berechnung.Nachlassanalyse
{
    /// <summary>
    /// <para>
    /// Berechnungs-Input für die Nachlassanalyse.
    /// </para>
    /// </summary>
    [Serializable]
    public sealed class NachlassanalyseInput : IPlanfallVorgangAllgemeinDaten, IPersoenlicheNachlassverbindlichkeitenInfos,
                                               IPersoenlicheAndVermaechtnisse, IPersoenlicheAuflagen, IPersoenlichePflichtteile
    {
        #region  IMPLEMENTIERUNG IPlanfallVorgangAllgemeinDaten

        /// <summary>
        /// Holt oder setzt die Mandantnummer.
        /// 4 Stellen in der Art 'MMMM'.
        /// </summary>
        public int MandantNummer {
            // Stored as an int, so the four-digit 'MMMM' form is not kept: a number written 0042
            // is held as 42, and any padding to four places has to be applied when the value is
            // formatted. Nothing in this class limits the value to four digits or rejects zero or
            // negative numbers.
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
        /// Vollständiger Name des Erblässers.
        /// </summary>
        public string ErblasserSchenkernameLang {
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
            // Not nullable: an instance whose date was never assigned holds DateTime.MinValue
            // rather than an empty value, so code that must recognise a missing date has to test
            // for that default. FamilienStandSeit and GueterstandSeit below are nullable and can
            // be null instead.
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
        #endregion

        #region  PUBLIC PROPERTIES

        /// <summary>
        /// Holt oder setzt den zu verteilenden Nachlass.
        /// </summary>
        public decimal ZuVerteilNachlassNA {
            // The decimal amounts in this region default to 0, so an amount that was never set
            // reads the same as a computed zero. This property name equals the string value of the
            // NachlassanalyseKeys constant of the same name. The same is true of
            // NettowertNachlassVorZuwendungNA, NachlZuzglGeltendGemPflichtteile,
            // NachlassFuerPflichtteilNA, NachlassFuerPflichtteilsanspruch, SummeAnteilRechnerisch,
            // SummeVersRenten, SummeGesErwerb and SummeErbSt.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den NettowertNachlassVorZuwendung.
        /// </summary>
        public decimal NettowertNachlassVorZuwendungNA {
            get;
            set;
        }

        /// <summary>
        /// Holt den ArtErbverteilungsVerfahren.
        /// </summary>
        public Erbverteilungsverfahren ArtErbverteilungsverfahren {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeZaehler.
        /// </summary>
        /// <remarks>
        /// Wenn es an dieser Stelle hinsichtlich des Namen zu Unklarheiten kommt, so dann an der Legacy. Denn die Namen sind einmal auf GenInit und einmal im regulären Legacy Formular verschiedenartig codiert.
        /// </remarks>
        public decimal SummeZaehler {
            // Numerator and denominator are held as two separate decimals rather than one
            // fraction; for example, SummeZaehler 3 with SummeNenner 4 stands for three quarters.
            // Nothing in this class keeps SummeNenner nonzero, so any code that divides the two
            // has to handle a denominator of 0, which is also the value of an unset property.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeNenner.
        /// </summary>
        /// <remarks>
        /// Wenn es an dieser Stelle hinsichtlich des Namen zu Unklarheiten kommt, so dann an der Legacy. Denn die Namen sind einmal auf GenInit und einmal im regulären Legacy Formular verschiedenartig codiert.
        /// </remarks>
        public decimal SummeNenner {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeErbteil.
        /// </summary>
        public decimal SummeErbteil {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeVermaechtnis.
        /// </summary>
        public decimal SummeVermaechtnis {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeAuflagen.
        /// </summary>
        public decimal SummeAuflagen {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeUnentgeltNachlErwerb.
        /// </summary>
        public decimal SummeNachlassErwerb {
            get;
            set;
        }

        /// <summary>
        /// Zeilendaten der Nachlassanalyse (überschreibt Zeilendaten der Ankerbehandlung wenn abweichende Berechnung).
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public Collection<NachlassanalyseZeilenDaten> NachlassanalyseZeilenDatenListe {
            // The constructor starts this as an empty collection, so a fresh instance never
            // returns null here. The public setter, however, accepts any collection including
            // null, after which code iterating the rows would fail. Assigning a new collection
            // replaces the old one instead of merging its rows.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den Pflichtanteil des Beansprucht.
        /// </summary>
        public decimal PflichtteilBeansprucht {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den PflichtZuzgGeltendGemacht.
        /// </summary>
        public decimal NachlZuzglGeltendGemPflichtteile {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt einen NachlassFuerPflichteil.
        /// </summary>
        public decimal NachlassFuerPflichtteilNA {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt einen NachlassFuerPflichteil.
        /// </summary>
        public decimal NachlassFuerPflichtteilsanspruch {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeAnteilRechnerisch.
        /// </summary>
        public decimal SummeAnteilRechnerisch {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummePflichtteile.
        /// </summary>
        public decimal SummePflichtteile {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummePflichtteilsersatz.
        /// </summary>
        public decimal SummePflichtErbersatz {
            get;
            set;
        }

        /// <summary>
        /// Gets oder setzt die SummeErwerbErbteilNundneunzigerkonto.
        /// </summary>
        public decimal SummeErwerbe {
            // The name is plural, but the matching key NachlassanalyseKeys.SummeErwerb has the
            // value "SummeErwerb". Unlike SummeErbSt, SummeVersRenten and SummeGesErwerb, this
            // property name is therefore not identical to its key string.
            get;
            set;
        }

        /// <summary>
        /// Gets oder setzt die SummeVzgdAusserhalbNachlass.
        /// </summary>
        public decimal SummeAusserhalbNachlass {
            get;
            set;
        }

        /// <summary>
        /// Gets oder setzt die SummeVersrenten.
        /// </summary>
        public decimal SummeVersRenten {
            get;
            set;
        }

        /// <summary>
        /// Gets oder setzt die SummeErwGesamt.
        /// </summary>
        public decimal SummeGesErwerb {
            get;
            set;
        }

        /// <summary>
        /// Holt die SummeErbSt.
        /// </summary>
        public decimal SummeErbSt {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Frage ob es eine Teilungsanordnung gibt.
        /// </summary>
        public bool IsMitTeilungsanordnung {
            // Defaults to false. The partition order amounts that follow are plain decimals
            // assigned independently of this flag, so they keep whatever was set even while the
            // flag is false.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den NichtVerteilterNachlass.
        /// </summary>
        public decimal NachlassNachTeilAnordnung {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den NichtErteilteTA.
        /// </summary>
        public decimal NachlassNichtVerteilt {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeAbloesebetraege.
        /// </summary>
        public decimal Ausgleichszahlung {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeTaErbteil.
        /// </summary>
        public decimal SummeTaErbteil {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeTaRestnachl.
        /// </summary>
        public decimal SummeTaRestnachlass {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SummeRestnachlass.
        /// </summary>
        public decimal SummeRestnachlass {
            get;
            set;
        }
        #endregion

        #region  IMPLEMENTIERUNG  IPersoenlicheAndVermaechtnisse

        /// <summary>
        /// Holt oder setzt den Begünstigungsanteil Schenkerwert für Vermächtnisse und Vorausvermächtnisse.
        /// </summary>
        public decimal? PBegAndVermaechtSw {
            // The legacy and condition percentages are nullable decimals, so null can mark a value
            // that was not provided, as distinct from an explicit 0. Each comes as an Sw and a Vw
            // variant, one per valuation basis named in its summary, and the two are stored and
            // read independently.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den Begünstigungsanteil Verwaltungswert für Vermächtnisse und Vorausvermächtnisse.
        /// </summary>
        public decimal? PBegAndVermaechtVw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den Belastung mit Anteil am Nachlass  für Vermächtnisse und Vorausvermächtnisse nach Schenkerwert.
        /// </summary>
        public decimal? PBelAndVermaechtSw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den Belastung mit Anteil am Nachlass  für Vermächtnisse und Vorausvermächtnisse nach Verwaltungsverkehrswert.
        /// </summary>
        public decimal? PBelAndVermaechtVw {
            get;
            set;
        }
        #endregion

        #region  IMPLEMENTIERUNG IPersoenlicheAuflagen

        /// <summary>
        /// Holt oder setzt den Prozentsatz am gesamten Nachlasserwerb unter Auflage nach Schenkerwert.
        /// </summary>
        public decimal? PErwerbeAusAuflagenSw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den Prozentsatz am gesamten Nachlasserwerb unter Auflage nach Verwaltungsverkehrswert.
        /// </summary>
        public decimal? PErwerbeAusAuflagenVw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Prozentsatz der zu Leistenden Auflage an Nachlasserwerb.
        /// </summary>
        public decimal? PZuLeistendeAuflagenSw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Prozentsatz der zu Leistenden Auflage an Nachlasserwerb.
        /// </summary>
        public decimal? PZuLeistendeAuflagenVw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den gemeinen Wert des Gesamthandsvermoegens bis 20 % nach Schenkerwert.
        /// </summary>
        public decimal WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw {
            // This and the following eight properties split each amount into three bands by share,
            // as their names give them: up to 20 %, above 20 % and below 90 %, and 90 % or more.
            // By those names, a share of 20 % belongs to the Bis20 band, 50 % to Gr20BisKleiner90
            // and exactly 90 % to Ab90. Unlike the percentages above they are not nullable, so an
            // unused band reads as 0.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den gemeinen Wert des Gesamthandsvermoegens von >20  bis< 90 % nach Schenkerwert.
        /// </summary>
        public decimal WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den gemeinen Wert des Gesamthandsvermoegens von >= 90 %nach Schenkerwert.
        /// </summary>
        public decimal WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den anteiliges Vermoegen bis 20 % nach Schenkerwert.
        /// </summary>
        public decimal AnteiligesNettoVerwaltVermAuflagenBis20Sw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den anteiliges Vermoegen von >20 bis 90 % nach Schenkerwert.
        /// </summary>
        public decimal AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den anteiliges Vermoegen von >=90 % nach Schenkerwert.
        /// </summary>
        public decimal AnteiligesNettoVerwaltVermAuflagenAb90Sw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den persoenlichem Anteil am Gesamthandsvermoegen kapitalisiert bei bis 20 %.
        /// </summary>
        public decimal KapWertPersGesAntAuflagenBis20Sw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den persoenlichem Anteil am Gesamthandsvermoegen kapitalisiert bei >20 bis 90 %.
        /// </summary>
        public decimal KapWertPersGesAntAuflagenGr20BisKleiner90Sw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt den persoenlichem Anteil am Gesamthandsvermoegen kapitalisiert bei >=90 %.
        /// </summary>
        public decimal KapWertPersGesAntAuflagenAb90Sw {
            get;
            set;
        }
        #endregion

        #region  IMPLEMENTIERUNG IPersoenlichePflichtteile

        /// <summary>
        /// Holt oder setzt die PBeanspruchtFalllaw in Verkehrswerte.
        /// </summary>
        public decimal? PPflichtteilVw {
            // Nullable like the other compulsory share values, so null and 0 stay distinguishable.
            // PPflichtteilVw and PflichtteilVw are separate properties with their own storage, so
            // assigning one leaves the other unchanged.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die PBeanspruchtFalllaw in Verkehrswerten.
        /// </summary>
        public decimal? PflichtteilVw {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die PBeanspruchtFalllaw in Schenkerswerten.
        /// </summary>
        public decimal? PflichtteilSw {
            get;
            set;
        }
        #endregion

        #region  KONSTRUKTOREN

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="Torderel.DORVAFEN.Srv.Berechnung.Nachlassanalyse.NachlassanalyseInput"/> Klasse.
        /// </summary>
        [InjectionConstructor]
        public NachlassanalyseInput() {
            // Creating the list here lets callers add rows to a new instance straight away.
            // Deserialization with a formatter that does not run constructors, such as
            // BinaryFormatter, bypasses this line and restores whatever collection the serialized
            // data held.
            NachlassanalyseZeilenDatenListe = new Collection<NachlassanalyseZeilenDaten>();
        }
        #endregion
    }
}
