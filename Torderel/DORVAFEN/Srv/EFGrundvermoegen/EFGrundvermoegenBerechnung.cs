/*
 * Computes, for one land object or for one debt row secured on it, the taxable (Sw) and market
 * (Vw) amounts and the portions held in the 13a, 13d and treaty (DBA) columns. It sorts these into
 * domestic, EU/EEA and other foreign fields, then passes each amount to
 * VerteilterGegenstand.Zerlegung together with the Vorgang and Erwerber ids. The two public
 * methods are the entry points, one for the land itself and one for a debt whose parent object is
 * land. Each selects the branch that matches ArtLageGrund and runs a Berechne method, which fills
 * a fresh EFGrundDaten result and scales every field by the owner's fraction; the split values are
 * then written back into the shared IZusammengefassteGegenstandsInfos. The land path works on a
 * copy, while the debt path changes the parent object and debt row it is given.
 */
using System;

using Torderel.Framework.Diagnostics;

using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.Srv.EFGrundvermoegen;
using Torderel.DORVAFEN.EFSchulden;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.DORVAFEN.Srv.Berechnung;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.EFGrundvermoegen
{
    /// <summary>
    /// Holds no state; every method is static and works only on its arguments.
    /// </summary>
    public static class EFGrundvermoegenBerechnung
    {
        /// <summary>
        /// Returns a new EFGrundDaten that holds only the result fields of the branch chosen by
        /// ArtLageGrund. For an ArtLageGrund outside the three cases no branch runs, and only the
        /// share scaling is applied.
        /// </summary>
        internal static EFGrundDaten BerechneEFGrundWerte(EFGrundDaten ggst)
        {
            EFGrundDaten result = new EFGrundDaten();
            // All overrides below go to this copy, so the caller's object keeps its entered
            // values; the copy also supplies the share fraction used at the end.
            EFGrundDaten ggstKopie = EFGrundDaten.CreateCopy(ggst);

            switch (ggst.ArtLageGrund)
            {
                // Domestic land: the treaty flag is cleared on the copy, so the percentage from
                // SteuerbefreitMit is the only reduction applied in this branch.
                case ArtLand.Inland: //Inlandsgrundstueck
                    {
                        // Steuerbefreigung üDBA zählt nicht für Inlandsgrundstücke
                        ggstKopie.IsSteuerbefreitDBA = false;

                        //Bei LuF-Betrieb zählt die Besonderheit zu Inland
                        //Daher muss FallWert-Kennzeichen zurückgesetzt werden
                        if (ggstKopie.IsLuFBetrieb)
                        {
                            // Farm or forestry business: the business portion is not subtracted
                            // and the 13d portion is 0, while the reduced Sw is also recorded as
                            // the 13a portion.
                            result.InlGrundVw = ggstKopie.Verkehrswert.GetValueOrDefault();
                            // The factor comes from RestNachProzBefreiung: with Steuerwert 200000
                            // and SteuerbefreitMit "10 %" the factor is 0.9 and InlGrundSw becomes
                            // 180000, rounded to whole units with halves away from zero.
                            result.InlGrundSw = Math.Round(ggstKopie.Steuerwert.GetValueOrDefault() * RestNachProzBefreiung(ggstKopie), MidpointRounding.AwayFromZero);
                            // Unlike InlGrundSw, this keeps the full Steuerwert without the
                            // percentage reduction.
                            result.InlGrund100Sw = ggstKopie.Steuerwert.GetValueOrDefault();
                            result.Beg13dInlGrundSw = new decimal(0);
                            result.Beg13aInlGrundSw = Math.Round(ggstKopie.Steuerwert.GetValueOrDefault() * RestNachProzBefreiung(ggstKopie), MidpointRounding.AwayFromZero);
                        }
                        //Ansonsten das Betriebsvermögen abziehen
                        else
                        {
                            // Other domestic land: the business portion is removed from both Vw
                            // and Sw before anything else is applied.
                            result.InlGrundVw = ggstKopie.Verkehrswert.GetValueOrDefault() - ggstKopie.DavonBetriebsvermoegenVW.GetValueOrDefault();
                            // Example: Steuerwert 300000, DavonBetriebsvermoegenSW 50000 and "25
                            // %" give 250000 × 0.75 = 187500; a half share later makes it 93750.
                            result.InlGrundSw = Math.Round((ggstKopie.Steuerwert.GetValueOrDefault() - ggstKopie.DavonBetriebsvermoegenSW.GetValueOrDefault()) * RestNachProzBefreiung(ggstKopie), MidpointRounding.AwayFromZero);
                            // Same base as InlGrundSw but without the percentage factor, e.g.
                            // 250000 in that example.
                            result.InlGrund100Sw = ggstKopie.Steuerwert.GetValueOrDefault() - ggstKopie.DavonBetriebsvermoegenSW.GetValueOrDefault();

                            if (ggstKopie.IsSteuerbefreitDBA)
                            {// Wird QP und üDBA gewählt, so ist der QP für Wohnzwecke nicht zu befreien
                                result.Beg13dInlGrundSw = new decimal(0);
                            }
                            else
                            {
                                // The residential portion gets the same percentage factor but no
                                // business deduction: DavonWohnzweckeSW 120000 at "25 %" gives
                                // 90000.
                                result.Beg13dInlGrundSw = Math.Round(ggstKopie.DavonWohnzweckeSW.GetValueOrDefault() * RestNachProzBefreiung(ggstKopie), MidpointRounding.AwayFromZero);
                            }
                        }
                        break;
                    }
                case ArtLand.EUEWRLand:
                    {
                        // Für EUEWR gilt üDBA uneingeschränkt
                        // Daher FallWert-Kennzeichnung auf neutral setzen
                        ggstKopie.Verkehrswert = ggstKopie.Steuerwert;
                        // EU/EEA land: Vw and the business Vw are overwritten with their Sw
                        // counterparts, so both result columns are computed from Sw figures.
                        ggstKopie.DavonBetriebsvermoegenVW = ggstKopie.DavonBetriebsvermoegenSW;
                        // With "0" the percentage factor would be 1; in any case, no percentage
                        // factor is applied anywhere in this branch.
                        ggstKopie.SteuerbefreitMit = "0";

                        //Bei LuF-Betrieb zählt die Besonderheit zu Inland
                        //Daher muss FallWert-Kennzeichen zurückgesetzt werden
                        if (ggstKopie.IsLuFBetrieb)
                        {
                            result.EuewrGrundVw = ggstKopie.Verkehrswert.GetValueOrDefault();
                            // Reads the original object; the copy's Steuerwert is not altered, so
                            // the value is the same. Only in this branch is 13a set for EU/EEA
                            // land, and here the business portion is not subtracted.
                            result.EuewrGrundSw = ggst.Steuerwert.GetValueOrDefault();
                            result.Beg13aEuewrGrundSw = result.EuewrGrundSw;
                        }
                        else
                        {
                            //Betriebsvermögen abziehen
                            result.EuewrGrundSw = ggstKopie.Steuerwert.GetValueOrDefault() - ggstKopie.DavonBetriebsvermoegenSW.GetValueOrDefault();
                            result.EuewrGrundVw = ggstKopie.Verkehrswert.GetValueOrDefault() - ggstKopie.DavonBetriebsvermoegenVW.GetValueOrDefault();
                            // The residential portion is taken in full, without a percentage
                            // factor; 13a stays unset on this path.
                            result.Beg13dEuewrGrundSw = ggstKopie.DavonWohnzweckeSW.GetValueOrDefault();
                        }

                        //Steuerbefreiung
                        if (ggstKopie.IsSteuerbefreitDBA)
                        {
                            // Treaty exemption moves the whole net Sw into the DBA column and
                            // zeroes Sw, 13a and 13d, while Vw is kept. BegDBA must be copied
                            // before EuewrGrundSw is zeroed, or it would receive 0.
                            result.BegDBAEuewrGrundSw = result.EuewrGrundSw;
                            result.Beg13dEuewrGrundSw = new decimal(0);
                            result.Beg13aEuewrGrundSw = new decimal(0);
                            result.EuewrGrundSw = new decimal(0);
                        }
                        break;
                    }
                case ArtLand.Ausland:
                    {
                        // Für Ausland gilt üDBA uneingeschränkt
                        // Daher FallWert-Kennzeichnung auf neutral setzen
                        ggstKopie.Verkehrswert = ggstKopie.Steuerwert;
                        // Other foreign land: Vw is aligned with Sw, and the copy's residential
                        // value and farm flag are cleared, so this case fills no 13a or 13d
                        // column.
                        ggstKopie.DavonBetriebsvermoegenVW = ggstKopie.DavonBetriebsvermoegenSW;
                        ggstKopie.SteuerbefreitMit = "0";
                        ggstKopie.DavonWohnzweckeSW = new decimal(0);
                        ggstKopie.IsLuFBetrieb = false;

                        //FALLWERT Abzug des Betriebsvermögens
                        result.AuslGrundSw = ggstKopie.Steuerwert.GetValueOrDefault() - ggstKopie.DavonBetriebsvermoegenSW.GetValueOrDefault();
                        // Subtracts the business Sw, not the business Vw; since Vw now equals
                        // Steuerwert, AuslGrundVw equals AuslGrundSw, e.g. 400000 − 100000 =
                        // 300000 in both.
                        result.AuslGrundVw = ggstKopie.Verkehrswert.GetValueOrDefault() - ggstKopie.DavonBetriebsvermoegenSW.GetValueOrDefault();

                        //Steuerbefreiung
                        if (ggstKopie.IsSteuerbefreitDBA)
                        {
                            // As for EU/EEA land, the net Sw moves into the DBA column and the
                            // taxable Sw becomes 0 while Vw stays.
                            result.BegDBAAuslGrundSw = result.AuslGrundSw;
                            result.AuslGrundSw = new decimal(0);
                        }
                        break;
                    }
            }

            // Share scaling runs once after the branch and covers every result field; a field the
            // branch left null comes back as 0.
            ApplyEigentumsanteil(ggstKopie, result);

            return result;
        }

        /// <summary>
        /// Berechnung für EFSchulden in den spezifischen Feldern für EFGrundVermögen
        /// </summary>
        internal static EFGrundDaten BerechneEFGrundSchuldenWerte(EFGrundDaten ggst, EFGrundvermoegenSchuldenZeile schuld)
        {
            EFGrundDaten result = new EFGrundDaten();

            // Unlike the land path, no copy is made. This line and the overrides below write into
            // the debt row and into the parent land object passed in, so both keep the changed
            // Verkehrswert, SteuerbefreitMit, IsSteuerbefreitDBA and other values after the call.
            schuld.Verkehrswert = schuld.Steuerwert;

            switch (ggst.ArtLageGrund)
            {
                // Domestic land debt: the treaty flag is cleared on the parent itself, and amounts
                // are rounded to whole units by DecimalEnhancements.CommercialRound instead of
                // Math.Round.
                case ArtLand.Inland: //Inlandsgrundstueck
                    {
                        // Steuerbefreigung üDBA zählt nicht für Inlandsgrundstücke
                        ggst.IsSteuerbefreitDBA = false;

                        //Bei LuF-Betrieb zählt die Besonderheit zu Inland
                        //Daher muss FallWert-Kennzeichen zurückgesetzt werden
                        if (ggst.IsLuFBetrieb)
                        {
                            // Farm or forestry business: the full debt Sw becomes Vw, and the
                            // percentage-reduced value becomes both Sw and 13a;
                            // SchuldInlGrund100Sw and the 13d column stay unset.
                            result.SchuldInlGrundVw = schuld.Steuerwert.GetValueOrDefault();
                            result.SchuldInlGrundSw = DecimalEnhancements.CommercialRound(schuld.Steuerwert.GetValueOrDefault() * RestNachProzBefreiung(ggst), 0);
                            result.SchuldBeg13aInlGrundSw = result.SchuldInlGrundSw;
                        }
                        //Ansonsten das Betriebsvermögen abziehen
                        else
                        {
                            // Because Verkehrswert was set to Steuerwert above, this Vw equals
                            // SchuldInlGrund100Sw: both are the debt Sw minus its business
                            // portion.
                            result.SchuldInlGrundVw = schuld.Verkehrswert.GetValueOrDefault() - schuld.DavonBetriebsvermoegenSchuld.GetValueOrDefault();

                            result.SchuldInlGrund100Sw = schuld.Steuerwert.GetValueOrDefault() - schuld.DavonBetriebsvermoegenSchuld.GetValueOrDefault();
                            // Example: debt Steuerwert 100000, business portion 20000 and "25 %"
                            // give 80000 × 0.75 = 60000.
                            result.SchuldInlGrundSw = DecimalEnhancements.CommercialRound(result.SchuldInlGrund100Sw * RestNachProzBefreiung(ggst), 0);
                            // The residential debt portion takes the same factor without the
                            // business deduction.
                            result.SchuldBeg13dInlGrundSw = DecimalEnhancements.CommercialRound(schuld.DavonWohnzweckeSchuld.GetValueOrDefault() * RestNachProzBefreiung(ggst), 0);
                        }
                        break;
                    }
                case ArtLand.EUEWRLand:
                    {
                        // Für EUEWR gilt üDBA uneingeschränkt
                        // Daher FallWert-Kennzeichnung auf neutral setzen
                        ggst.Verkehrswert = ggst.Steuerwert;
                        // Only the parent is aligned here; the debt's own Vw was already set to
                        // its Sw at the start of the method.
                        ggst.SteuerbefreitMit = "0";

                        //Bei LuF-Betrieb zählt die Besonderheit zu Inland
                        //Daher muss FallWert-Kennzeichen zurückgesetzt werden
                        if (ggst.IsLuFBetrieb)
                        {
                            result.SchuldEuewrGrundVw = schuld.Steuerwert.GetValueOrDefault();
                            // Farm or forestry business: Vw, Sw and 13a all equal the full debt
                            // Sw, with no business deduction and no percentage factor.
                            result.SchuldEuewrGrundSw = result.SchuldEuewrGrundVw;
                            result.SchuldBeg13aEuewrGrundSw = result.SchuldEuewrGrundSw;
                        }
                        else
                        {
                            //Betriebsvermögen abziehen
                            result.SchuldEuewrGrundSw = schuld.Steuerwert.GetValueOrDefault() - schuld.DavonBetriebsvermoegenSchuld.GetValueOrDefault();
                            // Otherwise the business portion is subtracted from both; since debt
                            // Vw equals Sw, the two columns match. 13d takes the whole residential
                            // debt portion.
                            result.SchuldEuewrGrundVw = schuld.Verkehrswert.GetValueOrDefault() - schuld.DavonBetriebsvermoegenSchuld.GetValueOrDefault();
                            result.SchuldBeg13dEuewrGrundSw = schuld.DavonWohnzweckeSchuld.GetValueOrDefault();
                        }

                        //Steuerbefreiung
                        if (ggst.IsSteuerbefreitDBA)
                        {
                            // Treaty exemption on the parent moves the net debt Sw into the DBA
                            // column and zeroes Sw, 13a and 13d, as in the land path.
                            result.SchuldBegDBAEuewrGrundSw = result.SchuldEuewrGrundSw;
                            result.SchuldBeg13dEuewrGrundSw = new decimal(0);
                            result.SchuldBeg13aEuewrGrundSw = new decimal(0);
                            result.SchuldEuewrGrundSw = new decimal(0);
                        }
                        break;
                    }
                case ArtLand.Ausland:
                    {
                        // Für Ausland gilt üDBA uneingeschränkt
                        // Daher FallWert-Kennzeichnung auf neutral setzen
                        ggst.Verkehrswert = ggst.Steuerwert;
                        // Other foreign land: the parent's residential value and farm flag are
                        // cleared on the object itself, so later readers of the parent see them
                        // cleared too.
                        ggst.SteuerbefreitMit = "0";
                        ggst.DavonWohnzweckeSW = new decimal(0);
                        ggst.IsLuFBetrieb = false;

                        //FALLWERT Abzug des Betriebsvermögens
                        result.SchuldAuslGrundSw = schuld.Steuerwert.GetValueOrDefault() - schuld.DavonBetriebsvermoegenSchuld.GetValueOrDefault();
                        // Because Vw was set to Sw at the start, Vw and Sw carry the same net
                        // amount.
                        result.SchuldAuslGrundVw = schuld.Verkehrswert.GetValueOrDefault() - schuld.DavonBetriebsvermoegenSchuld.GetValueOrDefault();

                        //Steuerbefreiung
                        if (ggst.IsSteuerbefreitDBA)
                        {
                            // The net debt Sw moves into the DBA column and the taxable Sw becomes
                            // 0.
                            result.SchuldBegDBAAuslGrundSw = result.SchuldAuslGrundSw;
                            result.SchuldAuslGrundSw = new decimal(0);
                        }
                        break;
                    }
            }

            // The debt row carries its own share fraction, which may differ from the land's.
            ApplyEigentumsanteilSchulden(schuld, result);

            return result;
        }

        /// <summary>
        /// Anteilbetrag für die Felder Sacherweb, Verkehrswert und 13a/d berechnen.
        /// </summary>
        private static void ApplyEigentumsanteil(EFGrundDaten ggstKopie, EFGrundDaten result)
        {
            // The fraction is built from the copy's numerator and denominator; every result field,
            // filled or not, is multiplied by it and rounded to whole units.
            var bruch = new Bruch(ggstKopie.AnteilZaehler, ggstKopie.AnteilNenner);
            result.InlGrundSw = BerechneWertAnteilig(result.InlGrundSw, bruch);
            result.InlGrundVw = BerechneWertAnteilig(result.InlGrundVw, bruch);
            result.Beg13aInlGrundSw = BerechneWertAnteilig(result.Beg13aInlGrundSw, bruch);
            result.Beg13dInlGrundSw = BerechneWertAnteilig(result.Beg13dInlGrundSw, bruch);
            result.InlGrund100Sw = BerechneWertAnteilig(result.InlGrund100Sw, bruch);

            result.EuewrGrundSw = BerechneWertAnteilig(result.EuewrGrundSw, bruch);
            result.EuewrGrundVw = BerechneWertAnteilig(result.EuewrGrundVw, bruch);
            result.Beg13aEuewrGrundSw = BerechneWertAnteilig(result.Beg13aEuewrGrundSw, bruch);
            result.Beg13dEuewrGrundSw = BerechneWertAnteilig(result.Beg13dEuewrGrundSw, bruch);
            result.BegDBAEuewrGrundSw = BerechneWertAnteilig(result.BegDBAEuewrGrundSw, bruch);

            result.AuslGrundSw = BerechneWertAnteilig(result.AuslGrundSw, bruch);
            result.AuslGrundVw = BerechneWertAnteilig(result.AuslGrundVw, bruch);
            result.BegDBAAuslGrundSw = BerechneWertAnteilig(result.BegDBAAuslGrundSw, bruch);
        }

        /// <summary>
        /// Anteilbetrag für die Felder Sacherweb, Verkehrswert und 13a/d für Schulden berechnen.
        /// </summary>
        private static void ApplyEigentumsanteilSchulden(EFGrundvermoegenSchuldenZeile schuld, EFGrundDaten result)
        {
            // Same scaling as ApplyEigentumsanteil, but with the debt row's own
            // AnteilZaehlerSchuld and AnteilNennerSchuld.
            var bruch = new Bruch(schuld.AnteilZaehlerSchuld, schuld.AnteilNennerSchuld);
            result.SchuldInlGrundSw = BerechneWertAnteilig(result.SchuldInlGrundSw, bruch);
            result.SchuldInlGrundVw = BerechneWertAnteilig(result.SchuldInlGrundVw, bruch);
            result.SchuldBeg13aInlGrundSw = BerechneWertAnteilig(result.SchuldBeg13aInlGrundSw, bruch);
            result.SchuldBeg13dInlGrundSw = BerechneWertAnteilig(result.SchuldBeg13dInlGrundSw, bruch);
            result.SchuldInlGrund100Sw = BerechneWertAnteilig(result.SchuldInlGrund100Sw, bruch);

            result.SchuldEuewrGrundSw = BerechneWertAnteilig(result.SchuldEuewrGrundSw, bruch);
            result.SchuldEuewrGrundVw = BerechneWertAnteilig(result.SchuldEuewrGrundVw, bruch);
            result.SchuldBeg13aEuewrGrundSw = BerechneWertAnteilig(result.SchuldBeg13aEuewrGrundSw, bruch);
            result.SchuldBeg13dEuewrGrundSw = BerechneWertAnteilig(result.SchuldBeg13dEuewrGrundSw, bruch);
            result.SchuldBegDBAEuewrGrundSw = BerechneWertAnteilig(result.SchuldBegDBAEuewrGrundSw, bruch);

            result.SchuldAuslGrundSw = BerechneWertAnteilig(result.SchuldAuslGrundSw, bruch);
            result.SchuldAuslGrundVw = BerechneWertAnteilig(result.SchuldAuslGrundVw, bruch);
            result.SchuldBegDBAAuslGrundSw = BerechneWertAnteilig(result.SchuldBegDBAAuslGrundSw, bruch);
        }

        /// <summary>
        /// Entry point for one land object. The three helpers each return early unless ArtLageGrund
        /// matches, so at most one of them computes and writes values. An ArtLageGrund outside the
        /// three cases adds nothing and raises no error, unlike GetSchuldGrund.
        /// </summary>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung,
            EFGrundDaten ggst,
            int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegstaendeInfos");
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");

            AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
            AddiereRelevanteInfosInZusammengefassteGegenstaendeEUEWR(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
            AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
        }

        private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeEUEWR(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung,
            EFGrundDaten ggst,
            int idVorgang, int idErwerber)
        {
            // Only EU/EEA land proceeds; this guard lets the public method call all three helpers
            // unconditionally.
            if (ggst.ArtLageGrund != ArtLand.EUEWRLand)
            {
                return;
            }

            var result = BerechneEFGrundWerte(ggst);

            // Each Zerlegung call gets the field's current value, the disposition, the new amount
            // and the ids, and its return value replaces that field in gegenstaendeInfos.
            gegenstaendeInfos.EuewrGrundVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrGrundVw, verfuegung, result.EuewrGrundVw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13dEuewrGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13dEuewrGrundSw, verfuegung, result.Beg13dEuewrGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aEuewrGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aEuewrGrundSw, verfuegung, result.Beg13aEuewrGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.BegDBAEuewrGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.BegDBAEuewrGrundSw, verfuegung, result.BegDBAEuewrGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.EuewrGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrGrundSw, verfuegung, result.EuewrGrundSw, idVorgang, idErwerber);
        }

        private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung,
            EFGrundDaten ggst,
            int idVorgang, int idErwerber)
        {
            if (ggst.ArtLageGrund != ArtLand.Ausland)
            {
                return;
            }

            var result = BerechneEFGrundWerte(ggst);

            // Foreign land has only Vw, DBA and Sw columns, so no 13a or 13d fields are passed on.
            gegenstaendeInfos.AuslGrundVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslGrundVw, verfuegung, result.AuslGrundVw, idVorgang, idErwerber);
            gegenstaendeInfos.BegDBAAuslGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.BegDBAAuslGrundSw, verfuegung, result.BegDBAAuslGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.AuslGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslGrundSw, verfuegung, result.AuslGrundSw, idVorgang, idErwerber);
        }

        private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung,
            EFGrundDaten ggst,
            int idVorgang, int idErwerber)
        {
            if (ggst.ArtLageGrund != ArtLand.Inland)
            {
                return;
            }

            // BerechneEFGrundWerte works on a copy and leaves ggst unchanged, so repeated calls
            // for the same object compute the same result.
            var result = BerechneEFGrundWerte(ggst);

            //Zerlegung in Unter-Bestandteile des Grundstücks
            gegenstaendeInfos.InlGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlGrundSw, verfuegung, result.InlGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.InlGrundVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlGrundVw, verfuegung, result.InlGrundVw, idVorgang, idErwerber);
            // The unreduced Sw column is passed on alongside the percentage-reduced one.
            gegenstaendeInfos.InlGrund100Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlGrund100Sw, verfuegung, result.InlGrund100Sw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13aInlGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13aInlGrundSw, verfuegung, result.Beg13aInlGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.Beg13dInlGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.Beg13dInlGrundSw, verfuegung, result.Beg13dInlGrundSw, idVorgang, idErwerber);
        }

        /// <summary>
        /// Entry point for one debt row. The parent object is cast to EFGrundDaten, so a parent of
        /// another type throws InvalidCastException, and a null parent throws
        /// NullReferenceException, before any branch runs.
        /// </summary>
        public static void GetSchuldGrund(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung,
            EFSchuldenDatenMitParentInfo ggst,
            int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");

            // Grundstücks-Art anhand Eltern-Gegenstand bestimmen und passende Schuld auswerten
            switch (((EFGrundDaten)ggst.ParentGegenstand).ArtLageGrund)
            {
                // Each helper repeats the type check with as, so when called directly it returns
                // silently on a mismatch instead of throwing.
                case ArtLand.Inland:
                {
                    GetSchuldInland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                    break;
                }
                case ArtLand.EUEWRLand:
                {
                    GetSchuldEUEWR(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                    break;
                }
                case ArtLand.Ausland:
                {
                    GetSchuldAusland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                    break;
                }
                default:
                {
                    // Any other location value of the parent is rejected here.
                    throw new ArgumentOutOfRangeException("ggst", ggst.ToString());
                }
            }
        }

        private static void GetSchuldInland(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung,
            EFSchuldenDatenMitParentInfo ggst,
            int idVorgang, int idErwerber)
        {
            EFGrundDaten parentGgstGrund = ggst.ParentGegenstand as EFGrundDaten;
            // This cast runs before the null check below, so a debt row of another type throws
            // InvalidCastException even when the parent would be skipped.
            var schuld = (EFGrundvermoegenSchuldenZeile) ggst.Schuldzeile;

            if(parentGgstGrund == null || parentGgstGrund.ArtLageGrund != ArtLand.Inland)
            {
                return;
            }

            // Passes the real parent object, which BerechneEFGrundSchuldenWerte modifies; later
            // code reading the parent sees its treaty flag cleared.
            var result = BerechneEFGrundSchuldenWerte(parentGgstGrund, schuld);

            //Zerlegung in Unter-Bestandteile des Grundstücks
            gegenstaendeInfos.SchuldInlGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlGrundSw, verfuegung, result.SchuldInlGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.SchuldInlGrundVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlGrundVw, verfuegung, result.SchuldInlGrundVw, idVorgang, idErwerber);
            // As for the land, the debt's full net Sw is passed on next to the percentage-reduced
            // one.
            gegenstaendeInfos.SchuldInlGrund100Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldInlGrund100Sw, verfuegung, result.SchuldInlGrund100Sw, idVorgang, idErwerber);
            gegenstaendeInfos.SchuldBeg13aInlGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aInlGrundSw, verfuegung, result.SchuldBeg13aInlGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.SchuldBeg13dInlGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13dInlGrundSw, verfuegung, result.SchuldBeg13dInlGrundSw, idVorgang, idErwerber);
        }

        private static void GetSchuldEUEWR(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung,
            EFSchuldenDatenMitParentInfo ggst,
            int idVorgang, int idErwerber)
        {
            EFGrundDaten parentGgstGrund = ggst.ParentGegenstand as EFGrundDaten;
            var schuld = (EFGrundvermoegenSchuldenZeile) ggst.Schuldzeile;

            if (parentGgstGrund == null || parentGgstGrund.ArtLageGrund != ArtLand.EUEWRLand)
            {
                return;
            }

            // The parent's Verkehrswert and SteuerbefreitMit are overwritten by this call.
            var result = BerechneEFGrundSchuldenWerte(parentGgstGrund, schuld);

            //Zerlegung in Unter-Bestandteile des Grundstücks
            gegenstaendeInfos.SchuldEuewrGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrGrundSw, verfuegung, result.SchuldEuewrGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.SchuldEuewrGrundVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldEuewrGrundVw, verfuegung, result.SchuldEuewrGrundVw, idVorgang, idErwerber);
            gegenstaendeInfos.SchuldBeg13aEuewrGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13aEuewrGrundSw, verfuegung, result.SchuldBeg13aEuewrGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.SchuldBeg13dEuewrGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBeg13dEuewrGrundSw, verfuegung, result.SchuldBeg13dEuewrGrundSw, idVorgang, idErwerber);
            // The DBA column is split like the others, so its amount is passed on even when the
            // taxable Sw is 0.
            gegenstaendeInfos.SchuldBegDBAEuewrGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBegDBAEuewrGrundSw, verfuegung, result.SchuldBegDBAEuewrGrundSw, idVorgang, idErwerber);
        }

        private static void GetSchuldAusland(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
            VerfuegungAngaben verfuegung,
            EFSchuldenDatenMitParentInfo ggst,
            int idVorgang, int idErwerber)
        {
            EFGrundDaten parentGgstGrund = ggst.ParentGegenstand as EFGrundDaten;
            var schuld = (EFGrundvermoegenSchuldenZeile) ggst.Schuldzeile;

            if (parentGgstGrund == null || parentGgstGrund.ArtLageGrund != ArtLand.Ausland)
            {
                return;
            }

            // Clears the parent's DavonWohnzweckeSW and IsLuFBetrieb as a side effect.
            var result = BerechneEFGrundSchuldenWerte(parentGgstGrund, schuld);

            //Zerlegung in Unter-Bestandteile des Grundstücks
            gegenstaendeInfos.SchuldAuslGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldAuslGrundSw, verfuegung, result.SchuldAuslGrundSw, idVorgang, idErwerber);
            gegenstaendeInfos.SchuldAuslGrundVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldAuslGrundVw, verfuegung, result.SchuldAuslGrundVw, idVorgang, idErwerber);
            gegenstaendeInfos.SchuldBegDBAAuslGrundSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SchuldBegDBAAuslGrundSw, verfuegung, result.SchuldBegDBAAuslGrundSw, idVorgang, idErwerber);
        }

        /// <summary>
        /// Returns 0 for a null value; otherwise the value times the share fraction, rounded to
        /// whole units with halves away from zero: 100001 at 1/2 is 50000.5 and becomes 50001, and
        /// −50000.5 becomes −50001.
        /// </summary>
        private static decimal BerechneWertAnteilig(decimal? wert, Bruch bruch)
        {
            if (wert.HasValue)
            {
                wert = Math.Round(wert.Value * bruch, MidpointRounding.AwayFromZero);
            }

            return wert ?? 0;
        }

        /// <summary>
        /// Prozentualen Steuerbefreiungsaetze in Restwert einrechnen 
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Int32.TryParse(System.String,System.Int32@)")]
        private static decimal RestNachProzBefreiung(EFGrundDaten ggst)
        {
            // Returns the part of a value left after a percentage exemption; a null or empty
            // SteuerbefreitMit returns 1.
            if (String.IsNullOrEmpty(ggst.SteuerbefreitMit)) { return 1; }

            int prozent;
            // Strips " %" and parses the rest. The TryParse result is ignored because a failed
            // parse sets prozent to 0, so "25%" without the space, or "12,5 %", gives a factor of
            // 1.
            int.TryParse(ggst.SteuerbefreitMit.Replace(" %", ""), out prozent);
            // "25 %" gives (100 − 25) / 100 = 0.75; values over 100 give a negative factor, e.g.
            // "120 %" gives −0.2.
            return (100 - prozent) / (decimal)100;
        }
    }
}
