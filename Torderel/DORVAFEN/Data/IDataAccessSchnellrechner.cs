using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;

namespace Torderel.DORVAFEN.Data
{
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchnellrechner
    {
        
        [DataAccessMethod()]
        IDataObjectList GetSchnellrechnerList();
        
        IMappedDataObjectList<ISchnellrechner> GetMappedSchnellrechnerList();
        
        IMappedDataObjectList<ISchnellrechner> GetFilteredMappedSchnellrechnerList(Nullable<int> IdAblage);
        
        [DataAccessMethod()]
        ISchnellrechner GetSchnellrechner(int IdAblage);
        
        DataSet DSGetSchnellrechner(int IdAblage);
        
        [DataAccessMethod()]
        void SetSchnellrechner(bool fNachlesen, IDataObject data);
        
        [DataAccessMethod()]
        void SetSchnellrechner(bool fNachlesen, IDataObjectList data);
    }
    
    //<summary>
    //Interface for table 'Schnellrechner'.
    //</summary>
    [DbInfo(TableName="Schnellrechner", Alias="Schnellrechner")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface ISchnellrechner : IDataObject
    {
        int IdAblage { get; set; }

        Nullable<int> MdtNummer { get; set; }

        string MdtVorname { get; set; }

        string MdtNachname { get; set; }

        Nullable<short> Kalenderjahr { get; set; }

        string Eingabewerte { get; set; }

        string ArtBerechnung { get; set; }

        string BerechnungenStatus { get; set; }

        string BerechnungsVersion { get; set; }
    }
}
