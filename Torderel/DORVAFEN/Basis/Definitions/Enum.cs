/*
 * Enumerations that give the planning code typed codes for asset kinds, owners, relationships to
 * the anchor person, tax classes, legal states and workflow choices. Many carry explicit numbers
 * because their integer values are stored or must line up with lookup tables, so the number, not
 * the member name, is what has to stay stable. Most use -1 or 0 for an undefined state. Where 0 is
 * a real member instead, a default-initialised field or variable starts out holding that member.
 * Some enums repeat member names of others with matching numbers, so an integer cast between them
 * keeps the member.
 */
namespace Torderel.DORVAFEN.Basis.Definitions
{
    /// <summary>
    /// Defines valid values for type of Anspruch.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1717:OnlyFlagsEnumsShouldHavePluralNames", Justification = "Won't fix. Suppression is OK here.")]
    public enum ArtDesAnspruchs
    {
        /// <summary>
        /// Versicherungen, not Undefined, holds 0, so a field of this type left at its default
        /// reads as Versicherungen; Renten is 1.
        /// </summary>
        Undefined = -1,
        Renten = 1,
        Versicherungen = 0
    }

    /// <summary>
    /// Defines valid values for type of Verteilung.
    /// </summary>
    public enum ArtVerteilung
    {
        /// <summary>
        /// Undefined is 0, which is also default(ArtVerteilung), so an unset field reads as
        /// Undefined.
        /// </summary>
        Undefined = 0,
        InProzent = 1,
        AlsQuotient = 2,
    }

    /// <summary>
    /// Defines valid values for type of unternehmen
    /// </summary>
    public enum ArtUnternehmen
    {
        /// <summary>
        /// Numbering here differs from ArtUnternehmenEwV: Einzelunternehmen is 0 here, but
        /// EinzelunternehmenFreiberuflich is 2 there. Only Personengesellschaft shares a value (1),
        /// so an integer cast between the two enums does not map members by meaning.
        /// </summary>
        Undefined = -1,
        Einzelunternehmen = 0,
        Personengesellschaft = 1,
        Kapitalgesellschaft = 2,
    }

    /// <summary>
    /// Defines valid values for HoeheDesVerwalteVermoegens.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1717:OnlyFlagsEnumsShouldHavePluralNames", Justification = "Won't fix. Suppression is OK here.")]
    public enum ArtHoeheDesVerwaltVermoegens
    {
        /// <summary>
        /// Members after Undefined count on from -1: None is 0, Bis20 1, Gr20BisKleiner90 2, Ab90
        /// 3. Inserting a member in the middle shifts every later value.
        /// </summary>
        Undefined = -1,
        None,
        Bis20,
        Gr20BisKleiner90,
        Ab90,
    }

