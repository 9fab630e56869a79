/*
 * Reads, writes and deletes the other acquisitions of an estate, each a single record keyed by
 * client, estate and item id, with no link records. Reads and deletes first call
 * InitializeDataObjectsAccess and then build a fresh data-access object on the shared context. A
 * write with IdRecSet -1 allocates both ids and sets the keys on a new object; otherwise it
 * reloads the stored record through the single-item read and overwrites its fields.
 */
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFSonstigeErwerbe;
using Torderel.Framework;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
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
  /// Serviceklasse für Zugriff auf die SonstErwerbe
  /// </summary>
  /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSonstigeErwerbe"/>
  [Service(typeof(IERXDataManagerSonstigeErwerbe))]
  public sealed class DORVAFENDataManagerSonstigeErwerbe : DORVAFENDataManager, IERXDataManagerSonstigeErwerbe
  {
    /// <summary> 
    /// Standard constructor 
    /// </summary> 
    /// <exception cref="System.ArgumentNullException">Wenn connectionManager oder contextManager null sind</exception> 
    /// <param name="connectionManager">DB-Connection</param> 
    /// <param name="contextManager">DataObjektContext</param>
    public DORVAFENDataManagerSonstigeErwerbe([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager) : base(connectionManager, contextManager)
    {
      // Runs on every construction, so the acquisition type is registered before any read or write
      // on this instance.
      RegisterCreatorsForDataObjects();
    }

    /// <summary> 
    /// Registriert die DataObject-Creatoren 
    /// </summary>
    static private void RegisterCreatorsForDataObjects()
    {
      SchSonstErwerb.RegisterCreators();
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSonstigeErwerbe.ReadSonstigeErwerbe"/> 
    public IList<ISchSonstErwerb> ReadSonstigeErwerbe(int mandantIntern, int idVermoegen)
    {
      try
      {
        InitializeDataObjectsAccess();
        DataAccessSchSonstErwerb _da = new DataAccessSchSonstErwerb(context);
        // Filters by client and estate only, and copies the mapped objects into a new list of
        // ISchSonstErwerb.
        return _da.GetFilteredMappedSchSonstErwerbList(mandantIntern, idVermoegen).Cast<ISchSonstErwerb>().ToList();
      }
      catch
      {
        throw;
      }
    }

    /// <summary>Gibt bestimmt sonstigen Erwerb zurück</summary>
    /// <param name="mandantIntern">Interne Mandant ID</param>
    /// <param name="idVermoegen">ID des Vermögens</param>
    /// <param name="idGgst">Id des Gegenstands</param>
    /// <returns>Sonstigen Erwerb</returns>
    public ISchSonstErwerb ReadSonstigeErwerbe(int mandantIntern, int idVermoegen, int idGgst)
    {
      try
      {
        ISchSonstErwerb isSchSonstErwerb = null;
        InitializeDataObjectsAccess();
        DataAccessSchSonstErwerb _da = new DataAccessSchSonstErwerb(context);
        var _dataErwerb = _da.GetFilteredMappedSchSonstErwerbList(mandantIntern, idVermoegen, idGgst);
        // Zero matches and duplicate matches both yield null; only a single match is returned.
        if (_dataErwerb.Count == 1)
        {
          isSchSonstErwerb = _dataErwerb.Cast<ISchSonstErwerb>().ToList()[0];
        }
        return isSchSonstErwerb;
      }
      catch
      {
        throw;
      }
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSonstigeErwerbe.DeleteSonstigeErwerbe"/>
    public void DeleteSonstigeErwerbe(int idMandantIntern, int idVermoegen, int idGegenstand)
    {
      try
      {
        InitializeDataObjectsAccess();
        DataAccessSchSonstErwerb _da = new DataAccessSchSonstErwerb(context);
        // The record is fetched by its full key, marked with Delete(), and then saved with the
        // false flag that the delete path uses.
        var _item = _da.GetSchSonstErwerb(idMandantIntern, idVermoegen, idGegenstand);
        _item.Delete();
        _da.SetSchSonstErwerb(false, _item as DataObject);
      }
      catch
      {
        throw;
      }
    }

    /// <see cref="Torderel.DORVAFEN.Srv.Data.IERXDataManagerSonstigeErwerbe.WriteSonstigeErwerbe"/>
    public EFSonstigeErwerbeDaten WriteSonstigeErwerbe(EFSonstigeErwerbeDaten gegenstand, int idMandantIntern, int idVermoegen)
    {
      Guard.ArgumentNotNull(gegenstand, "gegenstand");
      Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
      Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
      var _isErwerbe = CreateInstance<ISchSonstErwerb>();
      try
      {
        // IdRecSet -1 marks a new record: ids come from the SchSonstErwerb counters, are written
        // back into gegenstand and become the keys of the new object. An existing record already
        // carries its keys, so only the fields below are overwritten.
        if (gegenstand.IdRecSet == -1)
        {
          gegenstand.IdRecSet = GetNewIdRecSet("SchSonstErwerb");
          gegenstand.IdGegenstand = GetNewIdGegenstand("SchSonstErwerb", idMandantIntern, idVermoegen);
          _isErwerbe.IdRecSet = gegenstand.IdRecSet;
          _isErwerbe.IdGgst = gegenstand.IdGegenstand;
          _isErwerbe.IdMandant = idMandantIntern;
          _isErwerbe.IdVermoegen = idVermoegen;
        }
        else
        {
          var _vorhanden = ReadSonstigeErwerbe(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
          _isErwerbe.Dispose();
          _isErwerbe = _vorhanden;
          if (_isErwerbe == null)
          {
            throw new InvalidOperationException("Sonstiger Erwerb nicht eindeutig gefunden.");
          }
        }

        _isErwerbe.Bezeich = gegenstand.Bezeichnung;
        _isErwerbe.Waehrung = (short)Waehrung.Euro;
        // The change time stays on gegenstand and is stored as a twelve-digit yyyyMMddHHmm string,
        // so the seconds are dropped.
        gegenstand.DatAenderung = DateTime.Now;
        _isErwerbe.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
        _isErwerbe.IsPauschalwert = (short)PauschalerWert.Nein;
        // Both enum values are narrowed to short for storage.
        _isErwerbe.ArtSonstSchenkZuwendung = (short)gegenstand.ArtDerBeguenstigung;       
        _isErwerbe.IsVerwaltVermGr50Proz = (short)gegenstand.ArtHoeheDesVerwaltVerm;
        // Missing nullable amounts are stored as 0 through GetValueOrDefault.
        _isErwerbe.StWert = gegenstand.KapitalwertSw.GetValueOrDefault();
        _isErwerbe.VKWert = gegenstand.KapitalwertVw.GetValueOrDefault();
        _isErwerbe.Jahreswert = gegenstand.JahreswertSw.GetValueOrDefault();
        _isErwerbe.JungesVerwaltVerm = gegenstand.NettoVerwaltVerm.GetValueOrDefault();
        _isErwerbe.WertAnteil = gegenstand.Gesamthandvermoegen.GetValueOrDefault();
        // Flags are stored as a short, 1 for true and 0 for false.
        _isErwerbe.MitunternehmerAE = (short)(gegenstand.IsMitunternehmerAnteil ? 1 : 0); 
        _isErwerbe.MitunternehmerNB = (short)(gegenstand.IsMitunternehmerNiessbrauch ? 1 : 0);
        var _da = new DataAccessSchSonstErwerb(context);
        _da.SetSchSonstErwerb(true, _isErwerbe as DataObject);
        _isErwerbe.Dispose();
        // Returns the caller's own instance, now carrying any new ids and the change time.
        return gegenstand;
      }
      catch (Exception)
      {
        // The record object is disposed on failure as well, and then the exception is rethrown.
        if (_isErwerbe != null)
        {
          _isErwerbe.Dispose();
        }
        throw;
      }
    }
  }
}
