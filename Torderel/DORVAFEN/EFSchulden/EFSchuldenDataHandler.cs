/*
 * Reads, saves and deletes the applicant's other debts in a planning case and offers them for
 * bequest assignment. As in the securities handler, each call resolves the asset id with owner
 * kind Antragsteller and no person id, keeps it in IdVermoegen and passes it to the debt data
 * manager. FillGegenstandsListe builds the rounded display rows. FillGegenstandZuordnungsListe
 * reuses those rows and wraps every debt in EFSchuldenDatenMitParentInfo. Deleting first removes
 * the debt's bequest assignments and then the debt record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Diagnostics;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.DORVAFEN.Data;

namespace Torderel.DORVAFEN.EFSchulden
{
    /// <summary>
    /// Registered as the IEFSchuldenDataHandler service; as an IEFGegenstandBereitsteller it
    /// supplies debts for bequest assignment.
    /// </summary>
    [Service(typeof(IEFSchuldenDataHandler))]
    public class EFSchuldenDataHandler : WorkItem, IEFSchuldenDataHandler, IEFDataManager, IEFGegenstandBereitsteller
    {
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerSchulden dataManagerSchulden;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IPlanfallVorgangHandler planfallVorgangDataHandler;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IApplicationContext applicationContext;

        /// <summary>
        /// Asset id of the current call; every public method sets it before it is used, so no value
        /// carries over between calls.
        /// </summary>
        private int IdVermoegen { get; set; }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [InjectionConstructor]
        public EFSchuldenDataHandler(
            [ServiceDependency]IApplicationContext applicationContext,
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerSchulden dataManagerSchulden,
            [ServiceDependency] IPlanfallVorgangHandler planfallVorgangDataHandler)
        {
            this.applicationContext = applicationContext;
            this.dataManager = dataManager;
            this.dataManagerSchulden = dataManagerSchulden;
            this.planfallVorgangDataHandler = planfallVorgangDataHandler;
        }


        /// <summary>
        /// Füllen der Schuldenliste
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="lesezweck"></param>
        /// <returns></returns>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // The connection is initialised with the current data path before the id lookup and
            // the read.
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            BindingList<object> gegenstandsListe = new BindingList<object>();

            // Applicant-level asset id: the third and fourth arguments are -1 and the owner kind
            // is Antragsteller.
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

            IList<ISchulden> dbList = dataManagerSchulden.ReadSonstigeSchulden(startContext.IdMandantIntern, IdVermoegen);
            // With no stored debts one blank row from LeererGegenstand is added, so the list never
            // starts out empty.
            if (dbList.Count == 0)
            {
                // Erste leere Zeile einfuegen
                gegenstandsListe.Add(this.LeererGegenstand());
            }
            else
            {
                EFSchuldenDaten temp;
                foreach (ISchulden dbData in dbList)
                {
                    temp = new EFSchuldenDaten();

                    temp.IdRecSet = dbData.IdRecSet;
                    temp.IdGegenstand = dbData.IdGgst;

                    temp.Bezeichnung = dbData.Bezeich;
                    // Description and creditor are copied as stored; only the two values are
                    // rounded.
                    temp.Beschreibung = dbData.SchuldBeschreibung;
                    temp.Glaeubiger = dbData.Glaeubiger;
                    // Whole-unit banker's rounding: 1234.5 becomes 1234 and 1235.5 becomes 1236.
                    temp.Steuerwert = Math.Round(dbData.StWert, 0, MidpointRounding.ToEven);
                    temp.Verkehrswert = Math.Round(dbData.VKWert, 0, MidpointRounding.ToEven);
                    // The stored change date goes through StringEnhancements.DBDate2DateTime.
                    temp.DatAenderung = StringEnhancements.DBDate2DateTime(dbData.DatAenderung);

                    gegenstandsListe.Add(temp);
                }//foreach
            }//if

            return gegenstandsListe;
        }

        /// <summary>
        /// LeererGegenstand
        /// </summary>
        /// <returns></returns>
        public EFSchuldenDaten LeererGegenstand()
        {
            // Returns a new EFSchuldenDaten with its default values, used as the placeholder row.
            EFSchuldenDaten leer = new EFSchuldenDaten();
            return leer;
        }

        /// <summary>
        /// WriteGegenstand
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="gegenstand"></param>
        /// <returns></returns>
        public EFSchuldenDaten WriteGegenstand(WorkContextKeys startContext, EFSchuldenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                // Resolves the same applicant-level asset id as the read path.
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                EFSchuldenDaten temp = dataManagerSchulden.WriteSonstigeSchuld(gegenstand, startContext.IdMandantIntern, IdVermoegen);
                // The parameter is replaced by the returned object, so the caller receives the
                // object from WriteSonstigeSchuld, not the argument.
                gegenstand = temp;
                return gegenstand;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Löscht ein Schuldenobjekt
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="gegenstand"></param>
        public void DeleteGegenstand(WorkContextKeys startContext, EFSchuldenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // When both ids are -1 the row has no stored record, so the method returns without
                // any database access.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

                // Assignments for this debt, keyed by Schluessel.Schuld, are deleted before the
                // debt record.
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern,
                   startContext.IdPlanfall, IdVermoegen, gegenstand.IdGegenstand, (int)Basis.Globals.ArtGegenstand.Schuld);

                dataManagerSchulden.DeleteSonstigeSchuld(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gibt die Schulden Verfuegungsauswahl
        /// </summary>
        /// <param name="workContext"></param>
        /// <returns></returns>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<GegenstandMitVerfuegungInfo> result = new List<GegenstandMitVerfuegungInfo>();
            // Every call reads the debts again from the database. The cast in the loop holds
            // because that list only contains EFSchuldenDaten.
            var gegListe = FillGegenstandsListe(workContext, Lesezweck.InterneListe);
            foreach (EFSchuldenDaten gegenstand in gegListe)
            {
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    continue;
                }
                GegenstandMitVerfuegungInfo gmvi = new GegenstandMitVerfuegungInfo();                
                // Each debt is wrapped in EFSchuldenDatenMitParentInfo, while the values are read
                // from the unwrapped row with null taken as 0. A blank row without stored ids
                // gives no entry.
                gmvi.Gegenstand = new EFSchuldenDatenMitParentInfo(gegenstand);                
                gmvi.Verkehrswert = gegenstand.Verkehrswert.GetValueOrDefault();
                gmvi.Steuerwert = gegenstand.Steuerwert.GetValueOrDefault();
                result.Add(gmvi);
            }

            return result;
        }
    }
}
