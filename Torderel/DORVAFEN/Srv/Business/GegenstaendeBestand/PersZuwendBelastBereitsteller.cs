/*
 * Collects a person's individual benefits and burdens for a process from two data-handler services
 * and feeds each item into the matching calculation routine, which writes into one
 * PersZuwendBelastInput. Unlike the liabilities and person lists, the item list is cleared and
 * rebuilt on every call, so no cache state is kept. The same input object is cast to a different
 * interface depending on the item kind. Each item is handled in its own try block, so a failure is
 * traced and shown while the others are still processed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFBesAufwendungen;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;
using Torderel.DORVAFEN.EFVersicherungenRenten;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFBesAufwendungen;
using Torderel.DORVAFEN.Srv.EFSonstigeErwerbeErbSt;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.Framework.WorkItemModel;
using ArtGegenstand = Torderel.DORVAFEN.Basis.Globals.ArtGegenstand;

namespace Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand
{
    internal class PersZuwendBelastBereitsteller
    {
        private readonly WorkItem workItem;

        internal PersZuwendBelastBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void FillWithInfoAusPersZuwendBelastDetails(WorkContextKeys workContext, List<IEFCommonData> persZuwendBelastDetailGegenstaendeListe,
            PersZuwendBelastInput persZuwendBelastInput)
        {
            // Clearing removes the items of any earlier call before the two handlers add theirs,
            // other acquisitions first and special expenses second.
            persZuwendBelastDetailGegenstaendeListe.Clear();
            FillPersZuwendBelastDetailGegenstaendeListe<IEFSonstigeErwerbeErbStDataHandler>(workContext, persZuwendBelastDetailGegenstaendeListe);
            FillPersZuwendBelastDetailGegenstaendeListe<IEFBesAufwendungenDataHandler>(workContext, persZuwendBelastDetailGegenstaendeListe);
            foreach (var item in persZuwendBelastDetailGegenstaendeListe)
            {
                try
                {
                    switch (item.ArtGegenstand)
                    {
                        case ArtGegenstand.VersicherungenRenten:
                            EFVersicherungenRentenBerechnung.GetPersoenlicheVersicherung((EFVersicherungenRentenDaten) item, persZuwendBelastInput, workContext.IdPerson);
                            break;

                        case ArtGegenstand.ErbSonstigerErwerb:
                            // This case passes no person id.
                            EFSonstigeErwerbeErbStBerechnung.GetErbStDetailsInput((EFSonstigeErwerbeErbStDaten) item, persZuwendBelastInput);
                            break;

                        case ArtGegenstand.BesAufwendungen:
                            EFBesAufwendungenBerechnung.GetPersZuwendBelastInput((EFBesAufwendungenDaten) item, persZuwendBelastInput, workContext.IdPerson);
                            break;

                        case ArtGegenstand.Undefined:
                            break;

                        default:
                            // Unknown kinds throw so that the catch below reports them, and the
                            // loop then continues with the next item.
                            throw new ArgumentOutOfRangeException(item.ArtGegenstand.ToString());
                    }
                }
                catch (Exception exception)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FillPersZuwendBelastDetailGegenstaendeListe<T>(WorkContextKeys workContext, List<IEFCommonData> persZuwendBelastDetailGegenstaendeListe)
        {
            // A missing service, or one that does not implement
            // IEFFillVorgangErwerberEinzelerfassungenBereitsteller, gives null here and adds
            // nothing.
            var bereitsteller = workItem.Services.Get<T>() as IEFFillVorgangErwerberEinzelerfassungenBereitsteller;
            if (bereitsteller != null)
            {
                persZuwendBelastDetailGegenstaendeListe.AddRange(bereitsteller.FillVorgangErwerberEinzelerfassungenListe(workContext));
            }
        }
    }
}
