/*
 * ComResult holds one result type with its message, and ComOperationResult keeps a list of them
 * for COM callers. AddResults builds that list from a framework OperationResult and replaces any
 * list held before. AddNewComResult appends to it, and COM callers read it through ResultsCount
 * and GetResults. The list is created only in AddResults, so that call must come before
 * ResultsCount, GetResults or AddNewComResult.
 */
namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes
{
    using System.Collections.Generic;
    using Torderel.Framework.ServiceBus.Crosscut;
    using System.Linq;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a result that consists of the ResultType and an optional ResultMessage
    /// </summary>
    [ComVisible(true)]
    [Guid("0835B41F-486C-40EE-8378-5873D0A4290A")]
    public class ComResult : IComResult
    {
        #region properties
        /// <summary>
        /// A message detailing the type of this result.
        /// </summary>
        public string ResultMessage { get; set; }

        /// <summary>
        /// The type of this result.
        /// </summary>
        public ComResultType ResultType { get; set; }

        #endregion
    }

    /// <summary>
    /// Represents a serializable result that consists of the ResultType and an optional ResultMessage
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("28C04A81-37AC-4B8C-A533-7481B78DCA0E")]
    [ComVisible(true)]
    public class ComOperationResult : IComOperationResult
    {
        /// <summary>
        /// Stays null until AddResults runs; every other member dereferences it.
        /// </summary>
        private IList<IComResult> _comResults;

        #region properties

        /// <summary>
        /// Returns the count of ComResults
        /// </summary>
        public int ResultsCount
        {
            get
            {
                return _comResults.Count;
            }
        }
        #endregion

        /// <summary>
        /// Gets the list of results as an array.
        /// </summary>
        /// <param name="results">IComResults</param>
        public void GetResults([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref IComResult[] results)
        {
            // ToArray copies the entries into a new array, so results added later do not appear in
            // an array a caller already holds.
            results = _comResults.ToArray();
        }


        /// <summary>
        /// Converts the operation result.
        /// </summary>
        /// <param name="operationResult">The operation result.</param>
        [ComVisible(false)]
        public void AddResults(OperationResult operationResult)
        {
            var results = new List<IComResult>();
            // An OperationResult with no results gives an empty list, and ResultsCount is then 0.
            foreach (Result result in operationResult.Results)
            {
                // The framework type and message are folded into the COM message. For example,
                // Failed with "disk full" gives "ResultType: Failed - ResultMessage: disk full",
                // and a null message leaves nothing after the colon.
                var message = string.Format("ResultType: {0} - ResultMessage: {1}", result.ResultType, result.ResultMessage);
                ComResultType comResultType;
                // Values are mapped by name, because the COM enum is numbered on its own terms,
                // with Failed at 2 and Exceptional at 3.
                switch (result.ResultType)
                {
                    case ResultType.Success:
                        comResultType = ComResultType.Success;
                        break;
                    case ResultType.Exceptional:
                        comResultType = ComResultType.Exceptional;
                        break;
                    case ResultType.Failed:
                        comResultType = ComResultType.Failed;
                        break;
                    case ResultType.None:
                        comResultType = ComResultType.None;
                        break;
                    // Any framework value not listed above is reported to COM as None.
                    default:
                        comResultType = ComResultType.None;
                        break;
                }

                results.Add(new ComResult
                {
                    ResultMessage = message,
                    ResultType = comResultType
                });
            }

            // Assigning the new list drops any entries that AddNewComResult added before this
            // call.
            this._comResults = results;
        }

        
        /// <summary>
        /// Adds a new result to the ComResult list
        /// </summary>
        /// <param name="type">The type of the new result</param>
        /// <param name="message">The message of the new result</param>
        [ComVisible(false)]
        public void AddNewComResult(ResultType type, string message)
        {
            ComResultType comResultType;
            switch (type)
            {
                case ResultType.Success:
                    comResultType = ComResultType.Success;
                    break;
                case ResultType.Exceptional:
                    comResultType = ComResultType.Exceptional;
                    break;
                case ResultType.Failed:
                    comResultType = ComResultType.Failed;
                    break;
                case ResultType.None:
                    comResultType = ComResultType.None;
                    break;
                default:
                    comResultType = ComResultType.None;
                    break;
            }

            var comResult = new ComResult
                {
                    ResultMessage = message,
                    ResultType = comResultType
                };
            // Unlike AddResults, the message is stored exactly as passed, without the "ResultType:
            // ... - ResultMessage:" prefix.
            _comResults.Add(comResult);
        }

    }
}
