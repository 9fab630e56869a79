/*
 * Reads, saves and deletes a person's earlier gifts received within a planning case. Every public
 * call first resolves the asset id for the client, planning case and person with owner kind
 * Gesamt, stores it in IdVermoegen, and then hands it to the gift data manager. The property is
 * overwritten on every call, so it only ever holds the value of the most recent one. Reading turns
 * database rows into EFVorerwerbeDaten rows with whole-number values. Writing returns whatever the
 * data manager hands back. Deleting removes the bequest assignments of an item before the item
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Data;

namespace Torderel.DORVAFEN.EFVorerwerbe
{
    /// <summary>
    /// Registered as the IEFVorerwerbeDataHandler service; both data managers arrive through the
    /// injection constructor and are kept for the life of the instance.
    /// </summary>
    [Service(typeof(IEFVorerwerbeDataHandler))]
    public class EFVorerwerbeDataHandler : WorkItem, IEFVorerwerbeDataHandler, IEFDataManager
    {
        /// <summary>
        /// Asset id resolved by the current call; every method sets it before using it, so no value
        /// carries meaning from one call to the next.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private int IdVermoegen { get; set; }

        readonly IERXDataManager dataManager;
        readonly IERXDataManagerVorerwerbe dataManagerVorerwerbe;

        [InjectionConstructor]
        public EFVorerwerbeDataHandler(
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerVorerwerbe dataManagerVorerwerbe)
        {
            this.dataManager = dataManager;
            this.dataManagerVorerwerbe = dataManagerVorerwerbe;
        }

        /// <summary>
        /// Füllen der Gegenstandslisten
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="lesezweck"></param>
        /// <returns></returns>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // The connection is initialised with the current data path before the asset id lookup
            // and the read that follow.
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            BindingList<object> gegenstandsListe = new BindingList<object>();

            // Unlike the securities and debts handlers, the person id is passed here together with
            // owner kind Gesamt; the third argument is always -1.
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, startContext.IdPerson, ArtVermoegensEigentuemer.PersVorerwerb);

            IList<IVorerwerbe> dbList = dataManagerVorerwerbe.ReadVorerwerbe(startContext.IdMandantIntern, IdVermoegen);
            // With no stored gifts the list still gets one blank row from LeererGegenstand, so the
            // caller has a row to edit.
            if (dbList.Count == 0)
            {
                // Erste leere Zeile einfuegen
                gegenstandsListe.Add(this.LeererGegenstand());
            }
            else
            {
                EFVorerwerbeDaten temp;
                foreach (IVorerwerbe dbData in dbList)
                {
                    temp = new EFVorerwerbeDaten();

                    temp.IdRecSet = dbData.IdRecSet;
                    temp.IdGegenstand = dbData.IdGgst;

                    temp.Bezeichnung = dbData.Bezeich;
                    // Tax and market values are rounded to whole units with banker's rounding:
                    // 1234.5 becomes 1234 and 1235.5 becomes 1236. SteuerwertVorerwerb is copied
                    // unrounded.
                    temp.Steuerwert = Math.Round(dbData.StWert, 0, MidpointRounding.ToEven);
                    temp.Verkehrswert = Math.Round(dbData.VKWert, 0, MidpointRounding.ToEven);
                    temp.SteuerwertVorerwerb = dbData.StwVorerwerb;
                    // Stored change and gift dates go through StringEnhancements.DBDate2DateTime
                    // before they reach the row.
                    temp.DatAenderung = StringEnhancements.DBDate2DateTime(dbData.DatAenderung);
                    // The stored relationship number is cast straight to BeziehungZuAnkerperson
                    // with no range check, so a number outside the enum stays as an undefined enum
                    // value.
                    temp.ArtBeziehung = (BeziehungZuAnkerperson)dbData.ArtBeziehung;
                    temp.ZeitpunktZuwendung = StringEnhancements.DBDate2DateTime(dbData.DatumSchenkung);
                    temp.BezGegenstand = dbData.Gegenstand;
                    temp.EntrichteteSteuer = dbData.EntrichteteSteuer;
                    temp.Verbrauch13Abs1A = dbData.Verbrauch131a;
                    temp.Verbrauch13Abs1B = dbData.Verbrauch131b;
                    // IsVorempfang is true exactly when the stored flag is 0; any other stored
                    // value gives false.
                    temp.IsVorempfang = dbData.IsVorempfang == 0;
                    
                    // A stored giver id of -2 is shown as -1, a null id becomes 0 and any other id
                    // is copied: -2 gives -1, null gives 0, 7 gives 7.
                    if (dbData.IdSchenker == -2 && dbData.IdSchenker != null)
                    {
                        temp.IdSchenker = -1;
                    }
                    else
                    {
                        temp.IdSchenker = dbData.IdSchenker.GetValueOrDefault();
                    }

                    // Rows whose rounded tax value or earlier tax value is negative are left out,
                    // while a null value counts as 0 and is kept. If every stored row is dropped,
                    // the list comes back empty and without the blank row.
                    if (temp.Steuerwert.GetValueOrDefault() >= 0 && temp.SteuerwertVorerwerb.GetValueOrDefault() >= 0)
                    {
                        gegenstandsListe.Add(temp);
                    }
                }//foreach
            }//if

            return gegenstandsListe;
        }

        /// <summary>
        /// Gibt die Liste der Vorerwerbe zurück
        /// </summary>
        /// <param name="workContext"></param>
        /// <returns></returns>
        public IEnumerable<EFVorerwerbeDaten> FillVorerwerbListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<EFVorerwerbeDaten> result = new List<EFVorerwerbeDaten>();

            // Reuses FillGegenstandsListe, so the same rounding, filtering and blank-row rules
            // apply; with no stored gifts the result holds one empty EFVorerwerbeDaten. The cast
            // holds because only EFVorerwerbeDaten objects are added to that list.
            foreach (EFVorerwerbeDaten gegenstand in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                result.Add(gegenstand);
            }

            return result;
        }

        /// <summary>
        /// Erstellt einen leeren Gegenstand
        /// </summary>
        /// <returns></returns>
        public EFVorerwerbeDaten LeererGegenstand()
        {
            // Returns a new EFVorerwerbeDaten with its default values, used as the placeholder row
            // of an empty list.
            EFVorerwerbeDaten leer = new EFVorerwerbeDaten();
            return leer;
        }

        /// <summary>
        /// Schreibt einen Gegenstand
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="gegenstand"></param>
        /// <returns></returns>
        public EFVorerwerbeDaten WriteGegenstand(WorkContextKeys startContext, EFVorerwerbeDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                // Resolves the same person-specific asset id as the read path.
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1,
                                                         startContext.IdPerson, ArtVermoegensEigentuemer.PersVorerwerb);
                // The caller receives the object returned by WriteVorerwerbe, not the argument
                // that was passed in.
                return dataManagerVorerwerbe.WriteVorerwerbe(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes a stored gift together with the bequest assignments that refer to it.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFVorerwerbeDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            EFVorerwerbeDaten temp1 = gegenstand;
            try
            {
                // When both ids are -1 the row has no stored record, so the method returns without
                // resolving an id or touching the database.
                if (temp1.IdRecSet == -1 && temp1.IdGegenstand == -1)
                {
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1,startContext.IdPerson, ArtVermoegensEigentuemer.PersVorerwerb);

                // Assignments for this item, keyed by Schluessel.Vorerwerb, are removed first, and
                // then the gift record itself is deleted.
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, IdVermoegen, temp1.IdGegenstand, (int)Basis.Globals.ArtGegenstand.VorerwerbeErbSchenk);
                dataManagerVorerwerbe.DeleteVorerwerbe(startContext.IdMandantIntern, IdVermoegen, temp1.IdGegenstand);
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
