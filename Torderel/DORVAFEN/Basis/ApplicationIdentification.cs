/*
 * Supplies fixed identification values for the application as the IApplicationIdentification
 * service. These cover the keys for looking up the application component, the service component
 * and the data component whose data path is resolved, plus a component version, a program number,
 * a short name and the client type the application rejects. Every member returns a constant, so
 * the class holds no state and every instance answers alike.
 */
namespace Torderel.DORVAFEN.Basis
{
  using System.Diagnostics.CodeAnalysis;
  using Torderel.DORVAFEN.ExternalComponents;
  using Torderel.Framework;
  using Torderel.Framework.PlugInModel;
  using Torderel.Framework.ServiceModel;

  /// <summary>
  /// Class that provides constants to identify the XRE application
  /// </summary>
  [Service(typeof(IApplicationIdentification))]
  public sealed class ApplicationIdentification : IApplicationIdentification
  {
    #region Public Methods and Properties

    /// <summary>
    /// Gets the ComponentKey for TorderelBasis-Component-Properties and -DataPath
    /// </summary>
    /// <value>ComponentKey (wdID)</value>
    public string ComponentKey
    {
      get
      {
        // ApplicationContext passes this key to the environment manager. The component it gets
        // back provides program and config paths, the banner name and the component version.
        return "WV001520";
      }
    }

    /// <summary>
    /// Get key of component providing DAP data (=D_ER_GES)
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    public string DataComponentKey
    {
      get
      {
        // ApplicationContext.DataPath uses the same literal when it falls back to the data path
        // manager.
        return "W0000213";
      }
    }

    /// <summary>
    /// Get key of service component that must be separated from the Data component
    /// </summary>
    public string ServiceComponentKey
    {
      get
      {
        // Read only in the ApplicationContext constructor to fetch the service component.
        return "WV001522";
      }
    }

    /// <summary>
    /// Get current component version to check against DAP
    /// Note: This, in conjunction with the component ID, should be used for PPR and DAP version checks.
    /// </summary>
    public string ComponentVersion
    {
      get
      {
        // Distinct from ApplicationContext.CompVersion, which comes from the component the
        // environment manager returns.
        return "1.0";
      }
    }

    /// <summary>
    /// Gets the programnumber.
    /// </summary>
    /// <value>
    /// The programnumber.
    /// </value>
    public static long DAPProgramNumber
    {
      get
      {
        // Static, so it is reached through the type name, not through the interface.
        return 10661;
      }
    }

    /// <summary>
    /// Gets the GetApplNameKuerzel.
    /// </summary>
    /// <value>
    /// The GetApplNameKuerzel.
    /// </value>
    public string Kuerzel
    {
      get
      {
        return "DORVAFEN";
      }
    }

    /// <summary>
    /// Gets the UnzulaessigerMandanttyp.
    /// </summary>
    /// <value>
    /// The UnzulaessigerMandanttyp.
    /// </value>
    public TorderelMandantTyp UnzulaessigerMandanttyp
    {
      get
      {
        return TorderelMandantTyp.Betrieb;
      }
    }

    #endregion
  }
}
