using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Globalization;
using Torderel.DORVAFEN.Data;
using Torderel.Framework;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Data.TransportData;
using Torderel.DORVAFEN.Srv.Beratungsanlass;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// DORVAFENDataManager - Verwendet Server-Module für DataObjectsAndBusinessAssemblerManager, MetaManager und UseCaseManager
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Service(typeof(IERXDataManager))]
    public class DORVAFENDataManager : SqlCommandHandler, IERXDataManager
    {
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IDataObjectsContextManager contextManager;
        internal ContextCreator contextCreator = null;
        internal IDataObjectsContext context = null;
        internal DataObjectFactory dataObjectFactory = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="connectionManager">der zu benutzende Verbindungsmanager</param>
        /// <param name="contextManager">der zu benutzende Datenobjektmanager (enthält Dataobjekt-Factory, Typ-Manager und Schlüsselgenerator)</param>
        [InjectionConstructor]
        public DORVAFENDataManager([ServiceDependency]IConnectionManager connectionManager,
                              [ServiceDependency]IDataObjectsContextManager contextManager)
        {
            this.contextManager = contextManager;
            this.ConnectionKey = "Torderel.DORVAFEN.Data.TORDEREL";
            this.ConnectionManager = connectionManager;
            RegisterCreatorsForDataObjects();                                   // Das Registrieren der Datenobjekte ist notwendig,
        }                                                                       // damit diese von den Datenobjektquellen gefunden werden !

        /// <summary>
        /// Angabe der zu registrierenden Typen-Creatoren für die DataObjekte,
        /// jeder neue DataObjekt-Typ muss hierhin mit aufgenommen werden.
        /// Es dürfen KEINE Typen-Creatoren für Datenobjekt-Contexte mit dem Type-Info-Provider-Type FromCallingAssembly registriert werden.
        /// </summary>
        internal static void RegisterCreatorsForDataObjects()
        {
            Mandant.RegisterCreators();
            Torderel.DORVAFEN.Data.MandantLeistungen.RegisterCreators();
            Torderel.DORVAFEN.Data.Beratungsanlass.RegisterCreators();
            Personen.RegisterCreators();
            Torderel.DORVAFEN.Data.PersAnkerBezieh.RegisterCreators();
            Torderel.DORVAFEN.Data.PersonEigensch.RegisterCreators();
            Torderel.DORVAFEN.Data.VMVerwalt.RegisterCreators();
            MandantVerwaltInfo.RegisterCreators();
            PlanFall.RegisterCreators();
            Vorgang.RegisterCreators();
            Torderel.DORVAFEN.Data.PersonenBeziehungen.RegisterCreators();
            Torderel.DORVAFEN.Data.Einstellungen.RegisterCreators();
            Torderel.DORVAFEN.Data.MetaTabs.RegisterCreators();
            Torderel.DORVAFEN.Data.KapWertBewert.RegisterCreators();
            Torderel.DORVAFEN.Data.VMZuordnung.RegisterCreators();
            Torderel.DORVAFEN.Data.ErbBesAufwend.RegisterCreators();
            Torderel.DORVAFEN.Data.SchenkDetails.RegisterCreators();
            Torderel.DORVAFEN.Data.ErbStDetail.RegisterCreators();
            Torderel.DORVAFEN.Data.Zugewinn.RegisterCreators();
            Torderel.DORVAFEN.Data.BW09AllgUndAufteilung.RegisterCreators();
            Torderel.DORVAFEN.Data.BW09ErtragswertJahresdaten.RegisterCreators();
            Torderel.DORVAFEN.Data.BW09Ertragswertverfahren.RegisterCreators();
            Torderel.DORVAFEN.Data.Diskont.RegisterCreators();
            Torderel.DORVAFEN.Data.SchNiessbrauch.RegisterCreators();
            Torderel.DORVAFEN.Data.BegUnternehmensvermoegen.RegisterCreators();
        }

        /// <summary>
        /// Erzeugt eine neue Instanz einer DataObjekts
        /// </summary>
        /// <typeparam name="T">Typ des Objekts</typeparam>
        /// <returns>das erzeugte DataObjekt</returns>
        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        public T CreateInstance<T>()
        {
            try
            {
                InitializeDataObjectsAccess();
                var newDataObject = (IDataObject)dataObjectFactory.CreateInstance<T>();
                newDataObject.DataContainer.Table.Rows.Add(newDataObject.DataContainer);
                return (T)newDataObject;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Ueberschreibt die Default-Connection mit Uebergabewerten</summary>
        /// <param name="dataPath">Gibt an,wo die Semantikdatenbank liegt, ggf. ohne DatenbankName</param>
        /// <param name="connectionKey">Setzt den Connectionkey auf einen uebergebenen Wert</param>
        /// <param name="componentKey">Setzt den Schluessel der fuer Schemadatei angegeben ist, eine Service-Komponente auf den zutreffenden Wert</param>
        public new void InitConnection(string dataPath, string connectionKey, string componentKey)
        {
            base.InitConnection(dataPath, connectionKey, componentKey);
        }

        /// <summary>
        /// GetNewIdBeratungsanlassIntern()
        /// Liefert eine bislang noch nicht vorhandene idBeratungsanlassIntern für einen neuen Datensatz
        /// </summary>
        /// <returns>Neue ID für Beratungsanlassdatensatz</returns>
        private int GetNewIdBeratungsanlassIntern()
        {
            //Eine neue ID wird gesucht
            int idTemp = 1;                                //Kandidat für neue LfdNr

            //Liste der ersetzten LfdNr
            List<int> listeIdBeratungsanlassIntern = new List<int>();

            using (DataSet ReturnedDataSet = new DataSet())
            {
                ReturnedDataSet.Locale = CultureInfo.InvariantCulture;

                // hole alle Beratungsanlässe
                IList<IBeratungsanlass> beratungsanlass = this.ReadBeratungsanlaesse();

                // gibt es überhaupt schon Ersetzungen ?
                if (beratungsanlass != null)
                {
                    // fülle Liste:
                    foreach (IBeratungsanlass anlass in beratungsanlass)
                        listeIdBeratungsanlassIntern.Add(anlass.IdBeratungsanlassIntern);

                    // Sortieren der Liste
                    listeIdBeratungsanlassIntern.Sort();

                    // kleinste freie Nummer ermitteln - dazu wird auf gleich gesetzt - wenn sie größer ist --> raus
                    foreach (int id in listeIdBeratungsanlassIntern)
                    {
                        if (id == idTemp)
                            idTemp++;
                        else
                            break;
                    }
                }
            }

            return idTemp;
        }

        /// <summary>Liefert die interne ID zur Muster-ID vom Berater des Beratungsanlasses unterhalb der Mandant-Ebene.</summary>
        /// <param name="mdt">eindeutigen ID des Mandant in der ZMDB (erweiterte GUID)</param>
        /// <param name="idBeratungsanlass">Muster-ID vom Berater des Beratungsanlasses</param>
        /// <returns>Interne ID zur eindeutigen Muster-ID vom Berater des Beratungsanlasses</returns>
        public int GetIdBeratungsanlassInternZuMdtGuid(Guid mdt, long idBeratungsanlass)
        {
            int idBeratungsanlassIntern = -1;

            if (idBeratungsanlass == -1)
                return idBeratungsanlassIntern;

            // hole alle Beratungsanlässe zum Mandant
            var beratungsanlass = this.ReadAngabenBeratungsanlassBySddMandantGuid(mdt);

            // gibt es überhaupt schon Beratungsanlässe im Mandant ?
            if (beratungsanlass != null)
            {
                foreach (var anlass in beratungsanlass)
                {
                    if (idBeratungsanlass == anlass.IdBeratungsanlass)
                    {
                        idBeratungsanlassIntern = anlass.IdBeratungsanlassIntern;
                        break;
                    }
                }
            }

            return idBeratungsanlassIntern;
        }

        /// <summary>
        /// liest Einstellungen aus Datenbank
        /// </summary>
        /// <returns>neue Einstellungen</returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "ReadEinstellungen")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Datensatz")]
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        public IEinstellungen ReadEinstellungen()
        {
            InitializeDataObjectsAccess();
            DataAccessEinstellungen dataAccess = new DataAccessEinstellungen(context);
            IMappedDataObjectList<IEinstellungen> einst = dataAccess.GetMappedEinstellungenList();

            if (einst.Count == 0)
            {
                throw new ApplicationException("ReadEinstellungen: Kein Datensatz vorhanden");
            }

            return einst[0];
        }

        /// <summary>
        /// schreibt Einstellungen in Datenbank
        /// </summary>
        /// <param name="globaleEinstellungen">einzutragende Einstellungen</param>
        /// <returns>neue Einstellungen</returns>
        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        public IEinstellungen WriteEinstellungen(IEinstellungen globaleEinstellungen)
        {
            InitializeDataObjectsAccess();
            DataAccessEinstellungen dataAccess = new DataAccessEinstellungen(context);
            dataAccess.SetEinstellungen(true, globaleEinstellungen as DataObject);
            return globaleEinstellungen;
        }

        /// <summary>
        /// gibt alle Mandanten zurück
        /// </summary>
        /// <returns>Das Ergebnis als Liste von Datenobjekten. Im Fehlerfall wird eine Exception geworfen</returns>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public IList<IMandant> ReadAlleMandanten()
        {
            ITorderelSqlConnection oTorderelSqlConnection = this.ConnectionManager.Get("Torderel.DORVAFEN.Data.TORDEREL");
            Trace.WriteLine(oTorderelSqlConnection.DatabasePathName);

            InitializeDataObjectsAccess();
            Trace.WriteLine(oTorderelSqlConnection.DatabasePathName);
            DataAccessMandant dataAccess = new DataAccessMandant(context);
            Trace.WriteLine(oTorderelSqlConnection.DatabasePathName);
            return dataAccess.GetMappedMandantList().Cast<IMandant>().ToList();
        }

        /// <summary>
        /// gibt einen Mandanten mit der übergebenen internen Nr zurück wenn es ihn gibt
        /// </summary>
        /// <param name="mandantIntern">gesuchte interne Mandantennr</param>
        /// <returns>Das Ergebnis als Mandanten-Datenobjekt. Im Fehlerfall wird eine Exception geworfen</returns>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public IMandant ReadMandant(int mandantIntern)
        {
            InitializeDataObjectsAccess();
            DataAccessMandant dataAccess = new DataAccessMandant(context);
            return dataAccess.GetMandant(mandantIntern);
        }

        /// <summary>
        /// Liefert eine bislang noch nicht vorhandene idMandant für einen neuen Datensatz
        /// </summary>
        /// <returns>Neue ID für Mandantdatensatz</returns>
        public int GetNewIdMandantFromMandant()
        {
            //Eine neue ID wird gesucht
            int idTemp = 1; //Kandidat für neue idMandant

            // Liste der ersetzten idMandant
            var listeIdMandant = new List<long>();

            using (DataSet ReturnedDataSet = new DataSet())
            {
                ReturnedDataSet.Locale = System.Globalization.CultureInfo.InvariantCulture;

                // hole alle Mandanten
                IList<IMandant> mandant = this.ReadAlleMandanten();

                // gibt es überhaupt schon Mandanten?
                if (mandant != null)
                {
                    // fülle Liste:
                    listeIdMandant.AddRange(mandant.Select(m => m.IdMandant).Select(dummy => (long)dummy));

                    // Sortieren der Liste
                    listeIdMandant.Sort();

                    // kleinste freie Nummer ermitteln - dazu wird auf gleich gesetzt -
                    // wenn sie größer ist --> raus
                    foreach (long individuell in listeIdMandant)
                    {
                        if (individuell == idTemp)
                            idTemp++;
                        else
                            break;
                    }
                }
            }

            return idTemp;
        }

        /// <summary>
        /// Liefert wahr/falsch falls bereits alte Mandanten in der Datenbank eingetragen sind und die
        /// idMandant falsch codiert ist.
        /// </summary>
        /// <returns>immer false</returns>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public bool ExistsOldMandant(int mandantIntern)
        {
            return false;
        }

        /// <summary>
        /// liest Daten der Beraterdatenbankverwaltung aus
        /// </summary>
        /// <param name="idMandant">Mandant, zu dem Daten ausgelesen werden sollen</param>
        /// <returns>Daten der Beraterdatenbankverwaltung</returns>
        public IMandantVerwaltInfo ReadMandantVerwaltInfo(int idMandant)
        {
            InitializeDataObjectsAccess();
            DataAccessMandantVerwaltInfo dataAccess = new DataAccessMandantVerwaltInfo(context);
            return dataAccess.GetMandantVerwaltInfo(idMandant);
        }

        /// <summary>
        ///  initialisiert DataObjects
        /// </summary>
        internal void InitializeDataObjectsAccess()
        {
            if (this.isDataObjectsAccessInitialized)
                return;

            this.contextCreator = new ContextCreator("DORVAFENPro")
                {
                    ConnectionKey = this.ConnectionKey,
                    InventoryKey = "Torderel.DORVAFEN.DEProjectInventory",
                    TypeInfoProviderType = CreatorTypeInfoProviderType.RegisteredCreators,
                    Prefixes = new System.Collections.ObjectModel.Collection<string>(new[]  // legt fest, wie Datenfelder in Dataobjekten genannt werden rsp Datenfelder in den DataObjekten erkannt werden
                                                                { 
                                                                    "_",
                                                                    "u_er_",
                                                                    "v_er_"
                                                                })
                };
            this.context = contextManager.GetContext(this.contextCreator);
            this.dataObjectFactory = new DataObjectFactory(context);
            this.isDataObjectsAccessInitialized = true;
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Torderel.DORVAFEN.Data.DataAccessEinstellungenGlobal")]
        public void SetTimestampToTriggerRefresh(string name)
        {
            DataAccessEinstellungenGlobal dataAccess = new DataAccessEinstellungenGlobal(context);
        }

        /// <summary>
        /// Liest die Anzahl der Planungsfälle in einem Mandanten
        /// </summary>
        /// <param name="internalClientNumber">Mandant</param>
        /// <param name="artFall">Planfallart (Ist-Zustand/variierter Geschehensablauf)</param>
        /// <returns>Anzahl Planfälle</returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "ReadAnzahlPlanfaelle")]
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "123456*artFall")]
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "11+artFall")]
        public int ReadAnzahlPlanfaelle(int internalClientNumber, ArtPlanfall artFall)
        {
            if (internalClientNumber <= 0)
                throw new ArgumentOutOfRangeException("internalClientNumber", "missing");

            Trace.WriteLine(ConnectionManager.Get("Torderel.DORVAFEN.Data.TORDEREL").DatabasePathName);
            InitializeDataObjectsAccess();
            Trace.WriteLine(TorderelConnection.DatabasePathName);
            var dataAccess = new DataAccessPlanFall(context);
            List<IPlanFall> l = dataAccess.GetFilteredMappedPlanFallList(internalClientNumber, null).Cast<IPlanFall>().ToList();

            int z = 0;
            // liste nach Ausgangslage Plan/Ist durchsuchen und Anzahl rausfinden
            foreach (IPlanFall linq in l)
                if (linq != null && linq.IsAusgangslage == (int)artFall)
                    z++;

            return z;
        }

        /// <summary>
        /// liest die PlanfallListe eines Mandanten
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <returns>Planfallliste</returns>
        public IList<IPlanFall> ReadPlanfaelle(int mandantIntern)
        {
            InitializeDataObjectsAccess();
            DataAccessPlanFall dataAccess = new DataAccessPlanFall(context);
            return dataAccess.GetFilteredMappedPlanFallList(mandantIntern).Cast<IPlanFall>().ToList();
        }

        /// <summary>
        /// Liest einen Planfall für Test aus
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">gewünschter Planfall</param>
        /// <returns>Planfall, falls vorhanden, sonst null</returns>
        public IList<IPlanFall> ReadPlanfall(int mandantIntern, int idPlanfall)
        {
            InitializeDataObjectsAccess();
            DataAccessPlanFall dataAccess = new DataAccessPlanFall(context);
            return dataAccess.GetFilteredMappedPlanFallList(mandantIntern, idPlanfall).Cast<IPlanFall>().ToList();
        }

        /// <summary>
        /// GetNewIdBeratungsanlassZuMdtGuid()
        /// Liefert eine bislang noch nicht vorhandene idBeratungsanlass für einen neuen Datensatz bezogen auf den gewählten Mandanten
        /// </summary>
        /// <param name="mdt">zu betrachtender Mandant</param>
        /// <returns>Neue ID für Beratungsanlassdatensatz</returns>
        public long GetNewIdBeratungsanlassZuMdtGuid(System.Guid mdt)
        {
            // Eine neue ID wird gesucht
            long idBeratungsanlass = 1; // Kandidat für neue Muster-ID vom Berater des Beratungsanlasses

            //Liste der ersetzten Muster-ID
            var listeIdBeratungsanlassIntern = new List<long>();

            using (DataSet ReturnedDataSet = new DataSet())
            {
                ReturnedDataSet.Locale = CultureInfo.InvariantCulture;

                // hole alle Beratungsanlässe zum Mandant
                var beratungsanlass = this.ReadAngabenBeratungsanlassBySddMandantGuid(mdt);

                // fülle Liste:
                listeIdBeratungsanlassIntern.AddRange(beratungsanlass.Select(beratungsanlass1 => beratungsanlass1.IdBeratungsanlass));
            }


            // Sortieren der Liste
            listeIdBeratungsanlassIntern.Sort();

            // kleinste freie Nummer ermitteln - dazu wird auf gleich gesetzt - wenn sie größer ist --> raus
            foreach (long id in listeIdBeratungsanlassIntern)
            {
                if (id == idBeratungsanlass)
                    idBeratungsanlass++;
                else
                    break;
            }

            return idBeratungsanlass;
        }

        /// <summary>
        /// GetNewIdVermoegenMandantIntern
        /// Liefert eine bislang noch nicht vorhandene idVermoegen für einen neuen Datensatz im Mandanten
        /// </summary>
        /// <returns>Neue ID für Mandantdatensatz</returns>
        private int GetNewIdVermoegenMandantIntern(int idMandantIntern)
        {
            //Eine neue ID wird gesucht
            int idTemp = 1; // Kandidat für neue idVermoegen

            //Liste der ersetzten idVermoegen
            var listeIdVermoegen = new List<long>();

            using (DataSet ReturnedDataSet = new DataSet())
            {
                ReturnedDataSet.Locale = CultureInfo.InvariantCulture;

                // hole alle VMVerwaltList im Mandanten
                var vmVerwalt = this.ReadVMVerwaltByIdMandantIntern(idMandantIntern); //idMandantIntern

                // fülle Liste:
                if (vmVerwalt != null)
                {
                    listeIdVermoegen.AddRange(
                        vmVerwalt.Select(m => m.IdVermoegen)
                            .Select(dummy => (long)dummy));
                }
            }

            // Sortieren der Liste
            listeIdVermoegen.Sort();

            // kleinste freie Nummer ermitteln - dazu wird auf gleich gesetzt - wenn sie größer ist --> raus
            foreach (long indi in listeIdVermoegen)
            {
                if (indi == idTemp)
                    idTemp++;
                else
                    break;
            }

            return idTemp;
        }

        /// <summary>
        /// GetNewIdPersonForMandantIntern
        /// Liefert eine bislang noch nicht vorhandene idThePerson für einen neuen Datensatz im Mandanten
        /// </summary>
        /// <returns>Neue ID für Personendatensatz</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private int GetNewIdPersonForMandantIntern(int idMandantIntern)
        {
            //Eine neue ID wird gesucht
            int idTemp = 1;                                //Kandidat für neue idThePerson

            //Liste der ersetzten idPersonen
            List<int> listeIdPersonen = new List<int>();

            using (DataSet ReturnedDataSet = new DataSet())
            {
                ReturnedDataSet.Locale = CultureInfo.InvariantCulture;
                // hole alle Personenlist im Mandanten
                IList<IPersonen> pers = this.ReadPersonenByIdMandantIntern(idMandantIntern); //idMandantIntern

                // fülle Liste:
                if (pers != null)
                {
                    listeIdPersonen.AddRange(pers.Select(person => person.IdThePerson).Select(dummy => dummy));
                }
            }

            // Sortieren der Liste
            listeIdPersonen.Sort();

            // kleinste freie Nummer ermitteln - dazu wird auf gleich gesetzt - wenn sie größer ist --> raus
            foreach (int indi in listeIdPersonen)
            {
                if (indi == idTemp)
                    idTemp++;
                else
                    break;
            }

            return idTemp;
        }

        /// <summary>
        /// Liest Angaben zum Beratungsanlass anhand von Sddmandant
        /// </summary>
        /// <param name="sddMandant">Sddmandant</param>
        /// <returns>Angaben zum Beratungsanlass</returns>
        public IList<IBeratungsanlass> ReadAngabenBeratungsanlassBySddMandantGuid(Guid sddMandant)
        {
            InitializeDataObjectsAccess();
            DataAccessBeratungsanlass dataAccess = new DataAccessBeratungsanlass(context);
            return dataAccess.GetAngabenBeratungsanlassBySddMandantGuid(sddMandant).Cast<IBeratungsanlass>().ToList();
        }

        /// <summary>Liest das vermögensverwaltung einträge zu einem bestimnmten mandanten raus</summary>
        /// <param name="idMandantIntern">Idmandant</param>
        /// <returns>einträge</returns>
        public IList<IVMVerwalt> ReadVMVerwaltByIdMandantIntern(int idMandantIntern)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessVMVerwalt dataAccess = new DataAccessVMVerwalt(context);
                return
                    dataAccess.GetFilteredMappedVMVerwaltList(idMandantIntern)
                        .Cast<IVMVerwalt>()
                        .ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest die Daten der Personen Liste anhand von Idmandant.
        /// </summary>
        /// <param name="idMandantIntern">Id Mandant</param>
        /// <returns>Die Personendaten</returns>
        public IList<IPersonen> ReadPersonenByIdMandantIntern(int idMandantIntern)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessPersonen dataAccess = new DataAccessPersonen(context);
                return dataAccess.GetFilteredMappedPersonenList(idMandantIntern, null).Cast<IPersonen>().ToList();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Schreibt die Angaben zum Beratungsanlass in die Datenbank
        /// </summary>
        /// <param name="input">Angaben zum Beratungsanlass</param>
        /// <returns>Die angaben zum beratungsanlass</returns>
        public IBeratungsanlass WriteBeratungsanlass(IBeratungsanlass input)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessBeratungsanlass dataAccess = new DataAccessBeratungsanlass(context);
                dataAccess.SetBeratungsanlass(true, input as DataObject);
                return input;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest einen Angegebenen Beratungsanlass heraus
        /// </summary>
        /// <param name="idBeratungsanlassIntern">Id Beratungsanlass</param>
        /// <returns>Der Betreffende Beratungsanlass</returns>
        public IBeratungsanlass GetBeratungsanlass(int idBeratungsanlassIntern)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessBeratungsanlass dataAccess = new DataAccessBeratungsanlass(context);
                return dataAccess.GetBeratungsanlass(idBeratungsanlassIntern);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest alle Beratungsanlässe aus der Datenbank heraus
        /// </summary>
        /// <returns>Die Beratungsanlässe</returns>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public IList<IBeratungsanlass> ReadBeratungsanlaesse()
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessBeratungsanlass dataAccess = new DataAccessBeratungsanlass(context);
                return dataAccess.GetMappedBeratungsanlassList().Cast<IBeratungsanlass>().ToList();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Liest einen bestimmten Beratungsanlass raus
        /// </summary>
        /// <param name="idBeratungsanlassIntern">IdBeratungsanlassintern</param>
        /// <returns>der Beratungsanlass</returns>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public IBeratungsanlass ReadBeratungsanlassByIdIntern(int idBeratungsanlassIntern)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessBeratungsanlass dataAccess = new DataAccessBeratungsanlass(context);
                IMappedDataObjectList<IBeratungsanlass> ba = dataAccess.GetFilteredMappedBeratungsanlassList(idBeratungsanlassIntern);
                if (ba.Count == 1)
                    return ba.Cast<IBeratungsanlass>().ToList()[0];
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>Löscht alle Daten eines Mandanten</summary>
        /// <param name="mandantIntern">der zu bearbeitende interne Mandant</param>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public void DeleteMandant(int mandantIntern)
        {
            // Jeden MetaTabs-Eintrag durchgehen
            try
            {
                IList<IMetaTabs> alleTabellenTabellennamen = this.ReadMetaTabs();

                foreach (IMetaTabs tabledata in alleTabellenTabellennamen)
                {
                    string vollerTabellenname = "TORDEREL." + tabledata.BezTabelle.ToString(CultureInfo.CurrentCulture);

                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = TorderelConnection.Connection;
                        command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = mandantIntern;
                        string strCommandName = string.Format(CultureInfo.CurrentCulture, "delete from {0} where idMandant = @IdMandant", vollerTabellenname);
                        command.CommandText = strCommandName;
                        TorderelConnection.Connection.Open();
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        finally
                        {
                            TorderelConnection.Connection.Close();
                        }
                    }
                }

                // Beratungsanlässe löschen
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = TorderelConnection.Connection;
                    command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = mandantIntern;
                    command.CommandText = "delete from TORDEREL.Beratungsanlass where idMandant = @IdMandant";
                    TorderelConnection.Connection.Open();
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    finally
                    {
                        TorderelConnection.Connection.Close();
                    }
                }

                // Ehe löschen
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = TorderelConnection.Connection;
                    command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = mandantIntern;
                    command.CommandText = "delete from TORDEREL.Ehen where idMandant = @IdMandant";
                    TorderelConnection.Connection.Open();
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    finally
                    {
                        TorderelConnection.Connection.Close();
                    }
                }

                // MandantLeistungen löschen
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = TorderelConnection.Connection;
                    command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = mandantIntern;
                    command.CommandText = "delete from TORDEREL.MandantLeistungen where IdMandantIntern = @IdMandant";
                    TorderelConnection.Connection.Open();
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    finally
                    {
                        TorderelConnection.Connection.Close();
                    }
                }

                // MandantVerwaltInfo löschen
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = TorderelConnection.Connection;
                    command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = mandantIntern;
                    command.CommandText = "delete from TORDEREL.MandantVerwaltInfo where IdMandant = @IdMandant";
                    TorderelConnection.Connection.Open();
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    finally
                    {
                        TorderelConnection.Connection.Close();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Liest alle Mandanten-Leistungen</summary>
        /// <returns>Liste aller Mandanten-Leitungen als Datenobjekt</returns>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public IList<IMandantLeistungenTransportable> ReadAlleMandantenLeistungenTransportable()
        {
            var mandantenLeistungenTransportierbarList = new List<IMandantLeistungenTransportable>();

            foreach (IMandantLeistungen mandantLeistung in this.ReadMandantLeistungen())
            {
                TransportData.MandantLeistungen mandantLeistungenYCAT = new TransportData.MandantLeistungen();
                mandantLeistungenYCAT.IdMandantLeistungen = mandantLeistung.IdMandantLeistungen;
                mandantLeistungenYCAT.MandantZentral = mandantLeistung.MandantZentral;
                mandantLeistungenYCAT.SddMandantGUId = mandantLeistung.SddMandantGUId;
                mandantLeistungenYCAT.ProgNummer = mandantLeistung.ProgNummer;
                mandantLeistungenYCAT.Beraternummer = mandantLeistung.Beraternummer;
                mandantLeistungenYCAT.Mandantennummer = mandantLeistung.Mandantennummer;
                mandantLeistungenYCAT.DapLeistungGUId = mandantLeistung.DapLeistungGUId;
                mandantLeistungenYCAT.IdMandantIntern = mandantLeistung.IdMandantIntern;
                mandantenLeistungenTransportierbarList.Add(mandantLeistungenYCAT);
            }

            return mandantenLeistungenTransportierbarList;
        }

        /// <summary>Liest alle Mandanten-Leistungen</summary>
        /// <returns>Liste aller Mandanten-Leitungen als Datenobjekt</returns>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public IList<IMandantLeistungen> ReadMandantLeistungen()
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessMandantLeistungen dataAccess = new DataAccessMandantLeistungen(context);
                return dataAccess.GetMappedMandantLeistungenList().Cast<IMandantLeistungen>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>Liest alle Tabellennamen aus MetaTabs</summary>
        /// <returns>Liste aller Tabellennamen <see cref="IMetaTabs" /></returns>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public IList<IMetaTabs> ReadMetaTabs()
        {
            try
            {
                this.ConnectionManager.Get("Torderel.DORVAFEN.Data.TORDEREL");
                InitializeDataObjectsAccess();
                DataAccessMetaTabs dataAccess = new DataAccessMetaTabs(context);
                return dataAccess.GetMappedMetaTabsList().Cast<IMetaTabs>().ToList();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>Schreibt Beratungsanlass für WinMandant in die Datenbank</summary>
        /// <param name="input">Beratungsanlass der geschrieben werden soll</param>
        /// <returns>Beratungsanlass wie gewünscht</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public IBeratungsanlass WriteBeratungsanlassForWinMandant(IBeratungsanlassForWinMandant input)
        {
            Guard.ArgumentNotNull(input, "input");

            InitializeDataObjectsAccess();

            foreach (IBeratungsanlass anlass in this.ReadBeratungsanlaesse())
                if (anlass.IdMandant == input.InternalClientNumber)
                    throw new ArgumentException("interne Mandantnummer bereits vergeben");

            // Datenobjekt MandantLeistungen füllen und an DB übergeben
            IMandantLeistungen mandantLeistungen = this.WriteMandantLeistungen(input, input.InternalClientNumber);

            // Datenobjekt Beratungsanlass füllen und an DB übergeben
            return this.WriteBeratungsanlass(input, input.InternalClientNumber, mandantLeistungen.IdMandantLeistungen);
        }

        /// <summary>Legt einen neuen Beratungsanlass aus den Maskendaten an: Mandant, Eigentümer mit seinen
        /// Eigenschaften, Mandanten-Leistungen und Beratungsanlass</summary>
        /// <param name="maskenDaten">Maskendaten des neuen Falls</param>
        /// <returns>der geschriebene Beratungsanlass (mit internem Mandanten und interner ID)</returns>
        public IBeratungsanlass WriteBeratungsanlassNeu(IBeratungsanlassMaskenDaten maskenDaten)
        {
            Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

            InitializeDataObjectsAccess();

            IMandant mandant = this.WriteMandant(maskenDaten);
            IPersonen eigentuemer = this.WritePerson(maskenDaten, mandant.IdMandant);
            this.WritePersonEigenschaften(maskenDaten, mandant.IdMandant, eigentuemer.IdThePerson);
            IMandantLeistungen mandantLeistungen = this.WriteMandantLeistungen(maskenDaten, mandant.IdMandant);
            return this.WriteBeratungsanlass(maskenDaten, mandant.IdMandant, mandantLeistungen.IdMandantLeistungen);
        }

        /// <summary>Schreibt Beratungsanlass in die Datenbank</summary>
        /// <param name="maskenDaten">Beratungsanlass der geschrieben werden soll</param>
        /// <param name="idMandantIntern">der zu bearbeitende Mandant</param>
        /// <param name="idMandantLeistungen">der zu bearbeitende Mandanten-Leistungen für diesen Mandanten</param>
        /// <returns>Beratungsanlass wie gewünscht</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private IBeratungsanlass WriteBeratungsanlass(IBeratungsanlassMaskenDaten maskenDaten, int idMandantIntern, int idMandantLeistungen)
        {
            bool isSave = true;
            IBeratungsanlass result = this.CreateInstance<IBeratungsanlass>();
// ReSharper disable DoNotCallOverridableMethodsInConstructor
            result.IdBeratungsanlassIntern = this.GetNewIdBeratungsanlassIntern();
            result.IdBeratungsanlass = maskenDaten.IdBeratungsanlass;
            result.IdMandantLeistungen = idMandantLeistungen;
            result.FallBezeichnung = maskenDaten.FallBezeichnung;
            result.AngelegtAM = DateTime.Now;
            result.BeratungsanlassStatus = "in Bearbeitung";
            result.IdMitarbeiter = -1;
            result.LetzterBearbeiter = maskenDaten.LetzterBearbeiter;
            result.IdEigentuemer = 1;
            result.DatAenderung = DateTime.Now;
            result.IdMandant = idMandantIntern;
// ReSharper restore DoNotCallOverridableMethodsInConstructor      

            DataAccessBeratungsanlass dataAccess = new DataAccessBeratungsanlass(context);
            dataAccess.SetBeratungsanlass(isSave, result as DataObject);
            return result;
        }

        /// <summary>Schreibt Beratungsanlass für WinMandanten in die Datenbank</summary>
        /// <param name="input">Beratungsanlass der geschrieben werden soll</param>
        /// <param name="idMandantIntern">der zu bearbeitende Mandant</param>
        /// <param name="idMandantLeistungen">der zu bearbeitende Mandant-Id für diesen Mandanten</param>
        /// <returns>Beratungsanlass wie gewünscht</returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "fehlen")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "diesem")]
        private IBeratungsanlass WriteBeratungsanlass(IBeratungsanlassForWinMandant input, int idMandantIntern, int idMandantLeistungen)
        {
            bool isSave = true;
            IBeratungsanlass result = this.CreateInstance<IBeratungsanlass>();

// ReSharper disable DoNotCallOverridableMethodsInConstructor
            result.IdBeratungsanlass = this.GetNewIdBeratungsanlassZuMdtGuid(input.CentralClientGuid);
            result.IdBeratungsanlassIntern = this.GetNewIdBeratungsanlassIntern();
            result.IdMandantLeistungen = idMandantLeistungen;
            result.FallBezeichnung = "Übernommen aus Vorversion";
            result.AngelegtAM = DateTime.Now;
            result.BeratungsanlassStatus = "in Bearbeitung";
            result.IdMitarbeiter = -1;
            result.LetzterBearbeiter = input.LetzterBearbeiter;
            result.DatAenderung = DateTime.Now;
            result.ErzeugtVon = 1;
            result.PreviousZmsd = idMandantIntern;

            IList<IPersonen> personenList = this.ReadPersonen(idMandantIntern);
            if (personenList.Count > 0)
                result.IdEigentuemer = personenList[0].IdThePerson;
            else
                throw new InvalidDataException("Bei diesem Mandanten fehlen Personen.");

            result.IdMandant = idMandantIntern;
// ReSharper restore DoNotCallOverridableMethodsInConstructor      

            DataAccessBeratungsanlass dataAccess = new DataAccessBeratungsanlass(context);
            dataAccess.SetBeratungsanlass(isSave, result as DataObject);
            return result;
        }

        /// <summary>Schreibt MandantLeistungen in die Datenbank</summary>
        /// <param name="mandantLeistung">die zu übergebene MandantLeistung</param>
        /// <returns>transportablen Daten der Mandant-Leistungen</returns>
        public IMandantLeistungen UpdateMandantLeistungen(IMandantLeistungenTransportable mandantLeistung)
        {
            bool isSave = true;

            if (mandantLeistung == null) //MandantLeistungenListeTransportierbar was transported is null
                return null;

            InitializeDataObjectsAccess();
            DataAccessMandantLeistungen mandLeistDataAccess = new DataAccessMandantLeistungen(this.context);
            IMandantLeistungen result = mandLeistDataAccess.GetMandantLeistungen(mandantLeistung.IdMandantLeistungen);

            // prüft ob schon Datenobjekt für Datensatz gefunden wurde
            if (result.DataContainer == null)
            {
                //Datenobjekt wird angelegt und an DB übergeben
                result = this.CreateInstance<IMandantLeistungen>();
// ReSharper disable DoNotCallOverridableMethodsInConstructor
                result.IdMandantLeistungen = mandantLeistung.IdMandantLeistungen;
            }

            result.MandantZentral = mandantLeistung.MandantZentral;
            result.SddMandantGUId = mandantLeistung.SddMandantGUId;
            result.ProgNummer = mandantLeistung.ProgNummer;
            result.Beraternummer = mandantLeistung.Beraternummer;
            result.Mandantennummer = mandantLeistung.Mandantennummer;
            result.DapLeistungGUId = mandantLeistung.DapLeistungGUId;
            result.IdMandantIntern = mandantLeistung.IdMandantIntern;
// ReSharper restore DoNotCallOverridableMethodsInConstructor

            // neue oder überarbeitete MandantLeistungen an DB übergeben
            mandLeistDataAccess.SetMandantLeistungen(isSave, result as DataObject);
            return result;
        }

        /// <summary>Schreibt MandantLeistungen für WinMandanten in die Datenbank</summary>
        /// <param name="maskenDaten">die zu überprüfenden maskendaten</param>
        /// <param name="idMandantIntern">der gewünschte Mandant</param>
        /// <returns>MandantLeistungen wie gewünscht</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private IMandantLeistungen WriteMandantLeistungen(IBeratungsanlassMaskenDaten maskenDaten, int idMandantIntern)
        {
            bool isSave = true;

            // Datenobjekt wird angelegt und an DB übergeben
            IMandantLeistungen result = this.CreateInstance<IMandantLeistungen>();

// ReSharper disable DoNotCallOverridableMethodsInConstructor
            result.IdMandantLeistungen = this.GetNewIdMandantLeistungen();
            result.MandantZentral = maskenDaten.CentralClientNumber;
            result.SddMandantGUId = maskenDaten.CentralClientGuid;
            result.ProgNummer = 10661;
            result.Beraternummer = maskenDaten.ConsultantNumber;
            result.Mandantennummer = maskenDaten.ClientNumber;
            result.DapLeistungGUId = Guid.Empty;
            result.IdMandantIntern = idMandantIntern;
// ReSharper restore DoNotCallOverridableMethodsInConstructor      

            // neue oder überarbeitete MandantLeistungen an DB übergeben
            DataAccessMandantLeistungen dataAccess = new DataAccessMandantLeistungen(this.context);
            dataAccess.SetMandantLeistungen(isSave, result as DataObject);
            return result;
        }

        /// <summary>Schreibt MandantLeistungen für WinMandanten in die Datenbank</summary>
        /// <param name="input">die vom WinMandant übernommenen daten, sind nicht exakt gleich wie im OKP</param>
        /// <param name="idMandantIntern">der gewünschte Mandant</param>
        /// <returns>MandantLeistungen wie gewünscht</returns>
        private IMandantLeistungen WriteMandantLeistungen(IBeratungsanlassForWinMandant input, int idMandantIntern)
        {
            IMandantLeistungen result = this.CreateInstance<IMandantLeistungen>();
            result.IdMandantLeistungen = this.GetNewIdMandantLeistungen();
// ReSharper disable DoNotCallOverridableMethodsInConstructor
            result.MandantZentral = input.CentralClientNumber;
            result.SddMandantGUId = input.CentralClientGuid;
            result.ProgNummer = 10661;
            result.Beraternummer = input.ConsultantNumber;
            result.Mandantennummer = input.ClientNumber;
            result.DapLeistungGUId = System.Guid.Empty;
            result.IdMandantIntern = idMandantIntern;
// ReSharper restore DoNotCallOverridableMethodsInConstructor

            // neue oder überarbeitete MandantLeistungen an DB übergeben
            DataAccessMandantLeistungen mandantDataAccess = new DataAccessMandantLeistungen(this.context);
            mandantDataAccess.SetMandantLeistungen(true, result as DataObject);
            return result;
        }

        /// <summary>Schreibt PersonEigenschaften in die Datenbank</summary>
        /// <param name="maskenDaten">die zu überprüfenden maskendaten</param>
        /// <param name="idMandantIntern">Id Mandant</param>
        /// <param name="idPerson">Id Person</param>
        /// <returns>PersonenEigenschaften wie gewünscht</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private IPersonEigensch WritePersonEigenschaften(IBeratungsanlassMaskenDaten maskenDaten, int idMandantIntern, int idPerson)
        {
           // Datenobjekt wird angelegt und an DB übergeben
            IPersonEigensch result = this.CreateInstance<IPersonEigensch>();

// ReSharper disable DoNotCallOverridableMethodsInConstructor      
            result.IdMandant = idMandantIntern;
            result.IdPlanFall = -1;
            result.IdVorgang = -1;
            result.IdPerson = idPerson;
            result.ArtFamilienStand = (short)((maskenDaten.Familienstand != 0) ? maskenDaten.Familienstand : -1);
            result.FamStandAB = maskenDaten.FamilienstandSeit.HasValue
                    ? maskenDaten.FamilienstandSeit.GetValueOrDefault().ToString("yyyyMMdd", CultureInfo.CurrentCulture)
                    : null;
            result.ArtGueterstand = (short)((maskenDaten.Gueterstand != 0) ? maskenDaten.Gueterstand : -1);
            result.GueterstandAB = maskenDaten.GueterstandSeit.HasValue
                    ? maskenDaten.GueterstandSeit.GetValueOrDefault().ToString("yyyyMMdd", CultureInfo.CurrentCulture)
                    : null;
            result.IsLebend = 1;
            result.IsInlaender = 1;
// ReSharper restore DoNotCallOverridableMethodsInConstructor
            DataAccessPersonEigensch dataAccess = new DataAccessPersonEigensch(context);
            dataAccess.SetPersonEigensch(true, result as DataObject);
            return result;
        }

        /// <summary>Schreibt Person in die Datenbank</summary>
        /// <param name="maskenDaten">die zu überprüfenden maskendaten</param>
        /// <param name="idMandantIntern">Id Mandant</param>
        /// <returns>Persondaten wie gewünscht</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private IPersonen WritePerson(IBeratungsanlassMaskenDaten maskenDaten, int idMandantIntern)
        {
            // Datenobjekt wird angelegt und an DB übergeben
            IPersonen result = this.CreateInstance<IPersonen>();

// ReSharper disable DoNotCallOverridableMethodsInConstructor
                result.IdMandant = idMandantIntern;
                result.IdThePerson = this.GetNewIdPersonForMandantIntern(idMandantIntern);
                result.Name = maskenDaten.PersonName;
                result.Vorname = maskenDaten.PersonVorname;
                result.GebDatum = maskenDaten.PersonBirthdate.GetValueOrDefault().ToString("yyyyMMdd",CultureInfo.CurrentCulture);
                result.IsMaennlich = maskenDaten.Geschlecht;
// ReSharper restore DoNotCallOverridableMethodsInConstructor

            DataAccessPersonen dataAccess = new DataAccessPersonen(context);
            dataAccess.SetPersonen(true, result as DataObject);
            return result;
        }

        /// <summary>Schreibt Mandant in die Datenbank</summary>
        /// <param name="maskenDaten">die zu überprüfenden maskendaten</param>
        /// <returns>Persondaten wie gewünscht</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private IMandant WriteMandant(IBeratungsanlassMaskenDaten maskenDaten)
        {
            // Datenobjekt wird angelegt und an DB übergeben
            IMandant result = this.CreateInstance<IMandant>();

// ReSharper disable DoNotCallOverridableMethodsInConstructor
            result.Name = maskenDaten.PersonName;
            result.Vorname = maskenDaten.PersonVorname;
            result.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
            result.BearbStatus = 0;
            result.GebDatum = maskenDaten.PersonBirthdate.GetValueOrDefault().ToString("yyyyMMdd", CultureInfo.CurrentCulture);
            result.IdMandant = this.GetNewIdMandantFromMandant();
// ReSharper restore DoNotCallOverridableMethodsInConstructor

            DataAccessMandant dataAccess = new DataAccessMandant(context);
            dataAccess.SetMandant(true, result as DataObject);
            return result;
        }

        /// <summary>Liefert eine neue verfügbare idRecSet für den übergebenen Einzelerfassungstyp</summary>
        /// <param name="tableName">Name der Datenbanktabelle für Nachschau</param>
        /// <returns>Neue ID</returns>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public int GetNewIdRecSet(string tableName)
        {
            Guard.ArgumentNotNull(tableName, "tableName");

            object maxIdRecSet = 0;
            string fullTableName = null;
            fullTableName = "TORDEREL.[" + tableName.Replace("]", "]]") + "]";

            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = TorderelConnection.Connection;
                command.CommandText = "SELECT Max(\"IdRecSet\") FROM " + fullTableName;
                TorderelConnection.Connection.Open();
                try
                {
                    maxIdRecSet = command.ExecuteScalar();
                }
                finally
                {
                    TorderelConnection.Connection.Close();
                }
            }

            if (maxIdRecSet == DBNull.Value)
                return 1;
            else
                return (int)maxIdRecSet + 1;
        }

        /// <summary>Liefert eine neue verfügbare idBewert für den übergebenen Einzelerfassungstyp</summary>
        /// <param name="tableName">Name der Datenbanktabelle für Nachschau</param>
        /// <param name="idMandant">interner Mandant</param>
        /// <param name="idVermoegen">VermögensID vom aktuellen Vermögensgegenstand</param>
        /// <returns>Neue ID</returns>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public int GetNewIdBewert(string tableName, int idMandant, int idVermoegen)
        {
            Guard.ArgumentNotNull(tableName, "tableName");
            Guard.ArgumentNotNull(idMandant, "idMandant");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            object maxidBewert = 0;
            string fullTableName = null;

            fullTableName = "TORDEREL.[" + tableName.Replace("]", "]]") + "]";

            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = TorderelConnection.Connection;
                command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = idMandant;
                command.Parameters.Add("@IdVermoegen", SqlDbType.Int).Value = idVermoegen;
                command.CommandText = "SELECT Max(\"IdBewert\") FROM " + fullTableName + " where IdMandant = @IdMandant and IdVermoegen = @IdVermoegen";
                TorderelConnection.Connection.Open();
                try
                {
                    maxidBewert = command.ExecuteScalar();
                }
                finally
                {
                    TorderelConnection.Connection.Close();
                }
            }

            if (maxidBewert == DBNull.Value)
                return 1;
            else
                return (int)maxidBewert + 1;
        }

        /// <summary>Liefert eine neue verfügbare idGgst für den übergebenen Einzelerfassungstyp</summary>
        /// <param name="tableName">Name der Datenbanktabelle für Nachschau</param>
        /// <param name="idMandantIntern">interner Mandant</param>
        /// <param name="idVermoegen">VermögensID vom aktuellen Vermögensgegenstand</param>
        /// <returns>Neue ID</returns>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public int GetNewIdGegenstand(string tableName, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(tableName, "tableName");

            object maxIdGgst = 0;
            string fullTableName = null;

            fullTableName = "TORDEREL.[" + tableName.Replace("]", "]]") + "]";

            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = TorderelConnection.Connection;
                command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = idMandantIntern;
                command.Parameters.Add("@IdVermoegen", SqlDbType.Int).Value = idVermoegen;
                command.CommandText = "SELECT Max(\"IdGgst\") FROM " + fullTableName + " where IdMandant = @IdMandant and IdVermoegen = @IdVermoegen";
                TorderelConnection.Connection.Open();
                try
                {
                    maxIdGgst = command.ExecuteScalar();
                }
                finally
                {
                    TorderelConnection.Connection.Close();
                }
            }

            if (maxIdGgst == DBNull.Value)
                return 1;
            else
                return (int)maxIdGgst + 1;
        }
        
        /// <summary>Löscht alte Sicherungsdatensätze - bisher nur für V100:DataSicherung verwendet (OK-Pro 8.1)</summary>
        /// <param name="sqlStatement">die auszuführende SQL-Anweisung</param>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public void DeleteOldSicherungFromDB(string sqlStatement)
        {
            Guard.ArgumentNotNull(sqlStatement, "sqlStatement");

            using (SqlCommand command = new SqlCommand())
            {
                command.CommandText = sqlStatement;
                command.Connection = ConnectionManager.Get("Torderel.DORVAFEN.Data.Einspielen").Connection;
                command.Connection.Open();
                try
                {
                    // Löschung ausführen
                    command.ExecuteNonQuery();
                }
                finally
                {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>Schreibt Sicherungsdatensatz in Tabelle V100:DataSicherung - bisher nur für V100:DataSicherung benutzt (OK-Pro 8.1)</summary>
        /// <param name="sqlStatement">die zu benutzende Tabelle</param>
        /// <param name="fieldNameLine">Feldnamen des zu sichernden Datensatzes</param>
        /// <param name="dataSet">Soll beim aktuellen Datensatz hinterlegt werden</param>
        /// <param name="tableName">Soll beim aktuellen Datensatz hinterlegt werden</param>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public void WriteOldSicherung(string sqlStatement, string fieldNameLine, string dataSet, string tableName)
        {
            Guard.ArgumentNotNull(dataSet, "dataSet");
            Guard.ArgumentNotNull(fieldNameLine, "fieldNameLine");
            Guard.ArgumentNotNull(sqlStatement, "sqlStatement");
            Guard.ArgumentNotNull(tableName, "tableName");

            string parameterName = "";
            string parameterValue = "";

            // insert in die Tabelle V100:DataSicherung neuen Datensatz einfügen
            using (SqlCommand command = new SqlCommand())
            {
                fieldNameLine = fieldNameLine.TrimStart(default(char[]));   
                fieldNameLine = fieldNameLine.TrimEnd(default(char[]));
                dataSet = dataSet.TrimStart(default(char[]));
                dataSet = dataSet.TrimEnd(default(char[]));

                // Feldnamen und Werte aufteilen; a comma inside a quoted text value ('Muster, Max')
                // belongs to the value and does not split it.
                string[] fieldNames;
                fieldNames = fieldNameLine.Split(',');
                string[] dataSetElements = System.Text.RegularExpressions.Regex.Split(dataSet, ",(?=(?:[^']*'[^']*')*[^']*$)");

                command.CommandText = (sqlStatement);
                command.Connection = ConnectionManager.Get("Torderel.DORVAFEN.Data.Einspielen").Connection;

                for (int i = 0; i < fieldNames.Length; i++)                              // schreibe jeden einzelnen Inhalt des Datensatzes in einzelne Variablen 
                {
                    parameterName = "@Par" + i;
                    parameterValue = dataSetElements[i];
                    parameterValue = parameterValue.Replace("'", "");

                    if (parameterValue == ".00") parameterValue = "0"; // umwandlung von 0.00 auf 0
                    
                    if (parameterValue == "NULL") // umwandlung von NULL
                    {
                        command.Parameters.Add(new SqlParameter(parameterName, DBNull.Value));
                    }
                    else // Date oder Double wird auch so gefüllt
                    {
                        command.Parameters.Add((new SqlParameter(parameterName, parameterValue)));
                    }
                }

                command.Connection.Open();
                try
                {
                    // Datensatzeinfügung ausführen
                    command.ExecuteNonQuery();
                }
                finally
                {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>schreibt die Beraterdaten von der ZMDB in die Semandatenbank</summary>
        /// <param name="verwaltInfoTransportable">Daten der BDV</param>
        /// <returns>Datenobjekt</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public IMandantVerwaltInfo WriteMandantVerwaltInfo(IMandantVerwaltInfoTransportable verwaltInfoTransportable)
        {
            try
            {
                Guard.ArgumentNotNull(verwaltInfoTransportable, "verwaltInfoTransportable");
                InitializeDataObjectsAccess();
                DataAccessMandantVerwaltInfo dataAccess = new DataAccessMandantVerwaltInfo(context);
                IMandantVerwaltInfo mandantVerwaltinfo = dataAccess.GetMandantVerwaltInfo(verwaltInfoTransportable.IdMandant);
                if (mandantVerwaltinfo.DataContainer == null)
                {
                    mandantVerwaltinfo = this.CreateInstance<IMandantVerwaltInfo>();
                }
                mandantVerwaltinfo.DatAenderung = verwaltInfoTransportable.DatAenderung;
                mandantVerwaltinfo.IdMandant = verwaltInfoTransportable.IdMandant;
                mandantVerwaltinfo.IsIgnorieren = verwaltInfoTransportable.IsIgnorieren;
                mandantVerwaltinfo.IsZugeordnet = verwaltInfoTransportable.IsZugeordnet;
                mandantVerwaltinfo.LueBeraternummer = verwaltInfoTransportable.LueBeraternummer;
                mandantVerwaltinfo.LueMandantennummer = verwaltInfoTransportable.LueMandantennummer;
                mandantVerwaltinfo.MandantGuidZentral = verwaltInfoTransportable.MandantGuidZentral;
                mandantVerwaltinfo.MandantZentral = verwaltInfoTransportable.MandantZentral;
                mandantVerwaltinfo.Mitarbeitername = verwaltInfoTransportable.Mitarbeitername;
                bool isSave = true;
                dataAccess.SetMandantVerwaltInfo(isSave, mandantVerwaltinfo as DataObject);

                return mandantVerwaltinfo;
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Data");
            }

            return null;
        }
        /// <summary>
        /// Füllt ein VMVerwalt Objekt
        /// </summary>
        /// <param name="idMandantIntern">Id Mandant</param>
        /// <param name="idPlanfall">Id PLanfall</param>
        /// <param name="idVorgang">Id Vorgang</param>
        /// <param name="idPerson">Id Person</param>
        /// <param name="artVMEigentuemer">Artr des Eigentümers</param>
        /// <param name="idEigentuemer">Id des Eigentümers</param>
        /// <param name="bezeichnungEigentuemer">Bezeichnung des Eigentümers</param>
        /// <param name="stichtag">Stichtag der angelegten Eigentümerstruktur</param>
        /// <param name="enR">Rechtsstand</param>
        /// <param name="idVorBesitzer">Id Vorbesitzer - falls vorhanden </param>
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "2#")]
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "1#")]
        public IVMVerwalt CreateVermoegenVerwaltEintrag(int idMandantIntern, int idPlanfall, int idVorgang, int idPerson,
            ArtVermoegensEigentuemer artVMEigentuemer, int idEigentuemer, string bezeichnungEigentuemer, string stichtag, Rechtstand enR, int idVorBesitzer)
        {
            IVMVerwalt result = this.CreateInstance<IVMVerwalt>();

            // Pflichtwerte für Vermögensverwaltung
// ReSharper disable DoNotCallOverridableMethodsInConstructor
            result.IdMandant = idMandantIntern;
            result.IdPlanFall = idPlanfall;
            result.IdVorgang = idVorgang;
            result.IdPerson = idPerson;
            result.IdVermoegen = this.GetNewIdVermoegenMandantIntern(idMandantIntern);
            result.ArtEigentuemer = (short)artVMEigentuemer;
            result.IdEigentuemer = idEigentuemer;
            result.Stichtag = stichtag;  
            result.IdVorEigentuemer = idVorBesitzer;
// ReSharper restore DoNotCallOverridableMethodsInConstructor          

            // Setze den Rechtsstand 
            result.ArtRechtsstand = (short)enR;

            result.BezEigentuemer = bezeichnungEigentuemer;
            DataAccessVMVerwalt dataAccess = new DataAccessVMVerwalt(context);
            dataAccess.SetVMVerwalt(true, result as DataObject);
            return result;
        }

        /// <summary>
        /// Legt einen neuen Eintrag in der Vermögensverwaltung für den Mandanten an (allgemein)
        /// </summary>
        /// <param name="idMandantIntern">Id Mandant</param>
        /// <param name="stichtag">Stichtag vom Anlegen der Vermögensstruktur</param>
        /// <param name="enR">Rechtsstand</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void CreateVermoegenVerwaltEintragZuMandantAllgemein(int idMandantIntern, string stichtag, Rechtstand enR)
        {
            this.CreateVermoegenVerwaltEintrag(idMandantIntern, -1, -1, -1,
                ArtVermoegensEigentuemer.Allgemein, idMandantIntern, "Zu Mandant", stichtag, enR, -1);
        }

        /// <summary>
        /// Legt einen neuen Eintrag in der Vermögensverwaltung für eine Person an (allgemeiner Güterstand)
        /// </summary>
        /// <param name="idMandantIntern">Id Mandant</param>
        /// <param name="idPlanfall">Id PLanfallt</param>
        /// <param name="idPerson">Id Person</param>
        /// <param name="stichtag">Id Stichtag vom Anlegen der Vermögensstruktur</param>
        /// <param name="enR">Rechtsstand</param>
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "2#")]
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "1#")]
        public void CreateVermoegenVerwaltEintragVorerwerbZuPerson(int idMandantIntern, int idPlanfall, int idPerson, string stichtag, Rechtstand enR)
        {
            this.CreateVermoegenVerwaltEintrag(idMandantIntern, idPlanfall, -1, idPerson,
                ArtVermoegensEigentuemer.PersVorerwerb, idPerson, "Zu Person Vorerwerbe", stichtag, enR, -1);
        }

        /// <summary>Liest Angaben zum Beratungsanlass anhand der Sddmandanten-ID und Muster-ID vom Berater des Beratungsanlasses</summary>
        /// <param name="clientGuid">Sddmandanten ID</param>
        /// <param name="serialNumber">Muster-ID vom Berater des Beratungsanlasses</param>
        /// <returns>Angaben zum Beratungsanlass</returns>
        public IBeratungsanlass ReadBeratungsanlassBySddMandantGuid(Guid clientGuid, int serialNumber)
        {
            var angabenBeratungsanlass = ReadAngabenBeratungsanlassBySddMandantGuid(clientGuid);
            
            foreach (var beratungsanlass in angabenBeratungsanlass)
            {
                if (beratungsanlass.IdBeratungsanlass == serialNumber)
                {
                    return beratungsanlass;
                }
            }

            return null;
        }

        /// <summary>
        /// GetNewIdMandantLeistungen()
        /// Liefert eine bislang noch nicht vorhandene idMandantLeistungen für einen neuen Datensatz
        /// </summary>
        /// <returns>Neue ID für MandantLeistungen-Datensatz</returns>
        private int GetNewIdMandantLeistungen()
        {
            //Eine neue ID wird gesucht
            int idTemp = 1;                                //Kandidat für neue LfdNr

            //Liste der ersetzten LfdNr
            List<int> listeIdMandantLeistungen = new List<int>();

            using (DataSet ReturnedDataSet = new DataSet())
            {
                ReturnedDataSet.Locale = CultureInfo.InvariantCulture;

                // hole alle MandantLeistungenlist
                IList<IMandantLeistungen> mandantLeistungen = this.ReadMandantLeistungen();

                // gibt es überhaupt schon Ersetzungen ?
                if (mandantLeistungen != null)
                {
                    // fülle Liste:
                    foreach (IMandantLeistungen mandantLeistung in mandantLeistungen)
                        listeIdMandantLeistungen.Add(mandantLeistung.IdMandantLeistungen);

                    // Sortieren der Liste
                    listeIdMandantLeistungen.Sort();

                    // kleinste freie Nummer ermitteln - dazu wird auf gleich gesetzt - wenn sie größer ist --> raus
                    foreach (int id in listeIdMandantLeistungen)
                    {
                        if (id == idTemp)
                            idTemp++;
                        else
                            break;
                    }
                }
            }

            return idTemp;
        }

        /// <summary>
        /// Liest die Personendaten eines Mandanten
        /// </summary>
        /// <param name="mandantIntern">der zu bearbeitende Mandant</param>
        /// <returns>Personendaten des übergebenen Mandanten</returns>
        public IList<IPersonen> ReadPersonen(int mandantIntern)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessPersonen dataAccess = new DataAccessPersonen(context);
                return dataAccess.GetFilteredMappedPersonenList(mandantIntern).Cast<IPersonen>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>Liefert eine neue verfügbare idThePerson im übergebenen Mandanten</summary>
        /// <param name="mandantIntern">der gewünschte interne Mandant</param>
        /// <returns>Neue ID</returns>
        public int GetNewIdPerson(int mandantIntern)
        {
            int newId = 1;

            //Liste der ersetzten idPersonen
            List<int> listePersonenId = new List<int>();

            using (DataSet ReturnedDataSet = new DataSet())
            {
                ReturnedDataSet.Locale = CultureInfo.InvariantCulture;
                // hole alle Personenlist im Mandanten
                IList<IPersonen> personen = this.ReadPersonen(mandantIntern);
                // fülle Liste:
                if (personen != null)
                {
                    listePersonenId.AddRange(personen.Select(person => person.IdThePerson));
                }
            }

            // Sortieren der Liste
            listePersonenId.Sort();

            // kleinste freie Nummer ermitteln - dazu wird auf gleich gesetzt - wenn sie größer ist --> raus
            foreach (int personenid in listePersonenId)
            {
                if (personenid == newId)
                    newId++;
                else
                    break;
            }
            return newId;
        }

        /// <summary>liest die Daten zu einer Person aus</summary>
        /// <param name="mandantIntern">der zu bearbeitende Mandant</param>
        /// <param name="idThePerson">die zu verarbeitende Person</param>
        /// <returns>Personendaten dieser Person</returns>
        public IPersonen ReadPerson(int mandantIntern, int idThePerson)
        {
            InitializeDataObjectsAccess();
            DataAccessPersonen dataAccess = new DataAccessPersonen(context);
            return dataAccess.GetPersonen(mandantIntern, idThePerson);
        }

        /// <summary>
        /// schreibt Personendaten zu einer Person in ObjektPersonen
        /// </summary>
        /// <param name="person">Personendaten der zu bearbeitenden Person</param>
        /// <returns>berichtigte Personendaten</returns>
        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        public IPersonen WritePerson(IPersonen person)
        {
            InitializeDataObjectsAccess();
            DataAccessPersonen dataAccess = new DataAccessPersonen(context);
            dataAccess.SetPersonen(true, person as DataObject);
            return person;
        }

        /// <summary>
        /// Löscht eine Person in ObjektPersonen
        /// </summary>
        /// <param name="mandantIntern">der zu bearbeitende Mandant</param>
        /// <param name="idThePerson">der zu bearbeitenden Person</param>
        public void DeletePerson(int mandantIntern, int idThePerson)
        {
            InitializeDataObjectsAccess();
            DataAccessPersonen dataAccess = new DataAccessPersonen(context);
            IPersonen person = dataAccess.GetPersonen(mandantIntern, idThePerson);
            person.Delete();
            dataAccess.SetPersonen(false, person);
        }

        /// <summary>Liest PersonenEigenschaften</summary>
        /// <param name="mandantIntern">der zu verarbeitende Mandant</param>
        /// <param name="idPlanfall">der zu betreffende Planfall</param>
        /// <param name="idVorgang">der zu betreffende Vorgang</param>
        /// <param name="idPerson">die zu betreffende Person</param>
        /// <returns>Personeneigenschaften</returns>
        public IPersonEigensch ReadPersonEigenschaften(int mandantIntern, int idPlanfall, int idVorgang, int idPerson)
        {
            try
            {
                InitializeDataObjectsAccess();
                IPersonEigensch personEigenschaften = null;
                DataAccessPersonEigensch dataAccess = new DataAccessPersonEigensch(context);
                IMappedDataObjectList<IPersonEigensch> personEigenschList =
                    dataAccess.GetFilteredMappedPersonEigenschList(mandantIntern, idPlanfall, idVorgang, idPerson);
                if (personEigenschList.Count == 1)
                    personEigenschaften = personEigenschList.Cast<IPersonEigensch>().ToList()[0];

                return personEigenschaften;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>Schreibt PersonenEigenschaften in die Datenbank</summary>
        /// <param name="personEigenschaften">Personeneigenschaften</param>
        /// <returns>PersonenEigenschaften wie gewünscht</returns>
        public IPersonEigensch WritePersonEigenschaften(IPersonEigensch personEigenschaften)
        {
            InitializeDataObjectsAccess();
            DataAccessPersonEigensch dataAccess = new DataAccessPersonEigensch(context);
            dataAccess.SetPersonEigensch(true, personEigenschaften as DataObject);
            return personEigenschaften;
        }

        /// <summary>Löscht PersonEigenschaften</summary>
        /// <param name="mandantIntern">der zu verarbeitende Mandant</param>
        /// <param name="currentIdPerson">die zu verarbeitende Person</param>
        public void DeletePersonInEigenschaften(int mandantIntern, int currentIdPerson)
        {
            InitializeDataObjectsAccess();
            DataAccessPersonEigensch dataAccess = new DataAccessPersonEigensch(context);
            IMappedDataObjectList<IPersonEigensch> personEigenschList =
                dataAccess.GetFilteredMappedPersonEigenschList(mandantIntern, null, null, currentIdPerson);
            foreach (IPersonEigensch person in personEigenschList)
            {
                IPersonEigensch personEigensch = ReadPersonEigenschaften(mandantIntern, person.IdPlanFall, person.IdVorgang, person.IdPerson);
                personEigensch.Delete();
                dataAccess.SetPersonEigensch(false, personEigensch);
            }
        }

        /// <summary>Liest PersAnkerBeziehung</summary>
        /// <param name="mandantIntern">der zu verarbeitende Mandant</param>
        /// <param name="idPlanfall">der zu betreffende Planfall</param>
        /// <param name="idVorgang">der zu betreffende Vorgang</param>
        /// <param name="idPerson">die zu betreffende Person</param>
        /// <returns>Personenbeziehungen</returns>
        public IPersAnkerBezieh ReadPersonAnkerBezieh(int mandantIntern, int idPlanfall, int idVorgang, int idPerson)
        {
            InitializeDataObjectsAccess();
            IPersAnkerBezieh personAnkerBezieh = null;
            DataAccessPersAnkerBezieh dataAccess = new DataAccessPersAnkerBezieh(context);
            IMappedDataObjectList<IPersAnkerBezieh> personAnkerBeziehList =
                dataAccess.GetFilteredMappedPersAnkerBeziehList(mandantIntern, idPlanfall, idVorgang, idPerson);
            if (personAnkerBeziehList.Count == 1)
                personAnkerBezieh = personAnkerBeziehList.Cast<IPersAnkerBezieh>().ToList()[0];

            return personAnkerBezieh;
        }

        /// <summary>Schreibt PersonenAnkerbeziehung in die Datenbank</summary>
        /// <param name="ankerBeziehung">Personenankerbeziehung</param>
        /// <returns>PersonenAnkerbeziehung wie gewünscht</returns>
        public IPersAnkerBezieh WritePersonAnkerBeziehung(IPersAnkerBezieh ankerBeziehung)
        {
            InitializeDataObjectsAccess();
            bool isSave = false;
            DataAccessPersAnkerBezieh dataAccess = new DataAccessPersAnkerBezieh(context);
            dataAccess.SetPersAnkerBezieh(isSave, ankerBeziehung as DataObject);
            return ankerBeziehung;
        }

        /// <summary>Löscht AnkerBeziehung für eine bestimmte Person</summary>
        /// <param name="mandantIntern">der zu verarbeitende Mandant</param>
        /// <param name="currentPerson">die zu verarbeitende Person</param>
        public void DeletePersonInAnkerBeziehung(int mandantIntern, int currentPerson)
        {
            InitializeDataObjectsAccess();
            DataAccessPersAnkerBezieh dataAccess = new DataAccessPersAnkerBezieh(context);
            IMappedDataObjectList<IPersAnkerBezieh> personEigenschList =
                dataAccess.GetFilteredMappedPersAnkerBeziehList(mandantIntern, null, null, currentPerson);
            foreach (IPersAnkerBezieh person in personEigenschList)
            {
                IPersAnkerBezieh personAnkerBezieh = ReadPersonAnkerBezieh(mandantIntern, person.IdPlanFall, person.IdVorgang, person.IdPerson);
                personAnkerBezieh.Delete();
                dataAccess.SetPersAnkerBezieh(false, personAnkerBezieh);
            }
        }

        /// <summary>
        /// Liest Personenbeziehungen aus anhand von Mandant und Planfall
        /// </summary>
        /// <param name="mandantIntern">MandantIntern</param>
        /// <param name="currentIdPlanfall">Planfall</param>
        /// <returns>Personenbeziehungen</returns>
        public IList<IPersonenBeziehungen> ReadPersonenBeziehungen(int mandantIntern, int currentIdPlanfall)
        {
            InitializeDataObjectsAccess();
            DataAccessPersonenBeziehungen dataAccess = new DataAccessPersonenBeziehungen(context);
            return dataAccess.GetFilteredMappedPersonenBeziehungenList(mandantIntern, currentIdPlanfall).Cast<IPersonenBeziehungen>().ToList();
        }

        /// <summary>
        /// Liest eine Bestimmte Personenbeziehung für ein bestimmtes Mandant und Planfall
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="currentPlanfall">Planfall</param>
        /// <param name="currentVorgang">Vorgang</param>
        /// <param name="currentIdPerson">Person</param>
        /// <returns>die Personenbeziehung</returns>
        public IPersonenBeziehungen ReadPersonenBeziehung(int mandantIntern, int currentPlanfall, int currentVorgang,
            int currentIdPerson)
        {
            InitializeDataObjectsAccess();
            IPersonenBeziehungen personenbeziehung = null;
            DataAccessPersonenBeziehungen dataAccess = new DataAccessPersonenBeziehungen(context);
            IMappedDataObjectList<IPersonenBeziehungen> personenbeziehungList =
                dataAccess.GetFilteredMappedPersonenBeziehungenList(mandantIntern, currentPlanfall, currentVorgang, currentIdPerson);
            if (personenbeziehungList.Count == 1)
                personenbeziehung = personenbeziehungList.Cast<IPersonenBeziehungen>().ToList()[0];

            return personenbeziehung;
        }

        /// <summary>
        /// Schreibt Personenbeziehung in die Datenbank
        /// </summary>
        /// <param name="beziehung">Personenbeziehung</param>
        /// <returns>Personenbeziehung wie gewünscht</returns>
        public IPersonenBeziehungen WritePersonenBeziehungen(IPersonenBeziehungen beziehung)
        {
            InitializeDataObjectsAccess();
            bool isSave = false;
            DataAccessPersonenBeziehungen dataAccess = new DataAccessPersonenBeziehungen(context);
            dataAccess.SetPersonenBeziehungen(isSave, beziehung as DataObject);
            return beziehung;
        }

        /// <summary>
        /// Löscht alle Personenbeziehungen für ein bestimmtes Mandant und einen bestimmten Planfall
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="currentPlanfall">Planfall</param>
        /// <param name="currentVorgang">Vorgang</param>
        public void DeletePersonenBeziehungen(int mandantIntern, int currentPlanfall, int currentVorgang)
        {
            InitializeDataObjectsAccess();
            DataAccessPersonenBeziehungen dataAccess = new DataAccessPersonenBeziehungen(context);
            IMappedDataObjectList<IPersonenBeziehungen> personBeziehungenList =
                dataAccess.GetFilteredMappedPersonenBeziehungenList(mandantIntern, currentPlanfall, currentVorgang);
            foreach (var perBez in personBeziehungenList)
            {
                IPersonenBeziehungen pb = perBez;
                if (pb != null )
                {
                    IPersonenBeziehungen personenBeziehung = ReadPersonenBeziehung(mandantIntern, currentPlanfall, currentVorgang, pb.IdPerson);
                    personenBeziehung.Delete();
                    dataAccess.SetPersonenBeziehungen(false, personenBeziehung);
                }
            }
        }

        /// <summary>
        /// Löscht eine Personenbeziehung in der Datenbank
        /// </summary>
        /// <param name="mandantIntern">gewünschter Mandant</param>
        /// <param name="currentPerson">betroffene Person</param>
        public void DeletePersonInPersonenBeziehung(int mandantIntern, int currentPerson)
        {
            InitializeDataObjectsAccess();
            DataAccessPersonenBeziehungen dataAccess = new DataAccessPersonenBeziehungen(context);
            IMappedDataObjectList<IPersonenBeziehungen> personBeziehungenList =
                dataAccess.GetFilteredMappedPersonenBeziehungenList(mandantIntern, null, null, currentPerson);
            foreach (var perBez in personBeziehungenList)
            {
                IPersonenBeziehungen pb = perBez;
                if (pb != null)
                {
                    IPersonenBeziehungen personenBeziehung = ReadPersonenBeziehung(mandantIntern, pb.IdPlanfall, pb.IdVorgang, pb.IdPerson);
                    personenBeziehung.Delete();
                    dataAccess.SetPersonenBeziehungen(false, personenBeziehung);
                }
            }
        }

        /// <summary>Löscht Vorerwerbe zur übergebenen Person</summary>
        /// <param name="mandantIntern">gewünschter Mandant</param>
        /// <param name="currentPerson">betroffene Person</param>
        public void DeletePersonVorerwerbe(int mandantIntern, int currentPerson)
        {
            using (Tracer.TraceMethod(Level.Important, "Torderel.DORVAFEN.Srv.Data", null))
            {
                var parameters = new Dictionary<string, int>(3);
                parameters.Add("@IdMandant", mandantIntern);
                parameters.Add("@IdPerson", currentPerson);
                parameters.Add("@ArtEigentuemer", (int)ArtVermoegensEigentuemer.PersVorerwerb);

                this.ExecuteWithIntParameters("delete TORDEREL.Vorerwerbe where IdMandant = @IdMandant and idVermoegen IN (SELECT IdVermoegen FROM TORDEREL.VMVerwalt where IdMandant = @IdMandant and IdPerson = @IdPerson and ArtEigentuemer = @ArtEigentuemer)", parameters);

                // Den Vorerwerbe-Gegenstand aus der Vermögens-Verwaltung entfernen
                this.ExecuteWithIntParameters("delete TORDEREL.VMVerwalt where IdMandant = @IdMandant and IdEigentuemer = @IdPerson and ArtEigentuemer = @ArtEigentuemer", parameters);
            }
        }

        /// <summary>
        /// Löscht die Bewertung eines Gegenstandes anhand von Person
        /// </summary>
        /// <param name="mandantIntern">gewünschter Mandant</param>
        /// <param name="currentPerson">betroffene Person</param>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public void DeletePersonKapwertBeguenstigte(int mandantIntern, int currentPerson)
        {
            using (Tracer.TraceMethod(Level.Important, "Torderel.DORVAFEN.Srv.Data", null))
            {
                string[] strCommandName =
                {
                    "Versich",              "idBeguenst",
                    "Lasten",               "idBelast",
                    "SchVerpfWieNuLei",     "idBerecht1",
                    "SchVerpfWieNuLei",     "idBerecht2",
                    "SchNiessbrauch",       "idBeguenst",
                    "SchNiessbrauch",       "idBerecht2",
                    "SchGegenleiVerbind",   "IdBerecht",
                    "Vermaechtnis",         "idBerecht",
                    "Vermaechtnis",         "idBelasteter",
                    "Auflagen",             "idBerecht",
                    "Auflagen",             "idBerecht2",
                    "Auflagen",             "idBelast"
                };

                var parameters = new Dictionary<string, int>(2);
                parameters.Add("@IdMandant", mandantIntern);
                parameters.Add("@IdPerson", currentPerson);

                // KapWertBewert besondere Regel, (Wert nicht 0, dazu muss Feld nicht auf 0 gesetzt werden, sonstige Ausnahmen werden schon im Konstruktor von DataAccessKapWertBewert ausgefangen.)

                this.ExecuteWithIntParameters(
                    "delete from torderel.kapwertbewert where idMandant = @IdMandant and IdVermoegen in (select Idvermoegen from TORDEREL.vmVerwalt where idMandant = @IdMandant and IdPerson = @IdPerson and ArtEigentuemer in (4, 5, 6)) and idBewert in (select idBewert from torderel.SchSonstErwerb where idmandant = @IdMandant and idVermoegen in (select Idvermoegen from TORDEREL.vmVerwalt where idMandant = @IdMandant and IdPerson = @IdPerson and ArtEigentuemer in (4, 5, 6)))",
                    parameters);

                this.ExecuteWithIntParameters("update torderel.kapwertbewert set idperson1 = -1 where idMandant = @IdMandant and Idperson1 = @IdPerson", parameters);
                this.ExecuteWithIntParameters("update torderel.kapwertbewert set idperson2 = -1 where idMandant = @IdMandant and Idperson2 = @IdPerson", parameters);

                for (int i = 0; i < 24; i += 2)
                {
                    // Personauswahl neuen Wert geben --> -2 eingeben, Wert wird dann in UseCase für die Personendatenbank gelesen.
                    string tableSelect = string.Format(CultureInfo.CurrentCulture, "update torderel.{0} set {1} = -2 where ", strCommandName[i], strCommandName[i + 1]);
                    string fieldSelect = string.Format(CultureInfo.CurrentCulture, "and {0} = @IdPerson ", strCommandName[i + 1]);
                    string strCommand = tableSelect + " idMandant = @IdMandant " + fieldSelect;

                    this.ExecuteWithIntParameters(strCommand, parameters);
                }
            }
        }

        /// <summary>
        /// Löscht Gegenstand anhand von idMandant und idPerson
        /// </summary>
        /// <param name="mandantIntern">gewünschter Mandant</param>
        /// <param name="currentPerson">betroffene Person</param>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public void DeleteEinzelerfassungenZuPerson(int mandantIntern, int currentPerson)
        {
            // SchenkDetails und Erbstdetails müssen noch separat behandelt werden, da hier das Feld IdErwerber gelöscht werden muss.

            string[] tableNames =
            {
                "SchKostGeb",           "SchNiessbrauch",     "MittGrundSch",
                "SchVerpfWieNuLei",     "SchGegenleiVerbind", "SchSonstErwerb",
                "ErbBesAufwend",        "ErbSonstErwerb",     "HinzuRech",
                "AnfangVM",             "MehrfacheErwerbe"
            };

            string[] tableNamesInKapwertbewert =
            {
                "KapWertBewert",        "GrundBewert",        "GrundBRWKorr",       
                "GrundMieteinheit",     "GrundMietZeitraum",  "GrundMisch",
                "GrundVerkehrswerte",   "Stille",             "Diskont"
            };

            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdPerson", currentPerson);

            for (int i = 0; i < 11; i++)
            {
                // hier ist die mit torderel.vmverwalt gekoppelt
                string strCommandName = string.Format(CultureInfo.CurrentCulture, "delete TORDEREL.{0} where IdMandant = @IdMandant and Idvermoegen in (select Idvermoegen from TORDEREL.vmVerwalt where idMandant = @IdMandant  and IdPerson = @IdPerson and ArtEigentuemer in (4, 5, 6))", tableNames[i]);

                this.ExecuteWithIntParameters(strCommandName, parameters);
            }

            for (int i = 0; i < 9; i++)
            {
                // hier ist die mit torderel.vmverwalt gekoppelt
                string strCommandName = string.Format(CultureInfo.CurrentCulture, "delete TORDEREL.{0} where IdMandant = @IdMandant AND IdVermoegen in ( select idvermoegen from torderel.vmverwalt where idMandant = @IdMandant  and IdPerson = @IdPerson and ArtEigentuemer in (4, 5, 6))", tableNamesInKapwertbewert[i]);
                this.ExecuteWithIntParameters(strCommandName, parameters);
            }

            this.ExecuteWithIntParameters("delete TORDEREL.VMVerwalt where idMandant = @IdMandant and IdEigentuemer = @IdPerson and ArtEigentuemer  in (4, 5, 6)", parameters);

            // Pflichtteilsberechtigte in der Begünstigtenliste löschen
            this.ExecuteWithIntParameters("delete TORDEREL.PflichtteileBeanspr where idMandant = @IdMandant and idBeguenst = @IdPerson", parameters);
        }

        /// <summary>Löscht die Gegenstandszuordnung indem eine Person auf eine neue Person getauscht wird (bei verstorbene bzw. vorverstorbenen erscheint wieder die Bewertung)</summary>
        /// <param name="mandantIntern">gewünschter Mandant</param>
        /// <param name="currentPerson">betroffene Person</param>
        public void DeleteGegenstandszuordnungZuPerson(int mandantIntern, int currentPerson)
        {
            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdPerson", currentPerson);

            this.ExecuteWithIntParameters("delete TORDEREL.VMZuordnung where IdMandant = @IdMandant and IdBeguenstigter = @IdPerson", parameters);
        }

        /// <summary>Löscht die Gegenstandszuordnungen einer Person in einem Planfall</summary>
        /// <param name="mandantIntern">gewünschter Mandant</param>
        /// <param name="idPlanfall">betroffener Planfall</param>
        /// <param name="currentPerson">betroffene Person</param>
        public void DeleteGegenstandszuordnungZuPersonNachVorverstorben(int mandantIntern, int idPlanfall, int currentPerson)
        {
            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdPlanfall", idPlanfall);
            parameters.Add("@IdPerson", currentPerson);
            
            this.ExecuteWithIntParameters("delete TORDEREL.VMZuordnung where IdMandant = @IdMandant and idPlanfall = @IdPlanfall and IdBeguenstigter = @IdPerson", parameters);
        }

        /// <summary>
        /// Löschte Gegenstandszuordnung und Vermächtnisse für eine Zuordnung zu einer Person
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="currentPerson">Person</param>
        public void DeleteVermaechtnisTeilungsanordnungZuPerson(int mandantIntern, int idPlanfall, int currentPerson)
        {
            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdPlanfall", idPlanfall);
            parameters.Add("@IdPerson", currentPerson);

            // vermaechtnisse löschen
            this.ExecuteWithIntParameters(
                "delete from torderel.vmzuordnung where IdMandant = @IdMandant and IdPlanfall = @IdPlanfall and idvorgang = 1 " +
                "and artzuordnung in (1, 2) and IdBeguenstigter = @IdPerson" , parameters);
        }
        
        /// <summary>
        /// Löscht Auflagen zu einer Person
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="currentPerson">Person</param>
        public void DeleteAuflagenZuPerson(int mandantIntern, int idPlanfall, int currentPerson)
        {
            int idVermoegen = this.GetIdVermoegen(mandantIntern, idPlanfall, -1, -1);

            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdVermoegen", idVermoegen);
            parameters.Add("@IdPerson", currentPerson);
            
            this.ExecuteWithIntParameters("Update torderel.auflagen SET idBelast = -2 where idmandant = @IdMandant and idvermoegen = @IdVermoegen and idBelast = @IdPerson", parameters);
            this.ExecuteWithIntParameters("delete from torderel.auflagen where idmandant = @IdMandant and idberecht = @IdPerson and idvermoegen = @IdVermoegen", parameters);
        }

        /// <summary>
        /// Löscht ein Vermächtnis zu einer Person
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="currentPerson">PErson</param>
        public void DeleteAndereVermaechtnisseZuPerson(int mandantIntern, int idPlanfall, int currentPerson)
        {
            int idVermoegen = this.GetIdVermoegen(mandantIntern, idPlanfall, -1, -1);

            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdVermoegen", idVermoegen);
            parameters.Add("@IdPerson", currentPerson);
            
            this.ExecuteWithIntParameters("Update torderel.vermaechtnis SET idBelasteter = -2 where idmandant = @IdMandant and idvermoegen = @IdVermoegen and idBelasteter = @IdPerson", parameters);
            this.ExecuteWithIntParameters("delete from torderel.KapWertBewert where idBewert in (select idBewert from torderel.Vermaechtnis where idmandant = @IdMandant and idvermoegen = @IdVermoegen and idBerecht = @IdPerson)", parameters);
            this.ExecuteWithIntParameters("delete from torderel.vermaechtnis where idmandant = @IdMandant and idvermoegen = @IdVermoegen and idBerecht = @IdPerson", parameters);
        }

        /// <summary>
        /// Löscht einen beanspruchten Pflichtteil zu einer Person
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="currentPerson">Person</param>
        public void DeletePflichtteileBeanspruchtZuPerson(int mandantIntern, int idPlanfall, int currentPerson)
        {
            int idVermoegen = this.GetIdVermoegen(mandantIntern, idPlanfall, -1, -1);

            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdVermoegen", idVermoegen);
            parameters.Add("@IdPerson", currentPerson);

            this.ExecuteWithIntParameters("delete from torderel.PflichtteileBeanspr where idmandant = @idMandant and idvermoegen = @IdVermoegen and idBeguenst = @IdPerson", parameters);

        }


        /// <summary>
        /// Löscht Mehrfache Erwerbe zur Person
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="currentPerson">Person</param>
        public void DeleteMehrfacheErwerbeZuPerson(int mandantIntern, int idPlanfall, int currentPerson)
        {
            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@idPlanfall", idPlanfall);
            parameters.Add("@IdPerson", currentPerson);

            // vorerwerbe löschen
            this.ExecuteWithIntParameters("delete from torderel.MehrfacheErwerbe where idmandant = @IdMandant " +
                "\tand idvermoegen in " +
                " (select idvermoegen from torderel.VMVerwalt " +
                "  where idmandant =  @IdMandant  and idplanfall =  @IdPlanfall and idVorgang  = 1 " +
                "  and idPerson =  @IdPerson and arteigentuemer = 4 )" , parameters);
        }


        /// <summary>
        /// Löscht Begünstigung zur Person
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="currentPerson">Person</param>
        public void DeleteLastBeguenstigungZuPerson(int mandantIntern, int idPlanfall, int currentPerson)
        {
            int idVermoegen = this.GetIdVermoegen(mandantIntern, idPlanfall, -1, -1);

            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdVermoegen", idVermoegen);
            parameters.Add("@IdPerson", currentPerson);
            
            this.ExecuteWithIntParameters("Update torderel.Lasten SET idBelast = -2 where idmandant = @IdMandant  and idvermoegen = @IdVermoegen and idBelast = @IdPerson", parameters);
        }

        /// <summary>
        /// Löscht Versicherung anhand von vorverstorbener Person
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="currentPerson">Person</param>
        public void DeleteVersicherungNachVorverstorben(int mandantIntern, int idPlanfall, int currentPerson)
        {
            int idVermoegen = this.GetIdVermoegen(mandantIntern, idPlanfall, -1, -1);

            var parameters = new Dictionary<string, int>(2);
            parameters.Add("@IdMandant", mandantIntern);
            parameters.Add("@IdVermoegen", idVermoegen);
            parameters.Add("@IdPerson", currentPerson);

            this.ExecuteWithIntParameters("Update torderel.versich SET idBeguenst = -2 where idmandant = @IdMandant and idvermoegen = @IdVermoegen and idBeguenst = @IdPerson and isSteuerpflichtig = 0", parameters);

            this.ExecuteWithIntParameters("delete from torderel.KapWertBewert where idBewert in " +
                " (select idBewert from torderel.Versich where idmandant =  @IdMandant and idvermoegen = @IdVermoegen and isSteuerpflichtig = 1 " +
                " and idBeguenst = @IdPerson)" , parameters);

            this.ExecuteWithIntParameters("delete from torderel.Versich where idmandant =  @IdMandant and idvermoegen = @IdVermoegen and isSteuerpflichtig = 1 " +
                " and idBeguenst = @IdPerson ", parameters);
        }

        /// <summary>Löscht Schenkung anhand von idMandant und currentPerson</summary>
        /// <param name="mandantIntern">gewünschter Mandant</param>
        /// <param name="currentPerson">betroffene Person</param>
        public void DeleteDetailErfassungZuPerson(int mandantIntern, int currentPerson)
        {
            using (Tracer.TraceMethod(Level.Important, "Torderel.DORVAFEN.Srv.Data", null))
            {
                var parameters = new Dictionary<string, int>(2);
                parameters.Add("@IdMandant", mandantIntern);
                parameters.Add("@IdPerson", currentPerson);

                this.ExecuteWithIntParameters("delete TORDEREL.SchenkDetails where IdMandant = @IdMandant and IdErwerber = @IdPerson", parameters);
                this.ExecuteWithIntParameters("delete TORDEREL.ErbStDetail where IdMandant = @IdMandant and IdErwerber = @IdPerson", parameters);
            }
        }

        /// <summary>
        /// liest Vorgang aus
        /// </summary>
        /// <param name="mandantIntern">der zu bearbeitende Mandant</param>
        /// <param name="currentIdPlanfall">der zu bearbeiteende Planfall</param>
        /// <param name="currentIdVorgang">der zu bearbeitende Vorgang</param>
        /// <returns>info des Vorgangs</returns>
        public IList<IVorgang> ReadVorgang(int mandantIntern, int currentIdPlanfall, int currentIdVorgang)
        {
            InitializeDataObjectsAccess();
            DataAccessVorgang dataAccess = new DataAccessVorgang(context);
            return dataAccess.GetFilteredMappedVorgangList(mandantIntern, currentIdPlanfall, currentIdVorgang).Cast<IVorgang>().ToList();
        }


        /// <summary>Liefert den Vorgang des aktuellen Planfalles zurück</summary>
        /// <param name="mandantIntern">der zu bearbeitende Mandant</param>
        /// <param name="currentIdPlanfall">der zu bearbeitende Planfall</param>
        /// <returns>Vorgangsliste des aktuellen Mandanten mit Planfall</returns>
        public IList<IVorgang> ReadVorgaenge(int mandantIntern, int currentIdPlanfall)
        {
            InitializeDataObjectsAccess();
            DataAccessVorgang dataAccess = new DataAccessVorgang(context);
            return dataAccess.GetFilteredMappedVorgangList(mandantIntern, currentIdPlanfall).Cast<IVorgang>().ToList();
        }

        /// <summary>
        /// validiert Erbverteilungsverfahren
        /// </summary>
        /// <param name="mandantIntern">der zu bearbeitende Mandant</param>
        /// <param name="currentIdPlanfall">der zu bearbeitende Planfall</param>
        /// <returns>evtl. berichtigtes Verfahren des Mandanten und des Planfalls</returns>
        public Erbverteilungsverfahren ReadErbverteilungsverfahren(int mandantIntern, int currentIdPlanfall)
        {
            InitializeDataObjectsAccess();
            DataAccessVorgang dataAccess = new DataAccessVorgang(context);
            IMappedDataObjectList<IVorgang> vorgangList = dataAccess.GetFilteredMappedVorgangList(mandantIntern, currentIdPlanfall);
            Erbverteilungsverfahren erbverteilungsverfahren = Erbverteilungsverfahren.Undefined;
            foreach (IVorgang vorgang in vorgangList)
            {
                if (vorgang.ArtVorgang == (short)ArtVorgang.Erbschaft)
                {
                    erbverteilungsverfahren = (Erbverteilungsverfahren)vorgang.ArtVerfahren;
                    break;
                }
            }

            return erbverteilungsverfahren;
        }

        /// <summary>
        /// Schreibt Erbverteilungsverfahren in Vorgang
        /// </summary>
        /// <param name="mandantIntern">der zu bearbeitende Mandant</param>
        /// <param name="currentIdPlanfall">der zu bearbeitende Planfall</param>
        /// <param name="erbverteilungsverfahren">das zu setzende Erbverteilungsverfahren</param>
        public void UpdateVorgangErbverteilungsverfahren(int mandantIntern, int currentIdPlanfall,
            Erbverteilungsverfahren erbverteilungsverfahren)
        {
            InitializeDataObjectsAccess();
            DataAccessVorgang dataAccess = new DataAccessVorgang(context);

            IMappedDataObjectList<IVorgang> vorgangList =
                dataAccess.GetFilteredMappedVorgangList(mandantIntern, currentIdPlanfall);

            foreach (IVorgang vorgang in vorgangList)
            {
                if (vorgang.ArtVorgang == (short)ArtVorgang.Erbschaft)
                {
                    vorgang.ArtVerfahren = (short)erbverteilungsverfahren;
                    break;
                }
            }

            dataAccess.SetVorgang(false, vorgangList);
        }

        /// <summary>
        /// feststellen ob ein Person in Kapwertbewert eingetragen ist
        /// </summary>
        /// <param name="mandantIntern">interne Mandanten-Nr</param>
        /// <param name="idThePerson">gesuchte Person-Nr</param>
        /// <returns>Anzahl Verwendungen als Besonderen Begünstigten</returns>
        public int GetAnzInKapwertZweiBeguenstigte(int mandantIntern, int idThePerson)
        {
            InitializeDataObjectsAccess();
            DataAccessKapWertBewert dataAccess = new DataAccessKapWertBewert(context);

            IMappedDataObjectList<IKapWertBewert> dataList = dataAccess.GetFilteredMappedKapWertBewertList(null, mandantIntern);

            int sum = 0;
            foreach (IKapWertBewert kapWertBewert in dataList)
            {
                if (kapWertBewert.IsEinePerson == 0)
                    if (kapWertBewert.IdPerson1 == idThePerson || kapWertBewert.IdPerson2 == idThePerson)
                        sum++;
            }

            return sum;
        }

        /// <summary>
        /// Liest Zuordnungen anhand von Mandant, Planfall, Vorgang, Vermögenswert, Gegenstand und Gegenstandsart
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="idVorgang">Vorgang</param>
        /// <param name="idVermoegen">Vermögenswert</param>
        /// <param name="idGegenstand">Gegenstand</param>
        /// <param name="artGegenstand">Art des Gegenstandes</param>
        /// <returns>Liste von Zuordnungseinträgen</returns>
        public IList<IVMZuordnung> ReadZuordnungen(int mandantIntern, int idPlanfall, int idVorgang, int idVermoegen, int idGegenstand, int artGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessVMZuordnung dataAccess = new DataAccessVMZuordnung(context);
                return dataAccess.GetFilteredMappedVMZuordnungList(mandantIntern, idPlanfall, idVorgang, idVermoegen, (short)artGegenstand, idGegenstand).Cast<IVMZuordnung>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>Liest alle Zuordnungen eines Mandanten</summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <returns>Liste von Zuordnungseinträgen</returns>
        private IList<IVMZuordnung> ReadZuordnungenzuMandantIntern(int mandantIntern)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessVMZuordnung dataAccess = new DataAccessVMZuordnung(context);
                return dataAccess.GetFilteredMappedVMZuordnungList(mandantIntern).Cast<IVMZuordnung>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Löscht die Gegenstandszuordnung
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="idVorgang">Vorgang</param>
        /// <param name="idVermoegen">Vermögenswert</param>
        /// <param name="idGegenstand">Gegenstand</param>
        /// <param name="artGegenstand">Art des Gegenstandes</param>
        public void DeleteGegenstandszuordnung(int mandantIntern, int idPlanfall, int idVorgang, int idVermoegen, int idGegenstand, int artGegenstand)
        {
            IList<IVMZuordnung> vmZuordnungs = ReadZuordnungen(mandantIntern, idPlanfall, idVorgang, idVermoegen, idGegenstand, artGegenstand);
            DataAccessVMZuordnung dataAccess = new DataAccessVMZuordnung(context);
            if (vmZuordnungs.Count != 0)
            {
                foreach (IVMZuordnung zuordnung in vmZuordnungs)
                {
                    zuordnung.Delete();
                    dataAccess.SetVMZuordnung(false, zuordnung);
                }
            }
        }

        /// <summary>
        /// Löscht die Gegenstandszuordnung für eine Zuordnung
        /// <para>Wird benötigt, wenn ein Gegenstand gelöscht wird, weil dann die IdZuordnung (NICHT null) gelöscht werden muss (Bug 102115)</para>
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Planfall</param>
        /// <param name="idVermoegen">Vermögenswert</param>
        /// <param name="idGegenstand">Gegenstand</param>
        /// <param name="artGegenstand">Art des Gegenstandes</param>
        public void DeleteGegenstandsverfuegungBeiGegenstandDelete(int mandantIntern, int idPlanfall, int idVermoegen, int idGegenstand, int artGegenstand)
        {
            IList<IVMZuordnung> vmZuordnungs = ReadZuordnungenzuMandantIntern(mandantIntern);
            DataAccessVMZuordnung dataAccess = new DataAccessVMZuordnung(context);

            if (vmZuordnungs.Count != 0)
            {
                foreach (IVMZuordnung zuordnung in vmZuordnungs)
                {
                    if (zuordnung.IdVermoegen == idVermoegen && zuordnung.IdGegenstand == idGegenstand && zuordnung.ArtGgst == artGegenstand)
                    {
                        zuordnung.Delete();
                        dataAccess.SetVMZuordnung(false, zuordnung);
                    }
                }
            }
        }

        /// <summary>
        /// Liest IdVermoegen anhand Stichtag, Vorgang, Person und EigentümerArt / Rechtsstand ermittelt die Vermögens-ID für einen bestimmten Eigentümer
        /// </summary>
        /// <param name="idMandant">Id Mandant</param>
        /// <param name="idPlanfall">ID PLanfall</param>
        /// <param name="idVorgang">Id Vorgang</param>
        /// <param name="idPerson">Id Person</param>
        /// <param name="artVermoegensEigentuemer">Art des Eigentümers</param>
        /// <returns>IdVermoegen</returns>
        public int GetIdVermoegen(int idMandant, int idPlanfall, int idVorgang, int idPerson, ArtVermoegensEigentuemer artVermoegensEigentuemer)
        {
            return GetIdVermoegen(idMandant, idPlanfall, idVorgang, idPerson, artVermoegensEigentuemer, (Rechtstand)(-1));
        }

        /// <summary>
        /// Liest IdVermoegen anhand Stichtag, Vorgang, Person und EigentümerArt / Rechtsstand ermittelt die Vermögens-ID für einen bestimmten Eigentümer
        /// </summary>
        /// <param name="idMandant">Id Mandant</param>
        /// <param name="idPlanfall">ID PLanfall</param>
        /// <param name="idVorgang">Id Vorgang</param>
        /// <param name="idPerson">Id Person</param>
        /// <param name="artVermoegensEigentuemer">Art des Eigentümers</param>
        /// <param name="rechtstand">Rechsstand</param>
        /// <returns>IdVermoegen</returns>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public int GetIdVermoegen(int idMandant, int idPlanfall, int idVorgang, int idPerson, ArtVermoegensEigentuemer artVermoegensEigentuemer, Rechtstand rechtstand)
        {
            int idVermoegenTemp = -1;                  // Rückgabeparameter

            string strCommandName =
                "SELECT IdVermoegen FROM TORDEREL.VMVerwalt where IdMandant = @IdMandant and " +
                " IdPlanFall = @IdPlanFall and " +
                " IdVorgang = @IdVorgang and " +
                " IdPerson = @IdPerson and " +
                " ArtEigentuemer = @ArtEigentuemer " +
                " order by ArtRechtsstand desc";

            using (SqlCommand command = new SqlCommand())
            {
                command.CommandText = strCommandName;
                command.Connection = TorderelConnection.Connection;
                command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = idMandant;
                command.Parameters.Add("@IdPlanFall", SqlDbType.Int).Value = idPlanfall;
                command.Parameters.Add("@IdVorgang", SqlDbType.Int).Value = idVorgang;
                command.Parameters.Add("@IdPerson", SqlDbType.Int).Value = idPerson;
                command.Parameters.Add("@ArtEigentuemer", SqlDbType.Int).Value = (int)artVermoegensEigentuemer;

                command.Connection.Open();
                try
                {
                    object result = command.ExecuteScalar();

                    if (result != null)
                        idVermoegenTemp = (int)result;
                }
                finally
                {
                    command.Connection.Close();
                }
            }

            return idVermoegenTemp;
        }

        /// <summary>
        /// Liest IdVermoegen anhand von Mandant, Planfall, Vorgang und Person
        /// </summary>
        /// <param name="idMandant">Id Mandant</param>
        /// <param name="idPlanfall">Id Planfall</param>
        /// <param name="idVorgang">Vorgang</param>
        /// <param name="idPerson">Person</param>
        /// <returns>IdVermoegen</returns>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public int GetIdVermoegen(int idMandant, int idPlanfall, int idVorgang, int idPerson)
        {
            int idVermoegenTemp = -1;                  // Rückgabeparameter

            string strCommandName =
                "SELECT IdVermoegen FROM TORDEREL.VMVerwalt where IdMandant = @IdMandant and " +
                " IdPlanFall = @IdPlanFall and " +
                " IdVorgang = @IdVorgang and " +
                " IdPerson = @IdPerson ";

            using (SqlCommand command = new SqlCommand())
            {
                command.CommandText = strCommandName;
                command.Connection = TorderelConnection.Connection;
                command.Parameters.Add("@IdMandant", SqlDbType.Int).Value = idMandant;
                command.Parameters.Add("@IdPlanFall", SqlDbType.Int).Value = idPlanfall;
                command.Parameters.Add("@IdVorgang", SqlDbType.Int).Value = idVorgang;
                command.Parameters.Add("@IdPerson", SqlDbType.Int).Value = idPerson;

                command.Connection.Open();
                try
                {
                    object result = command.ExecuteScalar();

                    if (result != null)
                        idVermoegenTemp = (int)result;
                }
                finally
                {
                    command.Connection.Close();
                }
            }

            return idVermoegenTemp;
        }

        /// <summary>
        /// Liest ErbBesAufwendungen zu einem Vermögen aus
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idVermoegen">Id DesVermögens</param>
        /// <returns>Liste der vom Vermögen betroffenen ErbBesAufwendungen</returns>
        public IList<IErbBesAufwend> ReadErbBesAufwend(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessErbBesAufwend dataAccess = new DataAccessErbBesAufwend(context);
                return dataAccess.GetFilteredMappedErbBesAufwendList(mandantIntern, idVermoegen).Cast<IErbBesAufwend>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest Schuld zu einem Vermögen oder zu einem Gegenstand aus
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idVermoegen">Id Vermögens</param>
        /// <param name="idGegenstand">Id Gegenstand</param>
        /// <param name="artVermoegen">Art Vermögens</param>
        /// <returns>Liste der Schulden eines Vermögens bzw eines Gegenstandes</returns>
        public IList<ISchulden> ReadSchuldZuGegenstand(int mandantIntern, int idVermoegen, int idGegenstand, short artVermoegen)
        {
            try
            {
                // Eigene Instanz zu diesem Zweck erstellen!
                using (DORVAFENDataManagerSchulden dm = new DORVAFENDataManagerSchulden(base.ConnectionManager, this.contextManager))
                {
                    return dm.ReadSchuldZuGegenstand(mandantIntern, idVermoegen, idGegenstand, artVermoegen);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest SchenkDetails anhand von Mandant, Planfall, Vorgang und Erbender
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Id Planfall</param>
        /// <param name="idVorgang">Id Vorgang</param>
        /// <param name="idErwerber">Id Erwerber</param>
        /// <returns>Liste der Schenkung betroffen</returns>
        public IList<ISchenkDetails> ReadSchenkStDetails(int mandantIntern, int idPlanfall, int idVorgang, int idErwerber)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessSchenkDetails dataAccess = new DataAccessSchenkDetails(context);
                return dataAccess.GetFilteredMappedSchenkDetailsList(mandantIntern, idPlanfall, idVorgang, idErwerber).Cast<ISchenkDetails>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest ErbStDetails anhand von Mandant, Planfall, Vorgang und Erbender
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Id Planfall</param>
        /// <param name="idVorgang">Id Vorgang</param>
        /// <param name="idErwerber">Id Erwerber</param>
        /// <returns>Liste der vom Erbe betroffen</returns>
        public IList<IErbStDetail> ReadErbStDetails(int mandantIntern, int idPlanfall, int idVorgang, int idErwerber)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessErbStDetail dataAccess = new DataAccessErbStDetail(context);
                return dataAccess.GetFilteredMappedErbStDetailList(mandantIntern, idPlanfall, idVorgang, idErwerber).Cast<IErbStDetail>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest Zugewinn anhand von Mandant, Planfall, Vorgang
        /// </summary>
        /// <param name="mandantIntern">Mandant</param>
        /// <param name="idPlanfall">Id Planfall</param>
        /// <param name="idVorgang">Id Vorgang</param>
        /// <returns>Zugewinn bzw. Unterbau oder null falls es keine Zeile gibt</returns>
        public IList<IZugewinn> ReadZugewinnDetails(int mandantIntern, int idPlanfall, int idVorgang)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessZugewinn dataAccess = new DataAccessZugewinn(context);
                return dataAccess.GetFilteredMappedZugewinnList(mandantIntern, idPlanfall, idVorgang).Cast<IZugewinn>().ToList();
            }
            catch
            {
                throw;
            }
        }
    }
}
