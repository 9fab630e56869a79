/*
 * Turns one unlisted-share item, or one debt attached to such an item, into a set of values split
 * by band and location, and feeds each value through VerteilterGegenstand.Zerlegung into running
 * totals keyed by transaction and acquirer. For assets, the public entry point picks the branch
 * that matches Ausgabeort. A private builder fills a fresh value object, and every field is then
 * folded into the matching property of IZusammengefassteGegenstandsInfos. Debts take the same
 * path, but their split into administrative and favoured parts comes from GetVerwaltVerm and
 * GetDavonBeguenst, which scale the debt by the parent item's ratio of non-favoured to total tax
 * value. The methods keep no state of their own; the only shared state is the totals object or
 * NachlassInput that the caller passes in.
 */
using System;
using System.Globalization;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFNiNoAnt;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFNiNoAnt
{
    /// <summary>
    /// Static helper with no fields: each result depends only on the arguments passed in and on the
    /// totals object those arguments carry.
    /// </summary>
    public static class EFNiNoAntBerechnung
    {
        /// <summary>
        /// Berechnet anteiligen Wert zu gegebenen <paramref name="wert"/>, <paramref name="bruch"/>
        /// </summary>
        public static decimal? BerechneWertAnteilig(decimal? wert, Bruch bruch)
        {
            // A null value skips the multiplication and falls through to the coalescing return, so
            // callers get 0 instead of null even though the return type is nullable.
            if (wert.HasValue)
            {
                // Math.Round with only a MidpointRounding argument rounds to whole units and moves
                // halves away from zero. For example, 1001 times one half is 500.5, which becomes
                // 501, and -500.5 would become -501.
                wert = Math.Round(wert.Value * bruch, MidpointRounding.AwayFromZero);
            }

            return wert ?? 0;
        }

        /// <summary>
        /// Liefert den Anzeigetext zur Höhe des Verwaltungsvermögens
        /// </summary>
        public static string TextHoeheVerwaltVermoegen(ArtHoeheDesVerwaltVermoegens artHoeheVerwaltVermoegen)
        {
            // Only the two bands below 90 % are wrapped in the "(... Verwaltungsvermögen)" text.
            // The 90 % band is returned without it, and KeineAngabe or any other value shows a
            // dash.
            switch (artHoeheVerwaltVermoegen)
            {
                case ArtHoeheDesVerwaltVermoegens.Bis20:
                    return string.Format(CultureInfo.CurrentCulture, "({0}  Verwaltungsvermögen)", "Bis 20%");

                case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                    return string.Format(CultureInfo.CurrentCulture, "({0}  Verwaltungsvermögen)", "größer 20% bis kleiner 90%");

                case ArtHoeheDesVerwaltVermoegens.Ab90:
                    return "Ab 90%";

                default:
                    return "-";
            }
        }

        /// <summary>
        /// Berechnet den Anteil begünstigtes Vermögen
        /// </summary>
        /// <param name="niNoAntDaten">NiNoAntDaten</param>
        public static decimal BerechneAnteilBeguenstigt(EFNiNoAntDaten niNoAntDaten)
        {
            // Rejects a null argument before any property of it is read.
            Guard.ArgumentNotNull(niNoAntDaten, "niNoAntDaten");

            // Starts at zero so that every early exit below reports no favoured value.
            decimal beguenstigterVerwaltVerm = 0.0m;

            // Wenn der Bereich des NiNoAnts nicht unter 90% liegt oder nicht angegeben ist, gibt es kein begünstigtes Vermögen
            if (!BereichNettoVerwaltungsvermoegenIsBisKleiner90(niNoAntDaten.ArtHoeheDesVerwaltVerm))
            {
                return beguenstigterVerwaltVerm;
            }

            // Wenn der Gegenstand nicht nach § 13a begünstigt ist, gibt es kein begünstigtes Vermögen
            if (!niNoAntDaten.IsBeguenstNach13a)
            {
                return beguenstigterVerwaltVerm;
            }

            // Wenn der Gegenstand Abfindungen hat und im Inland gelegen ist, gibt es kein begünstigtes Vermögen
            if (niNoAntDaten.Abfindungen.HasValue && niNoAntDaten.Ausgabeort == ArtLand.Inland)
            {
                // The Abfindungen test applies only to domestic items, so an EU/EEA or foreign
                // item with Abfindungen can still return a favoured value.
                return beguenstigterVerwaltVerm;
            }

            // A favoured value is only taken when the item has a tax value at all, and a missing
            // Beg13aVermoegen still gives 0. Example: BisKleiner20, §13a, no Abfindungen,
            // Steuerwert 50000 and Beg13aVermoegen 40000 return 40000.
            if (niNoAntDaten.Steuerwert != null)
            {
                beguenstigterVerwaltVerm = niNoAntDaten.Beg13aVermoegen ?? 0;
            }

            return beguenstigterVerwaltVerm;
        }

        /// <summary>
        /// True for every band except KeineAngabe and Ab90, which means the two known bands below
        /// 90 %. GetVerwaltVerm, GetDavonBeguenst and BerechneAnteilBeguenstigt use it to decide
        /// whether a proportional split or a favoured value is possible at all.
        /// </summary>
        public static bool BereichNettoVerwaltungsvermoegenIsBisKleiner90(ArtHoeheDesVerwaltVermoegens artHoeheDesVerwaltVermoegens)
        {
            return artHoeheDesVerwaltVermoegens != ArtHoeheDesVerwaltVermoegens.None && 
                    artHoeheDesVerwaltVermoegens != ArtHoeheDesVerwaltVermoegens.Ab90;
        }

        /// <summary>
        /// Pro Schuldengegenstand neu berechnen, mit anteiligem Verwaltverm
        /// </summary>
        public static decimal GetVerwaltVerm(EFSchuldenDatenMitParentInfo schuldenDaten)
        {
            Guard.ArgumentNotNull(schuldenDaten, "schuldenDaten");

            decimal verwaltVerm;

            // The direct cast throws InvalidCastException when the debt's parent is not an
            // EFNiNoAntDaten, so this method only serves debts that hang under such items.
            EFNiNoAntDaten ni = (EFNiNoAntDaten)schuldenDaten.ParentGegenstand;

            // Abfindungen:
            // Steuerwerte nur Schulden aus NiNoAnt
            // analog mit auslnd keine Aufteilung (es gibt kein auslndischen Beguenstigten, aber unbeschraenkte Steuerpflicht mit 6.7.2011).
            if (ni.Abfindungen.HasValue && ni.Ausgabeort == ArtLand.Inland)
            {
                // A domestic item with Abfindungen gets no administrative share of its debt,
                // whatever its band.
                verwaltVerm = 0.00m;
            }
            else if (ni.Ausgabeort != ArtLand.Ausland &&
                     ni.Steuerwert.GetValueOrDefault() - ni.Beg13aVermoegen.GetValueOrDefault() > 0 &&
                     BereichNettoVerwaltungsvermoegenIsBisKleiner90(ni.ArtHoeheDesVerwaltVerm))
            {
                // Scales the debt's tax value by the parent's non-favoured share; multiplying
                // before dividing keeps decimal precision until the final rounding to whole units.
                // Example: debt 1000, parent Steuerwert 50000 and Beg13aVermoegen 40000 give 1000
                // * 10000 / 50000 = 200. With a non-negative Beg13aVermoegen, the positive
                // difference tested above also keeps the divisor above zero.
                verwaltVerm = Math.Round(schuldenDaten.Steuerwert.GetValueOrDefault() *
                                   (ni.Steuerwert.GetValueOrDefault() - ni.Beg13aVermoegen.GetValueOrDefault()) / ni.Steuerwert.GetValueOrDefault(), 0,
                    MidpointRounding.AwayFromZero);
            }
            else
            {
                // Reached by foreign items, by items whose favoured value covers their whole tax
                // value, and by the Ab90 and KeineAngabe bands. Only Ab90 puts the whole debt into
                // administrative assets; every other case yields 0.
                verwaltVerm = ni.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Ab90
                    ? schuldenDaten.Steuerwert.GetValueOrDefault()
                    : 0.00m;
            }

            return verwaltVerm;
        }

        /// <summary>
        /// Pro Schuldengegenstand neu berechnen, mit anteiligem Beguenstwertwegabzug
        /// </summary>
        public static decimal GetDavonBeguenst(EFSchuldenDatenMitParentInfo schuldenDaten)
        {
            Guard.ArgumentNotNull(schuldenDaten, "schuldenDaten");

            decimal davonBeguenst = 0.00m;

            // Same direct cast as in GetVerwaltVerm, with the same exception for a parent of
            // another type.
            EFNiNoAntDaten ni = (EFNiNoAntDaten)schuldenDaten.ParentGegenstand;

            // Abfindungen:
            // Steuerwerte nur Schulden aus NiNoAnt
            // analog mit auslnd keine Aufteilung (es gibt kein auslndischen Beguenstigten, aber unbeschraenkte Steuerpflicht mit 6.7.2011).
            if (ni.Abfindungen.HasValue && ni.Ausgabeort == ArtLand.Inland)
            {
                // Mirrors GetVerwaltVerm: a domestic item with Abfindungen has no favoured debt
                // part either.
                return 0.00m;
            }

            if (ni.Ausgabeort != ArtLand.Ausland &&
                ni.Steuerwert.GetValueOrDefault() - ni.Beg13aVermoegen.GetValueOrDefault() > 0 &&
                BereichNettoVerwaltungsvermoegenIsBisKleiner90(ni.ArtHoeheDesVerwaltVerm))
            {
                // This formula and rounding must stay identical to GetVerwaltVerm. The favoured
                // part is taken as the remainder, so the two results add up to the debt's tax
                // value; with the earlier example, 1000 - 200 = 800.
                decimal verwaltVerm = Math.Round(schuldenDaten.Steuerwert.GetValueOrDefault() *
                                   (ni.Steuerwert.GetValueOrDefault() - ni.Beg13aVermoegen.GetValueOrDefault()) / ni.Steuerwert.GetValueOrDefault(), 0,
                    MidpointRounding.AwayFromZero);
                davonBeguenst = schuldenDaten.Steuerwert.GetValueOrDefault() - verwaltVerm;
            }
            else
            {
                // Outside the proportional case, a band below 90 % gives the whole debt to the
                // favoured part (for example a foreign item, or Beg13aVermoegen equal to
                // Steuerwert), while Ab90 and KeineAngabe give 0. Together with GetVerwaltVerm, an
                // Ab90 debt therefore lands wholly on the administrative side, and a KeineAngabe
                // debt on neither side.
                davonBeguenst = BereichNettoVerwaltungsvermoegenIsBisKleiner90(ni.ArtHoeheDesVerwaltVerm) ? schuldenDaten.Steuerwert.GetValueOrDefault() : 0.00m;
            }

            return davonBeguenst;
        }

        /// <summary>
        /// Addiert die relevanten Infos aus einem Gegenstand in die zusammengefassten gegenstaende
        /// </summary>
        /// <param name="gegenstaendeInfos"><see cref="ZusammengefassteGegenstandsInfos"/></param>
        /// <param name="verfuegung"><see cref="VerfuegungAngaben"/></param>
        /// <param name="ggst"><see cref="EFNiNoAntDaten"/></param>
        /// <param name="idVorgang">Die Id des Vorgangs auf den die Infos aufaddiert werden sollen</param>
        /// <param name="idErwerber">Die Id des Erwerbers auf den die Infos aufaddiert werden sollen</param>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung, EFNiNoAntDaten ggst, int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            // Each location helper returns at once unless Ausgabeort matches, so at most one of
            // the three calls below changes the totals for a given item. An Ausgabeort outside the
            // three known values changes nothing.
            Guard.ArgumentNotNull(ggst, "ggst");

            //Gegenstaende im Inland betrachten
            gegenstaendeInfos = AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);

            //Gegenstaende in EU/EWR betrachten
            gegenstaendeInfos = AddiereRelevanteInfosInZusammengefassteGegenstaendeEuEwr(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);

            //Gegenstaende im uebrigen Ausland betrachten
            gegenstaendeInfos = AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
        }

        /// <summary>
        /// Domestic branch: builds the item's values once, then hands each one to Zerlegung
        /// together with its running total, the disposition and both ids, and stores the returned
        /// total back into the same property.
        /// </summary>
        private static IZusammengefassteGegenstandsInfos AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(
            IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFNiNoAntDaten ggst, int idVorgang, int idErwerber)
        {
            if (ggst.Ausgabeort != ArtLand.Inland)
                return gegenstaendeInfos;

            // Every total below receives a call for every domestic item. Fields that the builder
            // leaves unset for this item's combination of Abfindungen, §13a and band are passed on
            // as a fresh EFNiNoAntBerechneteWerteInland holds them.
            EFNiNoAntBerechneteWerteInland nni = GetBerechneteWerteInland(ggst);

            gegenstaendeInfos.InlNiNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntSw, verfuegung, nni.InlNiNoAntSw, idVorgang,
                idErwerber);
            gegenstaendeInfos.InlNiNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntVw, verfuegung, nni.InlNiNoAntVw, idVorgang,
                idErwerber);

            gegenstaendeInfos.Beg13aInlNiNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlNiNoAntVw, verfuegung, nni.Beg13aInlNiNoAntVw, idVorgang, idErwerber);

            // The band-below-20 % group covers the item's tax value, the favoured value where net
            // administrative assets are positive, the net administrative value and the favoured
            // value.
            gegenstaendeInfos.InlNiNoAntBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntBis20Sw, verfuegung, nni.InlNiNoAntBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw, verfuegung, nni.Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNiNoAntMitNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntMitNettoVerwaltVermBis20Sw, verfuegung, nni.InlNiNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNiNoAntNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntNettoVerwaltVermBis20Sw, verfuegung, nni.InlNiNoAntNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aInlNiNoAntVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlNiNoAntVerwaltVermBis20Sw, verfuegung, nni.Beg13aInlNiNoAntVerwaltVermBis20Sw, idVorgang, idErwerber);

            gegenstaendeInfos.InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw, verfuegung, nni.InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw, idVorgang,
                idErwerber);
            gegenstaendeInfos.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw, verfuegung, nni.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);

            gegenstaendeInfos.InlNiNoAntVerwaltVermAb90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntVerwaltVermAb90Sw, verfuegung, nni.InlNiNoAntVerwaltVermAb90Sw, idVorgang, idErwerber);

            gegenstaendeInfos.NiBeg13aInlNiNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlNiNoAntSw, verfuegung, nni.NiBeg13aInlNiNoAntSw, idVorgang, idErwerber);

            // The builder fills these only when Abfindungen is set, and in that case it leaves all
            // other fields above unset.
            gegenstaendeInfos.AbfindungNiNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AbfindungNiNoAntSw, verfuegung, nni.AbfindungNiNoAntSw, idVorgang, idErwerber);
            gegenstaendeInfos.AbfindungNiNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AbfindungNiNoAntVw, verfuegung, nni.AbfindungNiNoAntVw, idVorgang, idErwerber);

            // Marks a §13a item whose band is not stated. Once set, the flag stays set, so a later
            // domestic item does not clear the value left by an earlier one.
            if (ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.None && ggst.IsBeguenstNach13a)
            {
                gegenstaendeInfos.IsNiNoAntInlandVerwaltVermKaSw = true;
            }

            // Both upfront-deduction values come from Beg13aVermoegen times VorwegabschlagInProz
            // in the builder, one for each band below 90 %.
            gegenstaendeInfos.InlNiNoAntVorwegabschlagBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntVorwegabschlagBis20Sw, verfuegung, nni.InlNiNoAntVorwegabschlagBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw, verfuegung, nni.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw, idVorgang, idErwerber);

            // Receives the whole tax value of domestic items that are not §13a-favoured.
            gegenstaendeInfos.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw, verfuegung, nni.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw, idVorgang,
                idErwerber);

            gegenstaendeInfos.NiBeg13aInlNiNoAntVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlNiNoAntVerwaltVermBis20Sw, verfuegung, nni.NiBeg13aInlNiNoAntVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw, verfuegung, nni.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);

            return gegenstaendeInfos;
        }

        /// <summary>
        /// EU/EEA counterpart of the domestic branch. It has no Abfindungen totals, and the 20–90 %
        /// band carries no net-administrative total of its own.
        /// </summary>
        private static IZusammengefassteGegenstandsInfos
            AddiereRelevanteInfosInZusammengefassteGegenstaendeEuEwr(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                                                                     VerfuegungAngaben verfuegung, EFNiNoAntDaten ggst, int idVorgang, int idErwerber)
        {
            if (ggst.Ausgabeort != ArtLand.EUEWRLand)
                return gegenstaendeInfos;

            EFNiNoAntBerechneteWerteEuEwr nni = GetBerechneteWerteEuEwr(ggst);

            gegenstaendeInfos.EuewrNiNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNiNoAntSw, verfuegung, nni.EuewrNiNoAntSw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrNiNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNiNoAntVw, verfuegung, nni.EuewrNiNoAntVw, idVorgang, idErwerber);

            gegenstaendeInfos.Beg13aEuewrNiNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNiNoAntSw, verfuegung, nni.Beg13aEuewrNiNoAntSw, idVorgang, idErwerber);
            // Net administrative assets of every favoured EU/EEA item land here, whatever its
            // band.
            gegenstaendeInfos.NiBeg13aEuewrNiNoAntNettoVerwaltVermSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrNiNoAntNettoVerwaltVermSw, verfuegung, nni.NiBeg13aEuewrNiNoAntNettoVerwaltVermSw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrNiNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNiNoAntVw, verfuegung, nni.Beg13aEuewrNiNoAntVw, idVorgang, idErwerber);

            gegenstaendeInfos.EuewrNiNoAntBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNiNoAntBis20Sw, verfuegung, nni.EuewrNiNoAntBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw, verfuegung, nni.Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrNiNoAntMitNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNiNoAntMitNettoVerwaltVermBis20Sw, verfuegung, nni.EuewrNiNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrNiNoAntNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNiNoAntNettoVerwaltVermBis20Sw, verfuegung, nni.EuewrNiNoAntNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrNiNoAntVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNiNoAntVerwaltVermBis20Sw, verfuegung, nni.Beg13aEuewrNiNoAntVerwaltVermBis20Sw, idVorgang, idErwerber);

            gegenstaendeInfos.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw, verfuegung, nni.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw, idVorgang,
                idErwerber);

            gegenstaendeInfos.EuewrNiNoAntVerwaltVermAb90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNiNoAntVerwaltVermAb90Sw, verfuegung, nni.EuewrNiNoAntVerwaltVermAb90Sw, idVorgang, idErwerber);

            gegenstaendeInfos.NiBeg13aEuewrNiNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrNiNoAntSw, verfuegung, nni.NiBeg13aEuewrNiNoAntSw, idVorgang, idErwerber);


            // Same flag that stays set once raised as in the domestic branch, kept separately for
            // EU/EEA items.
            if (ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.None && ggst.IsBeguenstNach13a)
            {
                gegenstaendeInfos.IsNiNoAntEuewrVerwaltVermKaSw = true;
            }

            gegenstaendeInfos.EuewrNiNoAntVorwegabschlagBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNiNoAntVorwegabschlagBis20Sw, verfuegung, nni.EuewrNiNoAntVorwegabschlagBis20Sw, idVorgang,
                idErwerber);

            gegenstaendeInfos.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw, verfuegung, nni.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw, idVorgang,
                idErwerber);

            gegenstaendeInfos.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw, verfuegung, nni.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw,
                idVorgang, idErwerber);

            gegenstaendeInfos.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw, verfuegung, nni.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw, verfuegung, nni.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);

            return gegenstaendeInfos;
        }

        /// <summary>
        /// Foreign items are not split by band or by §13a: their tax and market values go unchanged
        /// into both the foreign totals and the combined domestic-and-foreign totals, and
        /// Abfindungen plays no part.
        /// </summary>
        private static IZusammengefassteGegenstandsInfos
            AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                                                                       VerfuegungAngaben verfuegung, EFNiNoAntDaten ggst, int idVorgang, int idErwerber)
        {
            if (ggst.Ausgabeort != ArtLand.Ausland)
                return gegenstaendeInfos;

            gegenstaendeInfos.AuslNiNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslNiNoAntSw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
            gegenstaendeInfos.AuslNiNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslNiNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
            gegenstaendeInfos.InlAuslNiNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlAuslNiNoAntSw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
            gegenstaendeInfos.InlAuslNiNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlAuslNiNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);

            return gegenstaendeInfos;
        }

        /// <summary>
        /// Builder for one domestic item. An Abfindungen value replaces every other value;
        /// otherwise the full values go to the general totals and §13a items are broken down by
        /// band.
        /// </summary>
        private static EFNiNoAntBerechneteWerteInland GetBerechneteWerteInland(EFNiNoAntDaten ggst)
        {
            EFNiNoAntBerechneteWerteInland nni = new EFNiNoAntBerechneteWerteInland();

            if (ggst.Abfindungen != null)
            {
                // The tax-side and market-side fields both take the same Abfindungen amount.
                nni.AbfindungNiNoAntSw = ggst.Abfindungen.GetValueOrDefault();
                nni.AbfindungNiNoAntVw = ggst.Abfindungen.GetValueOrDefault();
            }
            else
            {
                // Must be set before the band switch, because the non-favoured remainders below
                // subtract from nni.InlNiNoAntSw.
                nni.InlNiNoAntSw = ggst.Steuerwert.GetValueOrDefault();
                nni.InlNiNoAntVw = ggst.Verkehrswert.GetValueOrDefault();

                if (ggst.IsBeguenstNach13a)
                {
                    // The whole market value counts as favoured for every band, including Ab90 and
                    // KeineAngabe.
                    nni.Beg13aInlNiNoAntVw = ggst.Verkehrswert.GetValueOrDefault();

                    // KeineAngabe has no case here, so such an item only gets the general values
                    // and the favoured market value; the caller flags it separately.
                    switch (ggst.ArtHoeheDesVerwaltVerm)
                    {
                        case ArtHoeheDesVerwaltVermoegens.Bis20:
                            nni.InlNiNoAntBis20Sw = ggst.Steuerwert.GetValueOrDefault();
                            // Because this branch already ensures §13a, no Abfindungen and a band
                            // below 90 %, BerechneAnteilBeguenstigt returns Beg13aVermoegen here
                            // whenever Steuerwert has a value. The field stays 0 when
                            // NettoVerwaltVerm is zero, negative or missing.
                            nni.Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault() > 0.0m
                                ? BerechneAnteilBeguenstigt(ggst)
                                : 0.00m;
                            // The whole tax value counts in this total only for items with
                            // positive net administrative assets.
                            nni.InlNiNoAntMitNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault() > 0.0m ? ggst.Steuerwert.GetValueOrDefault() : 0.00m;
                            nni.InlNiNoAntNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault();

                            nni.Beg13aInlNiNoAntVerwaltVermBis20Sw = ggst.Beg13aVermoegen.GetValueOrDefault();

                            // Upfront deduction as a percentage of the favoured value, with no
                            // rounding. Beg13aVermoegen 40000 and VorwegabschlagInProz 30 give
                            // 12000.
                            nni.InlNiNoAntVorwegabschlagBis20Sw = (ggst.Beg13aVermoegen.GetValueOrDefault() * ggst.VorwegabschlagInProz) / 100.0m;
                            // Non-favoured remainder: Steuerwert 50000 minus Beg13aVermoegen 40000
                            // gives 10000.
                            nni.NiBeg13aInlNiNoAntVerwaltVermBis20Sw = nni.InlNiNoAntSw -
                                                                    nni.Beg13aInlNiNoAntVerwaltVermBis20Sw;
                            break;

                        case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                            nni.InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw = ggst.NettoVerwaltVerm.GetValueOrDefault();
                            nni.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = ggst.Beg13aVermoegen.GetValueOrDefault();
                            // Same percentage formula, applied to the field set just above, which
                            // holds Beg13aVermoegen.
                            nni.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw = (nni.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw *
                                ggst.VorwegabschlagInProz) / 100.0m;
                            nni.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = nni.InlNiNoAntSw -
                                                                               nni.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw;
                            break;

                        case ArtHoeheDesVerwaltVermoegens.Ab90:
                            // In the 90 % band the whole tax value goes to the administrative
                            // total, and no favoured, upfront or remainder values are set.
                            nni.InlNiNoAntVerwaltVermAb90Sw = ggst.Steuerwert.GetValueOrDefault();
                            break;
                    }
                }
                else
                {
                    // Items not favoured under §13a put their whole tax value into the below-25 %
                    // participation total.
                    nni.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw = ggst.Steuerwert.GetValueOrDefault();
                }
            }

            return nni;
        }

        /// <summary>
        /// EU/EEA builder. Unlike the domestic one it ignores Abfindungen and always sets the
        /// general tax and market values first.
        /// </summary>
        private static EFNiNoAntBerechneteWerteEuEwr GetBerechneteWerteEuEwr(EFNiNoAntDaten ggst)
        {
            EFNiNoAntBerechneteWerteEuEwr nni = new EFNiNoAntBerechneteWerteEuEwr();

            nni.EuewrNiNoAntSw = ggst.Steuerwert.GetValueOrDefault();
            nni.EuewrNiNoAntVw = ggst.Verkehrswert.GetValueOrDefault();

            if (ggst.IsBeguenstNach13a)
            {
                // The tax-side and market-side favoured fields take the same
                // BerechneAnteilBeguenstigt result. That is Beg13aVermoegen for a band below 90 %
                // with a tax value, and otherwise 0.
                nni.Beg13aEuewrNiNoAntSw = BerechneAnteilBeguenstigt(ggst);
                nni.NiBeg13aEuewrNiNoAntNettoVerwaltVermSw = ggst.NettoVerwaltVerm.GetValueOrDefault();

                nni.Beg13aEuewrNiNoAntVw = BerechneAnteilBeguenstigt(ggst);

                switch (ggst.ArtHoeheDesVerwaltVerm)
                {
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        nni.EuewrNiNoAntBis20Sw = ggst.Steuerwert.GetValueOrDefault();
                        // As in the domestic builder, these count only when NettoVerwaltVerm is
                        // positive.
                        nni.Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault() > 0.0m
                            ? BerechneAnteilBeguenstigt(ggst)
                            : 0.00m;
                        nni.EuewrNiNoAntMitNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault() > 0.0m
                            ? ggst.Steuerwert.GetValueOrDefault()
                            : 0.00m;
                        nni.EuewrNiNoAntNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault();

                        nni.Beg13aEuewrNiNoAntVerwaltVermBis20Sw = ggst.Beg13aVermoegen.GetValueOrDefault();
                   
                        // Example: 40000 at VorwegabschlagInProz 30 gives 12000.
                        nni.EuewrNiNoAntVorwegabschlagBis20Sw = (nni.Beg13aEuewrNiNoAntVerwaltVermBis20Sw * ggst.VorwegabschlagInProz) / 100.0m;
                        // The remainder relies on EuewrNiNoAntSw having been set at the top of the
                        // method.
                        nni.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw = nni.EuewrNiNoAntSw - nni.Beg13aEuewrNiNoAntVerwaltVermBis20Sw;

                        break;

                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        // Unlike the domestic builder, this band sets no net-administrative field.
                        nni.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = ggst.Beg13aVermoegen.GetValueOrDefault();
                        nni.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw = (nni.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw *
                                                                         ggst.VorwegabschlagInProz) / 100.0m;
                        nni.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = nni.EuewrNiNoAntSw -
                                                                             nni.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw;
                        break;

                    case ArtHoeheDesVerwaltVermoegens.Ab90:
                        // The whole tax value goes to the 90 % total; no upfront deduction or
                        // remainder is set for this band.
                        nni.EuewrNiNoAntVerwaltVermAb90Sw = ggst.Steuerwert.GetValueOrDefault();
                        break;
                }
            }
            else
            {
                // Items not favoured under §13a put their whole tax value into the below-25 %
                // participation total.
                nni.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw = ggst.Steuerwert.GetValueOrDefault();
            }

            return nni;
        }

        /// <summary>
        /// Adds a debt's market value to the estate input, split only by the parent's location.
        /// This Zerlegung overload takes no transaction or acquirer id, and the same nachlassInput
        /// object passed in is returned.
        /// </summary>
        public static NachlassInput SetSchuldNiNoAntVw(VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            var zeile = ggst.Schuldzeile;
            // The test is on the debt line's type, not on the parent's; lines of any other type
            // leave nachlassInput unchanged.
            if (zeile is Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntSchuldenZeile)
            {
                // Direct cast: a NiNoAnt debt line under a parent of another type throws
                // InvalidCastException.
                var parent = (EFNiNoAntDaten)ggst.ParentGegenstand;

                switch (parent.Ausgabeort)
                {
                    case ArtLand.Inland:
                        nachlassInput.SchuldInlNiNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.SchuldInlNiNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                        break;
                    case ArtLand.EUEWRLand:
                        nachlassInput.SchuldEuewrNiNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.SchuldEuewrNiNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                        break;
                    case ArtLand.Ausland:
                        nachlassInput.SchuldAuslNiNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.SchuldAuslNiNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                        break;
                    default:
                        // An Ausgabeort outside the three known locations throws instead of being
                        // skipped.
                        throw new ArgumentOutOfRangeException("ggst", ggst.ToString());
                }
            }

            return nachlassInput;
        }

        /// <summary>
        /// Berechnet die Schuldenwerte fuer den Gegenstand auf der Basis des zugrundeliegenden Sachverhaltes und verteilt diese 
        /// auf die Zeitscheiben der Verteilung
        /// </summary>
        /// <param name="gegenstaendeInfos">Zusammengefasste Gegenstandsinfos</param>
        /// <param name="verfuegung"><see cref="VerfuegungAngaben"/></param>
        /// <param name="ggst"><see cref="EFSchuldenDatenMitParentInfo"/> Anhand des Parent wird bestimt, welche Schuldenwerte ermittelt werden mussen</param>
        /// <param name="idVorgang">Die Id des betrachteten Vorganges</param>
        /// <param name="idErwerber">Die Id der betrachteten Person</param>
        public static void GetSchuldNiNoAnt(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung,
            EFSchuldenDatenMitParentInfo ggst, int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");

            // The direct cast throws InvalidCastException when the parent is not an
            // EFNiNoAntDaten.
            var parent = (EFNiNoAntDaten)ggst.ParentGegenstand;

            switch (parent.Ausgabeort)
            {
                case ArtLand.Inland:
                    GetSchuldInland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                    break;
                case ArtLand.EUEWRLand:
                    GetSchuldEuEwr(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                    break;
                case ArtLand.Ausland:
                    GetSchuldAusland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                    break;
                default:
                    // An unknown location throws ArgumentOutOfRangeException, so the overall total
                    // below is never reached for it.
                    throw new ArgumentOutOfRangeException("ggst", ggst.ToString());
            }

            // Runs for every debt after the location branch, so this overall market total also
            // receives EU/EEA and foreign debts.
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNiNoAntGesamtVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
        }


        /// <summary>
        /// Domestic debt branch: computes the split once, then passes each value with its matching
        /// total field, the disposition and both ids to Zerlegung.
        /// </summary>
        private static void GetSchuldInland(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung,
            EFSchuldenDatenMitParentInfo ggst, int idVorgang, int idErwerber)
        {
            var nni = GetBerechneteWerteSchuldenInland(ggst);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNiNoAntVw, verfuegung, nni.SchuldInlNiNoAntVw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNiNoAntSw, verfuegung, nni.SchuldInlNiNoAntSw, idVorgang, idErwerber);

            // These non-favoured values are nonzero only for debts of non-§13a items without
            // Abfindungen.
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aInlNiNoAntSw, verfuegung, nni.SchuldNiBeg13aInlNiNoAntSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aInlNiNoAntVw, verfuegung, nni.SchuldNiBeg13aInlNiNoAntVw, idVorgang, idErwerber);

            // Receives the full market value of every debt under a §13a item, Abfindungen or not.
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlNiNoAntVw, verfuegung, nni.SchuldBeg13aInlNiNoAntVw, idVorgang, idErwerber);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNiNoAntBis20Sw, verfuegung, nni.SchuldInlNiNoAntBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw, verfuegung, nni.SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlNiNoAntBis20Sw, verfuegung, nni.SchuldBeg13aInlNiNoAntBis20Sw, idVorgang, idErwerber);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNiNoAntGr20BisKleiner90Sw, verfuegung, nni.SchuldInlNiNoAntGr20BisKleiner90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw, verfuegung, nni.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlNiNoAntSw, verfuegung, nni.SchuldBeg13aInlNiNoAntSw, idVorgang, idErwerber);

            // The net value here is verwaltVerm, the administrative part of a §13a debt in a band
            // below 90 %.
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aInlNiNoAntNettoVermSw, verfuegung, nni.SchuldNiBeg13aInlNiNoAntNettoVermSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw, verfuegung, nni.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw, idVorgang, idErwerber);

            // Holds verwaltVerm for Ab90 debts; that equals the whole tax value unless the parent
            // has Abfindungen.
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNiNoAntAb90Sw, verfuegung, nni.SchuldInlNiNoAntAb90Sw, idVorgang, idErwerber);
        }

        /// <summary>
        /// EU/EEA debt branch. It mirrors the domestic one but has no market-side non-favoured
        /// total.
        /// </summary>
        private static void GetSchuldEuEwr(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung,
            EFSchuldenDatenMitParentInfo ggst, int idVorgang, int idErwerber)
        {
            var nni = GetBerechneteWerteSchuldenEuewr(ggst);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNiNoAntVw, verfuegung, nni.SchuldEuewrNiNoAntVw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNiNoAntSw, verfuegung, nni.SchuldEuewrNiNoAntSw, idVorgang, idErwerber);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aEuewrNiNoAntSw, verfuegung, nni.SchuldNiBeg13aEuewrNiNoAntSw, idVorgang, idErwerber);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrNiNoAntVw, verfuegung, nni.SchuldBeg13aEuewrNiNoAntVw, idVorgang, idErwerber);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNiNoAntBis20Sw, verfuegung, nni.SchuldEuewrNiNoAntBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw, verfuegung, nni.SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrNiNoAntBis20Sw, verfuegung, nni.SchuldBeg13aEuewrNiNoAntBis20Sw, idVorgang, idErwerber);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNiNoAntGr20BisKleiner90Sw, verfuegung, nni.SchuldEuewrNiNoAntGr20BisKleiner90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw, verfuegung, nni.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrNiNoAntSw, verfuegung, nni.SchuldBeg13aEuewrNiNoAntSw, idVorgang, idErwerber);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aEuewrNiNoAntNettoVermSw, verfuegung, nni.SchuldNiBeg13aEuewrNiNoAntNettoVermSw, idVorgang, idErwerber);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNiNoAntAb90Sw, verfuegung, nni.SchuldEuewrNiNoAntAb90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw, verfuegung, nni.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw, idVorgang, idErwerber);
        }

        /// <summary>
        /// Foreign debts are not split: the market value goes to the foreign market total, and the
        /// tax value goes to both foreign tax totals.
        /// </summary>
        private static void GetSchuldAusland(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung,
            EFSchuldenDatenMitParentInfo ggst, int idVorgang, int idErwerber)
        {
            var parent = ggst.ParentGegenstand as EFNiNoAntDaten;
            // The as/is pair adds nothing when the parent is of another type, instead of throwing
            // as the domestic and EU helpers do.
            if (parent is EFNiNoAntDaten)
            {
                VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldAuslNiNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
                VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldAuslNiNoAntSw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
                VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldAuslNiNoAnt, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
            }
        }

        /// <summary>
        /// Anhand des Schuldenwertes wird der Wert zur Zuordnung zu den Verteilungsabschnitten ermittelt
        /// Dabei sind folgende Attribute der Schuld und ihres Parent von Bedeutung:
        /// 
        /// Schuld: Abfindung, §13a-Begünstigung, Verwaltungsvermögen, Belegenheitsort
        /// </summary>
        /// <param name="schuldGgst"><see cref="EFSchuldenDatenMitParentInfo"/></param>
        private static EFNiNoAntBerechneteWerteSchuldenInland GetBerechneteWerteSchuldenInland(EFSchuldenDatenMitParentInfo schuldGgst)
        {
            // Per-debt builder for domestic parents. The administrative and favoured parts come
            // first from GetVerwaltVerm and GetDavonBeguenst and are then placed according to §13a
            // status and band.
            EFNiNoAntBerechneteWerteSchuldenInland nni = new EFNiNoAntBerechneteWerteSchuldenInland();
            var parent = schuldGgst.ParentGegenstand as EFNiNoAntDaten;
            // Example: a debt tax value of 1000 under a parent with Steuerwert 50000 and
            // Beg13aVermoegen 40000 in a band below 90 % gives verwaltVerm 200 and davonBeguenst
            // 800.
            decimal verwaltVerm = GetVerwaltVerm(schuldGgst);
            decimal davonBeguenst = GetDavonBeguenst(schuldGgst);

            if (parent == null)
            {
                return nni;
            }

            // Abfindungen on the parent leave the general debt fields unset, and GetVerwaltVerm
            // and GetDavonBeguenst then return 0 for both parts.
            if (parent.Abfindungen == null)
            {
                nni.SchuldInlNiNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();
                nni.SchuldInlNiNoAntSw = schuldGgst.Steuerwert.GetValueOrDefault();
            }

            if (parent.IsBeguenstNach13a)
            {
                // The full market value counts as favoured whether or not Abfindungen exist.
                nni.SchuldBeg13aInlNiNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();

                // KeineAngabe has no case, so such a debt only reaches the general fields and the
                // favoured market value.
                switch (parent.ArtHoeheDesVerwaltVerm)
                {
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        nni.SchuldInlNiNoAntBis20Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        // The whole debt tax value counts here only when part of it fell on
                        // administrative assets; in the example above 200 is positive, so 1000 is
                        // used.
                        nni.SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw = verwaltVerm > 0 ? schuldGgst.Steuerwert.GetValueOrDefault() : 0.00m;
                        // The favoured part goes into both the band total and the overall favoured
                        // total, and the administrative part goes into the non-favoured net total.
                        nni.SchuldBeg13aInlNiNoAntBis20Sw = davonBeguenst;
                        nni.SchuldBeg13aInlNiNoAntSw = davonBeguenst;
                        nni.SchuldNiBeg13aInlNiNoAntNettoVermSw = verwaltVerm;
                        break;

                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        nni.SchuldInlNiNoAntGr20BisKleiner90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        nni.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw = davonBeguenst;
                        nni.SchuldBeg13aInlNiNoAntSw = davonBeguenst;
                        nni.SchuldNiBeg13aInlNiNoAntNettoVermSw = verwaltVerm;
                        break;

                    case ArtHoeheDesVerwaltVermoegens.Ab90:
                        // For Ab90, verwaltVerm is the whole debt tax value, or 0 when the parent
                        // has Abfindungen. The non-favoured Ab90 field always takes the whole tax
                        // value.
                        nni.SchuldInlNiNoAntAb90Sw = verwaltVerm;
                        nni.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        break;
                }
            }
            else
            {
                // Debts of non-favoured items count as non-favoured only without Abfindungen;
                // otherwise both values are set to zero explicitly.
                if (parent.Abfindungen == null)
                {
                    nni.SchuldNiBeg13aInlNiNoAntSw = schuldGgst.Steuerwert.GetValueOrDefault();
                    nni.SchuldNiBeg13aInlNiNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();
                }
                else
                {
                    nni.SchuldNiBeg13aInlNiNoAntSw = 0;
                    nni.SchuldNiBeg13aInlNiNoAntVw = 0;
                }

                if (parent.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Ab90)
                {
                    // Both Ab90 fields take verwaltVerm, which is the whole debt tax value, or 0
                    // when the parent has Abfindungen.
                    nni.SchuldInlNiNoAntAb90Sw = verwaltVerm;
                    nni.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = verwaltVerm;
                }
            }

            return nni;
        }

        /// <summary>
        /// Anhand des Schuldenwertes wird der Wert zur Zuordnung zu den Verteilungsabschnitten ermittelt
        /// Dabei sind folgende Attribute der Schuld und ihres Parent von Bedeutung:
        /// 
        /// Schuld: Abfindung, §13a-Begünstigung, Verwaltungsvermögen, Belegenheitsort
        /// </summary>
        /// <param name="schuldGgst"><see cref="EFSchuldenDatenMitParentInfo"/></param>
        private static EFNiNoAntBerechneteWerteSchuldenEuewr GetBerechneteWerteSchuldenEuewr(EFSchuldenDatenMitParentInfo schuldGgst)
        {
            // EU/EEA per-debt builder. It has no Abfindungen test, because GetVerwaltVerm and
            // GetDavonBeguenst only zero the parts of domestic items with Abfindungen.
            EFNiNoAntBerechneteWerteSchuldenEuewr nni = new EFNiNoAntBerechneteWerteSchuldenEuewr();
            var parent = schuldGgst.ParentGegenstand as EFNiNoAntDaten;
            decimal verwaltVerm = GetVerwaltVerm(schuldGgst);
            decimal davonBeguenst = GetDavonBeguenst(schuldGgst);

            if (parent == null)
            {
                return nni;
            }

            // The general values are set for every EU/EEA debt whose parent is an EFNiNoAntDaten.
            nni.SchuldEuewrNiNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();
            nni.SchuldEuewrNiNoAntSw = schuldGgst.Steuerwert.GetValueOrDefault();

            if (parent.IsBeguenstNach13a)
            {
                nni.SchuldBeg13aEuewrNiNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();

                switch (parent.ArtHoeheDesVerwaltVerm)
                {
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        nni.SchuldEuewrNiNoAntBis20Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        // The whole debt tax value counts here only when verwaltVerm is positive,
                        // that is, when part of the debt fell on administrative assets.
                        nni.SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw = verwaltVerm > 0 ? schuldGgst.Steuerwert.GetValueOrDefault() : 0.00m;
                        nni.SchuldBeg13aEuewrNiNoAntBis20Sw = davonBeguenst;
                        nni.SchuldBeg13aEuewrNiNoAntSw = davonBeguenst;
                        nni.SchuldNiBeg13aEuewrNiNoAntNettoVermSw = verwaltVerm;
                        break;

                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        nni.SchuldEuewrNiNoAntGr20BisKleiner90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        nni.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw = davonBeguenst;
                        nni.SchuldBeg13aEuewrNiNoAntSw = davonBeguenst;
                        nni.SchuldNiBeg13aEuewrNiNoAntNettoVermSw = verwaltVerm;
                        break;

                    // Unlike the domestic builder, both Ab90 fields take the debt's tax value
                    // directly instead of verwaltVerm. For an EU/EEA item in this band the two are
                    // equal, because GetVerwaltVerm returns the whole tax value for Ab90.
                    case ArtHoeheDesVerwaltVermoegens.Ab90:
                        nni.SchuldEuewrNiNoAntAb90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        nni.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        break;
                }
            }
            else
            {
                // Non-favoured EU/EEA debts get only the tax-side total; there is no market-side
                // or Ab90 split for them here.
                nni.SchuldNiBeg13aEuewrNiNoAntSw = schuldGgst.Steuerwert.GetValueOrDefault();
            }

            return nni;
        }
    }
}
