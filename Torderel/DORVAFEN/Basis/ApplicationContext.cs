/*
 * Holds the start state of one application session: client GUID, consultant, client and central
 * client numbers, serial number and case identifiers. Values are either pushed in by
 * InitFromDirectStart from a start dictionary or pulled on first read from the integration context
 * and the client manager. Both of those services are fetched from the root work item's services
 * and cached. The data path comes from the integration context's "DataPath" value, with the data
 * path manager as fallback. Program and config directories come from the component the environment
 * manager returns for the application's component key. The completeness properties tell callers
 * whether enough keys are present to start.
 */
namespace Torderel.DORVAFEN.Basis
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Globalization;
  using System.IO;
  using System.Threading;
  using Torderel.Framework;
  using Torderel.Framework.Environment;
  using Torderel.Framework.PlugInModel;
  using Torderel.Framework.ServiceModel;
  using Torderel.Framework.WorkItemModel;
  using Torderel.DORVAFEN.Basis.Globals;

  /// <summary>
  /// The Service attribute registers this class as the IApplicationContext implementation.
  /// </summary>
  [Service(typeof(IApplicationContext))]
  public class ApplicationContext : WorkItem, IApplicationContext
  {
    #region Constants and Fields

    /// <summary>
    /// Holds the whole identification object. It supplies the component keys used in the
    /// constructor and is returned by ApplicationIdentification.
    /// </summary>
    private readonly IApplicationIdentification applicationComponentKey;
    private readonly IEnvironmentManager environmentManager;
    /// <summary>
    /// Stays null when either constructor argument was null. ProgramDirectory, ConfigDirectory,
    /// ProgramBannerText and CompVersion dereference it without a check, so they need both
    /// arguments to have been non-null.
    /// </summary>
    private readonly IComponent AppComponent;

    [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
    private readonly IComponent ServiceComponent;
   
    private IIntegrationContextManager integrationContextManager;
    private IERXLUEClientManager lueClientManager;
    private IERXDataPathManager dataPathManager;
    
    private string userTempWorkingDirectory = string.Empty;
    private Guid theClientGuid = MagicNumbers.UninitializedGuid;
    /// <summary>
    /// The CentralClientNumber getter reloads this value from the client manager while it is 0 or
    /// -1.
    /// </summary>
    private int centralClientNumber = -1;
    private int consultantNumber = -1;
    /// <summary>
    /// The completeness checks compare this against -1, while the ClientNumber getter only queries
    /// the client manager when it is 0.
    /// </summary>
    private int clientNumber = -1;
    private int serialNumber = -1;
    private string fallbezeichnung = string.Empty;
    private string leistungsbezeichnung = string.Empty;
    /// <summary>
    /// Starts at 0, while its getter only consults the integration context when the value is -1.
    /// The lookup therefore runs only after -1 has been assigned through the setter.
    /// </summary>
    private int idBeratungsanlassIntern;
    private int internalClientNumber = -1;
    private int processId;
    private int idPlanfall;
    private bool isSilent;
    private bool isSzenario;
    private string clientName = string.Empty;
    
    [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
    private string clientFirstName = string.Empty;

    private int idEigentuemer = -1;
    private int programNumber = -1;
    private string actionId = string.Empty;

    private bool ddmaInstalliert = false;
    private Guid dataPathGuid = MagicNumbers.UninitializedGuid;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Both dependencies are injected by the framework. The component lookups run only when both
    /// are non-null.
    /// </summary>
    public ApplicationContext([ServiceDependency] IApplicationIdentification applicationIdentification, [ServiceDependency] IEnvironmentManager environmentManager)
    {
        this.applicationComponentKey = applicationIdentification;

        this.environmentManager = environmentManager;

        IEnvironmentManager manager = this.environmentManager;
        if (manager != null && applicationIdentification != null)
        {
            this.AppComponent = manager.GetComponent(applicationIdentification.ComponentKey);
        }

        if (manager != null && applicationIdentification != null)
        {
            this.ServiceComponent = manager.GetComponent(applicationIdentification.ServiceComponentKey);
        }
    }

    #endregion

    #region IApplicationContext Members

    /// <summary>
    /// Recomputed on every read, not cached. The integration context value wins, and the data path
    /// manager is asked only when that value is missing or DBNull. The key passed to the manager is
    /// the same literal that ApplicationIdentification.DataComponentKey returns.
    /// </summary>
    public string DataPath
    {
      get
      {
        var dataPath = string.Empty;
        var result = this.IntegrationContextManager.GetContextValue("DataPath");
        if (result != null && result != DBNull.Value)
        {
          // A non-string context value yields null here. The null passes through, and trimming is
          // skipped.
          dataPath = result as string;
        }
        else
        {
          var manager = this.DataPathManager;
          if (manager != null)
          {
              dataPath = manager.GetDataActiveDataPath("W0000213", "Daten");
          }
        }

        // The result is trimmed. It stays empty when no data path manager is available.
        if (dataPath != null)
        {
          dataPath = dataPath.Trim();
        }

        return dataPath;
      }
    }

    /// <summary>
    /// Erstellt fuer den Aufruf des Vorabrechners den Speicherplatz des Vorabrechners.
    /// </summary>
    public string ProgPathVorabrechner
    {
      // Not cached. Returns an empty string when no data path manager is available; otherwise
      // returns the manager's value, trimmed.
      get
      {
        var progPathVorabrechner = string.Empty;
        var manager = this.DataPathManager;
        if (manager != null)
        {
           progPathVorabrechner = manager.GetProgPathVorabrechner;
        }

        if (progPathVorabrechner != null)
        {
            progPathVorabrechner = progPathVorabrechner.Trim();
        }
        return progPathVorabrechner;
      }
    }

    // B043426: Initialisieren fuer Direktstart- und Details-Button
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public void InitFromDirectStart(IDictionary<string, object> values)
    {
      // A null dictionary leaves every field unchanged.
      if (values == null)
      {
        return;
      }

      // Every key is optional. An absent key, and for most keys an empty value, keeps the field's
      // previous value.
      if (values.ContainsKey("ClientId"))
      {
        string clientIdAsString = values["ClientId"].ToString();
        if (!string.IsNullOrEmpty(clientIdAsString))
        {
            // new Guid throws FormatException when the text is not a GUID.
            this.theClientGuid = new Guid(clientIdAsString);
        }
      }

      if (values.ContainsKey("ZMSDNumber"))
      {
        string zmsdNumber = values["ZMSDNumber"].ToString();
          // Unlike the other keys, an empty value is not skipped here, and the number is parsed
          // with the invariant culture rather than the current one.
          this.centralClientNumber = Convert.ToInt32(zmsdNumber, CultureInfo.InvariantCulture);
      }

      if (values.ContainsKey("ConsultantNumber"))
      {
        string consultantNumberAsString = values["ConsultantNumber"].ToString();
        if (!string.IsNullOrEmpty(consultantNumberAsString))
        {
          this.consultantNumber = Convert.ToInt32(consultantNumberAsString, Thread.CurrentThread.CurrentCulture);
        }
      }

      if (values.ContainsKey("ClientNumber"))
      {
        string clientNumberAsString = values["ClientNumber"].ToString();
        if (!string.IsNullOrEmpty(clientNumberAsString))
        {
          this.clientNumber = Convert.ToInt32(clientNumberAsString, Thread.CurrentThread.CurrentCulture);
        }
      }

      if (values.ContainsKey("SerialNumber"))
      {
        string serialNumberAsString = values["SerialNumber"].ToString();
        if (!string.IsNullOrEmpty(serialNumberAsString))
        {
          this.serialNumber = Convert.ToInt32(serialNumberAsString, Thread.CurrentThread.CurrentCulture);
        }
      }

      if (values.ContainsKey("ProgramNummer"))
      {
        string programNumberAsString = values["ProgramNummer"].ToString();
        if (!string.IsNullOrEmpty(programNumberAsString))
        {
          this.programNumber = Convert.ToInt32(programNumberAsString, Thread.CurrentThread.CurrentCulture);
        }
      }

      // ActionId copies the already parsed client number into the central client number,
      // overriding ZMSDNumber. For example, ClientNumber "4711", ZMSDNumber "12" and any ActionId
      // leave centralClientNumber at 4711. ClientNumber must therefore be handled before this
      // step.
      if (values.ContainsKey("ActionId"))
      {
        this.actionId = values["ActionId"] as string;
        this.centralClientNumber = this.clientNumber;
      }

      if (values.ContainsKey("DataPathGuid"))
      {
        string dataPathGuidAsString = values["DataPathGuid"].ToString();
        if (!string.IsNullOrEmpty(dataPathGuidAsString))
        {
            this.dataPathGuid = new Guid(dataPathGuidAsString);
        }
      }

      if (values.ContainsKey("IdMandantIntern"))
      {
        string idMandantIntern = values["IdMandantIntern"].ToString();
        if (!string.IsNullOrEmpty(idMandantIntern))
        {
            this.internalClientNumber = Int32.Parse(idMandantIntern, CultureInfo.CurrentCulture);
        }
      }

      if (values.ContainsKey("IdPlanfall"))
      {
        string idPlanfall = values["IdPlanfall"].ToString();
        if (!string.IsNullOrEmpty(idPlanfall))
        {
          // Goes through the property setter, which only stores the field.
          this.IdPlanfall = Int32.Parse(idPlanfall, CultureInfo.CurrentCulture);
        }
      }

      if (values.ContainsKey("IsSzenario"))
      {
        string isSzenario = values["IsSzenario"].ToString();
        if (!string.IsNullOrEmpty(isSzenario))
        {
          int isSzenarioValue = Int32.Parse(isSzenario, CultureInfo.CurrentCulture);
          // Only the value 1 sets the flag. For example, "0" or "2" clears it, and non-numeric
          // text throws FormatException.
          this.IsSzenario = isSzenarioValue == 1;
        }
      }

      if (values.ContainsKey("IdEigentuemer"))
      {
        string idEigentuemer = values["IdEigentuemer"].ToString();
        if (!string.IsNullOrEmpty(idEigentuemer))
        {
          this.IdEigentuemer = Int32.Parse(idEigentuemer, CultureInfo.CurrentCulture);
        }
      }

      if (values.ContainsKey("CallSilent"))
      {
        string callSilent = values["CallSilent"].ToString();
        if (!string.IsNullOrEmpty(callSilent))
        {
          int callSilentValue = Int32.Parse(callSilent, CultureInfo.CurrentCulture);
          // Same rule as IsSzenario: only 1 turns silent mode on.
          this.IsSilent = callSilentValue == 1;
        }
      }

      if (values.ContainsKey("MdtVorname"))
      {
        this.clientFirstName = values["MdtVorname"].ToString();
      }
    }

    public bool AreStartKeysAndPathComplete
    {
      get
      {
        // Reading these properties has side effects. DataPath and ClientGuid query the integration
        // context, and SerialNumber may write back into it. The serial number tested is the stored
        // field, which InitFromDirectStart or the setter supplies.
        if (string.IsNullOrEmpty(this.DataPath) || this.ClientGuid == MagicNumbers.UninitializedGuid || this.SerialNumber == -1)
        {
          return false;
        }

        return true;
      }
    }

    public bool ArePrerequisitesComplete
    {
      get
      {
        // The || short-circuits, so the remaining getters, and any client-manager lookups they
        // trigger, run only when the start keys and path are complete.
        if (!this.AreStartKeysAndPathComplete || this.IdBeratungsanlassIntern == -1 || this.ConsultantNumber == -1 || this.ClientNumber == -1)
        {
          return false;
        }

        return true;
      }
    }

    public string DataPathAsUnc
    {
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      get
      {
          return null;
      }
    }

    public string DBPathDBName
    {
      get
      {
        if (!string.IsNullOrEmpty(this.DataPath))
        {
          // Yields the file D_ER_GES.MDF inside the current data path. Because DataPath is read
          // twice, the context is queried twice.
          return Path.Combine(this.DataPath, "D_ER_GES.MDF");
        }

        return string.Empty;
      }
    }

    // Note: this is the path to the program DIRECTORY, not to the actual exe name
    public string ProgramDirectory
    {
      get
      {
        return this.AppComponent.ProgPath;
      }
    }

    // The directory of the running program itself, whatever component the environment names.
    public string ProgramDirectoryWin
    {
      get
      {
        return AppDomain.CurrentDomain.BaseDirectory;
      }
    }

    public string ConfigDirectory
    {
      get
      {
        return this.AppComponent.ConfigPath;
      }
    }

    public string UserTempWorkingDirectory
    {
      get
      {
        if (string.IsNullOrEmpty(this.userTempWorkingDirectory))
        {
          var directoryName = this.CreateMandantUniqueDirectoryName;
        }

        // Only the setter fills this field, so the value stays empty until a caller assigns it.
        return this.userTempWorkingDirectory;
      }

      set
      {
        this.userTempWorkingDirectory = value;
      }
    }

    public string CreateMandantUniqueDirectoryName
    {
      get
      {
        // Returns null while IdBeratungsanlassIntern is -1.
        if (this.IdBeratungsanlassIntern == -1)
        {
          return null;
        }
        // Central numbers of 1,000,000,000 or more are replaced by -1. For example, client 4711,
        // consultant 123, central 2000000000 and id 5 give "4711-123--1-5".
        int zmsdnumber = this.CentralClientNumber < 1000000000 ? this.CentralClientNumber : -1;
        string name = string.Format(Thread.CurrentThread.CurrentCulture, "{0}-{1}-{2}-{3}", this.ClientNumber, this.ConsultantNumber
            , zmsdnumber, this.IdBeratungsanlassIntern);
        return name;
      }
    }

    public IApplicationIdentification ApplicationIdentification
    {
      get
      {
        return this.applicationComponentKey;
      }
    }

    /// <summary>
    /// Resolved from the root work item's services on first use and cached. A null result is looked
    /// up again on the next read.
    /// </summary>
    public IIntegrationContextManager IntegrationContextManager
    {
      get
      {
        if (this.integrationContextManager == null)
        {
          this.integrationContextManager = this.RootWorkItem.Services.Get<IIntegrationContextManager>();
        }

        return this.integrationContextManager;
      }
    }

    public IERXLUEClientManager LueClientManager
    {
      get
      {
        if (this.lueClientManager == null)
        {
          this.lueClientManager = this.RootWorkItem.Services.Get<IERXLUEClientManager>();
        }

        return this.lueClientManager;
      }
    }

    public Guid ClientGuid
    {
      get
      {

        // Loaded from the context's "ClientId" once, while the field still holds the uninitialized
        // marker. A missing or DBNull value stores Guid.Empty instead.
        if (this.theClientGuid == MagicNumbers.UninitializedGuid)
        {
          Guid result = Guid.Empty;
          object value = this.IntegrationContextManager.GetContextValue("ClientId");
          if (value != null && value != DBNull.Value)
          {
            // The cast throws InvalidCastException when the context value is not a string.
            result = new Guid((string)value);
          }

          this.theClientGuid = result;
        }

        return this.theClientGuid;
      }

      set
      {
        // Rebuilds the GUID from its string form.
        this.theClientGuid = new Guid(value.ToString());
      }
    }

    public string ClientName
    {
      get
      {
        // Cached once the client manager returns a non-empty name. Empty results are asked for
        // again on every read.
        if (string.IsNullOrEmpty(this.clientName))
        {
          this.clientName = this.LueClientManager.ClientName(this.ClientGuid);
        }

        return this.clientName;
      }

      set
      {
        this.clientName = value;
      }
    }

    public int ClientNumber
    {
      get
      {
        // Only a stored 0 triggers the lookup. The initial -1 is returned as is.
        if (this.clientNumber == 0)
        {
          this.clientNumber = this.LueClientManager.ClientNumber(this.ClientGuid);
        }

        return this.clientNumber;
      }

      set
      {
        this.clientNumber = value;
      }
    }

    public int ConsultantNumber
    {
      get
      {
        // Same lazy pattern as ClientNumber, keyed on 0.
        if (this.consultantNumber == 0)
        {
          this.consultantNumber = this.LueClientManager.ClientNumber(this.ClientGuid);
        }

        return this.consultantNumber;
      }

      set
      {
        this.consultantNumber = value;
      }
    }

    public int CentralClientNumber
    {
      get
      {
        // The lookup result is cached unless the client manager itself returns 0 or -1, in which
        // case the next read asks again.
        if (this.centralClientNumber == 0 || this.centralClientNumber == -1)
        {
          this.centralClientNumber = this.LueClientManager.CentralClientNumber(this.ClientGuid);
        }

        return this.centralClientNumber;
      }

      set
      {
        this.centralClientNumber = value;
      }
    }

    public int InternalClientNumber
    {
      get
      {
        return this.internalClientNumber;
      }

      set
      {
        this.internalClientNumber = value;
      }
    }

    public string LeistungsBezeichnung
    {
      get
      {
        // Cached after the first non-empty result from the client manager.
        if (string.IsNullOrEmpty(this.leistungsbezeichnung))
        {
          this.leistungsbezeichnung = this.LueClientManager.LeistungsBezeichnung(this.ClientGuid);
        }

        return this.leistungsbezeichnung;
      }
    }

    public Guid DataPathGuid
    {
      get
      {
        return this.dataPathGuid;
      }
    }

    public int ProgramNumber
    {
      get
      {
        // Rereads the context on every call. When the value is empty, the last stored number is
        // returned: the one from InitFromDirectStart, or -1.
        var result = this.IntegrationContextManager.GetContextValue("ProgramNummer");
        string programNumberAsString = result.ToString();
        if (!string.IsNullOrEmpty(programNumberAsString))
        {
          this.programNumber = Convert.ToInt32(programNumberAsString, Thread.CurrentThread.CurrentCulture);
        }

        return this.programNumber;
      }
    }

    public string ActionId
    {
      get
      {
        return this.actionId;
      }
    }

    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public int SerialNumber
    {
      get
      {
        int serialNumberValue = -1;
        // Takes a copy of all context values first; it is written back only in the non-positive
        // branch below.
        Dictionary<string, object> d = this.IntegrationContextManager.GetContextValues();
        string serialNumberAsString = string.Empty;
        try
        {
          // Any exception from the read is swallowed and leaves the string empty.
          serialNumberAsString = this.IntegrationContextManager.GetContextValue("SerialNumber").ToString();
        }
        catch
        {
            // ignore
        }

        if (!string.IsNullOrEmpty(serialNumberAsString))
        {
          // Lies outside the try block, so non-numeric text throws FormatException to the caller.
          serialNumberValue = Convert.ToInt32(serialNumberAsString, Thread.CurrentThread.CurrentCulture);
        }

        // A missing or non-positive value is written back into the context. For example, an absent
        // key gives -1, and "SerialNumber" = -1 is stored via TryChangeContextValues.
        if (serialNumberValue <= 0)
        {
          d["SerialNumber"] = serialNumberValue;
          this.IntegrationContextManager.TryChangeContextValues(d);
        }

        // Returns the stored field, not the value read from the context.
        return this.serialNumber;
      }
      set
      {
          this.serialNumber = value;
      }
    }

    /// <summary>
    /// Gets or sets the FallBezeichnung.
    /// </summary>
    public string FallBezeichnung
    {
      get
      {
        return this.fallbezeichnung;
      }

      set
      {
        this.fallbezeichnung = value;
      }
    }

    /// <summary>
    /// Gets or sets id of Beratungsanlass
    /// </summary>
    public int IdBeratungsanlassIntern
    {
      get
      {
        if (this.idBeratungsanlassIntern == -1)
        {
          Dictionary<string, object> d = this.IntegrationContextManager.GetContextValues();
          string idBeratungsanlassInternAsString = null;
          object value = this.IntegrationContextManager.GetContextValue("IdBeratungsanlassIntern");
          // DBNull passes this check, but its ToString is empty, so it is treated like a missing
          // value.
          if (value != null)
          {
            idBeratungsanlassInternAsString = value.ToString();
          }

          if (!string.IsNullOrEmpty(idBeratungsanlassInternAsString))
          {
            this.idBeratungsanlassIntern = Convert.ToInt32(idBeratungsanlassInternAsString, Thread.CurrentThread.CurrentCulture);
          }

          if (this.idBeratungsanlassIntern < 0)
          {
              // The read exists for its side effect: SerialNumber may write a serial number back
              // into the context.
              int? serialNumber = this.SerialNumber;
          }

          // The id is written back even when it is still -1, so the context holds the key after
          // the first lookup.
          d["IdBeratungsanlassIntern"] = this.idBeratungsanlassIntern;
          this.IntegrationContextManager.TryChangeContextValues(d);
        }

        return this.idBeratungsanlassIntern;
      }

      set
      {
        this.idBeratungsanlassIntern = value;
      }
    }

    public string CreateProgramTitle()
    {
      // For example, client 4711 gives "4711 / " followed by the client name. Both parts may
      // trigger client-manager lookups.
      return this.ClientNumber + " / " + this.ClientName;
    }

    public string ProgramBannerText
    {
      get
      {
        return this.AppComponent.Name;
      }
    }

    public string CompVersion
    {
      get
      {
        return this.AppComponent.CompVersion;
      }
    }

    public void EnsureCentralClientCorrespondsToConsultantClient()
    {
    }

    #endregion

    #region open stuff

    private IERXDataPathManager DataPathManager
    {
      get
      {
        // Resolved from this work item's own Services, unlike the other managers, which use
        // RootWorkItem. A null result is looked up again on the next read.
        return this.dataPathManager ?? (this.dataPathManager = this.Services.Get<IERXDataPathManager>());
      }
    }

    public int ProcessId
    {
      get { return this.processId; }
      set { this.processId = value; }
    }

    public int IdPlanfall
    {
      get { return this.idPlanfall; }
      set { this.idPlanfall = value; }
    }

    public int IdEigentuemer
    {
      get { return this.idEigentuemer; }
      set { this.idEigentuemer = value; }
    }

    public bool IsSilent
    {
      get { return isSilent; }
      set { isSilent = value; }
    }

    public bool IsSzenario
    {
      get { return isSzenario; }
      set { isSzenario = value; }
    }

    public void GetGuidCentralClientNumberFromLue(int beraterNr, int theClientNumber, out Guid clientGuid, out int theCentralClientNumber)
    {
        clientGuid = Guid.Empty;
        theCentralClientNumber = -1;
    }

    #endregion
    #region Properties
    /// <summary>
    /// Get ddma-flag of component that requests the information
    /// </summary>
    public bool DdmaInstalliert
    {
      get
      {
        return this.ddmaInstalliert;
      }
    }
    #endregion
  }
}
