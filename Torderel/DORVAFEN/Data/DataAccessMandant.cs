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
  [DataAccessClass("Mandant", DisplayName = "Mandant")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessMandant : DataAccessBase, IDataAccessMandant
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMandant(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMandant(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert Mandant üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetMandantList()
    {
      return DataAdapter.GetList("Mandant", _myProvider.MandantSelect);
    }

    /// <summary>Liefert Mandant üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMandant> GetMappedMandantList()
    {
      return DataAdapter.GetMappedList<IMandant>("Mandant", _myProvider.MandantSelect);
    }

    /// <summary>Liefert Mandant über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public IMandant GetMandant(int IdMandant)
    {
      return DataAdapter.GetMappedObject<Mandant>("Mandant", _myProvider.MandantSelect, IdMandant);
    }

    /// <summary>Liefert Mandant über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetMandant(int IdMandant)
    {
      return DataAdapter.GetDataSet(_myProvider.MandantSelect, IdMandant);
    }

    /// <summary>Speichern von solo Mandant</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetMandant(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.MandantInsert, _myProvider.MandantUpdate, _myProvider.MandantDelete);
    }

    /// <summary>Speichern von Liste Mandant</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetMandant(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.MandantInsert, _myProvider.MandantUpdate, _myProvider.MandantDelete);
    }
    
    /// <summary>Liefert Mandant über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMandant> GetFilteredMappedMandantList(int? IdMandant)
    {
      object oIdMandant;
      if (IdMandant != null) 
        oIdMandant = IdMandant;
      else 
        oIdMandant = DBNull.Value;
      
      return DataAdapter.GetMappedList<IMandant>("Mandant", _myProvider.MandantSelect, oIdMandant);
    }
  }
}
