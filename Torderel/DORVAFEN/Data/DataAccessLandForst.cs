namespace Torderel.DORVAFEN.Data
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using Torderel.Framework;
  using Torderel.Framework.Data.DataObjects;
  using Torderel.Framework.WorkItemModel;

  /// <summary>Creates a data access object for the object defined in the database.</summary>
  /// <remarks>Description: Erzeugt ein Data-Access-Object für das in der Datenbank definierte Objekt.</remarks>
  [DataAccessClass("LandForst", DisplayName = "LandForst")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessLandForst : DataAccessBase, IDataAccessLandForst
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessLandForst(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessLandForst(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert LandForst üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetLandForstList()
    {
      return DataAdapter.GetList("LandForst", _myProvider.LandForstSelect);
    }

    /// <summary>Liefert LandForst üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<ILandForst> GetMappedLandForstList()
    {
      return DataAdapter.GetMappedList<ILandForst>("LandForst", _myProvider.LandForstSelect);
    }

    /// <summary>Liefert LandForst über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public ILandForst GetLandForst(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetMappedObject<LandForst>("LandForst", _myProvider.LandForstSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Liefert LandForst über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetLandForst(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetDataSet(_myProvider.LandForstSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Speichern von solo LandForst</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetLandForst(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.LandForstInsert, _myProvider.LandForstUpdate, _myProvider.LandForstDelete);
    }

    /// <summary>Speichern von Liste LandForst</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetLandForst(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.LandForstInsert, _myProvider.LandForstUpdate, _myProvider.LandForstDelete);
    }
    
    /// <summary>Liefert LandForst über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<ILandForst> GetFilteredMappedLandForstList(int? IdMandant, int? IdVermoegen, int? IdGgst)
    {
      object oIdMandant;
      object oIdVermoegen;
      object oIdGgst;
      if (IdMandant != null) 
        oIdMandant = IdMandant;
      else 
        oIdMandant = DBNull.Value;
      if (IdVermoegen != null) 
        oIdVermoegen = IdVermoegen;
      else 
        oIdVermoegen = DBNull.Value;
      if (IdGgst != null) 
        oIdGgst = IdGgst;
      else 
        oIdGgst = DBNull.Value;
      
      return DataAdapter.GetMappedList<ILandForst>("LandForst", _myProvider.LandForstSelect, oIdMandant, oIdVermoegen, oIdGgst);
    }
  }
}
