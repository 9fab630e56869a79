/*
 * Declares the common data access of the planning data: clients, cases and consultations,
 * persons and their relations, asset administration entries, new record ids, the person-delete
 * cascades and the detail reads of the calculations. DORVAFENDataManager (part 013) implements it;
 * the per-area data managers derive from that class. The data handlers call GetIdVermoegen with
 * the named argument vorgangnr.
 */
using System;
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Beratungsanlass;
using Torderel.DORVAFEN.Srv.Data.TransportData;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Each per-area interface in these files also derives from ISqlCommandHandler.
    /// DORVAFENDataManagerPflichtteil reaches CreateInstance, GetNewIdRecSet and GetNewIdGegenstand
    /// through its DORVAFENDataManager base.
    /// </summary>
    public interface IERXDataManager : ISqlCommandHandler
    {
        #region IERXDataManager Members

        /// <summary>
        /// T is unconstrained. DORVAFENDataManagerPflichtteil asks for an IPflichtteileBeanspr,
        /// fills it as a new record and disposes it after saving or on failure; when it reads the
        /// stored record instead, it disposes this one at once.
        /// </summary>
        T CreateInstance<T>();
        /// <summary>
        /// Maps a per-client consultation id, a long, to the internal int id.
        /// GetNewIdBeratungsanlassZuMdtGuid below returns a new long id for a client Guid.
        /// </summary>
        int GetIdBeratungsanlassInternZuMdtGuid(Guid mdt, long idBeratungsanlass);
        IEinstellungen ReadEinstellungen();
        IEinstellungen WriteEinstellungen(IEinstellungen globaleEinstellungen);
        IList<IMandant> ReadAlleMandanten();
        IMandant ReadMandant(int mandantIntern);
        int GetNewIdMandantFromMandant();
        bool ExistsOldMandant(int mandantIntern);
        IMandantVerwaltInfo ReadMandantVerwaltInfo(int idMandant);
        void SetTimestampToTriggerRefresh(string name);
        /// <summary>
        /// Counts one client's planning cases of the given ArtPlanfall, whereas ReadPlanfaelle
        /// takes no kind and returns the cases as a list.
        /// </summary>
        int ReadAnzahlPlanfaelle(int internalClientNumber, ArtPlanfall artFall);
        IList<IPlanFall> ReadPlanfaelle(int mandantIntern);
        /// <summary>
        /// Returns a list even though idPlanfall names one case, as ReadVorgang does for one
        /// idVorgang.
        /// </summary>
        IList<IPlanFall> ReadPlanfall(int mandantIntern, int idPlanfall);
        long GetNewIdBeratungsanlassZuMdtGuid(System.Guid mdt);
        IList<IBeratungsanlass> ReadAngabenBeratungsanlassBySddMandantGuid(Guid sddMandant);
        IList<IVMVerwalt> ReadVMVerwaltByIdMandantIntern(int idMandantIntern);
        IList<IPersonen> ReadPersonenByIdMandantIntern(int idMandantIntern);
        IBeratungsanlass WriteBeratungsanlass(IBeratungsanlass input);
        IBeratungsanlass GetBeratungsanlass(int idBeratungsanlassIntern);
        IList<IBeratungsanlass> ReadBeratungsanlaesse();
        IBeratungsanlass ReadBeratungsanlassByIdIntern(int idBeratungsanlassIntern);
        void DeleteMandant(int mandantIntern);
        IList<IMandantLeistungenTransportable> ReadAlleMandantenLeistungenTransportable();
        IList<IMandantLeistungen> ReadMandantLeistungen();
        IList<IMetaTabs> ReadMetaTabs();
        IBeratungsanlass WriteBeratungsanlassForWinMandant(IBeratungsanlassForWinMandant input);
        IBeratungsanlass WriteBeratungsanlassNeu(IBeratungsanlassMaskenDaten maskenDaten);
        IMandantLeistungen UpdateMandantLeistungen(IMandantLeistungenTransportable mandantLeistung);
        /// <summary>
        /// Takes only the table name, while GetNewIdBewert and GetNewIdGegenstand also take client
        /// and asset. WritePflichtteil calls this and GetNewIdGegenstand with "PflichtteileBeanspr"
        /// and stores the two results as IdRecSet and IdGgst of a new claim.
        /// </summary>
        int GetNewIdRecSet(string tableName);
        int GetNewIdBewert(string tableName, int idMandant, int idVermoegen);
        int GetNewIdGegenstand(string tableName, int idMandantIntern, int idVermoegen);
        /// <summary>
        /// Both take whole SQL statements as strings. WriteOldSicherung also gets fieldNameLine,
        /// dataSet and the tableName.
        /// </summary>
        void DeleteOldSicherungFromDB(string sqlStatement);
        void WriteOldSicherung(string sqlStatement, string fieldNameLine, string dataSet, string tableName);
        IMandantVerwaltInfo WriteMandantVerwaltInfo(IMandantVerwaltInfoTransportable verwaltInfoTransportable);
        /// <summary>
        /// stichtag is passed as a string, not a DateTime, as in
        /// CreateVermoegenVerwaltEintragVorerwerbZuPerson, which returns nothing and takes no
        /// idVorgang or owner data.
        /// </summary>
        IVMVerwalt CreateVermoegenVerwaltEintrag(int idMandantIntern, int idPlanfall, int idVorgang, int idPerson, ArtVermoegensEigentuemer artVMEigentuemer, int idEigentuemer, string bezeichnungEigentuemer, string stichtag, Rechtstand enR, int idVorBesitzer);
        void CreateVermoegenVerwaltEintragVorerwerbZuPerson(int idMandantIntern, int idPlanfall, int idPerson, string stichtag, Rechtstand enR);
        IBeratungsanlass ReadBeratungsanlassBySddMandantGuid(Guid clientGuid, int serialNumber);
        IList<IPersonen> ReadPersonen(int mandantIntern);
        int GetNewIdPerson(int mandantIntern);
        IPersonen ReadPerson(int mandantIntern, int idThePerson);
        IPersonen WritePerson(IPersonen person);
        void DeletePerson(int mandantIntern, int idThePerson);
        IPersonEigensch ReadPersonEigenschaften(int mandantIntern, int idPlanfall, int idVorgang, int idPerson);
        IPersonEigensch WritePersonEigenschaften(IPersonEigensch personEigenschaften);
        void DeletePersonInEigenschaften(int mandantIntern, int currentIdPerson);
        IPersAnkerBezieh ReadPersonAnkerBezieh(int mandantIntern, int idPlanfall, int idVorgang, int idPerson);
        IPersAnkerBezieh WritePersonAnkerBeziehung(IPersAnkerBezieh ankerBeziehung);
        void DeletePersonInAnkerBeziehung(int mandantIntern, int currentPerson);
        IList<IPersonenBeziehungen> ReadPersonenBeziehungen(int mandantIntern, int currentIdPlanfall);
        IPersonenBeziehungen ReadPersonenBeziehung(int mandantIntern, int currentPlanfall, int currentVorgang, int currentIdPerson);
        IPersonenBeziehungen WritePersonenBeziehungen(IPersonenBeziehungen beziehung);
        void DeletePersonenBeziehungen(int mandantIntern, int currentPlanfall, int currentVorgang);
        void DeletePersonInPersonenBeziehung(int mandantIntern, int currentPerson);
        /// <summary>
        /// From here to DeleteGegenstandszuordnungZuPerson the person deletes take only client and
        /// person, with no planning case.
        /// </summary>
        void DeletePersonVorerwerbe(int mandantIntern, int currentPerson);
        void DeletePersonKapwertBeguenstigte(int mandantIntern, int currentPerson);
        void DeleteEinzelerfassungenZuPerson(int mandantIntern, int currentPerson);
        void DeleteGegenstandszuordnungZuPerson(int mandantIntern, int currentPerson);
        /// <summary>
        /// This delete and the ones down to DeleteVersicherungNachVorverstorben also take
        /// idPlanfall. DeleteDetailErfassungZuPerson after them again takes only client and person.
        /// </summary>
        void DeleteGegenstandszuordnungZuPersonNachVorverstorben(int mandantIntern, int idPlanfall, int currentPerson);
        void DeleteVermaechtnisTeilungsanordnungZuPerson(int mandantIntern, int idPlanfall, int currentPerson);
        void DeleteAuflagenZuPerson(int mandantIntern, int idPlanfall, int currentPerson);
        void DeleteAndereVermaechtnisseZuPerson(int mandantIntern, int idPlanfall, int currentPerson);
        void DeletePflichtteileBeanspruchtZuPerson(int mandantIntern, int idPlanfall, int currentPerson);
        void DeleteMehrfacheErwerbeZuPerson(int mandantIntern, int idPlanfall, int currentPerson);
        void DeleteLastBeguenstigungZuPerson(int mandantIntern, int idPlanfall, int currentPerson);
        void DeleteVersicherungNachVorverstorben(int mandantIntern, int idPlanfall, int currentPerson);
        void DeleteDetailErfassungZuPerson(int mandantIntern, int currentPerson);
        IList<IVorgang> ReadVorgang(int mandantIntern, int currentIdPlanfall, int currentIdVorgang);
        IList<IVorgang> ReadVorgaenge(int mandantIntern, int currentIdPlanfall);
        Erbverteilungsverfahren ReadErbverteilungsverfahren(int mandantIntern, int currentIdPlanfall);
        void UpdateVorgangErbverteilungsverfahren(int mandantIntern, int currentIdPlanfall, Erbverteilungsverfahren erbverteilungsverfahren);
        int GetAnzInKapwertZweiBeguenstigte(int mandantIntern, int idThePerson);
        /// <summary>
        /// artGegenstand is an int here, while ReadSchuldZuGegenstand below takes artVermoegen as a
        /// short.
        /// </summary>
        IList<IVMZuordnung> ReadZuordnungen(int mandantIntern, int idPlanfall, int idVorgang, int idVermoegen, int idGegenstand, int artGegenstand);
        /// <summary>
        /// DeleteGegenstandsverfuegungBeiGegenstandDelete next takes the same keys except
        /// idVorgang.
        /// </summary>
        void DeleteGegenstandszuordnung(int mandantIntern, int idPlanfall, int idVorgang, int idVermoegen, int idGegenstand, int artGegenstand);
        void DeleteGegenstandsverfuegungBeiGegenstandDelete(int mandantIntern, int idPlanfall, int idVermoegen, int idGegenstand, int artGegenstand);
        /// <summary>
        /// A named argument vorgangnr, as the data handlers use it, binds only to this overload and
        /// the next one, because the third names that parameter idVorgang. This one and the next
        /// differ only by the trailing Rechtstand.
        /// </summary>
        int GetIdVermoegen(int idMandant, int idPlanfall, int vorgangnr, int idPerson, ArtVermoegensEigentuemer artVermoegensEigentuemer);
        int GetIdVermoegen(int idMandant, int idPlanfall, int vorgangnr, int idPerson, ArtVermoegensEigentuemer artVermoegensEigentuemer, Rechtstand rechtstand);
        /// <summary>
        /// Has no ArtVermoegensEigentuemer or Rechtstand. A positional call with four ints can only
        /// pick this overload.
        /// </summary>
        int GetIdVermoegen(int idMandant, int idPlanfall, int idVorgang, int idPerson);
        IList<IErbBesAufwend> ReadErbBesAufwend(int mandantIntern, int idVermoegen);
        IList<ISchulden> ReadSchuldZuGegenstand(int mandantIntern, int idVermoegen, int idGegenstand, short artVermoegen);
        /// <summary>
        /// The detail reads key on client, planning case, vorgang and acquirer, except
        /// ReadZugewinnDetails, which takes no idErwerber.
        /// </summary>
        IList<ISchenkDetails> ReadSchenkStDetails(int mandantIntern, int idPlanfall, int idVorgang, int idErwerber);
        IList<IErbStDetail> ReadErbStDetails(int mandantIntern, int idPlanfall, int idVorgang, int idErwerber);
        IList<IZugewinn> ReadZugewinnDetails(int mandantIntern, int idPlanfall, int idVorgang);

        #endregion
    }
}
