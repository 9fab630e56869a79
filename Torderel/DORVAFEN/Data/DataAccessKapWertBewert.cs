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
  [DataAccessClass("KapWertBewert", DisplayName = "KapWertBewert")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessKapWertBewert : DataAccessBase, IDataAccessKapWertBewert
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessKapWertBewert(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessKapWertBewert(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert KapWertBewert üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetKapWertBewertList()
    {
      return DataAdapter.GetList("KapWertBewert", _myProvider.KapWertBewertSelect);
    }

    /// <summary>Liefert KapWertBewert üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IKapWertBewert> GetMappedKapWertBewertList()
    {
      return DataAdapter.GetMappedList<IKapWertBewert>("KapWertBewert", _myProvider.KapWertBewertSelect);
    }

    /// <summary>Liefert KapWertBewert über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public IKapWertBewert GetKapWertBewert(int IdVermoegen, int IdMandant, int IdBewert)
    {
      return DataAdapter.GetMappedObject<KapWertBewert>("KapWertBewert", _myProvider.KapWertBewertSelect, IdVermoegen, IdMandant, IdBewert);
    }

    /// <summary>Liefert KapWertBewert über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetKapWertBewert(int IdVermoegen, int IdMandant, int IdBewert)
    {
      return DataAdapter.GetDataSet(_myProvider.KapWertBewertSelect, IdVermoegen, IdMandant, IdBewert);
    }

    /// <summary>Speichern von solo KapWertBewert</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetKapWertBewert(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.KapWertBewertInsert, _myProvider.KapWertBewertUpdate, _myProvider.KapWertBewertDelete);
    }

    /// <summary>Speichern von Liste KapWertBewert</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetKapWertBewert(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.KapWertBewertInsert, _myProvider.KapWertBewertUpdate, _myProvider.KapWertBewertDelete);
    }
    
    /// <summary>Liefert KapWertBewert über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IKapWertBewert> GetFilteredMappedKapWertBewertList(int? IdVermoegen, int? IdMandant, int? IdBewert = null)
    {
      object oIdVermoegen;
      object oIdMandant;
      object oIdBewert;
      if (IdVermoegen != null) 
        oIdVermoegen = IdVermoegen;
      else 
        oIdVermoegen = DBNull.Value;
      if (IdMandant != null) 
        oIdMandant = IdMandant;
      else 
        oIdMandant = DBNull.Value;
      if (IdBewert != null) 
        oIdBewert = IdBewert;
      else 
        oIdBewert = DBNull.Value;
      
      return DataAdapter.GetMappedList<IKapWertBewert>("KapWertBewert", _myProvider.KapWertBewertSelect, oIdVermoegen, oIdMandant, oIdBewert);
    }
  }
}
