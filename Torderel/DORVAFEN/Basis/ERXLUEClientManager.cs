/*
 * Stand-in for the client of the LUE, the host environment's register of clients and of the
 * services (Leistungen) each application keeps for them. The LUE is not here: the states that
 * UpdateLueState reports are kept for this process, and the look-ups answer from them (unknown
 * clients give an empty name and number 0). The status XML is built for real.
 */
namespace Torderel.DORVAFEN.Basis
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Linq;
  using System.Xml.Linq;
  using Torderel.Framework.PlugInModel;

  [Service(typeof(IERXLUEClientManager))]
  public class ERXLUEClientManager : IERXLUEClientManager
  {
    /// <summary>
    /// Every UpdateLueState call adds an entry here and nothing is ever removed, so several entries
    /// can exist for one client and the look-ups pick the newest.
    /// </summary>
    private readonly List<LueState> states = new List<LueState>();

    public ILUEIdentificationInfo GetConsultantMdtNrFromLue(Guid clientGuid, long lueAnwendungsnummer)
    {
      var state = this.Find(clientGuid);
      // An unknown GUID still yields an object, with the given GUID and application number but 0
      // for every number, and CentralClientNumber copies ClientNumber.
      return new LUEIdentificationInfo
               {
                 ClientGuid = clientGuid,
                 Anwendungsnummer = lueAnwendungsnummer,
                 ClientNumber = state != null ? state.ClientNumber : 0,
                 ConsultantNumber = state != null ? state.ConsultantNumber : 0,
                 CentralClientNumber = state != null ? state.ClientNumber : 0
               };
    }

    public ILUEIdentificationInfo GetGuidCentralMdtNrFromLue(long lueAnwendungsnummer, int beraternummer, int mandantnummer)
    {
      // The reverse look-up matches on the consultant and client number pair, taking the latest
      // report. Without a match the result has Guid.Empty and central number 0, while the passed
      // numbers are echoed back.
      var state = this.states.LastOrDefault(s => s.ConsultantNumber == beraternummer && s.ClientNumber == mandantnummer);
      return new LUEIdentificationInfo
               {
                 ClientGuid = state != null ? state.ClientGuid : Guid.Empty,
                 Anwendungsnummer = lueAnwendungsnummer,
                 ClientNumber = mandantnummer,
                 ConsultantNumber = beraternummer,
                 CentralClientNumber = state != null ? mandantnummer : 0
               };
    }

    public void UpdateLueState(string xmlIn, string clientGuid, string componentKey, int consultantNumber, int clientNumber, string clientName, string dataPathAsUnc, int serialNumber, long progNummer, long lueEvent)
    {
      // The GUID text is parsed before the entry is added, so a null or malformed clientGuid
      // throws and nothing is stored.
      this.states.Add(new LueState
                        {
                          ClientGuid = new Guid(clientGuid),
                          ConsultantNumber = consultantNumber,
                          ClientNumber = clientNumber,
                          ClientName = clientName,
                          StatusXml = xmlIn
                        });
    }

    public string ClientName(Guid clientGuid)
    {
      var state = this.Find(clientGuid);
      return state != null ? state.ClientName : string.Empty;
    }

    public int ClientNumber(Guid clientGuid)
    {
      var state = this.Find(clientGuid);
      return state != null ? state.ClientNumber : 0;
    }

    public int CentralClientNumber(Guid clientGuid)
    {
      // There is no separate central number, so this always equals ClientNumber, including 0 for
      // an unknown client.
      return this.ClientNumber(clientGuid);
    }

    public string LeistungsBezeichnung(Guid clientGuid)
    {
      var state = this.Find(clientGuid);
      // The stored status text is parsed on each call, and a missing Bezeichnung child gives null
      // through the string conversion. XML in the shape BuildXmlStatus writes has that child; text
      // that is not XML throws here.
      return state != null ? (string)XElement.Parse(state.StatusXml).Element("Bezeichnung") : string.Empty;
    }

    public int ConsultantDataFromLue(Guid clientGuid)
    {
      var state = this.Find(clientGuid);
      return state != null ? state.ConsultantNumber : 0;
    }

    public string BuildXmlStatus(string bezeichnung, string status, DateTime? angelegtAm, DateTime? zuletztGespeichert, string letzterBearbeiter)
    {
      // Null texts become empty elements, and dates use the invariant sortable form, so 22 Jan
      // 2009 14:30 is written as 2009-01-22T14:30:00. The root and one child are both named
      // Status, and DisableFormatting keeps the result on one line.
      return new XElement(
        "Status",
        new XElement("Bezeichnung", bezeichnung ?? string.Empty),
        new XElement("Status", status ?? string.Empty),
        new XElement("AngelegtAm", angelegtAm.HasValue ? angelegtAm.Value.ToString("s", CultureInfo.InvariantCulture) : string.Empty),
        new XElement("ZuletztGespeichert", zuletztGespeichert.HasValue ? zuletztGespeichert.Value.ToString("s", CultureInfo.InvariantCulture) : string.Empty),
        new XElement("LetzterBearbeiter", letzterBearbeiter ?? string.Empty)).ToString(SaveOptions.DisableFormatting);
    }

    private LueState Find(Guid clientGuid)
    {
      // LastOrDefault makes the most recent report for a GUID win; null means the client was never
      // reported.
      return this.states.LastOrDefault(s => s.ClientGuid == clientGuid);
    }

    private sealed class LueState
    {
      public Guid ClientGuid { get; set; }

      public int ConsultantNumber { get; set; }

      public int ClientNumber { get; set; }

      public string ClientName { get; set; }

      public string StatusXml { get; set; }
    }

    private sealed class LUEIdentificationInfo : ILUEIdentificationInfo
    {
      public Guid ClientGuid { get; set; }

      public int CentralClientNumber { get; set; }

      public long Anwendungsnummer { get; set; }

      public int ClientNumber { get; set; }

      public int ConsultantNumber { get; set; }

      public Guid LeistungsGuid { get; set; }
    }
  }
}
