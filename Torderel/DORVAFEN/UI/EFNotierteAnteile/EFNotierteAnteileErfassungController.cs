/*
 * The controller keeps no data of its own except the selected debt row, IdRecSet and the error
 * texts. Every other property reads and writes a shared MaskenDaten object that the parent work
 * item holds in its State under a string key, and each setter raises a change notification.
 * Setting Anzahl, BoersenkursNennwert or Paketzuschlag recomputes Steuerwert at once. The enabled
 * and visible flags are worked out on each read from three inputs: the debt list count, the
 * IsErmittlungNachBewG mode and the ArtLand value. The validation methods turn the results of a
 * lazily fetched service into error texts that the view reads.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.Srv.EFNotierteAnteile;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.UI.EFNotierteAnteile
{
  /// <summary>
  /// Implements the mask-data and common-data interfaces itself, so bindings see the same members
  /// that it forwards to MaskenDaten.
  /// </summary>
  public sealed class EFNotierteAnteileErfassungController : DORVAFENEinzelerfassungController, IEFNotierteAnteileErfassungMaskenDaten, IEFCommonData
  {
    /// <summary>
    /// Art des Gegenstandes des gebundenen Datensatzes.
    /// </summary>
    public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
    {
      get { return this.MaskenDaten.ArtGegenstand; }
    }

    #region Internal Services/Classes

    /// <summary>
    /// Cache that ValidationService fills on first use.
    /// </summary>
    private IEFNotierteAnteileValidation validationService;

    #endregion Internal Services/Classes

    #region Stated MaskenDaten, die EFNotierteAnteile-Klasse

    public IEFNotierteAnteileErfassungMaskenDaten MaskenDaten
    {
      get
      {
        // The State lookup runs on every access, and nothing is cached. The `as` cast yields null
        // when the entry is missing or has another type, and then every forwarding member throws a
        // NullReferenceException.
        return WorkItem.Parent.State["DORVAFEN.State.EFNotierteAnteileErfassungMaskenDaten"] as IEFNotierteAnteileErfassungMaskenDaten;
      }
    }
    #endregion  Stated MaskenDaten

    #region WorkItem Services

    public IEFNotierteAnteileValidation ValidationService
    {
      get
      {
        // Looks the service up only while the cache is empty. If Get returns null, the lookup runs
        // again on the next access.
        if (validationService == null)
        {
          validationService = WorkItem.Services.Get<IEFNotierteAnteileValidation>();
        }
        return validationService;
      }
    }

    /// <summary>
    /// Each of the three input setters replaces this with a fresh instance before using it.
    /// </summary>
    private IEFNotierteAnteileBerechnung BerechnungNotierteAnteile { get; set; }


    #endregion WorkItem Services

    #region UI - Properties


    /// <summary>
    /// All debt-field flags are true exactly when the list holds at least one row. Nothing raises a
    /// change for them directly; they are refreshed through the all-properties notification that
    /// the SelectedSchuldenZeile setter sends.
    /// </summary>
    public bool TxtBezeichnungSchuldenEnabled
    {
      get
      {
        return MaskenDaten.GetSchuldenListe().Count > 0;
      }
    }
    public bool TxtBeschreibungSchuldenEnabled
    {
      get
      {
        return MaskenDaten.GetSchuldenListe().Count > 0;
      }
    }

    public bool TxtGlaeubigerEnabled
    {
      get
      {
        return MaskenDaten.GetSchuldenListe().Count > 0;
      }
    }

    public bool TxtVerkehrswertSchuldenEnabled
    {
      get
      {
        return MaskenDaten.GetSchuldenListe().Count > 0;
      }
    }

    public bool LbBezeichnungSchuldenEnabled
    {
      get
      {
        return MaskenDaten.GetSchuldenListe().Count > 0;
      }
    }
    public bool LbBeschreibungSchuldenEnabled
    {
      get
      {
        return MaskenDaten.GetSchuldenListe().Count > 0;
      }
    }

    public bool LbGlaeubigerEnabled
    {
      get
      {
        return MaskenDaten.GetSchuldenListe().Count > 0;
      }
    }

    public bool LbVerkehrswertSchuldenEnabled
    {
      get
      {
        return MaskenDaten.GetSchuldenListe().Count > 0;
      }
    }
    /// <summary>
    /// The manual Steuerwert field is enabled only outside the BewG mode, and the count, price and
    /// surcharge controls only inside it. So exactly one way of entering the tax value is editable
    /// at any time.
    /// </summary>
    public bool TxtSteuerwertEnabled
    {
      get
      {
        return !IsErmittlungNachBewG;
      }
    }
    public bool BtnWRSteuerwertEnabled
    {
      get
      {
        return !IsErmittlungNachBewG;
      }
    }
    public bool LbAnzahlEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool TxtAnzahlEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool LbBoersenkursNennwertEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool TxtBoersenkursNennwertEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool LbPaketzuschlagEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool TxtPaketzuschlagEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool BtnWRBoersenkursNennwertEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool LbMultiplikatorzeichenEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool LbPluszeichenEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }
    public bool LbProzentzeichenEnabled
    {
      get
      {
        return IsErmittlungNachBewG;
      }
    }

    /// <summary>
    /// True for Inland and InlandMitEWR; every other ArtLand value hides the 13b option.
    /// </summary>
    public bool LbBeguenstigungNach13bVisible
    {
      get
      {
        return ArtLandNotierteAnteile == ArtLand.Inland || ArtLandNotierteAnteile == ArtLand.EUEWRLand;
      }
    }

    public bool BeguenstigungNach13bVisible
    {
      get
      {
        return ArtLandNotierteAnteile == ArtLand.Inland || ArtLandNotierteAnteile == ArtLand.EUEWRLand;
      }
    }

    /// <summary>
    /// The view reads these texts. Only the refresh methods assign them.
    /// </summary>
    internal string BezeichnungError { get; private set; }
    internal string VerkehrswertError { get; private set; }
    internal string SteuerwertError { get; private set; }
    internal string AnzahlError { get; private set; }
    internal string BoersenkursNennwertError { get; private set; }
    internal string VerkehrswertSteuerwertWarning { get; private set; }


    /// <summary>
    /// Switching the mode does not recompute or clear Steuerwert. It only changes the enabled flags
    /// and which fields RefreshErrorWarningInfoProviderMessages checks.
    /// </summary>
    public bool IsErmittlungNachBewG
    {
      get
      {
        return MaskenDaten.IsErmittlungNachBewG;
      }
      set
      {
        MaskenDaten.IsErmittlungNachBewG = value;
        OnPropertyChanged("IsErmittlungNachBewG");
      }
    }

    #endregion UI - Properties

    #region Dataelements

    public int IdGegenstand
    {
      get
      {
       return MaskenDaten.IdGegenstand;
      }
      set
      {
        MaskenDaten.IdGegenstand = value;
        OnPropertyChanged("IdGegenstand");
      }
    }

    /// <summary>
    /// Kept on the controller, unlike the other identifiers, which forward to MaskenDaten.
    /// </summary>
    public int IdRecSet { get; set; }

    [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
    [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
    public string Bezeichnung
    {
      get
      {
        return MaskenDaten.Bezeichnung;
      }
      set
      {
        MaskenDaten.Bezeichnung = value;
        OnPropertyChanged("Bezeichnung");
        // Bezeichnung is the only header field whose setter also calls FireEnableListButtons,
        // after its own notification.
        FireEnableListButtons();
      }
    }

    public bool IsDirty { get; set; }

    [Dataelement(30012, "Torderel.DORVAFEN.DEProjectInventory")]
    [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
    public ArtLand ArtLandNotierteAnteile
    {
      get
      {
        return MaskenDaten.ArtLandNotierteAnteile;
      }
      set
      {
        MaskenDaten.ArtLandNotierteAnteile = value;
        OnPropertyChanged("ArtLandNotierteAnteile");
      }
    }
    public bool IsBeguenstNach13b
    {
      get
      {
        return MaskenDaten.IsBeguenstNach13b;
      }
      set
      {
        MaskenDaten.IsBeguenstNach13b = value;
        OnPropertyChanged("IsBeguenstNach13b");
      }
    }
    [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
    [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
    public decimal? Steuerwert
    {
      get
      {
        return MaskenDaten.Steuerwert;
      }
      set
      {
        MaskenDaten.Steuerwert = value;
        OnPropertyChanged("Steuerwert");
      }
    }

    [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
    [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
    public decimal? Verkehrswert
    {
      get
      {
        return MaskenDaten.Verkehrswert;
      }
      set
      {
        MaskenDaten.Verkehrswert = value;
        OnPropertyChanged("Verkehrswert");
      }
    }

    [Dataelement(30054, "Torderel.DORVAFEN.DEProjectInventory")]
    [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
    public decimal? Anzahl
    {
      get
      {
        return MaskenDaten.Anzahl;
      }
      set
      {
        // MaskenDaten is written before the calculation runs, so the calculation sees the new
        // count together with the stored price and surcharge.
        BerechnungNotierteAnteile = new EFNotierteAnteileBerechnung();
        MaskenDaten.Anzahl = value;
        OnPropertyChanged("Anzahl");
        // The assignment goes through the Steuerwert property. Any value typed in earlier is
        // overwritten, and a Steuerwert notification follows the Anzahl one.
        Steuerwert = BerechnungNotierteAnteile.GetErmittlungNachBewG(MaskenDaten.Anzahl, MaskenDaten.BoersenkursNennwert, MaskenDaten.Paketzuschlag);
      }
    }

    [Dataelement(30054, "Torderel.DORVAFEN.DEProjectInventory")]
    [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
    public decimal? BoersenkursNennwert
    {
      get
      {
        return MaskenDaten.BoersenkursNennwert;
      }
      set
      {
        // Same order as in Anzahl: store the value, notify, then recompute Steuerwert from all
        // three stored inputs.
        BerechnungNotierteAnteile = new EFNotierteAnteileBerechnung();
        MaskenDaten.BoersenkursNennwert = value;
        OnPropertyChanged("BoersenkursNennwert");
        Steuerwert = BerechnungNotierteAnteile.GetErmittlungNachBewG(MaskenDaten.Anzahl, MaskenDaten.BoersenkursNennwert, MaskenDaten.Paketzuschlag);
      }
    }

    [Dataelement(30053, "Torderel.DORVAFEN.DEProjectInventory")]
    [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
    public decimal? Paketzuschlag
    {
      get
      {
        return MaskenDaten.Paketzuschlag;
      }
      set
      {
        // The surcharge takes part in the same recomputation as count and price, so changing any
        // one of the three refreshes Steuerwert.
        BerechnungNotierteAnteile = new EFNotierteAnteileBerechnung();
        MaskenDaten.Paketzuschlag = value;
        OnPropertyChanged("Paketzuschlag");
        Steuerwert = BerechnungNotierteAnteile.GetErmittlungNachBewG(MaskenDaten.Anzahl, MaskenDaten.BoersenkursNennwert, MaskenDaten.Paketzuschlag);
      }
    }
    /// <summary>
    /// Returns the list object held by MaskenDaten, so adding or removing rows here changes the
    /// shared data. BindingList raises ListChanged for those changes.
    /// </summary>
    public BindingList<EFNotierteAnteileSchuldenZeile> GetSchuldenListe()
    {
      return MaskenDaten.GetSchuldenListe();
    }

    [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
    [TypeConverter(typeof(DataelementValueTypeConverter))]
    public string Glaeubiger
    {
      get
      {
        // The getter tolerates having no selection. The setter requires a selected row.
        if (SelectedSchuldenZeile != null)
        {
          return SelectedSchuldenZeile.Glaeubiger;
        }
        return null;
      }
      set
      {
        SelectedSchuldenZeile.Glaeubiger = value;
        OnPropertyChanged("Glaeubiger");
      }
    }
    #endregion Dataelements

    #region Methods without Dataelements

    /// <summary>
    /// With clear, all six texts are emptied. Otherwise Bezeichnung and Verkehrswert are always
    /// checked, and then only the fields of the current mode. Texts of the other mode and the
    /// warning keep their last value until a clearing call.
    /// </summary>
    internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
    {
      if (clear)
      {
        BezeichnungError = string.Empty;
        SteuerwertError = string.Empty;
        VerkehrswertError = string.Empty;
        AnzahlError = string.Empty;
        BoersenkursNennwertError = string.Empty;
        VerkehrswertSteuerwertWarning = string.Empty;
      }
      else
      {
        BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
        VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert);
        if (MaskenDaten.IsErmittlungNachBewG)
        {
          // Count and price go through VerkehrswertErrorText, the same check used for the market
          // value.
          AnzahlError = ValidationService.VerkehrswertErrorText(MaskenDaten.Anzahl);
          BoersenkursNennwertError = ValidationService.VerkehrswertErrorText(MaskenDaten.BoersenkursNennwert);
        }
        else
        {
          SteuerwertError = ValidationService.SteuerwertErrorText(MaskenDaten.Steuerwert);
        }
      }
    }

    internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
    {
      // The strings are only the field texts used as the condition; the value copied is always
      // Steuerwert. For example, source "1200" with an empty target copies the value, while source
      // "1200" with target "900" leaves Verkehrswert unchanged.
      if (!string.IsNullOrWhiteSpace(vonEingabefeld) && string.IsNullOrWhiteSpace(nachEingabefeld))
      {
        Verkehrswert = Steuerwert;
      }
    }

    #endregion Methods without Dataelements

    #region Schulden

    #region Dataelements

    /// <summary>
    /// The selection is mirrored into the parent State so that other parts of the work item can
    /// read it. The empty property name tells bindings that every property changed, which refreshes
    /// the debt fields and all enabled flags.
    /// </summary>
    public EFNotierteAnteileSchuldenZeile SelectedSchuldenZeile
    {
      get
      {
        return selectedSchuldenZeile;
      }
      set
      {
        selectedSchuldenZeile = value;
        WorkItem.Parent.State["DORVAFEN.State.EFSelectedSchuldenzeile"] = selectedSchuldenZeile;
        OnPropertyChanged("");
      }
    }
    private EFNotierteAnteileSchuldenZeile selectedSchuldenZeile;

    /// <summary>
    /// Like the other debt fields, this reads null without a selection and requires one for
    /// writing.
    /// </summary>
    [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
    [TypeConverter(typeof(DataelementValueTypeConverter))]
    public string BezeichnungSchuld
    {
      get
      {
        if (SelectedSchuldenZeile != null)
        {
          return SelectedSchuldenZeile.Bezeichnung;
        }
        return null;
      }
      set
      {
        SelectedSchuldenZeile.Bezeichnung = value;
        OnPropertyChanged("BezeichnungSchuld");
      }
    }

    [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
    [TypeConverter(typeof(DataelementValueTypeConverter))]
    public string BeschreibungSchuld
    {
      get
      {
        if (SelectedSchuldenZeile != null)
        {
          return SelectedSchuldenZeile.BeschreibungSchulden;
        }
        return null;
      }
      set
      {
        SelectedSchuldenZeile.BeschreibungSchulden = value;
        OnPropertyChanged("BeschreibungSchuld");
      }
    }

    [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
    [TypeConverter(typeof(DataelementValueTypeConverter))]
    public string GlaeubigerSchuld
    {
      get
      {
        if (SelectedSchuldenZeile != null)
        {
          return SelectedSchuldenZeile.Glaeubiger;
        }
        return null;
      }
      set
      {
        SelectedSchuldenZeile.Glaeubiger = value;
        OnPropertyChanged("GlaeubigerSchuld");
      }
    }

    /// <summary>
    /// The value lives on the selected row, not in MaskenDaten, so switching the selection switches
    /// what this shows.
    /// </summary>
    [Dataelement(30014, "Torderel.DORVAFEN.DEProjectInventory")]
    [TypeConverter(typeof(DataelementValueTypeConverter))]
    public decimal? VerkehrswertSchuld
    {
      get
      {
        if (SelectedSchuldenZeile != null)
        {
          return SelectedSchuldenZeile.Verkehrswert;
        }
        return null;
      }
      set
      {
        SelectedSchuldenZeile.Verkehrswert = value;
        OnPropertyChanged("VerkehrswertSchuld");
      }
    }

    public int IdGegenstandSchuld
    {
      get
      {
        // Reads the backing field without a null check, so a row must be selected.
        return selectedSchuldenZeile.IdGegenstand;
      }
      set
      {
        SelectedSchuldenZeile.IdGegenstand = value;
        OnPropertyChanged("IdGegenstandSchuld");
      }
    }

    #endregion Dataelements

    #region UI - Properties

    /// <summary>
    /// Copy and delete are enabled once the list is non-empty; the flags do not depend on whether a
    /// row is selected.
    /// </summary>
    public bool BtnDuplizierenSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }

    public bool BtnLoeschenSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }

    public bool TxtBezeichnungSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }
    public bool TxtBeschreibungSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }

    public bool TxtAnteilZaehlerSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }

    public bool TxtAnteilNennerSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }

    public bool TxtGlaeubigerSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }

    public bool TxtNennwertSchuldSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }

    public bool TxtWohnteilBetriebswohnungSchuldEnabled
    {
      get
      {
        return GetSchuldenListe().Count > 0;
      }
    }

    /// <summary>
    /// Visible only for Inland, unlike the 13b option, which also shows for InlandMitEWR.
    /// </summary>
    public bool LbWohnteilBetriebswohnungSchuldVisible
    {
      get
      {
        return MaskenDaten.ArtLandNotierteAnteile == ArtLand.Inland;
      }
    }

    public bool TxtWohnteilBetriebswohnungSchuldVisible
    {
      get
      {
        return MaskenDaten.ArtLandNotierteAnteile == ArtLand.Inland;
      }
    }

    #endregion UI - Properties

    #region Methods without Dataelements

    internal void NeueSchuldenZeileEinfuegen()
    {
      // Appends an empty row but does not select it, so the debt field properties keep showing the
      // previous selection.
      GetSchuldenListe().Add(new EFNotierteAnteileSchuldenZeile());
    }

    internal void Duplizieren()
    {
      // The check rules out an empty list and a missing selection. The copy is taken from
      // SelectedSchuldenZeile.
      if (GetSchuldenListe().Count != 0 && SelectedSchuldenZeile != null)
      {
        EFNotierteAnteileSchuldenZeile schulden = EFNotierteAnteileSchuldenZeile.CreateCopy(SelectedSchuldenZeile);
        // Resets both identifiers to -1 and clears the change date, so the copy carries none of
        // the source row's identity or timestamp.
        schulden.IdGegenstand = -1;
        schulden.IdRecSet = -1;
        schulden.DatAenderung = null;
        GetSchuldenListe().Add(schulden);
      }
    }

    internal void ZeileLoeschen()
    {
      if (GetSchuldenListe().Count > 0)
      {
        // BindingList.Remove returns false without throwing when the item is absent. Clearing the
        // selection afterwards sends the all-properties notification and publishes null to State.
        GetSchuldenListe().Remove(SelectedSchuldenZeile);
        SelectedSchuldenZeile = null;
      }
    }

    internal string BezeichnungSchuldError { get; set; }

    internal string VerkehrswertSchuldError { get; set; }
    internal string WertWohnteilBetriebswohnungSchuldGroesserVerkehrswertSchuldError { get; set; }

    internal string AnteilSchuldError { get; set; }

    internal DORVAFENValidationResult SchuldenIsValid()
    {
      // Validates only the selected row, not the whole list.
      return ValidationService.SchuldenzeileIsValid(SelectedSchuldenZeile);
    }

    internal void RefreshSchuldenErrorProviderMessages(bool clear = false)
    {
      //Hier müssen eventuelle neue ItemErrors insgesamt gelöscht werden
      if (clear)
      {
        BezeichnungSchuldError = string.Empty;
        VerkehrswertSchuldError = string.Empty;
        AnteilSchuldError = string.Empty;
        WertWohnteilBetriebswohnungSchuldGroesserVerkehrswertSchuldError = string.Empty;
        return;
      }
      // Without a selection, the earlier texts stay as they were.
      if (SelectedSchuldenZeile == null)
      {
        return;
      }
      // Only the name and value texts are recomputed here. AnteilSchuldError and the Wohnteil text
      // change only through a clearing call.
      BezeichnungSchuldError = ValidationService.BezeichnungErrorText(SelectedSchuldenZeile.Bezeichnung);
      VerkehrswertSchuldError = ValidationService.VerkehrswertErrorText(SelectedSchuldenZeile.Verkehrswert);
    }

    #endregion Methods without Dataelements

    #endregion Schulden
  }
}
