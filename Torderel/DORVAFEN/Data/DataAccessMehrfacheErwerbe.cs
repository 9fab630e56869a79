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
  [DataAccessClass("MehrfacheErwerbe", DisplayName = "MehrfacheErwerbe")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessMehrfacheErwerbe : DataAccessBase, IDataAccessMehrfacheErwerbe
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMehrfacheErwerbe(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMehrfacheErwerbe(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert MehrfacheErwerbe üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetMehrfacheErwerbeList()
    {
      return DataAdapter.GetList("MehrfacheErwerbe", _myProvider.MehrfacheErwerbeSelect);
    }

    /// <summary>Liefert MehrfacheErwerbe üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMehrfacheErwerbe> GetMappedMehrfacheErwerbeList()
    {
      return DataAdapter.GetMappedList<IMehrfacheErwerbe>("MehrfacheErwerbe", _myProvider.MehrfacheErwerbeSelect);
    }

    /// <summary>Liefert MehrfacheErwerbe über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public IMehrfacheErwerbe GetMehrfacheErwerbe(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetMappedObject<MehrfacheErwerbe>("MehrfacheErwerbe", _myProvider.MehrfacheErwerbeSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Liefert MehrfacheErwerbe über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetMehrfacheErwerbe(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetDataSet(_myProvider.MehrfacheErwerbeSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Speichern von solo MehrfacheErwerbe</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetMehrfacheErwerbe(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.MehrfacheErwerbeInsert, _myProvider.MehrfacheErwerbeUpdate, _myProvider.MehrfacheErwerbeDelete);
    }

    /// <summary>Speichern von Liste MehrfacheErwerbe</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetMehrfacheErwerbe(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.MehrfacheErwerbeInsert, _myProvider.MehrfacheErwerbeUpdate, _myProvider.MehrfacheErwerbeDelete);
    }
    
    /// <summary>Liefert MehrfacheErwerbe über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMehrfacheErwerbe> GetFilteredMappedMehrfacheErwerbeList(int? IdMandant, int? IdVermoegen, int? IdGgst = null)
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
      
      return DataAdapter.GetMappedList<IMehrfacheErwerbe>("MehrfacheErwerbe", _myProvider.MehrfacheErwerbeSelect, oIdMandant, oIdVermoegen, oIdGgst);
    }
  }
}
