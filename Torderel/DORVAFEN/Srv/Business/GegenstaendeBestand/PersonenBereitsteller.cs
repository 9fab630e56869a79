/*
 * Loads the persons of a planning case, ordered by their relationship to the owner, and copies
 * per-person and case-wide data into calculation inputs. FillListeAndReadErbverteilungsverfahren
 * fills and caches the caller's person list and returns the distribution method. The other fill
 * methods then search that list by DBIndex, so it must be loaded before they run.
 * FillAllgemeineVorgangsInfos returns the anchor person's id, which
 * FillInputWithPersonBerechnungsInfo takes together with the distribution method. Every read
 * through the person data handler is preceded by InitContext with the current data path, Mandant
 * and planning case.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Data.TransportData;
using Torderel.DORVAFEN.Srv.Interface.IData.Nachlass;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.WorkItemModel;
using Definitions = Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand
{
    internal class PersonenBereitsteller
    {
        private readonly WorkItem workItem;

        /// <summary>
        /// Context of the last person load; FillListeAndReadErbverteilungsverfahren compares it
        /// with the next request to decide whether the list has to be reloaded.
        /// </summary>
        internal WorkContextKeys LastActiveWorkContext { get; set; }

        internal PersonenBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
            LastActiveWorkContext = new WorkContextKeys();
        }

        internal Definitions.Erbverteilungsverfahren FillListeAndReadErbverteilungsverfahren(WorkContextKeys currentWorkContext, List<IQuotenPerson> personenListe)
        {
            Guard.ArgumentNotNull(currentWorkContext, "workContext");

            var personenDatenHandler = workItem.Services.Get<IPersonenDatenHandler>();
            if (personenDatenHandler != null)
            {
                // Initialised on every call, even when the cached list is kept, because
                // ReadErbVerteilungsverfahren below always reads through this handler.
                personenDatenHandler.InitContext(
                    currentWorkContext.CurrentDataPath,
                    currentWorkContext.IdMandantIntern,
                    currentWorkContext.IdPlanfall,
                    -1);

                // Reloads when the Mandant or planning case differs from the last load or the list
                // is empty; otherwise the caller's list stays as it is.
                if (!WorkContextKeys.AreEqualMandantPlanfall(LastActiveWorkContext, currentWorkContext) || personenListe.Count == 0)
                {
                    personenListe.Clear();
                    LastActiveWorkContext = WorkContextKeys.CreateCopy(currentWorkContext);
                    var alle = personenDatenHandler.ReadPersonen();
                    personenListe.AddRange(ListeSortiertNachBeziehungZumEigentuemer(alle));
                }

                return personenDatenHandler.ReadErbVerteilungsverfahren(currentWorkContext.IdMandantIntern, currentWorkContext.IdPlanfall);
            }

            // Without a person data handler the list is left untouched and the caller gets
            // Unknown, which FillInputWithPersonBerechnungsInfo rejects for the current estate
            // determination.
            return Definitions.Erbverteilungsverfahren.Undefined;
        }

        internal int ReadIdGatte(WorkContextKeys workContext, int idGatte1)
        {
            Guard.ArgumentNotNull(workContext, "workContext");

            var personenDatenHandler = workItem.Services.Get<IPersonenDatenHandler>();
            if (personenDatenHandler != null)
            {
                personenDatenHandler.InitContext(
                    workContext.CurrentDataPath,
                    workContext.IdMandantIntern,
                    workContext.IdPlanfall,
                    -1);

                return personenDatenHandler.ReadIdGatte(idGatte1);
            }

            // -1 is returned when no person data handler is available to look up the spouse.
            return -1;
        }

        internal int FillAllgemeineVorgangsInfos(WorkContextKeys workContext, List<IQuotenPerson> personenListe, IPlanfallVorgangAllgemeinDaten berechnungsInput)
        {
            var planfallVorgangHandler = workItem.Services.Get<IPlanfallVorgangHandler>();
            // Stays -1 when no planning-case handler is available, and in that case none of the
            // input fields are set.
            var idAnkerperson = -1;
            if (planfallVorgangHandler != null)
            {
                var mandant = planfallVorgangHandler.ReadMandant(workContext.IdMandantIntern);
                berechnungsInput.MandantNummer = workContext.IdMandantIntern;
                berechnungsInput.MandantnameLang = QuotenPerson.FormatPersonVornameNameGeburtsdatum(mandant.Name, mandant.Vorname, null);
                var planfall = planfallVorgangHandler.ReadPlanfallInfos(workContext.IdMandantIntern, workContext.IdPlanfall);
                berechnungsInput.ArtPlanfall = planfall.ArtPlanfall;
                berechnungsInput.IdPlanfall = planfall.IdPlanfall;
                berechnungsInput.PlanfallBezeichnung = planfall.PlanfallBezeichnung;
                berechnungsInput.IdAnkerperson = planfall.IdAnkerperson;
                idAnkerperson = planfall.IdAnkerperson;
                // PersonLangname throws InvalidDataException when the anchor person is not in
                // personenListe, so the list must already be loaded for the same planning case.
                berechnungsInput.ErblasserSchenkernameLang = PersonLangname(planfall.IdAnkerperson, personenListe);
                // Process fields, including the marital and property-regime data, are filled only
                // for a process id greater than zero; with zero or less they keep their previous
                // values.
                if (workContext.IdVorgang > 0)
                {
                    var vorgang = planfallVorgangHandler.ReadVorgangByMandantPlanfallVorgang(workContext.IdMandantIntern, workContext.IdPlanfall, workContext.IdVorgang);
                    if (vorgang == null)
                    {
                        const string ExceptionMessage = "Vorgang nicht gefunden";
                        throw new InvalidDataException(ExceptionMessage);
                    }

                    // Converts between the two enum types by their numeric value, so both enums
                    // must keep matching numbers.
                    berechnungsInput.ArtVorgang = (Definitions.ArtVorgang)(int)vorgang.ArtVorgang;
                    berechnungsInput.VorgangStichtag = DateTime.Now.FromDbString(vorgang.Stichtag);
                    berechnungsInput.VorgangBezeichnung = vorgang.Bezeich;
                    FillFamilenstandInfos(planfall.IdAnkerperson, personenListe, berechnungsInput);
                }
            }

            return idAnkerperson;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        internal void FillInputWithPersonBerechnungsInfo(List<IQuotenPerson> personenListe, IPersonBerechnungsInfo iPersonBerechnungsInfo, int idperson, int idAnkerperson, Definitions.Erbverteilungsverfahren verfahren, Definitions.Ermittlungszweck ermittlungszweck)
        {
            // The loop does not stop at a match, so with duplicate DBIndex values the last
            // matching person wins; idperson and idAnkerperson may also be the same person.
            foreach (var person in personenListe)
            {
                if (person.DBIndex == idperson)
                {
                    // Heir quotas are set only for the current estate determination, and for other
                    // purposes the quota fields keep their old values. Example: a statutory quota
                    // of 1/4 gives ErbquoteZaehler 1 and ErbquoteNenner 4.
                    if (ermittlungszweck == Definitions.Ermittlungszweck.Erbschaftsteuer)
                    {
                        switch (verfahren)
                        {
                            case Definitions.Erbverteilungsverfahren.Gesetzlich:
                                iPersonBerechnungsInfo.ErbquoteZaehler = person.GesetzlicheQuote.Zaehler;
                                iPersonBerechnungsInfo.ErbquoteNenner = person.GesetzlicheQuote.Nenner;
                                break;

                            case Definitions.Erbverteilungsverfahren.Gewillkuert:
                                iPersonBerechnungsInfo.ErbquoteZaehler = person.GewillkuerteQuote.Zaehler;
                                iPersonBerechnungsInfo.ErbquoteNenner = person.GewillkuerteQuote.Nenner;
                                break;

                            default:
                                // Any other method, including Unknown from a missing handler,
                                // throws here and is not caught in this method.
                                throw new InvalidDataException("Erbverteilungsverfahren");
                        }
                    }

                    iPersonBerechnungsInfo.GeburtsdatumErwerber = person.Geburtsdatum;
                    iPersonBerechnungsInfo.ErwerberVornameNameGeburtsdatum = person.VornameNameGeburtsdatum;
                    iPersonBerechnungsInfo.ErwerberName = person.Name;
                    iPersonBerechnungsInfo.ErwerberVorname = person.Vorname;
                    iPersonBerechnungsInfo.BeziehungZuAnkerperson = person.BeziehungSteuerklasse.BeziehungExtern;
                    iPersonBerechnungsInfo.StKl = QuotenPerson.BerechneSteuerklasseFuerSteuer(person.BeziehungSteuerklasse.BeziehungExtern, ermittlungszweck);
                    iPersonBerechnungsInfo.StKlIntern = QuotenPerson.BerechneSteuerklasseInternFuerPersFb(person.BeziehungSteuerklasse.BeziehungExtern, ermittlungszweck);
                    iPersonBerechnungsInfo.ArtVerzicht = person.ArtErbverzicht;
                    iPersonBerechnungsInfo.IsAusschlagung = person.IsAusschlagung;
                }

                if (person.DBIndex == idAnkerperson)
                {
                    iPersonBerechnungsInfo.ErblasserSchenkernameLang = person.VornameNameGeburtsdatum;
                }
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        internal Bruch PflichtquoteDerPerson(List<IQuotenPerson> personenListe, int idperson)
        {
            Guard.ArgumentNotNull(personenListe, "personenListe");

            // Fewer than two persons always gives zero, and so does an id that is not in the list;
            // a one-person list returns new Bruch(0) even if that person has a compulsory quota.
            if (personenListe.Count >= 2)
            {
                foreach (var person in personenListe)
                {
                    if (person.DBIndex == idperson)
                    {
                        return person.PflichtQuote;
                    }
                }
            }

            return new Bruch(0);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private string PersonLangname(int idPerson, List<IQuotenPerson> personenListe)
        {
            foreach (var person in personenListe)
            {
                if (person.DBIndex == idPerson)
                {
                    return person.VornameNameGeburtsdatum;
                }
            }

            const string ExceptionMessage = "IdPerson";
            throw new InvalidDataException(ExceptionMessage);
        }

        /// <summary>
        /// Copies the marital and property-regime data of the matching person; when no person
        /// matches, the input fields stay unchanged.
        /// </summary>
        private static void FillFamilenstandInfos(int idPerson, IEnumerable<IQuotenPerson> personenListe, IPlanfallVorgangAllgemeinDaten berechnungsInput)
        {
            foreach (var person in personenListe)
            {
                if (person.DBIndex == idPerson)
                {
                    berechnungsInput.Familienstand = person.Familienstand;
                    berechnungsInput.FamilienStandSeit = person.FamilienstandSeit;
                    berechnungsInput.Gueterstand = person.Gueterstand;
                    berechnungsInput.GueterstandSeit = person.GueterstandSeit;
                }
            }
        }

        private static List<IQuotenPerson> ListeSortiertNachBeziehungZumEigentuemer(IList<IQuotenPerson> allePersonen)
        {
            // LINQ ordering is stable, so persons with the same relationship keep the order in
            // which ReadPersonen returned them.
            return (from person in allePersonen orderby person.BeziehungSteuerklasse.BeziehungExtern select person).ToList();
        }
    }
}
