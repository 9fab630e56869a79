/*
 * Reads, writes and deletes the debts of an estate, along with the link records that tie each debt
 * either to a parent asset or, with type and asset id both -1, to no asset. Every read and delete
 * first calls InitializeDataObjectsAccess and then builds a fresh data-access object on the shared
 * context. A write with IdRecSet -1 allocates new ids and writes the link before the debt record;
 * otherwise it reloads the stored debt by its item id and overwrites its fields. Deletes remove
 * debt records before their links, and a link's IdSchuld holds the debt's IdGgst.
 */
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.Framework;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Torderel.DORVAFEN.Srv.Data
{
  /// <summary>
  /// Serviceklasse für Zugriff auf die Schulden
  /// </summary>
  /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSchulden"/>
  [Service(typeof(IERXDataManagerSchulden))]
  public sealed class DORVAFENDataManagerSchulden : DORVAFENDataManager, IERXDataManagerSchulden
  {
    /// <summary>
    /// Standard constructor
    /// </summary>
    /// <exception cref="System.ArgumentNullException">Wenn connectionManager oder contextManager null sind</exception>
    /// <param name="connectionManager">DB-Connection</param>
    /// <param name="contextManager">DataObjektContext</param>
    [InjectionConstructor]
    public DORVAFENDataManagerSchulden([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
      : base(connectionManager, contextManager)
    {
      // Runs on every construction, so both the link type and the debt type are registered before
      // any read or write on this instance.
      RegisterCreatorsForDataObjects();
    }

    /// <summary>
    /// Registriert die DataObject-Creatoren
    /// </summary>
    private static void RegisterCreatorsForDataObjects()
    {
      SchuldZuGgst.RegisterCreators();
      Schulden.RegisterCreators();
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSchulden.ReadSchulden"/> 
    public IList<ISchulden> ReadSchulden(int mandantIntern, int idVermoegen)
    {
      try
      {
        // This comes before context is handed to a data-access object, the same first step that
        // every read and delete in this class takes.
        InitializeDataObjectsAccess();
        var _da = new DataAccessSchulden(context);
        // With no item id, the filter uses only client and estate; the mapped objects are cast to
        // ISchulden and copied into a new list.
        return _da.GetFilteredMappedSchuldenList(mandantIntern, idVermoegen).Cast<ISchulden>().ToList();
      }
      catch
      {
        throw;
      }
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSchulden.ReadSchuldZuGegenstand"/>
    public IList<ISchulden> ReadSchuldZuGegenstand(int mandantIntern, int idVermoegen, int idGegenstand, short artVermoegen)
    {
      try
      {
        InitializeDataObjectsAccess();
        IList<ISchulden> liList = new List<ISchulden>();
        var _da = new DataAccessSchuldZuGgst(context);
        // The argument order here is type before asset id. Passing -1 for both, as
        // ReadSonstigeSchulden does, selects the links of free-standing debts.
        var _item = _da.GetFilteredMappedSchuldZuGgstList(mandantIntern, idVermoegen, artVermoegen, idGegenstand);
        if (_item.Count > 0)
        {
          var _listZuordnungen = _item.Cast<ISchuldZuGgst>().ToList();
          foreach (var _zuordnung in _listZuordnungen)
          {
            // SchuldId wird übergeben, da sonst mehrere kommen können und man dann bei [0] eine falsche nimmt 
            var _schuld = new DataAccessSchulden(context);
            // Each link is resolved through its IdSchuld, which equals the debt's item id, so the
            // lookup is narrowed to that one debt instead of every debt of the estate.
            var _datasetSchuld = _schuld.GetFilteredMappedSchuldenList(mandantIntern, idVermoegen, _zuordnung.IdSchuld);
            // A null result skips the link without error, while an empty list counts as a missing
            // debt and aborts the whole read with a DataException.
            if (_datasetSchuld != null)
            {
              List<ISchulden> _liSchuld = _datasetSchuld.Cast<ISchulden>().ToList();
              if (_liSchuld.Count == 0)
              {
                throw new DataException("Satz fehlt, die DB ist inkonsistent, weil die zugeordnete Schuld fehlt");
              }
              // The result order follows the order of the links, and only the first debt of each
              // lookup is taken.
              liList.Add(_liSchuld[0]);
            }
          }
        }

        // Holds no entries when no link matches, and is never null.
        return liList;
      }
      catch
      {
        throw;
      }
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSchulden.ReadSonstigeSchulden"/>
    public IList<ISchulden> ReadSonstigeSchulden(int mandantIntern, int idVermoegen)
    {
      try
      {
        // WriteSonstigeSchuldZuGegenstand stores free-standing debts with link type -1 and asset
        // id -1, so the linked read is reused with those markers.
        return ReadSchuldZuGegenstand(mandantIntern, idVermoegen, -1, -1);
      }
      catch
      {
        throw;
      }
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSchulden.DeleteSonstigeSchulden"/>
    public void DeleteSonstigeSchulden(int idMandantIntern, int idVermoegen, int idGegenstand)
    {
      try
      {
        // The third argument is passed on as the debt's item id, not as an asset id.
        DeleteSonstigeSchuld(idMandantIntern, idVermoegen, idGegenstand);
      }
      catch
      {
        throw;
      }
    }    

    /// <summary>
    /// Schreibe Schulden für GGst von Darlehen bis sonst Vermögensposition
    /// </summary>
    /// <param name="gegenstand">Erfasste Schuld im Griff</param>
    /// <param name="idMandantIntern">Id des Mandanten</param>
    /// <param name="idVermoegen">ID des Vermögens</param>
    /// <param name="artParentGegenstand">Typ des ÜbergGgst</param>
    /// <param name="idParentGegenstand">Id des ÜbergGgst</param>
    /// <returns>Zurückgeschriebene Schuld im Griff</returns>
    public EFSchuldenDaten WriteSchuldenImGegenstand(EFSchuldenDaten gegenstand, int idMandantIntern, int idVermoegen, ArtGegenstand artParentGegenstand, int idParentGegenstand)
    {
      Guard.ArgumentNotNull(gegenstand, "gegenstand");
      Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
      Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
      var _isSchuld = CreateInstance<ISchulden>();
      try
      {
        // IdRecSet -1 marks a record that is not yet stored. Both ids are drawn from the Schulden
        // counters and written back into gegenstand, so the caller receives them in the returned
        // object.
        if (gegenstand.IdRecSet == -1)
        {
          gegenstand.IdRecSet = this.GetNewIdRecSet("Schulden");
          gegenstand.IdGegenstand = GetNewIdGegenstand("Schulden", idMandantIntern, idVermoegen);
          // The link is written before the debt record, with the new IdGegenstand as its IdSchuld;
          // the freshly created _isSchuld is filled in below.
          WriteSchuldZuGegenstand(idMandantIntern, idVermoegen, artParentGegenstand, idParentGegenstand, gegenstand.IdGegenstand);
        }
        else
        {
          // For an existing debt, the stored record is looked up by item id and takes the place of
          // the freshly created instance; ReadSchuldGegenstand returns null unless exactly one
          // record matches.
          _isSchuld = ReadSchuldGegenstand(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
        }
        _isSchuld.IdRecSet = gegenstand.IdRecSet;
        _isSchuld.IdGgst = gegenstand.IdGegenstand;
        _isSchuld.IdMandant = idMandantIntern;
        _isSchuld.IdVermoegen = idVermoegen;
        _isSchuld.Bezeich = gegenstand.Bezeichnung;
        _isSchuld.StWert = gegenstand.Verkehrswert.GetValueOrDefault();
        _isSchuld.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
        _isSchuld.Glaeubiger = gegenstand.Glaeubiger;
        _isSchuld.SchuldBeschreibung = gegenstand.Beschreibung;
        // Numerator and denominator of the share are copied as captured, whereas free-standing
        // debts are always stored as 1/1.
        _isSchuld.AnteilZaehler = gegenstand.AnteilZaehler;
        _isSchuld.AnteilNenner = gegenstand.AnteilNenner;
        _isSchuld.MitZushWohnteilLuF = gegenstand.WohnteilLufBetriebswohnungSchuld;
        _isSchuld.SchAufNichtLuF = gegenstand.SchuldAufNichtLandForst;
        _isSchuld.DavonWohnVermietet = gegenstand.DavonWohnVermietet;
        _isSchuld.DavonBV = gegenstand.DavonBV;
        _isSchuld.Waehrung = (short)Waehrung.Euro;
        // The same timestamp stays on gegenstand and is stored as a twelve-digit yyyyMMddHHmm
        // string, so the stored value drops the seconds that the caller's value still holds.
        gegenstand.DatAenderung = DateTime.Now;
        _isSchuld.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
        _isSchuld.IsPauschalwert = (short)PauschalerWert.Nein;
        var _da = new DataAccessSchulden(context);
        // true is the flag every write path here passes; the delete paths pass false after
        // Delete() has marked the object.
        _da.SetSchulden(true, _isSchuld as DataObject);
        _isSchuld.Dispose();
        // Returns the very instance the caller passed in, now carrying any new ids and the change
        // time.
        return gegenstand;
      }
      catch (Exception)
      {
        // The debt object is disposed on failure as well, and then the original exception is
        // rethrown.
        _isSchuld.Dispose();
        throw;
      }
    }

    /// <summary>
    /// Zuordnung Schld zu Ggst
    /// </summary>
    /// <param name="idMandantIntern">Id des Mandanten</param>
    /// <param name="idVermoegen">ID des Vermögens</param>
    /// <param name="artGegenstand">Art des Ggst</param>
    /// <param name="idGegenstand">Id des Ggst</param>
    /// <param name="idSchuld">Id der Schuld</param>
    private void WriteSchuldZuGegenstand(int idMandantIntern, int idVermoegen, ArtGegenstand artGegenstand,
    int idGegenstand, int idSchuld)
    {
      // Builds one link record with its own id from the SchuldZuGgst counter; artGegenstand is
      // narrowed to short for ArtGgst, and idSchuld is the debt's item id.
      var _isSchuldZuGgst = CreateInstance<ISchuldZuGgst>();
      try
      {
        _isSchuldZuGgst.IdRecSet = GetNewIdRecSet("SchuldZuGgst");
        _isSchuldZuGgst.IdMandant = idMandantIntern;
        _isSchuldZuGgst.IdVermoegen = idVermoegen;
        _isSchuldZuGgst.ArtGgst = (short)artGegenstand;
        _isSchuldZuGgst.IdGgst = idGegenstand;
        _isSchuldZuGgst.IdSchuld = idSchuld;
        var _da = new DataAccessSchuldZuGgst(context);
        _da.SetSchuldZuGgst(true, _isSchuldZuGgst as DataObject);
        _isSchuldZuGgst.Dispose();
      }
      catch
      {
        _isSchuldZuGgst.Dispose();
        throw;
      }
    }

    /// <summary>
    /// Schreibe eine sonstige Schuld
    /// </summary>
    /// <param name="gegenstand">Schuld im Griff</param>
    /// <param name="idMandantIntern">Id des Mandanten</param>
    /// <param name="idVermoegen">Id des Vermögens</param>
    /// <returns>Geschriebene Schuld im Griff</returns>
    public EFSchuldenDaten WriteSonstigeSchuld(EFSchuldenDaten gegenstand, int idMandantIntern, int idVermoegen)
    {
      Guard.ArgumentNotNull(gegenstand, "gegenstand");
      Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
      Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
      var _isSchuld = CreateInstance<ISchulden>();
      try
      {
        // Follows the same new-record rule as WriteSchuldenImGegenstand, except that the link
        // carries the free-standing markers instead of a parent asset.
        if (gegenstand.IdRecSet == -1)
        {
          gegenstand.IdRecSet = GetNewIdRecSet("Schulden");
          gegenstand.IdGegenstand = GetNewIdGegenstand("Schulden", idMandantIntern, idVermoegen);
          WriteSonstigeSchuldZuGegenstand(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
        }
        else
        {
          _isSchuld = ReadSchuldGegenstand(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
        }
        _isSchuld.IdRecSet = gegenstand.IdRecSet;
        _isSchuld.IdGgst = gegenstand.IdGegenstand;
        _isSchuld.IdMandant = idMandantIntern;
        _isSchuld.IdVermoegen = idVermoegen;
        _isSchuld.Bezeich = gegenstand.Bezeichnung;
        // Missing nullable amounts are stored as 0 through GetValueOrDefault.
        _isSchuld.StWert = gegenstand.Steuerwert.GetValueOrDefault();
        _isSchuld.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
        _isSchuld.Glaeubiger = gegenstand.Glaeubiger;
        _isSchuld.SchuldBeschreibung = gegenstand.Beschreibung;
        // A free-standing debt always counts in full, with a share of 1/1.
        _isSchuld.AnteilZaehler = 1;
        _isSchuld.AnteilNenner = 1;
        _isSchuld.Waehrung = (short)Waehrung.Euro;
        gegenstand.DatAenderung = DateTime.Now;
        _isSchuld.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
        _isSchuld.IsPauschalwert = (short)PauschalerWert.Nein;
        var _da = new DataAccessSchulden(context);
        _da.SetSchulden(true, _isSchuld as DataObject);
        _isSchuld.Dispose();
        return gegenstand;
      }
      catch (Exception)
      {
        _isSchuld.Dispose();
        throw;
      }
    }

    /// <summary>
    /// Zuordnung sonst Schuld
    /// </summary>
    /// <param name="idMandantIntern">Id des Mandanten</param>
    /// <param name="idVermoegen">Id des Vermögens</param>
    /// <param name="idSchuld">Id der Schuld</param>
    private void WriteSonstigeSchuldZuGegenstand(int idMandantIntern, int idVermoegen, int idSchuld)
    {
      var _isSchuldZuGgst = CreateInstance<ISchuldZuGgst>();
      try
      {
        _isSchuldZuGgst.IdRecSet = GetNewIdRecSet("SchuldZuGgst");
        _isSchuldZuGgst.IdMandant = idMandantIntern;
        _isSchuldZuGgst.IdVermoegen = idVermoegen;
        // -1 in both type and asset id is the marker that ReadSonstigeSchulden and
        // DeleteSonstigeSchuld filter on.
        _isSchuldZuGgst.ArtGgst = -1;
        _isSchuldZuGgst.IdGgst = -1;
        _isSchuldZuGgst.IdSchuld = idSchuld;
        var _da = new DataAccessSchuldZuGgst(context);
        _da.SetSchuldZuGgst(true, _isSchuldZuGgst as DataObject);
        _isSchuldZuGgst.Dispose();
      }
      catch
      {
        _isSchuldZuGgst.Dispose();
        throw;
      }
    }

    /// <summary>
    /// Lese Schuld zum Ggst
    /// </summary>
    /// <param name="idMandantIntern">Id des Mandanten</param>
    /// <param name="idVermoegen">Id des Vermögens</param>
    private ISchulden ReadSchuldGegenstand(int idMandantIntern, int idVermoegen, int idGegenstand)
    {
      try
      {
        ISchulden isSchulden = null;
        InitializeDataObjectsAccess();
        var _da = new DataAccessSchulden(context);
        var _dataSchulden = _da.GetFilteredMappedSchuldenList(idMandantIntern, idVermoegen, idGegenstand);
        // Zero matches and duplicate matches both yield null; only a single match is returned.
        if (_dataSchulden.Count == 1)
        {
          isSchulden = _dataSchulden.Cast<ISchulden>().ToList()[0];
        }
        return isSchulden;
      }
      catch
      {
        throw;
      }
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSchulden.DeleteSchuldenUndZuordnung"/>
    public void DeleteSchuldenUndZuordnung(int idMandantIntern, int idVermoegen, int idGegenstand, ArtGegenstand idDialog)
    {
      InitializeDataObjectsAccess();
      var _da = new DataAccessSchuldZuGgst(context);
      // All links of the given parent asset are loaded once, and the same list is walked by both
      // passes below.
      var _liSchuldZuGgst = _da.GetFilteredMappedSchuldZuGgstList(idMandantIntern, idVermoegen, (short)idDialog, idGegenstand);
      if (_liSchuldZuGgst.Count > 0)
      {
        foreach (ISchuldZuGgst item in _liSchuldZuGgst.Cast<ISchuldZuGgst>().ToList())
        {
          // For each linked debt, DeleteGegenstandsverfuegungBeiGegenstandDelete is called with
          // the debt's id and the parent's type before the debt record itself is deleted.
          DeleteGegenstandsverfuegungBeiGegenstandDelete(idMandantIntern, -1, idVermoegen, item.IdSchuld, (int)idDialog);
          DeleteSchuld(idMandantIntern, idVermoegen, item.IdSchuld);
        }
      }

      // Links are removed only after every linked debt has been deleted, each one by its full key
      // of type, asset id and debt id.
      foreach (ISchuldZuGgst item in _liSchuldZuGgst.Cast<ISchuldZuGgst>())
      {
        DeleteSchuldZuordnung(idMandantIntern, idVermoegen, item.ArtGgst, item.IdGgst, item.IdSchuld);
      }
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSchulden.DeleteSchuldUndZuordnung"/>
    public void DeleteSchuldUndZuordnung(int idMandantIntern, int idVermoegen, int idGegenstand, int idSchuld, ArtGegenstand idDialog)
    {
      InitializeDataObjectsAccess();
      var _da = new DataAccessSchuldZuGgst(context);
      var _liSchuldZuGgst = _da.GetFilteredMappedSchuldZuGgstList(idMandantIntern, idVermoegen, (short)idDialog, idGegenstand);
      if (_liSchuldZuGgst.Count > 0)
      {
        foreach (ISchuldZuGgst item in _liSchuldZuGgst.Cast<ISchuldZuGgst>().ToList())
        {
          // Only the link that matches both the asset id and the debt id is acted on; other debts
          // of the same asset are left in place.
          if (item.IdGgst == idGegenstand && item.IdSchuld == idSchuld)
          {
            DeleteSchuld(idMandantIntern, idVermoegen, idSchuld);
          }
        }
      }

      foreach (ISchuldZuGgst item in _liSchuldZuGgst.Cast<ISchuldZuGgst>())
      {
        if (item.IdGgst == idGegenstand && item.IdSchuld == idSchuld)
        {
          DeleteSchuldZuordnung(idMandantIntern, idVermoegen, item.ArtGgst, idGegenstand, idSchuld);
        }
      }
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSchulden.DeleteSonstigeSchuld"/>
    public void DeleteSonstigeSchuld(int idMandantIntern, int idVermoegen, int idSchuld)
    {
      InitializeDataObjectsAccess();
      var _da = new DataAccessSchuldZuGgst(context);
      // The five-argument filter adds the debt id to the free-standing markers, so it returns only
      // the links of that one debt.
      var _liSchuldZuGgst = _da.GetFilteredMappedSchuldZuGgstList(idMandantIntern, idVermoegen, -1, -1, idSchuld);
      if (_liSchuldZuGgst.Count > 0)
      {
        foreach (ISchuldZuGgst item in _liSchuldZuGgst.Cast<ISchuldZuGgst>().ToList())
        {
          DeleteSchuld(idMandantIntern, idVermoegen, item.IdSchuld);
        }
      }

      foreach (ISchuldZuGgst item in _liSchuldZuGgst.Cast<ISchuldZuGgst>())
      {
        DeleteSchuldZuordnung(idMandantIntern, idVermoegen, item.ArtGgst, item.IdGgst, item.IdSchuld);
      }
    }

    /// <summary>
    /// Löscht Zuordnung
    /// </summary>
    /// <param name="idMandantIntern">ID des Mandanten</param>
    /// <param name="idVermoegen">ID des Vermögens</param>
    /// <param name="idDialog">Art des Ggst</param>
    /// <param name="idGegenstand">ID des Ggst</param>
    /// <param name="idSchuld">ID der Schuld</param>
    private void DeleteSchuldZuordnung(int idMandantIntern, int idVermoegen, short idDialog, int idGegenstand, int idSchuld)
    {
      try
      {
        InitializeDataObjectsAccess();
        var _da = new DataAccessSchuldZuGgst(context);
        // The link is fetched by its full key, marked with Delete(), and then saved with the false
        // flag.
        var _dae = _da.GetSchuldZuGgst(idMandantIntern, idVermoegen, idDialog, idGegenstand, idSchuld);
        _dae.Delete();
        _da.SetSchuldZuGgst(false, _dae as DataObject);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Löscht eine Schuld
    /// </summary>
    /// <param name="idMandantIntern">ID des Mandanten</param>
    /// <param name="idVermoegen">ID des Vermögens</param>
    /// <param name="idSchuldGegenstand">ID der Schuld</param>
    private void DeleteSchuld(int idMandantIntern, int idVermoegen, int idSchuldGegenstand)
    {
      try
      {
        InitializeDataObjectsAccess();
        var _da = new DataAccessSchulden(context);
        // Uses the same mark-then-save sequence as for links, keyed by client, estate and the
        // debt's item id.
        var _daSchuld = _da.GetSchulden(idMandantIntern, idVermoegen, idSchuldGegenstand);
        _daSchuld.Delete();
        _da.SetSchulden(false, _daSchuld as DataObject);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// prüft die die gelöschten Schulden und entfernt diese bar
    /// </summary>
    /// <param name="listeErfassteSchulden">Liste der EFSchulden</param>
    /// <param name="idGegenstand">Id des Gegenstandes</param>
    /// <param name="idMandantIntern">Id des Mandanten</param>
    /// <param name="idVermoegen">VermögensId</param> 
    /// <param name="artGegenstand">Art des Ggst</param>
    public void GeloeschteSchuldenAusDBEntfernen(IEnumerable<IEFCommonData> listeErfassteSchulden, int idGegenstand, int idMandantIntern, int idVermoegen, ArtGegenstand artGegenstand)
    {
      Guard.ArgumentNotNull(listeErfassteSchulden, "listeErfassteSchulden");

      // Loads the debts currently stored for the asset; a stored debt is kept only if the captured
      // list holds an entry with the same item id and record id.
      var _liDbSchulden = ReadSchuldZuGegenstand(idMandantIntern, idVermoegen, idGegenstand, (short)artGegenstand);

      if (_liDbSchulden != null)
      {
        foreach (var _item in _liDbSchulden)
        {
          var _allOK = true;
          foreach (var _erfasste in listeErfassteSchulden)
          {
            if (_erfasste.IdGegenstand == _item.IdGgst &&
              _erfasste.IdRecSet == _item.IdRecSet)
            {
              _allOK = false;
              break;
            }
          }
          // _allOK stays true when no captured entry matched. For example, with stored debts of
          // item ids 3 and 4 and a captured list holding only 3 with its record id, debt 4 and its
          // link are deleted. An empty captured list deletes every linked debt.
          if (_allOK)
          {
            this.DeleteGegenstandsverfuegungBeiGegenstandDelete(idMandantIntern, -1, idVermoegen, idGegenstand, (int)artGegenstand);
            // The debt's IdGgst goes in as idSchuld, matching how links store the debt's item id.
            this.DeleteSchuldUndZuordnung(idMandantIntern, idVermoegen, idGegenstand, _item.IdGgst, artGegenstand);
          }
        }
      }
    }
  }
}
