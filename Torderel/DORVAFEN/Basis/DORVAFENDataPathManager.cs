/*
 * Holds a data path and builds on it. It registers two named connections to the file D_ER_GES.MDF
 * and reads the version stored in that database, running the dimitra data upgrade when that
 * version sorts below a fixed version string. It also starts the DPSetup data path dialog through
 * COM, and it lists, reads and activates data paths through the configuration database. Every
 * path-based step uses Datenpfad when it is non-empty and otherwise the application's DataPath, so
 * Datenpfad must be set before those calls to take effect. ExecuteDatabaseTrafos reads the version
 * over the connection registered by CreateDatabaseConnection, so that method must run first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.ConfigDB;
using Torderel.DORVAFEN.DtConfigComponent;
using Torderel.Framework;
using Torderel.Framework.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TORDEREL.DPSetup2.Interop;

namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Service zum Bearbeiten von Datenpfaden
	/// </summary>
	[Service(typeof(IERXDataPathManager))]
	public class DORVAFENDataPathManager : IERXDataPathManager
	{
		private readonly IApplicationContext applicationContext;
		private readonly IConnectionManager connectionManager;
		private readonly IConfigDBManager configDbManager;
		/// <summary>
		/// Upgrade runner that InitializeDimitra configures and ExecuteDatabaseTrafos then runs
		/// once.
		/// </summary>
		private readonly IDimitra dimitra;
		/// <summary>
		/// Null or empty means "use applicationContext.DataPath"; that fallback is worked out again
		/// on every call and never written back here.
		/// </summary>
		private string datenPfad;

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="applicationContext">Der Anwendungskontext.</param>
		/// <param name="connectionManager">Der Datenverbindungsmanager.</param>
		/// <param name="dimitra">Die Datenanpassung</param>
		/// <param name="configDbManager">Der Manager für die ConfigDb.</param>
		[InjectionConstructor]
		public DORVAFENDataPathManager(
			[ServiceDependency] IApplicationContext applicationContext,
			[ServiceDependency] IConnectionManager connectionManager,
			[ServiceDependency] IDimitra dimitra,
			[ServiceDependency] IConfigDBManager configDbManager)
		{
			this.applicationContext = applicationContext;
			this.connectionManager = connectionManager;
			this.dimitra = dimitra;
			this.configDbManager = configDbManager;
		}

		#region IERXDataPathManager Members

		/// <summary>
		/// Legt den zu verwendenden Datenpfad fest.
		/// </summary>
		/// <value></value>
		public string Datenpfad { get { return datenPfad; } set { datenPfad = value; } }

		/// <summary>
		/// Gibt die zu verwendende Konfigurationsdatenbank zurück.
		/// </summary>
		/// <value></value>
		public IConfigDB ConfigDb
		{
			// Yields null when no config manager is present.
			get { return configDbManager != null ? configDbManager.ConfigDB : null; }
		}

		/// <summary>
		/// Erzeugt die Datenbankverbindung.
		/// </summary>
		public void CreateDatabaseConnection()
		{
			// An empty Datenpfad falls back to the application's data path: with Datenpfad "" and
			// DataPath "C:\Daten", the next line builds "C:\Daten\D_ER_GES.MDF".
			var strDatenpfad = string.IsNullOrEmpty(Datenpfad)
				                   ? applicationContext.DataPath
				                   : Datenpfad;
			var strFileName = Path.Combine(strDatenpfad, "D_ER_GES.MDF");

			// This connection name is the one GetConditionString looks up, so
			// ExecuteDatabaseTrafos depends on this registration.
			connectionManager.AddNew("Torderel.DORVAFEN.Data.TORDEREL", strFileName, "D_ER_WORKER", string.Empty, true, false, string.Empty,
				"ERBEX Dienste Vermögensnachfolgegestaltung");
		}

		/// <summary>
		/// Erzeugt die Datenbankverbindung für das Einspielen.
		/// </summary>
		public void CreateEinspielenDatabaseConnection()
		{
			var strDatenpfad = string.IsNullOrEmpty(Datenpfad)
				                   ? applicationContext.DataPath
				                   : Datenpfad;
			var strFileName = Path.Combine(strDatenpfad, "D_ER_GES.MDF");

			// Same database file and arguments as CreateDatabaseConnection; only the connection
			// name differs.
			connectionManager.AddNew("Torderel.DORVAFEN.Data.Einspielen", strFileName, "D_ER_WORKER", string.Empty, true, false, string.Empty,
				"ERBEX Dienste Vermögensnachfolgegestaltung");
		}

		/// <summary>
		/// Führt die Datenbanktrafos aus.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Torderel.Framework.Diagnostics.ExceptionInfo.ShowException(System.String,System.Exception)")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public void ExecuteDatabaseTrafos()
		{
			try
			{
				int compareResult;
				// The stored version is compared ordinally, ignoring case, with
				// "ERBEX.0008.0000.0000". For example, "ERBEX.0007.0012.0000" first differs at '7'
				// versus '8', so the result is negative and the upgrade runs. Fields padded to
				// four digits make the ordinal order match the numeric order.
				var conditionString = GetConditionString(out compareResult);

				// Zero or positive means the stored version equals or sorts after the compare
				// version, so no upgrade is started.
				if (compareResult >= 0)
				{
					//Wenn die Objektversion kleiner ist, dann direkt aussteigen!
					return;
				}

				// The dimitra settings must be filled before it is executed; any result code other
				// than None ends the application in ProcessDimitraResult.
				InitializeDimitra(conditionString); 
				var dimitraCode = dimitra.ExecuteWithLogFileViewer();
				ProcessDimitraResult(dimitraCode);
			}
			catch (Exception ex)
			{
				// Any failure, including the ArgumentException for a missing version, is shown and
				// then the application is asked to exit. Application.Exit returns, so this method
				// still returns normally to its caller.
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Data",
					"Die Verbindung zum gewünschten Datenpfad konnte nicht aufgebaut werden.");

				// Im Falle eines Fehlers beende die Anwendung
				Application.Exit();
			}
		}

		/// <summary>
		/// Reads the version string over the TORDEREL connection and also returns it, because
		/// InitializeDimitra hands it on as the ConditionString. A null version raises
		/// ArgumentException instead of a comparison.
		/// </summary>
		private string GetConditionString(out int compareResult)
		{
			var dsc = connectionManager.Get("Torderel.DORVAFEN.Data.TORDEREL");
			var conditionString = DbVersionAccessor.SelectVersion(dsc.Connection);
			if (null == conditionString)
			{
				throw new ArgumentException("conditionString");
			}
			// This literal must stay equal to the CompareVersion set in InitializeDimitra so that
			// both sides use the same threshold.
			compareResult = String.Compare(conditionString, "ERBEX.0008.0000.0000", StringComparison.OrdinalIgnoreCase);
			return conditionString;
		}

		[SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Vermögensnachfolgegestaltung")]
		[SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Datenanpassung")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Torderel.Framework.Data.IDimitra.set_Caption(System.String)")]
		private void InitializeDimitra(string conditionString)
		{
			// Uses the same fallback as the connection methods, so the upgrade works on the same
			// directory as the connection.
			string strDatenpfad = string.IsNullOrEmpty(Datenpfad)
				                   ? applicationContext.DataPath
				                   : Datenpfad;
			dimitra.Caption = "ERBEX Vermögensnachfolgegestaltung - Datenanpassung";
			dimitra.InfoText = "Der Datenbestand wird auf die neue Version umgestellt";
			dimitra.TorderelComponentId = "WV001522";
			dimitra.DataComponentId = "W0000213";
			dimitra.CompareVersion = "ERBEX.0008.0000.0000";
			dimitra.DataCategory = "Daten";
			dimitra.DatapathName = strDatenpfad;
			dimitra.XmlFile = "DimitraDaten.xml";
		    dimitra.DisableCancel = true;
			dimitra.LogPath = string.Empty;
			dimitra.UseVC9Runtime = true;
			// Hands over the version read by GetConditionString.
			dimitra.ConditionString = conditionString;
		}

		private static void ProcessDimitraResult(DimitraErrorCode dimitraCode)
		{
			// Only DimitraErrorCode.None lets the application continue; every other code ends it.
			if (dimitraCode != DimitraErrorCode.None)
			{
				// Im Falle eines Fehlers beende die Anwendung
				Application.Exit();
			}
		}

		/// <summary>
		/// Gibt den Programmpfad des Vorabrechners zurück.
		/// </summary>
		/// <value></value>
		public string GetProgPathVorabrechner
		{
			get
			{
				// Yields null when component T0000181 is not registered in the configuration
				// database.
				IConfigComponent vorabrechner =
					ConfigDb.GetComponent("T0000181");

				if (vorabrechner != null)
				{
					return vorabrechner.ProgPath;
				}
				return null;
			}
		}

		/// <summary>
		/// Gibt den Pfad der DPSetup-Datei der Daten-Komponente zurück.
		/// </summary>
		private string GetDataComponentDpSetupXml()
		{
			// Null when the component is not registered; ExecuteDataPathSetup then passes null as
			// the XML option.
			IConfigComponent daten = ConfigDb.GetComponent("W0000213");
			if (daten != null)
			{
				return Path.Combine(daten.ProgPath, "DPSetupDaten.xml");
			}
			return null;
		}

		/// <summary>
		/// Führt den Datenpfadsetup-Dialog aus.
		/// </summary>
		public void ExecuteDataPathSetup()
		{
			try
			{
				// Same Datenpfad fallback as the other methods.
				var strDatenpfad = string.IsNullOrEmpty(Datenpfad)
					                   ? applicationContext.DataPath
					                   : Datenpfad;

				// Creates the COM class registered under this CLSID and casts it to the interop
				// interface; a COMException from here onward is only traced below.
				var dpSetupX =
					(DPSetupForApplications)
					Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("BC310A06-CDBB-464B-A890-37614F6AA1EF")));

				// The calls go in this sequence: initialize, then the required parameters, then
				// the options, then the run.
				dpSetupX.initializeDLL(null, SFALogfileStyle.SFALogfileStyleUndefined, 0, true);

				dpSetupX.SetDPSetupRequiredParameters("W0000213", "5.0", strDatenpfad, "Daten",
				                                      applicationContext.ProgramBannerText + " Datenpfadsetup",
				                                      applicationContext.ProgramBannerText);

				dpSetupX.SetDPSetupOptions(null, GetDataComponentDpSetupXml(), null, null, applicationContext.ProgramBannerText, null,
				                           false, 1, 0);

				// DPSetup-Dialog starten!
				string pbsResult;
				string pbsTargetPath;
				// Zero is taken as success. Any other value only produces verbose traces,
				// including the central log file path; the user sees nothing and no exception is
				// raised.
				int result = dpSetupX.RunDPSetup(out pbsResult, out pbsTargetPath);
			    if (result != 0)
			    {
			        string logFileFQPathName = dpSetupX.GetCentralLogFileFQPathName();
			        Tracer.Verbose("Torderel.DORVAFEN.Data", "Result of RunDPSetup: {0}, Param1: {1}, Param2: {2}", result, pbsResult.AsWhiteSpaceIfNullOrEmpty(), pbsTargetPath.AsWhiteSpaceIfNullOrEmpty());
			        Tracer.Verbose("Torderel.DORVAFEN.Data", "Result of RunDPSetup in : {0}", logFileFQPathName);
			    }
			}
			catch(COMException e)
			{
				// Only COMException is handled here; other exception types reach the caller.
				Tracer.Verbose("Torderel.DORVAFEN.Data", e, "COMException in DPSetup: DataPath={0}", applicationContext.DataPath);
			}
		}

		/// <summary>
		/// Ermittelt die für die Datenbindung geeigneten Datenpfade.
		/// </summary>
		public Dictionary<string, string> GetDataAvailableDataPathsForBinding(string componentId, string dataCategory)
		{
			// Local paths are collected first, then server paths, into one dictionary whose key
			// and value are both the path, so each distinct path appears once. An exception from
			// the local lookup propagates before any server is queried.
			Dictionary<string, string> dataPathList = new Dictionary<string, string>();
			GetAvailableLocalDataPaths(componentId, dataCategory, dataPathList);
			GetServerDataPaths(componentId, dataCategory, dataPathList);
			return dataPathList;
		}

		/// <summary>
		/// Ermittelt die geeigneten lokalen Datenpfade.
		/// </summary>
		public void GetAvailableLocalDataPaths(string componentId, string dataCategory, Dictionary<string, string> dataPathList)
		{
			// An unknown component leaves the list unchanged and raises no error.
			var configComponent = ConfigDb.GetComponent(componentId);
			if (configComponent != null)
			{
			    try
			    {
			        IConfigDataCategory configDataCategory = configComponent.GetDataCategory(dataCategory);

			        Tracer.Information("Torderel.DORVAFEN.Data", "Pfade gesucht in: {0} ", configDataCategory.CompletePath);
			        foreach (var path in configDataCategory.GetAvailableDirectories())
			        {
			            Tracer.Information("Torderel.DORVAFEN.Data", "Pfad gefunden {0}, DNC: {1}, Beschreibung: {2}", path.Path, path.PathDnc,
			                               path.Description);
			            AddPath(dataPathList, path.Path);
			        }
			    }
			    catch (Exception ex)
			    {
			        // The error is shown to the user and still rethrown to the caller.
			        DORVAFENExceptionHandler.TraceAndShowException(ex, "Kein Datenpfad gefunden");
			        throw;
			    }
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void GetServerDataPaths(string strKomponentId, string dataCategory, Dictionary<string, string> dataPathList)
		{
			using (IMethodTrace trace = Tracer.TraceMethod("Torderel.DORVAFEN.Data", this))
			{
				var serverDb = this.ConfigDb;

				// GetConfigDbServers returns null when the server lookup fails; the empty array
				// then skips the loop, so no server paths are added.
				string[] servers = GetConfigDbServers(ConfigServerListFilter.None) ?? new string[0];

				foreach (string strServer in servers)
				{
					// A ConfigException for one server is traced and the loop moves on to the next
					// server; other exception types leave the method.
					try
					{
						IConfigServerDB configServerDb = serverDb.GetServerDB(strServer);
						if (configServerDb != null)
						{
							IConfigComponent configComponent = configServerDb.GetComponent(strKomponentId);
							if (configComponent == null)
							{
								continue;
							}
							IConfigDataCategory configDataCategory = configComponent.GetDataCategory(dataCategory);

							if (configDataCategory.IsAvailable())
							{
								try
								{
									// The install directory is added before the other directories.
									// Any error while reading it is swallowed so that the server's
									// available directories are still read.
									IConfigAvailableDirectory configDataCategoryInstallDirectory = configDataCategory.GetInstallDirectory();
									if (configDataCategoryInstallDirectory.IsAvailable())
									{
										Tracer.Information("Torderel.DORVAFEN.Data", "Installdirectory found: " + configDataCategoryInstallDirectory.Path);
										AddPath(dataPathList, configDataCategoryInstallDirectory.Path);
									}
								}
								catch
								{
								}
								// Hole alle Datenpfade
								IConfigAvailableDirectory[] dataCategoryDirectories = configDataCategory.GetAvailableDirectories();
								foreach (IConfigAvailableDirectory availDir in dataCategoryDirectories)
								{
									// Null or empty server paths are skipped.
									if (!string.IsNullOrEmpty(availDir.Path))
									{
										Tracer.Information("Torderel.DORVAFEN.Data", "ServerDirectory found: " + availDir.Path);
										AddPath(dataPathList, availDir.Path);
									}
								}

								// Linux Server 
								// Es können keine Verzeichnisse gefunden werden, trotzdem liegen sehr wohl Daten auf dem Server.
								// für diesen Fall wird der StandardInstallierPfad verwendet.
								Tracer.Information("Torderel.DORVAFEN.Data", "No ServerDirectories found  on server {0}.", strServer);
							}
						}
					}
					catch (ConfigException ex)
					{
						DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Business");
					}
				}
				// The count includes local paths already added to the same dictionary by
				// GetDataAvailableDataPathsForBinding.
				Tracer.SetMethodReturnValue(trace, dataPathList.Count.ToString(CultureInfo.InvariantCulture) + " paths found.");
			}
		}

		private static void AddPath(Dictionary<string, string> dataPathList, string path)
		{
			// The dictionary uses the default ordinal, case-sensitive comparer, so "C:\Daten" and
			// "c:\daten" are both kept, while an exact repeat is ignored.
			if (!dataPathList.ContainsKey(path))
			{
				dataPathList.Add(path, path);
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private string[] GetConfigDbServers(ConfigServerListFilter serverFilter)
		{
			using (IMethodTrace trace = Tracer.TraceMethod("Torderel.DORVAFEN.Data", this))
			{
				try
				{
					IConfigDB db = ConfigDb;
					string[] servers = db.GetServers(serverFilter);
					// Server names are joined only for the trace; for example, {"S1","S2"} becomes
					// "S1;S2;".
					string insServers = string.Empty;
					foreach (string str in servers)
					{
						insServers += str + ";";
					}

					Tracer.SetMethodReturnValue(trace, "FoundInstallServers: " + insServers);

					return servers;
				}
				catch (Exception e)
				{
					// Any failure is recorded in the trace and turned into null, which the caller
					// replaces with an empty list.
					Tracer.SetMethodReturnValue(trace, "Lookup for Installservers failed: " + e);
					return null;
				}
			}
		}

		/// <summary>
		/// Ermitteltd den aktuellen Datenpfad.
		/// </summary>
		public string GetDataActiveDataPath(string componentId, string dataCategory)
		{
			// The component lookup sits outside the try, so its failures are not reported through
			// the handler below.
			IConfigComponent configComponent = ConfigDb.GetComponent(componentId);
			try
			{
				IConfigDataCategory configDataCategory = configComponent.GetDataCategory(dataCategory);
				IConfigAvailableDirectory availDirecotry = configDataCategory.GetActiveDirectory();
				if (availDirecotry != null)
				{
					return availDirecotry.Path;
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Kein aktiver Datenpfad gefunden");
				throw;
			}
			// Reached when the category has no active directory; callers get an empty string
			// rather than null.
			return string.Empty;
		}

		/// <summary>
		/// Schaltet einen anderen DatenPfad aktiv.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "dataCategory")]
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "directoryToActivate")]
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "componentId")]
		public void SetActiveDataPath(string componentId, string datacategory, string directoryToActivate)
		{
			try
			{
				// An unknown component makes the method do nothing.
				IConfigComponent configComponent = ConfigDb.GetComponent(componentId);
				if (configComponent != null)
				{
					try
					{
						IConfigDataCategory configDataCategory = configComponent.GetDataCategory(datacategory);

						// This early exit uses an ordinal, case-sensitive comparison, while the
						// loop below ignores case. With active "D:\Daten" and requested
						// "d:\daten", the method does not return here, and the loop then activates
						// the directory that was already active.
						string activeDataPath = GetDataActiveDataPath(componentId, datacategory);
						if (String.Compare(activeDataPath, directoryToActivate, StringComparison.Ordinal) == 0)
						{
							return;
						}

						Tracer.Information("Torderel.DORVAFEN.Data", "Pfade gesucht in: {0} ", configDataCategory.CompletePath);
						// Only selected directories are searched, and the first case-insensitive
						// match is activated. If nothing matches, nothing changes and no error is
						// raised.
						foreach (var availDir in configDataCategory.GetSelectedDirectories())
						{
							Tracer.Information("Torderel.DORVAFEN.Data", "Pfad gefunden {0}", availDir.AvailableDirectory != null ? availDir.AvailableDirectory.Path : string.Empty);
							string path = string.Empty;
							if (availDir.AvailableDirectory != null)
							{
								path = availDir.AvailableDirectory.Path;
							}
							if (String.Compare(path, directoryToActivate, StringComparison.OrdinalIgnoreCase) == 0)
							{
								configDataCategory.Activate(availDir);
								break;
							}
						}
					}
					catch (Exception ex)
					{
						// An error here is shown by this handler and then again by the outer one
						// before it reaches the caller.
						DORVAFENExceptionHandler.TraceAndShowException(ex, "Kein Datenpfad gefunden");
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Datenpfad konnte nicht aktiviert werden.");
				throw;
			}
		}
		#endregion
	}
}