    /// <summary>
    /// Defines valid values for art des gegenstands for Par13.
    /// </summary>
    public enum ArtDesGegenstandsPara13
    {
        /// <summary>
        /// Implicit numbering gives AndereBeweglicheKoerperlicheGegenstaende 0 and
        /// SonstigeGegenstaendeNachPara13Abs1Nr2ff 1.
        /// </summary>
        Undefined = -1,
        AndereBeweglicheKoerperlicheGegenstaende,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "ff")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ff")]
        SonstigeGegenstaendeNachPara13Abs1Nr2ff
    }

    /// <summary>
    /// Defines valid values for art der forderung
    /// </summary>
    public enum ArtDerForderung
    {
        /// <summary>
        /// Values mix implicit and explicit numbering: Guthaben 0, Bausparguthaben 1,
        /// Steuererstattungen 2, TypischStilleBeteiligungLaufzeitAmStichtagGr5 3, then
        /// AndereKapitalforderungen 4, SonstigeForderungen 5 and Abfindungen 6. Declaration order
        /// therefore differs from numeric order, and Enum.GetValues lists Abfindungen last.
        /// </summary>
        Undefined = -1,
        Guthaben,
        Bausparguthaben,
        Steuererstattungen,
        TypischStilleBeteiligungLaufzeitAmStichtagGr5,
        /// <summary>
        /// Abfindungen is declared before 4 and 5 but numbered 6. Without its explicit number it
        /// would take 4 and equal AndereKapitalforderungen.
        /// </summary>
        Abfindungen = 6,
        AndereKapitalforderungen = 4,
        SonstigeForderungen = 5,
    }

    /// <summary>
    /// Defines valid value for ArtDerBelastung
    /// </summary>
    public enum ArtDerBelastung
    {
        /// <summary>
        /// Implicit numbering runs from KeinBeguenstigterGegenstand at 0 to
        /// BeguenstigtesGrundvermoegen at 4.
        /// </summary>
        Undefined = -1,
        KeinBeguenstigterGegenstand,
        LandUndForstwirtschaftlicherGegenstand,
        BeguenstigterAnteil,
        BeguenstigtesBetriebsvermoegen,
        BeguenstigtesGrundvermoegen,
    }

    /// <summary>
    /// Defines valid value for ArtWirtschaftsjahr
    /// </summary>
    public enum ArtWirtschaftsjahr
    {
        /// <summary>
        /// Undefined and KalendergleichesWirtschaftsjahr both equal 0, so they compare equal and a
        /// stored 0 cannot tell them apart; ToString on 0 may return either name.
        /// AbweichendesWirtschaftsjahr follows the last explicit value and is 1.
        /// </summary>
        Undefined = 0,
        KalendergleichesWirtschaftsjahr = 0,
        AbweichendesWirtschaftsjahr,
    }

    /// <summary>
    /// Defines valid value for kostenarten.
    /// </summary>
    public enum ArtErbfallkosten
    {
        /// <summary>
        /// Numbered by declaration order, from Bestattung at 0 to Kostenerstattung at 4.
        /// </summary>
        Undefined = -1,
        Bestattung,
        Grabdenkmal,
        Grabpflege,
        Nachlasskosten,
        Kostenerstattung
    }

    /// <summary>
    /// Defines valid value for ArtVorgang.
    /// </summary>
    public enum ArtVorgang
    {
        /// <summary>
        /// Erbschaft is 0 and Schenkung 1, while the similarly named Ermittlungszweck members are 1
        /// and 2, so an integer cast between these enums shifts the meaning.
        /// </summary>
        Undefined = -1,
        Erbschaft,
        Schenkung
    }

    /// <summary>
    /// Defines valid value for ArtWertpapier.
    /// </summary>
    public enum ArtWertpapier
    {
        /// <summary>
        /// Diskontpapiere is 0 and UebrigeWertpapiere 1. DataElementsWerte holds display texts with
        /// matching names.
        /// </summary>
        Undefined = -1,
        Diskontpapiere,
        UebrigeWertpapiere
    }

    /// <summary>
    /// Defines valid value for ArtUnternehmenEwV.
    /// </summary>
    public enum ArtUnternehmenEwV
    {
        /// <summary>
        /// Undefined is 0 here, not -1 as in ArtUnternehmen, so default(ArtUnternehmenEwV) is
        /// Undefined.
        /// </summary>
        Undefined = 0,
        Personengesellschaft = 1,
        EinzelunternehmenFreiberuflich = 2,
    }

    /// <summary>
    /// Defines valid value for ArtZuwendung.
    /// </summary>
    public enum ArtZuwendung
    {
        /// <summary>
        /// Kaufpreis takes 0, the default value, while Undefined is -1.
        /// </summary>
        Undefined = -1,
        Kaufpreis = 0,
        Umbaukosten = 1
    }

    /// <summary>
    /// Defines valid value for ArtGegenstandVerfuegung.
    /// </summary>
    public enum ArtGegenstandVerfuegung
    {
        /// <summary>
        /// Undefined is 0 and the six kinds are numbered explicitly from 1 to 6, so their values do
        /// not depend on declaration order.
        /// </summary>
        Undefined = 0,
        Teilungsanordnung = 1,
        Sachvermaechtnis = 2,
        VertragZugunstenDritter = 3,
        SchenkungAufDenTodesfall = 4,
        KeineSpezielleVerwendung = 5,
        SchenkungLebend = 6,
    }

    /// <summary>
    /// Defines valid value for ArtLand.
    /// </summary>
    public enum ArtLand
    {
        /// <summary>
        /// Inland and Ausland carry the same numbers as in ArtLandOhneEUEWR, so an integer cast
        /// between the two keeps them. EUEWRLand at 2 has no counterpart there and casts to an
        /// unnamed value.
        /// </summary>
        LandUndefined = -1,
        Inland = 0,
        Ausland = 1,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "EUEWR")]
        EUEWRLand = 2,
    }

    /// <summary>
    /// Defines valid value for ArtLand without EU/EWR.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "EUEWR")]
    public enum ArtLandOhneEUEWR
    {
        LandUndefined = -1,
        Inland = 0,
        Ausland = 1,
    }

    /// <summary>
    /// Defines valid value for ArtPersonenAnsicht.
    /// </summary>
    public enum ArtPersonenAnsicht
    {
        /// <summary>
        /// Grafik at 0 is what an unset field of this type holds.
        /// </summary>
        Undefined = -1,
        Grafik = 0,
        Liste = 1,
    }

    /// <summary>
    /// Defines valid value for ArtSteuerfrei.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1717:OnlyFlagsEnumsShouldHavePluralNames")]
    public enum ArtSteuerfrei
    {
        /// <summary>
        /// Only two members exist, and None at 0 is the default.
        /// </summary>
        Undefined = -1,
        None = 0,
    }

    /// <summary>
    /// Defines valid value for ArtVermoegensEigentuemer.
    /// Ordering of enums must conform to order of entries in dvalue_VermoegensEigent table.
    /// </summary>
    public enum ArtVermoegensEigentuemer
    {
        /// <summary>
        /// Every value is explicit, so moving a line renumbers nothing. A new owner kind needs the
        /// next number, 9, and a matching table entry.
        /// </summary>
        Allgemein = 0,
        Planfall = 1,
        Vorgang = 2,
        PersVorerwerb = 3,
        Erbe = 4,
        Beschenkter = 5,
        Zugewinn = 6,
        Betrieb = 7,
        ErbenGem = 8,
    }

    /// <summary>
    /// Defines valid value for ArtErbverzicht
    /// Ordering of enums must conform to order of entries in dvalue_TypErbverzicht table.
    /// </summary>
    public enum ArtErbverzicht
    {
        /// <summary>
        /// There are no explicit numbers: KeinVerzicht is 0, ErbverzichtZugunstenAbkoemmlingen 1
        /// and ErbverzichtGanzerStamm 2. Reordering these lines therefore changes stored values and
        /// breaks the match with the table.
        /// </summary>
        KeinVerzicht,
        ErbverzichtZugunstenAbkoemmlingen,
        ErbverzichtGanzerStamm,
    }

    /// <summary>
    /// Defines valid value for the Ermittlungzweck.
    /// Ordering of enums must conform to order of entries in BOC.
    /// </summary>
    public enum Ermittlungszweck
    {
        /// <summary>
        /// Erbschaftsteuer and Schenkungsteuer take 1 and 2 by counting on from IsUndefined.
        /// </summary>
        IsUndefined = 0,
        Erbschaftsteuer,
        Schenkungsteuer
    }

    /// <summary>
    /// Defines valid value for the Aufrufgrund.
    /// </summary>
    public enum Aufrufgrund
    {
        /// <summary>
        /// None is 0 and therefore the default; Standard is 1 and
        /// DurchlaufBeiVorwegabschlagBeiPersGesMitSBV is 2.
        /// </summary>
        None, 
        Standard,        
        DurchlaufBeiVorwegabschlagBeiPersGesMitSBV,
    }

    /// <summary>
    /// Defines valid enum to check if the output validation should be valid, 
    /// has errors or has warnings.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification = "Won't fix. Suppression is OK here.")]
    public enum DORVAFENValidationResult
    {
        /// <summary>
        /// No member is 0, so default(DORVAFENValidationResult), as in an uninitialised field, holds an
        /// unnamed value equal to none of Valid, HasErrors or HasWarnings.
        /// </summary>
        Valid = 1,
        HasErrors = 2,
        HasWarnings = 3
    }
}

