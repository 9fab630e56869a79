/*
 * Data holders for the estate analysis. ErbfallBasisInput bundles three sub-inputs, and
 * BerechneteWerteNachlassanalyse carries the analysis totals plus one NachlassanalyseZeilenDaten
 * row. The many small Nachlass classes form value trees for assets and debts, where most
 * categories split into an Inl, an Euewr and an Ausl child referenced through interfaces, so any
 * implementation of those can be assigned. None of these classes computes anything: totals sit
 * beside their parts as independent values. The tree classes have no constructors, so their child
 * references stay null until the caller builds the tree from the leaves up.
 */
using System.Collections;
using Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp;
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;

namespace Torderel.DORVAFEN.Srv.Data
{
  /// <summary>
  /// The constructor creates all three sub-inputs, so a caller can write into nested fields right
  /// after construction. The public setters still allow replacing any of them, including with null.
  /// </summary>
  public class ErbfallBasisInput
  {
    public Torderel.DORVAFEN.Srv.Berechnung.Reinwert.ReinwertInput ReinwertInput { get; set; }
    public NachlassInput NachlassInput { get; set; }
    public Torderel.DORVAFEN.Srv.Zugewinn.ZugewinnInput ZugewinnInput { get; set; }

    public ErbfallBasisInput()
    {
      ReinwertInput = new Torderel.DORVAFEN.Srv.Berechnung.Reinwert.ReinwertInput ();
      NachlassInput = new NachlassInput ();
      ZugewinnInput = new Torderel.DORVAFEN.Srv.Zugewinn.ZugewinnInput();
    }
  }

  public class BerechneteWerteNachlassanalyse
  {
    public System.Collections.Hashtable BerechneteWerteHash { get; private set; }
    public System.Collections.Hashtable TabellenverweiseHash { get; private set; }

    /// <summary>
    /// All totals below are plain stored decimals that read 0 until assigned, and none is derived
    /// from another. For example, SummeErbteil, SummeVermaechtnis and SummeAuflagen are not added
    /// into SummeNachlassErwerb here.
    /// </summary>
    public decimal ZuVerteilNachlassNA { get; set; }
    public decimal NettowertNachlassVorZuwendungNA { get; set; }
    public decimal AndereNachlassErwerb { get; set; }
    public decimal SummeErbteil { get; set; }
    public decimal SummeVermaechtnis { get; set; }
    public decimal SummeAuflagen { get; set; }
    public decimal SummeNachlassErwerb { get; set; }
    public decimal PflichtErbersatz { get; set; }
    public decimal NachlZuzglGeltendGemPflichtteile { get; set; }
    public decimal NachlassFuerPflichtteilNA { get; set; }
    public decimal SummeAnteilRechnerisch { get; set; }
    public decimal SummePflichtteile { get; set; }
    public decimal SummePflichtErbersatz { get; set; }
    public decimal AndereErwerb { get; set; }
    public decimal SummeErwerb { get; set; }
    public decimal SummeAusserhalbNachlass { get; set; }
    public decimal SummeVersRenten { get; set; }
    public decimal SummeGesErwerb { get; set; }
    public decimal SummeErbSt { get; set; }
    public decimal NachlassNachTeilAnordnung { get; set; }
    public decimal NachlassNichtErteilt { get; set; }
    public decimal Ausgleichszahlung { get; set; }
    public decimal SummeTaErbteil { get; set; }
    public decimal SummeTaNachlass  { get; set; }
    public decimal SummeRestnachlass { get; set; }
    public decimal NachlassNichtVerteilt { get; set; }

    /// <summary>
    /// Only one row object, not a collection. It is created in the constructor and can be replaced
    /// through the public setter.
    /// </summary>
    public NachlassanalyseZeilenDaten ZeilenDaten { get; set; }

    public string MinimalResultAsMap { get; set; }

