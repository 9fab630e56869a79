/*
 * Gathers every asset, debt and burden of a case, each paired with its disposition, into one
 * collection, and feeds that collection into the calculation inputs.
 * FillVerfuegbareGegenstaendeListe loads the collection from one handler per kind of item and then
 * lets the dispositions handler add its entries. It skips the reload while the client and planning
 * case stay the same and the collection is not empty. The other methods read a collection filled
 * this way. They either pass matching entries to the calculation class for their kind or check
 * whether a bequest or a partition order is present. The WorkItem and the keys of the last loaded
 * context are the only state this class keeps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data.EFLasten;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.EFBetriebsvermoegen;
using Torderel.DORVAFEN.EFEdelmetalle;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.EFHausrat;
using Torderel.DORVAFEN.EFKapitalforderungen;
using Torderel.DORVAFEN.EFLasten;
using Torderel.DORVAFEN.EFNiNoAnt;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.EFRechte;
using Torderel.DORVAFEN.EFSchulden;
using Torderel.DORVAFEN.EFVersicherungenRenten;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.Srv.EFBetriebsvermoegen;
using Torderel.DORVAFEN.Srv.EFEdelmetalle;
using Torderel.DORVAFEN.Srv.EFGrundvermoegen;
using Torderel.DORVAFEN.Srv.EFHausrat;
using Torderel.DORVAFEN.Srv.EFKapitalforderungen;
using Torderel.DORVAFEN.Srv.EFLandForst;
using Torderel.DORVAFEN.Srv.EFLasten;
using Torderel.DORVAFEN.Srv.EFNiNoAnt;
using Torderel.DORVAFEN.Srv.EFNotierteAnteile;
using Torderel.DORVAFEN.Srv.EFRechte;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.DORVAFEN.Srv.EFVersicherungenRenten;
using Torderel.DORVAFEN.Srv.EFWertpapiere;
using Torderel.DORVAFEN.Srv.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.Verfuegungen;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.WorkItemModel;
using ArtGegenstand = Torderel.DORVAFEN.Basis.Globals.ArtGegenstand;

namespace Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand
{
    /// <summary>
    /// Klasse zur Bereitstellung der GegenstaendeDaten.
    /// </summary>
    internal class GegenstaendeBereitsteller
    {
        /// <summary>
        /// Source of every data handler; it is set once in the constructor.
        /// </summary>
        private readonly WorkItem workItem;
        /// <summary>
        /// Keys of the context whose items were last loaded, used to skip reloading. It starts as a
        /// new WorkContextKeys, so the first call only skips if that empty key compares equal and
        /// the collection already holds items.
        /// </summary>
        private WorkContextKeys LastActiveWorkContext { get; set; }

        internal GegenstaendeBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
            LastActiveWorkContext = new WorkContextKeys();
        }

        internal void FillVerfuegbareGegenstaendeListe(WorkContextKeys currentWorkContext,
            Collection<GegenstandMitVerfuegungInfo> gegenstaende)
        {
            // The reload is skipped only when AreEqualMandantPlanfall reports the same client and
            // planning case and the collection already holds items. The stored keys belong to this
            // instance and not to the collection, so a different non-empty collection passed for
            // the same case is returned unchanged.
            if (WorkContextKeys.AreEqualMandantPlanfall(LastActiveWorkContext, currentWorkContext) &&
                gegenstaende.Count > 0)
            {
                return;
            }
            // A change of client or planning case, or an empty collection, leads to a full reload,
            // so entries from the previous case never mix with the new ones.
            gegenstaende.Clear();
            // A copy is stored so that later changes to the caller's keys do not alter the
            // remembered context. The keys are stored before loading; if a handler throws part
            // way, the collection is emptied again, so a later call for the same case reloads.
            LastActiveWorkContext = WorkContextKeys.CreateCopy(currentWorkContext);
            try
            {
                // Kinds are added in this fixed order, which is also the order in which later loops
                // see them; a kind whose handler is not obtained simply adds nothing.
                FillGegenstandZuordnungsListe<IEFLandForstDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFGrundvermoegenDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFBetriebsvermoegenDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFNiNoAntDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFNotierteAnteileDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFWertpapiereDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFKapitalforderungenDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFVersicherungenRentenDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFZahlungsmittelDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFEdelmetalleDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFHausratDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFAndKoerperlGegenstaendeDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFRechteDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFSchuldenDataHandler>(currentWorkContext, gegenstaende);
                FillGegenstandZuordnungsListe<IEFLastenDataHandler>(currentWorkContext, gegenstaende);
                // Dispositions are attached only after every kind has been loaded, so the dispositions
                // handler works on the complete collection.
                IVerfuegungenHandler verfuegungenHandler = workItem.Services.Get<IVerfuegungenHandler>();
                verfuegungenHandler.AddGegenstandsverfuegungen(currentWorkContext, gegenstaende);
            }
            catch
            {
                gegenstaende.Clear();
                throw;
            }
        }

        /// <summary>
        /// Liest die Versicherung Rechte und befüllt das Inputobject.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void GetVersicherungenRentenInput(Collection<GegenstandMitVerfuegungInfo> gegenstaende,
            IPersoenlicheVersicherung persoenlicheVersicherung, int idPerson)
        {
            // Expects a collection already filled by FillVerfuegbareGegenstaendeListe, because
            // this method does not load anything itself.
            foreach (GegenstandMitVerfuegungInfo gegenstand in gegenstaende)
            {
                try
                {
                    var art = gegenstand.Gegenstand.ArtGegenstand;
                    // Only insurance and pension entries are passed on for the given person; every
                    // other kind falls to the empty default branch and is ignored.
                    switch (art)
                    {
                        case ArtGegenstand.VersicherungenRenten:
                            EFVersicherungenRentenBerechnung.GetPersoenlicheVersicherung(
                                (EFVersicherungenRentenDaten)gegenstand.Gegenstand, persoenlicheVersicherung, idPerson);
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception exception)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
        }

        /// <summary>
        /// Liest die Lasten und befüllt das Inputobject.
        /// </summary>
        /// <param name="gegenstaende">Liste der Gegenstände.</param>
        /// <param name="persoenlicheLasten">Das übergebene Inputobject.</param>
        /// <param name="idPerson">Die zu behandelnde Personen-Id.</param>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void GetLastenInput(Collection<GegenstandMitVerfuegungInfo> gegenstaende,
            IPersoenlicheLasten persoenlicheLasten, int idPerson)
        {
            // Works on an already filled collection and passes only Lasten entries, together with
            // the person's id, to EFLastenBerechnung.
            foreach (GegenstandMitVerfuegungInfo gegenstand in gegenstaende)
            {
                try
                {
                    ArtGegenstand art = gegenstand.Gegenstand.ArtGegenstand;
                    if (art == ArtGegenstand.Lasten)
                    {
                        EFLastenBerechnung.GetPersoenlicheLasten((EFLastenDaten)gegenstand.Gegenstand,
                            persoenlicheLasten, idPerson);
                    }
                }
                catch (Exception exception)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
        }

        /// <summary>
        /// Prüft, ob ein Sachermächtnis vorhanden ist.
        /// Berücksichtigt werden nur Ausprägungen, die im Moment interessant sind.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal bool IsSachermaechtnisVorhanden(Collection<GegenstandMitVerfuegungInfo> gegenstaende, int idPerson)
        {
            // Stays false for an empty collection and becomes true at the first matching entry.
            bool vermaechtnisVorhanden = false;
            foreach (GegenstandMitVerfuegungInfo gegenstand in gegenstaende)
            {
                try
                {
                    ArtGegenstandVerfuegung artGegenstandVerfuegung = gegenstand.Verfuegung.ArtVerfuegung;
                    // Only a Vermaechtnis disposition whose beneficiary id equals idPerson counts;
                    // dispositions for other persons are ignored.
                    if (artGegenstandVerfuegung == ArtGegenstandVerfuegung.Sachvermaechtnis &&
                        gegenstand.Verfuegung.IdBeguenstigter == idPerson)
                    {
                        // Every kind except Schulden satisfies this condition, Lasten included, so
                        // a bequest of any asset or burden returns true.
                        if (gegenstand.Gegenstand.ArtGegenstand != ArtGegenstand.Schuld
                            ||
                            gegenstand.Gegenstand.ArtGegenstand == ArtGegenstand.Lasten
                            )
                        {
                            vermaechtnisVorhanden = true;
                        }
                    }
                    // Stops at the first match, because the result cannot change after that.
                    if (vermaechtnisVorhanden)
                    {
                        break;
                    }
                }
                catch (Exception exception)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
            return vermaechtnisVorhanden;
        }

        /// <summary>
        /// Prüft, ob eine Teilungsanordnung vorhanden ist.
        /// </summary>
        /// <param name="gegenstaendeMitVerfuegungInfos">
        /// Sammlung von Gegenständen für welche geprüft werden soll, ob eine Teilungsanordnung vorhanden ist.
        /// </param>
        /// <returns>
        /// <c>true</c>, wenn mindestens ein Gegenstand der Sammlung eine Teilungsanordnung als Verfügung hat;
        /// sonst <c>false</c>.
        /// </returns>
        internal static bool IsTeilungsanordnungVorhanden(Collection<GegenstandMitVerfuegungInfo> gegenstaendeMitVerfuegungInfos)
        {
            // A null collection is passed to Guard.ArgumentNotNull before anything is read.
            Guard.ArgumentNotNull(gegenstaendeMitVerfuegungInfos, "gegenstaendeMitVerfuegungInfos");
            // Checks every entry regardless of person or kind and returns true as soon as one has
            // a Teilungsanordnung disposition; an empty collection gives false.
            return gegenstaendeMitVerfuegungInfos.Any(gegenstandMitVerfuegungInfo => gegenstandMitVerfuegungInfo.Verfuegung.ArtVerfuegung == ArtGegenstandVerfuegung.Teilungsanordnung);
        }

        /// <summary>
        /// Befüllt das Input-Objekt des ganzen Nachlasses: ohne Person zählen alle Begünstigten
        /// und der nicht verfügte Rest (Erwerber -1).
        /// </summary>
        internal void FillWithRelevantInfoAusVerfuegbarenGegenstaenden(WorkContextKeys currentWorkContext,
            Collection<GegenstandMitVerfuegungInfo> gegenstaende,
            IZusammengefassteGegenstandsInfos zusammengefassteGegenstaendeInfos)
        {
            FillWithRelevantInfoAusVerfuegbarenGegenstaenden(currentWorkContext, gegenstaende, zusammengefassteGegenstaendeInfos, -1);
        }

        /// <summary>
        /// Befüllt das Input-Objekt anhand der verfügbaren Gegenstände.
        /// </summary>
        /// <param name="gegenstaende">Liste der Gegenstände.</param>
        /// <param name="currentWorkContext">Der aktuell relevante WorkContext.</param>
        /// <param name="zusammengefassteGegenstaendeInfos">Die zusammenzufassenden Infos.</param>
        /// <param name="idPerson">Die zu behandelnde Personen-Id.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        internal void FillWithRelevantInfoAusVerfuegbarenGegenstaenden(WorkContextKeys currentWorkContext,
            Collection<GegenstandMitVerfuegungInfo> gegenstaende,
            IZusammengefassteGegenstandsInfos zusammengefassteGegenstaendeInfos, int idPerson)
        {
            // The collection is refreshed first, reusing the cached items when the client and
            // planning case are unchanged, so the caller may pass an empty collection.
            FillVerfuegbareGegenstaendeListe(currentWorkContext, gegenstaende);
            // Each entry adds its values to the same summary object, together with its
            // disposition, the case's IdVorgang and the person's id, so the summary builds up over
            // the loop.
            foreach (GegenstandMitVerfuegungInfo gegenstand in gegenstaende)
            {
                try
                {
                    switch (gegenstand.Gegenstand.ArtGegenstand)
                    {
                        case ArtGegenstand.Betrieb:
                            EFBetriebsvermoegenBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(
                                    zusammengefassteGegenstaendeInfos, gegenstand.Verfuegung,
                                    (EFBetriebDaten)gegenstand.Gegenstand, currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.LandForst:
                            EFLandForstBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(
                                    zusammengefassteGegenstaendeInfos, gegenstand.Verfuegung,
                                    (EFLandForstDaten)gegenstand.Gegenstand, currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.Grund:
                            EFGrundvermoegenBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(
                                    zusammengefassteGegenstaendeInfos, gegenstand.Verfuegung,
                                    (EFGrundDaten)gegenstand.Gegenstand, currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.NiNoAntKapitalGesellschaften:
                            EFNiNoAntBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFNiNoAntDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.NoAntKapitalGesellschaften:
                            EFNotierteAnteileBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFNotierteAnteileDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.Kapitalforderungen:
                            EFKapitalforderungenBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(
                                    zusammengefassteGegenstaendeInfos, gegenstand.Verfuegung,
                                    (EFKapitalforderungenDaten)gegenstand.Gegenstand, currentWorkContext.IdVorgang,
                                    idPerson);
                            break;

                        case ArtGegenstand.VersicherungenRenten:
                            EFVersicherungenRentenBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(
                                    zusammengefassteGegenstaendeInfos, gegenstand.Verfuegung,
                                    (EFVersicherungenRentenDaten)gegenstand.Gegenstand, currentWorkContext.IdVorgang,
                                    idPerson);
                            break;


                        case ArtGegenstand.Zahlungsmittel:
                            EFZahlungsmittelBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFZahlungsmittelDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.Edelmetalle:
                            EFEdelmetalleBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFEdelmetalleDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.Hausrat:
                            EFHausratBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFHausratDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.Rechte:
                            EFRechteBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFRechteDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        // Debts must be EFSchuldenDatenMitParentInfo, not only EFSchuldenDaten, or
                        // the cast throws; the catch below then stops the whole fill.
                        case ArtGegenstand.Schuld:
                            EFSchuldenBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFSchuldenDatenMitParentInfo)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.SonstigeWertpapiere:
                            EFWertpapiereBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFWertpapiereDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.AndKoerperlGegenstaende:
                            EFAndKoerperlGegenstaendeBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFAndKoerperlGegenstaendeDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        case ArtGegenstand.Lasten:
                            EFLastenBerechnung
                                .AddiereRelevanteInfosInZusammengefassteGegenstaende(zusammengefassteGegenstaendeInfos,
                                    gegenstand.Verfuegung, (EFLastenDaten)gegenstand.Gegenstand,
                                    currentWorkContext.IdVorgang, idPerson);
                            break;

                        default:
                            // An unknown kind stops the fill through the catch below.
                            throw new ArgumentOutOfRangeException(gegenstand.Gegenstand.ArtGegenstand.ToString());
                    }
                }
                catch (Exception exception)
                {
                    // Unlike the other loops here, the exception is rethrown after tracing, so the
                    // first failing entry ends the method and the entries before it stay added in
                    // the summary.
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                    throw;
                }
            }
        }

        /// <summary>
        /// Resolves the service registered for T and adds its items only if it also provides
        /// IEFGegenstandBereitsteller; otherwise the collection is left unchanged.
        /// </summary>
        private void FillGegenstandZuordnungsListe<T>(WorkContextKeys workContext,
            Collection<GegenstandMitVerfuegungInfo> gegenstaende)
        {
            IEFGegenstandBereitsteller gegenstandBereitsteller =
                workItem.Services.Get<T>() as IEFGegenstandBereitsteller;
            if (gegenstandBereitsteller != null)
            {
                gegenstaende.AddRange(gegenstandBereitsteller.FillGegenstandZuordnungsListe(workContext));
            }
        }
    }
}
