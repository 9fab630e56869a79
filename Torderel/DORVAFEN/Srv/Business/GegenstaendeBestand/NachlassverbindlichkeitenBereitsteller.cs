/*
 * Collects the estate's liabilities for a planning case from up to four data-handler services
 * (other bequests, conditions, estate costs, compulsory portions) into a list the caller passes
 * in. Matching items are then handed to calculation routines that add one person's share into an
 * input object. FillListe must run first, because the other methods only read the list it built.
 * The list is reused through LastActiveWorkContext while the Mandant and planning case stay the
 * same. Each item runs in its own try block, so a failing item is traced and shown while the rest
 * still run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.EFErbfallkosten;
using Torderel.DORVAFEN.EFPflichtteile;
using Torderel.DORVAFEN.Srv.EFAndVermaechtnisse;
using Torderel.DORVAFEN.Srv.EFAuflagen;
using Torderel.DORVAFEN.Srv.EFPflichtteile;
using Torderel.DORVAFEN.Srv.Interface.IData.Nachlass;
using Torderel.Framework.WorkItemModel;

using JetBrains.Annotations;
using ArtGegenstand = Torderel.DORVAFEN.Basis.Globals.ArtGegenstand;

namespace Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand
{
    internal class NachlassverbindlichkeitenBereitsteller
    {
        private readonly WorkItem workItem;
        /// <summary>
        /// Context of the last fill, compared with the next request to decide whether the list can
        /// be reused; it starts as a new WorkContextKeys, so the first call on an empty list always
        /// fills.
        /// </summary>
        private WorkContextKeys LastActiveWorkContext { get; set; }

        internal NachlassverbindlichkeitenBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
            LastActiveWorkContext = new WorkContextKeys();
        }

        internal void FillListe(WorkContextKeys workContext, List<IEFCommonData> nachlassverbindlichkeitenListe)
        {
            #region doppelte Ausführung vermeiden
            // Skips the reload only when the context matches the last fill and the list already
            // holds items, so a case whose handlers returned nothing is read again on every call.
            if (WorkContextKeys.AreEqualMandantPlanfall(LastActiveWorkContext, workContext) && nachlassverbindlichkeitenListe.Count > 0)
            {
                return;
            }
            #endregion

            // Clearing first keeps items of another planning case out of the passed-in list before
            // the new items are added.
            nachlassverbindlichkeitenListe.Clear();
            LastActiveWorkContext = WorkContextKeys.CreateCopy(workContext);
            // The call order sets the list order: bequests, then conditions, then estate costs,
            // then compulsory portions.
            try
            {
                FillNachlassverbindlichkeitenListe<IEFAndVermaechtnisseDataHandler>(workContext, nachlassverbindlichkeitenListe);
                FillNachlassverbindlichkeitenListe<IEFAuflagenDataHandler>(workContext, nachlassverbindlichkeitenListe);
                FillNachlassverbindlichkeitenListe<IEFErbfallkostenDataHandler>(workContext, nachlassverbindlichkeitenListe);
                FillNachlassverbindlichkeitenListe<IEFPflichtteileDataHandler>(workContext, nachlassverbindlichkeitenListe);
            }
            catch
            {
                nachlassverbindlichkeitenListe.Clear();
                throw;
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void GetPersoenlicheAndereVermaechtnisseInput([NotNull] List<IEFCommonData> nachlassverbindlichkeitenListe, [NotNull] IPersoenlicheAndVermaechtnisse persoenlicheAndVermaechtnisse, int idPerson)
        {
            // Only Vermaechtnisse items are used; every other kind falls through
            // the switch, so the output collects the contributions of all such bequests for
            // idPerson.
            foreach (var item in nachlassverbindlichkeitenListe)
            {
                try
                {
                    switch (item.ArtGegenstand)
                    {
                        case ArtGegenstand.Vermaechtnisse:
                            EFAndVermaechtnisseBerechnung.GetPersoenlicheAndVermaechtnisse((EFAndVermaechtnisseDaten)item, persoenlicheAndVermaechtnisse, idPerson);
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // Catching inside the loop means an item of an unexpected runtime type or a
                    // failing calculation is reported, and the remaining items are still
                    // processed.
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void GetPersoenlicheAuflagenInput([NotNull] List<IEFCommonData> nachlassverbindlichkeitenListe, [NotNull] IPersoenlicheAuflagen persoenlicheAuflagen, int idPerson)
        {
            foreach (var item in nachlassverbindlichkeitenListe)
            {
                try
                {
                    switch (item.ArtGegenstand)
                    {
                        case ArtGegenstand.Auflagen:
                            EFAuflagenBerechnung.GetPersoenlicheAuflagen((EFAuflagenDaten)item, persoenlicheAuflagen, idPerson);
                            break;
                    }
                }
                catch (Exception exception)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
        }

        private void FillNachlassverbindlichkeitenListe<T>(WorkContextKeys workContext, List<IEFCommonData> nachlassverbindlichkeitenListe)
        {
            // A service that is absent or does not implement
            // IEFNachlassverbindlichkeitenBereitsteller gives null from the as-cast, and that kind
            // of liability is then left out without an error.
            var bereitsteller = workItem.Services.Get<T>() as IEFNachlassverbindlichkeitenBereitsteller;
            if (bereitsteller != null)
            {
                nachlassverbindlichkeitenListe.AddRange(bereitsteller.FillNachlassverbindlichkeitenListe(workContext));
            }
        }

        /// <summary>
        /// The person is the one of the work context.
        /// </summary>
        internal void FillWithRelevantInfoAusNachlassverbindlichkeiten(WorkContextKeys workContext, List<IEFCommonData> nachlassverbindlichkeitenListe, IPersoenlicheNachlassverbindlichkeitenInfos nachlassverbindlichkeitenInput)
        {
            FillWithRelevantInfoAusNachlassverbindlichkeiten(workContext, nachlassverbindlichkeitenListe, nachlassverbindlichkeitenInput, workContext.IdPerson);
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "idPerson")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        internal void FillWithRelevantInfoAusNachlassverbindlichkeiten(WorkContextKeys workContext, List<IEFCommonData> nachlassverbindlichkeitenListe, IPersoenlicheNachlassverbindlichkeitenInfos nachlassverbindlichkeitenInput, int idPerson)
        {
            // Dispatches every item by kind into one combined input, passing workContext.IdPerson
            // as the person to each calculation.
            foreach (var item in nachlassverbindlichkeitenListe)
            {
                try
                {
                    switch (item.ArtGegenstand)
                    {
                        case ArtGegenstand.Auflagen:
                            EFAuflagenBerechnung.GetPersoenlicheAuflagen((EFAuflagenDaten)item, nachlassverbindlichkeitenInput, workContext.IdPerson);
                            break;

                        case ArtGegenstand.Pflichtteile:
                            // The input is cast to IPersoenlichePflichtteile; if it does not
                            // implement that interface, the InvalidCastException is caught below
                            // and only this item is lost.
                            EFPflichtteileBerechnung.GetPersoenlichePflichtteile((EFPflichtteileDaten)item, (IPersoenlichePflichtteile)nachlassverbindlichkeitenInput, workContext.IdPerson);
                            break;

                        case ArtGegenstand.Vermaechtnisse:
                            EFAndVermaechtnisseBerechnung.GetPersoenlicheAndVermaechtnisse((EFAndVermaechtnisseDaten)item, nachlassverbindlichkeitenInput, workContext.IdPerson);
                            break;

                        // Estate costs and undefined items add nothing to the per-person input and
                        // are passed over.
                        case ArtGegenstand.Undefined:
                        case ArtGegenstand.Erbfallkosten:
                            break;

                        // Any other kind becomes an exception that the catch below traces, so an
                        // unexpected item shows up without stopping the loop.
                        default:
                            throw new ArgumentOutOfRangeException(item.ArtGegenstand.ToString());
                    }
                }
                catch (Exception exception)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
        }
    }
}