    [Torderel.Framework.ObjectBuilder.InjectionConstructor]
    public BerechneteWerteNachlassanalyse()
    {
      BerechneteWerteHash = new System.Collections.Hashtable();
      TabellenverweiseHash = new System.Collections.Hashtable();
      ZeilenDaten = new NachlassanalyseZeilenDaten();
    }
  }

  [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1708:IdentifiersShouldDifferByMoreThanCase")]
  public class NachlassanalyseZeilenDaten
  {
    public string Erwerber { get; set; }
    public Torderel.DORVAFEN.Basis.Definitions.Erbverteilungsverfahren ArtErbverteilungsverfahren { get; set; }  
    public bool IsPflichtverzicht { get; set; }  
    public bool IsAusschlagung { get; set; }
    public Torderel.DORVAFEN.Basis.Bruch AnzuwendendeQuote { get; set; }  
    public decimal ErwErbteil { get; set; }
    public decimal ErwerbAusAndereVermaechtnisse { get; set; }
    public decimal BelastungAusAndereVermaechtnisse { get; set; }
    public decimal ErwerbAusAuflagen { get; set; }
    public decimal BelastungAusAuflagen { get; set; }
    public decimal ErwErwerb { get; set; }
    public decimal ErwProzNachlass { get; set; }
    public Torderel.DORVAFEN.Basis.Definitions.ArtErbverzicht ArtErbverzicht { get; set; }  
    public decimal ErwerbAusSachvermaechtnissen { get; set; }
    public decimal SchuldenAusDirekterVerfuegungVmVw { get; set; }
    /// <summary>
    /// Held as ints next to the Bruch fields. Nothing here reduces the pair or rejects a 0
    /// denominator.
    /// </summary>
    public int ErbquoteZaehler { get; set; }
    public int ErbquoteNenner { get; set; }
   
    /// <summary>
    /// Pflichtquote is stored both as this Bruch and as the int pair PflichtquoteZaehler and
    /// PflichtquoteNenner. Assigning one does not update the other, so setting the pair to 1 and 8
    /// leaves Pflichtquote unchanged.
    /// </summary>
    public Torderel.DORVAFEN.Basis.Bruch Pflichtquote { get; set; }  
    public int PflichtquoteZaehler { get; set; }
    public int PflichtquoteNenner { get; set; }
    public decimal ErwErbteilRechnerisch { get; set; }
    public decimal ErwVermaechtnisOhneLast { get; set; }
    public decimal ErwAuflagenOhneLast { get; set; }
    public decimal ErwPflichtAnspruch { get; set; }
    public decimal ErwPflichtteilAbfindung { get; set; }
    public decimal ErwPflichtAnspruchRest { get; set; }
    public decimal GesamtVerteilungsUebersichtMitSchuld { get; set; }
    public decimal VersicherungenRentenStfreiStpflichtig { get; set; }
    public decimal PflichtteilAbfindung { get; set; }
    public decimal GueterTatsZugewinn { get; set; }
    public decimal SonstigerErwerb { get; set; }
    public decimal Aufwendungen { get; set; }
    public decimal NettoerwerbVW { get; set; }
    public decimal SteuerZuZahlenGerundet { get; set; }
    /// <summary>
    /// PAnteilAmNachlassVw also exists on PersZuwendBelastAnteilDesErwerbersAmNachlass. The two are
    /// separate properties, and neither class keeps them in step.
    /// </summary>
    public decimal PAnteilAmNachlassVw { get; set; }
    public decimal PErwerbAusVermaechtUndAuflagenVw { get; set; }
    public decimal PersoenlicheRenteEinzelerfassungVwMitHiBliBez { get; set; }
    public decimal PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez { get; set; }
    public decimal ErwTaErbteil { get; set; }
    public decimal ErwTeilungsanordnung { get; set; }
    public decimal ErwRestnachlass { get; set; }
    public decimal ErwAnspruch { get; set; }
  }

  /// <summary>
  /// Leaf value classes like this one each hold one or a few decimals behind an interface. This
  /// lets the category nodes type their children by interface and accept any implementation.
  /// </summary>
  public class NachlassAuflagen : INachlassAuflagen
  {
    public decimal AuflagenGesamtVw { get; set; }
  }

  public class NachlassAuslBetrieb : INachlassAuslBetrieb
  {
    public decimal AuslBetriebOhneVzgdSatVw { get; set; }
  }

  public class NachlassAuslGrund : INachlassAuslGrund
  {
    public decimal AuslGrundOhneVzgdSatVw { get; set; }
  }

  public class NachlassAuslLuf : INachlassAuslLuf
  {
    public decimal AuslLufOhneVzgdSatVw { get; set; }
  }

  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
  public class NachlassAuslNiNoAnt : INachlassAuslNiNoAnt
  {
    public decimal AuslNiNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassAuslNoAnt : INachlassAuslNoAnt
  {
    public decimal AuslNoAntOhneVzgdSatVw { get; set; }
  }

  /// <summary>
  /// Root of the asset tree. Unlike the category nodes, it references concrete classes, so only
  /// those types or their subclasses can be assigned, and every child is null until set.
  /// </summary>
  public class NachlassBerechneteWerteVermoegen : INachlassBerechneteWerteVermoegen
  {
    public NachlassLuf Luf { get; set; }
    public NachlassGrund Grund { get; set; }
    public NachlassBetrieb Betrieb { get; set; }
    public NachlassNiNoAnt NiNoAnt { get; set; }
    public NachlassNoAnt NoAnt { get; set; }
    public NachlassWertpapi Wertpapi { get; set; }
    /// <summary>
    /// GesamtwertDesVermoegens is stored next to the category nodes and is not computed from them
    /// here.
    /// </summary>
    public NachlassGesamtwertVerm GesamtwertDesVermoegens { get; set; }
  }

  /// <summary>
  /// Seven independent cost values. ErfassteErbfallkostenVw is not derived from the others in this
  /// class, and GrabpflegeGesamtVw and GrabpflegeKapitalisiertVw are kept as two separate values.
  /// </summary>
  public class NachlassBestattungskosten : INachlassBestattungskosten
  {
    public decimal BestattungskostenGesamtVw { get; set; }
    public decimal GrabdenkmalGesamtVw { get; set; }
    public decimal GrabpflegeGesamtVw { get; set; }
    public decimal GrabpflegeKapitalisiertVw { get; set; }
    public decimal NachlasskostenGesamtVw { get; set; }
    public decimal KostenersatzGesamtVw { get; set; }
    public decimal ErfassteErbfallkostenVw { get; set; }
  }

  /// <summary>
  /// Each category node splits into Inl, Euewr and Ausl children held by interface. A reader
  /// walking the tree must handle any of the three being null, since nothing here creates them.
  /// </summary>
  public class NachlassBetrieb : INachlassBetrieb
  {
    public INachlassInlBetrieb WerteInlBetrieb { get; set; }
    public INachlassEuewrBetrieb WerteEuewrBetrieb { get; set; }
    public INachlassAuslBetrieb WerteAuslBetrieb { get; set; }
  }

  public class NachlassErblasserschulden : INachlassErblasserschulden
  {
    public decimal ErblasserschuldenVw { get; set; }
  }

  public class NachlassEuewrBetrieb : INachlassEuewrBetrieb
  {
    public decimal EuewrBetriebOhneVzgdSatVw { get; set; }
  }

  public class NachlassEuewrGrund : INachlassEuewrGrund
  {
    public decimal EuewrGrundOhneVzgdSatVw { get; set; }
  }

  public class NachlassEuewrLuf : INachlassEuewrLuf
  {
    public decimal EuewrLufOhneVzgdSatVw { get; set; }
  }

  public class NachlassEuewrNiNoAnt : INachlassEuewrNiNoAnt
  {
    public decimal EuewrNiNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassEuewrNoAnt : INachlassEuewrNoAnt
  {
    public decimal EuewrNoAntOhneVzgdSatVw { get; set; }
  }

  /// <summary>
  /// Root of the debt tree. Grund, NiNoAnt and NoAnt debts use the same three-way split as the
  /// assets, while the remaining debt kinds are single flat values. Unlike the asset tree, there is
  /// no Luf, Betrieb or Wertpapi branch.
  /// </summary>
  public class NachlassGesamtwertDerErblasserschulden : INachlassGesamtwertDerErblasserschulden
  {
    public NachlassSchuldGrund SchuldGrund { get; set; }
    public NachlassSchuldNiNoAnt SchuldNiNoAnt { get; set; }
    public NachlassSchuldNoAnt SchuldNoAnt { get; set; }
    public NachlassSchuldAndBeweglKoerperlGgst SchuldAndBeweglKoerperlGgst { get; set; }
    public NachlassSchuldAndGgst1312 SchuldAndGgst1312 { get; set; }
    public NachlassSchuldSonstige SchuldSonstige { get; set; }
    public NachlassLasten Lasten { get; set; }
    public NachlassErblasserschulden Erblasserschulden { get; set; }
  }

  /// <summary>
  /// GesamtwertSchuldMitZuordnungVw and GesamtwertSchuldOhneZuordnungVw are two stored totals.
  /// Neither is computed from the other or from the debt tree.
  /// </summary>
  public class NachlassGesamtwertSchuld : INachlassGesamtwertSchuld
  {
    public decimal GesamtwertSchuldMitZuordnungVw { get; set; }
    public decimal GesamtwertSchuldOhneZuordnungVw { get; set; }
    public decimal VermaechtGesamtVw { get; set; }
    public decimal NVVw { get; set; }
  }

  public class NachlassGesamtwertVerm : INachlassGesamtwertVerm
  {
    public decimal UebrVermVw { get; set; }
    public decimal GesamtwertVermVw { get; set; }
  }

  public class NachlassGrund : INachlassGrund
  {
    public INachlassInlGrund WerteInlGrund { get; set; }
    public INachlassEuewrGrund WerteEuewrGrund { get; set; }
    public INachlassAuslGrund WerteAuslGrund { get; set; }
  }

  /// <summary>
  /// The class name contains Zugewinnausgleich, while the implemented interface is spelled
  /// INachlassGueterZugewnnausgleich. Code that refers to the interface must use that exact
  /// spelling.
  /// </summary>
  public class NachlassGueterZugewinnausgleich : INachlassGueterZugewnnausgleich
  {
    public decimal GueterZugewinnausgleichVw { get; set; }
  }

  /// <summary>
  /// Besides the ordinary value, this node carries AbfindBetriebOhneVzgdSatVw, which the Euewr and
  /// Ausl nodes lack. NachlassInlNiNoAnt has the matching extra field AbfindNiNoAntOhneVzgdSatVw.
  /// </summary>
  public class NachlassInlBetrieb : INachlassInlBetrieb
  {
    public decimal InlBetriebOhneVzgdSatVw { get; set; }
    public decimal AbfindBetriebOhneVzgdSatVw { get; set; }
  }

  public class NachlassInlGrund : INachlassInlGrund
  {
    public decimal InlGrundOhneVzgdSatVw { get; set; }
  }

  public class NachlassInlLuf : INachlassInlLuf
  {
    public decimal InlLufOhneVzgdSatVw { get; set; }
  }

  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
  public class NachlassInlNiNoAnt : INachlassInlNiNoAnt
  {
    public decimal InlNiNoAntOhneVzgdSatVw { get; set; }
    public decimal AbfindNiNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassInlNoAnt : INachlassInlNoAnt
  {
    public decimal InlNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassLasten : INachlassLasten
  {
    public decimal LastenOhneVzgdSatVw { get; set; }
  }

  public class NachlassLuf : INachlassLuf
  {
    public INachlassInlLuf WerteInlLuf { get; set; }
    public INachlassEuewrLuf WerteEuewrLuf { get; set; }
    public INachlassAuslLuf WerteAuslLuf { get; set; }
  }
  /// <summary>
  /// Stores the amount to distribute by share together with three further amounts. Nothing adds or
  /// subtracts them here, so each must be set on its own.
  /// </summary>
  public class NachlassNachErbquoteZuVerteilenderNachlass : INachlassNachErbquoteZuVerteilenderNachlass
  {
    public decimal Sachvermaecht { get; set; }
    public decimal AndVermaecht { get; set; }
    public decimal Auflagen { get; set; }
    public decimal NachErbquoteZuVerteilenderNachlassVw { get; set; }
  }

  public class NachlassNettowertDesNachlasses : INachlassNettowertDesNachlasses
  {
    public decimal NettowertDesNachlassesVw { get; set; }
  }

  public class NachlassNiNoAnt : INachlassNiNoAnt
  {
    public INachlassInlNiNoAnt WerteInlNiNoAnt { get; set; }
    public INachlassEuewrNiNoAnt WerteEuewrNiNoAnt { get; set; }
    public INachlassAuslNiNoAnt WerteAuslNiNoAnt { get; set; }
  }

  public class NachlassNoAnt : INachlassNoAnt
  {
    public INachlassInlNoAnt WerteInlNoAnt { get; set; }
    public INachlassEuewrNoAnt WerteEuewrNoAnt { get; set; }
    public INachlassAuslNoAnt WerteAuslNoAnt { get; set; }
  }

  public class NachlassPflichtteilsansprueche : INachlassPflichtteilsansprueche
  {
    public decimal PflichtteilsanspruecheGesamtVw { get; set; }
  }

  public class NachlassSachvermaecht : INachlassSachvermaecht
  {
    public decimal SachvermaechtGesamtVw { get; set; }
  }

  public class NachlassSchuldAndBeweglKoerperlGgst : INachlassSchuldAndBeweglKoerperlGgst
  {
    public decimal SchuldAndBeweglKoerperlGgstOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldAndGgst1312 : INachlassSchuldAndGgst1312
  {
    public decimal SchuldAndGgst1312OhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldAuslGrund : INachlassSchuldAuslGrund
  {
    public decimal SchuldAuslGrundOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldAuslNiNoAnt : INachlassSchuldAuslNiNoAnt
  {
    public decimal SchuldAuslNiNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldAuslNoAnt : INachlassSchuldAuslNoAnt
  {
    public decimal SchuldAuslNoAntOhneVzgdSatVw { get; set; }
  }
  public class NachlassSchuldEuewrGrund : INachlassSchuldEuewrGrund
  {
    public decimal SchuldEuewrGrundOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldEuewrNiNoAnt : INachlassSchuldEuewrNiNoAnt
  {
    public decimal SchuldEuewrNiNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldEuewrNoAnt : INachlassSchuldEuewrNoAnt
  {
    public decimal SchuldEuewrNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldGrund : INachlassSchuldGrund
  {
    public INachlassSchuldInlGrund WerteSchuldInlGrund { get; set; }
    public INachlassSchuldEuewrGrund WerteSchuldEuewrGrund { get; set; }
    public INachlassSchuldAuslGrund WerteSchuldAuslGrund { get; set; }
  }

  public class NachlassSchuldInlGrund : INachlassSchuldInlGrund
  {
    public decimal SchuldInlGrundOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldInlNiNoAnt : INachlassSchuldInlNiNoAnt
  {
    public decimal SchuldInlNiNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldInlNoAnt : INachlassSchuldInlNoAnt
  {
    public decimal SchuldInlNoAntOhneVzgdSatVw { get; set; }
  }

  public class NachlassSchuldNiNoAnt : INachlassSchuldNiNoAnt
  {
    public INachlassSchuldInlNiNoAnt WerteSchuldInlNiNoAnt { get; set; }
    public INachlassSchuldEuewrNiNoAnt WerteSchuldEuewrNiNoAnt { get; set; }
    public INachlassSchuldAuslNiNoAnt WerteSchuldAuslNiNoAnt { get; set; }
  }

  public class NachlassSchuldNoAnt : INachlassSchuldNoAnt
  {
    public INachlassSchuldInlNoAnt WerteSchuldInlNoAnt { get; set; }
    public INachlassSchuldEuewrNoAnt WerteSchuldEuewrNoAnt { get; set; }
    public INachlassSchuldAuslNoAnt WerteSchuldAuslNoAnt { get; set; }
  }

  public class NachlassSchuldSachvermaecht : INachlassSchuldSachvermaecht
  {
    public decimal SchuldSachvermaechtGesamtVw { get; set; }
  }

  public class NachlassSchuldSonstige : INachlassSchuldSonstige
  {
    public decimal SchuldSonstigeOhneVzgdSatVw { get; set; }
  }

  /// <summary>
  /// Wraps the preliminary net value one level deeper than NachlassNettowertDesNachlasses holds the
  /// final one. Readers must go through VorlNettowertDesNachlasses, which is null until assigned.
  /// </summary>
  public class NachlassVorlaeufigerNettowertDesNachlasses : INachlassVorlaeufigerNettowertDesNachlasses
  {
    public NachlassVorlNettowertDesNachlasses VorlNettowertDesNachlasses { get; set; }
  }

  public class NachlassVorlNettowertDesNachlasses : INachlassVorlNettowertDesNachlasses
  {
    public decimal VorlNettowertDesNachlassesVw { get; set; }
  }

  /// <summary>
  /// Unlike the other asset categories, securities hold Inl, Ausl and total as flat decimals with
  /// no Euewr part. The total is not derived: setting InlWertpapiOhneVzgdSatVw to 100 and
  /// AuslWertpapiOhneVzgdSatVw to 50 leaves WertpapiOhneVzgdSatVw at 0 until it is set itself.
  /// </summary>
  public class NachlassWertpapi : INachlassWertpapi
  {
    public decimal InlWertpapiOhneVzgdSatVw { get; set; }
    public decimal AuslWertpapiOhneVzgdSatVw { get; set; }
    public decimal WertpapiOhneVzgdSatVw { get; set; }
  }

  /// <summary>
  /// PNenner and PZaehler are decimals, unlike the int share pairs on the row classes. Moving a
  /// share from here into those int fields needs an explicit cast, which drops any fraction toward
  /// zero.
  /// </summary>
  public class PersZuwendBelastAnteilDesErwerbersAmNachlass : IPersZuwendBelastAnteilDesErwerbersAmNachlass
  {
    public decimal PNenner { get; set; }
    public decimal PZaehler { get; set; }
    public decimal PAnteilAmNachlassVw { get; set; }
    /// <summary>
    /// A separate copy of the value with the same name on
    /// NachlassNachErbquoteZuVerteilenderNachlass. Assigning one does not change the other.
    /// </summary>
    public decimal NachErbquoteZuVerteilenderNachlassVw { get; set; }
  }

  public class PersZuwendBelastAndereVermaechtnisseEinzelerf : IPersZuwendBelastAndereVermaechtnisseEinzelerf
  {
    public decimal PBelAndVermaechtVw { get; set; }
  }

  /// <summary>
  /// Groups five burden results, each typed as a concrete class and null until assigned. No total
  /// is computed across them here.
  /// </summary>
  public class PersZuwendBelastBerechneteWerteSchulden : IPersZuwendBelastBerechneteWerteSchulden
  {
    public PersZuwendBelastAndereVermaechtnisseEinzelerf AndereVermaechtnisseEinzelerf { get; set; }
    public PersZuwendBelastZuLeistendeAuflagen ZuLeistendeAuflagen { get; set; }
    public PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen GesamtSchuldenAusDirektenVerfuegungen { get; set; }
    public PersZuwendBelastGesamtwertBelVermaechtUndAuflagen GesamtwertBelVermaechtUndAuflagen { get; set; }
    public PersZuwendBelastErwerbAusVermaechtUndAuflagen ErwerbAusVermaechtUndAuflagen { get; set; }
  }
}
