/*
 * Reads, writes and deletes addition-to-value records for one client and asset through the shared
 * data-object context. Every read and the delete set up that context first. The single-record read
 * also serves the write, which loads existing records through it. New records get fresh ids
 * instead. All written records then get their fields copied and are stored by DataAccessHinzuRech.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFHinzurechnungen;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Data;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Stellt Funktionen zum Lesen von Daten des zu importierenden interfaces zur Verfügung.
    /// </summary>
    [Service(typeof(IERXDataManagerHinzurechnungen))]
    public class DORVAFENDataManagerHinzurechnungen : DORVAFENDataManager, IERXDataManagerHinzurechnungen, ISqlCommandHandler
    {
        #region creator

        /// <summary>
        /// Construction registers the HinzuRech creators each time an instance is built.
        /// </summary>
        public DORVAFENDataManagerHinzurechnungen([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager)
        {
            RegisterCreatorsForDataObjects();
        }

        private static void RegisterCreatorsForDataObjects()
        {
            HinzuRech.RegisterCreators();
        }
        #endregion


        #region public methods
        /// <summary>
        /// Liefert die gemappte Liste des Datenbestandes für Hinzurechnungen
        /// </summary>
        public IList<IHinzuRech> ReadHinzurechnungen(int idMandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessHinzuRech(context);
                // A null item filter lists every record of the client and asset. No matches gives
                // an empty list.
                var list = dataAccess.GetFilteredMappedHinzuRechList(idMandantIntern, idVermoegen, null);
                return list.Cast<IHinzuRech>().ToList();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Liefert den gemappten Datensatz für eine Hinzurechnung
        /// </summary>
        public IHinzuRech ReadHinzurechnungen(int mandantIntern, int idVermoegen, int idGgst)
        {
            // Unlike the list read, this has no try block, so exceptions pass straight out.
            InitializeDataObjectsAccess();
            IHinzuRech hinzurechnung = null;
            var dataAccess = new DataAccessHinzuRech(context);
            var list = dataAccess.GetFilteredMappedHinzuRechList(mandantIntern, idVermoegen, idGgst);
            // Returns null unless exactly one record matches, so duplicates also give null.
            if (list.Count == 1)
            {
                hinzurechnung = list.Cast<IHinzuRech>().ToList()[0];
            }
            return hinzurechnung;
        }


        /// <summary>Schreiben des Gegenstandes</summary>
        /// <param name="gegenstand">Der Gegenstand an den geschrieben wird.</param>
        /// <param name="idMandantIntern">Die Mandantennummer des aktuellen Mandanten.</param>
        /// <param name="idVermoegen">Die aktuelle Vermögensnummer.</param>
        public EFHinzurechnungenDaten WriteHinzurechnungen(EFHinzurechnungenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // Fails on a null gegenstand before an instance is created.
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Created first so the catch can dispose it. For an existing record it is replaced by
            // the record read below.
            var hinzuRech = CreateInstance<IHinzuRech>();

            try
            {
                // An IdRecSet of -1 means new. Ids are allocated for the HinzuRech table and
                // copied back onto gegenstand for the caller.
                if (gegenstand.IdRecSet == -1)
                {
                    gegenstand.IdRecSet = GetNewIdRecSet("HinzuRech");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("HinzuRech", idMandantIntern, idVermoegen);
                    hinzuRech.IdRecSet = gegenstand.IdRecSet;
                    hinzuRech.IdGgst = gegenstand.IdGegenstand;
                    hinzuRech.IdMandant = idMandantIntern;
                    hinzuRech.IdVermoegen = idVermoegen;
                }
                else
                {
                    hinzuRech.Dispose();
                    hinzuRech = null;
                    hinzuRech = ReadHinzurechnungen(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    if (hinzuRech == null)
                    {
                        throw new InvalidOperationException("Der Datensatz der Hinzurechnung wurde nicht eindeutig gefunden.");
                    }
                }

                hinzuRech.Bezeich = gegenstand.Bezeichnung;
                // The value at the time of addition is stored in StWert. A missing value becomes
                // 0.
                hinzuRech.StWert = gegenstand.WertBeiZurechnung.GetValueOrDefault();
                hinzuRech.PreisIndex = gegenstand.PreisIndex;
                hinzuRech.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                // The date is kept as an eight-digit yyyyMMdd string. A missing date is formatted
                // from DateTime's default value.
                hinzuRech.Datum = gegenstand.Datum.GetValueOrDefault().ToString("yyyyMMdd", CultureInfo.CurrentCulture);
                hinzuRech.Notiz = gegenstand.Notiz;
                hinzuRech.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The stored change time comes from its own DateTime.Now read, cut to minutes by
                // yyyyMMddHHmm.
                hinzuRech.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                hinzuRech.IsPauschalwert = (short)PauschalerWert.Nein;

                var dataAccess = new DataAccessHinzuRech(context);
                // true stores the record; the delete path passes false to the same method.
                dataAccess.SetHinzuRech(true, hinzuRech as DataObject);

                hinzuRech.Dispose();
                return gegenstand;
            }
            catch
            {
                if (hinzuRech != null)
                {
                    hinzuRech.Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// Löschen des Datenbestandes für Hinzurechnungen
        /// </summary>
        public void DeleteHinzurechnungen(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessHinzuRech(context);
                // Loads the single matching record, marks it deleted, then hands it to
                // SetHinzuRech with false to apply the removal.
                var dataObject = dataAccess.GetHinzuRech(idMandantIntern, idVermoegen, idGegenstand);
                dataObject.Delete();
                dataAccess.SetHinzuRech(false, dataObject);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
