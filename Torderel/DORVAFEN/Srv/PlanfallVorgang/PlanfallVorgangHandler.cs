/*
 * Serves clients, planning scenarios and their processes to callers as transportable wrappers
 * around the objects the shared data manager reads, and resolves asset pool ids. InitConnection,
 * Init and InitContext prepare the data manager. InitContext also stores the legal status used by
 * the five-argument GetIdVermoegen, and until it runs that overload passes Rechtstand.Unknown. The
 * two ReadPlanfallInfos overloads search the client's scenario list for one id and copy its fields
 * into a PlanfallInfo, returning an unfilled one when nothing matches; the one with the data path
 * also names the owner (the anchor person) as the calculations' headers do.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Data.TransportData;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Srv.PlanfallVorgang
{
    [Service(typeof (IPlanfallVorgangHandler))]
    public sealed class PlanfallVorgangHandler : UIWorkItem, IPlanfallVorgangHandler
    {
        private readonly IERXDataManager dataManager;
        /// <summary>
        /// Legal status for the five-argument GetIdVermoegen; it starts as Unknown and is changed
        /// only in InitContext.
        /// </summary>
        private Rechtstand rechtstand = Rechtstand.Undefined;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private int mandantIntern;

        [SuppressMessage("Microsoft.Performance","CA1823:AvoidUnusedPrivateFields")]
        public PlanfallVorgangHandler([ServiceDependency] IERXDataManager dataManager)
        {
            this.dataManager = dataManager;
        }

        /// <summary>
        /// Wraps the client read by id in a MandantTransportable; each call creates a fresh
        /// wrapper.
        /// </summary>
        public IMandantTransportable ReadMandant(int idMandant)
        {
            IMandant mandant = dataManager.ReadMandant(idMandant);
            return new MandantTransportable(mandant);
        }

        /// <summary>
        /// Builds one PlanfallTransportable per scenario, in the order the data manager returns
        /// them; an empty list gives an empty result, not null.
        /// </summary>
        public IList<IPlanfallTransportable> ReadPlanfaelleByMandant(int idMandantIntern)
        {
            IList<IPlanFall> planfaelle = dataManager.ReadPlanfaelle(idMandantIntern);
            var transportList = new List<IPlanfallTransportable>();
            foreach (var planfall in planfaelle)
            {
                var planfallTransport = new PlanfallTransportable(planfall);
                transportList.Add(planfallTransport);
            }
            return transportList;
        }

        public IList<IVMVerwaltTransportable> ReadVermoegenVerwaltInfosByMandant()
        {
            return null;
        }


        public void Init(string thisDataPath)
        {
            dataManager.Init(thisDataPath);
        }

        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "2#")]
        public void InitContext(string dataPath,
                                int idMandantIntern,
                                Rechtstand setRechtstand)
        {
            // The connection is opened before the client id and legal status are stored, so both
            // fields stay unchanged if opening the connection throws.
            InitConnection(dataPath);
            mandantIntern = idMandantIntern;
            rechtstand = setRechtstand;
        }

        public void InitConnection(string thisDataPath)
        {
            // Opens the connection with the same two fixed strings the cash holdings handler uses;
            // only the data path varies.
            dataManager.InitConnection(thisDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213" );
        }

        public PlanfallInfo ReadPlanfallInfos(string dataPath,
                                              int idMandantIntern,
                                              int idPlanfall)
        {
            var planfallInfo = new PlanfallInfo();
            IList<IPlanFall> planfallListe = dataManager.ReadPlanfaelle(idMandantIntern);

            // Linear search over all scenarios of the client. The first match fills the result and
            // ends the loop, so with no match every field of the returned PlanfallInfo keeps its
            // default.
            foreach (IPlanFall planfall in planfallListe)
            {
                if (planfall.IdPlanFall == idPlanfall)   
                {
                    // The stored IsAusgangslage number is taken as the enum value as it is; a
                    // number with no ArtPlanfall member still casts without error.
                    planfallInfo.ArtPlanfall = (ArtPlanfall) planfall.IsAusgangslage; 
                    planfallInfo.IdAnkerperson = planfall.IdAnkerPerson;
                    planfallInfo.IdPlanfall = planfall.IdPlanFall;
                    planfallInfo.IdBasisAusgangslage = planfall.IdAusgLage;
                    planfallInfo.PlanfallBezeichnung = planfall.Bezeich;
                    planfallInfo.InternalClientNumber = planfall.IdMandant;
                    planfallInfo.Stichtag = planfall.Stichtag.DBDate2DateTime();
                    planfallInfo.EigentuemerLangname = new QuotenPerson(dataManager.ReadPerson(idMandantIntern, planfall.IdAnkerPerson)).VornameNameGeburtsdatum;
                    break;
                }
            }
            
            return planfallInfo;
        }

        /// <summary>
        /// Fills the same fields as the overload above, except that EigentuemerLangname is set to
        /// an empty string.
        /// </summary>
        public PlanfallInfo ReadPlanfallInfos(int idMandantIntern,
                                              int idPlanfall)
        {
            var planfallInfo = new PlanfallInfo();
            IList<IPlanFall> planfallListe = dataManager.ReadPlanfaelle(idMandantIntern);

            foreach (IPlanFall planfall in planfallListe)
            {
                if (planfall.IdPlanFall == idPlanfall)
                {
                    planfallInfo.ArtPlanfall = (ArtPlanfall )planfall.IsAusgangslage; 
                    planfallInfo.IdAnkerperson = planfall.IdAnkerPerson;
                    planfallInfo.IdPlanfall = planfall.IdPlanFall;
                    planfallInfo.IdBasisAusgangslage = planfall.IdAusgLage;
                    planfallInfo.PlanfallBezeichnung = planfall.Bezeich;
                    planfallInfo.InternalClientNumber = planfall.IdMandant;
                    planfallInfo.Stichtag = planfall.Stichtag.DBDate2DateTime();
                    planfallInfo.EigentuemerLangname = string.Empty;
                    break;
                }
            }
            return planfallInfo;
        }

        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId="5#")]
        public int GetIdVermoegen(int idMandant,
                                  int idPlanfall,
                                  int idVorgang,
                                  int idPerson,
                                  ArtVermoegensEigentuemer artVermoegensEigentuemer,
                                  Rechtstand searchRechtstand)
        {
            // Passes the given legal status straight through and ignores the one stored by
            // InitContext; here idVorgang is not reset for owners.
            return dataManager.GetIdVermoegen(idMandant, idPlanfall, idVorgang, idPerson,
                                              artVermoegensEigentuemer, searchRechtstand);
        }

        public int GetIdVermoegen(int idMandant,
                                  int idPlanfall,
                                  int idVorgang,
                                  int idPerson,
                                  ArtVermoegensEigentuemer artVermoegensEigentuemer)
        {
            int retVal;
            try
            {
                var referenzVorgang = artVermoegensEigentuemer;
                // For the owner kind, the process id is forced to -1 whatever the caller passed: a
                // call with idVorgang 7 reaches the data manager with -1, while other kinds keep
                // 7.
                if (referenzVorgang == ArtVermoegensEigentuemer.Planfall)
                {
                    // der Vorgang darf für Eigentümer nicht im Spiel sein.
                    Trace.Assert(true, "Bitte Aufrufstelle überprüfen, hier wird nachkorrigiert.");
                    idVorgang = -1;
                }

                // Uses the legal status stored by InitContext, which is Unknown if InitContext has
                // not run.
                retVal = dataManager.GetIdVermoegen(idMandant, idPlanfall, idVorgang, idPerson, 
                                                    artVermoegensEigentuemer, rechtstand);
            }
            catch (Exception ex)
            {
                // Any failure is traced under the data category and then rethrown with its
                // original stack, so callers still receive the exception.
                DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Data");
                throw;
            }
            return retVal;
        }

        public IList<IVorgangTransportable> ReadVorgaengeByMandantPlanfall(int idMandantIntern,
                                                                    int idPlanfall)
        {
            // Builds one VorgangTransportable per process of the scenario, in the order read.
            IList<IVorgang> erbstGrp = dataManager.ReadVorgaenge(idMandantIntern, idPlanfall);
            var transportList = new List<IVorgangTransportable>();
            foreach (var vorgang in erbstGrp)
            {
                var vorgangTransport = new VorgangTransportable(vorgang);
                transportList.Add(vorgangTransport);
            }
            return transportList;
        }

        public IVorgangTransportable ReadVorgangByMandantPlanfallVorgang(int idMandantIntern,
                                                                 int idPlanfall, int idVorgang)
        {
            IList<IVorgang> vorgang = dataManager.ReadVorgang(idMandantIntern, idPlanfall, idVorgang);
            // If the data manager returns several records, only the first is wrapped; an empty
            // list gives null, so callers must check for it.
            if (vorgang.Count > 0)
                return new VorgangTransportable(vorgang[0]);
            return null;
        }

        public void UpdateVorgangErbverteilungsverfahren(int mandantIntern, int currentIdPlanfall, Erbverteilungsverfahren erbverteilungsverfahren)
        {
            dataManager.UpdateVorgangErbverteilungsverfahren(mandantIntern, currentIdPlanfall, erbverteilungsverfahren);
        }
    }
}
