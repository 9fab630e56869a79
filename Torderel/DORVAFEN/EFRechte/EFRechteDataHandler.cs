/*
 * Loads, saves and deletes the rights held on the plan case account, and builds lists of them for
 * display and for assignment. Every data call first resolves the asset id through GetIdVermoegen
 * with owner type PlanfallKonto and with process and person both given as -1. It keeps that id in
 * IdVermoegen and passes it, together with the client id, to the rights data manager. The list
 * methods turn stored records into EFRechteDaten with values rounded to whole units. The
 * assignment list is built on top of the display list.
 */
namespace Torderel.DORVAFEN.EFRechte
{
    #region Using Directives

    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.ServiceModel;
    using System;
    using System.Collections.Generic;
    using Torderel.Framework.PlugInModel;

    using System.ComponentModel;

    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;

    using Torderel.Framework.Diagnostics;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.Framework.WorkItemModel;

    using System.Data.SqlClient;

    using System.Diagnostics.CodeAnalysis;

    //ReSharper disable InconsistentNaming
    #endregion

    /// <summary>
    /// Datenhandler für die Erfassung der Rechte.
    /// </summary>
    [Service(typeof(IEFRechteDataHandler))]
    public class EFRechteDataHandler : WorkItem, IEFRechteDataHandler
    {
        #region Felder

        /// <summary>
        /// Dataprovider.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        readonly IERXDataManager dataManager;

        /// <summary>
        /// DataprovideRechte.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        readonly IERXDataManagerRechte dataManagerRechte;
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Id des Vermögens
        /// </summary>
        private int IdVermoegen { get; set; }
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor mit Dependency Injection.
        /// </summary>
        /// <param name="dataManager">Dataprovider.</param>
        /// <param name="dataManagerRechte">Dataprovider für Rechte.</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        [InjectionConstructor]
        public EFRechteDataHandler(
                   [ServiceDependency] IERXDataManager dataManager,
                   [ServiceDependency] IERXDataManagerRechte dataManagerRechte
                                )
            : base()
        {
			this.dataManager = dataManager;
            this.dataManagerRechte = dataManagerRechte;
        }
        #endregion

        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, DORVAFEN.Basis.Definitions.Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // Sets up the data connection for the context's data path before the asset id and the
            // rights are read below.
            this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            var _ret = new BindingList<object>();

            // Resolves the plan case account's asset id, with process and person given as -1. The
            // value is kept in IdVermoegen so that the read on the next line uses it.
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
            var erbRechte = this.dataManagerRechte.ReadRechte(startContext.IdMandantIntern, this.IdVermoegen);
			// When no rights are stored, the list still gets one empty item, so callers always
			// receive at least one entry and every entry is an EFRechteDaten.
			if(erbRechte.Count == 0)
				_ret.Add(LeererGegenstand());
			else
				foreach (var erbRecht in erbRechte)
				{
					// Both values are rounded to whole units with banker's rounding: 2.5 becomes
					// 2, 3.5 becomes 4 and 1234.49 becomes 1234.
					EFRechteDaten gegenstandRechte = new EFRechteDaten
					{
						IdRecSet = erbRecht.IdRecSet,
						IdGegenstand = erbRecht.IdGgst,
						Bezeichnung = erbRecht.Bezeich,
					   Steuerwert = Math.Round(erbRecht.StWert, 0, MidpointRounding.ToEven),
                       Verkehrswert = Math.Round(erbRecht.VKWert, 0, MidpointRounding.ToEven),
                       DatAenderung = erbRecht.DatAenderung.DBDate2DateTime()
                    };
                    _ret.Add(gegenstandRechte);
				}
            return _ret;
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFRechteDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // An item whose IdRecSet and IdGegenstand are both -1 is treated as never stored.
                // The method returns before any id is resolved or any connection is set up.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                    return;

                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

                // Dispositions that refer to this item are removed before the right itself,
                // passing the structure id 120 together with plan case, asset id and item id.
                int structId = 120;
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall,
                                                                                this.IdVermoegen, gegenstand.IdGegenstand, structId);
                // The right is deleted by client, asset id and item id; IdRecSet is not passed.
                this.dataManagerRechte.DeleteRechte(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }

        public EFRechteDaten WriteGegenstand(WorkContextKeys startContext, EFRechteDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                // The caller gets back the object returned by WriteRechte, not the one it passed
                // in, so it should carry on with the returned instance.
                EFRechteDaten gegenstandNew = this.dataManagerRechte.WriteRechte(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);
                gegenstand = gegenstandNew;
                return gegenstand;
            }
            catch (Exception )
            {
                throw;
            }
        }




        /// <summary>
        /// Returns a new EFRechteDaten holding only its default values; FillGegenstandsListe uses
        /// it as the placeholder when no rights are stored.
        /// </summary>
        public EFRechteDaten LeererGegenstand()
        {
            return new EFRechteDaten();
        }

        /// <summary>
        /// Wraps every item from FillGegenstandsListe, read with Lesezweck.Vorgang, in a
        /// GegenstandMitVerfuegungInfo. The items keep their rounded values, and the result is
        /// never empty because an empty read yields one placeholder.
        /// </summary>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<GegenstandMitVerfuegungInfo> result = new List<GegenstandMitVerfuegungInfo>();
            foreach (EFRechteDaten item in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                var info = new GegenstandMitVerfuegungInfo();
                // A null value becomes 0 here, so a placeholder without values shows 0 for both
                // market value and tax value.
                info.Verkehrswert = item.Verkehrswert.GetValueOrDefault();
                info.Steuerwert = item.Steuerwert.GetValueOrDefault();
                info.Gegenstand = item;
                result.Add(info);
            }
            return result;
        }
    
	}
}
