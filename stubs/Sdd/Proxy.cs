// Stand-in for the master-data service's client plug-in (Torderel.Sdd.Data.ClientPlugIn): the proxy
// that builds read requests and answers them. The answers come from a small store of clients
// (Mandant) and contacts (Kontakt) kept in an XML file, named by the appSettings key
// "Torderel.Sdd.Stammdaten" (a relative path is taken from the program's directory). Each record
// is a child of the file's root: <Mandant ID="guid"> with Nummer, Name, NatuerlichePersonID;
// <Kontakt ID="guid"> with its Person (Nachname, Vorname, PersoenlicheDaten, Historie) and
// Beziehung elements. A response holds copies of the records found, under a root <Response>.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Torderel.Sdd.Data.ClientInterfaces;

namespace Torderel.Sdd.Data.ClientPlugIn
{
    public sealed class Proxy : IRequestHelper, IRequestHandler
    {
        private static readonly Proxy instance = new Proxy();

        private Proxy()
        {
        }

        public static Proxy Instance
        {
            get { return instance; }
        }

        public IRequestHelper RequestHelper
        {
            get { return this; }
        }

        public IRequestHandler RequestHandler
        {
            get { return this; }
        }

        /// <summary>Reads the data objects whose ID is named in the parameters' &lt;idfilter&gt; elements.</summary>
        public Request CreateDataObjectAccessReadRequest(string dataObjectName, string contract, string dataEnvironment, string parameters)
        {
            return new Request(false, dataObjectName, parameters);
        }

        /// <summary>Reads the data objects that the &lt;FilterExpression&gt; selects.</summary>
        public Request CreateDataObjectCollectionAccessReadRequest(string dataObjectName, string contract, string dataEnvironment, string filterExpression)
        {
            return new Request(true, dataObjectName, filterExpression);
        }

        public Response Execute(Request request)
        {
            return Execute(request, false);
        }

        public Response Execute(Request request, bool throwOnError)
        {
            try
            {
                var records = MasterDataStore.Records(request.DataObjectName);
                var found = request.Collection
                    ? records.Where(FilterExpression.Parse(request.Parameters, request.DataObjectName).Matches)
                    : ById(records, request.Parameters);
                var answer = new XElement("Response", found);
                return new Response(answer.ToString(), answer.HasElements);
            }
            catch (Exception)
            {
                if (throwOnError)
                {
                    throw;
                }
                return new Response("<Response/>", false);
            }
        }

        private static IEnumerable<XElement> ById(IEnumerable<XElement> records, string parameters)
        {
            var ids = XElement.Parse("<Parameters>" + parameters + "</Parameters>")
                .Elements("idfilter").Select(e => Guid.Parse(e.Value.Trim())).ToList();
            return records.Where(r => ids.Contains(MasterDataStore.Id(r)));
        }
    }

    /// <summary>The store file: read anew for each request, so edits to it show at once.</summary>
    internal static class MasterDataStore
    {
        internal const string SettingName = "Torderel.Sdd.Stammdaten";

        internal static string FilePath
        {
            get
            {
                var setting = ConfigurationManager.AppSettings[SettingName];
                if (string.IsNullOrEmpty(setting))
                {
                    throw new InvalidOperationException("The master data file is not set: appSettings key " + SettingName + ".");
                }
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting);
            }
        }

        /// <summary>The records of one data object (Mandant, Kontakt) in file order.</summary>
        internal static IEnumerable<XElement> Records(string dataObjectName)
        {
            return XDocument.Load(FilePath).Root.Elements(dataObjectName).ToList();
        }

        internal static Guid Id(XElement record)
        {
            Guid id;
            return Guid.TryParse((string)record.Attribute("ID"), out id) ? id : Guid.Empty;
        }
    }

    /// <summary>
    /// A &lt;FilterExpression&gt; of a collection read. It holds comparisons of a field with a literal
    /// (operator Equals), all of which must hold. A field "@X" is the attribute X, any other name
    /// the child element of that name; "&lt;DataObject&gt;ID" (e.g. MandantID) is the record's own ID.
    /// </summary>
    internal sealed class FilterExpression
    {
        private readonly List<KeyValuePair<string, XElement>> comparisons = new List<KeyValuePair<string, XElement>>();
        private readonly string dataObjectName;

        private FilterExpression(string dataObjectName)
        {
            this.dataObjectName = dataObjectName;
        }

        internal static FilterExpression Parse(string xml, string dataObjectName)
        {
            var filter = new FilterExpression(dataObjectName);
            foreach (var part in XElement.Parse(xml).Elements())
            {
                if (part.Name.LocalName != "ComparisonExpression" || (string)part.Attribute("operator") != "Equals")
                {
                    throw new NotSupportedException("Filter part not supported: " + part.Name.LocalName);
                }
                filter.comparisons.Add(new KeyValuePair<string, XElement>(
                    (string)part.Element("LeftOperand").Element("Field").Attribute("name"),
                    part.Element("RightOperand").Element("Literal")));
            }
            return filter;
        }

        internal bool Matches(XElement record)
        {
            return comparisons.All(c => LiteralEquals(c.Value, FieldValue(record, c.Key)));
        }

        private string FieldValue(XElement record, string field)
        {
            if (field.StartsWith("@", StringComparison.Ordinal))
            {
                return (string)record.Attribute(field.Substring(1));
            }
            var element = record.Element(field);
            if (element != null)
            {
                return element.Value;
            }
            return field == dataObjectName + "ID" ? (string)record.Attribute("ID") : null;
        }

        private static bool LiteralEquals(XElement literal, string value)
        {
            var expected = (string)literal.Attribute("value");
            Guid left, right;
            if ((string)literal.Attribute("type") == "Guid")
            {
                return Guid.TryParse(expected, out left) && Guid.TryParse(value, out right) && left == right;
            }
            return string.Equals(expected, value, StringComparison.Ordinal);
        }
    }
}
