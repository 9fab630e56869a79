/*
 * Holds an estate's computed net values as plain property bags with no logic of their own.
 * ReinwertVermoegen groups the asset containers and ReinwertSchulden groups the debt and liability
 * containers, and each creates all of its children in its constructor. The grouping classes
 * ReinwertSchuldGrund, ReinwertSchuldNiNoAnt and ReinwertSchuldNoAnt instead hold interface-typed
 * slots, which stay null until a caller assigns an implementation such as ReinwertSchuldInlGrund.
 * Every amount is a decimal that starts at zero and is never validated, summed or derived here. A
 * total such as GesamtwertVermSw is therefore only as current as the code that last wrote it.
 */
using System.Xml.Serialization;

namespace Torderel.DORVAFEN.Srv.Data
{
    #region ReinwertSachvermaecht
    /// <summary>
    /// Holds a single amount behind IReinwertSachvermaechtnis. ReinwertSchulden creates one in its
    /// constructor, so on a new instance the amount reads as zero rather than failing.
    /// </summary>
    public class ReinwertSachvermaecht : IReinwertSachvermaechtnis
    {
        public decimal SachvermaechtGesamtSw { get; set; }

    }

    #endregion

    #region ReinwertSchuldAndBeweglKoerperlGgst
    public class ReinwertSchuldAndBeweglKoerperlGgst : IReinwertSchuldAndBeweglKoerperlGgst
    {
        public decimal SchuldAndBeweglKoerperlGgstOhneVzgdSatSw { get; set; }

    }

    #endregion

    #region ReinwertSchuldAndGgst1312
    /// <summary>
    /// Holds three independent amounts that the class does not relate.
    /// SchuldAndGgst1312OhneVzgdSatSw is not computed from the two Vm amounts, so each must be
    /// written explicitly.
    /// </summary>
    public class ReinwertSchuldAndGgst1312 : IReinwertSchuldAndGgst1312
    {
        public decimal SchuldAndGgst1312OhneVzgdSatSw { get; set; }
        public decimal SchuldAndGgst1312100OhneVzgdSatVmSw { get; set; }
        public decimal SchuldAndGgst1312OhneVzgdSatVmVw { get; set; }

    }

    #endregion

    #region ReinwertSchuldAuslGrund
    /// <summary>
    /// Implements IReinwertSchuldAuslGrund, so an instance can be stored in the
    /// WerteSchuldAuslGrund slot of ReinwertSchuldGrund. Nothing in this file creates one for that
    /// slot.
    /// </summary>
    public class ReinwertSchuldAuslGrund : IReinwertSchuldAuslGrund
    {
        public decimal SchuldNiBegAuslGrundOhneVzgdSatSw { get; set; }

    }

    #endregion

    #region ReinwertSchuldAuslNiNoAnt
    /// <summary>
    /// Implements IReinwertSchuldAuslNiNoAnt for the WerteSchuldAuslNiNoAnt slot of
    /// ReinwertSchuldNiNoAnt. No instance is created automatically.
    /// </summary>
    public class ReinwertSchuldAuslNiNoAnt : IReinwertSchuldAuslNiNoAnt
    {
        public decimal SchuldNiBegAuslNiNoAntOhneVzgdSatSw { get; set; }

    }

    #endregion

    #region ReinwertSchuldAuslNoAnt
    /// <summary>
    /// Implements IReinwertSchuldAuslNoAnt for the WerteSchuldAuslNoAnt slot of
    /// ReinwertSchuldNoAnt. No instance is created automatically.
    /// </summary>
    public class ReinwertSchuldAuslNoAnt : IReinwertSchuldAuslNoAnt
    {
        public decimal SchuldNiBegAuslNoAntOhneVzgdSatSw { get; set; }

    }

    #endregion

