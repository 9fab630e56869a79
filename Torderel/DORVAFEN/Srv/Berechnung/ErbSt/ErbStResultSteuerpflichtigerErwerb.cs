/*
 * Collects every intermediate result of one acquirer's taxable-acquisition step in a single
 * object. It holds one sub-object per calculation stage, such as Steuerklasse, Freibetrag16 and
 * SteuerpflichtigerErwerb, next to flat decimal sums and limits. The constructor builds all
 * sub-objects up front, so calculation code can write into nested fields at once without creating
 * them first. The decimal and bool members are not set there and start at zero and false. The
 * class holds no logic and checks nothing. It only carries values from the code that writes them
 * to the code that reads them, so the order in which stages are filled is not fixed here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

using System.Diagnostics.CodeAnalysis;

public class ErbStResultSteuerpflichtigerErwerb
{
    /// <summary>
    /// The attribute silences the code-analysis warning about excessive class coupling, which this
    /// constructor raises because it references a separate type for every stage. It has no effect
    /// at run time.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public ErbStResultSteuerpflichtigerErwerb()
    {
        // Every sub-object is created here so that none starts as null. The setters are public,
        // though, so a caller that assigns null to one takes on the null checks for every later
        // read of it.
        ErmittlungDerSteuerklasseDesErwerbers = new ErbStErmittlungDerSteuerklasseDesErwerbers();
        ErmittlungAlterDesErwerbers = new ErbStErmittlungAlterDesErwerbers();
        BeschrAbziehbSchuldenDesErwerbers13a = new ErbStBeschrAbziehbSchuldenDesErwerbers13a();
        SchuldBeg13dInlGrund = new ErbStSchuldBeg13dInlGrund();
        SchuldBeg13dEuewrGrund = new ErbStSchuldBeg13dEuewrGrund();
        BeschrAbziehbSchuldenDesErwerbers13d = new ErbStBeschrAbziehbSchuldenDesErwerbers13d();
        EndgueltigerReinwertanteilDesErwerbers = new ErbStEndgueltigerReinwertanteilDesErwerbers();
        SonstigeErwerbeAusVerfuegungen = new ErbStSonstigeErwerbeAusVerfuegungen();
        UnbeschrAbziehbSchuldenAusVerfuegungen = new ErbStUnbeschrAbziehbSchuldenAusVerfuegungen();
        SonstigeErwerbeVersicherRenten = new ErbStSonstigeErwerbeVersicherRenten();
        ZuZahlendeLasten = new ErbStZuZahlendeLasten();
        AuflagenBelastung = new ErbStAuflagenBelastung();
        SteuerfrZugewinnausgleich = new ErbStSteuerfrZugewinnausgleich();
        SteuerwertVorerwerb = new ErbStSteuerwertVorerwerb();
        ErwerbInsgesamt = new ErbStErwerbInsgesamt();
        Freibetrag13Abs1Nr1a = new ErbStFreibetrag13Abs1Nr1a();
        Freibetrag13Abs1Nr1b = new ErbStFreibetrag13Abs1Nr1b();
        Freibetrag13Abs1Nr1c = new ErbStFreibetrag13Abs1Nr1c();
        SonstigeFreibetraege13Abs1Nr2 = new ErbStSonstigeFreibetraege13Abs1Nr2();
        // The property name NiessbrauchAnPersGes differs from its type name
        // ErbStNiessbrauchPersGes, so a search for the type name alone will not find this member.
        NiessbrauchAnPersGes = new ErbStNiessbrauchPersGes();
        // Despite the Berechne prefix, these two are data holders like the rest. Erbanfall and
        // Verfuegung each get their own type, so their base amounts never share storage.
        BerechneBasisVerschonungsabschlag13aErbanfall = new ErbStBasisVerschonungsabschlag13aErbanfall();
        BerechneBasisVerschonungsabschlag13aVerfuegung = new ErbStBasisVerschonungsabschlag13aVerfuegung();
        Verschonungsabschlag13a = new ErbStVerschonungsabschlag13a();
        // Verschonungsabschlag13c is typed ErbStVerschonungsabschlag13cGrosserwerb; the property
        // name leaves out the type's suffix.
        Verschonungsabschlag13c = new ErbStVerschonungsabschlag13cGrosserwerb();
        Verschonungsbedarfspruefung28a = new ErbStVerschonungsbedarfspruefung28a();
        Abzugsbetrag13a = new ErbStAbzugsbetrag13a();
        SchuldBeg13aInlGrund = new ErbStSchuldBeg13aInlGrund();
        SchuldBeg13aEuewrGrund = new ErbStSchuldBeg13aEuewrGrund();
        SchuldBeg13aInlNiNoAnt = new ErbStSchuldBeg13aInlNiNoAnt();
        SchuldBeg13aEuewrNiNoAnt = new ErbStSchuldBeg13aEuewrNiNoAnt();
        SchuldBeg13aInlNoAnt = new ErbStSchuldBeg13aInlNoAnt();
        SchuldBeg13aEuewrNoAnt = new ErbStSchuldBeg13aEuewrNoAnt();
        Verschonungsabschlag13d = new ErbStVerschonungsabschlag13d();
        Freibetrag16 = new ErbStFreibetrag16();
        Freibetrag17 = new ErbStFreibetrag17();
        SteuerpflichtigerErwerb = new ErbStSteuerpflichtigerErwerb();
    }

    public ErbStErmittlungDerSteuerklasseDesErwerbers ErmittlungDerSteuerklasseDesErwerbers { get; set; }

    public ErbStErmittlungAlterDesErwerbers ErmittlungAlterDesErwerbers { get; set; }

    public ErbStBeschrAbziehbSchuldenDesErwerbers13a BeschrAbziehbSchuldenDesErwerbers13a { get; set; }

    public ErbStSchuldBeg13dInlGrund SchuldBeg13dInlGrund { get; set; }

    public ErbStSchuldBeg13dEuewrGrund SchuldBeg13dEuewrGrund { get; set; }

    public ErbStBeschrAbziehbSchuldenDesErwerbers13d BeschrAbziehbSchuldenDesErwerbers13d { get; set; }

    public ErbStEndgueltigerReinwertanteilDesErwerbers EndgueltigerReinwertanteilDesErwerbers { get; set; }

    public ErbStSonstigeErwerbeAusVerfuegungen SonstigeErwerbeAusVerfuegungen { get; set; }

    public ErbStUnbeschrAbziehbSchuldenAusVerfuegungen UnbeschrAbziehbSchuldenAusVerfuegungen { get; set; }

    public ErbStSonstigeErwerbeVersicherRenten SonstigeErwerbeVersicherRenten { get; set; }

    public ErbStZuZahlendeLasten ZuZahlendeLasten { get; set; }

    public ErbStAuflagenBelastung AuflagenBelastung { get; set; }

    public ErbStSteuerfrZugewinnausgleich SteuerfrZugewinnausgleich { get; set; }

    public ErbStSteuerwertVorerwerb SteuerwertVorerwerb { get; set; }

    public ErbStErwerbInsgesamt ErwerbInsgesamt { get; set; }

    public ErbStFreibetrag13Abs1Nr1a Freibetrag13Abs1Nr1a { get; set; }

    public ErbStFreibetrag13Abs1Nr1b Freibetrag13Abs1Nr1b { get; set; }

    public ErbStFreibetrag13Abs1Nr1c Freibetrag13Abs1Nr1c { get; set; }

    public ErbStSonstigeFreibetraege13Abs1Nr2 SonstigeFreibetraege13Abs1Nr2 { get; set; }

    public ErbStNiessbrauchPersGes NiessbrauchAnPersGes { get; set; }

    public ErbStBasisVerschonungsabschlag13aErbanfall BerechneBasisVerschonungsabschlag13aErbanfall { get; set; }

    public ErbStBasisVerschonungsabschlag13aVerfuegung BerechneBasisVerschonungsabschlag13aVerfuegung { get; set; }

    /// <summary>
    /// The four Antragsgrenze limits are plain decimals with no sub-object. They start at zero, so
    /// a reader cannot tell an unset limit from a limit computed as zero.
    /// </summary>
    public decimal AntragsgrenzeFuer13cBeiAntragAuf100ProzRw { get; set; }

    /// <summary>
    /// The P-prefixed variant is a separate field from AntragsgrenzeFuer13cBeiAntragAuf100ProzRw,
    /// and nothing here keeps the two equal.
    /// </summary>
    public decimal PAntragsgrenzeFuer13cBeiAntragAuf100ProzRw { get; set; }

    public decimal AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg { get; set; }

    public decimal AntragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg { get; set; }

    public ErbStVerschonungsabschlag13a Verschonungsabschlag13a { get; set; }

    public ErbStAbzugsbetrag13a Abzugsbetrag13a { get; set; }

    public ErbStVerschonungsabschlag13cGrosserwerb Verschonungsabschlag13c { get; set; }

    public ErbStVerschonungsbedarfspruefung28a Verschonungsbedarfspruefung28a { get; set; }

    public ErbStSchuldBeg13aInlGrund SchuldBeg13aInlGrund { get; set; }

    public ErbStSchuldBeg13aEuewrGrund SchuldBeg13aEuewrGrund { get; set; }

    public ErbStSchuldBeg13aInlNiNoAnt SchuldBeg13aInlNiNoAnt { get; set; }

    public ErbStSchuldBeg13aEuewrNiNoAnt SchuldBeg13aEuewrNiNoAnt { get; set; }

    public ErbStSchuldBeg13aInlNoAnt SchuldBeg13aInlNoAnt { get; set; }

    public ErbStSchuldBeg13aEuewrNoAnt SchuldBeg13aEuewrNoAnt { get; set; }

    /// <summary>
    /// Like every decimal here, the quotient starts at zero, so any amount scaled by it comes out
    /// as zero until the quotient is written.
    /// </summary>
    public decimal QuotientFuerBeschraenktAbzugsfSchulden13a { get; set; }

    public ErbStVerschonungsabschlag13d Verschonungsabschlag13d { get; set; }

    public ErbStFreibetrag16 Freibetrag16 { get; set; }

    public ErbStFreibetrag17 Freibetrag17 { get; set; }

    public ErbStSteuerpflichtigerErwerb SteuerpflichtigerErwerb { get; set; }

    /// <summary>
    /// The Summe fields store totals; they are not computed properties. Changing a component such
    /// as Verschonungsabschlag13a does not update them, so they must be written again after their
    /// parts change.
    /// </summary>
    public decimal SummeVerschonungsabschlag13aUndAbzugsbetrag13aSw { get; set; }

    public decimal SummeBeg13aBeguenstigungen { get; set; }

    /// <summary>
    /// The constructor does not set this flag, so it stays false until a caller sets it.
    /// </summary>
    public bool IsDKlausel { get; set; }

    /// <summary>
    /// The Vorwegabschlaege sums exist for Rw, for Verfueg and for RwUndVerfueg, each with variants
    /// for a 13c application. All of them are independent fields, and nothing here ties
    /// SummeVorwegabschlaegeRwUndVerfueg to the other two.
    /// </summary>
    public decimal SummeVorwegabschlaegeRw { get; set; }

    public decimal SummeVorwegababschlaegeFuerAntrag13cRw { get; set; }

    public decimal SummeVorwegabschlaegeFuerAntrag13cBis20Rw { get; set; }

    public decimal SummeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw { get; set; }

    public decimal SummeVorwegabschlaegeVerfueg { get; set; }

    public decimal SummeVorwegabschlaegeVerfuegFuerAntrag13c { get; set; }

    public decimal SummeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg { get; set; }

    public decimal SummeVorwegabschlaegeFuerAntrag13cBis20Verfueg { get; set; }

    public decimal SummeVorwegabschlaegeRwUndVerfueg { get; set; }

    public decimal SummeVorwegabschlaegeRwUndVerfuegFuerAntrag13c { get; set; }

    /// <summary>
    /// A plain decimal; whether it holds a fraction or a percentage is not fixed by this class.
    /// </summary>
    public decimal AnteilDesBeg13aVermAmVermoegensfall28a { get; set; }
}
