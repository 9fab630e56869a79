/*
 * Declares a database command handler: set up with a data path, connections opened and closed
 * under a string key, transaction control, and execution of command text with named integer
 * parameters.
 */
using System.Collections.Generic;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface ISqlCommandHandler
    {
        void Init(string dataPath);

        void InitConnection(string dataPath, string connectionKey, string componentKey);

        /// <summary>
        /// Takes the key given to InitConnection, so callers must keep that key.
        /// </summary>
        void CloseAndClearConnection(string connectionKey);

        string DataPath { get; set; }

        void BeginTransaction();

        void CommitTransaction();

        void RollbackTransaction();

        /// <summary>
        /// Parameters are integers only, each name at most once, since Dictionary keys are unique.
        /// </summary>
        void ExecuteWithIntParameters(string commandText, Dictionary<string, int> parameterList);
    }
}
