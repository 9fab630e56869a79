/*
 * Loads, saves and deletes a client's compulsory-share claims, held under the client's own-share
 * asset record, and turns them into EFPflichtteileDaten items. FillGegenstandsListe opens the data
 * connection, looks up the asset id, reads the claim rows and maps each one to an item. For input
 * it also fills in the entitled person's name from FillPersonenListe.
 * FillNachlassverbindlichkeitenListe reuses it with the calculation purpose, which skips the name
 * lookup. Every public read, write or delete looks up IdVermoegen again before using it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;





using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Data;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.EFAllgemein;


using Torderel.DORVAFEN.QuotenPersonen;


namespace Torderel.DORVAFEN.EFPflichtteile {
  [Service(typeof(IEFPflichtteileDataHandler))]
  public class EFPflichtteileDataHandler : WorkItem, IEFPflichtteileDataHandler, IEFDataManager, IEFNachlassverbindlichkeitenBereitsteller
  {
    private readonly IERXDataManager dataManager;
    private readonly IERXDataManagerPflichtteile dataManagerPflichtteile;
    private readonly IPersonenDatenHandler personenDatenHandler;

    
    /// <summary>
    /// Shared between methods but overwritten by each call that needs it, so no value carries over
    /// from one call to the next.
    /// </summary>
    private int IdVermoegen { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="dataManager"></param>
    /// <param name="dataManagerPflichtteile"></param>
    /// <param name="personenDatenHandler"></param>
    [InjectionConstructor]
    public EFPflichtteileDataHandler(
      [ServiceDependency] IERXDataManager dataManager, 
      [ServiceDependency] IERXDataManagerPflichtteile dataManagerPflichtteile,
      [ServiceDependency] IPersonenDatenHandler personenDatenHandler) 
    {
      this.dataManager = dataManager;
      this.dataManagerPflichtteile = dataManagerPflichtteile;
      this.personenDatenHandler = personenDatenHandler;
    }


    /// <summary>
    /// </summary>
    /// <param name="startContext"></param>
    /// <param name="lesezweck"></param>
    public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
    {
      Guard.ArgumentNotNull(startContext, "startContext");

      dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

      BindingList<object> gegenstandsListe = new BindingList<object>();

      Dictionary<int, string> personenListe = new Dictionary<int, string>();
      // Names are only loaded for input; for any other purpose the list stays empty and the check
      // further down leaves Berechtigter unset.
      if (lesezweck == Lesezweck.FuerOberflaeche)
      {
        personenListe = this.FillPersonenListe(startContext);
      }

      IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

      IList<IPflichtteileBeanspr> pflichteilListe = dataManagerPflichtteile.ReadPflichtteile(startContext.IdMandantIntern, IdVermoegen);

      // With no stored claims the caller still gets one blank item, so the list is never empty;
      // FillNachlassverbindlichkeitenListe then also returns that single blank entry.
      if (pflichteilListe.Count == 0)
      {
        gegenstandsListe.Add(LeererGegenstand());
      }
      else
      {
        foreach (IPflichtteileBeanspr pflichtteil in pflichteilListe)
        {
          EFPflichtteileDaten gegenstand = new EFPflichtteileDaten();

          gegenstand.IdRecSet = pflichtteil.IdRecSet;
          gegenstand.IdGegenstand = pflichtteil.IdGgst;
          gegenstand.Bezeichnung = pflichtteil.Bezeich;
          // Rounds to whole units with banker's rounding: 1234.5 becomes 1234 and 1235.5 becomes
          // 1236.
          gegenstand.Steuerwert = Math.Round(pflichtteil.StWert, 0, MidpointRounding.ToEven);
          gegenstand.Verkehrswert = Math.Round(pflichtteil.StWert, 0, MidpointRounding.ToEven);
          gegenstand.DatAenderung = pflichtteil.DatAenderung.DBDate2DateTime();

          // A stored beneficiary of -2 becomes -1, the key FillPersonenListe gives to
          // QuotenConstants.KeineAngabe, so such claims show that label; a null beneficiary
          // becomes 0.
          if(pflichtteil.IdBeguenst == -2)
            gegenstand.IdBerechtigter = -1;
          else
            gegenstand.IdBerechtigter = pflichtteil.IdBeguenst.GetValueOrDefault();

          // Only true for input, because the list built there always holds at least the -1 entry.
          if (personenListe.Count > 0)
            gegenstand.Berechtigter = PersonName(gegenstand.IdBerechtigter, personenListe);

          gegenstandsListe.Add(gegenstand);
        }
      }

      return gegenstandsListe;
    }

    /// <summary>
    /// Placeholder row for an empty list, returned with whatever defaults EFPflichtteileDaten sets.
    /// </summary>
    public EFPflichtteileDaten LeererGegenstand()
    {
      EFPflichtteileDaten gegenstand = new EFPflichtteileDaten();

      return gegenstand;
    }

    /// <summary> 
    /// Retrieve the person name for the given person id. 
    /// If the person id cannot be found an empty string will be returned. 
    /// </summary> 
    private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
    {

      Guard.ArgumentNotNull(personenListe, "personenListe");

      // Looks up the id with a scan of the entries; an id such as 0 from a null beneficiary falls
      // through to the empty result unless 0 is a key.
      foreach (KeyValuePair<int, string> item in personenListe)
      {
        if (item.Key == idPerson)
          return item.Value;
      }
      return string.Empty;
    }

    /// <summary>
    /// Fills the persons list
    /// </summary>
    /// <param name="startContext">The WorkContextKeys</param>
    /// <returns>The Persons List</returns>
    public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
    {  
      Guard.ArgumentNotNull(startContext, "startContext");

      // Points the person handler at this client, plan case and data path before any names are
      // requested.
      personenDatenHandler.InitContext(startContext.CurrentDataPath, startContext.IdMandantIntern, startContext.IdPlanfall, -1);

      // Seeds the -1 "no entry" choice first; Dictionary.Add below throws ArgumentException if the
      // handler also returns key -1 or any repeated id.
      Dictionary<int, string> personenListe = new Dictionary<int, string>() { { -1, QuotenConstants.KeineAngabe } };

      foreach (KeyValuePair<int, string> item in personenDatenHandler.FillPersonenListeIdName(startContext.IdMandantIntern, startContext.IdPlanfall, true, true))
      {
        personenListe.Add(item.Key, item.Value);
      }
      return personenListe;
    }

    /// <summary>
    /// </summary>
    /// <param name="startContext"></param>
    /// <param name="gegenstand"></param>
    public void DeleteGegenstand(WorkContextKeys startContext, EFPflichtteileDaten gegenstand)
    {
      Guard.ArgumentNotNull(startContext, "startContext");
      Guard.ArgumentNotNull(gegenstand, "gegenstand");

      try
      {
        // An item with both record id and item id at -1 counts as never stored, so the method
        // returns without touching the database.
        if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
        {
          return;
        }

        dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

        IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

        // The dispositions attached to the item are removed first, and then the claim row itself.
        dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, IdVermoegen, gegenstand.IdGegenstand, 170);
        dataManagerPflichtteile.DeletePflichtteile(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// </summary>
    /// <param name="startContext"></param>
    /// <param name="gegenstand"></param>
    public EFPflichtteileDaten WriteGegenstand(WorkContextKeys startContext, EFPflichtteileDaten gegenstand)
    {
      Guard.ArgumentNotNull(startContext, "startContext");

      try
      {
        dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

        IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

        // The argument gegenstand is not null-checked here; the stored item returned by
        // WritePflichtteile is passed straight back.
        return dataManagerPflichtteile.WritePflichtteile(gegenstand, startContext.IdMandantIntern, IdVermoegen);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// </summary>
    /// <param name="workContext"></param>
    public IEnumerable<IEFCommonData> FillNachlassverbindlichkeitenListe(WorkContextKeys workContext)
    {
      Guard.ArgumentNotNull(workContext, "workContext");

      List<IEFCommonData> nachlassverbindlichkeitenListe = new List<IEFCommonData>();
      // Each object is cast to EFPflichtteileDaten, which holds because FillGegenstandsListe only
      // adds that type; the calculation purpose leaves names unfilled.
      foreach (EFPflichtteileDaten pflichtteil in this.FillGegenstandsListe(workContext, Lesezweck.InterneListe))
      {
        nachlassverbindlichkeitenListe.Add(pflichtteil);
      }
      return nachlassverbindlichkeitenListe;
    }

  }
}
