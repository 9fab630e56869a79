// Stand-in for the configuration database of the installed components (Torderel.ConfigDB): the
// components and packages with their program, log and data paths, the data categories with their
// available, selected and active directories, the servers with their own components, and the
// per-user settings of a component. It is read from an XML file named by the appSettings key
// "Torderel.ConfigDB" (a relative path is taken from the program's directory); without that key it
// is an empty database. Layout: <ConfigDB> with <Component ID ProductName CompVersion BuildNumber
// InstallDate CopyrightYear ProgPath LogPath Installed> (its <DataCategory Name Path> holding
// <Directory Path Description Install Selected Active>), <Package ...> like a component, and
// <Server Name> holding components. Paths are taken relative to the file. Activating a directory
// writes the file back; the user settings are kept in Torderel/ConfigDB.user.xml below the user's
// application data.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Torderel.Framework.PlugInModel;

namespace Torderel.ConfigDB
{
    public interface IConfigDBManager
    {
        IConfigDB ConfigDB { get; }
    }

    public interface IConfigDB
    {
        /// <summary>The component with this id, or null when it is not registered.</summary>
        IConfigComponent GetComponent(string componentId);

        IConfigComponent[] GetComponents();

        IConfigComponent[] GetPackages();

        string[] GetServers(ConfigServerListFilter filter);

        IConfigServerDB GetServerDB(string server);
    }

    public interface IConfigServerDB
    {
        IConfigComponent GetComponent(string componentId);
    }

    public interface IConfigComponent
    {
        string ComponentId { get; }

        string ProductName { get; }

        string ProductNameWithVersion { get; }

        string CompVersion { get; }

        int BuildNumber { get; }

        string InstallDate { get; }

        string CopyrightYear { get; }

        string ProgPath { get; }

        string LogPath { get; }

        bool IsSuccessfullyInstalled();

        IConfigDataCategory GetDataCategory(string dataCategory);

        ConfigKeySection GetAppSectionCurrentUser(string section);
    }

    public interface IConfigDataCategory
    {
        string CompletePath { get; }

        bool IsAvailable();

        IConfigAvailableDirectory GetInstallDirectory();

        IConfigAvailableDirectory GetActiveDirectory();

        IConfigAvailableDirectory[] GetAvailableDirectories();

        IConfigSelectedDirectory[] GetSelectedDirectories();

        void Activate(IConfigSelectedDirectory directory);
    }

    public interface IConfigAvailableDirectory
    {
        string Path { get; }

        string PathDnc { get; }

        string Description { get; }

        bool IsAvailable();
    }

    public interface IConfigSelectedDirectory
    {
        IConfigAvailableDirectory AvailableDirectory { get; }
    }

    public interface IConfigEntry
    {
        string Value { get; set; }
    }

    public enum ConfigServerListFilter
    {
        None
    }

    public class ConfigException : Exception
    {
        public ConfigException(string message)
            : base(message)
        {
        }
    }

    [Service(typeof(IConfigDBManager))]
    public class ConfigDBManager : IConfigDBManager
    {
        internal const string SettingName = "Torderel.ConfigDB";
        private IConfigDB configDB;

