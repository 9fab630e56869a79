/*
 * Reads one natural person's personal data from the master data service, and can also open an
 * addressee browsing dialog. ReadAdressat sends a read request for the Kontakt data object
 * filtered by the person's Guid, loads the response into an XmlDocument and copies the names from
 * the matching Person element. It then hands that Person's PersoenlicheDaten and Historie children
 * to ReadPersoenlicheDaten, which derives the current marital status through
 * ReadFamilienstandHistorisch. Finally ReadGueterstand scans the Beziehung elements of the whole
 * document. All readers fill the same SddAdressat, and fields whose elements are absent stay null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Torderel.Framework.PlugInModel;
using Torderel.Sdd.Data.ClientInterfaces;
using Torderel.Sdd.Data.ClientPlugIn;
using Torderel.Sdd.UI.ClientInterfaces;

namespace Torderel.DORVAFEN.SddCaller {
    [Service(typeof(Torderel.DORVAFEN.ExternalComponents.ISddAccess))]
    public class SddAccess : Torderel.DORVAFEN.ExternalComponents.ISddAccess {
        IWindowPresentationService windowPresentationService = (IWindowPresentationService)new Torderel.Sdd.Ui.ClientAccessPoint.ServiceProvider().GetService(typeof(IWindowPresentationService));

        /// <summary>
        /// Shows a single-select addressee browser and returns the first selected Guid. It returns
        /// Guid.Empty when ShowBrowsing returns false, when the result is not OK, or when no ids
        /// come back.
        /// </summary>
        public Guid GetGuidFromAdressBrowsing(Guid sddMandantId) {
            Guid sddAdressatGuid = Guid.Empty;

            BrowsingInfo browsingInfo = new BrowsingInfo() {
                BrowsingType = BrowsingTypes.Addressee,
                Multiselect = false,
                Identifier = Guid.NewGuid(),
                ShowDetails = true,
                SelectionType = "1"
            };

            if (windowPresentationService.ShowBrowsing(browsingInfo)) {
                var result = browsingInfo.Result;

                // Ids is treated as a plain Array, so any array type passes the length check; the
                // element at index 0 must be a boxed Guid or the cast below throws.
                if (result == BrowsingInfoResult.OK &&
                    browsingInfo.Ids != null &&
                    ((Array)browsingInfo.Ids).Length > 0) {
                    sddAdressatGuid = (Guid)(((Array)browsingInfo.Ids).GetValue(0));
                }
            }
            return sddAdressatGuid;
        }

        /// <summary>
        /// Holds the browsing type URI that selects the addressee browser in ShowBrowsing.
        /// </summary>
        private static class BrowsingTypes {
            /// <summary>
            /// Browsingtyp für Kommunikationspartner.
            /// </summary>
            public const string Addressee = @"BrowsingType://Torderel.Sdd.Ui.Browsing/Addressee";

            /// <summary>
            /// Browsingtyp für Mandanten.
            /// </summary>
            public const string Clients = @"BrowsingType://Torderel.Sdd.Ui.Browsing/Clients";
        }

        /// <summary>
        /// The addressee picked in the address browsing (its Guid), read from the master data; the
        /// birth date is also given as a date. Empty when the master data holds no such person.
        /// </summary>
        public IList<ISddAdressat> GetExistingSddAdressatenFromBrowsing(Guid sddMandantId) {
            var adressaten = new List<ISddAdressat>();
            var sddAdressat = ReadAdressat(sddMandantId);
            if (sddAdressat.Nachname != null || sddAdressat.Vorname != null) {
                DateTime geburtsdatum;
                if (DateTime.TryParse(sddAdressat.GeburtsdatumText, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out geburtsdatum)) {
                    sddAdressat.Geburtsdatum = geburtsdatum;
                }
                adressaten.Add(sddAdressat);
            }
            return adressaten;
        }

        public IList<ISddAdressat> GetSddMandantFromMdtNr(int mandantNr) {
            return ReadMandanten("Nummer", "String", mandantNr.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public IList<ISddAdressat> GetSddMandantFromMandantname(string mandantname) {
            return ReadMandanten("Name", "String", mandantname);
        }

        public IList<ISddAdressat> GetMandantnummerFromMandant(Guid mandantId) {
            return ReadMandanten("MandantID", "Guid", mandantId.ToString());
        }

        /// <summary>
        /// The addressee of the client: its natural person, with the client's Guid and number.
        /// </summary>
        public IList<ISddAdressat> GetSddAdressatenFromMandant(Guid mandantId) {
            var adressaten = new List<ISddAdressat>();
            foreach (var mandant in GetMandantnummerFromMandant(mandantId).Where(m => m.NatuerlichePersonId != Guid.Empty)) {
                foreach (var sddAdressat in GetExistingSddAdressatenFromBrowsing(mandant.NatuerlichePersonId)) {
                    sddAdressat.MdtGuid = mandant.MdtGuid;
                    sddAdressat.MdtNummer = mandant.MdtNummer;
                    adressaten.Add(sddAdressat);
                }
            }
            return adressaten;
        }

        public Torderel.DORVAFEN.ExternalComponents.TorderelMandantTyp GetMandantTyp(Guid mandantId) {
            return MandantTyp(GetMandantnummerFromMandant(mandantId));
        }

        public Torderel.DORVAFEN.ExternalComponents.TorderelMandantTyp GetMandantTyp(int mandantNr) {
            return MandantTyp(GetSddMandantFromMdtNr(mandantNr));
        }

        /// <summary>
        /// A client with a natural person is one; the master data tells nothing more of the others.
        /// </summary>
        private static Torderel.DORVAFEN.ExternalComponents.TorderelMandantTyp MandantTyp(IList<ISddAdressat> mandanten) {
            return mandanten.Any(m => m.Type == SddAdressatType.Person) ? Torderel.DORVAFEN.ExternalComponents.TorderelMandantTyp.NatuerlichePerson : Torderel.DORVAFEN.ExternalComponents.TorderelMandantTyp.KeineAngabe;
        }

        /// <summary>
        /// Opens the master data's client browsing.
        /// </summary>
        public void ShowSdd() {
            windowPresentationService.ShowBrowsing(new BrowsingInfo() {
                BrowsingType = BrowsingTypes.Clients,
                Multiselect = false,
                Identifier = Guid.NewGuid(),
                ShowDetails = true
            });
        }

        /// <summary>
        /// Reads the clients whose field equals the value, one entry each: the client's Guid,
        /// number and name (as Nachname), and its natural person, which makes it of type Person.
        /// </summary>
        private static IList<ISddAdressat> ReadMandanten(string field, string literalType, string value) {
            string filterExpression = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                @"<FilterExpression><ComparisonExpression operator=""Equals""><LeftOperand><Field name=""{0}""/></LeftOperand><RightOperand><Literal type=""{1}"" value=""{2}""/></RightOperand></ComparisonExpression></FilterExpression>",
                field, literalType, System.Security.SecurityElement.Escape(value));
            Request request = Proxy.Instance.RequestHelper.CreateDataObjectCollectionAccessReadRequest(SddAccessGlobals.ElementNameMandant, SddAccessGlobals.DATA_CONTRACT_SDD_BROWSE, SddAccessGlobals.DATA_ENVIRONMENT, filterExpression);
            var mandanten = new List<ISddAdressat>();
            using (Response response = Proxy.Instance.RequestHandler.Execute(request)) {
                if (!response.HasData) {
                    return mandanten;
                }
                using (XmlReader reader = response.CreateReader()) {
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.Load(reader);
                    foreach (XmlElement node in xDoc.GetElementsByTagName(SddAccessGlobals.ElementNameMandant)) {
                        Guid natuerlichePersonId;
                        Guid.TryParse(node["NatuerlichePersonID"] == null ? null : node["NatuerlichePersonID"].InnerText, out natuerlichePersonId);
                        mandanten.Add(new SddAdressat {
                            MdtGuid = Guid.Parse(node.GetAttribute("ID")),
                            MdtNummer = node["Nummer"] == null ? null : node["Nummer"].InnerText,
                            Nachname = node["Name"] == null ? null : node["Name"].InnerText,
                            NatuerlichePersonId = natuerlichePersonId,
                            Type = natuerlichePersonId != Guid.Empty ? SddAdressatType.Person : SddAdressatType.Unternehmen
                        });
                    }
                }
            }
            return mandanten;
        }

        public static ISddAdressat GetSddAdressatInfo(Guid adressatId) {
            return ReadAdressat(adressatId);
        }

        public static ISddAdressat ReadAdressat(Guid addressatId) {
            ISddAdressat sddAdressat = new SddAdressat();
            // The id is set before the request so the returned object always carries it, even when
            // the response has no data and every other field stays at its default.
            sddAdressat.NatuerlichePersonId = addressatId;

            // Get Informationen zu Adressat
            IRequestHelper requestHelper = Proxy.Instance.RequestHelper;
            IRequestHandler requestHandler = Proxy.Instance.RequestHandler;

            // Guid.ToString() gives the lowercase hyphenated form. The ID check in the loop below
            // is an exact string equality against that same form, so a response that formats ids
            // differently matches no Person.
            string parameters = string.Format("<idfilter>{0}</idfilter>",
                addressatId.ToString());

            Request request = requestHelper.CreateDataObjectAccessReadRequest("Kontakt", "Torderel.Sdd.Contract.Core.5.0", "Torderel.DataEnvironment.Default", parameters);

            // The using blocks dispose the reader and the response once the document has been
            // loaded and read.
            using (Response response = requestHandler.Execute(request)) {
                if (response.HasData) {


                    using (XmlReader reader = response.CreateReader()) {
                        XmlDocument xDoc = new XmlDocument();
                        xDoc.Load(reader);

                        // Stammdaten des angefragten Adressaten holen
                        foreach (XmlNode node in xDoc.GetElementsByTagName("Person")) {
                            if (node.Attributes != null) {
                                var xmlAttribute = node.Attributes.Cast<XmlAttribute>()
                                    .Where(e => e.Name == "ID")
                                    .Select(e => e.InnerText).FirstOrDefault();
                                if (xmlAttribute != null && xmlAttribute == addressatId.ToString()) {
                                    sddAdressat.Nachname = node.ChildNodes.Cast<XmlNode>()
                                        .Where(e => e.Name == "Nachname")
                                        .Select(e => e.InnerText).FirstOrDefault();

                                    sddAdressat.Vorname = node.ChildNodes.Cast<XmlNode>()
                                        .Where(e => e.Name == "Vorname")
                                        .Select(e => e.InnerText).FirstOrDefault();

                                    var nodePersoenlicheDaten =
                                        node.ChildNodes.Cast<XmlNode>().Where(e => e.Name == "PersoenlicheDaten")
                                            .FirstOrDefault();

                                    var nodePersonHistorie =
                                       node.ChildNodes.Cast<XmlNode>().Where(e => e.Name == "Historie")
                                           .FirstOrDefault();

                                    // Personal data, including the history-based marital status,
                                    // is read only when a PersoenlicheDaten child exists;
                                    // otherwise sex, birth date and marital status stay null.
                                    if (nodePersoenlicheDaten != null) {
                                        ReadPersoenlicheDaten(ref sddAdressat, nodePersoenlicheDaten, nodePersonHistorie);
                                    }
                                }
                            }
                        }

                        // Güterstand
                        ReadGueterstand(ref sddAdressat, xDoc, addressatId);

                    }
                }

            }
            return sddAdressat;
        }

        /// <summary>
        /// Looks at every Beziehung element in the whole response, not only those under the Person.
        /// For a marriage relation whose Ehegatte child names the person as ID or EhepartnerID, it
        /// copies the registered partnership flag and the regime text. Later matches overwrite
        /// earlier ones, and without any match Gueterstand stays null.
        /// </summary>
        private static void ReadGueterstand(ref ISddAdressat sddAdressat, XmlDocument doc, Guid addressatId) {
            foreach (XmlNode nodeBeziehung in doc.GetElementsByTagName("Beziehung")) {
                if (nodeBeziehung.Attributes != null) {
                    var artId = nodeBeziehung.Attributes.Cast<XmlAttribute>()
                        .Where(e => e.Name == "ArtID")
                        .Select(e => e.InnerText).FirstOrDefault();
                    if (artId == "S00019") {  // =Beziehungsart "Eheist"
                        var nodeEhepartnerschaft = nodeBeziehung.ChildNodes.Cast<XmlNode>()
                            .Where(e => e.Name == "Ehegatte")
                            .FirstOrDefault();

                        if (nodeEhepartnerschaft != null) {
                            var ehegatteId = nodeEhepartnerschaft.Attributes.Cast<XmlAttribute>()
                                .Where(e => e.Name == "ID")
                                .Select(e => e.InnerText).FirstOrDefault();
                            var ehegattePartnerId = nodeEhepartnerschaft.Attributes.Cast<XmlAttribute>()
                                .Where(e => e.Name == "EhepartnerID")
                                .Select(e => e.InnerText).FirstOrDefault();

                            // Matching either attribute finds the regime whichever side of the
                            // marriage the requested person is recorded on.
                            if (ehegatteId == addressatId.ToString() || ehegattePartnerId == addressatId.ToString()) {
                                sddAdressat.IstEingetrageneLebenspartnerschaft = nodeEhepartnerschaft.ChildNodes.Cast<XmlNode>()
                                    .Where(e => e.Name == "IstEingetrageneLebenspartnerschaft")
                                    .Select(e => e.InnerText).FirstOrDefault();
                                sddAdressat.Gueterstand = nodeEhepartnerschaft.ChildNodes.Cast<XmlNode>()
                                    .Where(e => e.Name == "Gueterstand")
                                    .Select(e => e.InnerText).FirstOrDefault();
                            }

                        }
                    }
                }
            }
        }

        private static void ReadPersoenlicheDaten(ref ISddAdressat sddAdressat, XmlNode nodePersoenlicheDaten, XmlNode nodePersonHistorie) {
            // Geschlecht
            sddAdressat.Geschlecht = nodePersoenlicheDaten.ChildNodes.Cast<XmlNode>()
                .Where(e => e.Name == "Geschlecht")
                .Select(e => e.InnerText).FirstOrDefault();

            var nodeGeburt = nodePersoenlicheDaten.ChildNodes.Cast<XmlNode>()
                .Where(e => e.Name == "Geburt")
                .FirstOrDefault();
            if (nodeGeburt != null) {
                sddAdressat.GeburtsdatumText = nodeGeburt.ChildNodes.Cast<XmlNode>()
                    .Where(e => e.Name == "Datum")
                    .Select(e => e.InnerText).FirstOrDefault();
            }

            // This is the plain current value; ReadFamilienstandHistorisch may replace it with the
            // value of an open-ended history entry.
            sddAdressat.Familienstand = nodePersoenlicheDaten.ChildNodes.Cast<XmlNode>()
                .Where(e => e.Name == "Familienstand")
                .Select(e => e.InnerText).FirstOrDefault();


            // nodePersonHistorie ist der letzte Node!!
            if (nodePersonHistorie != null) {
                var familienstandHistorieReverse = nodePersonHistorie.ChildNodes.Cast<XmlNode>()
                    .Where(e => e.Name == "PersoenlicheDaten.Familienstand").Reverse();

                ReadFamilienstandHistorisch(ref sddAdressat, familienstandHistorieReverse);
            }

        }

        /// <summary>
        /// Walks the history entries from last to first. It takes an entry only if the entry has no
        /// GueltigBis and its GueltigVon sorts ordinally after the FamilienstandSeit chosen so far,
        /// so the open-ended entry with the greatest start text wins.
        /// </summary>
        private static void ReadFamilienstandHistorisch(ref ISddAdressat sddAdressat, IEnumerable<XmlNode> familienstandHistorieReverse) {
            foreach (var node in familienstandHistorieReverse) {
                if (node.HasChildNodes) {
                    string gueltigVon = node.ChildNodes.Cast<XmlNode>()
                            .Where(e => e.Name == "GueltigVon")
                            .Select(e => e.InnerText).FirstOrDefault();

                    string gueltigBis = node.ChildNodes.Cast<XmlNode>()
                        .Where(e => e.Name == "GueltigBis")
                        .Select(e => e.InnerText).FirstOrDefault();

                    string wert = node.ChildNodes.Cast<XmlNode>()
                        .Where(e => e.Name == "Wert")
                        .Select(e => e.InnerText).FirstOrDefault();

                    // CompareOrdinal ranks null below any string, so while FamilienstandSeit is
                    // still null the first open entry that has a GueltigVon is taken. Example: two
                    // open entries with GueltigVon texts A and B, where A sorts before B and
                    // appears first in the document. B is visited first and set, then A compares
                    // below it and is skipped. Ordinal order matches date order only for
                    // fixed-width, year-first texts.
                    if (string.CompareOrdinal(gueltigVon, sddAdressat.FamilienstandSeit) > 0 &&
                        string.IsNullOrEmpty(gueltigBis)) {

                        sddAdressat.Familienstand = wert;
                        sddAdressat.FamilienstandSeit = gueltigVon;
                    }
                }
            }
        }
    }

    /// <summary>
    /// DATA_ENVIRONMENT matches the data environment text that ReadAdressat passes as a literal.
    /// </summary>
    internal class SddAccessGlobals {
        public const string DATA_ENVIRONMENT = @"Torderel.DataEnvironment.Default";
        public const string DATA_CONTRACT_SDD_BROWSE = "Torderel.Sdd.Contract.Browse.1.2";
        public const string ELEMENT_MANDANT = "SchnellInformation";
        public const string ElementNameMandant = "Mandant";
    }
}