namespace Torderel.DORVAFEN.Basis.Globals
{
    /// <summary>
    /// Asset and detail codes are spaced in steps, leaving room between groups, and many members
    /// share names with DBTableName constants. The TableNumber members sit in the same value space:
    /// TableNumberReinwertDetail equals DummyErtragswert at 900, so the two compare equal and
    /// ToString on 900 may yield either name.
    /// </summary>
    public enum ArtGegenstand
    {
        Undefined = -1,
        None = 0,
        Betrieb = 20,
        LandForst = 30,
        Grund = 40,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo", Justification = "Won't fix. Suppression is OK here.")]
        NiNoAntKapitalGesellschaften = 50,
        NoAntKapitalGesellschaften = 56,
        Kapitalforderungen = 60,
        VersicherungenRenten = 70,
        Zahlungsmittel = 80,
        Edelmetalle = 90,
        Anfangsvermoegen = 95,
        Hinzurechnungen = 96,
        Auflagen = 97,
        Hausrat = 100,
        Rechte = 120,
        Schuld = 150,
        Vermaechtnisse = 160,
        Pflichtteile = 170,
        SonstigeWertpapiere = 180,
        AndKoerperlGegenstaende = 190,
        Lasten = 195,
        VorerwerbeErbSchenk = 210,
        ErbSonstigerErwerb = 260,
        BesAufwendungen = 270,
        Erbfallkosten = 300,
        MehrfacheErwerbe = 310,
        SchenkMittelbareGrundSchenkung = 520,
        KostenGebuehren = 530,
        SchenkGegenLeistungVerbindlichkeit = 540,
        SchenkVerpflichtungenWiederkehrend = 550,
        SchenkNiessbrauch = 570,
        SchenkSonstigerErwerb = 580,
        DummyErtragswert = 900,
        DummyGebaeudeteil = 901,
        DummyAussenanlagen = 902,
        /// <summary>
        /// TableNumberMandant at 1000 and TableNumberPersonen at 1001 lie above every other code.
        /// The remaining TableNumber values fall between 900 and 970, among the Dummy codes.
        /// </summary>
        TableNumberMandant = 1000,
        TableNumberPersAnkerBezieh = 950,
        TableNumberPersonEigensch = 960,
        TableNumberPersonen = 1001,
        TableNumberErbSTDetail = 910,
        TableNumberReinwertDetail = 900,
        TableNumberSchenkDetails = 940,
        TableNumberZugewinn = 970,
    }
}

