/*
 * Serves the usufruct and residence-right tab. It reads the items stored for the person-level
 * asset of the current context, maps each record into an EFNiessbrauchWohnrechtDaten, and writes
 * or deletes single items. All reads share one mapping step, which rounds amounts and normalises
 * the two person ids. It adds the beneficiary's and second entitled person's names only when a
 * person list was filled. A second read returns the items in which the context's person is on the
 * other side of the right, and the per-recipient overview joins both reads. Each call first stores
 * the resolved asset id in the shared IdVermoegen property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.EFNiessbrauchWohnrecht
{
  // <summary>
  // Datenzugriffsklasse für Datenzugriff und -bindung im Tab Nießbrauch/Wohnrecht
  // </summary>
  [Service(typeof(IEFNiessbrauchWohnrechtDataHandler))]
  public class EFNiessbrauchWohnrechtDataHandler : WorkItem, IEFNiessbrauchWohnrechtDataHandler, IEFDataManager, IEFFillVorgangErwerberEinzelerfassungenBereitsteller
  {
    /// <summary>
    /// The general data manager opens the connection, resolves asset ids and removes the
    /// dispositions that depend on an item.
    /// </summary>
    private readonly IERXDataManager dataManager;

    private readonly IERXDataManagerNiessbrauchWohnrecht dataManagerNiessbrauchWohnrecht;

    /// <summary>
    /// Supplies the id-to-name map from which the names of both entitled persons are filled.
    /// </summary>
    private readonly IPersonenDatenHandler personenDatenHandler;

    [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
    private readonly Torderel.DORVAFEN.Srv.PlanfallVorgang.IPlanfallVorgangHandler planfallVorgangDataHandler;


    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private int IdVermoegen { get; set; }

    public EFNiessbrauchWohnrechtDataHandler([ServiceDependency]IERXDataManager dataManager,
                                             [ServiceDependency]IERXDataManagerNiessbrauchWohnrecht dataManagerNiessbrauchWohnrecht,
                                             [ServiceDependency]IPersonenDatenHandler personenDatenHandler,
          [ServiceDependency]Torderel.DORVAFEN.Srv.PlanfallVorgang.IPlanfallVorgangHandler planfallVorgangDataHandler
                                            )
    {
      this.dataManager = dataManager;
      this.dataManagerNiessbrauchWohnrecht = dataManagerNiessbrauchWohnrecht;
      this.personenDatenHandler = personenDatenHandler;
      this.planfallVorgangDataHandler = planfallVorgangDataHandler;
    }

    #region Gegenstände
    //**************************************************************************
    //* Read
    //**************************************************************************

    /// <summary>
    /// Es wird die Liste mit den Gegenständen "Nießbrauch/Wohnrecht" zurückgeliefert
    /// </summary>
    /// <param name="startContext">Kontext(Instanziierung des WorkContextKeys)</param>
    /// <param name="lesezweck">Lesezweck (siehe EFNiessbrauchWohnrechtDataParameter)</param>
    /// <returns></returns>
    public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
    {
      Guard.ArgumentNotNull(startContext, "startContext");

      dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

      // Fuellen der Personenliste - nur wenn vom Lesezweck gewünscht (Grund: ggf geringere Performance)
      BindingList<object> resultList = new BindingList<object>();
      Dictionary<int, string> personenListe = new Dictionary<int, string>();
      // The person list is filled only for anzeigenUndNeu. For every other purpose it stays empty,
      // and the mapping step then leaves the name fields unset.
      if (lesezweck == Lesezweck.FuerOberflaeche)
      {
        personenListe = FillPersonenListe(startContext);
      }

      // Resolves the asset of the context's person as a not further detailed owner.
      // WriteGegenstand uses the same id, so written items appear in the next read.
      IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang,
                                               startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);
      IList<ISchNiessbrauch> gegenstand = dataManagerNiessbrauchWohnrecht.ReadNiessbrauchWohnrecht(startContext.IdMandantIntern, IdVermoegen);
      FillGegenstandsListeAusErgebnis(gegenstand, personenListe, resultList);
      return resultList;
    }

    /// <summary>
    /// Appends one EFNiessbrauchWohnrechtDaten per record to resultList, or a single blank item
    /// when ggstList is empty, so the list never ends up without rows. personenListe must not be
    /// null, and its Count decides whether names are resolved.
    /// </summary>
    private void FillGegenstandsListeAusErgebnis(IList<ISchNiessbrauch> ggstList, Dictionary<int, string> personenListe, BindingList<object> resultList)
    {
      if (ggstList.Count == 0)
      {
        resultList.Add(LeererGegenstand());
      }
      else
      {
        EFNiessbrauchWohnrechtDaten NWR, NWR2;
        foreach (var gegenstaende in ggstList)
        {
          // The initializer sets ids and amounts first. The steps below then overwrite
          // IdBeguenstigter, IdBerechtigter2, Jahreswert, WertAnteil and JungesVerwaltVerm. Each
          // Mitunternehmer flag is true only for a stored 1; null or any other value gives false.
          // Amounts use banker's rounding to whole numbers, so 2500.5 becomes 2500 and 2501.5
          // becomes 2502.
          NWR2 = new EFNiessbrauchWohnrechtDaten
          {
            IdRecSet = gegenstaende.IdRecSet,
            IdGegenstand = gegenstaende.IdGgst,
            IdBeguenstigter = gegenstaende.IdBeguenst.GetValueOrDefault(),
            IdBerechtigter2 = gegenstaende.IdBerecht2.GetValueOrDefault(),
            Bezeichnung = gegenstaende.Bezeich,
            Steuerwert = Math.Round(gegenstaende.StWert, 0, MidpointRounding.ToEven),
            Verkehrswert = Math.Round(gegenstaende.VKWert, 0, MidpointRounding.ToEven),
            Jahreswert = Math.Round(gegenstaende.Jahreswert.GetValueOrDefault(), 0, MidpointRounding.ToEven),
            IsMuEigenschaft1NiessbrBerechtigter = gegenstaende.MitunternehmerNB1.GetValueOrDefault() == 1 && gegenstaende.MitunternehmerNB1 != null,
            IsMuEigenschaft2NiessbrBerechtigter = gegenstaende.MitunternehmerNB2.GetValueOrDefault() == 1 && gegenstaende.MitunternehmerNB2 != null,
            IsMuEigenschaftAnteilseigner = gegenstaende.MitunternehmerAE.GetValueOrDefault() == 1 && gegenstaende.MitunternehmerAE != null,
            NettoVerwaltVerm = Math.Round(gegenstaende.JungesVerwaltVerm.GetValueOrDefault(), 0, MidpointRounding.ToEven),
            ArtHoeheDesVerwaltVerm = (ArtHoeheDesVerwaltVermoegens)gegenstaende.IsVerwaltVermGr50Proz,
            ArtDerBelastung = (ArtDerBelastung)gegenstaende.ArtBelastGgst,
            WertAnteil = Math.Round(gegenstaende.WertAnteil.GetValueOrDefault(), 0, MidpointRounding.ToEven),
            KapWertBerecht1 = Math.Round(gegenstaende.KapWertBerecht1.GetValueOrDefault(), 0, MidpointRounding.ToEven),
            KapWertBerecht2 = Math.Round(gegenstaende.KapWertBerecht2.GetValueOrDefault(), 0, MidpointRounding.ToEven),
            DatAenderung = gegenstaende.DatAenderung.DBDate2DateTime(),
          };


          // NWR and NWR2 refer to the same object, so the changes below act on the instance built
          // above.
          NWR = NWR2;

          // A stored -2 becomes -1, the key of the no-entry row in FillPersonenListe. Null becomes
          // 0, and any other id is kept: -2 gives -1, null gives 0, 15 gives 15.
          if ((gegenstaende.IdBeguenst.GetValueOrDefault() == -2) && (gegenstaende.IdBeguenst != null))
          {
            NWR.IdBeguenstigter = -1;
          }
          else
          {
            NWR.IdBeguenstigter = gegenstaende.IdBeguenst.GetValueOrDefault();
          }

          // The second entitled person's id goes through the same mapping: -2 to -1, null to 0,
          // otherwise unchanged.
          if ((gegenstaende.IdBerecht2.GetValueOrDefault() == -2) && (gegenstaende.IdBerecht2 != null))
          {
            NWR.IdBerechtigter2 = -1;
          }
          else
          {
            NWR.IdBerechtigter2 = gegenstaende.IdBerecht2.GetValueOrDefault();
          }
          // Restores null for missing values that the initializer had turned into 0, so a missing
          // Jahreswert stays distinct from a stored 0. Present values are rounded as before, so
          // 812.5 becomes 812.
          NWR.Jahreswert = gegenstaende.Jahreswert == null ? null : Math.Round(gegenstaende.Jahreswert.GetValueOrDefault(), 0, MidpointRounding.ToEven);
          NWR.WertAnteil = gegenstaende.WertAnteil == null ? null : Math.Round(gegenstaende.WertAnteil.GetValueOrDefault(), 0, MidpointRounding.ToEven);
          NWR.NettoVerwaltVerm = gegenstaende.JungesVerwaltVerm == null ? null : Math.Round(gegenstaende.JungesVerwaltVerm.GetValueOrDefault(), 0, MidpointRounding.ToEven);

          // Names are looked up only when the list was filled. An id not in the list gives an
          // empty string, for example the 0 produced by a null id, unless a person carries that
          // id.
          if (personenListe.Count > 0)
          {
            // Personennamen für die ID finden
            NWR.Berechtigter = PersonName(NWR.IdBeguenstigter, personenListe);
            NWR.ZweiterBerechtigter = PersonName(NWR.IdBerechtigter2, personenListe);
          }
          resultList.Add(NWR);
        }
      }
    }

    /// <summary>
    /// Methode zurück einen leeren Gegenstand .
    /// </summary>
    /// <returns>Eine leere Instanz</returns>
    public EFNiessbrauchWohnrechtDaten LeererGegenstand()
    {
      return new EFNiessbrauchWohnrechtDaten();
    }

    /// <summary>
    /// Es wird die Liste mit den Gegenständen "Nießbrauch/Wohnrecht" zurückgeliefert (mit und ohne Workinglines)
    /// </summary>
    /// <param name="workContext">WorkcontextKeys</param>
    /// <returns>Generische IEFNiessbrauchWohnrechtDaten-Liste</returns>
    public IEnumerable<EFNiessbrauchWohnrechtDaten> FillNiessbrauchWohnrechtListe(WorkContextKeys workContext)
    {
      // Reads with Lesezweck.anzeigen, so no names are filled, and the result holds one blank item
      // when nothing is stored.
      Guard.ArgumentNotNull(workContext, "workContext");
      List<EFNiessbrauchWohnrechtDaten> result = new List<EFNiessbrauchWohnrechtDaten>();
      foreach (EFNiessbrauchWohnrechtDaten NWR in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
      {
        result.Add(NWR);
      }

      return result;
    }

    //**************************************************************************
    //* Read
    //**************************************************************************

    /// <summary>
    /// Es wird die Liste mit den Gegenständen "Nießbrauch/Wohnrecht an dritte" zurückgeliefert (umgedrehte Beguenstigter <-> Berechtigter)
    /// </summary>
    /// <param name="workContext">WorkcontextKeys</param>
    /// <returns>Generische IEFNiessbrauchWohnrechtDaten-Liste</returns>
    public IEnumerable<EFNiessbrauchWohnrechtDaten> FillNiessbrauchWohnrechtAnDritteListe(WorkContextKeys workContext)
    {
      Guard.ArgumentNotNull(workContext, "workContext");
      BindingList<object> resultList = new BindingList<object>();

      // This read is keyed directly by client, plan case, process and person, without the asset
      // id.
      IList<ISchNiessbrauch> gegenstand = dataManagerNiessbrauchWohnrecht.ReadNiessbrauchWohnrechtAnDritte(workContext.IdMandantIntern,
                                                                                                            workContext.IdPlanfall,
                                                                                                            workContext.IdVorgang,
                                                                                                            workContext.IdPerson);

      // An empty person list is passed on purpose of the shown code's effect: the mapping step
      // then resolves no names for these items.
      Dictionary<int, string> personenListe = new Dictionary<int, string>();
      FillGegenstandsListeAusErgebnis(gegenstand, personenListe, resultList);

      // Cast is deferred and converts each element only when enumerated. It succeeds because the
      // mapping step only adds EFNiessbrauchWohnrechtDaten.
      return resultList.Cast<EFNiessbrauchWohnrechtDaten>();
    }

    //**************************************************************************
    //* Write
    //**************************************************************************

    /// <summary>
    /// Schreiben einer Gegenstandsinstanz in die Datenbank
    /// </summary>
    /// <param name="startContext">WorkcontextKeys</param>
    /// <param name="gegenstand">Gegenstand</param>
    /// <returns></returns>

    public EFNiessbrauchWohnrechtDaten WriteGegenstand(WorkContextKeys startContext, EFNiessbrauchWohnrechtDaten gegenstand)
    {
      Guard.ArgumentNotNull(startContext, "startContext");
      try
      {
        dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
        // Writes use the same person-level asset id as FillGegenstandsListe.
        IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang,
                                                 startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);
        // Returns the object handed back by the data manager, not the argument that was passed in.
        return dataManagerNiessbrauchWohnrecht.WriteNiessbrauchWohnrecht(gegenstand, startContext.IdMandantIntern, IdVermoegen);
      }
      catch
      {
        throw;
      }
    }

    //**************************************************************************
    //* Delete
    //**************************************************************************

    /// <summary>
    /// Löschen einer Gegenstandsinstanz
    /// </summary>
    /// <param name="startContext"></param>
    /// <param name="gegenstand">der zu löschende Gegenstand</param>
    public void DeleteGegenstand(WorkContextKeys startContext, EFNiessbrauchWohnrechtDaten gegenstand)
    {
      Guard.ArgumentNotNull(startContext, "startContext");
      Guard.ArgumentNotNull(gegenstand, "gegenstand");

      try
      {
        // Both ids at -1 mark an item that was never stored, so nothing is deleted and no database
        // call is made.
        if ((gegenstand.IdRecSet == -1) && (gegenstand.IdGegenstand == -1)) // es liegt ein neuer leerer Gegenstand vor.
        {
          // nichts loeschen
          return;
        }

        dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
        // Deletes use the same person-level asset id as FillGegenstandsListe and WriteGegenstand.
        IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang,
                                                 startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);
        // The dispositions tied to this item are removed first, by client, plan case, asset id and
        // item id, and only then the item itself. If this first call throws, the item stays in
        // place.
        dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, IdVermoegen, gegenstand.IdGegenstand, 570);
        dataManagerNiessbrauchWohnrecht.DeleteNiessbrauchWohnrecht(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
      }
      catch
      {
        throw;
      }
    }
    #endregion Gegenstände

    #region Verwaltung der ComboBoxlisten

    /// <summary>
    /// Liefert den Namen der Person mit der angegebenen ID aus der Personenliste zurück (leer, wenn nicht gefunden).
    /// </summary>
    /// <param name="idPerson">ID der Person</param>
    /// <param name="personenListe">Personenliste</param>
    /// <returns></returns>
    private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
    {
      Guard.ArgumentNotNull(personenListe, "personenListe");
      // Scans the pairs in order and returns on the first matching key. Because dictionary keys
      // are unique, at most one can match.
      foreach (var person in personenListe)
      {
        if (person.Key == idPerson)
        {
          return person.Value;
        }
      }

      return string.Empty;
    }

    /// <summary>
    /// Liefert eine Dictionary mit Persons-IDs und Vorname als Key-Value-Paar zurück die für die Bindung im User-Interface verwendet wird.
    /// Es muss beachtet werden, dass immer zwei Personenlisten dargestellt werden müssen.
    /// </summary>
    /// <param name="startContext"></param>
    /// <returns></returns>
    public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
    {
      Guard.ArgumentNotNull(startContext, "startContext");

      // Prepares the person handler for this data path, client and plan case, with -1 as the last
      // argument, before any names are requested.
      personenDatenHandler.InitContext(startContext.CurrentDataPath, startContext.IdMandantIntern, startContext.IdPlanfall, -1);
      // The list always starts with key -1 for the no-entry text, which is the id the mapping step
      // gives to a stored -2. Dictionary.Add throws an ArgumentException if the handler also
      // returns the key -1.
      Dictionary<int, string> resultPersonenStammdaten = new Dictionary<int, string> { { -1, "<keine Angabe>" } };
      Dictionary<int, string> personen = personenDatenHandler.FillPersonenListeIdName(startContext.IdMandantIntern, startContext.IdPlanfall, true, true);
      foreach (var person in personen)
      {
        resultPersonenStammdaten.Add(person.Key, person.Value);
      }

      return resultPersonenStammdaten;
    }

    #endregion


    #region IEFFillVorgangErwerberEinzelerfassungenBereitsteller

    /// <summary>
    /// Gibt eine generische Liste mit IEFCommonData zurück.
    /// </summary>
    /// <param name="workContext">WorkcontextKeys</param>
    /// <returns>IEnumerable - je nach Lesezweck mit oder ohne neuer Zeile</returns>
    public IEnumerable<IEFCommonData> FillVorgangErwerberEinzelerfassungenListe(WorkContextKeys workContext)
    {
      Guard.ArgumentNotNull(workContext, "workContext");
      List<IEFCommonData> resultList = new List<IEFCommonData>();
      // Joins the own items with those from FillNiessbrauchWohnrechtAnDritteListe. Each read adds
      // a blank item when it finds nothing, so the result is never empty and can hold two
      // placeholders.
      foreach (EFNiessbrauchWohnrechtDaten NWR in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
      {
        resultList.Add(NWR);
      }

      foreach (EFNiessbrauchWohnrechtDaten NWR in FillNiessbrauchWohnrechtAnDritteListe(workContext))
      {
        resultList.Add(NWR);
      }

      return resultList;
    }

    #endregion IEFFillVorgangErwerberEinzelerfassungenBereitsteller
  }
}