        public IConfigDB ConfigDB
        {
            get
            {
                if (configDB == null)
                {
                    var setting = ConfigurationManager.AppSettings[SettingName];
                    configDB = string.IsNullOrEmpty(setting)
                        ? new XmlConfigDB(new XElement("ConfigDB"), null)
                        : new XmlConfigDB(XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting)).Root,
                            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting));
                }
                return configDB;
            }
        }
    }

    internal sealed class XmlConfigDB : IConfigDB, IConfigServerDB
    {
        private readonly XElement root;
        internal readonly string FilePath;

        internal XmlConfigDB(XElement root, string filePath)
        {
            this.root = root;
            FilePath = filePath;
        }

        public IConfigComponent GetComponent(string componentId)
        {
            return GetComponents().FirstOrDefault(c => c.ComponentId == componentId);
        }

        public IConfigComponent[] GetComponents()
        {
            return root.Elements("Component").Select(e => (IConfigComponent)new XmlConfigComponent(e, this)).ToArray();
        }

        public IConfigComponent[] GetPackages()
        {
            return root.Elements("Package").Select(e => (IConfigComponent)new XmlConfigComponent(e, this)).ToArray();
        }

        public string[] GetServers(ConfigServerListFilter filter)
        {
            return root.Elements("Server").Select(e => (string)e.Attribute("Name")).ToArray();
        }

        public IConfigServerDB GetServerDB(string server)
        {
            var element = root.Elements("Server").FirstOrDefault(e => (string)e.Attribute("Name") == server);
            if (element == null)
            {
                throw new ConfigException("Server not registered: " + server);
            }
            return new XmlConfigDB(element, FilePath);
        }

        /// <summary>A path of the file, taken relative to the file's directory.</summary>
        internal string Resolve(string path)
        {
            return path == null || FilePath == null ? path : System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(FilePath), path));
        }

        internal void Save()
        {
            root.Document.Save(FilePath);
        }
    }

    internal sealed class XmlConfigComponent : IConfigComponent
    {
        private readonly XElement element;
        private readonly XmlConfigDB db;

        internal XmlConfigComponent(XElement element, XmlConfigDB db)
        {
            this.element = element;
            this.db = db;
        }

        public string ComponentId
        {
            get { return (string)element.Attribute("ID"); }
        }

        public string ProductName
        {
            get { return (string)element.Attribute("ProductName"); }
        }

        public string ProductNameWithVersion
        {
            get { return ProductName + " " + CompVersion; }
        }

        public string CompVersion
        {
            get { return (string)element.Attribute("CompVersion"); }
        }

        public int BuildNumber
        {
            get { return (int?)element.Attribute("BuildNumber") ?? 0; }
        }

        public string InstallDate
        {
            get { return (string)element.Attribute("InstallDate"); }
        }

        public string CopyrightYear
        {
            get { return (string)element.Attribute("CopyrightYear"); }
        }

        public string ProgPath
        {
            get { return db.Resolve((string)element.Attribute("ProgPath")); }
        }

        public string LogPath
        {
            get { return db.Resolve((string)element.Attribute("LogPath")); }
        }

        public bool IsSuccessfullyInstalled()
        {
            return (string)element.Attribute("Installed") != "false";
        }

        public IConfigDataCategory GetDataCategory(string dataCategory)
        {
            var category = element.Elements("DataCategory").FirstOrDefault(e => (string)e.Attribute("Name") == dataCategory);
            if (category == null)
            {
                throw new ConfigException("Data category " + dataCategory + " not registered for " + ComponentId);
            }
            return new XmlConfigDataCategory(category, db);
        }

        public ConfigKeySection GetAppSectionCurrentUser(string section)
        {
            return new ConfigKeySection(ComponentId, section);
        }
    }

    internal sealed class XmlConfigDataCategory : IConfigDataCategory
    {
        private readonly XElement element;
        private readonly XmlConfigDB db;

        internal XmlConfigDataCategory(XElement element, XmlConfigDB db)
        {
            this.element = element;
            this.db = db;
        }

        public string CompletePath
        {
            get { return db.Resolve((string)element.Attribute("Path")); }
        }

        public bool IsAvailable()
        {
            return element.Elements("Directory").Any();
        }

        public IConfigAvailableDirectory GetInstallDirectory()
        {
            return Directories("Install").FirstOrDefault();
        }

        public IConfigAvailableDirectory GetActiveDirectory()
        {
            return Directories("Active").FirstOrDefault();
        }

        public IConfigAvailableDirectory[] GetAvailableDirectories()
        {
            return Directories(null).ToArray();
        }

        public IConfigSelectedDirectory[] GetSelectedDirectories()
        {
            return Directories("Selected").Cast<IConfigSelectedDirectory>().ToArray();
        }

        /// <summary>Makes the directory the active one and writes the file back.</summary>
        public void Activate(IConfigSelectedDirectory directory)
        {
            foreach (var candidate in Directories(null))
            {
                candidate.Element.SetAttributeValue("Active", candidate == directory.AvailableDirectory ? "true" : null);
            }
            db.Save();
        }

        private System.Collections.Generic.IEnumerable<XmlConfigDirectory> Directories(string flag)
        {
            return element.Elements("Directory")
                .Where(e => flag == null || (string)e.Attribute(flag) == "true")
                .Select(e => new XmlConfigDirectory(e, db));
        }
    }

    internal sealed class XmlConfigDirectory : IConfigAvailableDirectory, IConfigSelectedDirectory
    {
        internal readonly XElement Element;
        private readonly XmlConfigDB db;

        internal XmlConfigDirectory(XElement element, XmlConfigDB db)
        {
            Element = element;
            this.db = db;
        }

        public string Path
        {
            get { return db.Resolve((string)Element.Attribute("Path")); }
        }

        public string PathDnc
        {
            get { return Path; }
        }

        public string Description
        {
            get { return (string)Element.Attribute("Description"); }
        }

        public IConfigAvailableDirectory AvailableDirectory
        {
            get { return this; }
        }

        public bool IsAvailable()
        {
            return Directory.Exists(Path);
        }

        public override bool Equals(object obj)
        {
            var other = obj as XmlConfigDirectory;
            return other != null && other.Element == Element;
        }

        public override int GetHashCode()
        {
            return Element.GetHashCode();
        }
    }

    /// <summary>A section of a component's settings for the current user.</summary>
    public class ConfigKeySection
    {
        public const string SETTINGS = "SETTINGS";
        private readonly string componentId;
        private readonly string section;

        internal ConfigKeySection(string componentId, string section)
        {
            this.componentId = componentId;
            this.section = section;
        }

        public ConfigKey GetKey(string key)
        {
            return new ConfigKey(componentId, section, key);
        }
    }

    /// <summary>A key of a settings section, holding named entries.</summary>
    public class ConfigKey
    {
        private static readonly string UserFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Torderel", "ConfigDB.user.xml");

        private readonly string[] path;

        internal ConfigKey(string componentId, string section, string key)
        {
            path = new[] { componentId, section, key };
        }

        public bool ExistsEntry(string entry)
        {
            return Find(Load(), entry, false) != null;
        }

        public IConfigEntry GetEntry(string entry)
        {
            return new UserEntry(this, entry);
        }

        private static XElement Load()
        {
            return File.Exists(UserFile) ? XDocument.Load(UserFile).Root : new XElement("UserSettings");
        }

        /// <summary>The entry's element below Component/Section/Key, made when create is set.</summary>
        private XElement Find(XElement root, string entry, bool create)
        {
            var names = new[] { "Component", "Section", "Key", "Entry" };
            var values = path.Concat(new[] { entry }).ToArray();
            var current = root;
            for (int i = 0; i < names.Length && current != null; i++)
            {
                var next = current.Elements(names[i]).FirstOrDefault(e => (string)e.Attribute("Name") == values[i]);
                if (next == null && create)
                {
                    next = new XElement(names[i], new XAttribute("Name", values[i]));
                    current.Add(next);
                }
                current = next;
            }
            return current;
        }

        private sealed class UserEntry : IConfigEntry
        {
            private readonly ConfigKey key;
            private readonly string name;

            internal UserEntry(ConfigKey key, string name)
            {
                this.key = key;
                this.name = name;
            }

            public string Value
            {
                get
                {
                    var element = key.Find(Load(), name, false);
                    return element == null ? null : element.Value;
                }

                set
                {
                    var root = Load();
                    key.Find(root, name, true).Value = value ?? string.Empty;
                    Directory.CreateDirectory(Path.GetDirectoryName(UserFile));
                    root.Save(UserFile);
                }
            }
        }
    }
}
