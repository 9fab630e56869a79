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
  [DataAccessClass("MetaDDSFelder", DisplayName = "MetaDDSFelder")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessMetaDdsFelder : DataAccessBase, IDataAccessMetaDdsFelder
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMetaDdsFelder(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMetaDdsFelder(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert MetaDDSFelder üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetMetaDDSFelderList()
    {
      return DataAdapter.GetList("MetaDDSFelder", _myProvider.MetaDdsFelderSelect);
    }

    /// <summary>Liefert MetaDDSFelder üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMetaDDSFelder> GetMappedMetaDDSFelderList()
    {
      return DataAdapter.GetMappedList<IMetaDDSFelder>("MetaDDSFelder", _myProvider.MetaDdsFelderSelect);
    }

    /// <summary>Liefert MetaDDSFelder über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public IMetaDDSFelder GetMetaDDSFelder(int IdTabelle, string FeldName)
    {
      return DataAdapter.GetMappedObject<MetaDDSFelder>("MetaDDSFelder", _myProvider.MetaDdsFelderSelect, IdTabelle, FeldName);
    }

    /// <summary>Liefert MetaDDSFelder über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetMetaDDSFelder(int IdTabelle, string FeldName)
    {
      return DataAdapter.GetDataSet(_myProvider.MetaDdsFelderSelect, IdTabelle, FeldName);
    }

    /// <summary>Speichern von solo MetaDDSFelder</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetMetaDDSFelder(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.MetaDdsFelderInsert, _myProvider.MetaDdsFelderUpdate, _myProvider.MetaDdsFelderDelete);
    }

    /// <summary>Speichern von Liste MetaDDSFelder</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetMetaDDSFelder(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.MetaDdsFelderInsert, _myProvider.MetaDdsFelderUpdate, _myProvider.MetaDdsFelderDelete);
    }
    
    /// <summary>Liefert MetaDDSFelder über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMetaDDSFelder> GetFilteredMappedMetaDDSFelderList(int? IdTabelle, string FeldName)
    {
      object oIdTabelle;
      object oFeldName;
      if (IdTabelle != null) 
        oIdTabelle = IdTabelle;
      else 
        oIdTabelle = DBNull.Value;
      if (FeldName != null) 
        oFeldName = FeldName;
      else 
        oFeldName = DBNull.Value;
      
      return DataAdapter.GetMappedList<IMetaDDSFelder>("MetaDDSFelder", _myProvider.MetaDdsFelderSelect, oIdTabelle, oFeldName);
    }
  }
}