    #region ReinwertSchulden
    /// <summary>
    /// Root of the debt side. Unlike the leaf containers it implements no interface, so code that
    /// uses it is bound to this concrete class.
    /// </summary>
    public class ReinwertSchulden
    {
        /// <summary>
        /// Creates every child up front, so on a fresh instance a nested write such as
        /// Sachvermaecht.SachvermaechtGesamtSw = 10 works without a null check. All setters are
        /// public, so any child can later be replaced or set to null.
        /// </summary>
        public ReinwertSchulden()
        {
            // Only the grouping object is created here. Its three Werte slots stay null, so
            // dereferencing SchuldGrund.WerteSchuldInlGrund on a new instance throws
            // NullReferenceException until a ReinwertSchuldInlGrund is assigned.
            SchuldGrund = new ReinwertSchuldGrund();
            // SchuldNiNoAnt and SchuldNoAnt behave the same way as SchuldGrund: the container
            // exists, but its Inl, Euewr and Ausl slots are null.
            SchuldNiNoAnt = new ReinwertSchuldNiNoAnt();
            SchuldNoAnt = new ReinwertSchuldNoAnt();
            SchuldAndBeweglKoerperlGgst = new ReinwertSchuldAndBeweglKoerperlGgst();
            SchuldAndGgst1312 = new ReinwertSchuldAndGgst1312();
            UnbeschraenktAbziehbareSchuldenUndLasten = new ReinwertUnbeschraenktAbziehbareSchuldenUndLasten();
            UnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten = new ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten();
            Vermaechtnisse = new ReinwertVermaechtnisse();
            Nachlassverbindlichkeiten = new ReinwertNachlassverbindlichkeiten();
            BeschraenktAbziehbareUnmittelbarZugeordneteSchulden = new ReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden();
            SchuldSonstige = new ReinwertSchuldSonstige();
            Lasten = new ReinwertLasten();
            Erbfallkosten = new ReinwertErbfallkosten();
            Pflichtteil = new ReinwertPflichtteil();
            GueterZugewinnausgleich = new ReinwertGueterZugewinnausgleich();
            Sachvermaecht = new ReinwertSachvermaecht();
            SchuldSachvermaecht = new ReinwertSchuldSachvermaecht();
            AndVermaecht = new ReinwertAndVermaecht();
            Auflagen = new ReinwertAuflagen();
            GesamtwertSchuld = new ReinwertGesamtwertSchuld();
        }

        public ReinwertSchuldGrund SchuldGrund { get; set; }

        public ReinwertSchuldNiNoAnt SchuldNiNoAnt { get; set; }

        public ReinwertSchuldNoAnt SchuldNoAnt { get; set; }

        public ReinwertSchuldAndBeweglKoerperlGgst SchuldAndBeweglKoerperlGgst { get; set; }

        public ReinwertSchuldAndGgst1312 SchuldAndGgst1312 { get; set; }

        public ReinwertUnbeschraenktAbziehbareSchuldenUndLasten UnbeschraenktAbziehbareSchuldenUndLasten { get; set; }

        public ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten
            UnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten { get; set; }

        public ReinwertVermaechtnisse Vermaechtnisse { get; set; }

        public ReinwertNachlassverbindlichkeiten Nachlassverbindlichkeiten { get; set; }

        public ReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden
            BeschraenktAbziehbareUnmittelbarZugeordneteSchulden { get; set; }

        public ReinwertSchuldSonstige SchuldSonstige { get; set; }

        public ReinwertLasten Lasten { get; set; }

        public ReinwertErbfallkosten Erbfallkosten { get; set; }

        public ReinwertPflichtteil Pflichtteil { get; set; }

        public ReinwertGueterZugewinnausgleich GueterZugewinnausgleich { get; set; }

        public ReinwertSachvermaecht Sachvermaecht { get; set; }

        public ReinwertSchuldSachvermaecht SchuldSachvermaecht { get; set; }

        public ReinwertAndVermaecht AndVermaecht { get; set; }

        public ReinwertAuflagen Auflagen { get; set; }

        public ReinwertGesamtwertSchuld GesamtwertSchuld { get; set; }

        /// <summary>
        /// Stored separately from
        /// UnbeschraenktAbziehbareSchuldenUndLasten.GesamtwertNiBegSchuldMitZuordnungSw. Nothing
        /// here copies one to the other, so the two can differ unless the writer sets both.
        /// </summary>
        public decimal GesamtwertNiBegSchuldMitZuordnungSw { get; set; }

        /// <summary>
        /// A flat amount next to the Nachlassverbindlichkeiten child object. This class keeps no
        /// link between the two.
        /// </summary>
        public decimal NachlassverbindlichkeitenSw { get; set; }
        public decimal GesamtwertBegSchuldMitZuordnungSw { get; set; }

        /// <summary>
        /// Stored separately from
        /// UnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten.GesamtwertNiBegSchuldOhneZuordnungSw.
        /// Writing one leaves the other unchanged.
        /// </summary>
        public decimal GesamtwertNiBegSchuldOhneZuordnungSw { get; set; }

        /// <summary>
        /// Stored separately from Vermaechtnisse.VermaechtGesamtSw. For example, setting
        /// Vermaechtnisse.VermaechtGesamtSw to 500 still leaves this value at 0.
        /// </summary>
        public decimal VermaechtGesamtSw { get; set; }
    }

