/*
 * Defines the CODE_ANALYSIS symbol and a class that holds only settable decimal properties, with
 * no methods, constructor, initialisers or validation. Every member is internal, so only code in
 * this assembly can write or read these amounts. The instance is therefore shared state whose one
 * required order is that each property is assigned before it is read; an unassigned one reads 0m.
 * The #define has to stay on the first line because C# accepts it only before any other token.
 * SuppressMessageAttribute is conditional on CODE_ANALYSIS, so removing the symbol drops the two
 * suppressions from the build.
 */
#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.EFNiNoAnt
{
    // Kapitel 1.8.2.3

    internal class EFNiNoAntBerechneteWerteEuEwr
    {
        #region EUEWR

        /// <summary>
        /// 4301710
        /// [...] 15% X 25% = net + 13a [...] in EUEWR
        /// samt ungeteilt
        /// </summary>
        internal decimal EuewrNiNoAntSw { get; set; }

        /// <summary>
        /// 4301710
        /// [...] 15% X 25% = net + 13a [...] in EUEWR
        /// samt ungeteilt
        /// </summary>
        internal decimal EuewrNiNoAntVw { get; set; }

        /// <summary>
        /// [...] 13a [...] x 15% x 25%
        /// samt ungeteilt
        /// </summary>
        internal decimal Beg13aEuewrNiNoAntSw { get; set; }

        /// <summary>
        /// [...] 13a [...] x 15% x 25%, net, verwalt + verm,IN DER EUEWR
        /// </summary>
        internal decimal NiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }

        /// <summary>
        /// [...] 13a [...] x 15% x 25%, net, verwalt + verm,IN DER EUEWR
        /// </summary>
        internal decimal Beg13aEuewrNiNoAntVw { get; set; }

        /// <summary>
        /// <para>
        /// 4302910
        /// [...] net [...] in EUEWR [...]
        /// Gewinn aus Verwalten und
        /// Vermieten, soweit er bis zu 20%
        /// des Gesamtgewinns aus der NI beträgt
        /// [INF 4303110]
        /// [INF 4303160]
        /// [INF 4303170]
        /// [INF 4303200]
        /// [INF 4303230]
        /// samt ungeteilt
        /// </para>
        /// </summary>
        internal decimal EuewrNiNoAntBis20Sw { get; set; }

        /// <summary>
        /// <para>
        /// 4303150
        /// [...] net + 13a [...] in EUEWR
        /// Gewinn aus Verwalten und
        /// Vermieten, soweit er bis zu 20%
        /// des Gesamtgewinns aus der NI
        /// beträgt [INF 4303110]
        /// [INF 4303160]
        /// [INF 4303170]
        /// [INF 4303200]
        /// [INF 4303230]
        /// </para>
        /// </summary>
        internal decimal Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// <para>
        /// 4303110
        /// [...] 13a [...] in EUEWR
        /// Gewinn aus Verwal- ten und
        /// Vermieten, soweit er bis
        /// zu 20% des Gesamtgewinns
        /// aus der NI beträgt
        /// [INF 4303200]
        /// [INF 4303230]
        /// [INF 4303160]
        /// SW 4301710/
        /// [INF 4303040]
        /// [INF 4303070]
        /// SW 4301910
        /// samt ungeteilt
        /// </para>
        /// </summary>
        internal decimal EuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// <para>
        /// 4303240
        /// [...] net [...] in EUEWR [...]
        /// Gewinn aus Verwalten und Vermieten, soweit er
        /// bis zu 20% des Gesamtgewinns aus der NI beträgt
        /// samt ungeteilt
        /// </para>
        /// </summary>
        internal decimal EuewrNiNoAntNettoVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// <para>
        /// 4303030
        /// [...] 13a [...] in EUEWR.
        /// Gewinn aus Verwalten und Vermieten,
        /// soweit er bis zu 20% des Gesamtgewinns
        /// aus der NI beträgt
        /// [INF 4303100]
        /// [INF 4303130]
        /// [INF 4303190]
        /// [INF 4303220]
        /// IN DER EUEWR [...] ungeteilt.
        /// </para>
        /// </summary>
        internal decimal Beg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// <para>
        /// 4303060
        /// [...] 13a [...] in EUEWR [...]
        /// Gewinn aus Verwalten und
        /// Vermieten, soweit er
        /// mehr als 20% bis 90% des
        /// Gesamtgewinns aus der NI
        /// beträgt
        /// samt ungeteilt
        /// </para>
        /// </summary>
        internal decimal Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

        /// <summary>
        /// <para>
        /// 4302980
        /// [...] net [...] in EUEWR [...]
        /// Gewinn aus Verwalten
        /// und Vermieten, soweit er
        /// 90% des Gesamtgewinns
        /// aus der NI übersteigt
        /// [INF 4303100]
        /// [INF 4303130]
        /// [INF 4303190]
        /// [INF 4303220]
        /// [INF 4303250]
        /// samt ungeteilt
        /// </para>
        /// </summary>
        internal decimal EuewrNiNoAntVerwaltVermAb90Sw { get; set; }

        /// <summary>
        /// <para>
        /// [...] 13a[...]
        /// net + 13a in EUEWR
        /// 4302950
        /// samt ungeteilt
        /// </para>
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal decimal NiBeg13aEuewrNiNoAntSw { get; set; }

        /// <summary>
        /// [...] Verwalt [...] 20%
        /// ohne 13a, net
        /// SW 4302900
        /// </summary>
        internal decimal EuewrNiNoAntVorwegabschlagBis20Sw { get; set; }

        /// <summary>
        /// [...] Verwalt [...] 90%
        /// ohne 13a, net
        /// SW 4303000
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal decimal EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw
        {
            // Auto-implemented getter that returns the compiler-generated backing field and does
            // no calculation of its own. The class declares no initialisers, so a fresh instance
            // reads 0m here, and a band that was never computed looks the same as one computed as
            // zero; code that must tell them apart has to track that separately. The
            // SuppressMessage for CA1811 on this property stops code analysis from reporting it as
            // uncalled private code. The getter works the same whether or not anything reads it.
            get;
            // Stores the assigned decimal unchanged, with no rounding, no sign check and no check
            // that the amount fits the band above 20% up to 90% that the name refers to, so any
            // such bound must be kept where the value is computed. Decimal keeps the scale it is
            // given: assigning 1234.50m reads back as 1234.50m, not 1234.5m, which matters if the
            // value is formatted directly. A later assignment overwrites an earlier one without
            // warning, so steps that each add to this amount need to read, add and write back
            // rather than assign.
            set;
        }

        /// <summary>
        /// Werte des Zeilensummenwerts.
        /// </summary>
        /// <remarks>
        /// [...] fähige 13a-Berechtigung,8a in EUEWR
        /// [...] derungen Beteiligung, kleiner 25% des Nennkapitals
        /// 4301880 oder 4301940
        /// samt ungeteilt 
        /// </remarks>
        internal decimal NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw { get; set; }

        /// <summary>
        /// Summenwert für "13a-Verwalt - Vermiet-Gewinnanteil IN DER EUEWR bis 20% vom Gewinn aus NI".
        /// </summary>
        /// <remarks>
        /// [...] 13a [...] in EUEWR Gewinn aus Verwalten und Vermieten, soweit er
        /// bis zu 20% des Gesamtgewinns aus der NI beträgt SW 4303030/4303060/4303130
        /// </remarks>
        internal decimal NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// Summenwert für "13a-Verwalt - Vermiet-Gewinnanteil IN DER EUEWR ab mehr als 20% bis 90% vom Gewinn aus NI".
        /// </summary>
        /// <remarks>
        /// [...] 13a [...] in EUEWR Gewinn aus Verwalten und Vermieten, soweit er
        /// mehr als 20% bis 90% des Gesamtgewinns aus der NI beträgt SW 4303060
        /// </remarks>
        internal decimal NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

        #endregion
    }
}
