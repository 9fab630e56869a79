/*
 * Holds the work item, context and data adapter that every data access class reaches through
 * DataAdapter. A context comes either from a key resolved by the context manager service or
 * directly as an object. Either path clears the cached adapter, so the next DataAdapter access
 * fetches a fresh one from the work item's services and binds it to the current Context. The work
 * item must be set before a context key, because resolving the key goes through the work item's
 * services.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    /// <summary>
    /// Base class for all handwritten data access classes
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit2", "4.0")]
    public abstract class DataAccessBase
    {
        #region Private fields

        /// <summary>
        /// SPInfo record information
        /// </summary>
        protected SPInfoProvider _myProvider;
        private WorkItem _workItem = null;
        private IDataObjectDataAdapter _dataAdapter = null;
        private IDataObjectsContextManager _contextManager = null;
        private string _contextKey = null;
        private IDataObjectsContext _context = null;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the data adapter
        /// </summary>
        /// <value>IDataObjectDataAdapter</value>
        /// <remarks>By checking this._dataAdapter, it is guarenteed that the data adapter in the current connection context is used. 
        /// (in case of using dataadapter without connection, such as IDataObjectList.FLLList, 
        /// the datatadapter object in the this._dataAdapter may not in the current connection context.)
        /// </remarks>
        protected IDataObjectDataAdapter DataAdapter
        {
            get
            {
                // The adapter is fetched lazily and kept until ContextKey or Context is set again,
                // which nulls it; this keeps the adapter tied to the current context.
                if (this._dataAdapter == null)
                {
                    _dataAdapter = this._workItem.Services.Get<IDataObjectDataAdapter>();
                    // Binding happens only once per fetch, so a later context change takes effect
                    // only through the reset in the two setters.
                    _dataAdapter.Context = Context;
                }
                return this._dataAdapter;
            }
        }

        /// <summary>
        /// Gets the context manager service.
        /// </summary>
        protected IDataObjectsContextManager ContextManager
        {
            // Looked up from the work item's services on first use and then cached, so it needs
            // _workItem to be assigned first.
            get { return this._contextManager ?? (this._contextManager = this._workItem.Services.Get<IDataObjectsContextManager>()); }
        }

        /// <summary>
        /// Gets and sets the context key.
        /// </summary>
        public string ContextKey
        {
            get { return _contextKey; }
            set
            {
                _contextKey = value;
                // Resolving through ContextManager requires the work item to be assigned already;
                // each new key replaces the context.
                _context = this.ContextManager.GetContext(_contextKey);		// Get the context object for this context key
                this._dataAdapter = null;			// Invalidate the current data adapter, so it will be recreated with next access
            }
        }

        /// <summary>
        /// Setzt den aktuellen Datenkontext ohne den ContextManager zu verwenden.
        /// </summary>
        /// <value>IDataObjectsContext</value>
        public IDataObjectsContext Context
        {
            get { return _context; }
            set
            {
                _context = value;
                if (value == null)
                {
                    // Clearing the context also drops the key and the work item, so no old key
                    // stays paired with a null context.
                    _contextKey = "";
                    _workItem = null;
                }
                else
                {
                    // The work item follows the context, so later service lookups go to the
                    // context's own work item.
                    _workItem = value.WorkItem;
                }
                this._dataAdapter = null;   // Invalidate the current data adapter, so it will be recreated with next access
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataAccessBase"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="contextKey">The context key.</param>
        protected DataAccessBase(WorkItem item, string contextKey)
        {
            // Must come before the ContextKey assignment, because that setter reaches
            // ContextManager through _workItem.
            this._workItem = item;
            this.ContextKey = contextKey;
        }

        /// <summary>
        /// Setzt den aktuellen Datenkontext ohne den ContextManager zu verwenden.
        /// </summary>
        /// <param name="context">IDataObjectsContext</param>
        protected DataAccessBase(IDataObjectsContext context)
        {
            this.Context = context;
            // Repeats the assignment the Context setter already made from the same context.
            this._workItem = context.WorkItem;
        }

        #endregion
    }
}
#pragma warning restore 1591
