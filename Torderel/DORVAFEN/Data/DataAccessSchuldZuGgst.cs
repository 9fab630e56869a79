using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Data
{
    #region DataAccessClassAttribute: DataAccessSchuldZuGgst

    /// <summary>
    /// DataAccessClass: DataAccessSchuldZuGgst
    /// </summary>
    [DataAccessClass("SchuldZuGgst", DisplayName = "SchuldZuGgst")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSchuldZuGgst : DataAccessBase, IDataAccessSchuldZuGgst
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessSchuldZuGgst(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessSchuldZuGgst(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessSchuldZuGgst Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetSchuldZuGgstList()
        {
            return DataAdapter.GetList("SchuldZuGgst", _myProvider.SchuldZuGgstSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<ISchuldZuGgst> GetMappedSchuldZuGgstList()
        {
            return DataAdapter.GetMappedList<ISchuldZuGgst>("SchuldZuGgst", _myProvider.SchuldZuGgstSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public ISchuldZuGgst GetSchuldZuGgst(int IdMandant, int IdVermoegen, Int16 ArtGgst, int IdGgst, int IdSchuld)
        {
            return DataAdapter.GetMappedObject<SchuldZuGgst>("SchuldZuGgst", _myProvider.SchuldZuGgstSelect, new object[] { IdMandant, IdVermoegen, ArtGgst, IdGgst, IdSchuld });
        }

        /// <remarks />
        public DataSet DSGetSchuldZuGgst(int IdMandant, int IdVermoegen, Int16 ArtGgst, int IdGgst, int IdSchuld)
        {
            return DataAdapter.GetDataSet(_myProvider.SchuldZuGgstSelect, new object[] { IdMandant, IdVermoegen, ArtGgst, IdGgst, IdSchuld });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchuldZuGgst(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.SchuldZuGgstInsert, _myProvider.SchuldZuGgstUpdate, _myProvider.SchuldZuGgstDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchuldZuGgst(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.SchuldZuGgstInsert, _myProvider.SchuldZuGgstUpdate, _myProvider.SchuldZuGgstDelete);
        }


        #endregion IDataAccessSchuldZuGgst Members


        #region IDataAccessSchuldZuGgst Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdVermoegen"> IdVermoegen; </param>
        /// <param name="ArtGgst"> ArtGgst; </param>
        /// <param name="IdGgst"> IdGgst; </param>
        /// <param name="IdSchuld"> IdSchuld; </param>
        /// <returns>ISchuldZuGgst</returns>
        public IMappedDataObjectList<ISchuldZuGgst> GetFilteredMappedSchuldZuGgstList(int? IdMandant, int? IdVermoegen, Int16? ArtGgst, int? IdGgst, int? IdSchuld = null)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdVermoegen = (IdVermoegen.HasValue) ? (object) IdVermoegen : DBNull.Value;
            object oArtGgst = (ArtGgst.HasValue) ? (object) ArtGgst : DBNull.Value;
            object oIdGgst = (IdGgst.HasValue) ? (object) IdGgst : DBNull.Value;
            object oIdSchuld = (IdSchuld.HasValue) ? (object) IdSchuld : DBNull.Value;
            return DataAdapter.GetMappedList<ISchuldZuGgst>("SchuldZuGgst", _myProvider.SchuldZuGgstSelect, new object[] { oIdMandant, oIdVermoegen, oArtGgst, oIdGgst, oIdSchuld });
        }

        #endregion
    }
    #endregion


    #region DataAccessClassAttribute: DataAccessSchulden

    /// <summary>
    /// DataAccessClass: DataAccessSchulden
    /// </summary>
    [DataAccessClass("Schulden", DisplayName = "Schulden")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSchulden : DataAccessBase, IDataAccessSchulden
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessSchulden(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessSchulden(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessSchulden Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetSchuldenList()
        {
            return DataAdapter.GetList("Schulden", _myProvider.SchuldenSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<ISchulden> GetMappedSchuldenList()
        {
            return DataAdapter.GetMappedList<ISchulden>("Schulden", _myProvider.SchuldenSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public ISchulden GetSchulden(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<Schulden>("Schulden", _myProvider.SchuldenSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        public DataSet DSGetSchulden(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.SchuldenSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchulden(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.SchuldenInsert, _myProvider.SchuldenUpdate, _myProvider.SchuldenDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchulden(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.SchuldenInsert, _myProvider.SchuldenUpdate, _myProvider.SchuldenDelete);
        }


        #endregion IDataAccessSchulden Members


        #region IDataAccessSchulden Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdVermoegen"> IdVermoegen; </param>
        /// <param name="IdGgst"> IdGgst; </param>
        /// <returns>ISchulden</returns>
        public IMappedDataObjectList<ISchulden> GetFilteredMappedSchuldenList(int? IdMandant, int? IdVermoegen, int? IdGgst = null)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdVermoegen = (IdVermoegen.HasValue) ? (object) IdVermoegen : DBNull.Value;
            object oIdGgst = (IdGgst.HasValue) ? (object) IdGgst : DBNull.Value;
            return DataAdapter.GetMappedList<ISchulden>("Schulden", _myProvider.SchuldenSelect, new object[] { oIdMandant, oIdVermoegen, oIdGgst });
        }

        #endregion
    }
    #endregion


    #region DataAccessClassAttribute: DataAccessSchSonstErwerb

    /// <summary>
    /// DataAccessClass: DataAccessSchSonstErwerb
    /// </summary>
    [DataAccessClass("SchSonstErwerb", DisplayName = "SchSonstErwerb")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSchSonstErwerb : DataAccessBase, IDataAccessSchSonstErwerb
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessSchSonstErwerb(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessSchSonstErwerb(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessSchSonstErwerb Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetSchSonstErwerbList()
        {
            return DataAdapter.GetList("SchSonstErwerb", _myProvider.SchSonstErwerbSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<ISchSonstErwerb> GetMappedSchSonstErwerbList()
        {
            return DataAdapter.GetMappedList<ISchSonstErwerb>("SchSonstErwerb", _myProvider.SchSonstErwerbSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public ISchSonstErwerb GetSchSonstErwerb(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<SchSonstErwerb>("SchSonstErwerb", _myProvider.SchSonstErwerbSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        public DataSet DSGetSchSonstErwerb(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.SchSonstErwerbSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchSonstErwerb(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.SchSonstErwerbInsert, _myProvider.SchSonstErwerbUpdate, _myProvider.SchSonstErwerbDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchSonstErwerb(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.SchSonstErwerbInsert, _myProvider.SchSonstErwerbUpdate, _myProvider.SchSonstErwerbDelete);
        }


        #endregion IDataAccessSchSonstErwerb Members


        #region IDataAccessSchSonstErwerb Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdVermoegen"> IdVermoegen; </param>
        /// <param name="IdGgst"> IdGgst; </param>
        /// <returns>ISchSonstErwerb</returns>
        public IMappedDataObjectList<ISchSonstErwerb> GetFilteredMappedSchSonstErwerbList(int? IdMandant, int? IdVermoegen, int? IdGgst = null)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdVermoegen = (IdVermoegen.HasValue) ? (object) IdVermoegen : DBNull.Value;
            object oIdGgst = (IdGgst.HasValue) ? (object) IdGgst : DBNull.Value;
            return DataAdapter.GetMappedList<ISchSonstErwerb>("SchSonstErwerb", _myProvider.SchSonstErwerbSelect, new object[] { oIdMandant, oIdVermoegen, oIdGgst });
        }

        #endregion
    }
    #endregion


    #region DataAccessClassAttribute: DataAccessSchNiessbrauch

    /// <summary>
    /// DataAccessClass: DataAccessSchNiessbrauch
    /// </summary>
    [DataAccessClass("SchNiessbrauch", DisplayName = "SchNiessbrauch")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSchNiessbrauch : DataAccessBase, IDataAccessSchNiessbrauch
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessSchNiessbrauch(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessSchNiessbrauch(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessSchNiessbrauch Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetSchNiessbrauchList()
        {
            return DataAdapter.GetList("SchNiessbrauch", _myProvider.SchNiessbrauchSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<ISchNiessbrauch> GetMappedSchNiessbrauchList()
        {
            return DataAdapter.GetMappedList<ISchNiessbrauch>("SchNiessbrauch", _myProvider.SchNiessbrauchSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public ISchNiessbrauch GetSchNiessbrauch(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<SchNiessbrauch>("SchNiessbrauch", _myProvider.SchNiessbrauchSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        public DataSet DSGetSchNiessbrauch(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.SchNiessbrauchSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchNiessbrauch(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.SchNiessbrauchInsert, _myProvider.SchNiessbrauchUpdate, _myProvider.SchNiessbrauchDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchNiessbrauch(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.SchNiessbrauchInsert, _myProvider.SchNiessbrauchUpdate, _myProvider.SchNiessbrauchDelete);
        }


        #endregion IDataAccessSchNiessbrauch Members


        #region IDataAccessSchNiessbrauch Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdVermoegen"> IdVermoegen; </param>
        /// <param name="IdGgst"> IdGgst; </param>
        /// <returns>ISchNiessbrauch</returns>
        public IMappedDataObjectList<ISchNiessbrauch> GetFilteredMappedSchNiessbrauchList(int? IdMandant, int? IdVermoegen, int? IdGgst)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdVermoegen = (IdVermoegen.HasValue) ? (object) IdVermoegen : DBNull.Value;
            object oIdGgst = (IdGgst.HasValue) ? (object) IdGgst : DBNull.Value;
            return DataAdapter.GetMappedList<ISchNiessbrauch>("SchNiessbrauch", _myProvider.SchNiessbrauchSelect, new object[] { oIdMandant, oIdVermoegen, oIdGgst });
        }

        #endregion
    }
    #endregion


    #region DataAccessClassAttribute: DataAccessSchKostGeb

    /// <summary>
    /// DataAccessClass: DataAccessSchKostGeb
    /// </summary>
    [DataAccessClass("SchKostGeb", DisplayName = "SchKostGeb")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSchKostGeb : DataAccessBase, IDataAccessSchKostGeb
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessSchKostGeb(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessSchKostGeb(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessSchKostGeb Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetSchKostGebList()
        {
            return DataAdapter.GetList("SchKostGeb", _myProvider.SchKostGebSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<ISchKostGeb> GetMappedSchKostGebList()
        {
            return DataAdapter.GetMappedList<ISchKostGeb>("SchKostGeb", _myProvider.SchKostGebSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public ISchKostGeb GetSchKostGeb(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<SchKostGeb>("SchKostGeb", _myProvider.SchKostGebSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        public DataSet DSGetSchKostGeb(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.SchKostGebSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchKostGeb(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.SchKostGebInsert, _myProvider.SchKostGebUpdate, _myProvider.SchKostGebDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchKostGeb(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.SchKostGebInsert, _myProvider.SchKostGebUpdate, _myProvider.SchKostGebDelete);
        }


        #endregion IDataAccessSchKostGeb Members


        #region IDataAccessSchKostGeb Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdVermoegen"> IdVermoegen; </param>
        /// <param name="IdGgst"> IdGgst; </param>
        /// <returns>ISchKostGeb</returns>
        public IMappedDataObjectList<ISchKostGeb> GetFilteredMappedSchKostGebList(int? IdMandant, int? IdVermoegen, int? IdGgst)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdVermoegen = (IdVermoegen.HasValue) ? (object) IdVermoegen : DBNull.Value;
            object oIdGgst = (IdGgst.HasValue) ? (object) IdGgst : DBNull.Value;
            return DataAdapter.GetMappedList<ISchKostGeb>("SchKostGeb", _myProvider.SchKostGebSelect, new object[] { oIdMandant, oIdVermoegen, oIdGgst });
        }

        #endregion
    }
    #endregion


    #region DataAccessClassAttribute: DataAccessSchGegenleiVerbind

    /// <summary>
    /// DataAccessClass: DataAccessSchGegenleiVerbind
    /// </summary>
    [DataAccessClass("SchGegenleiVerbind", DisplayName = "SchGegenleiVerbind")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSchGegenleiVerbind : DataAccessBase, IDataAccessSchGegenleiVerbind
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessSchGegenleiVerbind(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessSchGegenleiVerbind(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessSchGegenleiVerbind Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetSchGegenleiVerbindList()
        {
            return DataAdapter.GetList("SchGegenleiVerbind", _myProvider.SchGegenleiVerbindSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<ISchGegenleiVerbind> GetMappedSchGegenleiVerbindList()
        {
            return DataAdapter.GetMappedList<ISchGegenleiVerbind>("SchGegenleiVerbind", _myProvider.SchGegenleiVerbindSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public ISchGegenleiVerbind GetSchGegenleiVerbind(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<SchGegenleiVerbind>("SchGegenleiVerbind", _myProvider.SchGegenleiVerbindSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        public DataSet DSGetSchGegenleiVerbind(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.SchGegenleiVerbindSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchGegenleiVerbind(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.SchGegenleiVerbindInsert, _myProvider.SchGegenleiVerbindUpdate, _myProvider.SchGegenleiVerbindDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchGegenleiVerbind(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.SchGegenleiVerbindInsert, _myProvider.SchGegenleiVerbindUpdate, _myProvider.SchGegenleiVerbindDelete);
        }


        #endregion IDataAccessSchGegenleiVerbind Members


        #region IDataAccessSchGegenleiVerbind Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdVermoegen"> IdVermoegen; </param>
        /// <param name="IdGgst"> IdGgst; </param>
        /// <returns>ISchGegenleiVerbind</returns>
        public IMappedDataObjectList<ISchGegenleiVerbind> GetFilteredMappedSchGegenleiVerbindList(int? IdMandant, int? IdVermoegen, int? IdGgst)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdVermoegen = (IdVermoegen.HasValue) ? (object) IdVermoegen : DBNull.Value;
            object oIdGgst = (IdGgst.HasValue) ? (object) IdGgst : DBNull.Value;
            return DataAdapter.GetMappedList<ISchGegenleiVerbind>("SchGegenleiVerbind", _myProvider.SchGegenleiVerbindSelect, new object[] { oIdMandant, oIdVermoegen, oIdGgst });
        }

        #endregion
    }
    #endregion


    #region DataAccessClassAttribute: DataAccessSchenkDetails

    /// <summary>
    /// DataAccessClass: DataAccessSchenkDetails
    /// </summary>
    [DataAccessClass("SchenkDetails", DisplayName = "SchenkDetails")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSchenkDetails : DataAccessBase, IDataAccessSchenkDetails
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessSchenkDetails(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessSchenkDetails(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessSchenkDetails Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetSchenkDetailsList()
        {
            return DataAdapter.GetList("SchenkDetails", _myProvider.SchenkDetailsSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<ISchenkDetails> GetMappedSchenkDetailsList()
        {
            return DataAdapter.GetMappedList<ISchenkDetails>("SchenkDetails", _myProvider.SchenkDetailsSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public ISchenkDetails GetSchenkDetails(int IdMandant, int IdPlanFall, int IdVorgang, int IdErwerber)
        {
            return DataAdapter.GetMappedObject<SchenkDetails>("SchenkDetails", _myProvider.SchenkDetailsSelect, new object[] { IdMandant, IdPlanFall, IdVorgang, IdErwerber });
        }

        /// <remarks />
        public DataSet DSGetSchenkDetails(int IdMandant, int IdPlanFall, int IdVorgang, int IdErwerber)
        {
            return DataAdapter.GetDataSet(_myProvider.SchenkDetailsSelect, new object[] { IdMandant, IdPlanFall, IdVorgang, IdErwerber });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchenkDetails(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.SchenkDetailsInsert, _myProvider.SchenkDetailsUpdate, _myProvider.SchenkDetailsDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetSchenkDetails(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.SchenkDetailsInsert, _myProvider.SchenkDetailsUpdate, _myProvider.SchenkDetailsDelete);
        }


        #endregion IDataAccessSchenkDetails Members


        #region IDataAccessSchenkDetails Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdPlanFall"> IdPlanFall; </param>
        /// <param name="IdVorgang"> IdVorgang; </param>
        /// <param name="IdErwerber"> IdErwerber; </param>
        /// <returns>ISchenkDetails</returns>
        public IMappedDataObjectList<ISchenkDetails> GetFilteredMappedSchenkDetailsList(int? IdMandant, int? IdPlanFall, int? IdVorgang, int? IdErwerber)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdPlanFall = (IdPlanFall.HasValue) ? (object) IdPlanFall : DBNull.Value;
            object oIdVorgang = (IdVorgang.HasValue) ? (object) IdVorgang : DBNull.Value;
            object oIdErwerber = (IdErwerber.HasValue) ? (object) IdErwerber : DBNull.Value;
            return DataAdapter.GetMappedList<ISchenkDetails>("SchenkDetails", _myProvider.SchenkDetailsSelect, new object[] { oIdMandant, oIdPlanFall, oIdVorgang, oIdErwerber });
        }

        #endregion
    }
    #endregion


    #region DataAccessClassAttribute: DataAccessReinwertDetail

    /// <summary>
    /// DataAccessClass: DataAccessReinwertDetail
    /// </summary>
    [DataAccessClass("ReinwertDetail", DisplayName = "ReinwertDetail")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessReinwertDetail : DataAccessBase, IDataAccessReinwertDetail
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessReinwertDetail(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessReinwertDetail(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessReinwertDetail Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetReinwertDetailList()
        {
            return DataAdapter.GetList("ReinwertDetail", _myProvider.ReinwertDetailSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<IReinwertDetail> GetMappedReinwertDetailList()
        {
            return DataAdapter.GetMappedList<IReinwertDetail>("ReinwertDetail", _myProvider.ReinwertDetailSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public IReinwertDetail GetReinwertDetail(int IdMandant, int IdPlanFall, int IdVorgang, int IdVermoegen)
        {
            return DataAdapter.GetMappedObject<ReinwertDetail>("ReinwertDetail", _myProvider.ReinwertDetailSelect, new object[] { IdMandant, IdPlanFall, IdVorgang, IdVermoegen });
        }

        /// <remarks />
        public DataSet DSGetReinwertDetail(int IdMandant, int IdPlanFall, int IdVorgang, int IdVermoegen)
        {
            return DataAdapter.GetDataSet(_myProvider.ReinwertDetailSelect, new object[] { IdMandant, IdPlanFall, IdVorgang, IdVermoegen });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetReinwertDetail(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.ReinwertDetailInsert, _myProvider.ReinwertDetailUpdate, _myProvider.ReinwertDetailDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetReinwertDetail(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.ReinwertDetailInsert, _myProvider.ReinwertDetailUpdate, _myProvider.ReinwertDetailDelete);
        }


        #endregion IDataAccessReinwertDetail Members


        #region IDataAccessReinwertDetail Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdPlanFall"> IdPlanFall; </param>
        /// <param name="IdVorgang"> IdVorgang; </param>
        /// <param name="IdVermoegen"> IdVermoegen; </param>
        /// <returns>IReinwertDetail</returns>
        public IMappedDataObjectList<IReinwertDetail> GetFilteredMappedReinwertDetailList(int? IdMandant, int? IdPlanFall, int? IdVorgang, int? IdVermoegen)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdPlanFall = (IdPlanFall.HasValue) ? (object) IdPlanFall : DBNull.Value;
            object oIdVorgang = (IdVorgang.HasValue) ? (object) IdVorgang : DBNull.Value;
            object oIdVermoegen = (IdVermoegen.HasValue) ? (object) IdVermoegen : DBNull.Value;
            return DataAdapter.GetMappedList<IReinwertDetail>("ReinwertDetail", _myProvider.ReinwertDetailSelect, new object[] { oIdMandant, oIdPlanFall, oIdVorgang, oIdVermoegen });
        }

        #endregion
    }
    #endregion


    #region DataAccessClassAttribute: DataAccessRechte

    /// <summary>
    /// DataAccessClass: DataAccessRechte
    /// </summary>
    [DataAccessClass("Rechte", DisplayName = "Rechte")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessRechte : DataAccessBase, IDataAccessRechte
    {
        #region IDataAccessClassAttribute: Constructors

        public DataAccessRechte(WorkItem item, string contextKey)
            : base(item, contextKey) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        public DataAccessRechte(IDataObjectsContext context) : base(context) 
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #endregion End IDataAccessClassAttribute: Constructors


        #region IDataAccessRechte Members

        /// <remarks />
        [DataAccessMethodAttribute]
        public IDataObjectList GetRechteList()
        {
            return DataAdapter.GetList("Rechte", _myProvider.RechteSelect, new object[] { });
        }
        /// <remarks />
        public IMappedDataObjectList<IRechte> GetMappedRechteList()
        {
            return DataAdapter.GetMappedList<IRechte>("Rechte", _myProvider.RechteSelect, new object[] {});
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public IRechte GetRechte(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<Rechte>("Rechte", _myProvider.RechteSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        public DataSet DSGetRechte(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.RechteSelect, new object[] { IdMandant, IdVermoegen, IdGgst });
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetRechte(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.RechteInsert, _myProvider.RechteUpdate, _myProvider.RechteDelete);
        }

        /// <remarks />
        [DataAccessMethodAttribute]
        public void SetRechte(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.RechteInsert, _myProvider.RechteUpdate, _myProvider.RechteDelete);
        }


        #endregion IDataAccessRechte Members


        #region IDataAccessRechte Members

        /// <summary>
        /// Nachlesefunktion für die SynPro-Anfrage
        /// </summary>
        /// <param name="IdMandant"> IdMandant; </param>
        /// <param name="IdVermoegen"> IdVermoegen; </param>
        /// <param name="IdGgst"> IdGgst; </param>
        /// <returns>IRechte</returns>
        public IMappedDataObjectList<IRechte> GetFilteredMappedRechteList(int? IdMandant, int? IdVermoegen, int? IdGgst = null)
        {
            object oIdMandant = (IdMandant.HasValue) ? (object) IdMandant : DBNull.Value;
            object oIdVermoegen = (IdVermoegen.HasValue) ? (object) IdVermoegen : DBNull.Value;
            object oIdGgst = (IdGgst.HasValue) ? (object) IdGgst : DBNull.Value;
            return DataAdapter.GetMappedList<IRechte>("Rechte", _myProvider.RechteSelect, new object[] { oIdMandant, oIdVermoegen, oIdGgst });
        }

        #endregion
    }
    #endregion
}