    #endregion

    #region ReinwertSchuldEuewrGrund
    /// <summary>
    /// Implements IReinwertSchuldEuewrGrund for the WerteSchuldEuewrGrund slot of
    /// ReinwertSchuldGrund. It has the same field layout as ReinwertSchuldInlGrund, with Euewr in
    /// place of Inl.
    /// </summary>
    public class ReinwertSchuldEuewrGrund : IReinwertSchuldEuewrGrund
    {
        /// <summary>
        /// Silences the code-analysis casing rule for the lowercase letter after 13 in this name.
        /// The attribute affects analysis only and has no effect at runtime.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public decimal SchuldBeg13aEuewrGrundOhneVzgdSatVmSw { get; set; }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "c")]
        public decimal SchuldBeg13dEuewrGrundOhneVzgdSatVmSw { get; set; }
        public decimal SchuldEuewrGrundOhneVzgdSatSw { get; set; }
        public decimal SchuldNiBegEuewrGrundSw { get; set; }
        public decimal SchuldBegEuewrGrundSw { get; set; }
        public decimal SchuldEuewrGrundVmSw { get; set; }
        /// <summary>
        /// Kept apart from SchuldNiBegEuewrGrundSw. The class adds nothing up, so this total is
        /// whatever the writer computed.
        /// </summary>
        public decimal SummeSchuldNiBegEuewrGrundSw { get; set; }

    }


    #endregion


    #region ReinwertSchuldEuewrNiNoAnt
    /// <summary>
    /// Same shape as ReinwertSchuldEuewrNoAnt, with NiNoAnt in place of NoAnt in each name. The two
    /// classes share no base, so a field added to one does not appear in the other.
    /// </summary>
    public class ReinwertSchuldEuewrNiNoAnt : IReinwertSchuldEuewrNiNoAnt
    {

        public decimal SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// Silences the code-analysis casing rule for the lowercase letter after 13. It has no
        /// runtime effect.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public decimal SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegEuewrNiNoAntSw { get; set; }

        public decimal SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw { get; set; }

        public decimal SchuldBegEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// Held in this class and kept apart from the ReinwertSchuldAuslNiNoAnt container that goes
        /// in the WerteSchuldAuslNiNoAnt slot. The two are never reconciled here.
        /// </summary>
        public decimal SchuldAuslNiNoAntOhneVzgdSatSw { get; set; }

        /// <summary>
        /// A standalone total, not summed from the fields above. It stays zero until it is set.
        /// </summary>
        public decimal SchuldEuewrNiNoAntVmSw { get; set; }

    }

    #endregion

    #region ReinwertSchuldEuewrNoAnt
    /// <summary>
    /// Implements IReinwertSchuldEuewrNoAnt for the WerteSchuldEuewrNoAnt slot of
    /// ReinwertSchuldNoAnt. Its fields mirror ReinwertSchuldEuewrNiNoAnt.
    /// </summary>
    public class ReinwertSchuldEuewrNoAnt : IReinwertSchuldEuewrNoAnt
    {

        public decimal SchuldNiBegEuewrNoAntVerwaltVermOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegEuewrNoAntNettoVermOhneVzgdSatVmSw { get; set; }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public decimal SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegEuewrNoAntOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegEuewrNoAntSw { get; set; }

        public decimal SchuldBegEuewrNoAntBis20OhneVzgdSatVmSw { get; set; }

        public decimal SchuldBegEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// Like its NiNoAnt counterpart, this is separate from the ReinwertSchuldAuslNoAnt
        /// container in the Ausl slot.
        /// </summary>
        public decimal SchuldAuslNoAntOhneVzgdSatSw { get; set; }

        public decimal SchuldEuewrNoAntVmSw { get; set; }
    }

    #endregion

    #region ReinwertSchuldGrund
    /// <summary>
    /// Groups three interface-typed slots for the Inl, Euewr and Ausl variants. Typing them by
    /// interface lets any implementation be stored, and the class creates none of them.
    /// </summary>
    public class ReinwertSchuldGrund : IReinwertSchuldGrund
    {
        public IReinwertSchuldInlGrund WerteSchuldInlGrund { get; set; }

        public IReinwertSchuldEuewrGrund WerteSchuldEuewrGrund { get; set; }

        public IReinwertSchuldAuslGrund WerteSchuldAuslGrund { get; set; }
    }

    #endregion