namespace Torderel.DORVAFEN.Basis.Definitions
{
    /// <summary>
    /// Defines valid values for Rechtsstand.
    /// </summary>
    public enum Rechtstand
    {
        /// <summary>
        /// Values rise by one in declaration order, from Ab96 at 0 to Ab13 at 8, so a numeric
        /// comparison such as &gt;= follows the listed order. Undefined at -1 sorts below all of
        /// them.
        /// </summary>
        Undefined = -1,
        /// <summary>
        /// vor 01.01.2000 und nach 31.12.1996.
        /// </summary>
        Ab96 = 0,
        /// <summary>
        /// vor 01.01.2004 und nach 31.12.1999.
        /// </summary>
        Ab00 = 1,
        /// <summary>
        /// nach 01.01.2004.
        /// </summary>
        Ab04 = 2,
        Ab071 = 3,
        Ab091 = 4,
        Ab10 = 5,
        /// <summary>
        /// ab01.01.2011
        /// </summary>
        Ab11 = 6,
        /// <summary>
        /// ab01.01.2012
        /// </summary>
        Ab12 = 7,
        /// <summary>
        /// ab01.01.2013
        /// </summary>
        Ab13 = 8,
    }

    /// <summary>
    /// Defines valid values for familienstand.
    /// </summary>
    public enum Familienstand
    {
        /// <summary>
        /// IsUnknown at -1 and IsUndefined at 0 are separate states. The real states count on from
        /// 1, Ledig at 1 through Geschieden at 4.
        /// </summary>
        IsUnknown = -1,
        IsUndefined = 0,
        Ledig,
        Verheiratet,
        Verwitwet,
        Geschieden
    }

