/*
 * Reads, saves and deletes a testator's other physical items and their debts, and builds an HTML
 * report and allocation entries for them. Each data method first resolves the testator's asset id
 * through the general data manager and stores it in the shared IdVermoegen property. It then calls
 * the item-specific data manager with the client id and that asset id. FillGegenstandsListe is the
 * single read path: it turns stored rows into display nodes with rounded values and attached debt
 * lines. FillGegenstandZuordnungsListe flattens that result into allocation entries, and the
 * report method only builds file paths and hands the data object to the report service.
 */
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;

namespace Torderel.DORVAFEN.EFAndKoerperlGegenstaende
{
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.Srv.Business.Helper;
    using Torderel.DORVAFEN.Srv.EFSchulden;
    using Definitions = Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>Informationen zu den anderen körperlichen Gegenständen eines Erblassers.</summary>
    [Service(typeof(IEFAndKoerperlGegenstaendeDataHandler))]
    public class EFAndKoerperlGegenstaendeDataHandler :
        WorkItem,
        IEFAndKoerperlGegenstaendeDataHandler
    {
		#region IEFDataHandler Members
        /// <summary>Erstellt die zugehörige Auswertung als HTML für: andere körperliche Gegenstände</summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "startContext")]
        public StringBuilder ErzeugeEFAuswertung(Basis.WorkContextKeys startContext, IEFAndKoerperlGegenstaendeBusinessObjects andKoerperlGegenstaende)
		{
            // Any failure while building the paths or the report is traced under the workflow
            // category and then rethrown with a bare throw, so the caller still receives the
            // original exception and stack.
            try
            {
                // The output file goes into the user's temporary working directory, with the name
                // that FileNameCreator builds for this item kind.
                string htmlOutputName = Path.Combine(this.applicationContext.UserTempWorkingDirectory, FileNameCreator.CreateEFOutputFileName(Basis.Globals.ArtGegenstand.AndKoerperlGegenstaende, false));
                // The template path is relative and not rooted in any directory.
                string htmlFileName = Path.Combine("Vorlagen", "VLAndKoerperlGegenstaende.htm");
                // The as-cast yields null when the passed object does not implement
                // IEFAuswertungInfoProvider, and that null is handed to the report service as it
                // is.
                this.AuswertungErsteller.ErstelleAuswertung(andKoerperlGegenstaende as IEFAuswertungInfoProvider, htmlFileName, htmlOutputName);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Srv.Workflow");
                throw;
            }
            // The report exists only as the output file; this is the method's only return
            // statement, so callers always receive null.
            return null;
		}
		#endregion

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManager dataManager;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManagerAndKoerperlGegenstaende dataManagerAndKoerperlGegenstaende;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IPlanfallVorgangHandler planfallVorgangDataHandler;
        /// <summary>
        /// Supplies the user's temporary working directory for the report output path.
        /// </summary>
        private readonly IApplicationContext applicationContext;
        /// <summary>
        /// Asset id of the testator in the current case, shared by all methods of the instance;
        /// each data method overwrites it before using it.
        /// </summary>
        private int IdVermoegen { get; set; }

        private IAuswertungErstellenAnzeigen auswertungErsteller;
        private IAuswertungErstellenAnzeigen AuswertungErsteller
        {
            get
            {
                // The service passed to the constructor is used when present; only if it was null
                // is it fetched from the root work item's services and then kept for later calls.
                if (this.auswertungErsteller == null)
                {
                    this.auswertungErsteller = this.RootWorkItem.Services.Get<IAuswertungErstellenAnzeigen>();
                }
                return this.auswertungErsteller;
            }
        }

		/// <summary>Initializes a new instance of the <see cref="EFAndKoerperlGegenstaendeDataHandler"/> class.</summary>
        [InjectionConstructor, SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode"), SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="applicationContext")]		public EFAndKoerperlGegenstaendeDataHandler(
		    [ServiceDependency] IApplicationContext applicationContext,
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerAndKoerperlGegenstaende dataManagerAndKoerperlGegenstaende,
            [ServiceDependency] IPlanfallVorgangHandler planfallVorgangDataHandler,
            [ServiceDependency] IAuswertungErstellenAnzeigen auswertungErsteller
			)
		{
		    this.applicationContext = applicationContext;
		    this.dataManager = dataManager;
		    this.dataManagerAndKoerperlGegenstaende = dataManagerAndKoerperlGegenstaende;
            this.planfallVorgangDataHandler = planfallVorgangDataHandler;
            this.auswertungErsteller = auswertungErsteller;        }

		#region IEFAndKoerperlGegenstaendeDataHandler Members
        /// <summary>Read and all body-based assets belonging to a fallcase</summary>
        /// <param name="startContext">Context with keys needed to fill List by the calling process.</param>
        /// <param name="lesezweck">Reason for reading the EF 65</param>
        /// <returns>Result of reading and allbody-based assets in a fallcase.</returns>
		public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Torderel.DORVAFEN.Basis.Definitions.Lesezweck lesezweck)
		{
            // A null context throws here before any database access.
            Guard.ArgumentNotNull(startContext, "startContext");
            // Überprüfen, ob mit richtiger Datenquelle initialisiert ist.
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");    // WorkItem

            BindingList<object> results = new BindingList<object>();
            // The two -1 arguments stand in for case step and person, and the owner kind is the
            // testator, whereas the survivor handler passes real ids in these positions.
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, Torderel.DORVAFEN.Basis.Definitions.ArtVermoegensEigentuemer.Planfall);