    #region ReinwertSchuldInlGrund
    /// <summary>
    /// Implements IReinwertSchuldInlGrund for the WerteSchuldInlGrund slot. It has the same fields
    /// as ReinwertSchuldEuewrGrund.
    /// </summary>
    public class ReinwertSchuldInlGrund : IReinwertSchuldInlGrund
    {
        /// <summary>
        /// Suppresses only the code-analysis casing warning for this name. It has no runtime
        /// effect.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public decimal SchuldBeg13aInlGrundOhneVzgdSatVmSw { get; set; }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "c")]
        public decimal SchuldBeg13dInlGrundOhneVzgdSatVmSw { get; set; }

        public decimal SchuldInlGrundOhneVzgdSatSw { get; set; }

        public decimal SchuldNiBegInlGrundSw { get; set; }

        public decimal SchuldBegInlGrundSw { get; set; }

        public decimal SchuldInlGrundVmSw { get; set; }

        /// <summary>
        /// A separate total beside SchuldNiBegInlGrundSw. With SchuldNiBegInlGrundSw at 300, this
        /// value still reads 0 until it is written.
        /// </summary>
        public decimal SummeSchuldNiBegInlGrundSw { get; set; }

    }

    #endregion


    #region ReinwertSchuldInlNiNoAnt
    /// <summary>
    /// Implements IReinwertSchuldInlNiNoAnt. Unlike the Euewr variant, it carries a Kleiner25Proz
    /// amount and separate BegVmSw, VmSw and Sw totals.
    /// </summary>
    public class ReinwertSchuldInlNiNoAnt : IReinwertSchuldInlNiNoAnt
    {

        public decimal SchuldNiBegInlNiNoAntOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw { get; set; }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public decimal SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// This amount exists only in the Inl variants, not in ReinwertSchuldEuewrNiNoAnt.
        /// </summary>
        public decimal SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegInlNiNoAntSw { get; set; }

        public decimal SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw { get; set; }

        public decimal SchuldBegInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        /// <summary>
        /// These three totals are stored independently and are not derived from the amounts above.
        /// A caller that changes a component must also update the affected total.
        /// </summary>
        public decimal SchuldBegInlNiNoAntVmSw { get; set; }

        public decimal SchuldInlNiNoAntVmSw { get; set; }

        public decimal SchuldInlNiNoAntSw { get; set; }
    }

    #endregion

    #region ReinwertSchuldInlNoAnt
    /// <summary>
    /// Mirrors ReinwertSchuldInlNiNoAnt field for field, with NoAnt in place of NiNoAnt. The two
    /// are independent classes.
    /// </summary>
    public class ReinwertSchuldInlNoAnt : IReinwertSchuldInlNoAnt
    {
        public decimal SchuldNiBegInlNoAntOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegInlNoAntVerwaltVermOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegInlNoAntNettoVermOhneVzgdSatVmSw { get; set; }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public decimal SchuldBeg13aInlNoAntOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegInlNoAntKleiner25ProzOhneVzgdSatVmSw { get; set; }

        public decimal SchuldNiBegInlNoAntSw { get; set; }

        public decimal SchuldBegInlNoAntBis20OhneVzgdSatVmSw { get; set; }

        public decimal SchuldBegInlNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        /// <summary>
        /// As in the NiNoAnt variant, these totals are stored values rather than computed ones.
        /// </summary>
        public decimal SchuldBegInlNoAntVmSw { get; set; }

        public decimal SchuldInlNoAntVmSw { get; set; }

        public decimal SchuldInlNoAntSw { get; set; }
    }

    #endregion

    #region ReinwertSchuldNiNoAnt
    /// <summary>
    /// Groups the Inl, Euewr and Ausl NiNoAnt slots as interfaces. All three start as null.
    /// </summary>
    public class ReinwertSchuldNiNoAnt : IReinwertSchuldNiNoAnt
    {
        public IReinwertSchuldInlNiNoAnt WerteSchuldInlNiNoAnt { get; set; }

        public IReinwertSchuldEuewrNiNoAnt WerteSchuldEuewrNiNoAnt { get; set; }

        public IReinwertSchuldAuslNiNoAnt WerteSchuldAuslNiNoAnt { get; set; }
    }

    #endregion

    #region ReinwertSchuldNoAnt
    /// <summary>
    /// Groups the Inl, Euewr and Ausl NoAnt slots as interfaces. All three are null until assigned.
    /// </summary>
    public class ReinwertSchuldNoAnt : IReinwertSchuldNoAnt
    {
        public IReinwertSchuldInlNoAnt WerteSchuldInlNoAnt { get; set; }