    /// <summary>
    /// Defines valid values for geschlecht.
    /// </summary>
    public enum Geschlecht
    {
        /// <summary>
        /// IsFemale is 0, so a default-initialised Geschlecht reads as IsFemale rather than
        /// IsUndefined, which is -1.
        /// </summary>
        IsFemale = 0,
        IsMale = 1,
        IsUndefined = -1,
    }

    /// <summary>
    /// Defines valid values for Gueterstand.
    /// </summary>
    public enum Gueterstand
    {
        /// <summary>
        /// Zugewinn starts at 1 after IsUndefined at 0, and NachAuslaendischemRecht ends at 5.
        /// </summary>
        IsUnknown = -1,
        IsUndefined = 0,
        Zugewinn,
        GesetzlichDDR,
        Guetertrennung,
        Guetergemeinschaft,
        NachAuslaendischemRecht,
    }

    /// <summary>
    /// Defines valid values for Lesezweck.
    /// </summary>
    public enum Lesezweck
    {
        Undefined = -1,
        FuerOberflaeche,
        InterneListe
    }

    /// <summary>
    /// Defines valid values for ReadOrWriteBegUnternehmensvermoegen.
    /// </summary>
    public enum ReadOrWriteBegUnternehmensvermoegen
    {
        /// <summary>
        /// ReadBegUnternehmensvermoegen is 0 and so the default; WriteBegUnternehmensvermoegen is
        /// 1.
        /// </summary>
        ReadBegUnternehmensvermoegen,
        WriteBegUnternehmensvermoegen
    }

