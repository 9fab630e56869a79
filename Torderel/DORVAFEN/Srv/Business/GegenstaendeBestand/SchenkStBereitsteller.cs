/*
 * Moves the stored gift details and the individually entered gift items into a SchenkStInput for
 * the gift tax calculation. FillInputWithDetails copies the detail record.
 * FillDetailGegenstaendeListe gathers items from six data handler services into one caller-owned
 * list. FillInputAusSchenkDetailEinzelerfassungen then hands each item to the calculation class
 * for its kind, which writes into the same SchenkStInput. All services are looked up in the shared
 * WorkItem at call time, and a service that is not available is skipped without error, so the
 * input simply lacks that part.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.DetailInfos;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand
{
    internal class SchenkStBereitsteller
    {
        private readonly WorkItem workItem;

        internal SchenkStBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        internal void FillInputWithDetails(WorkContextKeys workContext, SchenkStInput schenkStInput)
        {
            ISchenkDetailDataHandler schenkDetailDataHandler = workItem.Services.Get<ISchenkDetailDataHandler>();

            // Without a detail handler the input keeps the values it already had; nothing is
            // reset.
            if (schenkDetailDataHandler != null)
            {
                SchenkDetailDaten details = schenkDetailDataHandler.ReadDetails(workContext);

                // GetValueOrDefault turns missing amounts into zero, so a blank field counts as 0
                // in the calculation.
                schenkStInput.Fb13 = details.Fb13.GetValueOrDefault();
                schenkStInput.MinderungAuslSchenk = details.AnrechenbareAuslSchenkSt.GetValueOrDefault();
                schenkStInput.UebernahmeSchSt = details.IsUebernahmeSteuer;
                schenkStInput.AnspruchFreibetrag = details.IsAnspruchnameFB;
                schenkStInput.MinderungJahreswert = details.JahreswertNutz.GetValueOrDefault();
                // The stored value is divided by 1000 and kept to three decimals, so 12345 becomes
                // 12.345 and a missing value becomes 0.
                schenkStInput.MinderungVervielfaeltiger = Math.Round(details.VvJahreswert.GetValueOrDefault() / 1000m, 3);
                schenkStInput.UebernahmeSchSt = details.IsUebernahmeSteuer;
                schenkStInput.AnspruchFreibetrag = details.IsAnspruchnameFB;
                // Only the stored value 1 sets this option; 0 or any other value leaves it false.
                schenkStInput.IsOptionsantrag13a100Prozent = details.AntragVerschonung100 == 1;
                schenkStInput.UebertragDritte = details.UebertragDritte;
                schenkStInput.UebertragDritte13D = details.UebertragDritte13c;
                schenkStInput.IsAntrag13c = details.IsAntrag13c;
                schenkStInput.IsAntrag28a = details.IsAntrag28a;
                schenkStInput.WertDesDemErwerberBereitsGehoerendenVermoegens = details.WertDesDemErwerberBereitsGehoerendenVermoegens.GetValueOrDefault();
                schenkStInput.AnrechenbareAuslSchStAufDasBeg13aVerm = details.AnrechenbareAuslSchStAufDasBeg13aVerm.GetValueOrDefault();
            }
        }

        internal void FillDetailGegenstaendeListe(WorkContextKeys workContext, List<IEFCommonData> schenkDetailGegenstaendeListe)
        {
            // The list is cleared first, so repeated calls do not append the same items twice.
            schenkDetailGegenstaendeListe.Clear();

            // The order of these calls fixes the list order, and so the order in which the items
            // are later applied to the input.
            FillSchenkDetailGegenstaendeListe<Torderel.DORVAFEN.EFKostenGebuehren.IEFKostenGebuehrenDataHandler>(workContext, schenkDetailGegenstaendeListe);
            FillSchenkDetailGegenstaendeListe<Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen.IEFVerpflAusWiederkLeistungenDataHandler>(workContext, schenkDetailGegenstaendeListe);
            FillSchenkDetailGegenstaendeListe<Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk.IEFMittelbareGrundstSchenkDataHandler>(workContext, schenkDetailGegenstaendeListe);
            FillSchenkDetailGegenstaendeListe<Torderel.DORVAFEN.EFSonstigeErwerbe.IEFSonstigeErwerbeDataHandler>(workContext, schenkDetailGegenstaendeListe);
            FillSchenkDetailGegenstaendeListe<Torderel.DORVAFEN.EFNiessbrauchWohnrecht.IEFNiessbrauchWohnrechtDataHandler>(workContext, schenkDetailGegenstaendeListe);
            FillSchenkDetailGegenstaendeListe<Torderel.DORVAFEN.EFGegenlVerbindlichkeiten.IEFGegenlVerbindlichkeitenDataHandler>(workContext, schenkDetailGegenstaendeListe);
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        internal void FillInputAusSchenkDetailEinzelerfassungen(List<IEFCommonData> schenkDetailGegenstaendeListe, SchenkStInput schenkStInput, int idPerson, int idEigentuemer, int idGatte)
        {
            // Each item is handled in its own try block, so a failure on one item is reported and
            // the loop goes on with the next.
            foreach (IEFCommonData gegenstand in schenkDetailGegenstaendeListe)
            {
                try
                {
                    switch (gegenstand.ArtGegenstand)
                    {
                        case ArtGegenstand.SchenkGegenLeistungVerbindlichkeit:
                            // The cast must match ArtGegenstand, because a mismatch throws
                            // InvalidCastException, which the catch below reports like any other
                            // failure. Some kinds also receive idPerson, and Niessbrauch/Wohnrecht
                            // items also get the owner and spouse ids.
                            Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenBerechnung.GetSchenkStInput((Torderel.DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten)gegenstand, schenkStInput, idPerson);
                            break;
                        case ArtGegenstand.KostenGebuehren:
                            Torderel.DORVAFEN.Srv.EFKostenGebuehren.EFKostenGebuehrenBerechnung.GetSchenkStInput((Torderel.DORVAFEN.EFKostenGebuehren.EFKostenGebuehrenDaten)gegenstand, schenkStInput);
                            break;
                        case ArtGegenstand.SchenkVerpflichtungenWiederkehrend:
                            Torderel.DORVAFEN.Srv.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenBerechnung.GetSchenkStInput((Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten)gegenstand, schenkStInput, idPerson);
                            break;
                        case ArtGegenstand.SchenkMittelbareGrundSchenkung:
                            Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk.EFMittelbareGrundstSchenkBerechnung.GetSchenkStInput((Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk.EFMittelbareGrundstSchenkDaten)gegenstand, schenkStInput);
                            break;
                        case ArtGegenstand.SchenkSonstigerErwerb:
                            Torderel.DORVAFEN.Srv.EFSonstigeErwerbe.EFSonstigeErwerbeBerechnung.GetSchenkStInput((Torderel.DORVAFEN.EFSonstigeErwerbe.EFSonstigeErwerbeDaten)gegenstand, schenkStInput);
                            break;
                        case ArtGegenstand.SchenkNiessbrauch:
                            Torderel.DORVAFEN.Srv.EFNiessbrauchWohnrecht.EFNiessbrauchWohnrechtBerechnung.GetSchenkStInput((Torderel.DORVAFEN.EFNiessbrauchWohnrecht.EFNiessbrauchWohnrechtDaten)gegenstand, schenkStInput, idPerson, idEigentuemer, idGatte);
                            break;
                        // Items without a kind are skipped silently.
                        case ArtGegenstand.None:
                            break;
                        default:
                            // Unknown kinds throw with the kind name as the parameter name. The
                            // catch below takes the exception, so it is shown but does not stop
                            // the loop.
                            throw new ArgumentOutOfRangeException(gegenstand.ArtGegenstand.ToString());
                    }
                }
                catch (Exception exception)
                {
                    // The exception is traced and shown under this category name and then
                    // swallowed, so the caller gets no signal that an item was not applied.
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FillSchenkDetailGegenstaendeListe<T>(WorkContextKeys workContext, List<IEFCommonData> schenkDetailGegenstaendeListe)
        {
            // The service is looked up by the data handler type T but used through the provider
            // interface. If it is missing or does not implement that interface, the as cast gives
            // null and nothing is added.
            IEFFillVorgangErwerberEinzelerfassungenBereitsteller bereitsteller = workItem.Services.Get<T>() as IEFFillVorgangErwerberEinzelerfassungenBereitsteller;

            if (bereitsteller != null)
            {
                schenkDetailGegenstaendeListe.AddRange(bereitsteller.FillVorgangErwerberEinzelerfassungenListe(workContext));
            }
        }
    }
}
