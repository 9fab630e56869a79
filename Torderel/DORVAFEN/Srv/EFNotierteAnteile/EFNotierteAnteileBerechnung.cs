/*
 * Turns one listed-share holding, and any debt tied to it, into per-category amounts for the
 * estate and per-acquirer aggregates. Each item is first sorted by listing kind (domestic, EU/EEA,
 * foreign), then by whether the holding is favoured and by its administrative-asset band. The code
 * fills a value holder with tax and market values for each category and passes every amount,
 * together with the disposition data, to VerteilterGegenstand.Zerlegung. Debts depend on their
 * parent holding: GetVerwaltVerm and GetDavonBeguenst divide the debt's tax value in the ratio of
 * the parent's non-favoured tax value to its favoured amount. No state is kept between calls; all
 * results are written into the NachlassInput or IZusammengefassteGegenstandsInfos object that the
 * caller passes in.
 */
using System;
using System.Globalization;

using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFNotierteAnteile
{
    /// <summary>
    /// Calculator without fields: every static method takes all its data as arguments and writes
    /// only into the aggregate object it is given. Only GetErmittlungNachBewG needs an instance.
    /// </summary>
    public sealed class EFNotierteAnteileBerechnung : IEFNotierteAnteileBerechnung
    {
        /// <summary>
        /// TaxInput mit Zerlegung entsprechend der Verfügungsangaben füllen 
        /// </summary>
        public static void GetNachlassInput(VerfuegungAngaben verfuegung, EFNotierteAnteileDaten ggst, NachlassInput nachlassInput)
        {
            // All three arguments are required, and Guard raises before any field is touched, so a
            // rejected call leaves the estate input unchanged.
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // Only the market value is recorded for the estate view, and it goes into exactly one
            // of the three per-listing fields. A null Verkehrswert contributes 0 rather than being
            // skipped. The current field value is passed into Zerlegung and then replaced by its
            // result.
            switch (ggst.ArtLandNotierteAnteile)
            {
                case ArtLand.Inland:
                    nachlassInput.InlNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.InlNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                    break;
                case ArtLand.Ausland:
                    nachlassInput.AuslNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.AuslNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                    break;
                case ArtLand.EUEWRLand:
                    nachlassInput.EuewrNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.EuewrNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                    break;
                // Any listing kind other than the three handled here is rejected, with the enum
                // value as the message text.
                default:
                    throw new ArgumentOutOfRangeException("ggst", ggst.ArtLandNotierteAnteile.ToString());
            }
        }

        public static string TextHoeheVerwaltVermoegen(ArtHoeheDesVerwaltVermoegens artHoeheVerwaltVermoegen)
        {
            // The two lower bands are wrapped as "(<range>  Verwaltungsvermögen)", with two spaces
            // before the noun. Ab90 returns its range text alone, without brackets, and
            // KeineAngabe or any other value gives "-".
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
        /// Bestimmt den nichtentnahmefähigen 13a Betrag
        /// </summary>
        /// <returns>0, wenn nicht begünstigt oder das Verwaltungsvermögen nicht im Bereich bis kleiner 90% liegt,
        /// sonst das begünstigte Vermögen nach 13a</returns>
        public static decimal BerechneAnteilBeguenstigt(EFNotierteAnteileDaten noAntDaten)
        {
            // The method applies three gates in order: the band must pass
            // BereichNettoVerwaltungsvermoegenIsBisKleiner90, the holding must be favoured, and a
            // tax value must be present. Only then is Beg13aVermoegen returned, or 0 if it is
            // null. Steuerwert is only tested for presence and never enters the amount. Example:
            // band GrößerBis90, favoured, Steuerwert 50000 and Beg13aVermoegen 45000 gives 45000;
            // the same holding with Steuerwert null gives 0.
            Guard.ArgumentNotNull(noAntDaten, "noAntDaten");
            decimal anteilBeguenstigt = default(decimal);

            if (!BereichNettoVerwaltungsvermoegenIsBisKleiner90(noAntDaten.ArtHoeheDesVerwaltVerm))
                return anteilBeguenstigt;

            if (!noAntDaten.IsBeguenstNach13b)
                return anteilBeguenstigt;

            if (noAntDaten.Steuerwert.HasValue)
            {
                anteilBeguenstigt = noAntDaten.Beg13aVermoegen.GetValueOrDefault();
            }
            return anteilBeguenstigt;
        }

        public static bool BereichNettoVerwaltungsvermoegenIsBisKleiner90(ArtHoeheDesVerwaltVermoegens artHoeheDesVerwaltVermoegens)
        {
            // This returns true for every band except KeineAngabe and Ab90, so Bis20, GrößerBis90
            // and any other enum value count as below 90 percent. The gates in
            // BerechneAnteilBeguenstigt, GetVerwaltVerm and GetDavonBeguenst all rest on this
            // test.
            return artHoeheDesVerwaltVermoegens != ArtHoeheDesVerwaltVermoegens.None &&
                    artHoeheDesVerwaltVermoegens != ArtHoeheDesVerwaltVermoegens.Ab90;
        }
        /// <summary>
        /// Berechnung der Verschonungsbedürftigkeit in Abhängigkeit vom 
        /// Verwaltungsvermögen am Gesamtsteuerwert der Beteiligung
        /// </summary>
        /// <returns>angepasster Steuerwert für das Verwaltungsvermögen</returns>
        public static decimal GetVerwaltVerm(EFSchuldenDatenMitParentInfo schuldenDaten)
        {
            Guard.ArgumentNotNull(schuldenDaten, "schuldenDaten");
            decimal anteilVerwaltVerm;
            // The parent is cast directly, so a debt passed here must belong to an
            // EFNotierteAnteileDaten holding.
            var parentGgst = (EFNotierteAnteileDaten)schuldenDaten.ParentGegenstand;
            // The pro-rata branch needs three things: a parent that is not foreign, a parent tax
            // value above its favoured amount, and a band below 90 percent. The debt tax value is
            // multiplied by the parent's non-favoured tax value, divided by the parent's whole tax
            // value and rounded to whole units, with halves going away from zero. Example: a debt
            // of 1000 on a parent with Steuerwert 10000 and Beg13aVermoegen 8000 gives 1000 × 2000
            // / 10000 = 200. A debt of 1003 with Beg13aVermoegen 7500 gives 250.75, rounded to
            // 251.
            if (parentGgst.ArtLandNotierteAnteile != ArtLand.Ausland &&
                (parentGgst.Steuerwert.GetValueOrDefault() - parentGgst.Beg13aVermoegen.GetValueOrDefault() > decimal.Zero) &&
                BereichNettoVerwaltungsvermoegenIsBisKleiner90(parentGgst.ArtHoeheDesVerwaltVerm))
            {
                anteilVerwaltVerm = Math.Round(((schuldenDaten.Steuerwert.GetValueOrDefault() *
                    (parentGgst.Steuerwert.GetValueOrDefault() - parentGgst.Beg13aVermoegen.GetValueOrDefault())) /
                    parentGgst.Steuerwert.GetValueOrDefault()), 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                // Otherwise the whole debt tax value counts as administrative assets when the band
                // is Ab90, and nothing does for any other band. This covers foreign parents,
                // parents whose favoured amount reaches their tax value, and KeineAngabe. The
                // favoured flag is not consulted here.
                anteilVerwaltVerm = parentGgst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Ab90
                                    ? schuldenDaten.Steuerwert.GetValueOrDefault()
                                    : decimal.Zero;
            }
            return anteilVerwaltVerm;
        }
        /// <summary>
        /// Berechnung der Nichtverschonungsbedürftigkeit in Abhängigkeit vom 
        /// Verwaltungsvermögen am Gesamtsteuerwert der Beteiligung
        /// </summary>
        /// <returns>angepasster Steuerwert für das Verwaltungsvermögen</returns>
        public static decimal GetDavonBeguenst(EFSchuldenDatenMitParentInfo schuldenDaten)
        {
            Guard.ArgumentNotNull(schuldenDaten, "schuldenDaten");
            decimal anteilDavonBeguenstgt;
            anteilDavonBeguenstgt = default(decimal);
            // Same direct parent cast as in GetVerwaltVerm.
            var parentGgst = (EFNotierteAnteileDaten)schuldenDaten.ParentGegenstand;
            // This uses the same condition and the same rounded pro-rata share as GetVerwaltVerm,
            // and the favoured part is the remainder, so both results add up to the debt tax
            // value. With the numbers above, 1000 − 200 = 800 and 1003 − 251 = 752.
            if (parentGgst.ArtLandNotierteAnteile != ArtLand.Ausland &&
                (parentGgst.Steuerwert.GetValueOrDefault() - parentGgst.Beg13aVermoegen.GetValueOrDefault() > decimal.Zero) &&
                BereichNettoVerwaltungsvermoegenIsBisKleiner90(parentGgst.ArtHoeheDesVerwaltVerm))
            {
                var anteilVerwaltVerm = Math.Round(((schuldenDaten.Steuerwert.GetValueOrDefault() *
                    (parentGgst.Steuerwert.GetValueOrDefault() - parentGgst.Beg13aVermoegen.GetValueOrDefault())) /
                    parentGgst.Steuerwert.GetValueOrDefault()), 0, MidpointRounding.AwayFromZero);
                anteilDavonBeguenstgt = schuldenDaten.Steuerwert.GetValueOrDefault() - anteilVerwaltVerm;
            }
            else
            {
                // Outside the pro-rata case, the whole debt tax value is favoured whenever the
                // band is below 90 percent. Examples are a foreign parent with band Bis20, or a
                // domestic parent with Steuerwert 10000 and Beg13aVermoegen 10000. For Ab90 the
                // result is 0, so GetVerwaltVerm takes the full amount; for KeineAngabe both
                // methods return 0.
                anteilDavonBeguenstgt = BereichNettoVerwaltungsvermoegenIsBisKleiner90(parentGgst.ArtHoeheDesVerwaltVerm)
                                    ? schuldenDaten.Steuerwert.GetValueOrDefault()
                                    : decimal.Zero;
            }
            return anteilDavonBeguenstgt;
        }
        /// <summary>
        /// Addiert relevante Infos in die zusammengefassten Gegenstände
        /// </summary>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(
            IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung, EFNotierteAnteileDaten ggst, int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");

            // Each helper returns at once unless the listing kind matches, so exactly one of them
            // does work for the three known kinds. An unknown kind leaves the aggregate untouched
            // instead of throwing as GetNachlassInput does. Reassigning the parameter only changes
            // the local reference; the helpers return the same object, and all effects are on its
            // properties.
            gegenstaendeInfos = AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
            gegenstaendeInfos = AddiereRelevanteInfosInZusammengefassteGegenstaendeEuEwr(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
            gegenstaendeInfos = AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
        }

        private static IZusammengefassteGegenstandsInfos 
            AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(
                IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                VerfuegungAngaben verfuegung, EFNotierteAnteileDaten ggst, int idVorgang, int idErwerber)
        {
            // Non-domestic holdings pass through unchanged, so the caller can run all three
            // helpers in sequence.
            if (ggst.ArtLandNotierteAnteile != ArtLand.Inland)
                return gegenstaendeInfos;
            // Category amounts are derived first by GetBerechneteWerteInland. Each category is
            // then passed through Zerlegung with the case and acquirer ids and written back. This
            // includes categories that keep a fresh value holder's values for this band.
            var noAntWerte = GetBerechneteWerteInland(ggst);
            gegenstaendeInfos.InlNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNoAntSw, verfuegung, noAntWerte.InlNoAntSw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNoAntVw, verfuegung, noAntWerte.InlNoAntVw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aInlNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlNoAntVw, verfuegung, noAntWerte.Beg13aInlNoAntVw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNoAntBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNoAntBis20Sw, verfuegung, noAntWerte.InlNoAntBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aInlNoAntMitNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlNoAntMitNettoVerwaltVermBis20Sw, verfuegung, noAntWerte.Beg13aInlNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNoAntMitNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNoAntMitNettoVerwaltVermBis20Sw, verfuegung, noAntWerte.InlNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNoAntNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNoAntNettoVerwaltVermBis20Sw, verfuegung, noAntWerte.InlNoAntNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aInlNoAntVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlNoAntVerwaltVermBis20Sw, verfuegung, noAntWerte.Beg13aInlNoAntVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNoAntNettoVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNoAntNettoVerwaltVermGr20BisKleiner90Sw, verfuegung, noAntWerte.InlNoAntNettoVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw, verfuegung, noAntWerte.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);
            gegenstaendeInfos.InlNoAntVerwaltVermAb90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlNoAntVerwaltVermAb90Sw, verfuegung, noAntWerte.InlNoAntVerwaltVermAb90Sw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aInlNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlNoAntSw, verfuegung, noAntWerte.NiBeg13aInlNoAntSw, idVorgang, idErwerber);
            // The flag is raised by a favoured holding whose band is KeineAngabe. Once set, it
            // stays set, so a later domestic holding does not clear what an earlier one set.
            if ((ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.None) && ggst.IsBeguenstNach13b)
            {
                gegenstaendeInfos.IsNoAntInlandVerwaltVermKaSw = true;
            }
            // The category for non-favoured holdings and the non-favoured remainders of the two
            // lower bands are already computed in noAntWerte, so their position after the flag
            // does not change their amounts.
            gegenstaendeInfos.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw, verfuegung, noAntWerte.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aInlNoAntVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlNoAntVerwaltVermBis20Sw, verfuegung, noAntWerte.NiBeg13aInlNoAntVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw, verfuegung, noAntWerte.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);

            return gegenstaendeInfos;
        }

        private static IZusammengefassteGegenstandsInfos
            AddiereRelevanteInfosInZusammengefassteGegenstaendeEuEwr(
                IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                VerfuegungAngaben verfuegung, EFNotierteAnteileDaten ggst, int idVorgang, int idErwerber)
        {
            // Holdings that are not EU/EEA pass through unchanged.
            if (ggst.ArtLandNotierteAnteile != ArtLand.EUEWRLand)
                return gegenstaendeInfos;

            // This follows the same sequence as the domestic helper, with values from
            // GetBerechneteWerteEuEwr going into the EU/EEA fields.
            var noAntWerte = GetBerechneteWerteEuEwr(ggst);
            gegenstaendeInfos.EuewrNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNoAntSw, verfuegung, noAntWerte.EuewrNoAntSw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNoAntVw, verfuegung, noAntWerte.EuewrNoAntVw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNoAntSw, verfuegung, noAntWerte.Beg13aEuewrNoAntSw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aEuewrNoAntNettoVerwaltVermSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrNoAntNettoVerwaltVermSw, verfuegung, noAntWerte.NiBeg13aEuewrNoAntNettoVerwaltVermSw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNoAntVw, verfuegung, noAntWerte.Beg13aEuewrNoAntVw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrNoAntBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNoAntBis20Sw, verfuegung, noAntWerte.EuewrNoAntBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw, verfuegung, noAntWerte.Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrNoAntMitNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNoAntMitNettoVerwaltVermBis20Sw, verfuegung, noAntWerte.EuewrNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrNoAntNettoVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNoAntNettoVerwaltVermBis20Sw, verfuegung, noAntWerte.EuewrNoAntNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrNoAntVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNoAntVerwaltVermBis20Sw, verfuegung, noAntWerte.Beg13aEuewrNoAntVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw, verfuegung, noAntWerte.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrNoAntVerwaltVermAb90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrNoAntVerwaltVermAb90Sw, verfuegung,
              noAntWerte.EuewrNoAntVerwaltVermAb90Sw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aEuewrNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrNoAntSw, verfuegung, noAntWerte.NiBeg13aEuewrNoAntSw, idVorgang, idErwerber);
            // Like its domestic counterpart, this flag is raised by a favoured EU/EEA holding with
            // band KeineAngabe and stays set for the later ones.
            if ((ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.None) && ggst.IsBeguenstNach13b)
            {
                gegenstaendeInfos.IsNoAntEuewrVerwaltVermKaSw = true;
            }
            gegenstaendeInfos.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw = VerteilterGegenstand.Zerlegung(
                gegenstaendeInfos.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw, verfuegung, noAntWerte.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aEuewrNoAntVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrNoAntVerwaltVermBis20Sw, verfuegung, noAntWerte.NiBeg13aEuewrNoAntVerwaltVermBis20Sw, idVorgang, idErwerber);
            gegenstaendeInfos.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw, verfuegung, 
                noAntWerte.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);
            return gegenstaendeInfos;
        }

        private static IZusammengefassteGegenstandsInfos
            AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(
                IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                VerfuegungAngaben verfuegung, EFNotierteAnteileDaten ggst, int idVorgang, int idErwerber)
        {
            // Holdings that are not foreign pass through unchanged.
            if (ggst.ArtLandNotierteAnteile != ArtLand.Ausland)
                return gegenstaendeInfos;

            // Foreign holdings get no band or favoured split. Only the whole tax value and the
            // whole market value are distributed, with null values counting as 0.
            gegenstaendeInfos.AuslNoAntSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslNoAntSw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
            gegenstaendeInfos.AuslNoAntVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
            return gegenstaendeInfos;
        }

        private static EFNoAntBerechneteWerteInland GetBerechneteWerteInland(EFNotierteAnteileDaten ggst)
        {
            // Builds the domestic category amounts for one holding. The totals are always set, and
            // the rest depends first on the favoured flag and then on the band. Every category not
            // named for the case keeps its freshly constructed value.
            EFNoAntBerechneteWerteInland noAntWerte = new EFNoAntBerechneteWerteInland();
            noAntWerte.InlNoAntSw = ggst.Steuerwert.GetValueOrDefault();
            noAntWerte.InlNoAntVw = ggst.Verkehrswert.GetValueOrDefault();
            if (ggst.IsBeguenstNach13b)
            {
                // For a favoured holding, the full market value counts as favoured market value in
                // every band, including Ab90 and KeineAngabe.
                noAntWerte.Beg13aInlNoAntVw = ggst.Verkehrswert.GetValueOrDefault();
                switch (ggst.ArtHoeheDesVerwaltVerm)
                {
                   // Bis20 example: Steuerwert 50000, Beg13aVermoegen 45000 and NettoVerwaltVerm
                   // 3000 give a band total of 50000, favoured-with-net-assets 45000,
                   // with-net-assets 50000, net assets 3000, favoured 45000 and non-favoured 50000
                   // − 45000 = 5000. With NettoVerwaltVerm 0 or null, both with-net-assets figures
                   // are 0 and the rest stays the same.
                   case ArtHoeheDesVerwaltVermoegens.Bis20:
                        noAntWerte.InlNoAntBis20Sw = ggst.Steuerwert.GetValueOrDefault();
                        noAntWerte.Beg13aInlNoAntMitNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault() > decimal.Zero
                            ? BerechneAnteilBeguenstigt(ggst)
                            : decimal.Zero;
                        noAntWerte.InlNoAntMitNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault() > decimal.Zero
                                                                            ? ggst.Steuerwert.GetValueOrDefault()
                                                                            : decimal.Zero;
                        noAntWerte.InlNoAntNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault();
                        noAntWerte.Beg13aInlNoAntVerwaltVermBis20Sw = BerechneAnteilBeguenstigt(ggst);
                        noAntWerte.NiBeg13aInlNoAntVerwaltVermBis20Sw = noAntWerte.InlNoAntSw - noAntWerte.Beg13aInlNoAntVerwaltVermBis20Sw;
                        break;
                    // The middle band records net administrative assets, the favoured amount and
                    // the non-favoured remainder of the tax value. With Steuerwert 50000 and
                    // Beg13aVermoegen 30000, the last two are 30000 and 20000.
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        noAntWerte.InlNoAntNettoVerwaltVermGr20BisKleiner90Sw = ggst.NettoVerwaltVerm.GetValueOrDefault();
                        noAntWerte.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = BerechneAnteilBeguenstigt(ggst);
                        noAntWerte.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = noAntWerte.InlNoAntSw - noAntWerte.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw;
                        break;
                    // From 90 percent on, the whole tax value is booked to the Ab90 category, and
                    // no favoured split is made because BerechneAnteilBeguenstigt returns 0 for
                    // this band. KeineAngabe has no case and sets nothing beyond the totals and
                    // the favoured market value.
                    case ArtHoeheDesVerwaltVermoegens.Ab90:
                        noAntWerte.InlNoAntVerwaltVermAb90Sw = ggst.Steuerwert.GetValueOrDefault();
                        break;
                }
            }
            else
            {
                // A holding that is not favoured puts its whole tax value into the single
                // non-favoured category, whatever its band.
                noAntWerte.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw = ggst.Steuerwert.GetValueOrDefault();
            }
            return noAntWerte;
        }

        private static EFNoAntBerechneteWerteEuEwr GetBerechneteWerteEuEwr(EFNotierteAnteileDaten ggst)
        {
            // This mirrors the domestic derivation, with the EU/EEA field set.
            EFNoAntBerechneteWerteEuEwr noAntWerte = new EFNoAntBerechneteWerteEuEwr();
            noAntWerte.EuewrNoAntSw = ggst.Steuerwert.GetValueOrDefault();
            noAntWerte.EuewrNoAntVw = ggst.Verkehrswert.GetValueOrDefault();
            if (ggst.IsBeguenstNach13b)
            {
                // Unlike the domestic path, both the favoured tax value and the favoured market
                // value are taken from BerechneAnteilBeguenstigt, so both are 0 for Ab90 and
                // KeineAngabe. Net administrative assets go into a non-favoured figure for every
                // band of a favoured holding.
                noAntWerte.Beg13aEuewrNoAntSw = BerechneAnteilBeguenstigt(ggst);
                noAntWerte.NiBeg13aEuewrNoAntNettoVerwaltVermSw = ggst.NettoVerwaltVerm.GetValueOrDefault();
                noAntWerte.Beg13aEuewrNoAntVw = BerechneAnteilBeguenstigt(ggst);
                switch (ggst.ArtHoeheDesVerwaltVerm)
                {
                    // The Bis20 figures follow the domestic example exactly. For instance, 50000 −
                    // 45000 = 5000 is the non-favoured remainder.
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        noAntWerte.EuewrNoAntBis20Sw = ggst.Steuerwert.GetValueOrDefault();
                        noAntWerte.Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault() > decimal.Zero
                            ? BerechneAnteilBeguenstigt(ggst)
                            : decimal.Zero;
                        noAntWerte.EuewrNoAntMitNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault() > decimal.Zero
                                                                            ? ggst.Steuerwert.GetValueOrDefault()
                                                                            : decimal.Zero;
                        noAntWerte.EuewrNoAntNettoVerwaltVermBis20Sw = ggst.NettoVerwaltVerm.GetValueOrDefault();
                        noAntWerte.Beg13aEuewrNoAntVerwaltVermBis20Sw = BerechneAnteilBeguenstigt(ggst);
                        noAntWerte.NiBeg13aEuewrNoAntVerwaltVermBis20Sw = noAntWerte.EuewrNoAntSw - noAntWerte.Beg13aEuewrNoAntVerwaltVermBis20Sw;
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        // The middle band records only the favoured amount and the non-favoured
                        // remainder, for example 50000 − 30000 = 20000.
                        noAntWerte.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = BerechneAnteilBeguenstigt(ggst);
                        noAntWerte.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = noAntWerte.EuewrNoAntSw - noAntWerte.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Ab90:
                        // From 90 percent on, the whole tax value goes to the Ab90 category.
                        noAntWerte.EuewrNoAntVerwaltVermAb90Sw = ggst.Steuerwert.GetValueOrDefault();
                        break;
                }
            }
            else
            {
                // A non-favoured EU/EEA holding books its whole tax value into the single
                // non-favoured category.
                noAntWerte.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw = ggst.Steuerwert.GetValueOrDefault();
            }
            return noAntWerte;
        }


        public decimal GetErmittlungNachBewG(decimal? anzahl, decimal? nennwert, decimal? paketzuschlag)
        {
            // The value is count times nominal value, plus a percentage surcharge on that product,
            // rounded to whole units with halves going away from zero. Null inputs count as 0, so
            // a missing surcharge gives the plain product. Example: 100 × 25.5 = 2550, plus 10
            // percent, gives 2805. With no surcharge, 3 × 0.5 = 1.5 rounds to 2.
            return Math.Round((anzahl.GetValueOrDefault() * nennwert.GetValueOrDefault()) +
                              (anzahl.GetValueOrDefault() * nennwert.GetValueOrDefault() * paketzuschlag.GetValueOrDefault() / 100), 0, MidpointRounding.AwayFromZero);
        }


        /// <summary>
        /// Schuld. Schuldsaldo: Die Berechnung VW von Schuldensaldo bezieht sich auf die jeweilige Parent-GGST
        /// kann deshalb nur direkt beim Addieren der ZusammengefassteGegenstände angestossen werden.
        /// </summary>
        public static NachlassInput SetSchuldNotierteAnteileVW(VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // The debt's market value is booked into the estate field that matches its parent
            // holding's listing kind. The parent is cast directly, so it must be an
            // EFNotierteAnteileDaten. The same NachlassInput instance is returned after the
            // update.
            switch (((EFNotierteAnteileDaten)ggst.ParentGegenstand).ArtLandNotierteAnteile)
            {
                case ArtLand.Inland:
                    nachlassInput.SchuldInlNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.SchuldInlNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                    break;
                case ArtLand.EUEWRLand:
                    nachlassInput.SchuldEuewrNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.SchuldEuewrNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                    break;
                case ArtLand.Ausland:
                    nachlassInput.SchuldAuslNoAntVw = VerteilterGegenstand.Zerlegung(nachlassInput.SchuldAuslNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
                    break;
                default:
                    // Unknown listing kinds throw before any field is updated.
                    throw new ArgumentOutOfRangeException("ggst", ggst.ToString());
            }
            return nachlassInput;
        }

        public static void GetSchuldNotierteAnteile(IZusammengefassteGegenstandsInfos gegenstaendeInfos, 
                                                    VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst,
                                                    int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");

            // Dispatches on the parent holding's listing kind to the helper that splits the debt
            // into categories. The parent is cast directly, and unknown kinds throw before any
            // helper runs.
            switch (((EFNotierteAnteileDaten)ggst.ParentGegenstand).ArtLandNotierteAnteile)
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
                    throw new ArgumentOutOfRangeException("ggst", ggst.ToString());
            }
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNoAntGesamtVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber );
        }

        private static void GetSchuldInland(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                                            VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst,
                                            int idVorgang, int idErwerber)
        {
            // Each category amount from GetBerechneteWerteSchuldenInland is passed to Zerlegung
            // with the matching aggregate field, the disposition, and the case and acquirer ids.
            // Categories that the parent's band and favoured state do not set are passed with the
            // fresh holder's values.
            EFNoAntBerechneteWerteSchuldenInland noAntWerte = GetBerechneteWerteSchuldenInland(ggst);
            
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNoAntVw, verfuegung, noAntWerte.SchuldInlNoAntVw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNoAntSw, verfuegung, noAntWerte.SchuldInlNoAntSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aInlNoAntSw, verfuegung, noAntWerte.SchuldNiBeg13aInlNoAntSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aInlNoAntVw, verfuegung, noAntWerte.SchuldNiBeg13aInlNoAntVw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlNoAntVw, verfuegung, noAntWerte.SchuldBeg13aInlNoAntVw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNoAntBis20Sw, verfuegung, noAntWerte.SchuldInlNoAntBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNoAntMitNettoVerwaltVermBis20Sw, verfuegung, noAntWerte.SchuldInlNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlNoAntBis20Sw, verfuegung, noAntWerte.SchuldBeg13aInlNoAntBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNoAntGr20BisKleiner90Sw, verfuegung, noAntWerte.SchuldInlNoAntGr20BisKleiner90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlNoAntGr20BisKleiner90Sw, verfuegung, noAntWerte.SchuldBeg13aInlNoAntGr20BisKleiner90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlNoAntSw, verfuegung, noAntWerte.SchuldBeg13aInlNoAntSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aInlNoAntNettoVermSw, verfuegung, noAntWerte.SchuldNiBeg13aInlNoAntNettoVermSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw, verfuegung, noAntWerte.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlNoAntAb90Sw, verfuegung, noAntWerte.SchuldInlNoAntAb90Sw, idVorgang, idErwerber);
        }

        private static void GetSchuldEuEwr(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                                            VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst,
                                            int idVorgang, int idErwerber)
        {
            // Same pattern as the domestic debt helper, using the EU/EEA amounts from
            // GetBerechneteWerteSchuldenEuewr.
            EFNoAntBerechneteWerteSchuldenEuewr noAntWerte = GetBerechneteWerteSchuldenEuewr(ggst);

            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNoAntVw, verfuegung, noAntWerte.SchuldEuewrNoAntVw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNoAntSw, verfuegung, noAntWerte.SchuldEuewrNoAntSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aEuewrNoAntSw, verfuegung, noAntWerte.SchuldNiBeg13aEuewrNoAntSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrNoAntVw, verfuegung, noAntWerte.SchuldBeg13aEuewrNoAntVw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNoAntBis20Sw, verfuegung, noAntWerte.SchuldEuewrNoAntBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw, verfuegung, noAntWerte.SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrNoAntBis20Sw, verfuegung, noAntWerte.SchuldBeg13aEuewrNoAntBis20Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNoAntGr20BisKleiner90Sw, verfuegung, noAntWerte.SchuldEuewrNoAntGr20BisKleiner90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw, verfuegung, noAntWerte.SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrNoAntSw, verfuegung, noAntWerte.SchuldBeg13aEuewrNoAntSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aEuewrNoAntNettoVermSw, verfuegung, noAntWerte.SchuldNiBeg13aEuewrNoAntNettoVermSw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrNoAntAb90Sw, verfuegung, noAntWerte.SchuldEuewrNoAntAb90Sw, idVorgang, idErwerber);
            VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw, verfuegung, noAntWerte.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw, idVorgang, idErwerber);
        }

        private static void GetSchuldAusland(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                                            VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst,
                                            int idVorgang, int idErwerber)
        {
            // Foreign debts are not divided by band. The whole market value and tax value are
            // passed on, and only when the parent is a listed-share holding.
            var noAntGgst = ggst.ParentGegenstand as EFNotierteAnteileDaten;
            if (noAntGgst != null)
            {
                VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldAuslNoAntVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
                VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldAuslNoAntSw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
            }
        }

        private static EFNoAntBerechneteWerteSchuldenInland GetBerechneteWerteSchuldenInland(EFSchuldenDatenMitParentInfo schuldGgst)
        {
            EFNoAntBerechneteWerteSchuldenInland noAntWerte = new EFNoAntBerechneteWerteSchuldenInland();

            var parent = schuldGgst.ParentGegenstand as EFNotierteAnteileDaten;
            // The administrative-asset share and the favoured share are computed from the parent's
            // ratio before the switch, because several bands below use them.
            var gesamtVerwaltVerm = GetVerwaltVerm(schuldGgst);
            var gesamtDavonBeguenst = GetDavonBeguenst(schuldGgst);

            if (parent == null)
                return noAntWerte;

            // The totals are set for every debt whose parent is a listed-share holding, whatever
            // the favoured state.
            noAntWerte.SchuldInlNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();
            noAntWerte.SchuldInlNoAntSw = schuldGgst.Steuerwert.GetValueOrDefault();

            if (parent.IsBeguenstNach13b)
            {
                // As with the holding itself, a favoured parent puts the full debt market value
                // into the favoured market-value category.
                noAntWerte.SchuldBeg13aInlNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();
                switch (parent.ArtHoeheDesVerwaltVerm)
                {
                    // Take a debt with Steuerwert 1000 on a parent with Steuerwert 10000 and
                    // Beg13aVermoegen 8000. It gives a band total of 1000, with-net-assets 1000
                    // because the administrative share of 200 is above 0, favoured 800 in both
                    // favoured fields, and a non-favoured net figure of 200. A fully favoured
                    // parent gives an administrative share of 0, which drops the with-net-assets
                    // figure to 0 and makes the favoured share 1000.
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        noAntWerte.SchuldInlNoAntBis20Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        noAntWerte.SchuldInlNoAntMitNettoVerwaltVermBis20Sw = gesamtVerwaltVerm > decimal.Zero
                            ? schuldGgst.Steuerwert.GetValueOrDefault()
                            : decimal.Zero;
                        noAntWerte.SchuldBeg13aInlNoAntBis20Sw = gesamtDavonBeguenst;
                        noAntWerte.SchuldBeg13aInlNoAntSw = gesamtDavonBeguenst;
                        noAntWerte.SchuldNiBeg13aInlNoAntNettoVermSw = gesamtVerwaltVerm;
                        break;
                    // For the middle band, the same example gives a band total of 1000, favoured
                    // 800 in both favoured fields and a non-favoured net figure of 200.
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        noAntWerte.SchuldInlNoAntGr20BisKleiner90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        noAntWerte.SchuldBeg13aInlNoAntGr20BisKleiner90Sw = gesamtDavonBeguenst;
                        noAntWerte.SchuldBeg13aInlNoAntSw = gesamtDavonBeguenst;
                        noAntWerte.SchuldNiBeg13aInlNoAntNettoVermSw = gesamtVerwaltVerm;
                        break;
                    // For Ab90, GetVerwaltVerm returns the whole debt tax value, so
                    // SchuldInlNoAntAb90Sw receives it. The non-favoured Ab90 field gets the debt
                    // tax value directly, which is the same amount.
                    case ArtHoeheDesVerwaltVermoegens.Ab90:
                        noAntWerte.SchuldInlNoAntAb90Sw = gesamtVerwaltVerm;
                        noAntWerte.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        break;
                }
            }
            else
            {
                // A non-favoured parent puts the debt's tax value and market value into the
                // non-favoured categories. For band Ab90, both Ab90 fields also get the whole debt
                // tax value through GetVerwaltVerm.
                noAntWerte.SchuldNiBeg13aInlNoAntSw = schuldGgst.Steuerwert.GetValueOrDefault();
                noAntWerte.SchuldNiBeg13aInlNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();
                if (parent.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Ab90)
                {
                    noAntWerte.SchuldInlNoAntAb90Sw = gesamtVerwaltVerm;
                    noAntWerte.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = gesamtVerwaltVerm;
                }
            }
            return noAntWerte;
        }

        private static EFNoAntBerechneteWerteSchuldenEuewr GetBerechneteWerteSchuldenEuewr(EFSchuldenDatenMitParentInfo schuldGgst)
        {
            EFNoAntBerechneteWerteSchuldenEuewr noAntWerte = new EFNoAntBerechneteWerteSchuldenEuewr();

            var parent = schuldGgst.ParentGegenstand as EFNotierteAnteileDaten;
            // The shares are computed from the parent's ratio exactly as for domestic debts.
            var gesamtVerwaltVerm = GetVerwaltVerm(schuldGgst);
            var gesamtDavonBeguenst = GetDavonBeguenst(schuldGgst);

            if (parent == null)
                return noAntWerte;

            // This follows the domestic debt derivation field by field.
            noAntWerte.SchuldEuewrNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();
            noAntWerte.SchuldEuewrNoAntSw = schuldGgst.Steuerwert.GetValueOrDefault();

            if (parent.IsBeguenstNach13b)
            {
                noAntWerte.SchuldBeg13aEuewrNoAntVw = schuldGgst.Verkehrswert.GetValueOrDefault();
                switch (parent.ArtHoeheDesVerwaltVerm)
                {
                    // Bis20 with the same numbers as the domestic example gives a band total of
                    // 1000, with-net-assets 1000, favoured 800 in both fields and a non-favoured
                    // net figure of 200.
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        noAntWerte.SchuldEuewrNoAntBis20Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        noAntWerte.SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw = gesamtVerwaltVerm > decimal.Zero
                            ? schuldGgst.Steuerwert.GetValueOrDefault()
                            : decimal.Zero;
                        noAntWerte.SchuldBeg13aEuewrNoAntBis20Sw = gesamtDavonBeguenst;
                        noAntWerte.SchuldBeg13aEuewrNoAntSw = gesamtDavonBeguenst;
                        noAntWerte.SchuldNiBeg13aEuewrNoAntNettoVermSw = gesamtVerwaltVerm;
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        noAntWerte.SchuldEuewrNoAntGr20BisKleiner90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        noAntWerte.SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw = gesamtDavonBeguenst;
                        noAntWerte.SchuldBeg13aEuewrNoAntSw = gesamtDavonBeguenst;
                        noAntWerte.SchuldNiBeg13aEuewrNoAntNettoVermSw = gesamtVerwaltVerm;
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Ab90:
                        // In the Ab90 case the debt tax value is taken directly for both fields.
                        // This equals what GetVerwaltVerm returns for that band.
                        noAntWerte.SchuldEuewrNoAntAb90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        noAntWerte.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = schuldGgst.Steuerwert.GetValueOrDefault();
                        break;
                }
            }
            else
            {
                // A non-favoured parent sets only the non-favoured tax value, whatever its band.
                noAntWerte.SchuldNiBeg13aEuewrNoAntSw = schuldGgst.Steuerwert.GetValueOrDefault();
            }
            return noAntWerte;
        }

    }
}
