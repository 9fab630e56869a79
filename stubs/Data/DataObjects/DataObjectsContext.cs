// Stand-in for the framework's data object contexts (Torderel.Framework.Data.DataObjects): a context
// names the connection (key of the connection manager) that the data adapter reads and writes
// through, and the work item whose services the data access classes use; the context manager
// service of a work item hands out one context per creator name and connection.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Mono.Data.Sqlite;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Data.DataObjects
{
    public interface IDataObjectsContext
    {
        /// <summary>The work item whose services (the data adapter) the data access classes use.</summary>
        WorkItem WorkItem { get; }
    }

    /// <summary>Where a context takes its data object types from.</summary>
    public enum CreatorTypeInfoProviderType
    {
        /// <summary>The creators registered with the DataObjectFactory.</summary>
        RegisteredCreators,
    }

    /// <summary>The description of a context: its name, connection and data element inventory.</summary>
    public class ContextCreator
    {
        public ContextCreator(string name)
        {
            Name = name;
            Prefixes = new Collection<string>();
        }

        public string Name { get; }

        public string ConnectionKey { get; set; }

        public string InventoryKey { get; set; }

        public CreatorTypeInfoProviderType TypeInfoProviderType { get; set; }

        public Collection<string> Prefixes { get; set; }
    }

    public interface IDataObjectsContextManager
    {
        /// <summary>The context of the creator's name and connection (made on first use).</summary>
        IDataObjectsContext GetContext(ContextCreator creator);

        /// <summary>The context made last under that name, or null.</summary>
        IDataObjectsContext GetContext(string key);
    }

    [Service(typeof(IDataObjectsContextManager))]
    public class DataObjectsContextManager : IDataObjectsContextManager
    {
        private readonly IConnectionManager connectionManager;
        private readonly WorkItem workItem;
        private readonly Dictionary<string, DataObjectsContext> contexts = new Dictionary<string, DataObjectsContext>();

        public DataObjectsContextManager(IConnectionManager connectionManager, WorkItem workItem)
        {
            this.connectionManager = connectionManager;
            this.workItem = workItem;
        }

        public IDataObjectsContext GetContext(ContextCreator creator)
        {
            lock (contexts)
            {
                string key = creator.Name + "|" + creator.ConnectionKey;
                if (!contexts.TryGetValue(key, out var context))
                {
                    context = new DataObjectsContext(creator.ConnectionKey, connectionManager, workItem);
                    contexts.Add(key, context);
                    contexts[creator.Name] = context;
                }
                return context;
            }
        }

        public IDataObjectsContext GetContext(string key)
        {
            lock (contexts)
            {
                return key != null && contexts.TryGetValue(key, out var context) ? context : null;
            }
        }
    }

    internal sealed class DataObjectsContext : IDataObjectsContext
    {
        private readonly IConnectionManager connectionManager;

        internal DataObjectsContext(string connectionKey, IConnectionManager connectionManager, WorkItem workItem)
        {
            ConnectionKey = connectionKey;
            this.connectionManager = connectionManager;
            WorkItem = workItem;
        }

        internal string ConnectionKey { get; }

        public WorkItem WorkItem { get; }

        /// <summary>Opens the database file of the context's connection (attached as TORDEREL).</summary>
        internal SqliteConnection OpenDatabase()
        {
            var connection = connectionManager.Get(ConnectionKey)
                ?? throw new InvalidOperationException("No connection is registered under the key " + ConnectionKey);
            return SqliteDatabase.Open(connection.DatabasePathName);
        }
    }
}
