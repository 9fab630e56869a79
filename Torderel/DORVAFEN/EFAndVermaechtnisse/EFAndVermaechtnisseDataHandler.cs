/*
 * Reads, saves and deletes a testator's legacies, each with an entitled and a burdened person, and
 * supplies them as estate liability entries. Each public method first resolves the testator's
 * asset id through the general data manager and stores it in the shared IdVermoegen property. It
 * then calls the legacy data manager. When reading for data transfer, names are added from an
 * id-to-name list built by the person data handler, in which -1 stands for no entry; for other
 * purposes only the ids are set. Deleting removes the legacy's allocations before the legacy
 * record itself.
 */
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFAndVermaechtnisse;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;

namespace Torderel.DORVAFEN.EFAndVermaechtnisse
{
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.QuotenPersonen;
    using Definitions = Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>Informationen zu den Vermächtnissen eines Erblassers.</summary>
    [Service(typeof(IEFAndVermaechtnisseDataHandler))]
    public class EFAndVermaechtnisseDataHandler :
        WorkItem,
        IEFAndVermaechtnisseDataHandler
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerAndVermaechtnisse andVermaechtnisseDataManager;
        /// <summary>
        /// Supplies the case's persons as an id-to-name list; FillPersonenListe points it at the
        /// current data path and case before reading.
        /// </summary>
        private readonly IPersonenDatenHandler personenDatenHandler;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IPlanfallVorgangHandler planfallVorgangDataHandler;
        /// <summary>
        /// Asset id of the testator in the current case, shared by all methods and overwritten at
        /// the start of each data method.
        /// </summary>
        private int IdVermoegen { get; set; }

		/// <summary> Initializes a new instance of the <see cref="EFAndVermaechtnisseDataHandler"/> class. </summary>
        [InjectionConstructor, SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode"), SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="applicationContext")]		
        public EFAndVermaechtnisseDataHandler(
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerAndVermaechtnisse andVermaechtnisseDataManager,
            [ServiceDependency] IPersonenDatenHandler personenDatenHandler,
            [ServiceDependency] IPlanfallVorgangHandler planfallVorgangDataHandler
			)
		{
		    this.dataManager = dataManager;
		    this.andVermaechtnisseDataManager = andVermaechtnisseDataManager;
            this.personenDatenHandler = personenDatenHandler;
            this.planfallVorgangDataHandler = planfallVorgangDataHandler;        }

		#region IEFAndVermaechtnisseDataHandler Members
		/// <summary>Read combined EF160 data</summary>
		/// <param name="startContext">Context with keys needed to fill List by the calling process.</param>
        /// <param name="lesezweck">Reason for reading the EF 160</param>
		/// <returns>Combined data of EF160</returns>
		public BindingList<object> FillGegenstandsListe(Basis.WorkContextKeys startContext, Torderel.DORVAFEN.Basis.Definitions.Lesezweck lesezweck)
		{
			// A null context throws before any database access.
			Guard.ArgumentNotNull(startContext, "startContext");
            // Überprüfen, ob mit richtiger Datenquelle initialisiert ist.
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");    // WorkItem

            BindingList<object> results = new BindingList<object>();

            // The list stays empty unless the purpose is Datenuebernahme, and an empty list skips
            // the name lookup below. For every other purpose, Berechtigter and Belasteter are
            // therefore left unset.
            Dictionary<int, string> personenListe = new Dictionary<int, string>();
		    if (lesezweck == Definitions.Lesezweck.FuerOberflaeche)
                personenListe = FillPersonenListe(startContext);
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, Torderel.DORVAFEN.Basis.Definitions.ArtVermoegensEigentuemer.Planfall);

			IList<IVermaechtnis> andVermaechtnisse = this.andVermaechtnisseDataManager.ReadAndVermaechtnisse(startContext.IdMandantIntern, IdVermoegen);
            // An empty read returns a one-element list holding an empty node, never an empty list.
            if (andVermaechtnisse.Count == 0)
            {
                results.Add(this.LeererGegenstand());
                return results;
            }

            foreach (IVermaechtnis vermaechtnis in andVermaechtnisse)
		    {
                // Amounts are rounded half to even: 2500.5 becomes 2500 and 2501.5 becomes 2502.
                EFAndVermaechtnisseDaten vermaechtnisKnoten =
		            new EFAndVermaechtnisseDaten
		                {
		                    IdRecSet = vermaechtnis.IdRecSet,
		                    IdGegenstand = vermaechtnis.IdGgst,
		                    Bezeichnung = vermaechtnis.Bezeich,
                            Steuerwert = Math.Round(vermaechtnis.StWert, 0, MidpointRounding.ToEven),
                            Verkehrswert = Math.Round(vermaechtnis.VKWert, 0, MidpointRounding.ToEven),																
                            DatAenderung = vermaechtnis.DatAenderung.DBDate2DateTime()																
		                };																
		        {																
		            // A stored entitled id of -2 becomes -1, the key FillPersonenListe uses for
		            // "<keine Angabe>". A null id becomes 0 and any other id is kept: -2 gives -1,
		            // null gives 0, 17 gives 17.
		            if (vermaechtnis.IdBerecht == -2 && vermaechtnis.IdBerecht != null)																
		            {																
                        vermaechtnisKnoten.IdBerechtigter = -1;																
		            } else {																
                        vermaechtnisKnoten.IdBerechtigter = vermaechtnis.IdBerecht ?? 0;																
		            }																			
		            // The burdened person's id is mapped the same way.
		            if (vermaechtnis.IdBelasteter == -2 && vermaechtnis.IdBelasteter != null)																
		            {																			
                        vermaechtnisKnoten.IdBelasteter = -1;																
		            } else {																
                        vermaechtnisKnoten.IdBelasteter = vermaechtnis.IdBelasteter ?? 0;																
		            }
                    // A missing yearly value stays null; otherwise it is rounded half to even, so
                    // 600.5 becomes 600.
                    vermaechtnisKnoten.Jahreswert = vermaechtnis.Jahreswert == null ? null : Math.Round(vermaechtnis.Jahreswert ?? decimal.Zero, 0, MidpointRounding.ToEven);	
                    // Only a list built for Datenuebernahme is non-empty, and it then always holds
                    // at least the -1 entry.
                    if (personenListe.Count > 0)
                    {
                        vermaechtnisKnoten.Berechtigter = PersonName(vermaechtnisKnoten.IdBerechtigter, personenListe);
                        vermaechtnisKnoten.Belasteter = PersonName(vermaechtnisKnoten.IdBelasteter, personenListe);
                    }

		            results.Add(vermaechtnisKnoten);																	
		        }																
		    }
		    return results;
		}

