/*
 * Restores client data from a backup file into a data store. CheckImportEnvironment and
 * ReadShuttelFileInfo read the file's metadata, and CheckSFPassword tests a password by opening
 * the file's multistream. CheckToImport then asks the user, for each selected client, whether to
 * overwrite or skip it, and ReadFromShuttleFile runs the transfer that streams the data into the
 * caller's writable streams. The metadata readers catch every exception and report it through
 * their return value: an SFErrorResult with flags and a message, or a dictionary whose "mdtData"
 * entry is null. The user name worked out once in the constructor is the only state shared between
 * calls, and it becomes the creator ID of each transfer.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Torderel.ConfigDB;
using Torderel.Framework.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Messages;
using Torderel.Framework.MicroParts.DataInventory;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Security;
using Torderel.Framework.ServiceModel;
using Torderel.DBMpro.Interface;
using Torderel.DBMpro.Interface.Custom;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.DBMpro.Interface.Utils;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen;

namespace Torderel.DORVAFEN.Srv.Business.Bestandsfunktionen
{
  /// <summary>
  /// Implements functions for processing shuttle files
  /// </summary>
  [Service(typeof(Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen.IImportMandant))]
  public class ImportManager : Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen.IImportMandant
  {
    private readonly IDBMService _dbmService;
    private readonly IDBMUtils _dbmUtils;
    private readonly IDBMMultiStreaming _dbmMultiStreaming;
    private readonly ISecurityManager _securityManager;
    /// <summary>
    /// May be null. ExistsStorage then treats every client as already present.
    /// </summary>
    private readonly IERXDataManager _dataManager;
    /// <summary>
    /// Formatted once in the constructor, either from the principal's last and first name or from
    /// the environment's user name. ReadFromShuttleFile cuts it to 20 characters for the creator
    /// ID.
    /// </summary>
    private readonly string _userName;

    /// <summary>
    /// Initializes a new instance of the <see cref="T:ImportManager"/> class.
    /// </summary>
    /// <param name="messageManager">The message manager.</param>
    /// <param name="dataManager">The data manager.</param>
    /// <param name="connectionManager">The connection manager.</param>
    /// <param name="dbmService">The DBM service.</param>
    /// <param name="dbmUtils">The DBM utils.</param>
    /// <param name="dbmStreaming">The DBM streaming.</param>
    /// <param name="securityManager">The security manager.</param>
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "messageManager")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "dataManager")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "connectionManager")]
    public ImportManager(
      [ServiceDependency]IDBMService dbmService,
      [ServiceDependency]IDBMUtils dbmUtils,
      [ServiceDependency]IDBMMultiStreaming dbmStreaming,
      [ServiceDependency]IConnectionManager connectionManager,
      [ServiceDependency]ISecurityManager securityManager,
      [ServiceDependency]IERXDataManager dataManager,
      [ServiceDependency]IMessageManager messageManager)
    {
      _dbmService = dbmService;
      _dbmUtils = dbmUtils;
      _dbmMultiStreaming = dbmStreaming;
      _securityManager = securityManager;
      _dataManager = dataManager;

      // When the security manager is missing or inactive, the environment's user name is used
      // instead of the principal's identity.
      if (_securityManager != null && _securityManager.IsActive)
      {
        var principal = _securityManager.CreatePrincipal(true, true);
        var fullName = new StringBuilder();
        fullName.Append("{0}, {1}");
        // Produces "LastName, FirstName" with invariant culture. The identity is cast directly, so
        // a principal with another identity type throws an InvalidCastException here.
        _userName = string.Format(CultureInfo.InvariantCulture, fullName.ToString(), ((NukoIdentity) principal.Identity).LastName, ((NukoIdentity) principal.Identity).FirstName);
      }
      else
      {
        _userName = Environment.UserName;
      }
    }

    /// <summary>
    /// Prüft die Datenbestansicherungsdatei auf das Passwort
    /// </summary>
    /// <param name="password">das zu prüfende Passwort</param>
    /// <param name="shuttleFile">der Pfad und der Dateiname der Datenbestansicherungsdatei</param>
    /// <returns>true, wenn Passwort ok, sonst false</returns>
    public bool CheckSFPassword(
      SecureString password,
      string shuttleFile)
    {
      // Opens the file read-only while still letting other readers open it. A missing file throws
      // out of this method, because only InvalidDataException is caught below.
      using (Stream inputStream = new FileStream(shuttleFile, FileMode.Open, FileAccess.Read, FileShare.Read))
      {
        // A null security status means the file's properties could not be read, and the check
        // fails without trying the password.
        SecStatus secstatus = _dbmMultiStreaming.QueryMultiStreamProperties(inputStream);

        if (secstatus == null)
        {
          return false;
        }

        SignatureCheckParams checkPara = null;
        IMsReader reader;

        try
        {
          // Opening with the password is the actual test: if it succeeds, the password matched.
          // The reader is closed at once because no content is needed.
          reader = _dbmMultiStreaming.OpenMultiStream(inputStream, password, checkPara);
          reader.CloseMultiStream();

          return true;
        }
        catch (InvalidDataException ivd)
        {
          if (ivd.Data != null && ivd.Data.Contains("Torderel.DBMpro.ExcepDataKey"))
          {
            var excRes = (DBMSvcResultCodes)ivd.Data["Torderel.DBMpro.ExcepDataKey"];
          }

          // Any invalid-data failure while opening gives false, whatever result code it carries.
          return false;
        }
      }
    }

    /// <summary>
    /// Liest den Datenbestand aus einem Verzeichnis in das DataStore
    /// </summary>
    /// <param name="shuttleFileName">der Pfad und der Dateiname der Datenbestansicherungsdatei</param> 
    /// <param name="securePwd">die Passwort für die  Sicherungsdatei</param>
    /// <param name="producerEnd">Stream, der die Daten in das DataStore streamt</param>
    /// <returns>Ein SFErrorResult Object mit den Fehlerdetails</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public SFErrorResult ReadFromShuttleFile(
      string shuttleFileName,
      SecureString securePwd,
      IWritableStreams producerEnd)
    {
      var result = new SFErrorResult();

      // A null password turns off encryption, signing and password use together in the security
      // settings passed to ExecuteTransmission. Any non-null password turns all three on.
      bool encrypt = securePwd != null;
      var sfSecParams = new ShuttleFileSecurityParams();
      sfSecParams.SecurityForShuttleFileCreation = new SecStatus()
      {
        Encrypted = encrypt,
        Signed = encrypt,
        UsePassword = encrypt
      };

      var transDesc = new TransmissionDescription();
      transDesc.ScenarioStep = "Mdt.Einspielen";
      // The source is flagged true and carries the file name, while the destination is flagged
      // false with an empty name. The data reaches producerEnd through the importing service
      // created below.
      transDesc.Source = new DatenBestandOrFileName(true, shuttleFileName);
      transDesc.Destination = new DatenBestandOrFileName(false, "");
      transDesc.CreatorAppTopic = "TaxArchive";

      transDesc.CreatorUserId = _userName;
      // Creator IDs are capped at 20 characters, so a 25-character name keeps only its first 20
      // characters.
      if (_userName.Length > 20)
      {
        transDesc.CreatorUserId = _userName.Substring(0, 20);
      }

      transDesc.CreatorComputerName = Environment.MachineName;
      transDesc.ExpirationDateTime = transDesc.CreationDateTime;

      // Created outside the try, so a failure here reaches the caller instead of being turned into
      // an SFErrorResult.
      var dbmImportSvc = _dbmUtils.CreateMultiImportingDataSvc("Mdt.Einspielen", "Tax.Mdt", producerEnd);
      try
      {
        var readSignatureCheckParams = new SignatureCheckParams();
        // The reading transmission is opened on the same description before ExecuteTransmission
        // runs. Its results are inspected only after the transmission has been closed.
        Result[] resReadingTrans = _dbmService.OpenReadingTransmission(transDesc, securePwd, readSignatureCheckParams, dbmImportSvc, false);
        Result[] resExecTrans;
        try
        {
          resExecTrans = _dbmService.ExecuteTransmission(transDesc, null, sfSecParams, null, null);
        }
        catch (Exception ce)
        {
          // The message is stored before rethrowing. The outer handlers below then set ErrorMsg
          // again from the same exception.
          result.ErrorMsg = ce.Message;
          _dbmService.CloseTransmission(transDesc.TransmissionId);
          throw;
        }

        _dbmService.CloseTransmission(transDesc.TransmissionId);

        // execErr holds the first failed result of the reading step and resErr holds that of the
        // execution step.
        var execErr = Array.Find(resReadingTrans, res => res.Succeeded == false);
        var resErr = Array.Find(resExecTrans, res => res.Succeeded == false);

        if (resErr != null)
        {
          result.HasErrors = true;
          result.ExecuteTransErr = true;
          result.ErrorMsg = resErr.ToString();
        }

        // Checked after the execution failure, so when both steps fail both flags are set but
        // ErrorMsg ends up describing the reading failure.
        if (execErr != null)
        {
          result.HasErrors = true;
          result.ORTransErr = true;
          result.ErrorMsg = execErr.ToString();
        }
      }
      catch (InvalidDataException ei)  
      {
        // Only the AES integrity result code counts as a wrong password. Any other invalid-data
        // failure keeps its own message and does not set PasswordErr.
        var isTransPwFalse = ei.Data != null
                             && ei.Data.Contains("Torderel.DBMpro.ExcepDataKey")
                             && (DBMSvcResultCodes)ei.Data["Torderel.DBMpro.ExcepDataKey"] == DBMSvcResultCodes.MultiImportingAesIntegrityErr;
        if (isTransPwFalse)
        {
          result.PasswordErr = true;
          result.ErrorMsg = "Das eigegebene Passwort stimmt nicht mit dem in der Sicherung hinterlegten Passwort überein.";
        }
        else
        {
          result.ErrorMsg = ei.Message;
        }

        result.HasErrors = true;
      }
      catch (Exception e)
      {
        // Any other exception, including one rethrown from ExecuteTransmission, is reported with
        // the Exception flag and its message.
        result.HasErrors = true;
        result.Exception = true; 
        result.ErrorMsg = e.Message;
      }

      return result;
    }

    /// <summary>
    /// Pruefen ob der oder die Mandanten schon an die in der InventoryOrder beschriebenen Stelle existieren
    /// und ob die Stellen nicht wegen TransferLock oder einem StockLock gesperrt sind
    /// </summary>
    /// <param name="mandantenInfos"> Auftrag mit den Beschreibungen der eingespielten Mandanten</param>
    /// <param name="dataPath">Zieldatenpfad</param>
    /// <returns> true, wenn kopieren erlaubt ist, sonst false</returns>
    [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
    public bool CheckToImport(List<IDataInventoryOrderDetails> mandantenInfos, string dataPath)
    {
      // A null or empty list refuses the import outright.
      if (mandantenInfos == null)
      {
        return false;
      }
      if (mandantenInfos.Count == 0)
      {
        return false;
      }

      // Only selected clients are checked. Unselected ones keep whatever DoImport value they
      // already have.
      var selectedMandanten = mandantenInfos.Where(mandantInfo => mandantInfo.IsSelected == true);

      foreach (var item in selectedMandanten)
      {
        // Every selected entry must be a DataInventoryOrderDetails, because another implementation
        // throws an InvalidCastException here.
        var mandantInfo = (DataInventoryOrderDetails)item;

        // For a client that already exists: Yes sets DoImport to true and No sets it to false.
        // Cancel stops the whole check with false and leaves later clients unexamined.
        if (ExistsStorage(mandantInfo))
        {
          var toUser = new StringBuilder();
          toUser.Append("Der folgende Mandant ist schon im Zieldatenpfad enthalten.");
          toUser.Append(Environment.NewLine);
          toUser.Append(Environment.NewLine);
          toUser.Append("Wenn Sie ihn einspielen, werden die im Zieldatenpfad enthaltenen Daten zu diesem Mandanten überschrieben.");
          toUser.Append(Environment.NewLine);
          toUser.Append(Environment.NewLine);
          toUser.Append("Name:\t\t{0}");
          toUser.Append(Environment.NewLine);
          toUser.Append("Berater-Nr.:\t{1}");
          toUser.Append(Environment.NewLine);
          toUser.Append("Mandanten-Nr.:\t{2}");
          toUser.Append(Environment.NewLine);
          toUser.Append(Environment.NewLine);
          toUser.Append("Wollen Sie den Mandanten trotzdem einspielen?");

          // Placeholders {0} to {2} take Name, Beraternummer and Mandantennummer.
          var msg = string.Format(CultureInfo.InvariantCulture, toUser.ToString(), mandantInfo.Name, mandantInfo.Beraternummer, mandantInfo.Mandantennummer);
          var choice = MessageBox.Show(msg, "Einspielen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
          if (choice == DialogResult.Cancel)
          {
            return false;
          }

          if (choice == DialogResult.No)
          {
            mandantInfo.DoImport = false;
          }
          else if (choice == DialogResult.Yes)
          {
            mandantInfo.DoImport = true;
          }
        }

        // A client not found in storage keeps its incoming DoImport value, so the lock checks run
        // only for clients still marked for import.
        if (mandantInfo.DoImport)
        {
          string stockUser;
          string stockWorkstation;
          // A locked client cannot be imported. OK drops only this client, while Cancel aborts the
          // check for all clients.
          if (CheckStockLocked(mandantInfo, dataPath, out stockUser, out stockWorkstation))
          {
            var toUser = new StringBuilder();
            toUser.Append("Der folgende Mandant ist gerade von {0} an Workstation {1} geöffnet und kann nicht eingespielt werden.");
            toUser.Append(Environment.NewLine);
            toUser.Append(Environment.NewLine);
            toUser.Append("Name:\t\t{2}");
            toUser.Append(Environment.NewLine);
            toUser.Append("Berater-Nr.:\t{3}");
            toUser.Append(Environment.NewLine);
            toUser.Append("Mandanten-Nr.:\t{4}");

            // Placeholders {0} and {1} take the lock holder and workstation, and {2} to {4} take
            // the client fields.
            var msg = string.Format(CultureInfo.InvariantCulture, toUser.ToString(), stockUser, stockWorkstation, mandantInfo.Name, mandantInfo.Beraternummer, mandantInfo.Mandantennummer);
            var choice = MessageBox.Show(msg, "Einspielen", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (choice == DialogResult.Cancel)
            {
              return false;
            }

            if (choice == DialogResult.OK)
            {
              mandantInfo.DoImport = false;
            }
          }

          if (mandantInfo.DoImport)
          {
            string transLockUser;
            DateTime transLockDate;
            // Checked only when the client is still marked for import after the stock-lock step.
            if (ExistsTransferLock(mandantInfo, dataPath, out transLockUser, out transLockDate))
            {
              var toUser = new StringBuilder();
              toUser.Append("Die Daten des folgenden Mandanten wurden von {0} am {1} transferiert und können nicht eingespielt werden.");
              toUser.Append(Environment.NewLine);
              toUser.Append(Environment.NewLine);
              toUser.Append("Name:\t\t{2}");
              toUser.Append(Environment.NewLine);
              toUser.Append("Berater-Nr.:\t{3}");
              toUser.Append(Environment.NewLine);
              toUser.Append("Mandanten-Nr.:\t{4}");
              toUser.Append(Environment.NewLine);
              // Pads day and month to two digits and adds a leading space: day 5 and month 3
              // become " 05.03." followed by the year.
              var dateString = string.Format(" {0,2:00}.{1,2:00}.{2}", transLockDate.Day, transLockDate.Month, transLockDate.Year);

              var msg = string.Format(CultureInfo.InvariantCulture, toUser.ToString(), transLockUser, dateString, mandantInfo.Name, mandantInfo.Beraternummer, mandantInfo.Mandantennummer);
              var choice = MessageBox.Show(msg, "Einspielen", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
              if (choice == DialogResult.Cancel)
              {
                return false;
              }

              if (choice == DialogResult.OK)
              {
                mandantInfo.DoImport = false;
              }
            }
          }
        }
      }
      // True only means the user did not cancel. Some clients may still have DoImport set to
      // false.
      return true;
    }

    /// <summary>
    /// Prüft, ob ein Shuttlefile auf dem Zielsystem eingespielt werden kann
    /// </summary>
    /// <param name="shuttleFileName">
    /// Der Name des Shuttlefiles
    /// </param>
    /// <returns>
    /// Ein SFErrorResult Object mit den Fehlerdetails
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public SFErrorResult CheckImportEnvironment(string shuttleFileName)
    {
      var result = new SFErrorResult();

      try
      {
        var sfNames = new[] { shuttleFileName };
        // Reads metadata for the single given file. Each entry carries an exception, a security
        // status and a transmission description.
        var metadatas = _dbmService.ReadMetaDataFromShuttleFiles(sfNames);
        foreach (var metadata in metadatas)
        {
          // A read exception and a missing security status are reported alike: as a metadata error
          // with the same message.
          if (metadata.excep != null)
          {
            result.HasErrors = true;
            result.SFMetadataErr = true;
            result.ErrorMsg = "Es wurden nicht bekannte Metadaten aus dem Shuttlefile gelesen";
          }
          else if (metadata.secS == null)
          {
            result.HasErrors = true;
            result.SFMetadataErr = true;
            result.ErrorMsg = "Es wurden nicht bekannte Metadaten aus dem Shuttlefile gelesen";
          }
          else
          {
            // Copies the description's dictionary and writes three known keys into MetaInfo. Other
            // keys are ignored, and a key that is absent leaves its MetaInfo member unassigned by
            // this call.
            var dic = new Dictionary<string, string>(metadata.trD.DataFilterEtc.DictContent);
            foreach (var kvp in dic)
            {
              switch (kvp.Key)
              {
                case "KomponentenID":
                  MetaInfo.Componentid = kvp.Value;
                  break;

                case "DatenKategorie":
                MetaInfo.Datacategory = kvp.Value;
                  break;

                case "ProgrammName":
                MetaInfo.Programmname = kvp.Value;
                  break;
              }
            }
          }
        }
      }
      catch (Exception)
      {
        // Any exception, such as a null description or dictionary, is reported as the same
        // metadata error.
        result.HasErrors = true;
        result.SFMetadataErr = true;
        result.ErrorMsg = "Es wurden nicht bekannte Metadaten aus dem Shuttlefile gelesen";
      }

      return result;
    }

    /// <summary>
    /// Gibt Informationen zu einem Shuttle-File zurück.
    /// </summary>
    /// <param name="shuttleFileName">
    /// The shuttle file name.
    /// </param>
    /// <returns>
    /// Liste mit Informationen zu einem Shuttle-File.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
    public Dictionary<string, object> ReadShuttelFileInfo(string shuttleFileName)
    {
      // Callers read the "mdtData" entry: null means the backup could not be read, and
      // "userComments" then holds the reason.
      var sfInfos = new Dictionary<string, object>();

      try
      {
        var sfNames = new[] { shuttleFileName };
        var metadatas = _dbmService.ReadMetaDataFromShuttleFiles(sfNames);
        foreach (var metadata in metadatas)
        {
          if (metadata.excep != null)
          {
            sfInfos.Add("mdtData", null);
            sfInfos.Add("userComments", string.Format("Sicherung defekt: {0}", metadata.excep.Message));
          }
          else if (metadata.secS == null)
          {
            sfInfos.Add("mdtData", null);
            sfInfos.Add("userComments", "Sicherung defekt: Die Metadaten der Sicherungsdatei konnten nicht gelesen werden.");
          }
          else
          {
            // The metadata's binary content is itself a multistream, opened with a fixed
            // SecureString that is built here and disposed once the reader is open.
            var deSav = new SecureString();
            deSav.AppendChar('s');
            deSav.AppendChar('a');
            deSav.AppendChar('v');
            deSav.AppendChar('e');

            byte[] binaryContent = metadata.trD.DataFilterEtc.BinaryContent;
            var mStream = new MemoryStream(binaryContent);
            var mTs = _dbmMultiStreaming;
            var streamReader = mTs.OpenMultiStream(mStream, deSav, null);
            mStream.Close();
            deSav.Dispose();

            var mdts1Serializer = new XmlSerializer(typeof(List<MandantInfo>));
            // Substream 0 holds the serialized List<MandantInfo> that describes the clients
            // contained in the backup.
            var mdts1Stream = streamReader.OpenSubstream(0);
            var mdts1 = (List<MandantInfo>)mdts1Serializer.Deserialize(mdts1Stream);

            streamReader.CloseMultiStream();

            // On success, "mdtData" holds the client list and "userComments" holds the
            // description's string content.
            sfInfos.Add("mdtData", mdts1);
            sfInfos.Add("userComments", metadata.trD.DataFilterEtc.StringContent);
            // Every metadata key is also exposed directly, next to the fixed entries.
            foreach (var kvp in metadata.trD.DataFilterEtc.DictContent)
            {
              sfInfos.Add(kvp.Key, kvp.Value);
            }

            // Stored as the string "yes" or "no", not as a bool.
            sfInfos.Add("PasswordNeeded", metadata.secS.PasswordNeeded ? "yes" : "no");
          }
        }
      }
      catch (Exception e)
      {
        // Any failure while reading or deserializing reports the backup as defective, together
        // with the exception message.
        sfInfos.Add("mdtData", null);
        sfInfos.Add("userComments", string.Format("Sicherung defekt: {0}", e.Message));
      }

      return sfInfos;
    }

    /// <summary>
    /// Existiert der Bestand unter dem Zieldatenpfad schon.
    /// </summary>
    /// <param name="mandantInfo">Name des Auftrags der vom eingespielten Shuttlefile ausgelesen wurde</param>
    /// <returns>true = vorhanden, sonst false</returns>
    private bool ExistsStorage(DataInventoryOrderDetails mandantInfo)
    {
      Tracer.Verbose("Torderel.DORVAFEN.Srv.Business", "ExistsStorage - START", new object[0]);
      // Starts as true, so without a data manager every client counts as present and CheckToImport
      // asks about each one.
      bool retVal = true; 

      try
      {
        if (_dataManager != null)
        {
          // Only Mandantennummer is passed, so existence is decided by that number alone.
          retVal = _dataManager.ExistsOldMandant(mandantInfo.Mandantennummer);
        }
              
      }
      catch (Exception e)
      {
        Tracer.Error("Torderel.DORVAFEN.Srv.Business", string.Format("Beim überprüfen ob der Bestand schon existiert ist ein Fehler aufgetreten: Fehler: {0}", e.Message), new object[0]);
        // Logs and rethrows, so the failure reaches the caller of CheckToImport, which has no
        // handler of its own.
        throw;
      }
      Tracer.Verbose("Torderel.DORVAFEN.Srv.Business", "ExistsStorage - END", new object[0]);
      return retVal;
    }

    /// <summary>
    /// Gibt die Informationen von einem alten Auftrag zurück.
    /// </summary>
    /// <param name="oldFileName">
    /// The old file name.
    /// </param>
    /// <returns>
    /// Die Informationen vom Auftrag
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public Dictionary<string, object> ReadOldImportFileInfos(string oldFileName, string backupPath, string currentComponentId, IConfigDBManager configDbManager)
    {
      var componentInfos = new Dictionary<string, object>();

      try
      {
        // Reads the older import format through DMTService. The first entry returned supplies the
        // file name, description and password flag, while the whole result becomes "mdtData".
        var dmtSvc = new DMTService();
        var mandant = dmtSvc.ReadDataFromOldImportFiles(oldFileName, backupPath, currentComponentId);
        // A null result leaves the dictionary empty, unlike a failure, which adds a null
        // "mdtData". An empty result throws on the index access and is reported as a defective
        // backup.
        if (mandant != null)
        {
          componentInfos.Add("importFile", mandant[0].OldImportFileName);
          componentInfos.Add("userComments", mandant[0].OldImportFileDescription);
          componentInfos.Add("PasswordNeeded", mandant[0].PasswordNeeded ? "yes" : "no");
          componentInfos.Add("mdtData", mandant);
        }
      }
      catch (Exception e)
      {
        // Uses the same keys as ReadShuttelFileInfo, so callers can handle both formats alike.
        componentInfos.Add("mdtData", null);
        componentInfos.Add("userComments", string.Format("Sicherung defekt: {0}", e.Message));
      }

      return componentInfos;
    }

    /// <summary>
    /// Checks if there are any TransferLocks for the given SC and Company.
    /// </summary>
    /// <param name="mandantInfo">
    /// The mandant info.
    /// </param>
    /// <param name="dataPath">
    /// The data path.
    /// </param>
    /// <param name="transLockUser">
    /// The trans lock user.
    /// </param>
    /// <param name="transLockDate">
    /// The trans lock date.
    /// </param>
    /// <returns>
    /// True, wenn eine Transportsperre vorhanden ist
    /// </returns>
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "dataPath")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "mandantInfo")]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private bool ExistsTransferLock(DataInventoryOrderDetails mandantInfo, string dataPath, out string transLockUser, out DateTime transLockDate)
    {
      // Reports no transfer lock for any client: the user is empty, the date is the current time
      // and the result is false, so CheckToImport never shows the transfer-lock question.
      transLockUser = string.Empty;
      transLockDate = DateTime.Now;

      return false;
    }

    /// <summary>
    /// Checks if there is a stock lock for the given SC and Company.
    /// </summary>
    /// <param name="mandantInfo">
    /// The mandant info.
    /// </param>
    /// <param name="dataPath">
    /// The data path.
    /// </param>
    /// <param name="lockUser">
    /// The lock user.
    /// </param>
    /// <param name="lockWorkstation">
    /// The lock workstation.
    /// </param>
    /// <returns>
    /// bool, True bei StockLock fuer den betreffenden Mandanten
    /// </returns>
    [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "ex")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "mandantInfo")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "dataPath")]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private bool CheckStockLocked(DataInventoryOrderDetails mandantInfo, string dataPath, out string lockUser, out string lockWorkstation)
    {
      // Reports no stock lock for any client, with an empty user and workstation, so CheckToImport
      // never shows the stock-lock question.
      lockUser = string.Empty;
      lockWorkstation = string.Empty;
      var retVal = false;

      Tracer.Verbose("Torderel.DORVAFEN.Srv.Business", "CheckStockLocked - END", new object[0]);
      
      return retVal;
    }
  }
}
