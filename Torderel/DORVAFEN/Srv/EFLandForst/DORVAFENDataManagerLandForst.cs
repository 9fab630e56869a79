/*
 * Saves, reads and deletes agricultural and forestry asset items for one client and one asset set,
 * using DataAccessLandForst on the context inherited from DORVAFENDataManager. WriteLandForst maps the
 * screen's EFLandForstDaten onto an ILandForst record and decides between insert and update by
 * IdRecSet. For an update it loads the existing record through ReadLandForstGegenstand. Delete
 * fetches the record, marks it deleted and hands it back to SetLandForst. The read methods filter
 * by client and asset set, and optionally by item id.
 */
namespace Torderel.DORVAFEN.Srv.EFLandForst
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Data;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Validation;
    using System.Linq;
    using Torderel.DORVAFEN;
    using Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>
    /// Klasse, die für den Datenbankzugriff im Zusammenhang mit der Land- und Forstwirtschaft benötigt wird
    /// </summary>
    [Service(typeof(IERXDataManagerLandForst))]
    public sealed class DORVAFENDataManagerLandForst : Data.DORVAFENDataManager, IERXDataManagerLandForst, Data.ISqlCommandHandler
    {
        /// <summary>
        /// Initialisiert eine neue instanz der LandForstwirtschaft
        /// </summary>
        /// <param name="connectionManager">Instanz einer DB-Connection</param>
        /// <param name="contextManager">ObjectBuilder contextManager</param>
        [InjectionConstructor]
        public DORVAFENDataManagerLandForst(
            [ServiceDependency]IConnectionManager connectionManager,
            [ServiceDependency]IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager)
        {
            // Registers the LandForst data-object creators each time an instance is built, before
            // any access method can create or map such records.
            RegisterCreatorsForDataObjects();
        }

        #region IERXDataManagerLandForst member
        /// <summary>
        /// Löscht einen Gegenstand
        /// </summary>
        /// <param name="idMandantIntern">Id</param>
        /// <param name="idVermoegen">Id</param>
        /// <param name="idGegenstand">Id</param>
        public void DeleteLandForst(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            // Sets up data-object access before the delete; DeleteTabelleLandForst does this again
            // itself.
            InitializeDataObjectsAccess();
            this.DeleteTabelleLandForst(idMandantIntern, idVermoegen, idGegenstand);
        }

        /// <summary>
        /// Speichert die Daten eines Gegenstands aus dem Vermögen.
        /// </summary>
        /// <param name="gegenstand">Gegenstand</param>
        /// <param name="idMandantIntern">Id</param>
        /// <param name="idVermoegen">Id</param>
        /// <returns>Gegenstand LAndForst</returns>
        public EFLandForstDaten WriteLandForst(EFLandForstDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Starts with a new record for the insert case; the update branch replaces it with the
            // stored record.
            var gegenstandLandforst = this.CreateInstance<ILandForst>();

            try
            {
                // Neuer Datensatz
                if (gegenstand.IdRecSet == -1)
                {
                    // IdRecSet -1 marks a new item: a new record id and a new item id within this
                    // client and asset set are drawn and written back into the caller's object.
                    gegenstand.IdRecSet = this.GetNewIdRecSet("LandForst");                    
                    gegenstand.IdGegenstand = this.GetNewIdGegenstand("LandForst", idMandantIntern, idVermoegen);
                }
                else
                {
                    // For an existing item the stored record is loaded and then overwritten field
                    // by field below, so fields not set here keep their stored values.
                    gegenstandLandforst.Dispose();
                    gegenstandLandforst = null;
                    gegenstandLandforst = this.ReadLandForstGegenstand(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    if (gegenstandLandforst == null)
                    {
                        throw new InvalidOperationException("LandForst-Gegenstand " + gegenstand.IdGegenstand + " nicht eindeutig gefunden.");
                    }
                }

                gegenstandLandforst.IdRecSet = gegenstand.IdRecSet;
                gegenstandLandforst.IdGgst = gegenstand.IdGegenstand;
                gegenstandLandforst.IdMandant = idMandantIntern;
                gegenstandLandforst.IdVermoegen = idVermoegen;
                gegenstandLandforst.Bezeich = gegenstand.Bezeichnung;
                // A missing tax or market value is saved as 0, so an empty field and an explicit
                // zero can't be told apart in the stored record.
                gegenstandLandforst.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                gegenstandLandforst.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                gegenstandLandforst.AnteilZaehler = gegenstand.AnteilEigentuemerZaehler;
                gegenstandLandforst.AnteilNenner = gegenstand.AnteilEigentuemerNenner;
                gegenstandLandforst.IsAusland = (short)gegenstand.ArtLand;
                // Flags are stored as 1 for true and 0 for false, and enum values are stored as
                // their short numbers.
                gegenstandLandforst.IsDbaBefreit = gegenstand.IsSteuerbefreitDBA ? (short)1 : (short)0;
                gegenstandLandforst.IsVerwaltVermGr50Proz = (short)gegenstand.ArtHoeheDesVerwaltVerm;
                gegenstandLandforst.JungesVerwaltVerm = gegenstand.NettoVerwaltVerm;
                gegenstandLandforst.WohnWert = gegenstand.WertWohnteilBetriebswohnung;
                gegenstandLandforst.GrundBuch = gegenstand.GrundbuchKatasterbezeichnung;
                gegenstandLandforst.IsBeguenstNach13a = gegenstand.IsBeguenstNach13a ? (short)1 : (short)0;
                gegenstandLandforst.Strasse = gegenstand.StrasseHsnr;
                gegenstandLandforst.Plz = gegenstand.PLZ;
                gegenstandLandforst.Ort = gegenstand.Ort;
                gegenstandLandforst.Finanzamt = gegenstand.Finanzamt;
                gegenstandLandforst.SteuerNr = gegenstand.Steuernummer;
                // The currency field is always set to the fixed value 100 on every save.
                gegenstandLandforst.Waehrung = (short)Waehrung.Euro;

                // The change time is set on the caller's object too, so the returned object shows
                // the saved time.
                gegenstand.DatAenderung = DateTime.Now;
                // Minute precision: a change at 14:05 ends in 1405; seconds are dropped.
                gegenstandLandforst.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString(
                    "yyyyMMddHHmm",
                    System.Globalization.CultureInfo.CurrentCulture);

                // These two flags are reset to 0 on every save, including on updates.
                gegenstandLandforst.IsPauschalwert = (short)PauschalerWert.Nein;
                gegenstandLandforst.IsEngeVerbindung = 0;
                gegenstandLandforst.ArtGesellschaftsForm = (short)gegenstand.ArtGesellschaftsform;
                gegenstandLandforst.IdBegUnternehmensvermoegen = gegenstand.IdBegUnternehmensvermoegen;

                var accessLandforst = new DataAccessLandForst(this.context);
                // Writes with true; the delete path calls the same method with false after marking
                // the record deleted.
                accessLandforst.SetLandForst(true, gegenstandLandforst as DataObject);
                gegenstandLandforst.Dispose();
            }
            catch (Exception)
            {
                // The record is disposed on failure too, and the bare throw rethrows the original
                // exception with its stack trace.
                if (gegenstandLandforst != null)
                {
                    gegenstandLandforst.Dispose();
                }

                throw;
            }

            // Returns the same instance that was passed in, now carrying its ids and change time.
            return gegenstand;
        }

        /// <summary>
        /// Liest Landforstdatenelemente aus der DORVAFEN-Datenbank aus.
        /// </summary>
        /// <param name="mandantIntern">Mandantennummer</param>
        /// <param name="idVermoegen">ID des Vermögens</param>
        /// <returns>IList LandForst</returns>
        public IList<ILandForst> ReadLandForst(int mandantIntern, int idVermoegen)
        {
            this.InitializeDataObjectsAccess();

            DataAccessLandForst landforstAccess = new DataAccessLandForst(this.context);
            // Passes null as the item id, so the filter covers client and asset set only; the
            // result is copied into a new list.
            IList<ILandForst> auswertung = landforstAccess.GetFilteredMappedLandForstList(mandantIntern, idVermoegen, null).Cast<ILandForst>().ToList<ILandForst>();

            return auswertung;
        }

        /// <summary>
        /// DB-Zugriff: hole LandForstwirtschaft.
        /// </summary>
        /// <param name="idMandantIntern">Id des Mandanten</param>
        /// <param name="idVermoegen">Id des Vermögens</param>
        /// <param name="idGegenstand">Id des Gegenstands</param>
        /// <returns>LandForstwirtschaft</returns>
        public ILandForst ReadLandForstGegenstand(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            this.InitializeDataObjectsAccess();
            ILandForst result = null;
            DataAccessLandForst accessLandforst = new DataAccessLandForst(this.context);
            IMappedDataObjectList<ILandForst> gegenstaende = accessLandforst.GetFilteredMappedLandForstList(idMandantIntern, idVermoegen, idGegenstand);

            // Exactly one match is required; zero or several matching rows both give null.
            if (gegenstaende.Count == 1)
            {
                result = gegenstaende.Cast<ILandForst>().ToList<ILandForst>()[0];
            }

            return result;
        }
        #endregion

        private static void RegisterCreatorsForDataObjects()
        {
            Torderel.DORVAFEN.Data.LandForst.RegisterCreators();
        }

        private void DeleteTabelleLandForst(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            this.InitializeDataObjectsAccess();
            var dmAccess = new DataAccessLandForst(this.context);
            // Loads the single record by client, asset set and item id before it is marked
            // deleted.
            var theDataObject = dmAccess.GetLandForst(idMandantIntern, idVermoegen, idGegenstand);
            theDataObject.Delete();
            // Hands the record marked deleted to SetLandForst with false, unlike the save path,
            // which uses true.
            dmAccess.SetLandForst(false, theDataObject);
        }
    }
}
