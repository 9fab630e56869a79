/*
 * Loads and saves the persons of a client's plan case and runs the quota calculation on the
 * screen data (PersonenDatenHandler). InitContext opens the data path and sets client, plan case
 * and process before any other call.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using Torderel.DORVAFEN.Basis.Definitions;
  using Torderel.DORVAFEN.Srv.Data.TransportData;

  public interface IPersonenDatenHandler
  {
    /// <summary>
    /// The client, plan case and process ids are set here once, yet CreateVermoegenVerwaltEintrag,
    /// ReadErbVerteilungsverfahren, ReadPersonenByMandant and FillPersonenListeIdName still take
    /// client or plan-case ids as their own arguments.
    /// </summary>
    void InitContext(String dataPath, Int32 idMandantIntern, Int32 currentIdPlanfall, Int32 currentIdVorgang);

    Int32 GetNewIdPerson();

    Boolean MayDeletePerson(Int32 idThePerson);

    bool ExistsDeletePersonInkonsistenzRisiko(int idThePerson);

    Int32 CreateVermoegenVerwaltEintrag(Int32 currentIdPlanfall, Int32 currentIdVorgang, Int32 idPerson, ArtVermoegensEigentuemer artEigentuemer, int idEigentuemer, string bezeichnung, string stichtag, Rechtstand rechtstand);

    Collection<IQuotenPerson> ReadPersonen();

    IQuotenPersonenMainViewMaskenDaten FillMaskenDaten(IQuotenPersonenMainViewMaskenDaten maskenDaten);

    void SaveMaskenDaten(IQuotenPersonenMainViewMaskenDaten maskenDaten);

    Erbverteilungsverfahren ReadErbVerteilungsverfahren(Int32 idMandantIntern, Int32 currentIdPlanfall);

    /// <summary>
    /// Besides the person, the father, mother and spouse ids are passed separately, along with the
    /// previous spouse id, so both the old and the new spouse link are given to the handler.
    /// </summary>
    void UpdatePerson(IQuotenPerson quotenPerson, int idVater, int idMutter, int idGatte, int idGattePrevious);

    Int32 InsertPerson(IQuotenPerson quotenPerson);

    void DeletePerson(IQuotenPerson quotenPerson);

    IQuotenPersonenMainViewMaskenDaten BerechneQuoten(IQuotenPersonenMainViewMaskenDaten maskenDaten);

    string GrafikErzeugenSpeichern(IQuotenPersonenMainViewMaskenDaten maskenDaten);

    /// <summary>
    /// Unlike ReadPersonen, this takes the client id as an argument, and no plan case is passed.
    /// </summary>
    IList<IPersonenTransportable> ReadPersonenByMandant(Int32 idMandantIntern);

    /// <summary>
    /// Each entry maps an Int32 key to a String, and the two Boolean flags decide which persons are
    /// listed.
    /// </summary>
    Dictionary<Int32, String> FillPersonenListeIdName(Int32 idMandantIntern, Int32 idCurrentPlanfall, Boolean nurLebende, Boolean mitEigentuemer);

    Int32 ReadIdGatte(Int32 idPerson);
  }
}
