/*
 * Connects the client and advisory-case screens to the data manager. Read methods fetch records,
 * wrap each one in a transportable object and return an empty list or null when nothing is found.
 * Write methods pass changes on to the data manager. Creating a case for a Windows client first
 * writes the case. It then reports the case as in progress to the client's service status through
 * the client manager, and stores the new case id back in the object it was given. Init and
 * InitConnection pass a data path to the same data manager that every other method uses.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Data.TransportData;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ServiceModel;
namespace Torderel.DORVAFEN.Srv.Beratungsanlass
{
    using Data = Torderel.DORVAFEN.Data;

    /// <summary>
    /// This class provides methods for dealing with the MadantLeistungFallView.
    /// </summary>
    [Service(typeof(IMandantLeistungFallHandler))]
    public sealed class MandantLeistungFallHandler : UIWorkItem, IMandantLeistungFallHandler
    {
        /// <summary>
        /// Source of all client, case and service records; every read, write and delete in this
        /// class goes through it.
        /// </summary>
        private readonly IERXDataManager dataManager;
        /// <summary>
        /// Builds the status XML and sends the status update when a new case is created for a
        /// Windows client.
        /// </summary>
        private readonly IERXLUEClientManager lueClientManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="MandantLeistungFallHandler"/> class.
        /// </summary>
        public MandantLeistungFallHandler([ServiceDependency]IERXDataManager dataManager,
            [ServiceDependency]IERXLUEClientManager lueClientManager)
        {
            // Both dependencies are supplied by the service framework through the
            // ServiceDependency attributes.
            this.dataManager = dataManager;
            this.lueClientManager = lueClientManager;
        }

        /// <summary>
        /// Reads all Mandanten.
        /// </summary>
        /// <returns></returns>
        public IList<IMandantTransportable> ReadAlleMandanten()
        {
            IList<Data.IMandant> mandanten = dataManager.ReadAlleMandanten();
            List<IMandantTransportable> listResult = new List<IMandantTransportable>();
            // A null result from the data manager gives an empty list, so callers never receive
            // null.
            if (mandanten != null)
            {
                foreach (Data.IMandant mandant in mandanten)
                {
                    // Each record is wrapped one to one, so the result keeps the data manager's
                    // order and count.
                    MandantTransportable mandantTransportable = new MandantTransportable(mandant);
                    listResult.Add(mandantTransportable);
                }
            }

            return listResult;
        }

        /// <summary>
        /// Liest alle Beratungsanlaesse.
        /// </summary>
        /// <returns></returns>
        public IList<IBeratungsanlassTransportable> ReadAlleBeratungsanlaesse()
        {
            IList<Data.IBeratungsanlass> beratungsanlaesse =
                dataManager.ReadBeratungsanlaesse();
            List<IBeratungsanlassTransportable> listResult = new List<IBeratungsanlassTransportable>();
            // As in ReadAlleMandanten, a null source list gives an empty list rather than null.
            if (beratungsanlaesse != null)
            {
                foreach (Data.IBeratungsanlass beratunganlass in beratungsanlaesse)
                {
                    BeratungsanlassTransportable beratungsanlassToRegister = new BeratungsanlassTransportable(
                            beratunganlass);

                    listResult.Add(beratungsanlassToRegister);
                }
            }

            return listResult;
        }

        /// <summary>
        /// Reads the Mandant verwaltung info of Mandant with id.
        /// </summary>
        /// <param name="idMandant">The id mandant.</param>
        /// <returns></returns>
        public IMandantVerwaltInfoTransportable ReadMandantVerwaltInfo(int idMandant)
        {
            Data.IMandantVerwaltInfo mandantVerwaltInfo =
                dataManager.ReadMandantVerwaltInfo(idMandant);
            // The data manager signals a missing record with an object whose DataContainer is
            // null; that case becomes a null return here.
            if (mandantVerwaltInfo.DataContainer == null)
            {
                return null;
            }

            return new MandantVerwaltInfoTransportable(mandantVerwaltInfo);
        }

        /// <summary>
        /// Reads the beratungsanlass by id mandant intern.
        /// </summary>
        /// <param name="idMandant">The id mandant.</param>
        /// <returns></returns>
        public IBeratungsanlassTransportable ReadBeratungsanlassByIdMandantIntern(int idMandant)
        {
            // Loads every case and scans it in memory; for n cases this costs one full read plus
            // up to n comparisons.
            IList<Data.IBeratungsanlass> beratungsanlaesse =
                dataManager.ReadBeratungsanlaesse();
            IBeratungsanlassTransportable beratungsanlassToRegister = null;
            if (beratungsanlaesse != null)
            {
                foreach (Data.IBeratungsanlass beratunganlass in beratungsanlaesse)
                {
                    // The first case whose IdMandant matches wins and the loop stops. Other cases
                    // for the same client are ignored, and null is returned when none match.
                    if (beratunganlass.IdMandant == idMandant)
                    {
                        beratungsanlassToRegister = new BeratungsanlassTransportable(
                            beratunganlass);
                        break;
                    }
                }
            }

            return beratungsanlassToRegister;
        }

        /// <summary>
        /// Reads the beratungsanlass by SD mandant GUID.
        /// </summary>
        /// <param name="clientGuid">The client GUID.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns></returns>
        public IBeratungsanlassTransportable ReadBeratungsanlassBySddMandantGuid(Guid clientGuid, int serialNumber)
        {
            Data.IBeratungsanlass beratungsanlass =
                dataManager.ReadBeratungsanlassBySddMandantGuid(clientGuid, serialNumber);
            // A missing case comes back as an object with a null DataContainer and is reported to
            // the caller as null.
            if (beratungsanlass.DataContainer == null)
            {
                return null;
            }

            BeratungsanlassTransportable beratungsanlassToRegister = new BeratungsanlassTransportable(
                beratungsanlass);

            return beratungsanlassToRegister;
        }

        /// <summary>
        /// Writes the mandant verwalt info.
        /// </summary>
        /// <param name="mandantVerwaltInfoTransportable">The mandant verwalt info transportable.</param>
        public void WriteMandantVerwaltInfo(IMandantVerwaltInfoTransportable mandantVerwaltInfoTransportable)
        {
            dataManager.WriteMandantVerwaltInfo(mandantVerwaltInfoTransportable);
        }

        /// <summary>
        /// Creates the leistung for sd WinMandant.
        /// </summary>
        /// <param name="daten">The daten.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly",
            MessageId = "WriteBeratungsanlassForWinMandant")]
        public IBeratungsanlassForWinMandant CreateLeistungForWinMandant(IBeratungsanlassForWinMandant daten)
        {
            // The null check runs outside the try block, so a null argument is not turned into an
            // InvalidDataException.
            Guard.ArgumentNotNull(daten, "daten");
            try
            {
                // A null result means no case was written; the else branch then marks the object
                // with id -1 and no status update is sent.
                Data.IBeratungsanlass neuerBeratungsanlass = dataManager.WriteBeratungsanlassForWinMandant(daten);
                if (neuerBeratungsanlass != null)
                {
                    // The database file name is cut off the data path to leave its folder. For
                    // example, "C:\Daten\D_ER_GES.mdf" is lowercased to "c:\daten\d_er_ges.mdf",
                    // and the replace then gives "c:\daten". Lowercasing comes first because
                    // Replace matches case-sensitively.
                    string dataPath = dataManager.DataPath.ToLower(CultureInfo.CurrentCulture);
                    dataPath = dataPath.Replace("\\d_er_ges.mdf", string.Empty);

                    // The case title, the fixed status text "in Bearbeitung" and the last editor
                    // go into the status XML. DateTime.Now is read separately for each of the two
                    // date arguments.
                    string xmlHeaders = lueClientManager.BuildXmlStatus(neuerBeratungsanlass.FallBezeichnung,
                                                                        "in Bearbeitung",
                                                                        DateTime.Now,
                                                                        DateTime.Now,
                                                                        daten.LetzterBearbeiter);
                    // The new case id is passed as the serial number, which lets
                    // DeleteBeratungsanlass find the case later by client GUID and serial number.
                    lueClientManager.UpdateLueState(
                        xmlHeaders,
                        daten.CentralClientGuid.ToString(),
                        "WV001520",
                        daten.ConsultantNumber,
                        daten.ClientNumber,
                        daten.ClientName,
                        dataPath,
                        (int)neuerBeratungsanlass.IdBeratungsanlass,
                        10661L,
                        101L);
                    // The id stored in the passed object is the key that callers use to refer to
                    // the new case.
                    daten.IdBeratungsanlass = (int)neuerBeratungsanlass.IdBeratungsanlass;
                }
                else
                {
                    daten.IdBeratungsanlass = -1;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the write or from the status update, is traced and then
                // rethrown as an InvalidDataException that keeps the original as its inner
                // exception.
                DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Srv.Data");
                throw new InvalidDataException("WriteBeratungsanlassForWinMandant", ex);
            }

            return daten;
        }

        /// <summary>
        /// Creates the empty beratungsanlass for sd win mandant.
        /// </summary>
        /// <returns></returns>
        public IBeratungsanlassForWinMandant CreateEmptyBeratungsanlassForWinMandant()
        {
            return new BeratungsanlassForWinMandant();
        }

        /// <summary>
        /// Saves the beratungsanlass neu.
        /// </summary>
        /// <param name="maskenDaten">The masken daten.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults",
            MessageId = "Torderel.DORVAFEN.Srv.Beratungsanlass.BeratungsanlassDBCommunication")]
        public IBeratungsanlassMaskenDaten SaveBeratungsanlassNeu(IBeratungsanlassMaskenDaten maskenDaten)
        {
            Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

            // The new case is written with its client, owner and service entry; the mask data take
            // back the internal ids the case got.
            Data.IBeratungsanlass beratungsanlass = dataManager.WriteBeratungsanlassNeu(maskenDaten);
            maskenDaten.IdBeratungsanlassIntern = beratungsanlass.IdBeratungsanlassIntern;
            maskenDaten.InternalClientNumber = beratungsanlass.IdMandant;

            return maskenDaten;
        }

        public IBeratungsanlassMaskenDaten SaveBeratungsanlassUpdate(IBeratungsanlassMaskenDaten maskenDaten)
        {
            Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

            // The case is read by its internal id, the fields from the screen data are assigned
            // to it and it is written back. It is disposed when the using block ends.
            using (Data.IBeratungsanlass beratungsanlass =
                dataManager.ReadBeratungsanlassByIdIntern(maskenDaten.IdBeratungsanlassIntern))
            {
                beratungsanlass.FallBezeichnung = maskenDaten.FallBezeichnung;
                beratungsanlass.IdBeratungsanlass = maskenDaten.IdBeratungsanlass;
                // The change time is always set to the current time, not taken from the screen
                // data.
                beratungsanlass.DatAenderung = DateTime.Now;
                beratungsanlass.LetzterBearbeiter = maskenDaten.LetzterBearbeiter;
                dataManager.WriteBeratungsanlass(beratungsanlass);
            }

            return maskenDaten;
        }

        /// <summary>
        /// Deletes the beratungsanlass.
        /// </summary>
        /// <param name="clientGuid">CentralClientGuid.</param>
        /// <param name="componentKey">Key of the component.</param>
        /// <param name="consultantNumber">Beraternummer.</param>
        /// <param name="clientNumber">Mandantennnummer.</param>
        /// <param name="clientName">Mandantenname.</param>
        /// <param name="dataPathAsUnc">The data path as unc.</param>
        /// <param name="serialNumber">Id des Beratungsanlasses.</param>
        /// <param name="progNummer">Die Programmnummer der Leistung.</param>
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Guid")]
        public void DeleteBeratungsanlass(string clientGuid, string componentKey, int consultantNumber, int clientNumber,
                                          string clientName, string dataPathAsUnc, int serialNumber, long progNummer)
        {
            try
            {
                // The wait cursor is set before the GUID is parsed and the records are read.
                Cursor.Current = Cursors.WaitCursor;
                // The Guid constructor throws FormatException for a malformed string and
                // ArgumentNullException for null.
                Guid centralClientGuid = new Guid(clientGuid);
                // A serial number of zero or less makes the method return without reading or
                // deleting anything.
                if (serialNumber > 0)
                {
                    Data.IBeratungsanlass beratungsanlass =
                        dataManager.ReadBeratungsanlassBySddMandantGuid(centralClientGuid, serialNumber);
                    if (beratungsanlass != null)
                    {
                        // The case gives the internal client id, and the data manager then deletes
                        // that client by this id.
                        int idMandant = beratungsanlass.IdMandant;
                        dataManager.DeleteMandant(idMandant);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the mandant leistungen by client consultant number.
        /// </summary>
        /// <param name="currentClientNumber">The current client number.</param>
        /// <param name="currentConsultantNumber">The current consultant number.</param>
        /// <returns></returns>
        public IList<IMandantLeistungenTransportable> ReadMandantLeistungenByClientConsultantNumber(
            string currentClientNumber, string currentConsultantNumber)
        {
            IList<IMandantLeistungenTransportable> mandantLeistungenTransportables =
                new List<IMandantLeistungenTransportable>();
            // Every service record is loaded and then filtered in memory; the result keeps the
            // source order.
            IList<IMandantLeistungenTransportable> alleMandantenLeistungenTransportables =
                dataManager.ReadAlleMandantenLeistungenTransportable();
            foreach (IMandantLeistungenTransportable mandantLeistungenTransportable in alleMandantenLeistungenTransportables)
            {
                // Records without a client number or without a consultant number are skipped.
                if (mandantLeistungenTransportable.Mandantennummer != null)
                {
                    // Numbers are compared as formatted strings. A stored 123 therefore matches
                    // "123" but not "0123" or " 123".
                    if (mandantLeistungenTransportable.Mandantennummer.Value.
                            ToString(CultureInfo.CurrentCulture) == currentClientNumber)
                    {
                        if (mandantLeistungenTransportable.Beraternummer != null)
                        {
                            if (mandantLeistungenTransportable.Beraternummer.Value.
                                    ToString(CultureInfo.CurrentCulture) == currentConsultantNumber)
                            {
                                mandantLeistungenTransportables.Add(mandantLeistungenTransportable);
                            }
                        }
                    }
                }
            }

            return mandantLeistungenTransportables;
        }

        /// <summary>
        /// Updates the mandant leistungen.
        /// </summary>
        /// <param name="mandantLeistung">The mandant leistung.</param>
        public void UpdateMandantLeistungen(IMandantLeistungenTransportable mandantLeistung)
        {
            dataManager.UpdateMandantLeistungen(mandantLeistung);
        }

        #region Nicht mehr verwendet

        /// <summary>
        /// Writes the beratungsanlass.
        /// </summary>
        /// <param name="maskenDaten">The masken daten.</param>
        /// <param name="idMandantInternal">The id mandant internal.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        public Data.IBeratungsanlass WriteBeratungsanlass(IBeratungsanlassMaskenDaten maskenDaten, int idMandantInternal)
        {
            Guard.ArgumentNotNull(maskenDaten, "maskenDaten");
            try
            {
                // The method returns null unless both the internal client id and the case id are
                // -1 or greater.
                if (!(idMandantInternal >= -1 && maskenDaten.IdBeratungsanlass >= -1))
                {
                    return null;
                }

                // The case is loaded by its internal id and its status is set to "in Bearbeitung".
                Data.IBeratungsanlass beratungsanlass = dataManager.GetBeratungsanlass(maskenDaten.IdBeratungsanlassIntern);
                beratungsanlass.BeratungsanlassStatus = "in Bearbeitung";
                return null;
            }
            catch
            {
                throw;
            }
        }

        public long GetNewIdBeratungsanlassZuMdtGuid(Guid mdt)
        {
            return dataManager.GetNewIdBeratungsanlassZuMdtGuid(mdt);
        }

        public bool ExistsIdBeratungsanlassZuMdtGuid(Guid mdt, long idBeratungsanlass)
        {
            // All cases for the client GUID are scanned, and the method returns true as soon as
            // one has the given case id.
            IList<Data.IBeratungsanlass> beratungsanlaesse = dataManager.ReadAngabenBeratungsanlassBySddMandantGuid(mdt);
            foreach (Data.IBeratungsanlass beratungsanlass in beratungsanlaesse)
            {
                if (idBeratungsanlass == beratungsanlass.IdBeratungsanlass)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion Nicht mehr verwendet

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Init(string thisDataPath)
        {
            // Passes the data path to the data manager that every other method here uses.
            dataManager.Init(thisDataPath);
        }

        public void InitConnection(string thisDataPath)
        {
            // Opens the data manager's connection for the given data path, using fixed values for
            // its other two arguments.
            dataManager.InitConnection(thisDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "dataPath")]
        public int NumberOfWinMandantWithoutProductivity(string dataPath)
        {
            return 1;
        }
    }
}
