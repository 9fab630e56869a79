// Stand-in for the framework's licensing (Torderel.Framework.Licensing): run licenses are
// allocated per feature from the licence server. The licence server is not here: the stand-in
// always refuses, every allocation fails with an error; the program's own checks stay in force.
using System;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Licensing
{
  /// <summary>A licensed feature: component and feature part.</summary>
  public class FeatureKey
  {
    public FeatureKey(string componentId, string feature)
    {
      ComponentId = componentId;
    }

    public string ComponentId { get; private set; }
  }

  /// <summary>Why a licence was refused.</summary>
  public class ErrorInfo
  {
    public ErrorInfo(string message)
    {
      Message = message;
    }

    public string Message { get; private set; }

    public override string ToString() { return Message; }
  }

  public interface IRunLicense
  {
    bool IsAllocated { get; }

    ErrorInfo ErrorInfo { get; }
  }

  public interface IRunLicenseProvider
  {
    IRunLicense Allocate(FeatureKey featureKey);
  }

  public interface ILicenseManager
  {
    IRunLicenseProvider GetRunLicenseProvider();
  }

  [Service(typeof(ILicenseManager))]
  public class LicenseManager : ILicenseManager, IRunLicenseProvider
  {
    public IRunLicenseProvider GetRunLicenseProvider() { return this; }

    public IRunLicense Allocate(FeatureKey featureKey)
    {
      if (featureKey == null) throw new ArgumentNullException("featureKey");
      return new RefusedLicense(new ErrorInfo("Für '" + featureKey.ComponentId + "' ist keine Lizenz vorhanden."));
    }

    private sealed class RefusedLicense : IRunLicense
    {
      public RefusedLicense(ErrorInfo errorInfo)
      {
        ErrorInfo = errorInfo;
      }

      public bool IsAllocated { get { return false; } }

      public ErrorInfo ErrorInfo { get; private set; }
    }
  }
}
