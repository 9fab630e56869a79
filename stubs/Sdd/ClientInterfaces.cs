// Stand-in for the master-data service's client request interface (Torderel.Sdd.Data.ClientInterfaces):
// read requests for one data object or a collection of data objects, and the response that
// carries the answer as XML. The proxy (Torderel.Sdd.Data.ClientPlugIn) builds and executes them.
using System;
using System.IO;
using System.Xml;

namespace Torderel.Sdd.Data.ClientInterfaces
{
    /// <summary>A read request: which data object, filtered how (the store has one contract and data environment).</summary>
    public class Request
    {
        internal Request(bool collection, string dataObjectName, string parameters)
        {
            Collection = collection;
            DataObjectName = dataObjectName;
            Parameters = parameters;
        }

        /// <summary>True for a collection read (filter expression), false for a read by id filter.</summary>
        internal bool Collection { get; private set; }

        internal string DataObjectName { get; private set; }

        internal string Parameters { get; private set; }
    }

    /// <summary>The answer to a request: an XML document holding the data objects found.</summary>
    public class Response : IDisposable
    {
        private readonly string xml;

        internal Response(string xml, bool hasData)
        {
            this.xml = xml;
            HasData = hasData;
        }

        /// <summary>True when at least one data object was found.</summary>
        public bool HasData { get; private set; }

        public XmlReader CreateReader()
        {
            return XmlReader.Create(new StringReader(xml));
        }

        public void Dispose()
        {
        }
    }

    public interface IRequestHelper
    {
        Request CreateDataObjectAccessReadRequest(string dataObjectName, string contract, string dataEnvironment, string parameters);

        Request CreateDataObjectCollectionAccessReadRequest(string dataObjectName, string contract, string dataEnvironment, string filterExpression);
    }

    public interface IRequestHandler
    {
        Response Execute(Request request);

        /// <summary>With throwOnError a request that cannot be answered throws instead of answering without data.</summary>
        Response Execute(Request request, bool throwOnError);
    }
}
