/*
 * Defines the COM-visible contract through which the desktop client starts framework
 * initialization, informational screens and the calculations. It carries no InterfaceType
 * attribute, so COM exposes it as a dual interface, and early-bound callers depend on the
 * declaration order of its members. The calculation methods return an int and report through
 * trailing out parameters: a result code, a map of values as a string and a file path. The
 * SuppressMessage MessageId values are zero-based parameter positions and mark exactly those out
 * parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Torderel.DORVAFEN.Srv.Interop
{
  /// <summary>
  /// C# counterpart to client COM interface ICalculationClient.
  /// </summary>
  [ComVisible(true)]
  public interface IDorvafenCalculations
  {
    /// <summary>
    /// Declared first, so it takes the first slot of the interface. Inserting or reordering members
    /// here or below shifts the slots that compiled clients call.
    /// </summary>
    int InitTorderelFramework();

    /// <summary>
    /// These three members take no input and return nothing, so a caller receives no status from
    /// them.
    /// </summary>
    void StartServiceTAN();
    void StartServicekontakt();
    void StartImpressum();

    #region Planfall
    /// <summary>
    /// For StartReinwert, positions 6, 7 and 8 are resultCode, resultWerteMap and resultFilepath.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "7#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "6#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    int StartReinwert(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Same parameter shape as StartReinwert. The order of the attributes does not matter, because
    /// each one names its own position.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "7#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "6#")]
    int StartNachlass(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// The added idPerson and idAnkerperson shift the out parameters to positions 8, 9 and 10.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    int StartErbSt(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 idPerson, Int32 idAnkerperson, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Same eleven-parameter shape as StartErbSt, with out parameters at 8 to 10.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    int StartSchenkSt(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 idPerson, Int32 idAnkerperson, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Takes the same person pair as StartErbSt, so its outs also sit at 8 to 10.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    int StartZugewinn(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 idPerson, Int32 idAnkerperson, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Matches the StartErbSt layout, so callers pass both person ids before isSilent.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    int StartPersZuwendungBelastung(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 idPerson, Int32 idAnkerperson, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Same layout with outs at 8 to 10. The attribute list names them in a different order, which
    /// has no effect.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    int StartErbStBelastungFreibetraege(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 idPerson, Int32 idAnkerperson, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Mirrors StartErbStBelastungFreibetraege parameter for parameter.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    int StartSchenkStBelastungFreibetraege(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 idPerson, Int32 idAnkerperson, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Also takes both person ids, so its outs are at 8 to 10.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    int StartBelastungsvergleich(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 idPerson, Int32 idAnkerperson, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Takes only idAnkerperson and no idPerson, so the out parameters move down to positions 7, 8
    /// and 9.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "7#")]
    int StartNachlassanalyse(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 idVorgang, Int32 idAnkerperson, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);

    #endregion Planfall

    #region Vorabberechnung
    /// <summary>
    /// Takes no data path and no internal ids. The client is given by mandantNummer and
    /// mandantName, and wertEingaben and notiz are passed as strings, so the outs sit at 6 to 8.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "7#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "6#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    int StartBerechnungSchenkStVorab(string currentUserMdtPath, Int32 mandantNummer, string mandantName, string wertEingaben, string notiz, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Same parameters as StartBerechnungSchenkStVorab, in the same order.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "7#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "6#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    int StartBerechnungErbStVorab(string currentUserMdtPath, Int32 mandantNummer, string mandantName, string wertEingaben, string notiz, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    #endregion Vorabberechnung

    #region Wertbegünstigung
    /// <summary>
    /// Here artGegenstand comes before idVermoegen and idGegenstand, which a positional caller must
    /// keep. The outs resultCode, resultWerteMap and resultFilepath are at 8, 9 and 10.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "11#")]
    int StartBeg13abUnternehmensVermEUGmbH(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 artGegenstand, Int32 idVermoegen,Int32 idGegenstand, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// Same parameter list and order as StartBeg13abUnternehmensVermEUGmbH, with outs at 8 to 10.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
    int StartUebergabeDds(string currentDataPath, string currentUserMdtPath, Int32 idMandantIntern, Int32 idPlanfall, Int32 artGegenstand, Int32 idVermoegen, Int32 idGegenstand, Int32 isSilent, out Int32 resultCode, out string resultWerteMap, out string resultFilepath);
    /// <summary>
    /// This is the only member without isSilent and without the three result outs. Inputs include
    /// eingaben, datAenderung and version as strings plus an int readORwrite, and it returns one
    /// string, geleseneEingaben, at position 11.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "11#")]
    int StartReadWriteBeg13abUnternehmensVermEUGmbH(string currentDataPath, string currentUserMdtPath,Int32 idMandantIntern, Int32 idPlanfall, Int32 idVermoegen, Int32 idBegUnternehmensvermoegen, Int32 artGegenstand, string eingaben, string datAenderung, string version, Int32 readORwrite, out string geleseneEingaben);
  
    #endregion Wertbegünstigung
  }
}
