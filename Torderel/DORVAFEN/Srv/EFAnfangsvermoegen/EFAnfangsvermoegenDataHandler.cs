/*
 * Reads a survivor's initial assets, valued at the start of the community of accrued gains, and
 * returns them either as display nodes or as a plain list of common-data entries. Unlike the
 * testator handlers, the asset id is resolved on every call from the client, case, case step and
 * person id, with the survivor as owner. It is kept in a local variable, so no state is shared
 * between calls. An empty read yields one empty node.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAnfangsvermoegen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Definitions = Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.Srv.EFAnfangsvermoegen
{
    /// <summary>Datenhandler für das Anfangsvermögen</summary>
	[Service(typeof(IEFAnfangsvermoegenDataHandler))]
    public class EFAnfangsvermoegenDataHandler:
        WorkItem,
        IEFAnfangsvermoegenDataHandler
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerAnfangsvermoegen dataManagerAnfangsvermoegen;

        /// <summary>Initializes a new instance of the <see cref="EFAnfangsvermoegenDataHandler"/> class.</summary>
        /// <param name="dataManager">Der <see cref="IERXDataManager"/>der den ERB-Datenmanager für das Anwenden von <see cref="EFAnfangsvermoegenDataHandler" />kapseln soll.</param>
        /// <param name="dataManagerAnfangsvermoegen">Der <see cref="IERXDataManagerAnfangsvermoegen"/>der den Anfangsvermögen-Datenmanager für das Anwenden von <see cref="EFAnfangsvermoegenDataHandler" />kapseln soll.</param>
        [InjectionConstructor]
        public EFAnfangsvermoegenDataHandler(
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerAnfangsvermoegen dataManagerAnfangsvermoegen
            )
        {

            this.dataManager = dataManager;
            this.dataManagerAnfangsvermoegen = dataManagerAnfangsvermoegen;
        }

        #region
        /// <summary>Liefert Einzelerfassungswerte zu Anfangsvermögen</summary>
        public IEnumerable<IEFCommonData> FillZugewinnEinzelerfassungenListe(WorkContextKeys workContext, int idPerson)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            var infos = new List<IEFCommonData>();
            // The cast in the loop holds because FillGegenstandsListe adds only
            // EFAnfangsvermoegenDaten nodes. For an empty read, the result holds the single empty
            // node.
            foreach (EFAnfangsvermoegenDaten gegenstand in this.FillGegenstandsListe(workContext, idPerson))
            {
                infos.Add(gegenstand);
            }
            return infos;
        }
        #endregion


        #region IEFAnfangsvermoegenDataHandler Members

        /// <summary>Read Anfangsvermoegen</summary>
		/// <param name="startContext">Context with keys needed to fill List by the calling process.</param>
        /// <param name="idPerson">EID of hinterbliebene person</param>
		/// <returns>object combined Anfangsvermoegen.</returns>
        public System.ComponentModel.BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, int idPerson)
		{
		    // A null context throws before any database access.
		    Guard.ArgumentNotNull(startContext, "startContext");
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");    // WorkItem
            System.ComponentModel.BindingList<object> results = new System.ComponentModel.BindingList<object>();

			// Unlike the testator handlers, the real case step and idPerson are passed here, with
			// the survivor as owner kind.
			int idVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, idPerson, Torderel.DORVAFEN.Basis.Definitions.ArtVermoegensEigentuemer.Zugewinn);
			IList<IAnfangVM> andAnfangsvermoegen = this.dataManagerAnfangsvermoegen.ReadAnfangsvermoegen(startContext.IdMandantIntern, idVermoegen);
            // An empty read returns a one-element list holding an empty node, never an empty list.
            if (andAnfangsvermoegen.Count == 0)
            {
                results.Add(this.LeererGegenstand());
                return results;
            }

            foreach (IAnfangVM anfangsvermoegen in andAnfangsvermoegen)
		    {
                EFAnfangsvermoegenDaten afvNode =
		            new EFAnfangsvermoegenDaten
		            {
		                WertBeiBeginnZugewinngemeinschaft = Math.Round(anfangsvermoegen.StWert, 0, MidpointRounding.AwayFromZero),
		                Waehrung = anfangsvermoegen.Waehrung,
		                DatAenderung = anfangsvermoegen.DatAenderung.DBDate2DateTime(),
                        Notiz = anfangsvermoegen.Notiz,
                        IdGegenstand = anfangsvermoegen.IdGgst,
                        IdRecSet = anfangsvermoegen.IdRecSet,
                        Bezeichnung = anfangsvermoegen.Bezeich
		            };

		        results.Add(afvNode);
		    }
			return results;
		}

        /// <summary>Returns an empty initial asset.</summary>
        /// <returns>Empty object initial asset.</returns>
        public EFAnfangsvermoegenDaten LeererGegenstand()
        {
            // Builds a fresh node with the defaults of EFAnfangsvermoegenDaten; nothing is read or
            // written.
            EFAnfangsvermoegenDaten leererGegenstand = new EFAnfangsvermoegenDaten();
            return leererGegenstand;
        }

        /// <summary>Stores an initial asset of the context's person, under the same asset id the read uses.</summary>
        public EFAnfangsvermoegenDaten WriteGegenstand(WorkContextKeys startContext, EFAnfangsvermoegenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            int idVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, Torderel.DORVAFEN.Basis.Definitions.ArtVermoegensEigentuemer.Zugewinn);
            return this.dataManagerAnfangsvermoegen.WriteAnfangsvermoegen(gegenstand, startContext.IdMandantIntern, idVermoegen);
        }

        /// <summary>Deletes an initial asset of the context's person; a row never stored (both ids -1) is left alone.</summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFAnfangsvermoegenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
            {
                return;
            }
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            int idVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, Torderel.DORVAFEN.Basis.Definitions.ArtVermoegensEigentuemer.Zugewinn);
            this.dataManagerAnfangsvermoegen.DeleteAnfangsvermoegen(startContext.IdMandantIntern, idVermoegen, gegenstand.IdGegenstand);
        }
		#endregion
    }
}
