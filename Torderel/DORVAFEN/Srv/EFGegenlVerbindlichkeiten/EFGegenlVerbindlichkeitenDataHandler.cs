/*
 * Reads, saves and deletes counter-performance liabilities held against a Nacherbe's assets, where
 * the Nacherbe is identified by the context's case, Vorgang and Person. Both read paths, the
 * Nacherbe's own records and the records owed to third parties, feed one private helper. The
 * helper builds data objects with whole-number values and a beneficiary id, and fills in
 * beneficiary names only when a person list is supplied. The person list is built only for entry
 * screens and always starts with a -1 entry. FillVorgangErwerberEinzelerfassungenListe joins both
 * reads into one list of common data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Data;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten
{
    [Service(typeof(DORVAFEN.EFGegenlVerbindlichkeiten.IEFGegenlVerbindlichkeitenDataHandler))]
    public class EFGegenlVerbindlichkeitenDataHandler : WorkItem, DORVAFEN.EFGegenlVerbindlichkeiten.IEFGegenlVerbindlichkeitenDataHandler
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerGegenlVerbindlichkeiten dataManagerGegenlVerbindlichkeiten;
        /// <summary>
        /// Supplies the selectable persons and is initialised for the case inside FillPersonenListe
        /// before it is queried.
        /// </summary>
        private readonly DORVAFEN.QuotenPersonen.IPersonenDatenHandler personenDatenHandler;

        /// <summary>
        /// Set from the Nacherbe's asset by each method that reads, writes or deletes, before that
        /// method uses it.
        /// </summary>
        private int IdVermoegen
        {
            get; set;
        }

        [InjectionConstructor]
        public EFGegenlVerbindlichkeitenDataHandler([ServiceDependency]IERXDataManager dataManager,
             [ServiceDependency]IERXDataManagerGegenlVerbindlichkeiten dataManagerGegenlVerbindlichkeiten, 
             [ServiceDependency]DORVAFEN.QuotenPersonen.IPersonenDatenHandler personenDatenHandler)
        {
            this.dataManager = dataManager;
            this.dataManagerGegenlVerbindlichkeiten = dataManagerGegenlVerbindlichkeiten;
            this.personenDatenHandler = personenDatenHandler;
        }

        /// <summary>
        /// Names are looked up only for Lesezweck.Erfassung. For any other purpose the dictionary
        /// stays empty, and Berechtigter is left unset on every entry.
        /// </summary>
        public BindingList<Object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            BindingList<Object> results = new BindingList<object>();
            //erst die Auswahlliste der möglichen Berechtigten abrufen
            Dictionary<int, string> personenListe = new Dictionary<int, string>();
            if (lesezweck == Lesezweck.FuerOberflaeche)
            {
                personenListe = FillPersonenListe(startContext);
            }

            // The asset is that of the Nacherbe given by the context's Vorgang and Person, not the
            // deceased's asset.
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);
            IList<ISchGegenleiVerbind> ggstList = dataManagerGegenlVerbindlichkeiten.ReadGegenlVerbindlichkeiten(startContext.IdMandantIntern, IdVermoegen);
            FillGegenstandsListeAusErgebnis(ggstList, personenListe, results);
            return results;
        }

        /// <summary>
        /// Appends to resultList in place, so callers pass in the list they return. An empty input
        /// appends one object from LeererGegenstand instead of records.
        /// </summary>
        private void FillGegenstandsListeAusErgebnis(IList<ISchGegenleiVerbind> ggstList, Dictionary<int, string> personenListe, BindingList<object> resultList)
        {
            if (ggstList.Count == 0)
            {
                resultList.Add(LeererGegenstand());
            }
            else
            {
                foreach (ISchGegenleiVerbind ergGgst in ggstList)
                {
                    // Values are rounded to whole amounts, with ties going to the even number, for
                    // example 99.5 to 100 and 100.5 to 100.
                    DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten ggst = new DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten()
                    {
                        IdRecSet = ergGgst.IdRecSet,
                        IdGegenstand = ergGgst.IdGgst,
                        Bezeichnung = ergGgst.Bezeich,
                        Steuerwert = Math.Round(ergGgst.StWert, 0, MidpointRounding.ToEven),
                        Verkehrswert = Math.Round(ergGgst.VKWert, 0, MidpointRounding.ToEven),
                        DatAenderung = StringEnhancements.DBDate2DateTime(ergGgst.DatAenderung)
                    };
                    // A missing beneficiary becomes -1. This is the key of the first entry that
                    // FillPersonenListe adds, so such a record resolves to that entry's text.
                    if (ergGgst.IdBerecht != null)
                        ggst.IdBerechtigter = ergGgst.IdBerecht.GetValueOrDefault();
                    else
                        ggst.IdBerechtigter = -1;
                    // With an empty dictionary no name is set. This always happens for third-party
                    // reads and for purposes other than Erfassung.
                    if (personenListe.Count > 0)
                    {
                        ggst.Berechtigter = PersonName(ggst.IdBerechtigter, personenListe);
                    }
                    resultList.Add(ggst);
                }
            }
        }

        /// <summary>
        /// Reads by case, Vorgang and Person directly, without resolving IdVermoegen or calling
        /// InitConnection here. The cast succeeds because the helper adds only
        /// EFGegenlVerbindlichkeitenDaten, and it runs lazily as the caller enumerates.
        /// </summary>
        public IEnumerable<DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten> FillGegenlVerbindlichkeitenAnDritteListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            BindingList<Object> results = new BindingList<object>();
            var ggstList = dataManagerGegenlVerbindlichkeiten.ReadGegenlVerbindlichkeitenAnDritte(workContext.IdMandantIntern, workContext.IdPlanfall, workContext.IdVorgang, workContext.IdPerson);
            var personenListe = new Dictionary<int,string>();
            FillGegenstandsListeAusErgebnis(ggstList, personenListe, results);
            return results.Cast<DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten>();
        }

        public DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten LeererGegenstand()
        {
            DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten ggst = new DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten();
            return ggst;
        }

        /// <summary>
        /// Scans the entries one by one for a matching key. An id with no entry yields an empty
        /// string: id 7 in a list that holds only -1 and 3 returns an empty string.
        /// </summary>
        private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
        {
            Guard.ArgumentNotNull(personenListe, "personenListe");

            foreach (KeyValuePair<int, string> p in personenListe)
            {
                if (p.Key == idPerson)
                {
                    return p.Value;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The -1 entry is added before the handler's persons. Dictionary.Add throws
        /// ArgumentException if the handler's list also contains the key -1.
        /// </summary>
        public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            personenDatenHandler.InitContext(startContext.CurrentDataPath, startContext.IdMandantIntern, startContext.IdPlanfall, -1);
            Dictionary<int, string> personenListe = new Dictionary<int, string>();
            
            personenListe.Add(-1, "<keine Angabe>");
            Dictionary<int, string> personenListeTmp = personenDatenHandler.FillPersonenListeIdName(startContext.IdMandantIntern, startContext.IdPlanfall, true, true);
            foreach (KeyValuePair<int, string> p in personenListeTmp)
            {
                personenListe.Add(p.Key, p.Value);
            }
            return personenListe;
        }

        /// <summary>
        /// Only startContext is guarded. gegenstand goes to the data manager unchanged, and that
        /// manager's returned object is the result.
        /// </summary>
        public DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten WriteGegenstand(WorkContextKeys startContext, DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);

                return dataManagerGegenlVerbindlichkeiten.WriteGegenlVerbindlichkeiten(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void DeleteGegenstand(WorkContextKeys startContext, DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // The early return happens only when both ids are -1; if just one of them is -1,
                // the delete still runs.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)           //bei leerem Datensatz nichts löschen
                    return;

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);

                dataManagerGegenlVerbindlichkeiten.DeleteGegenlVerbindlichkeiten(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Joins the Nacherbe's own liabilities with those owed to third parties. Each read adds a
        /// blank entry when it finds nothing, so three own records and no third-party records give
        /// four elements, the last one blank. With nothing stored at all, the result holds two
        /// blank entries. Neither part has names filled in.
        /// </summary>
        public System.Collections.Generic.IEnumerable<EFAllgemein.IEFCommonData> FillVorgangErwerberEinzelerfassungenListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            var ggstInfoList = new List<IEFCommonData>();
            BindingList<Object> list = FillGegenstandsListe(workContext, Lesezweck.InterneListe);
            foreach (DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten ob in list)
            {
                ggstInfoList.Add(ob);
            }
            var list2 = FillGegenlVerbindlichkeitenAnDritteListe(workContext);
            foreach (DORVAFEN.EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenDaten ob in list2)
            {
                ggstInfoList.Add(ob);
            }
            return ggstInfoList;
        }
    }
}
