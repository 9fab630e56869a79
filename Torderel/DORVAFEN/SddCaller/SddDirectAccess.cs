/*
 * Looks up one client record by its ID and reads the client's number, name and linked
 * natural-person ID out of the XML reply. Both static methods build the same read request for the
 * "Mandant" collection, filtered by MandantID through the constant template. They run it through
 * the shared proxy, load the reply into an XmlDocument and scan each "Mandant" element for its
 * child values. The filter template is the only state the two methods share.
 */
namespace Torderel.DORVAFEN.SddCaller
{
     
    public class SddDirectAccess : Torderel.DORVAFEN.SddCaller.ISddDirectAccess
	{
		// Abfrage Mandant zu angegebenem
		private const string filterExpressionManBz = @"
                            <FilterExpression>  
                              <ComparisonExpression operator=""Equals"">
                                    <LeftOperand>
                                      <Field name=""MandantID""/>
                                    </LeftOperand>
                                    <RightOperand>
                                      <Literal type=""Guid"" value=""{0}""/>
                                    </RightOperand>
                                  </ComparisonExpression>
                            </FilterExpression>";
		public static Torderel.Sdd.Data.ClientInterfaces.Response MandantRequest(System.Guid mandantId, out int centralClientNumber, out string mandantName, out string mandantVorname, out System.Guid naturlichePersonGuid)
		{
			// Assigned first so this out value is set on every path; it stays Guid.Empty when the
			// reply carries no NatuerlichePersonID.
			naturlichePersonGuid = System.Guid.Empty;
			Torderel.Sdd.Data.ClientInterfaces.IRequestHelper requestHelper = Torderel.Sdd.Data.ClientPlugIn.Proxy.Instance.RequestHelper;
			// The Guid fills the {0} placeholder of the filter template, formatted with the
			// invariant culture, so only records whose MandantID equals it are asked for.
			Torderel.Sdd.Data.ClientInterfaces.Request request = requestHelper.CreateDataObjectCollectionAccessReadRequest("Mandant", "Torderel.Sdd.Contract.Browse.1.2", "Torderel.DataEnvironment.Default", string.Format(System.Globalization.CultureInfo.InvariantCulture, filterExpressionManBz, mandantId)); 
			Torderel.Sdd.Data.ClientInterfaces.Response response = Torderel.Sdd.Data.ClientPlugIn.Proxy.Instance.RequestHandler.Execute(request, true);

			string npGuid = System.String.Empty;
			string mNummer = System.String.Empty;
			mandantName = System.String.Empty;
			mandantVorname = System.String.Empty;
			// The using block disposes the reader once the document has been loaded from it.
			using (System.Xml.XmlReader xmlReader = response.CreateReader())
			{
				System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
				xmldoc.Load(xmlReader);
				// egal welches Element kommend, + Mandantenname
				System.Xml.XmlNodeList elemlist = xmldoc.GetElementsByTagName("Mandant"); 
				// Each "Mandant" element overwrites the three values, so with several matches the
				// last one wins. A missing child makes FirstOrDefault return null, which also
				// replaces the value from an earlier element.
				foreach (System.Xml.XmlNode child in elemlist)
				{
					npGuid = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<System.Xml.XmlNode>(child.ChildNodes),
						e => e.Name == "NatuerlichePersonID"), // nur Natürliche Person
							e => e.InnerText)); // Wert
					mNummer = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<System.Xml.XmlNode>(child.ChildNodes),
						e => e.Name == "Nummer"),
							e => e.InnerText)); // Wert

					mandantName = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<System.Xml.XmlNode>(child.ChildNodes),
						e => e.Name == "Name"), // Name
							e => e.InnerText)); // Wert
				}
				// If mNummer is null, empty or not an integer, for example "12a", TryParse sets
				// centralClientNumber to 0. It is also 0 when no "Mandant" element came back.
				int.TryParse(mNummer, out centralClientNumber); 
				// An empty or null ID is skipped so the Guid keeps its empty value; any other text
				// that is not a valid GUID makes the Guid constructor throw a FormatException.
				if (!System.String.IsNullOrEmpty(npGuid))
				{
					naturlichePersonGuid = new System.Guid(npGuid);
				}
			}
			// The response is returned whether or not any record matched the ID.
			return response;
		}
		/// <summary>
		/// Sends the same filtered "Mandant" request and reads the same fields as MandantRequest,
		/// so for a given ID both methods produce the same outputs.
		/// </summary>
		public static Torderel.Sdd.Data.ClientInterfaces.Response AddressatRequest(System.Guid mandantId, out int centralClientNumber, out string mandantName, out string mandantVorname, out System.Guid naturlichePersonGuid)
		{
			naturlichePersonGuid = System.Guid.Empty;
			Torderel.Sdd.Data.ClientInterfaces.IRequestHelper requestHelper = Torderel.Sdd.Data.ClientPlugIn.Proxy.Instance.RequestHelper;
			Torderel.Sdd.Data.ClientInterfaces.Request request = requestHelper.CreateDataObjectCollectionAccessReadRequest("Mandant", "Torderel.Sdd.Contract.Browse.1.2", "Torderel.DataEnvironment.Default", string.Format(System.Globalization.CultureInfo.InvariantCulture, filterExpressionManBz, mandantId)); 
			Torderel.Sdd.Data.ClientInterfaces.Response response = Torderel.Sdd.Data.ClientPlugIn.Proxy.Instance.RequestHandler.Execute(request, true);

			string npGuid = System.String.Empty;
			string mNummer = System.String.Empty;
			mandantName = System.String.Empty;
			mandantVorname = System.String.Empty;
			using (System.Xml.XmlReader xmlReader = response.CreateReader())
			{
				System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
				xmldoc.Load(xmlReader);
				// egal welches Element kommend, + Mandantenname
				System.Xml.XmlNodeList elemlist = xmldoc.GetElementsByTagName("Mandant"); 
				foreach (System.Xml.XmlNode child in elemlist)
				{
					npGuid = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<System.Xml.XmlNode>(child.ChildNodes),
						e => e.Name == "NatuerlichePersonID"), // nur Natürliche Person
							e => e.InnerText)); // Wert
					mNummer = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<System.Xml.XmlNode>(child.ChildNodes),
						e => e.Name == "Nummer"),
							e => e.InnerText)); // Wert

					mandantName = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<System.Xml.XmlNode>(child.ChildNodes),
						e => e.Name == "Name"), // Name
							e => e.InnerText)); // Wert
				}
				int.TryParse(mNummer, out centralClientNumber); 
				if (!System.String.IsNullOrEmpty(npGuid))
				{
					naturlichePersonGuid = new System.Guid(npGuid);
				}
			}
			return response;
		}
	} // class SddDirectAccess : ISddDirectAccess
} // namespace Torderel.DORVAFEN.SddCaller
