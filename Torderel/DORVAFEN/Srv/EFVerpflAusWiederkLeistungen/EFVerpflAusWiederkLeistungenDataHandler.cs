/*
 * Reads, writes and deletes entries for obligations from recurring payments that belong to one
 * person in one case. Each call first resolves the asset id for the case, the process and the
 * person, then passes it to the data manager for this entry kind. Stored rows become display
 * objects. Amounts are rounded to whole units, and when the caller reads for display, beneficiary
 * ids are turned into names. The same mapping also serves a second read of the obligations towards
 * third parties. Both lists are joined when the handler supplies single entries for the process
 * and acquirer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFVerpflAusWiederkLeistungen
{
    /// <summary>
    /// Registered as the service for its interface. It also offers the combined list of single
    /// entries through the provider interface.
    /// </summary>
    [Service(typeof(IEFVerpflAusWiederkLeistungenDataHandler))]
    public class EFVerpflAusWiederkLeistungenDataHandler : WorkItem, IEFVerpflAusWiederkLeistungenDataHandler, IEFDataManager,
                                                           IEFFillVorgangErwerberEinzelerfassungenBereitsteller
    {
        private readonly IERXDataManager dataManager = null;
        private readonly IERXDataManagerVerpflAusWiederkLeistungen dataManagerVerpflAusWiederkLeistungen = null;
        private readonly IPersonenDatenHandler personenDatenHandler = null;
        /// <summary>
        /// Holds the asset id found by the most recent read, write or delete. Every such call sets
        /// it again before using it, so no value carries over from one call to the next.
        /// </summary>
        private int IdVermoegen { get; set; }
        #region Konstruktoren

        [InjectionConstructor]
        public EFVerpflAusWiederkLeistungenDataHandler(
            [ServiceDependency]IERXDataManager dataManager,
            [ServiceDependency]IERXDataManagerVerpflAusWiederkLeistungen dataManagerVerpflAusWiederkLeistungen,
            [ServiceDependency]IPersonenDatenHandler personenDatenHandler)
        {
            this.dataManager = dataManager;
            this.dataManagerVerpflAusWiederkLeistungen = dataManagerVerpflAusWiederkLeistungen;
            this.personenDatenHandler = personenDatenHandler;
        }

        #endregion

        /// <summary>
        /// Builds the entry list for the asset owner given by the context: connect, resolve names
        /// if needed, resolve the asset id, read, then map. The result is never empty, because a
        /// blank entry stands in when nothing is stored.
        /// </summary>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // Produkt austauschbar machen
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            var resultList = new BindingList<object>();

            // Werte für DropDown Berechtigter

            var personenListe = new Dictionary<int, string>();
            // Names are loaded only for Lesen. For any other purpose the dictionary stays empty,
            // so the mapping leaves the beneficiary names unset and only the ids are filled.
            if (lesezweck == Lesezweck.FuerOberflaeche)
            {
                personenListe = FillPersonenListe(startContext);
            }

            // The owner kind and the process and person ids select the asset record whose entries
            // are read below.
            IdVermoegen = dataManager.GetIdVermoegen(
                startContext.IdMandantIntern,
                startContext.IdPlanfall,
                startContext.IdVorgang,
                startContext.IdPerson,
                ArtVermoegensEigentuemer.Beschenkter);

            var ggstList = dataManagerVerpflAusWiederkLeistungen.ReadVerpflAusWiederkLeistungen(
                startContext.IdMandantIntern,
                IdVermoegen);

            FillGegenstandsListeAusErgebnis(ggstList, personenListe, resultList);

            return resultList;
        }

        /// <summary>
        /// Shared by both read paths. It turns each stored row into a display entry and appends it
        /// to the caller's list.
        /// </summary>
        private void FillGegenstandsListeAusErgebnis(IList<ISchVerpfWieNuLei> ggstList, Dictionary<int, string> personenListe, BindingList<object> resultList)
        {
            // One blank entry keeps the list from being empty, so bound controls always have a
            // row.
            if (ggstList.Count == 0)
            {
                resultList.Add(LeererGegenstand());
            }
            else
            {
                foreach (var ggst in ggstList)
                {
                    // Amounts use banker's rounding to whole units: 2.5 becomes 2, 3.5 becomes 4
                    // and 1234.5 becomes 1234. A missing annual or capital value counts as 0.
                    var listEntry = new EFVerpflAusWiederkLeistungenDaten
                                        {
                                            IdRecSet = ggst.IdRecSet,
                                            IdGegenstand = ggst.IdGgst,
                                            Bezeichnung = ggst.Bezeich,
                                            Verkehrswert = Math.Round(ggst.VKWert, 0, MidpointRounding.ToEven),
                                            Steuerwert = Math.Round(ggst.StWert, 0, MidpointRounding.ToEven),
                                            Jahreswert = Math.Round(ggst.Jahreswert.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                                            KapWertBerecht1 = Math.Round(ggst.KapWertBerecht1.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                                            KapWertBerecht2 = Math.Round(ggst.KapWertBerecht2.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                                            DatAenderung = ggst.DatAenderung.DBDate2DateTime()
                                        };

                    // A missing beneficiary becomes -1, the key of the "<keine Angabe>" entry that
                    // FillPersonenListe always adds, so the name shown for it is that label.
                    listEntry.IdBerechtigter1 = ggst.IdBerecht1 ?? -1;
                    listEntry.IdBerechtigter2 = ggst.IdBerecht2 ?? -1;

                    // The list is empty unless names were loaded. When they were loaded it holds
                    // at least the -1 entry, so this test means "names requested".
                    if (personenListe.Count > 0)
                    {
                        listEntry.Berechtigter1 = PersonName(listEntry.IdBerechtigter1, personenListe);
                        listEntry.Berechtigter2 = PersonName(listEntry.IdBerechtigter2, personenListe);
                    }

                    resultList.Add(listEntry);
                }
            }
        }

        /// <summary>
        /// Reads the obligations towards third parties directly by case, process and person. It
        /// uses no asset id and opens no connection itself, and it maps the rows through the same
        /// routine with names left unset.
        /// </summary>
        public IEnumerable<EFVerpflAusWiederkLeistungenDaten> FillVerpflAusWiederkLeistungenAnDritteListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");

            var resultList = new BindingList<object>();
            var ggstList = dataManagerVerpflAusWiederkLeistungen.ReadVerpflAusWiederkLeistungenAnDritte(
                workContext.IdMandantIntern,
                workContext.IdPlanfall,
                workContext.IdVorgang,
                workContext.IdPerson);

            // Werte für DropDown Berechtigter; da keine Dropdowns vorhanden sind, muss die Personenliste nicht gefüllt werden.
            var personenListe = new Dictionary<int, string>();

            FillGegenstandsListeAusErgebnis(ggstList, personenListe, resultList);
            
            // Cast is lazy, so each element is converted as the caller enumerates. A single blank
            // entry is returned when no rows exist.
            return resultList.Cast<EFVerpflAusWiederkLeistungenDaten>();
        }

        public EFVerpflAusWiederkLeistungenDaten LeererGegenstand()
        {
            return new EFVerpflAusWiederkLeistungenDaten();
        }

        /// <summary>
        /// Scans the dictionary for the id and returns its name. An id that is not found gives an
        /// empty string rather than an error.
        /// </summary>
        private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
        {
            Guard.ArgumentNotNull(personenListe, "personenListe");

            foreach (var entry in personenListe)
            {
                if (entry.Key == idPerson)
                { return entry.Value; }
            }

            return String.Empty;
        }

        /// <summary>
        /// Builds the id-to-name map for the beneficiary drop-down. The person handler is set up
        /// for the client and the case before the names are fetched.
        /// </summary>
        public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            personenDatenHandler.InitContext(
                startContext.CurrentDataPath,
                startContext.IdMandantIntern,
                startContext.IdPlanfall,
                -1);
            // Seeded with -1 so that entries without a beneficiary have a matching label.
            var personenListe = new Dictionary<int, string> { { -1, "<keine Angabe>" } };
            var tempPlistIdName = personenDatenHandler.FillPersonenListeIdName(
                startContext.IdMandantIntern,
                startContext.IdPlanfall,
                true,
                true);
            foreach (var plist in tempPlistIdName)
            {
                // Dictionary.Add throws ArgumentException if the person handler returns key -1 or
                // the same key twice.
                personenListe.Add(plist.Key, plist.Value);
            }

            return personenListe;
        }

        /// <summary>
        /// Saves one entry under the asset id resolved for the context's owner and returns what the
        /// data manager gives back.
        /// </summary>
        public EFVerpflAusWiederkLeistungenDaten WriteGegenstand(
            WorkContextKeys startContext, EFVerpflAusWiederkLeistungenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                IdVermoegen = dataManager.GetIdVermoegen(
                startContext.IdMandantIntern,
                startContext.IdPlanfall,
                startContext.IdVorgang,
                startContext.IdPerson,
                ArtVermoegensEigentuemer.Beschenkter);

                return dataManagerVerpflAusWiederkLeistungen.WriteVerpflAusWiederkLeistungen(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFVerpflAusWiederkLeistungenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // An entry whose record-set and item ids are both -1 counts as never stored, so
                // nothing is sent to the database.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                IdVermoegen = dataManager.GetIdVermoegen(
                startContext.IdMandantIntern,
                startContext.IdPlanfall,
                startContext.IdVorgang,
                startContext.IdPerson,
                ArtVermoegensEigentuemer.Beschenkter);

                dataManagerVerpflAusWiederkLeistungen.DeleteVerpflAusWiederkLeistungen(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Combines the entries read for writing, which carry no names, with the third-party
        /// obligations into one list. Each part contributes a blank entry when it is empty, so the
        /// result always has at least two items.
        /// </summary>
        public IEnumerable<IEFCommonData> FillVorgangErwerberEinzelerfassungenListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, nameof(workContext));

            var results = new List<IEFCommonData>();

            foreach (var item in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                results.Add((IEFCommonData)item);
            }

            foreach (var item in FillVerpflAusWiederkLeistungenAnDritteListe(workContext))
            {
                results.Add(item);
            }

            return results;
        }
    }
}
