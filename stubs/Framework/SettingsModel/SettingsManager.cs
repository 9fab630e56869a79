// Stand-in for the framework's user settings (Torderel.Framework.SettingsModel): settings objects
// stored as XML per settings context (the signed-in user) and key, in the user's application
// data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.SettingsModel
{
  public interface ISettings
  {
    bool IsDirty { get; set; }

    /// <summary>Called before the settings are written.</summary>
    void PrepareSaving();
  }

  public interface ISettingsManager
  {
    /// <summary>The context the settings belong to; null while none is active.</summary>
    string ActiveSettingsContextKey { get; }

    T ReadSettings<T>(string key) where T : ISettings;

    void WriteSettings(ISettings settings, string key);

    /// <summary>Writes every changed settings object read or written so far.</summary>
    void WriteAllSettings();
  }

  [Service(typeof(ISettingsManager))]
  public class SettingsManager : ISettingsManager
  {
    private readonly Dictionary<string, ISettings> known = new Dictionary<string, ISettings>();

    public string ActiveSettingsContextKey
    {
      get
      {
        var identity = Thread.CurrentPrincipal == null ? null : Thread.CurrentPrincipal.Identity;
        return identity == null || string.IsNullOrEmpty(identity.Name) ? null : identity.Name;
      }
    }

    public T ReadSettings<T>(string key) where T : ISettings
    {
      var file = FileOf(key);
      if (!File.Exists(file)) return default(T);
      T settings;
      try
      {
        using (var stream = File.OpenRead(file)) settings = (T)Serializer(typeof(T)).Deserialize(stream);
      }
      catch (InvalidOperationException)
      {
        return default(T);
      }
      settings.IsDirty = false;
      known[key] = settings;
      return settings;
    }

    public void WriteSettings(ISettings settings, string key)
    {
      if (settings == null) throw new ArgumentNullException("settings");
      known[key] = settings;
      settings.PrepareSaving();
      var file = FileOf(key);
      Directory.CreateDirectory(Path.GetDirectoryName(file));
      using (var stream = File.Create(file)) Serializer(settings.GetType()).Serialize(stream, settings);
      settings.IsDirty = false;
    }

    /// <summary>A serializer made at run time: settings classes marked [XmlSerializerAssembly] name a
    /// pregenerated one in their assembly, which this build does not make.</summary>
    private static XmlSerializer Serializer(Type type)
    {
      return new XmlSerializer(type, new XmlAttributeOverrides());
    }

    public void WriteAllSettings()
    {
      foreach (var pair in known.Where(p => p.Value.IsDirty).ToList()) WriteSettings(pair.Value, pair.Key);
    }

    private string FileOf(string key)
    {
      var context = ActiveSettingsContextKey;
      if (context == null) throw new InvalidOperationException("No settings context is active.");
      var invalid = Path.GetInvalidFileNameChars();
      Func<string, string> safe = s => new string(s.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
      var folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
      return Path.Combine(folder, "Torderel", "Settings", safe(context), safe(key) + ".xml");
    }
  }
}