            IList<ISonstKGegenst> andKoerperlGegenstaende = this.dataManagerAndKoerperlGegenstaende.ReadAndKoerperlGegenstaende(startContext.IdMandantIntern, IdVermoegen);
            // An empty read still returns a one-element list holding an empty node, never an empty
            // list.
            if (andKoerperlGegenstaende.Count == 0)
            {
                results.Add(this.LeererGegenstand());
                return results;
            }
		    foreach (ISonstKGegenst andKoerperlGegenstand in andKoerperlGegenstaende)
		    {
                // Amounts are rounded to whole units half to even: 1234.5 becomes 1234, 1235.5
                // becomes 1236 and 1234.4 becomes 1234. A null ArtGgst becomes the enum member
                // with value 0.
                EFAndKoerperlGegenstaendeDaten andKoerperlGegenstandNode =
		            new EFAndKoerperlGegenstaendeDaten
		                {
		                    IdRecSet = andKoerperlGegenstand.IdRecSet,
		                    IdGegenstand = andKoerperlGegenstand.IdGgst,
		                    Bezeichnung = andKoerperlGegenstand.Bezeich,
                            Steuerwert = Math.Round(andKoerperlGegenstand.StWert, 0, MidpointRounding.ToEven),
                            Verkehrswert = Math.Round(andKoerperlGegenstand.VKWert, 0, MidpointRounding.ToEven),
                            ArtDesGegenstands = (Torderel.DORVAFEN.Basis.Definitions.ArtDesGegenstandsPara13)(andKoerperlGegenstand.ArtGgst ?? 0),
                            SteuerbefreitMit = andKoerperlGegenstand.ProzSteuerbefreit,
                            DatAenderung = andKoerperlGegenstand.DatAenderung.DBDate2DateTime()
		                };

                // Debts are looked up with the item's own asset id and item id, plus the item kind
                // converted to a 16-bit code.
                IList<ISchulden> schulden = this.dataManagerAndKoerperlGegenstaende.ReadSchuldZuGegenstand(startContext.IdMandantIntern,
                    andKoerperlGegenstand.IdVermoegen,
                    andKoerperlGegenstand.IdGgst,
                    Convert.ToInt16(Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.AndKoerperlGegenstaende));
                
                //in jedem Fall muss eine Schuldenzeile oder nulle Zeile angelegt werden, zumindest überschrieben werden
                if (schulden == null)
                {
                    // A null result gives the item one empty debt line. An empty but non-null list
                    // goes through the loop below, which adds nothing, so the item then has no
                    // debt line.
                    andKoerperlGegenstandNode.GetSchuldenListe().Add(new EFAndKoerperlGegenstaendeSchuldenZeile());
                }
                else
                {
                    foreach (ISchulden schuld in schulden)
                    {
                        // Debt amounts use the same half-to-even rounding as the item, so 99.5
                        // becomes 100.
                        EFAndKoerperlGegenstaendeSchuldenZeile sz =
                            new EFAndKoerperlGegenstaendeSchuldenZeile
                                {
                                    IdRecSet = schuld.IdRecSet,
                                    IdGegenstand = schuld.IdGgst,
                                    Bezeichnung = schuld.Bezeich,
                                    BeschreibungSchuld = schuld.SchuldBeschreibung,
                                    Steuerwert = Math.Round(schuld.StWert, 0, MidpointRounding.ToEven),
                                    Verkehrswert = Math.Round(schuld.VKWert, 0, MidpointRounding.ToEven),
                                    Glaeubiger = schuld.Glaeubiger,
                                    DatAenderung = schuld.DatAenderung.DBDate2DateTime()
                                };
                        andKoerperlGegenstandNode.GetSchuldenListe().Add(sz);
                    }

                }

                results.Add(andKoerperlGegenstandNode);		        
		    }
			return results;
		}

        /// <summary>Returns an empty body-based asset.</summary>
        /// <returns>Empty body-based asset</returns>
        public EFAndKoerperlGegenstaendeDaten LeererGegenstand()
        {
            // Builds a fresh node with whatever defaults EFAndKoerperlGegenstaendeDaten sets;
            // nothing is read or written.
            EFAndKoerperlGegenstaendeDaten leererGegenstand = new EFAndKoerperlGegenstaendeDaten();
            return leererGegenstand;
        }

        /// <summary>Deletes a body-based asset</summary>
        /// <param name="startContext">Context with keys needed to fill List by the calling process.</param>
        /// <param name="gegenstand">object body-based asset.</param>
        public void DeleteGegenstand(Basis.WorkContextKeys startContext, EFAndKoerperlGegenstaendeDaten gegenstand)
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

                // The item's allocation entries under every case are removed first and
                // the item itself second. Both calls use the same asset id and item id.
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, IdVermoegen, gegenstand.IdGegenstand, Convert.ToInt32(Basis.Globals.ArtGegenstand.AndKoerperlGegenstaende));
                this.dataManagerAndKoerperlGegenstaende.DeleteAndKoerperlGegenstaende(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }     
        }

        /// <summary>Schreibt einen Gegenstand in die erb-DB.</summary>
        public EFAndKoerperlGegenstaendeDaten WriteGegenstand(Basis.WorkContextKeys startContext, EFAndKoerperlGegenstaendeDaten gegenstand)
        {
            // Only the context is checked; gegenstand goes to the data manager as given.
            Guard.ArgumentNotNull(startContext, "startContext");
            try
            {
                // Überprüfen, ob mit richtiger Datenquelle initialisiert ist.
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");    // WorkItem

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, Torderel.DORVAFEN.Basis.Definitions.ArtVermoegensEigentuemer.Planfall);

                // Returns the object the data manager hands back, not the passed gegenstand.
                return this.dataManagerAndKoerperlGegenstaende.WriteAndKoerperlGegenstaende(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
		}

        /// <summary>Liefert eine Liste optional bereits zugeordneter EF65-Gegenstände für den gesamten Nachlass.</summary>
        /// <param name="workContext">Auftragskontext</param>
        /// <returns>Liste der vorhandenen Gegenstände</returns>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(Basis.WorkContextKeys workContext)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(workContext, "workContext");
            // Each item is followed directly by its debt lines. For example, item A with two debts
            // and item B with one give five entries: A, A's two debts, B, then B's debt.
            var infos = new List<GegenstandMitVerfuegungInfo>();
            // The cast in the loop holds because FillGegenstandsListe adds only
            // EFAndKoerperlGegenstaendeDaten nodes, including the empty node of an empty read.
            foreach (EFAndKoerperlGegenstaendeDaten gegenstand in this.FillGegenstandsListe(workContext, Torderel.DORVAFEN.Basis.Definitions.Lesezweck.InterneListe))
            {
                GegenstandMitVerfuegungInfo gegenstandMitVerfuegungInfo = new GegenstandMitVerfuegungInfo();
                // Missing values become 0 through GetValueOrDefault.
                gegenstandMitVerfuegungInfo.Verkehrswert = gegenstand.Verkehrswert.GetValueOrDefault();
                gegenstandMitVerfuegungInfo.Steuerwert = gegenstand.Steuerwert.GetValueOrDefault();
                gegenstandMitVerfuegungInfo.Gegenstand = gegenstand;
                infos.Add(gegenstandMitVerfuegungInfo);
                foreach (EFAndKoerperlGegenstaendeSchuldenZeile schuld in gegenstand.GetSchuldenListe())
                {
                    GegenstandMitVerfuegungInfo gegenstandMitVerfuegungInfoFuerSchuld = new GegenstandMitVerfuegungInfo();
                    // Each debt is wrapped together with its parent item. Only its market value is
                    // copied, so its tax value stays at whatever default
                    // GegenstandMitVerfuegungInfo has.
                    EFSchuldenDatenMitParentInfo schuldMitParentInfo = new EFSchuldenDatenMitParentInfo(schuld, gegenstand);
                    gegenstandMitVerfuegungInfoFuerSchuld.Verkehrswert = schuld.Verkehrswert.GetValueOrDefault();
                    gegenstandMitVerfuegungInfoFuerSchuld.Gegenstand = schuldMitParentInfo;
                    infos.Add(gegenstandMitVerfuegungInfoFuerSchuld);                    
                }
            }
            return infos;
        }

        #endregion
    }
}
