/*
 * Serves the indirect real-estate gift tab. It reads the stored items for the person-level asset
 * of the current context, maps each record into an EFMittelbareGrundstSchenkDaten with
 * whole-number amounts, and writes or deletes single items through the specialised data manager.
 * Every entry point first opens the connection on the context's data path and resolves the asset
 * id from client, plan case, process and person. That id is kept in IdVermoegen and overwritten on
 * every call, so it only reflects the latest request. The per-recipient overview reuses the read
 * path and gets the same items, including the blank placeholder when nothing is stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk
{
  // <summary>
  // Datenzugriffsklasse für Datenzugriff und -bindung im Tab Grundstücksschenkung
  // </summary>
  [Service(typeof(IEFMittelbareGrundstSchenkDataHandler))]
  public class EFMittelbareGrundstSchenkDataHandler : WorkItem, IEFMittelbareGrundstSchenkDataHandler, IEFDataManager, IEFFillVorgangErwerberEinzelerfassungenBereitsteller
  {
    /// <summary>
    /// The general data manager opens the connection and resolves the asset id, while the
    /// specialised manager below reads, writes and deletes the items themselves.
    /// </summary>
    private readonly IERXDataManager dataManager;
    private readonly IERXDataManagerMittelbareGrundstSchenk dataManagerMittelbareGrundstSchenk;

    /// <summary>
    /// Each method sets this asset id before using it, so no value from an earlier call is ever
    /// relied on.
    /// </summary>
    private int IdVermoegen { get; set; }

    [InjectionConstructor]
    public EFMittelbareGrundstSchenkDataHandler([ServiceDependency]IERXDataManager dataManager,
                                                [ServiceDependency]IERXDataManagerMittelbareGrundstSchenk dataManagerMittelbareGrundstSchenk)
    {
      this.dataManager = dataManager;
      this.dataManagerMittelbareGrundstSchenk = dataManagerMittelbareGrundstSchenk;
    }

    #region Gegenstände
    //**************************************************************************
    //* Read
    //**************************************************************************

    /// <summary>
    /// Es wird die Liste mit den Gegenständen "Mittelbare Grundstücksschenkung" zurückgeliefert (mit und ohne Workinglines)
    /// </summary>
    /// <param name="startContext">Kontext(Instanziierung des WorkContextKeys)</param>
    /// <param name="lesezweck">Lesezweck - derzeit nicht genutzt</param>
    /// <returns></returns>
    public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
    {
      Guard.ArgumentNotNull(startContext, "startContext");

      // Bestimmung des Vermögenswertes für die Zuwendung
      dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
      BindingList<object> resultList = new BindingList<object>();

      // Resolves the asset of the context's person as a not further detailed owner. Items are read
      // by client and this asset id, the same pair WriteGegenstand uses.
      IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang,
                                               startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);

      IList<Torderel.DORVAFEN.Data.IMittGrundSch> gegenstand = dataManagerMittelbareGrundstSchenk.ReadMittelbareGrundstSchenk(startContext.IdMandantIntern, IdVermoegen);

      // An empty result still yields one blank item, so callers never receive an empty list.
      if (gegenstand.Count == 0)
      {
        resultList.Add(LeererGegenstand());
      }
      else
      {
        EFMittelbareGrundstSchenkDaten ML;
        foreach (var gegenstaende in gegenstand)
        {
          // Amounts are rounded to whole numbers with banker's rounding, so 1500.5 becomes 1500
          // and 1501.5 becomes 1502. A null GesamtpreisKosten stays null, but the other nullable
          // values become 0 without rounding. A null ArtZuwendung maps to the ArtZuwendung value
          // 0.
          ML = new EFMittelbareGrundstSchenkDaten
          {
            IdRecSet = gegenstaende.IdRecSet,
            IdGegenstand = gegenstaende.IdGgst,
            Bezeichnung = gegenstaende.Bezeich,
            ArtZuwendung = (ArtZuwendung)((int)(gegenstaende.ArtZuwendung.GetValueOrDefault())),
            Finanzamt = gegenstaende.FinanzAmt,
            Grundbuch = gegenstaende.Grundbuch,
            Ort = gegenstaende.Ort,
            PLZ = gegenstaende.Plz,
            Steuernummer = gegenstaende.SteuerNr,
            StrasseHsnr = gegenstaende.Strasse,
            DatAenderung = gegenstaende.DatAenderung.DBDate2DateTime(),
            GesamtpreisGesamtkosten = (gegenstaende.GesamtpreisKosten == null) ? null : Math.Round(gegenstaende.GesamtpreisKosten.GetValueOrDefault(), 0, MidpointRounding.ToEven),
            SteuerwertHatVorrang = Math.Round(gegenstaende.StWert, 0, MidpointRounding.ToEven),
            Verkehrswert = Math.Round(gegenstaende.VKWert, 0, MidpointRounding.ToEven),
            SteuerwertHatVorrangVorUmbau = gegenstaende.WertVorUmbau.GetValueOrDefault(),
            ZuwendungKaufpreis = gegenstaende.SchKaufPreis.GetValueOrDefault(),
            ZuwendungHerstellungskosten = gegenstaende.SchHerstKosten.GetValueOrDefault(),
            ZuwendungBaukosten = gegenstaende.SchUmbau.GetValueOrDefault(),
            ZuwendungSteuerwert = gegenstaende.ZuwendungSteuerwert.GetValueOrDefault(),
            ZuwendungVerkehrswert = gegenstaende.ZuwendungVerkehrswert.GetValueOrDefault()
          };

          resultList.Add(ML);
        }
      }
      return resultList;
    }

    /// <summary>
    /// Methode zurück einen leeren Gegenstand .
    /// </summary>
    /// <returns>Eine leere Instanz</returns>
    public EFMittelbareGrundstSchenkDaten LeererGegenstand()
    {
      return new EFMittelbareGrundstSchenkDaten();
    }

    //**************************************************************************
    //* Write
    //**************************************************************************

    /// <summary>
    /// Schreiben einer Gegenstandsinstanz in die Datenbank
    /// </summary>
    /// <param name="startContext">Workcontextkeys</param>
    /// <param name="gegenstand">Gegenstand</param>
    /// <returns></returns>
    public EFMittelbareGrundstSchenkDaten WriteGegenstand(WorkContextKeys startContext, EFMittelbareGrundstSchenkDaten gegenstand)
    {
      Guard.ArgumentNotNull(startContext, "startContext");

      try
      {
        dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

        // Uses the same person-level asset id as FillGegenstandsListe, so a written item appears
        // in the next read for the same context.
        IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang,
                                               startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);

        // Returns the object handed back by the data manager, not the argument that was passed in.
        return dataManagerMittelbareGrundstSchenk.WriteMittelbareGrundstSchenk(gegenstand, startContext.IdMandantIntern, IdVermoegen);
      }
      catch (Exception)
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
    public void DeleteGegenstand(WorkContextKeys startContext, EFMittelbareGrundstSchenkDaten gegenstand)
    {
      Guard.ArgumentNotNull(startContext, "startContext");
      Guard.ArgumentNotNull(gegenstand, "gegenstand");

      try
      {
        // Both ids at -1 mark an item that was never stored, and the method returns before any
        // database call. Otherwise only IdGegenstand identifies the row to delete, together with
        // client and asset id.
        if ((gegenstand.IdRecSet == -1) && (gegenstand.IdGegenstand == -1)) // es liegt ein neuer leerer Gegenstand vor, der nicht gelöscht w e r d e n braucht
        {
          // nichts tun
          return;
        }

        dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
        IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang,
                                               startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);
        dataManagerMittelbareGrundstSchenk.DeleteMittelbareGrundstSchenk(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
      }
      catch
      {
        throw;
      }
    }

    #endregion Gegenstände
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
      // Reads with Lesezweck.anzeigen. The cast in the loop holds because every element, the blank
      // placeholder included, is an EFMittelbareGrundstSchenkDaten.
      foreach (EFMittelbareGrundstSchenkDaten ML in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
      {
        resultList.Add(ML);
      }

      return resultList;
    }

    #endregion IEFFillVorgangErwerberEinzelerfassungenBereitsteller
  }
}
