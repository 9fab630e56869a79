/*
 * Reads, writes and deletes earlier acquisitions counted together with the current one for a
 * person in a case. Each call resolves the asset id for owner kind MehrfacheErwerber from the
 * client, case, process and person ids. The stored rows are mapped to display objects with amounts
 * rounded to whole units; no beneficiary names are involved here. Deleting clears the item's
 * dispositions before removing the item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.EFMehrfacheErwerbe
{
    [Service(typeof(IEFMehrfacheErwerbeDataHandler))]
    public class EFMehrfacheErwerbeDataHandler : WorkItem, IEFMehrfacheErwerbeDataHandler, IEFDataManager
    {
        private readonly IERXDataManager dataManager = null;
        private readonly IERXDataManagerMehrfacheErwerbe dataManagerMehrfacheErwerbe = null;
        /// <summary>
        /// Set again by every read, write and delete before it is passed to the data manager.
        /// </summary>
        private int IdVermoegen { get; set; }

        #region Konstruktoren
        [InjectionConstructor]
        public EFMehrfacheErwerbeDataHandler(
            [ServiceDependency]IERXDataManager dataManager,
            [ServiceDependency]IERXDataManagerMehrfacheErwerbe dataManagerMehrfacheErwerbe)
        {
            this.dataManager = dataManager;
            this.dataManagerMehrfacheErwerbe = dataManagerMehrfacheErwerbe;
        }
        #endregion

        /// <summary>
        /// Connects, resolves the asset id, reads and maps. lesezweck has no effect on this path,
        /// because no names are loaded.
        /// </summary>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // Produkt austauschbar machen
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            // Liste füllen
            var resultList = new BindingList<object>();
            
            // The process and person ids come from the context, so each acquirer in a process has
            // its own asset record.
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Erbe);

            var mehrfacheErwerbeList = dataManagerMehrfacheErwerbe.ReadMehrfacheErwerbe(startContext.IdMandantIntern, IdVermoegen);

            // An empty read yields one blank entry, so callers always get at least one item.
            if (mehrfacheErwerbeList.Count == 0)
            {
                resultList.Add(LeererGegenstand());
            }
            else
            {
                foreach (var mehrfacheErwerbe in mehrfacheErwerbeList)
                {
                    // All amounts use banker's rounding to whole units, for example 2.5 becomes 2
                    // and 3.5 becomes 4. Missing current and first-acquisition values for assets,
                    // debts and tax count as 0.
                    var mehrfacheErwerbeEntry = new EFMehrfacheErwerbeDaten
                    {
                        IdRecSet = mehrfacheErwerbe.IdRecSet,
                        IdGegenstand = mehrfacheErwerbe.IdGgst,
                        Bezeichnung = mehrfacheErwerbe.Bezeich,
                        Steuerwert = Math.Round(mehrfacheErwerbe.StWert, 0, MidpointRounding.ToEven),
                        Verkehrswert = Math.Round(mehrfacheErwerbe.VKWert, 0, MidpointRounding.ToEven),
                        DatAenderung = mehrfacheErwerbe.DatAenderung.DBDate2DateTime(),
                        
                        VermAktuell = Math.Round(mehrfacheErwerbe.VermAktuell.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        SchuldenAktuell = Math.Round(mehrfacheErwerbe.SchuldenAktuell.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        VermErsterwerb = Math.Round(mehrfacheErwerbe.VermErsterwerb.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        SchuldenErsterwerb = Math.Round(mehrfacheErwerbe.SchuldenErsterwerb.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        SteuerErsterwerb = Math.Round(mehrfacheErwerbe.SteuerErsterwerb.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        DatumErsterwerb = mehrfacheErwerbe.DatumErsterwerb.DBDate2DateTime(),
                        AnzahlJahre = this.AnzahlJahre(startContext, mehrfacheErwerbe.DatumErsterwerb.DBDate2DateTime())
                    };

                    resultList.Add(mehrfacheErwerbeEntry);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Returns the same entries as FillGegenstandsListe as a typed list, including the blank
        /// entry when nothing is stored.
        /// </summary>
        public IEnumerable<EFMehrfacheErwerbeDaten> FillMehrfacheErwerbeListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");

            var mehrfacheErwerbe = new List<EFMehrfacheErwerbeDaten>();

            foreach (var item in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                mehrfacheErwerbe.Add((EFMehrfacheErwerbeDaten) item);
            }

            return mehrfacheErwerbe;
        }

        /// <summary>
        /// The interval runs from the first acquisition to the case's reference date, in the years
        /// the inheritance tax calculation counts for it (section 27); a stored entry is read with
        /// it, and the screen gives it a typed date.
        /// </summary>
        public int AnzahlJahre(WorkContextKeys startContext, DateTime? datumErsterwerb)
        {
            var vorgangStichtag = DateTime.Now.FromDbString(dataManager.ReadVorgang(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang).FirstOrDefault()?.Stichtag);
            return datumErsterwerb.GetValueOrDefault().CalculateAgeAt(vorgangStichtag) + 1;
        }

        public EFMehrfacheErwerbeDaten LeererGegenstand()
        {
            var mehrfacheErwerbe = new EFMehrfacheErwerbeDaten();

            return mehrfacheErwerbe;
        }

        /// <summary>
        /// Connects, resolves the asset id for this acquirer and saves the entry. It returns the
        /// object the data manager gives back.
        /// </summary>
        public EFMehrfacheErwerbeDaten WriteGegenstand(WorkContextKeys startContext, EFMehrfacheErwerbeDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Erbe);

                return dataManagerMehrfacheErwerbe.WriteMehrfacheErwerbe(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFMehrfacheErwerbeDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // Both ids at -1 mean the entry was never saved, so nothing is deleted.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Erbe);

                // Dispositions recorded for this item under its capture kind are removed first,
                // and only then is the item itself deleted.
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(
                    startContext.IdMandantIntern,
                    startContext.IdPlanfall,
                    IdVermoegen,
                    gegenstand.IdGegenstand,
                    (int)Basis.Globals.ArtGegenstand.MehrfacheErwerbe);

                dataManagerMehrfacheErwerbe.DeleteMehrfacheErwerbe(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }
    }
}