        public IReinwertSchuldEuewrNoAnt WerteSchuldEuewrNoAnt { get; set; }

        public IReinwertSchuldAuslNoAnt WerteSchuldAuslNoAnt { get; set; }
    }

    #endregion

    #region ReinwertSchuldSachvermaecht
    /// <summary>
    /// Holds one amount behind IReinwertSchuldSachvermaechtnis. ReinwertSchulden creates it
    /// alongside a separate ReinwertSachvermaecht, and the two hold unrelated values.
    /// </summary>
    public class ReinwertSchuldSachvermaecht : IReinwertSchuldSachvermaechtnis
    {
        public decimal SchuldSachvermaechtGesamtSw { get; set; }

    }

    #endregion

    #region ReinwertSchuldSonstige
    public class ReinwertSchuldSonstige : IReinwertSchuldSonstige
    {
        public decimal SchuldSonstigeOhneVzgdSatSw { get; set; }

    }

    #endregion

    #region ReinwertUnbeschraenktAbziehbareSchuldenUndLasten
    /// <summary>
    /// Its single amount has the same name as a flat field on ReinwertSchulden but is stored
    /// independently of it.
    /// </summary>
    public class ReinwertUnbeschraenktAbziehbareSchuldenUndLasten : IReinwertUnbeschraenktAbziehbareSchuldenUndLasten
    {
        public decimal GesamtwertNiBegSchuldMitZuordnungSw { get; set; }

    }

    #endregion

    #region ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten
    public class ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten : IReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten
    {
        public decimal GesamtwertNiBegSchuldOhneZuordnungSw { get; set; }

    }

    #endregion

    #region ReinwertVermaechtnisse
    public class ReinwertVermaechtnisse : IReinwertVermaechtnisse
    {
        public decimal VermaechtGesamtSw { get; set; }

    }

    #endregion

    #region ReinwertVermoegen
    /// <summary>
    /// Root of the asset side. Unlike ReinwertSchulden, it implements an interface,
    /// IReinwertVermoegen.
    /// </summary>
    public class ReinwertVermoegen : IReinwertVermoegen
    {

        /// <summary>
        /// Creates every asset child so nested writes work on a fresh instance. Public setters
        /// still allow any child to be replaced or set to null afterwards.
        /// </summary>
        public ReinwertVermoegen()
        {
            Luf = new ReinwertLuf();
            Grund = new ReinwertGrund();
            Betrieb = new ReinwertBetrieb();
            NiNoAnt = new ReinwertNiNoAnt();
            NoAnt = new ReinwertNoAnt();
            Wertpapi = new ReinwertWertpapi();
            Kapforder = new ReinwertKapforder();
            Hausrat = new ReinwertHausrat();
            AndBeweglKoerperlGgst = new ReinwertAndBeweglKoerperlGgst();
            GesamtwertDesVermoegens = new ReinwertGesamtwertVerm();
        }

        public ReinwertLuf Luf { get; set; }

        public ReinwertGrund Grund { get; set; }
        public ReinwertBetrieb Betrieb { get; set; }

        public ReinwertNiNoAnt NiNoAnt { get; set; }

        public ReinwertNoAnt NoAnt { get; set; }

        public ReinwertWertpapi Wertpapi { get; set; }

        public ReinwertKapforder Kapforder { get; set; }

        public ReinwertHausrat Hausrat { get; set; }

        public ReinwertAndBeweglKoerperlGgst AndBeweglKoerperlGgst { get; set; }

        public ReinwertGesamtwertVerm GesamtwertDesVermoegens { get; set; }

        /// <summary>
        /// A flat total kept apart from the GesamtwertDesVermoegens child object. Neither is
        /// updated when the other or any asset child changes.
        /// </summary>
        public decimal GesamtwertVermSw { get; set; }
    }

    #endregion

    #region ReinwertWertpapi
    /// <summary>
    /// Holds inland, foreign and combined amounts as independent fields. If
    /// InlWertpapiOhneVzgdSatSw is set to 100 and AuslWertpapiOhneVzgdSatSw to 50,
    /// WertpapiOhneVzgdSatSw stays 0 until it is written.
    /// </summary>
    public class ReinwertWertpapi : IReinwertWertpapi
    {
        public decimal InlWertpapiOhneVzgdSatSw { get; set; }
        public decimal AuslWertpapiOhneVzgdSatSw { get; set; }
        public decimal WertpapiOhneVzgdSatSw { get; set; }

        public decimal WpVermSw { get; set; }

    }

    #endregion
}
