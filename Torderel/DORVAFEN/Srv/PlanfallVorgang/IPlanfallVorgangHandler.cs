/*
 * Reads client, plan and case records as transportable objects and offers plan infos, asset ids
 * and an update of the inheritance distribution method. Each read narrows its scope by taking the
 * ids of the levels above it, from client to plan to case. Setup runs through Init, InitConnection
 * and InitContext, each given a data path.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Data.TransportData;

namespace Torderel.DORVAFEN.Srv.PlanfallVorgang
{
    public interface IPlanfallVorgangHandler
    {
        IMandantTransportable ReadMandant(int idMandantIntern);

        IList<IPlanfallTransportable> ReadPlanfaelleByMandant(int idMandantIntern);

        IList<IVorgangTransportable> ReadVorgaengeByMandantPlanfall(int idMandantIntern, int idPlanfall);

        IVorgangTransportable ReadVorgangByMandantPlanfallVorgang(int idMandantIntern, int idPlanfall, int idVorgang);

        /// <summary>
        /// Unlike the other reads, this one takes no client id, so its scope is not narrowed to one
        /// client.
        /// </summary>
        IList<IVMVerwaltTransportable> ReadVermoegenVerwaltInfosByMandant();

        // Initialisierung
        void Init(string thisDataPath);
        /// <summary>
        /// InitContext also fixes a client and a Rechtstand, which the other two setup calls do not
        /// take.
        /// </summary>
        void InitConnection(string thisDataPath);
        void InitContext(string dataPath, int idMandantIntern, Rechtstand rechtstand);

       
        /// <summary>
        /// Read infos about financial plan
        /// </summary>
        /// <param name="dataPath"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idPlanfall"></param>
        /// <returns>info about financial plan</returns>
        PlanfallInfo ReadPlanfallInfos(string dataPath, int idMandantIntern, int idPlanfall);
        
        /// <summary>
        /// Read infos about financial plan
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idPlanfall"></param>
        /// <returns>info about financial plan</returns>
        PlanfallInfo ReadPlanfallInfos(int idMandantIntern, int idPlanfall);
            
        // Zugriff auf die fachlichen Daten
        int GetIdVermoegen(int idMandant, int idPlanfall, int idVorgang, int idPerson, ArtVermoegensEigentuemer artVermoegensEigentuemer, Rechtstand rechtstand);
        /// <summary>
        /// This overload leaves out the Rechtstand parameter that the one above takes.
        /// </summary>
        int GetIdVermoegen(int idMandant, int idPlanfall, int idVorgang, int idPerson,
                           ArtVermoegensEigentuemer artVermoegensEigentuemer);
        /// <summary>
        /// No case id is passed here, only the client and the current plan.
        /// </summary>
        void UpdateVorgangErbverteilungsverfahren(int mandantIntern, int currentIdPlanfall, Erbverteilungsverfahren erbverteilungsverfahren);

    }
}
