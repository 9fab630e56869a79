/*
 * Collects, for one person in one planning case and transaction, the input that the tax and share
 * calculations read through the interfaces below. It holds the inheritance share, relationship and
 * tax class, client, case and person details, and per-person sums for insurance and pensions,
 * bequests, obligations and compulsory portions. It has no logic of its own; callers fill it and
 * the calculations read it back. The define is needed because SuppressMessage attributes only take
 * effect when CODE_ANALYSIS is defined.
 */
#define CODE_ANALYSIS

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.EFPflichtteile;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Srv.EFVersicherungenRenten;
using Torderel.DORVAFEN.Srv.Interface.IData.Nachlass;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;

namespace Torderel.DORVAFEN.Srv.Data {
    /// <summary>
    /// Public properties here may implement members of these interfaces, so renaming or retyping
    /// one can break an interface contract; a serializer can only handle it if the member types
    /// allow it too.
    /// </summary>
    [Serializable]
    public sealed class PersZuwendBelastInput : IPersZuwendBelastInput, IPlanfallVorgangAllgemeinDaten, IErbStDetailsEinzelerfassungInput, IPersonBerechnungsInfo, IPersoenlicheVersicherung, IPersoenlicheNachlassverbindlichkeitenInfos, IPersoenlicheAndVermaechtnisse, IPersoenlicheAuflagen, IPersoenlichePflichtteile {
        /// <summary>
        /// Only PersGgst is created, so callers can set its members at once; every other member
        /// keeps its default (0, null, false or DateTime.MinValue).
        /// </summary>
        public PersZuwendBelastInput() {
            PersGgst = new PersGgst();
        }

        #region "IPersonBerechnungsInfo"

        /// <summary>
        /// Only silences the spelling rule for the name PersGgst; it has no effect at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "PersGgst")]
        public PersGgst PersGgst { get; set; }

        /// <summary>
        /// Holds the share as numerator with ErbquoteNenner as denominator, e.g. 1 and 4 for a
        /// quarter; nothing here keeps the denominator above zero.
        /// </summary>
        public int ErbquoteZaehler { get; set; }

        public int ErbquoteNenner { get; set; }

        /// <summary>
        /// Kept next to the two ints, not derived from them; nothing here keeps the two in step.
        /// </summary>
        public Bruch GesetzlicheQuote { get; set; }

        public BeziehungZuAnkerperson BeziehungZuAnkerperson { get; set; }

        public Steuerklasse StKl { get; set; }

        public SteuerklasseInternFuerPersFb StKlIntern { get; set; }
        #endregion

        public string ErwerberBeziehungZuAnkerperson { get; set; }
        public string ErblasserSchenkernameLang { get; set; }

        public string ErwerberVornameNameGeburtsdatum { get; set; }

        public string ErwerberVorname { get; set; }

        public string ErwerberName { get; set; }

        /// <summary>
        /// Not nullable, so an unset birth date reads as DateTime.MinValue.
        /// </summary>
        public DateTime GeburtsdatumErwerber { get; set; }
        public bool IsAusschlagung { get; set; }

        public ArtErbverzicht ArtVerzicht { get; set; }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Hashtable EingabewerteHash { get; private set; }

        /// <summary>
        /// Nullable sums let null mean "not entered", which stays distinct from an entered 0.
        /// </summary>
        public decimal? PSonstigeErwerbeErbStEinzelerfSw { get; set; }
        public decimal? PBesondereAufwendungenSw { get; set; }



        public int MandantNummer { get; set; }

        public string MandantnameLang { get; set; }

        public string PlanfallBezeichnung { get; set; }
        public ArtPlanfall ArtPlanfall { get; set; }

        public int IdPlanfall { get; set; }

        public int IdAnkerperson { get; set; }

        public string VorgangBezeichnung { get; set; }

        public DateTime VorgangStichtag { get; set; }
        public ArtVorgang ArtVorgang { get; set; }

        public int IdVorgang { get; set; }

        /// <summary>
        /// Nullable dates are paired with Familienstand and Gueterstand; null leaves the "since"
        /// date open while the enum still has a value.
        /// </summary>
        public DateTime? FamilienStandSeit { get; set; }

        public Familienstand Familienstand { get; set; }

        public DateTime? GueterstandSeit { get; set; }

        public Gueterstand Gueterstand { get; set; }

        #region "IPersoenlicheVersicherung"
        /// <summary>
        /// Not nullable, so it reads 0 until set.
        /// </summary>
        public decimal NachErbquoteZuVerteilenderNachlassVw { get; set; }

        /// <summary>
        /// The eight values cover insurance and pension, each as Sw and Vw, each with and without
        /// HiBliBez; each can be null on its own.
        /// </summary>
        public decimal? PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez { get; set; }
        public decimal? PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez { get; set; }
        public decimal? PersoenlicheRenteEinzelerfassungSwMitHiBliBez { get; set; }
        public decimal? PersoenlicheRenteEinzelerfassungVwMitHiBliBez { get; set; }
        public decimal? PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez { get; set; }
        public decimal? PersoenlicheVersicherungEinzelerfassungVwOhneHiBliBez { get; set; }
        public decimal? PersoenlicheRenteEinzelerfassungSwOhneHiBliBez { get; set; }
        public decimal? PersoenlicheRenteEinzelerfassungVwOhneHiBliBez { get; set; }

        #endregion

        #region "IPersoenlicheAndVermaechtnisse"

        /// <summary>
        /// Beg and Bel values for other bequests come in Vw and Sw pairs, each nullable on its own.
        /// </summary>
        public decimal? PBegAndVermaechtVw { get; set; }

        public decimal? PBelAndVermaechtVw { get; set; }
        public decimal? PBegAndVermaechtSw { get; set; }

        public decimal? PBelAndVermaechtSw { get; set; }

        #endregion

        #region "IPersoenlicheAuflagen"

        public decimal? PErwerbeAusAuflagenSw { get; set; }

        public decimal? PErwerbeAusAuflagenVw { get; set; }

        public decimal? PZuLeistendeAuflagenSw { get; set; }
        public decimal? PZuLeistendeAuflagenVw { get; set; }
        /// <summary>
        /// The three bands Bis20, Gr20BisKleiner90 and Ab90 repeat in the next two groups; all nine
        /// values are non-nullable and default to 0.
        /// </summary>
        public decimal WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw { get; set; }
        public decimal WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw { get; set; }
        public decimal WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw { get; set; }

        public decimal AnteiligesNettoVerwaltVermAuflagenBis20Sw { get; set; }
        public decimal AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw { get; set; }
        public decimal AnteiligesNettoVerwaltVermAuflagenAb90Sw { get; set; }

        public decimal KapWertPersGesAntAuflagenBis20Sw { get; set; }
        public decimal KapWertPersGesAntAuflagenGr20BisKleiner90Sw { get; set; }
        public decimal KapWertPersGesAntAuflagenAb90Sw { get; set; }



        #endregion

        #region "IPersoenlichePflichtteile"

        /// <summary>
        /// PPflichtteil and Pflichtteil are kept as separate values, each as Vw and Sw, so four
        /// independent nullable fields.
        /// </summary>
        public decimal? PPflichtteilVw { get; set; }

        public decimal? PflichtteilVw { get; set; }
        public decimal? PflichtteilSw { get; set; }
        public decimal? PPflichtteilSw { get; set; }


        #endregion





    }
}