        /// <summary>
        /// Linear search over the list. An id that is not present, such as 0 from a null stored id,
        /// yields an empty string rather than an exception.
        /// </summary>
        private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
        {
            Guard.ArgumentNotNull(personenListe, "personenListe");
            foreach (KeyValuePair<int, string> pair in personenListe)
            {
                if (pair.Key == idPerson)
                    return pair.Value;
            }
            return String.Empty;
        }

        /// <summary>Erstellt notwendig Liste von Personen: erbende/belastet Personen</summary>
        /// <param name="startContext">Keys</param>
        /// <returns>Dictionary in die Dateien von Erbenden Personen gelesen sind</returns>
        public Dictionary<int, string> FillPersonenListe(Basis.WorkContextKeys startContext)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            // The person handler is initialised with the current data path, client and case before
            // it is read.
            personenDatenHandler.InitContext(startContext.CurrentDataPath, startContext.IdMandantIntern, startContext.IdPlanfall, -1);
            // The -1 placeholder is added first. Because Dictionary.Add throws ArgumentException
            // on a duplicate key, a handler result that also contains -1 makes this method throw.
            Dictionary<int, string> personenListe = new Dictionary<int, string> { { -1, "<keine Angabe>" } };
            Dictionary<int, string> personenliste = personenDatenHandler.FillPersonenListeIdName(startContext.IdMandantIntern, startContext.IdPlanfall, true, true);
            foreach (KeyValuePair<int, string> person in personenliste)
            {
                personenListe.Add(person.Key, person.Value);
            }
            return personenListe;
        }

		/// <summary>Returns an empty combined EF160 dataset.</summary>
		/// <returns>Empty combined EF160 dataset</returns>
		public EFAndVermaechtnisseDaten LeererGegenstand()
		{
            // Builds a fresh node with the defaults of EFAndVermaechtnisseDaten; nothing is read
            // or written.
            return new EFAndVermaechtnisseDaten();
		}

        /// <summary>Deletes a combined EF160 dataset.</summary>
        /// <param name="startContext">Context with keys needed to fill List by the calling process.</param>
        /// <param name="gegenstand">object combined EF160 dataset.</param>
        public void DeleteGegenstand(Basis.WorkContextKeys startContext, EFAndVermaechtnisseDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            try
            {
                // When both the record id and the item id are -1, the method returns without any
                // database call.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    return;
                }

                // Überprüfen, ob mit richtiger Datenquelle initialisiert ist.
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");    // WorkItem

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, Torderel.DORVAFEN.Basis.Definitions.ArtVermoegensEigentuemer.Planfall);

                // Allocations that refer to this legacy in the case are removed first, using the
                // asset id, the item id and the legacy kind code.
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, IdVermoegen, gegenstand.IdGegenstand, Convert.ToInt32(Basis.Globals.ArtGegenstand.Vermaechtnisse));

                // The item id is passed as both the third and the fourth argument.
                this.andVermaechtnisseDataManager.DeleteAndVermaechtnisse(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>Schreibt einen Gegenstand in die erb-DB.</summary>
		public EFAndVermaechtnisseDaten WriteGegenstand(Basis.WorkContextKeys startContext, EFAndVermaechtnisseDaten gegenstand)
		{
            // Only the context is checked; gegenstand goes to the data manager as given.
            Guard.ArgumentNotNull(startContext, "startContext");
            try
            {
                // Überprüfen, ob mit richtiger Datenquelle initialisiert ist.
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");    // WorkItem

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, Torderel.DORVAFEN.Basis.Definitions.ArtVermoegensEigentuemer.Planfall);

                // Returns the object the data manager hands back, not the passed gegenstand.
                return this.andVermaechtnisseDataManager.WriteAndVermaechtnisse(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
		}

        /// <summary>Liefert eine Liste optional bereits zugeordneter EF160-Gegenstände für den gesamten Nachlass.</summary>
        /// <param name="workContext">Auftragskontext</param>
        /// <returns>Liste der vorhandenen Gegenstände</returns>
        public IEnumerable<IEFCommonData> FillNachlassverbindlichkeitenListe(Basis.WorkContextKeys workContext)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(workContext, "workContext");
            var infos = new List<IEFCommonData>();
            // Reads with purpose Quoten, so the nodes carry ids but no person names. The single
            // empty node of an empty read is passed on as well.
            foreach (EFAndVermaechtnisseDaten gegenstand in this.FillGegenstandsListe(workContext, Torderel.DORVAFEN.Basis.Definitions.Lesezweck.InterneListe))
            {
                infos.Add(gegenstand);
            }
            return infos;
        }
        #endregion
    }
}
