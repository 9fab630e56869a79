/*
 * Runs the discount-security calculation for given form data and renders the values as an HTML
 * report. BerechneSilent builds a new BerechnungDiskontpapiere on every call and returns its
 * result without storing it. BerechneAndShow stores the result in Result and passes its hash, with
 * the VorlageWertpapi.htm template, to the injected report builder.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Diskontpapiere;
using Torderel.DORVAFEN.Srv.EFDiskontpapiere;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System.IO;
using System.Text;

namespace Torderel.DORVAFEN.Srv.Workflow {

  #region BerechnungDiskontpapiere Service

  [Service(typeof(IBerechnungDiskontpapiereService))]
  public class BerechnungDiskontpapiereService : IBerechnungDiskontpapiereService {
    private readonly IAuswertungErstellenAnzeigen textErstellung;

    public BerechneteWerteDiskontpapiere Result { get; set; }

    // Default-Construktor
    public BerechnungDiskontpapiereService([ServiceDependency] IAuswertungErstellenAnzeigen textErstellung) {
      this.textErstellung = textErstellung;
      // Result starts as an empty object, so reads before any calculation do not see null.
      Result = new BerechneteWerteDiskontpapiere();
    }

    public BerechneteWerteDiskontpapiere BerechneSilent(WorkContextKeys workContext, EFDiskontpapiereDaten maskenDaten) {
      var diskontpapiereBerechnung = new BerechnungDiskontpapiere(workContext);

      // Nothing is checked or kept here. BerechneSilentOhneHash is the variant that rejects null
      // form data first.
      return diskontpapiereBerechnung.Start(maskenDaten);
    }

    public StringBuilder BerechneAndShow(WorkContextKeys workContext, EFDiskontpapiereDaten maskenDaten, string outFileName) {
      Result = BerechneSilent(workContext, maskenDaten);

      // This is a relative path under the Vorlagen folder.
      string quelle = Path.Combine("Vorlagen", "VorlageWertpapi.htm");
      return textErstellung.TextAufbereiten(Result.BerechneteWerteHash, quelle, outFileName);
    }

    public BerechneteWerteDiskontpapiere BerechneSilentOhneHash(WorkContextKeys workContext, EFDiskontpapiereDaten maskenDaten) {
      Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

      var berechneteWerte = BerechneSilent(workContext, maskenDaten);

      return berechneteWerte;
    }
  }

  #endregion
}
