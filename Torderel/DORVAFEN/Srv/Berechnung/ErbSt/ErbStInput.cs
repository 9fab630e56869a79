/*
 * Carries everything the inheritance tax calculation needs for one acquirer in one case. That
 * covers the general plan and case data, the acquirer's share, relationship, tax class and names,
 * and the renunciation flags. It also covers the amounts and switches for favoured business
 * assets, allowances, deductions and foreign tax credit. The class has no logic beyond its
 * constructor: a caller fills the properties and hands the object on through its three interfaces.
 * Nullable decimals let a value that was never entered be told apart from zero, while plain
 * decimals default to 0. The two acquisition lists are created once and shared by reference, so
 * callers add entries instead of assigning new lists.
 */
#define CODE_ANALYSIS

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    using System;
    using System.Collections.ObjectModel;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFMehrfacheErwerbe;
    using Torderel.DORVAFEN.EFVorerwerbe;
    using Torderel.DORVAFEN.QuotenPersonen;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.VorgangAllgemein;

    /// <summary>
    /// Berechnungseingabe fuer die Berechnung der Erbschaftsteuer.
    /// </summary>
    public class ErbStInput : IPlanfallVorgangAllgemeinDaten, IPersonBerechnungsInfo, IErbStDetailsEinzelerfassungInput
    {
        /// <summary>
        /// Ablagecontainer fuer vorerwerbeListe
        /// </summary>
        private readonly Collection<EFVorerwerbeDaten> vorerwerbeListe;

        /// <summary>
        /// Ablagecontainer fuer mehrfacherwerbListe
        /// </summary>
        private readonly Collection<EFMehrfacheErwerbeDaten> mehrfacherwerbListe;

        /// <summary>
        /// Gets or sets 
        /// Zähler der Erbquote des Erwerbers
        /// </summary>
        public int ErbquoteZaehler
        {
            // ErbquoteZaehler and ErbquoteNenner together form the acquirer's share as a fraction,
            // and GesetzlicheQuote is kept apart from them. Both are plain ints with no check, so
            // zero, negative values or a numerator above the denominator are all accepted here.
            // The constructor starts them at 1 and 2.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets
        /// Nenner der Erbquote des Erwerbers
        /// </summary>
        public int ErbquoteNenner
        {
            // Nothing here guards against a denominator of 0, so any code that divides by this
            // value has to handle that case itself. For example, numerator 1 with denominator 4
            // gives the fraction 1/4, and the default pair 1 and 2 gives 1/2.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets 
        /// Gesetzliche Quote Erwerbers im Vergleich zu den anderen Beteiligten
        /// </summary>
        public Bruch GesetzlicheQuote { get; set; }

        /// <summary>
        /// Gets or sets
        /// Beziehung des Erwerbers zu Ankerperson
        /// </summary>
        public BeziehungZuAnkerperson BeziehungZuAnkerperson { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public Steuerklasse StKl { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public SteuerklasseInternFuerPersFb StKlIntern { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErwerberBeziehungZuAnkerperson { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErblasserSchenkernameLang { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErwerberVornameNameGeburtsdatum { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErwerberVorname { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErwerberName { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public DateTime GeburtsdatumErwerber { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Gibt an, ob der Erbfall durch Ausschlagung entstanden ist.
        /// </summary>
        public bool IsAusschlagung { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public ArtErbverzicht ArtVerzicht { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public decimal? ErbteilDirekt { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Steuerpflichtiges Vermögen, nach Berücksichtigung der Bewertungsabschläge gem. 13 a, b ErbStG (Feld 16 der ESt-Anlage ErbSt 3b/3c/3d)
        /// </summary>
        public decimal? Vermoeg13a { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Freibetraege 13a Erbst
        /// </summary>
        public decimal? Freibetrag13a { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Persönlicher Abzugsbetrag für andere an den Tod gebundene und andere freigebig gewährte Ge-genstände (Feld 32 der ESt-Anlage ErbSt)
        /// </summary>
        public decimal? AndGgstBefreit { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Persönlicher Abzugsbetrag für Hausrat (Feld 48 der ESt-Anlage ErbSt)
        /// </summary>
        public decimal? HausratBefreit { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Schalter P19 Setze auf Progressionssatz erhöhen
        /// </summary>
        public decimal? ProgressionP19 { get; set; }

        /// <summary>
        /// Gets or sets. FB13aVerzichtLuF
        /// Schalter für FB13aVerzichtLuF - dieses Feld kann nur bei einem Erwerber (Person) vorhanden sein.
        /// Backup Bool
        /// </summary>
        public bool IsFB13aVerzichtLuF { get; set; }

        /// <summary>
        /// Gets or sets. FB13aVerzichtKapgesKz
        /// Schalter für FB13Kapges
        /// Backup Bool
        /// </summary>
        public bool IsFB13aVerzichtKapges { get; set; }

        /// <summary>
        /// Gets or sets. E13a100WKz
        /// Ist das Optionsmodell vergeben?
        /// Backup Bool
        /// </summary>
        public bool IsOptionsantrag13a100Prozent { get; set; }

        /// <summary>
        /// Gets or sets.
        /// W14Sw
        /// </summary>
        public decimal? ErhaltTA13ab { get; set; }

        /// <summary>
        /// Gets or sets
        /// W39Sw
        /// </summary>
        public decimal? UebertragTA13d { get; set; }

        /// <summary>
        /// Gets or sets
        /// W40Sw
        /// </summary>
        public decimal? ErhaltTA13d { get; set; }

        /// <summary>
        /// Gets or sets
        /// P41GrundSetbstErmitteltSw 
        /// </summary>
        public decimal? Beg13dGrundSelbstErmitteltSw { get; set; }

        /// <summary>
        /// Gets or sets
        /// p42AbgeschmolzenerVerschonungsabschlag13cErbStG
        /// </summary>
        public decimal AbgeschmolzenerVerschonungsabschlag13cErbStG { get; set; }

        /// <summary>
        /// Gets or sets
        /// Antrag13c
        /// bool 
        /// </summary>
        public bool IsAntrag13c { get; set; }

        /// <summary>
        /// Gets or sets. panrechenbAuslErbStSw
        /// Anrechenbare ausländische Erbschaftsteuer auf das begünstigte Vermögen.innerhalb einer summa summarum Einzelerfassung bzw. Schenkung.
        /// </summary>
        public decimal AnrechenbareAuslErbStAufDasBeg13aVerm { get; set; }
        
        /// <summary>
        /// Gets or sets.
        /// Antrag28a
        /// bool 
        /// </summary>
        public bool IsAntrag28a { get; set; }
        
        /// <summary>
        /// Gets or sets.
        /// p21VermoegenErwerberBereits
        /// Wert des dem Erwerber BereitsGehoerendenVermoegens
        /// </summary>
        public decimal WertdesDemErwerberBereitsGehoerendenVermoegens { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pSonstigeFreibetraege1312Sw
        /// Gibt akustiche Freibetrag gem. 13 Abs 1 Nr 1 und 2 Erbstg
        /// </summary>
        public decimal PSonstigeFreibetraege1312Sw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// bool istAbzugsbetrag13aInAnspruchGenommen (UI/Tooltip  FB13a)
        /// </summary>
        public bool IsPAbzugsbetrag13aInAnspruchGenommen { get; set; }

        /// <summary>
        /// Gets or sets.
        /// p26VervielfaeltigungsFaktor
        /// </summary>
        public decimal Vervielfaeltiger23 { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pErfassteSteuerAufVorerwerbSw
        /// </summary>
        public decimal PErfassteSteuerAufVorerwerbSw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pAnrechenbareAuslErbStSw  //NEU ersetzt W35Sw
        /// </summary>
        public decimal? PAnrechenbAuslErbStSw { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// pBesondereAufwendungenSw 
        /// </summary>
        public decimal? PBesondereAufwendungenSw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pSonstigeErwerbeErbStEinzelerfSw
        /// </summary>
        public decimal? PSonstigeErwerbeErbStEinzelerfSw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pSonstigeErwerbeAuflagenSw
        /// </summary>
        public decimal PSonstigeErwerbeAuflagenSw { get; set; }

        /// <summary>
        /// Gets MehrfacheErwerbeListe.
        /// </summary>
        public Collection<EFMehrfacheErwerbeDaten> MehrfacheErwerbeListe
        {
            // The getter always returns the instance built in the constructor, never null and
            // never a fresh list. Because there is no setter, entries for multiple acquisitions
            // are added to or removed from this same collection, and every holder of the reference
            // sees the change.
            get
            {
                // The field itself is handed out, not a copy, so changes made through the returned
                // collection change this object's state directly.
                return this.mehrfacherwerbListe;
            }
        }

        /// <summary>
        /// Gets VorerwerbeListe.
        /// </summary>
        public Collection<EFVorerwerbeDaten> VorerwerbeListe
        {
            // As with MehrfacheErwerbeListe, the prior acquisitions live in one collection fixed
            // at construction. Callers fill it with EFVorerwerbeDaten entries through Add and
            // cannot swap it for another list or for null.
            get
            {
                return this.vorerwerbeListe;
            }
        }

        /// <summary>
        /// Gets or sets. J
        /// ahreswert der Rente
        /// </summary>
        public decimal PJahreswertDerRenteSw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pSteuerfrZugewinnausgleichSw
        /// </summary>
        public decimal PSteuerfrZugewinnausgleichSw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pErfassterSteuerwertVorerwerbSw
        /// </summary>
        public decimal PErfassterSteuerwertVorerwerbSw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pGeltendGemachterPflichtteilSw
        /// </summary>
        public decimal PGeltendGemachterPflichtteilSw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// pSonstigeErwerbeVersicherRentenLastenSw
        /// </summary>
        public decimal PSonstigeErwerbeVersicherRentenLastenSw { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public Int32 MandantNummer { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public String MandantnameLang { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string PlanfallBezeichnung { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public ArtPlanfall ArtPlanfall { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public int IdAnkerperson { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string VorgangBezeichnung { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public DateTime VorgangStichtag { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public ArtVorgang ArtVorgang { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public int IdVorgang { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public DateTime? FamilienStandSeit { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public Familienstand Familienstand { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public DateTime? GueterstandSeit { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public Gueterstand Gueterstand { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public PersGgst PersGgst { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErbStInput"/> class.
        /// </summary>
        public ErbStInput()
        {
            // Both lists must exist before anyone reads MehrfacheErwerbeListe or VorerwerbeListe,
            // and as readonly fields they can only be assigned in the constructor. Empty lists
            // stand for an acquirer with no prior and no multiple acquisitions.
            this.vorerwerbeListe = new Collection<EFVorerwerbeDaten>();
            this.mehrfacherwerbListe = new Collection<EFMehrfacheErwerbeDaten>();

            // The default share is numerator 1 over denominator 2, that is 1/2. A caller that
            // knows the real share overwrites both values. GesetzlicheQuote is not set here, so it
            // stays null until assigned.
            ErbquoteZaehler = 1;
            ErbquoteNenner = 2;
            // PersGgst gets a new instance here. The other reference properties, such as the name
            // strings and GesetzlicheQuote, stay null, and the DateTime properties stay at
            // DateTime.MinValue.
            this.PersGgst = new PersGgst();
            // The initializer receives the object the property already refers to, so this call
            // must come after the assignment above. In the other order it would be handed the
            // property's still-null value.
            ZusammengefassteGegenstandInfoInitializer.InitEmptyGegenstandsInfo(this.PersGgst);
        }
    }
}
