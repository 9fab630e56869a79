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
  [DataAccessClass("Lasten", DisplayName = "Lasten")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessLasten : DataAccessBase, IDataAccessLasten
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessLasten(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessLasten(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert Lasten üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetLastenList()
    {
      return DataAdapter.GetList("Lasten", _myProvider.LastenSelect);
    }

    /// <summary>Liefert Lasten üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<ILasten> GetMappedLastenList()
    {
      return DataAdapter.GetMappedList<ILasten>("Lasten", _myProvider.LastenSelect);
    }

    /// <summary>Liefert Lasten über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public ILasten GetLasten(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetMappedObject<Lasten>("Lasten", _myProvider.LastenSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Liefert Lasten über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetLasten(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetDataSet(_myProvider.LastenSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Speichern von solo Lasten</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetLasten(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.LastenInsert, _myProvider.LastenUpdate, _myProvider.LastenDelete);
    }

    /// <summary>Speichern von Liste Lasten</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetLasten(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.LastenInsert, _myProvider.LastenUpdate, _myProvider.LastenDelete);
    }
    
    /// <summary>Liefert Lasten über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<ILasten> GetFilteredMappedLastenList(int? IdMandant, int? IdVermoegen, int? IdGgst = null)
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
      
      return DataAdapter.GetMappedList<ILasten>("Lasten", _myProvider.LastenSelect, oIdMandant, oIdVermoegen, oIdGgst);
    }
  }
}