    /// <summary>
    /// Defines valid values for steuerklassen.
    /// </summary>
    public enum Steuerklasse
    {
        Undefined = 0,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "I", Justification = "Won't fix. Suppression is OK here.")]
        I = 1,
        II = 2,
        III = 3,
        EinsZwei = 4
    }

    /// <summary>
    /// Defines valid values for steuerklassen intern for for PersFBAusSteuerklasse.
    /// Ordering of enums must conform to order of entries in BOC.
    /// </summary>
    public enum SteuerklasseInternFuerPersFb
    {
        /// <summary>
        /// Implicit numbering makes each suffix equal its value, from EhegatteLebenspartner_01 at 1
        /// to KindLebendesKind_07 at 7. Inserting a member breaks both that match and the BOC
        /// order.
        /// </summary>
        Undefined = 0,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed. Suppression is OK here.")]
        EhegatteLebenspartner_01,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed. Suppression is OK here.")]
        Kinder_02,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed. Suppression is OK here.")]
        KinderVorverstorbenerKinder_03,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed. Suppression is OK here.")]
        SonstigePersonenMitSteuerklasseI_04,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed. Suppression is OK here.")]
        PersonMitSteuerklasseII_05,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed. Suppression is OK here.")]
        UebrigePersonMitSteuerklasseIII_06,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed. Suppression is OK here.")]
        KindLebendesKind_07,
    }

    /// <summary>
    /// Defines valid values for ErbOrdnung.
    /// </summary>
    public enum ErbOrdnung
    {
        /// <summary>
        /// Erblasser is -1 and Gatte 0, so a default-initialised ErbOrdnung reads as Gatte. Eins to
        /// Fuenf match their values 1 to 5, and Keine is 6.
        /// </summary>
        Erblasser = -1,
        Gatte = 0,
        Eins = 1,
        Zwei = 2,
        Drei = 3,
        Vier = 4,
        Fuenf = 5,
        Keine = 6
    }

    /// <summary>
    /// Defines valid values for the VwaltVerm BWGP-Modul2.
    /// Ordering of enums must conform to order of entries in dvalue_ErbbRelations table.
    /// </summary>
    public enum BeziehungZuAnkerperson
    {
        /// <summary>
        /// Self at -2 and Undefined at -1 sit below None at 0, and the relations 1 to 24 are
        /// numbered explicitly.
        /// </summary>
        Self = -2,
        Undefined = -1,
        None = 0,
        Gatte = 1,
        Kind = 2,
        Stiefkind = 3,
        KindVonLebendKind = 4,
        KindVonVerstorbKind = 5,
        Vater = 6,
        Mutter = 7,
        Grossvater = 8,
        Grossmutter = 9,
        Voreltern = 10,
        BruderSchwester = 11,
        NeffeNichte = 12,
        OnkelTante = 13,
        CousinSine = 14,
        Entfernt = 15,
        Exgatte = 16,
        Schwiegerkind = 17,
        Schwiegervatermutter = 18,
        Stiefvatermutter = 19,
        Partner = 20,
        Lebenspartner = 21,
        AdoptRealParent = 22,
        OtherSteuerklasseZwei = 23,
        Sonstige = 24,
    }


    /// <summary>
    /// Defines valid values for the VwaltVerm BWGP-Modul2.
    /// Subset of BeziehungZuAnkerperson for persons who are not related.
    /// Ordering of enums must conform to order of entries in dvalue_BwGPModul2_Bz_AK table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification = "Won't fix. Suppression is OK here.")]
    public enum BeziehungZuAnkerpersonNichtVerwandt
    {
        /// <summary>
        /// Each member has the same number as the like-named member of BeziehungZuAnkerperson, with
        /// OtherZwei matching OtherSteuerklasseZwei at 23, so integer casts between the two keep
        /// the relation. Declaration order is not numeric order: Enum.GetValues returns Stiefkind
        /// (3) first and Sonstige (24) last. No member is 0, so a default value is unnamed.
        /// </summary>
        Sonstige = 24,
        Stiefkind = 3,
        Exgatte = 16,
        Schwiegerkind = 17,
        Schwiegervatermutter = 18,
        Stiefvatermutter = 19,
        Lebenspartner = 21,
        Partner = 20,
        AdoptRealParent = 22,
        OtherZwei = 23,
    }

    /// <summary>
    /// Defines valid values for the ErbbRel internal.
    /// Ordering of enums must conform to order of entries in BOC.
    /// </summary>
    public enum BeziehungZuAnkerpersonIntern
    {
        /// <summary>
        /// These internal codes 0 to 10 are numbered independently of BeziehungZuAnkerperson.
        /// BzgIntKind is 2 in both, but BzgIntKindVonVerstorbKind is 3 here against
        /// KindVonVerstorbKind at 5 there, so an integer cast between them does not map relations.
        /// </summary>
        BzgIntUndefined = 0,
        BzgIntGatte = 1,
        BzgIntKind = 2,
        BzgIntKindVonVerstorbKind = 3,
        BzgIntVoreltern = 4,
        BzgIntAndereEins = 5,
        BzgIntExgatte = 6,
        BzgIntAndereZwei = 7,
        BzgIntLebenspartner = 8,

        /// <summary>
        /// nicht eheähnlicher Lebenspartner
        /// </summary>
        BzgIntPartner = 9,
        BzgIntAndereDrei = 10,
    }

    /// <summary>
    /// Defines valid values for BeguenstigteErbbedingung.
    /// Ordering of enums must conform to order of entries in BOC.
    /// </summary>
    public enum ErbBedingung
    {
        /// <summary>
        /// KeineBedingung is 0 and the default.
        /// </summary>
        KeineBedingung = 0,
        Erbteile = 1,
        Pflichtteile = 2,
    }

    /// <summary>
    /// Defines valid values for Erbverteilunsverfahren.
    /// </summary>
    public enum Erbverteilungsverfahren
    {
        /// <summary>
        /// Gesetzlich is 0, so an unset value reads as Gesetzlich, not Undefined.
        /// </summary>
        Undefined = -1,
        Gesetzlich = 0,
        Gewillkuert = 1,
        NachGegenst = 2,
    }

}
