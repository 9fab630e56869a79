/*
 * Holds the domestic counterparts of the calculated amounts as a plain set of internal decimal
 * properties, including the profit-band shares and the small-shareholding total. Nothing here
 * calculates, validates or links the amounts: each property keeps exactly what was last assigned
 * and reads 0m until then, so the order of assignment is up to the calling code. The CODE_ANALYSIS
 * symbol is defined first because #define is only legal before any other token. The
 * SuppressMessage attributes on the rarely used properties are compiled in only while that symbol
 * is set.
 */
#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.EFNiNoAnt
{
    // Kapitel 1.8.2.2

    internal class EFNiNoAntBerechneteWerteInland
    {
        #region INLAND ... IN EUEWR

        /// <summary>
        /// [...] net [...] in EUEWR
        /// SW 4307160
        /// samt ungeteilt
        /// </summary>
        internal decimal InlNiNoAntSw { get; set; }

        /// <summary>
        /// [...] net [...] in EUEWR
        /// SW 4307160
        /// samt ungeteilt
        /// </summary>
        internal decimal InlNiNoAntVw { get; set; }

        /// <summary>
        /// [1- 13a-] net in EUEWR samt
        /// 4307040, 4307500, 4307530
        /// ungeteilt 
        /// </summary>
        internal decimal Beg13aInlNiNoAntVw { get; set; }

        /// <summary>
        /// [...] net [...] in EUEWR [...] ungeteilt.
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen vom 3. August 1995, IV B2 - S 1300-108/95, BStBI 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15%[DBL] BRBG.
        /// </summary>
        internal decimal InlNiNoAntBis20Sw { get; set; }

        /// <summary>
        /// [...] net [...] in EUEWR [...] ungeteilt.
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen vom 3. August 1995, IV B2 - S 1300-108/95, BStBI 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15%[DBL] BRBG.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal decimal InlNiNoAntBis90Sw { get; set; }

        /// <summary>
        /// [...] in EUEWR [...] ungeteilt.
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen vom 3. August 1995, IV B2 - S 1300-108/95, BStBI 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15%[DBL] BRBG.
        /// </summary>
        internal decimal Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// [...] in EUEWR Werbungskosten [...] ungeteilt.
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen vom 3. August 1995, IV B2 - S 1300-108/95, BStBI 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15%[DBL] BRBG.
        /// </summary>
        internal decimal InlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// [...] net [...] in EUEWR
        /// samt ungeteilt
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen vom 3. August 1995, IV B2 - S 1300-108/95, BStBI 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15%[DBL] BRBG.
        /// </summary>
        internal decimal InlNiNoAntNettoVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// [...] in EUEWR [...] ungeteilt.
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen vom 3. August 1995, IV B2 - S 1300-108/95, BStBI 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15%[DBL] BRBG.
        /// </summary>
        internal decimal Beg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// [...] net [...] in EUEWR [...] ungeteilt.
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen vom 3. August 1995, IV B2 - S 1300-108/95, BStBI 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15%[DBL] BRBG.
        /// </summary>
        internal decimal InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }

        /// <summary>
        /// [...] in EUEWR [...] ungeteilt.
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen vom 3. August 1995, IV B2 - S 1300-108/95, BStBI 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15%[DBL] BRBG.
        /// </summary>
        internal decimal Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

        /// <summary>
        /// [...] net [...] in EUEWR [...] ungeteilt.
        /// [INF 4307160]
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen
        /// vom 3. August 1995, IV B 2 - S 1300-108/95, BStBl 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15% [DBL] BRBG.
        /// </summary>
        internal decimal InlNiNoAntVerwaltVermAb90Sw
        {
            // Returns the stored amount for the band above 90% straight from the backing field. It
            // is not derived from the two lower bands at read time, so if those change after this
            // one is set, nothing in this class keeps the three consistent.
            get;
            // Accepts any decimal as it is given: 0m, a negative amount such as -250.00m, or a
            // value larger than the total profit is stored without complaint. The deduction of 20
            // or 15% named in the comment is not applied here, so it must already be reflected in
            // the value assigned.
            set;
        }

        /// <summary>
        /// [...] net + 13a [...] ungeteilt.
        /// SW 4308330
        /// gemäß Muster des Schreibens des
        /// Bundesministeriums der Finanzen
        /// vom 3. August 1995, IV B 2 - S 1300-108/95, BStBl 1995 I
        /// Seite 438, Tz. 1.4. Abzug 20 oder 15% [DBL] BRBG.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal decimal NiBeg13aInlNiNoAntSw { get; set; }

        /// <summary>
        /// [...] net [...] ungeteilt
        /// SW 4308440
        /// </summary>
        internal decimal AbfindungNiNoAntSw { get; set; }

        /// <summary>
        /// [...] net [...] ungeteilt
        /// SW 4308440
        /// </summary>
        internal decimal AbfindungNiNoAntVw { get; set; }

        /// <summary>
        /// [...] net [...] &lt;= 20% vom Gewinn aus NI ungeteilt
        /// SW 4307220
        /// </summary>
        internal decimal InlNiNoAntVorwegabschlagBis20Sw { get; set; }

        /// <summary>
        /// [...] net [...] &gt; 20% + &lt;= 90% v. Gewinn aus NI ungeteilt
        /// SW 4307310
        /// </summary>
        internal decimal InlNiNoAntVorwegabschlagGr20BisKleiner90Sw
        {
            // Getter for the domestic Vorwegabschlag band above 20% up to 90%. It returns the last
            // assigned value, or 0m on a new instance, with no fallback to the EU/EEA counterpart
            // held in the other class.
            get;
            // Setter with no guard and no side effect: it does not update
            // InlNiNoAntVorwegabschlagBis20Sw or any total, so changing one band here leaves every
            // other property in this class as it was.
            set;
        }

        /// <summary>
        /// 13a-berechtigte 13a-fähige Forderungen und Beteiligungen, kl. 25% des Nennkapitals, samt ungeteilt [...]
        /// 13a-berechtigte 13a-fähige Forderungen und Beteiligungen, kl. 25% des Nennkapitals, samt ungeteilt SW 4308130/4308200/4308270/4308340/4308410/4308480'
        /// [und] "/4308060"
        /// </summary>
        internal decimal NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw { get; set; }

        /// <summary>
        /// [...] 13a [...] Werbungskosten [...] in EUEWR
        /// 20%, des Gesamtgewinns aus der NI,
        /// samt ungeteilt
        /// SW 4307070/4307100/4307430/43077200/4307950
        /// </summary>
        internal decimal NiBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }

        /// <summary>
        /// [...] 13a [...] Werbungskosten [...] in EUEWR:
        /// [...] größer 20%, des Gesamtgewinns
        /// [...] 90%, des Gesamtgewinns aus der NI
        /// </summary>
        internal decimal NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

        #endregion
    }
}
