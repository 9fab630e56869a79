/*
 * Derives the favoured-asset relief figures for one inheritance or gift tax assessment from values
 * computed earlier in the run. BerechneBasisVerschonungsabschlag13aVerfuegung collects the
 * disposal-side category values and splits them into a favoured total, a threshold sum and a part
 * excluded by the 100 % option. That favoured total, the acquisition-side total and the usufruct
 * share then feed three independent steps: 85 % or 100 % relief up to 26,000,000, a reduced rate
 * above 26,000,000 and below 90,000,000, and a needs-test flag at 90,000,000 or more. Each step
 * builds a fresh result object and records it through the matching BerechneteWerteErbSt
 * Add...ToHash call, so the disposal basis must exist before the later steps read its totals.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
  using Torderel.DORVAFEN.Srv.Business;
  using Torderel.DORVAFEN.Srv.Data;
  using Torderel.DORVAFEN.Srv.Interface;
  using Torderel.Framework.Diagnostics;
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;

  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public sealed partial class BerechnungErbSt : IBerechnungErbSt
  {
    #region Protected and Internal Methods

    #region 13a Stufe I
    /// <summary>
    /// Fills one result object with eighteen per-category disposal values and derives three sums
    /// from them, depending on the 100 % option and IsDKlausel. PBeg13aVermoegenAusVerfuegSw is
    /// later added into the favoured total of the 13a, 13c and 28a steps, and
    /// AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg feeds the threshold test used with the 100 %
    /// option. The acquisition-side basis is not read here; it is only handed on so that both sides
    /// are recorded together.
    /// </summary>
    internal ErbStBasisVerschonungsabschlag13aVerfuegung BerechneBasisVerschonungsabschlag13aVerfuegung(
      ErbStInput erbStInput, ErbStBasisVerschonungsabschlag13aErbanfall basisVerschonungsabschlag13aErbanfall, bool IsDKlausel)
    {
      // A new object per call, so nothing from an earlier assessment carries over into the sums.
      var basisVerschonungsabschlag13aVerfuegung = new ErbStBasisVerschonungsabschlag13aVerfuegung();

      // The "Bis20" categories are computed from ErbStInput.PersGgst alone, while each
      // "Gr20BisKleiner90" counterpart below receives the whole ErbStInput.
      basisVerschonungsabschlag13aVerfuegung.Beg13aInlLufVerwaltVermBis20Verfueg = BerechneBeg13aInlLufVerwaltVermBis20Verfueg(ErbStInput.PersGgst);
      basisVerschonungsabschlag13aVerfuegung.Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg = BerechneBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg(ErbStInput);

      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrLufVerwaltVermBis20Verfueg = BerechneBeg13aEuewrLufVerwaltVermBis20Verfueg(ErbStInput.PersGgst);
      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg = BerechneBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg(ErbStInput);

      // Grund categories have no Bis20 or Gr20 split and are always part of the favoured total,
      // whichever branch runs below.
      basisVerschonungsabschlag13aVerfuegung.Beg13aInlGrundVerfueg = BerechneBeg13aInlGrundVerfueg(ErbStInput.PersGgst);

      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrGrundVerfueg = BerechneBeg13aEuewrGrundVerfueg(ErbStInput.PersGgst);

      basisVerschonungsabschlag13aVerfuegung.Beg13aInlBetriebVerwaltVermBis20Verfueg = BerechneBeg13aInlBetriebVerwaltVermBis20Verfueg(ErbStInput.PersGgst);
      // This is the only category call that also receives IsDKlausel.
      basisVerschonungsabschlag13aVerfuegung.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg = BerechneBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg(ErbStInput, IsDKlausel);

      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrBetriebVerwaltVermBis20Verfueg = BerechneBeg13aEuewrBetriebVerwaltVermBis20Verfueg(ErbStInput.PersGgst);
      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg = BerechneBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg(ErbStInput);

      basisVerschonungsabschlag13aVerfuegung.Beg13aInlNiNoAntVerwaltVermBis20Verfueg = BerechneBeg13aInlNiNoAntVerwaltVermBis20Verfueg(ErbStInput.PersGgst);
      basisVerschonungsabschlag13aVerfuegung.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg = BerechneBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg(ErbStInput);

      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg = BerechneBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg(ErbStInput.PersGgst);
      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg = BerechneBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg(ErbStInput);

      basisVerschonungsabschlag13aVerfuegung.Beg13aInlNoAntVerwaltVermBis20Verfueg = BerechneBeg13aInlNoAntVerwaltVermBis20Verfueg(ErbStInput.PersGgst);
      basisVerschonungsabschlag13aVerfuegung.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg = BerechneBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg(ErbStInput);

      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNoAntVerwaltVermBis20Verfueg = BerechneBeg13aEuewrNoAntVerwaltVermBis20Verfueg(ErbStInput.PersGgst);
      basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg = BerechneBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg(ErbStInput);

      // Because & binds tighter than ||, this reads as (not option) or (option and IsDKlausel),
      // which is true exactly when the 100 % option is off or IsDKlausel is set. Only the else
      // branch, option on and IsDKlausel off, excludes the Gr20BisKleiner90 categories.
      if (!erbStInput.IsOptionsantrag13a100Prozent
                  || erbStInput.IsOptionsantrag13a100Prozent & IsDKlausel)
      {
        // All eighteen category values count as favoured: the ten Bis20 and Grund values plus the
        // eight Gr20BisKleiner90 values.
        basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw =
          basisVerschonungsabschlag13aVerfuegung.Beg13aInlLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlGrundVerfueg.PVzgdSatVmBeg13aInlGrundSw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrGrundVerfueg.PVzgdSatVmBeg13aEuewrGrundSw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;

        // With no exclusion, the threshold sum equals the favoured total.
        basisVerschonungsabschlag13aVerfuegung.AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg = basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw;
        // Nothing is excluded by the option in this branch, so the excluded part is set to zero
        // explicitly.
        basisVerschonungsabschlag13aVerfuegung.PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw = decimal.Zero;
      }
      else
      {
        // With the 100 % option and no IsDKlausel, only the ten Bis20 and Grund values are
        // favoured; the eight Gr20BisKleiner90 values move into
        // PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw below.
        basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw =
          basisVerschonungsabschlag13aVerfuegung.Beg13aInlLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlGrundVerfueg.PVzgdSatVmBeg13aInlGrundSw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrGrundVerfueg.PVzgdSatVmBeg13aEuewrGrundSw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw
          + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw;

        // The threshold sum still covers all eighteen categories, so in this branch it equals the
        // favoured total plus the excluded part. For example, Bis20 and Grund values of 5,000,000
        // and Gr20 values of 2,000,000 give a favoured total of 5,000,000, an excluded part of
        // 2,000,000 and a threshold sum of 7,000,000.
        basisVerschonungsabschlag13aVerfuegung.AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg = basisVerschonungsabschlag13aVerfuegung.Beg13aInlLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aInlGrundVerfueg.PVzgdSatVmBeg13aInlGrundSw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrGrundVerfueg.PVzgdSatVmBeg13aEuewrGrundSw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aInlBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw
                                                                                                + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;

        // These are exactly the eight Gr20BisKleiner90 terms left out of the favoured total above.
        basisVerschonungsabschlag13aVerfuegung.PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw = basisVerschonungsabschlag13aVerfuegung.Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw
                                                                                                      + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw
                                                                                                      + basisVerschonungsabschlag13aVerfuegung.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw
                                                                                                      + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw
                                                                                                      + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
                                                                                                      + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
                                                                                                      + basisVerschonungsabschlag13aVerfuegung.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
                                                                                                      + basisVerschonungsabschlag13aVerfuegung.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;
      }

      // Both the disposal-side and acquisition-side bases are recorded together, along with the
      // input and the IsDKlausel flag that decided the branch.
      BerechneteWerteErbSt.AddBasisVerschonungsabschlag13aVerfuegungToHash(basisVerschonungsabschlag13aVerfuegung, basisVerschonungsabschlag13aErbanfall, erbStInput, IsDKlausel);

      return basisVerschonungsabschlag13aVerfuegung;
    }


    /// <summary>
    /// Takes the domestic farm value for the Bis20 band from the net-value results and records it.
    /// The value is copied only when the input has a positive ErbquoteZaehler; otherwise the
    /// property keeps whatever the new object starts with.
    /// </summary>
    internal ErbStBeg13aInlLufVerwaltVermBis20 BerechneBeg13aInlLufVerwaltVermBis20()
    {
      var beg13aInlLufVerwaltVermBis20 = new ErbStBeg13aInlLufVerwaltVermBis20();

      // A zero or negative ErbquoteZaehler skips the copy, so no farm value is carried into this
      // category.
      if (ErbStInput.ErbquoteZaehler > 0)
      {
        // Reads the precomputed value from BerechneteWerteReinwert, so the net-value calculation
        // must have run before this method.
        beg13aInlLufVerwaltVermBis20.Beg13aInlLufVerwaltVermBis20Sw = BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.InlLufVerwaltVermBis20OhneVzgdSatVmSw;
      }

      // Recorded even when the copy was skipped, so the logged result always exists.
      BerechneteWerteErbSt.AddBeg13aInlLufVerwaltVermBis20ToHash(beg13aInlLufVerwaltVermBis20);

      return beg13aInlLufVerwaltVermBis20;
    }
    #endregion


    #region 13a Stufe VI
    /// <summary>
    /// Grants the 13a relief of 85 % or 100 % on the favoured total when that total stays within
    /// 26,000,000, and zero relief above it. The favoured total is the acquisition and disposal
    /// totals plus the usufruct share, less summeDerVorwegabschlaege, unless the input carries a
    /// manual Vermoeg13a value. The rate and the threshold test read IsOptionsantrag13a100Prozent
    /// from the input object, and antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg is the
    /// threshold amount the caller supplies for the option case.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "IsOptionsantrag13a100Prozent")]
    public ErbStVerschonungsabschlag13a BerechneVerschonungsabschlag13a(
      ErbStInput erbStInput, ErbStBasisVerschonungsabschlag13aErbanfall basisVerschonungsabschlag13aErbanfall,
      ErbStBasisVerschonungsabschlag13aVerfuegung basisVerschonungsabschlag13aVerfuegung, ErbStNiessbrauchPersGes niessbrauchPersGes,
      bool IsDKlausel, decimal summeDerVorwegabschlaege, bool IsOptionsantrag13a100Prozent, decimal antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg)
    {
      // Each of these four objects is dereferenced in the sums below.
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(basisVerschonungsabschlag13aErbanfall, "basisVerschonungsabschlag13aErbanfall");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(basisVerschonungsabschlag13aVerfuegung, "basisVerschonungsabschlag13aVerfuegung");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStInput, "erbStInput");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(niessbrauchPersGes, "niessbrauchPersGes");

      var verschonungsabschlag13a = new ErbStVerschonungsabschlag13a();

      // Example: acquisition 10,000,000, disposal 3,000,000, usufruct share 500,000 and deductions
      // 1,000,000 give 12,500,000.
      verschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSw = basisVerschonungsabschlag13aErbanfall.PBeg13aVermoegenAusErbanfallSw
                                                                               + basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw
                                                                               + niessbrauchPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw
                                                                               - summeDerVorwegabschlaege;

      // The same sum without the prior deductions, 13,500,000 in the example above, is used only
      // as the denominator for the debt quotient.
      verschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege = basisVerschonungsabschlag13aErbanfall.PBeg13aVermoegenAusErbanfallSw
                                                                               + basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw
                                                                               + niessbrauchPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw;

      // GetValueOrDefault returns the manual Vermoeg13a value when one is set and the computed
      // total otherwise, so a manual entry replaces the computed figure entirely.
      verschonungsabschlag13a.PBeg13aVermoegenBMGSw = erbStInput.Vermoeg13a.GetValueOrDefault(verschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSw);
      // When Vermoeg13a is set, the denominator and the base are the same manual value; only when
      // it is unset do the two differ by the prior deductions.
      verschonungsabschlag13a.NennerFuerSchuldenquotient13a = erbStInput.Vermoeg13a.GetValueOrDefault(verschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege);

      // With the 100 % option the caller's threshold amount is tested, otherwise the base itself;
      // exactly 26,000,000 still qualifies because the test is <=.
      if (
              (ErbStInput.IsOptionsantrag13a100Prozent && antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg <= 26000000m) ||
              (!ErbStInput.IsOptionsantrag13a100Prozent && verschonungsabschlag13a.PBeg13aVermoegenBMGSw <= 26000000m)
         )
      {
        // With a manual base the rate depends only on the option flag, while without one
        // IsDKlausel also forces the 85 % rate.
        if (erbStInput.Vermoeg13a.HasValue)
        {
          if (erbStInput.IsOptionsantrag13a100Prozent)
          {
            // The rate is stored as display text with a leading space; the amount equals the full
            // base.
            verschonungsabschlag13a.ProzSatzBeguenstigung13a = " 100 %";
            verschonungsabschlag13a.PVerschonungsabschlag13aSw = verschonungsabschlag13a.PBeg13aVermoegenBMGSw;
          }
          else
          {
            verschonungsabschlag13a.ProzSatzBeguenstigung13a = " 85 %";
            // Math.Ceiling rounds the 85 % share up to a whole unit: a base of 1,000,001 gives
            // 850,000.85, stored as 850,001.
            verschonungsabschlag13a.PVerschonungsabschlag13aSw = Math.Ceiling(verschonungsabschlag13a.PBeg13aVermoegenBMGSw * 0.85m);
          }
        }
        else if (erbStInput.IsOptionsantrag13a100Prozent && !IsDKlausel)
        {
          // Without a manual base, 100 % applies only when the option is chosen and IsDKlausel is
          // not set, which matches the branch in which the disposal basis left out the
          // Gr20BisKleiner90 values.
          verschonungsabschlag13a.ProzSatzBeguenstigung13a = " 100 %";
          verschonungsabschlag13a.PVerschonungsabschlag13aSw = verschonungsabschlag13a.PBeg13aVermoegenBMGSw;
        }
        else
        {
          // Reached without a manual base when the option is off or IsDKlausel is set.
          verschonungsabschlag13a.ProzSatzBeguenstigung13a = " 85 %";
          verschonungsabschlag13a.PVerschonungsabschlag13aSw = Math.Ceiling(verschonungsabschlag13a.PBeg13aVermoegenBMGSw * 0.85m);
        }
      }
      else
      {
        // Above the threshold no 13a relief is granted here; the 13c and 28a steps handle those
        // amounts.
        verschonungsabschlag13a.PVerschonungsabschlag13aSw = decimal.Zero;
        verschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen = false;
      }

      // The flag is recomputed from the amount, so a base of zero or below counts as no relief
      // even when it stays within the threshold.
      if (verschonungsabschlag13a.PVerschonungsabschlag13aSw > decimal.Zero)
      {
        verschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen = true;
      }
      else
      {
        verschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen = false;
      }

      // Only a granted relief is recorded, so a zero result leaves no entry behind.
      if (verschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen)
      {
        BerechneteWerteErbSt.AddVerschonungsabschlag13aToHash(verschonungsabschlag13a, erbStInput);
      }

      return verschonungsabschlag13a;
    }
    #endregion


    #region 13c Stufe I
    /// <summary>
    /// Computes the reduced 13c rate for amounts above 26,000,000 and below 90,000,000: each full
    /// 750,000 above 26,000,000 removes one percentage point from the 85 % or 100 % rate. When a
    /// 13c application exists, the caller's threshold amount decides the band and the reduction,
    /// otherwise the favoured base does. Outside the band the result keeps only its base figures
    /// and no reduction is computed. For example, a value of 30,000,000 exceeds 26,000,000 by
    /// 4,000,000, which gives 5 points and a rate of 80 %.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public ErbStVerschonungsabschlag13cGrosserwerb BerechneVerschonungsabschlag13c(
      ErbStInput erbStInput, ErbStBasisVerschonungsabschlag13aErbanfall basisVerschonungsabschlag13aErbanfall,
      ErbStBasisVerschonungsabschlag13aVerfuegung basisVerschonungsabschlag13aVerfuegung, ErbStNiessbrauchPersGes niessbrauchPersGes,
      bool IsDKlausel, decimal summeDerVorwegabschlaege, decimal antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg)
    {
      // Each of these four objects is dereferenced in the sums below.
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(basisVerschonungsabschlag13aErbanfall, "basisVerschonungsabschlag13aErbanfall");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(basisVerschonungsabschlag13aVerfuegung, "basisVerschonungsabschlag13aVerfuegung");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStInput, "erbStInput");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(niessbrauchPersGes, "niessbrauchPersGes");

      var verschonungsabschlag13cGrosserwerb = new ErbStVerschonungsabschlag13cGrosserwerb();

      // Built exactly as in the 13a step, so both steps work from the same base for the same
      // input.
      verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenGesamtAutomatischErmitteltSw = basisVerschonungsabschlag13aErbanfall.PBeg13aVermoegenAusErbanfallSw
                                                                                          + basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw
                                                                                          + niessbrauchPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw
                                                                                          - summeDerVorwegabschlaege;

      verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege = basisVerschonungsabschlag13aErbanfall.PBeg13aVermoegenAusErbanfallSw
                                                                                                              + basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw
                                                                                                              + niessbrauchPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw;

      // A manual Vermoeg13a value replaces the computed base and is also used as the denominator
      // below.
      verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw = erbStInput.Vermoeg13a.GetValueOrDefault(verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenGesamtAutomatischErmitteltSw);
      verschonungsabschlag13cGrosserwerb.NennerFuerSchuldenquotient13c = erbStInput.Vermoeg13a.GetValueOrDefault(verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege);

      // Wenn ein 13c Antrag gestellt wurde
      if (erbStInput.IsAntrag13c)
      {
        // Both limits are exclusive: exactly 26,000,000 falls under 13a, and 90,000,000 or more
        // falls under the 28a needs test.
        if (antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg > 26000000m && antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg < 90000000m)
        {
          // The band is tested on the caller's amount, and the excess is also taken from that
          // amount, not from the base.
          verschonungsabschlag13cGrosserwerb.Den26MioUebersteigendenBetragSw = antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg - 26000000m;
          // Math.Floor counts only complete 750,000 steps: an excess of 4,000,000 gives 5.33,
          // stored as 5 points.
          verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte = Math.Floor(verschonungsabschlag13cGrosserwerb.Den26MioUebersteigendenBetragSw / 750000m);

          if (verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte > 85m)
          {
            if (erbStInput.IsOptionsantrag13a100Prozent)
            {
              verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte = 100m;
            }
            else
            {
              verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte = 85m;
            }
          }
          // The rate choice follows the 13a step: a manual base uses the option flag alone, and
          // without one IsDKlausel forces the 85 % rate.
          if (erbStInput.Vermoeg13a.HasValue)
          {
            if (erbStInput.IsOptionsantrag13a100Prozent)
            {
              // The rate is 100 minus the points, so 5 points give 95 and the display text " 95
              // %".
              verschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag = "100";
              verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c = 100m - verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte;
              verschonungsabschlag13cGrosserwerb.SProzSatzBeguenstigung13c = " " + verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c + " %";
              verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw = verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw
                                                                            * verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c
                                                                            / 100m;
            }
            else
            {
              verschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag = "85";
              // With 5 points the rate is 80, and a base of 30,000,000 gives 30,000,000 * 80 / 100
              // = 24,000,000, rounded up to a whole unit.
              verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c = 85m - verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte;
              verschonungsabschlag13cGrosserwerb.SProzSatzBeguenstigung13c = " " + verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c + " %";
              verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw = Math.Ceiling(verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw
                                                                                          * verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c
                                                                                          / 100m);
            }
          }
          else if (erbStInput.IsOptionsantrag13a100Prozent && !IsDKlausel)
          {
            verschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag = "100";
            verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c = 100m - verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte;
            verschonungsabschlag13cGrosserwerb.SProzSatzBeguenstigung13c = " " + verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c + " %";
            verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw = verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw
                                                                          * verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c
                                                                          / 100m;
          }
          else
          {
            // The fallback uses the 85 % scale, as in the 13a step, when there is no manual base
            // and either the option is off or IsDKlausel is set.
            verschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag = "85";
            verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c = 85m - verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte;
            verschonungsabschlag13cGrosserwerb.SProzSatzBeguenstigung13c = " " + verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c + " %";
            verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw = Math.Ceiling(verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw
                                                                                        * verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c
                                                                                        / 100m);
          }

          // Whatever part of the base is not covered by the relief, for example 30,000,000 -
          // 24,000,000 = 6,000,000.
          verschonungsabschlag13cGrosserwerb.BeguenstigtesVermoegen13aNachAbzug13c = verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw - verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw;

          // A zero or negative denominator skips the division and leaves the quotient as the new
          // object holds it.
          if (verschonungsabschlag13cGrosserwerb.NennerFuerSchuldenquotient13c > 0)
          {
            // Rounded to four places with midpoint away from zero: 6,000,000 / 32,000,000 =
            // 0.1875.
            verschonungsabschlag13cGrosserwerb.PQuotientFuerDenSchuldenabzug13cSw =
              Math.Round(verschonungsabschlag13cGrosserwerb.BeguenstigtesVermoegen13aNachAbzug13c / verschonungsabschlag13cGrosserwerb.NennerFuerSchuldenquotient13c, 4, MidpointRounding.AwayFromZero);
          }

          // Marking and recording depend on the IsAntrag13c property of ErbStInput, not on the
          // erbStInput parameter tested above.
          if (ErbStInput.IsAntrag13c)
          {
            verschonungsabschlag13cGrosserwerb.IsVerschonungsabschlag13cAnzusetzen = true;

            BerechneteWerteErbSt.AddVerschonungsabschlag13cGrosserwerbToHash(
              verschonungsabschlag13cGrosserwerb, erbStInput, antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg);
          }
        }
      }
      // Wenn kein 13c Antrag gestellt wurde
      else
      {
        // Without an application the band test uses the favoured base itself, again with both
        // limits exclusive.
        if (verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw > 26000000m && verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw < 90000000m)
        {
          // Example: a base of 41,000,000 exceeds the lower limit by 15,000,000, which gives
          // exactly 20 points.
          verschonungsabschlag13cGrosserwerb.Den26MioUebersteigendenBetragSw = verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw - 26000000m;
          verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte = Math.Floor(verschonungsabschlag13cGrosserwerb.Den26MioUebersteigendenBetragSw / 750000m);

          if (verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte > 85m)
          {
            if (erbStInput.IsOptionsantrag13a100Prozent)
            {
              verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte = 100m;
            }
            else
            {
              verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte = 85m;
            }
          }

          // Same rate selection as in the application branch, now driven by the points derived
          // from the base.
          if (erbStInput.Vermoeg13a.HasValue)
          {
            if (erbStInput.IsOptionsantrag13a100Prozent)
            {
              verschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag = "100";
              verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c = 100m - verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte;
              verschonungsabschlag13cGrosserwerb.SProzSatzBeguenstigung13c = " " + verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c + " %";
              verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw = verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw
                                                                            * verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c
                                                                            / 100m;
            }
            else
            {
              verschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag = "85";
              verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c = 85m - verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte;
              verschonungsabschlag13cGrosserwerb.SProzSatzBeguenstigung13c = " " + verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c + " %";
              verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw = Math.Ceiling(verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw
                                                                                          * verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c
                                                                                          / 100m);
            }
          }
          else if (erbStInput.IsOptionsantrag13a100Prozent && !IsDKlausel)
          {
            verschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag = "100";
            verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c = 100m - verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte;
            verschonungsabschlag13cGrosserwerb.SProzSatzBeguenstigung13c = " " + verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c + " %";
            verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw = verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw
                                                                          * verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c
                                                                          / 100m;
          }
          else
          {
            verschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag = "85";
            verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c = 85m - verschonungsabschlag13cGrosserwerb.KuerzungProzPunkte;
            verschonungsabschlag13cGrosserwerb.SProzSatzBeguenstigung13c = " " + verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c + " %";
            verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw = Math.Ceiling(verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw
                                                                                        * verschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c
                                                                                        / 100m);
          }

          // With 20 points on the 85 % scale the rate is 65, and 41,000,000 less its 26,650,000
          // relief leaves 14,350,000.
          verschonungsabschlag13cGrosserwerb.BeguenstigtesVermoegen13aNachAbzug13c = verschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw - verschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw;

          // The quotient is computed the same way and with the same zero guard as in the
          // application branch.
          if (verschonungsabschlag13cGrosserwerb.NennerFuerSchuldenquotient13c > 0)
          {
            verschonungsabschlag13cGrosserwerb.PQuotientFuerDenSchuldenabzug13cSw =
              Math.Round(verschonungsabschlag13cGrosserwerb.BeguenstigtesVermoegen13aNachAbzug13c / verschonungsabschlag13cGrosserwerb.NennerFuerSchuldenquotient13c, 4, MidpointRounding.AwayFromZero);
          }

          if (ErbStInput.IsAntrag13c)
          {
            verschonungsabschlag13cGrosserwerb.IsVerschonungsabschlag13cAnzusetzen = true;

            BerechneteWerteErbSt.AddVerschonungsabschlag13cGrosserwerbToHash(
              verschonungsabschlag13cGrosserwerb, erbStInput, antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg);
          }
        }
      }
      // Returned even when no band applied, so callers can always read the base figures.
      return verschonungsabschlag13cGrosserwerb;
    }
    #endregion


    #region 28a Stufe I
    /// <summary>
    /// Flags acquisitions whose favoured base reaches 90,000,000 for the relief-need test and
    /// records them. The base is built as in the 13a and 13c steps, or taken from a manual
    /// Vermoeg13a value. Below the limit the object is returned with only its two base figures set
    /// and nothing is recorded.
    /// </summary>
    public ErbStVerschonungsbedarfspruefung28a BerechneVerschonungsbedarfspruefung28a(
      ErbStInput erbStInput, ErbStBasisVerschonungsabschlag13aErbanfall basisVerschonungsabschlag13aErbanfall,
      ErbStBasisVerschonungsabschlag13aVerfuegung basisVerschonungsabschlag13aVerfuegung, ErbStNiessbrauchPersGes niessbrauchPersGes, decimal summeDerVorwegabschlaege)
    {
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(basisVerschonungsabschlag13aErbanfall, "basisVerschonungsabschlag13aErbanfall");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(basisVerschonungsabschlag13aVerfuegung, "basisVerschonungsabschlag13aVerfuegung");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStInput, "erbStInput");
      Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(niessbrauchPersGes, "niessbrauchPersGes");

      // Same sum as in the 13a and 13c steps: acquisition plus disposal plus usufruct share, less
      // prior deductions.
      var beg13aVermoegenGesamtAutomatischErmitteltSw = basisVerschonungsabschlag13aErbanfall.PBeg13aVermoegenAusErbanfallSw
                                                         + basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw
                                                         + niessbrauchPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw
                                                         - summeDerVorwegabschlaege;

      // Only the deducted total is needed here, since this step computes no debt quotient.
      decimal beg13aVermoegenBMGSw = erbStInput.Vermoeg13a.GetValueOrDefault(beg13aVermoegenGesamtAutomatischErmitteltSw);

      var verschonungsbedarfspruefung28a = new ErbStVerschonungsbedarfspruefung28a();

      verschonungsbedarfspruefung28a.PBeg13aVermoegenGesamtAutomatischErmitteltSw = beg13aVermoegenGesamtAutomatischErmitteltSw;
      verschonungsbedarfspruefung28a.PBeg13aVermoegenBMGSw = beg13aVermoegenBMGSw;

      // The test is inclusive, so exactly 90,000,000 is flagged; this is the amount at which the
      // band test without an application in the 13c step stops.
      if ((beg13aVermoegenBMGSw >= 90000000m))
      {
        verschonungsbedarfspruefung28a.IsVerschonungsbedarfspruefung28aAnzusetzen = true;
        BerechneteWerteErbSt.AddVerschonungsbedarfspruefung28aToHash(verschonungsbedarfspruefung28a, erbStInput);
      }

      // Below the limit the flag is never assigned and keeps the value of a freshly created
      // object.
      return verschonungsbedarfspruefung28a;
    }
    #endregion

    #endregion
  }
}
