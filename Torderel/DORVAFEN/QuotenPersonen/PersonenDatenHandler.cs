/*
 * Loads and saves a client's persons, their properties, their relation to the plan case's anchor
 * person and their parent and spouse links, and runs the quota calculation on the form data.
 * InitContext must run first: it opens the connection and stores the client, plan case and process
 * ids, and the private accessors throw InvalidDataException while client or plan case still hold
 * -1. ReadPersonen builds one QuotenPerson per person row and fills it from the properties and
 * anchor-relation rows. FillMaskenDaten then adds the family relations and the distribution
 * method. All writes go through UpdatePerson, which writes the person row, then the properties,
 * the anchor relation and the family relation in that order; InsertPerson and DeletePerson run
 * their writes in one transaction each.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Globalization;
  using System.IO;
  using System.Windows.Forms;
  using Torderel.DORVAFEN.Basis;
  using Torderel.DORVAFEN.Basis.Definitions;
  using Torderel.DORVAFEN.Srv.Data;
  using Torderel.DORVAFEN.Srv.Interface;
  using Torderel.Framework.PlugInModel;
  using Torderel.Framework.PresentationModel;
  using Torderel.Framework.ServiceModel;
  using Torderel.DORVAFEN.Srv.Data.TransportData;
  using Torderel.Framework.Diagnostics;

  /// <summary>
  /// Die Klasse PersonenDatenHandler erbt von UIWorkItem und ist für die Anbindung des Bussinesslayers an das Framework zuständig.
  /// </summary>
  [Service(typeof(IPersonenDatenHandler))]
  public class PersonenDatenHandler : UIWorkItem, IPersonenDatenHandler
  {
    #pragma warning disable 169
    /// <summary>
    /// IERXDataManager ist eine Variable auf das DataLayer und wird über die ServiceDependencyAttribute
    /// vom Framework initialisiert.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
    private readonly IERXDataManager dataManager;
    #pragma warning restore 169

    /// <summary>
    /// Client id for every query; -1 until InitContext sets it, and MandantIntern() refuses to
    /// return -1.
    /// </summary>
    private Int32 mandantIntern;

    /// <summary>
    /// Plan case id; it uses the same -1 marker and is checked by IdPlanfall().
    /// </summary>
    private Int32 idPlanfall;

    /// <summary>
    /// Process id; it starts at -1 like the others, but IdVorgang() returns it unchecked.
    /// </summary>
    private Int32 idVorgang;

    /// <summary>
    /// All three ids start at -1, so any call that needs a client or plan case fails until
    /// InitContext has run.
    /// </summary>
    public PersonenDatenHandler([ServiceDependency] IERXDataManager dataManager)
    {
      this.dataManager = dataManager;
      mandantIntern = -1;
      idPlanfall = -1;
      idVorgang = -1;
    }

    [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "MandantIntern")]
    private Int32 MandantIntern()
    {
      // -1 is the unset marker from the constructor; throwing here stops queries against a client
      // that was never chosen.
      if (mandantIntern == -1)
      {
        throw new InvalidDataException("MandantIntern");
      }

      return mandantIntern;
    }

    [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "IdPLanfall")]
    private Int32 IdPlanfall()
    {
      // Same rule as MandantIntern: -1 means no plan case has been set.
      if (idPlanfall == -1)
      {
        throw new InvalidDataException("IdPLanfall");
      }

      return idPlanfall;
    }

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private Int32 IdVorgang()
    {
      // There is no marker check here, so -1 reaches the data manager unchanged.
      return idVorgang;
    }

    private void InitConnection(String thisDataPath)
    {
      // Opens the data manager's connection for the given path with fixed further arguments; every
      // data access below depends on it.
      dataManager.InitConnection(thisDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
    }

    public void InitContext(String dataPath, Int32 idMandantIntern, Int32 currentIdPlanfall, Int32 currentIdVorgang)
    {
      // The connection is opened before the ids are stored, so if InitConnection throws, the
      // previous ids stay in place.
      InitConnection(dataPath);
      mandantIntern = idMandantIntern;
      idPlanfall = currentIdPlanfall;
      idVorgang = currentIdVorgang;
    }

    public Int32 GetNewIdPerson()
    {
      // New ids are allocated per client, so a missing client context throws here before the data
      // manager is called.
      return dataManager.GetNewIdPerson(MandantIntern());
    }

    public Boolean MayDeletePerson(Int32 idThePerson)
    {
      // The result stays true unless some plan case of the client has this person as its anchor
      // person; with no plan cases it is true. Example: anchors 7 and 12 with idThePerson 12 give
      // false on the second plan case.
      Boolean mayDelete = true;
      IList<Torderel.DORVAFEN.Data.IPlanFall> planfaelle = dataManager.ReadPlanfaelle(MandantIntern());
      foreach (Torderel.DORVAFEN.Data.IPlanFall planfall in planfaelle)
      {
        if (planfall.IdAnkerPerson == idThePerson)
        {
          mayDelete = false;
          break;
        }
      }

      return mayDelete;
    }

    public bool ExistsDeletePersonInkonsistenzRisiko(int idThePerson)
    {
      // True when the count from GetAnzInKapwertZweiBeguenstigte for this person is above zero;
      // DeletePerson removes such rows through DeletePersonKapwertBeguenstigte.
      return dataManager.GetAnzInKapwertZweiBeguenstigte(MandantIntern(), idThePerson) > 0;
    }

    [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
    public Int32 CreateVermoegenVerwaltEintrag(Int32 currentIdPlanfall, Int32 currentIdVorgang, Int32 idPerson, ArtVermoegensEigentuemer artEigentuemer, int idEigentuemer, string bezeichnung, string stichtag, Rechtstand rechtstand)
    {
      // Only the new IdVermoegen of the created entry is returned to the caller.
      var vmm = dataManager.CreateVermoegenVerwaltEintrag(MandantIntern(), currentIdPlanfall, currentIdVorgang, idPerson, artEigentuemer, idEigentuemer, bezeichnung, stichtag, rechtstand, -1);
      return vmm.IdVermoegen;
    }

    public Collection<IQuotenPerson> ReadPersonen()
    {
      IList<Torderel.DORVAFEN.Data.IPersonen> personen = dataManager.ReadPersonen(MandantIntern());
      Collection<IQuotenPerson> quotenPersonen = new Collection<IQuotenPerson>();

      foreach (Torderel.DORVAFEN.Data.IPersonen personInDb in personen)
      {
        QuotenPerson quotenPerson = new QuotenPerson(personInDb);
        // A handle of -1 means the person has none yet; the DB index becomes the handle, and the
        // handle is the key by which SaveMaskenDaten looks up parents and spouse.
        if (quotenPerson.Handle == -1)
        {
          quotenPerson.Handle = quotenPerson.DBIndex;
        }

        // Each helper runs its own query per person, so reading n persons makes 1 + 2n data
        // manager calls.
        this.ReadEigenschaften(ref quotenPerson);
        this.ReadBeziehungZuAnkerperson(ref quotenPerson);

        quotenPersonen.Add(quotenPerson);
      }

      return quotenPersonen;
    }

    private void ReadEigenschaften(ref QuotenPerson quotenPerson)
    {
      Torderel.DORVAFEN.Data.IPersonEigensch personEigenschaftenInDb = dataManager.ReadPersonEigenschaften(MandantIntern(), IdPlanfall(), IdVorgang(), quotenPerson.DBIndex);
      // Without a properties row, the person keeps the defaults QuotenPerson gives it.
      if (personEigenschaftenInDb != null)
      {
        quotenPerson.Familienstand = (Familienstand)personEigenschaftenInDb.ArtFamilienStand;
        // Dates are stored as strings; UpdateEigenschaften writes them as yyyyMMdd or null, and
        // FromDbString converts them back.
        quotenPerson.FamilienstandSeit = quotenPerson.FamilienstandSeit.FromDbString(personEigenschaftenInDb.FamStandAB);
        // The stored Gueterstand may be null; the property then keeps its default.
        if (personEigenschaftenInDb.ArtGueterstand.HasValue)
        {
          quotenPerson.Gueterstand = (Gueterstand)personEigenschaftenInDb.ArtGueterstand.Value;
        }

        quotenPerson.GueterstandSeit = quotenPerson.GueterstandSeit.FromDbString(personEigenschaftenInDb.GueterstandAB);
        // The flags are stored as Int16, and only exactly 1 counts as true.
        quotenPerson.IsLebend = (personEigenschaftenInDb.IsLebend == 1);
        quotenPerson.IsInlaender = (personEigenschaftenInDb.IsInlaender == 1);
      }
    }

    private void ReadBeziehungZuAnkerperson(ref QuotenPerson quotenPerson)
    {
      Torderel.DORVAFEN.Data.IPersAnkerBezieh personAnkerBeziehInDb = dataManager.ReadPersonAnkerBezieh(MandantIntern(), IdPlanfall(), IdVorgang(), quotenPerson.DBIndex);
      if (personAnkerBeziehInDb != null)
      {
        // The relation is stored twice, as the internal code ArtBeziehung and the long code
        // ArtBeziehungLang. The external value derived by BeziehungIntern2Extern is overwritten at
        // once by the stored long code. If that code is None, the object is replaced by
        // formerBezSt, which holds only the internal code.
        quotenPerson.BeziehungSteuerklasse = new BeziehungSteuerklasse { BeziehungIntern = (BeziehungZuAnkerpersonIntern)personAnkerBeziehInDb.ArtBeziehung };
        var formerBezSt = new BeziehungSteuerklasse { BeziehungIntern = (BeziehungZuAnkerpersonIntern)personAnkerBeziehInDb.ArtBeziehung };
        quotenPerson.BeziehungSteuerklasse.BeziehungIntern2Extern();

        quotenPerson.BeziehungSteuerklasse.BeziehungExtern = (BeziehungZuAnkerperson)personAnkerBeziehInDb.ArtBeziehungLang;
        if (quotenPerson.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.None)
        {
          quotenPerson.BeziehungSteuerklasse = formerBezSt;
        }

        // Each quota is rebuilt from its stored numerator and denominator, e.g. 1 and 4 give
        // Bruch(1, 4).
        quotenPerson.GesetzlicheQuote = new Bruch(personAnkerBeziehInDb.GesQuoteZaehler, personAnkerBeziehInDb.GesQuoteNenner);
        quotenPerson.PflichtQuote = new Bruch(personAnkerBeziehInDb.PflichtQuZaehler, personAnkerBeziehInDb.PflichtQuNenner);
        quotenPerson.GewillkuerteQuote = new Bruch(personAnkerBeziehInDb.WunschQuZaehler, personAnkerBeziehInDb.WunschQuNenner);

        // The flag is only ever set to true here, from a positive numerator; otherwise it keeps
        // the value QuotenPerson started with.
        if (personAnkerBeziehInDb.PflichtQuZaehler > 0)
        {
          quotenPerson.IsPflichtteilsBerechtigt = true;
        }
        
        quotenPerson.IsAusschlagung = (personAnkerBeziehInDb.IsAusschlagung == 1);
        quotenPerson.IsBeschwert = (personAnkerBeziehInDb.IsBeschwert == 1);
        quotenPerson.ArtErbverzicht = (ArtErbverzicht)personAnkerBeziehInDb.ArtVerzicht;
        // The share is Bruch(0) for ohne. A waiver takes its stored share, rebuilt like the quotas
        // (1 and 2 give Bruch(1, 2)); without one, as the panel's first save of a waiver leaves
        // it, the parameterless Bruch, the whole share.
        quotenPerson.ErbverzichtAnteil = quotenPerson.ArtErbverzicht == ArtErbverzicht.KeinVerzicht ? new Bruch(0)
          : personAnkerBeziehInDb.ErbverzichtZaehler > 0 ? new Bruch(personAnkerBeziehInDb.ErbverzichtZaehler, personAnkerBeziehInDb.ErbverzichtNenner) : new Bruch();
        // Any nonzero value counts here, unlike the tests for exactly 1 above.
        quotenPerson.IsPflichtteilsverzicht = personAnkerBeziehInDb.IsPflichtteilsverzicht != 0;
      }
    }

    public IQuotenPersonenMainViewMaskenDaten FillMaskenDaten(IQuotenPersonenMainViewMaskenDaten maskenDaten)
    {
      // A null argument is replaced by a new instance, so callers can pass null on the first load
      // and use the returned object.
      if (maskenDaten == null)
      {
        maskenDaten = new QuotenPersonenMainViewMaskenDaten();
      }

      Collection<IQuotenPerson> quotenPersonen = this.ReadPersonen();
      // The list is cleared before it is refilled, so repeated calls do not duplicate persons.
      maskenDaten.ThePersons.Clear();
      foreach (IQuotenPerson person in quotenPersonen)
      {
        maskenDaten.ThePersons.Add(person);
      }

      // This must follow the person list, because FamilienRelation receives ThePersons. The
      // as-cast passes null for any other implementation of the interface.
      this.ReadRelationen(maskenDaten as QuotenPersonenMainViewMaskenDaten);
      maskenDaten.Erbverteilungsverfahren = this.ReadErbVerteilungsverfahren();

      return maskenDaten;
    }

    #pragma warning disable 1591

    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "maskenDaten")]
    [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "SaveMaskenDaten")]
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public void SaveMaskenDaten(IQuotenPersonenMainViewMaskenDaten maskenDaten)
    {
      Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

      // This method opens no transaction of its own; each write below goes straight to the data
      // manager.
      try
      {
        // All relation rows for this client, plan case and process are deleted first and then
        // rewritten per person, so relations removed in the form do not survive.
        dataManager.DeletePersonenBeziehungen(MandantIntern(), IdPlanfall(), IdVorgang());
        foreach (IQuotenPerson person in maskenDaten.ThePersons)
        {
          // Parents are looked up by handle but stored by DBIndex; a parent that is missing stays
          // -1.
          Parents parents = maskenDaten.TheRelations.GetParents(person.Handle);
          int idVater = -1;
          int idMutter = -1;
          if (parents.NumberOfParents > 0)
          {
            if (parents.Father != null)
            {
              idVater = parents.Father.DBIndex;
            }

            if (parents.Mother != null)
            {
              idMutter = parents.Mother.DBIndex;
            }
          }

          // The spouse handle is written as the spouse id, which matches the DB id while handle
          // equals DBIndex, as ReadPersonen sets it.
          var idGatte = maskenDaten.TheRelations.GetHandleGatte(person.Handle);
          // -1 as the previous spouse means no former spouse row is touched; the rows were already
          // deleted above.
          this.UpdatePerson(person, idVater, idMutter, idGatte, -1);
        }
      }
      catch (Exception)
      {
        // Any exception from the loop, including one from UpdatePerson, is replaced by an
        // InvalidDataException carrying only the method name.
        throw new InvalidDataException("SaveMaskenDaten");
      }
    }

    private Erbverteilungsverfahren ReadErbVerteilungsverfahren()
    {
      // This overload uses the stored context; the public one below takes explicit ids and needs
      // no context.
      return dataManager.ReadErbverteilungsverfahren(MandantIntern(), IdPlanfall());
    }

    public Erbverteilungsverfahren ReadErbVerteilungsverfahren(Int32 idMandantIntern, Int32 currentIdPlanfall)
    {
      return dataManager.ReadErbverteilungsverfahren(idMandantIntern, currentIdPlanfall);
    }

    private void ReadRelationen(QuotenPersonenMainViewMaskenDaten maskenDaten)
    {
      /* Aufbau in lokaler Relationstabelle */
      IList<Torderel.DORVAFEN.Data.IPersonenBeziehungen> relationsFromDb = dataManager.ReadPersonenBeziehungen(MandantIntern(), IdPlanfall());
      // The relation table is rebuilt from scratch on each call.
      maskenDaten.TheRelations.Clear();

      foreach (var relation in relationsFromDb)
      {
        // Rows without a positive person id are skipped. Each remaining row gives up to three
        // relations, and ids of zero or below mean none. Example: person 5, father 2, mother -1
        // and spouse 9 give two relations.
        if (relation.IdPerson <= 0)
        {
          continue;
        }

        if (relation.IdVater > 0)
        {
          var firstRelation = new FamilienRelation(relation.IdPerson, relation.IdVater, ArtFamilienBeziehung.IsChildOF, maskenDaten.ThePersons);
          maskenDaten.TheRelations.Add(firstRelation, maskenDaten.ThePersons);
        }

        if (relation.IdMutter > 0)
        {
          var secondRelation = new FamilienRelation(relation.IdPerson, relation.IdMutter, ArtFamilienBeziehung.IsChildOF, maskenDaten.ThePersons);
          maskenDaten.TheRelations.Add(secondRelation, maskenDaten.ThePersons);
        }

        if (relation.IdEhegatte > 0)
        {
          // A marriage stored on both partners' rows yields a relation from each side;
          // TheRelations.Add receives both.
          var thirdRelation = new FamilienRelation(relation.IdPerson, relation.IdEhegatte, ArtFamilienBeziehung.IsMarriedTo, maskenDaten.ThePersons);
          maskenDaten.TheRelations.Add(thirdRelation, maskenDaten.ThePersons);
        }
      }
    }

    public void UpdatePerson(IQuotenPerson quotenPerson, int idVater, int idMutter, int idGatte, int idGattePrevious)
    {
      Guard.ArgumentNotNull(quotenPerson, "quotenPerson");

      try
      {
        // If the row cannot be read or written, the failure leaves through the catch below as an
        // InvalidDataException.
        Torderel.DORVAFEN.Data.IPersonen personInDb = dataManager.ReadPerson(MandantIntern(), quotenPerson.DBIndex);
        personInDb.Name = quotenPerson.Name;
        personInDb.Vorname = quotenPerson.Vorname;
        personInDb.IsMaennlich = (Int16)quotenPerson.Geschlecht;
        // The birth date is stored as yyyyMMdd, e.g. 5 March 1960 becomes "19600305".
        personInDb.GebDatum = quotenPerson.Geburtsdatum.ToString("yyyyMMdd", CultureInfo.CurrentCulture);
        personInDb.SddAbgleichdatum = quotenPerson.SddAbgleichdatum;
        personInDb.SddguId = quotenPerson.SddGuid;
        dataManager.WritePerson(personInDb);

        // Each helper reads the person's existing row or creates a new one, so this path works for
        // persons that have no properties or relation rows yet.
        this.UpdateEigenschaften(quotenPerson);

        this.UpdateAnkerBezieh(quotenPerson);

        this.UpdateFamilienbeziehungen(quotenPerson, idVater, idMutter, idGatte, idGattePrevious);
      }
      catch (Exception)
      {
        // The original exception is replaced; only the message "Update Person" remains.
        throw new InvalidDataException("Update Person");
      }
    }

    private void UpdateFamilienbeziehungen(IQuotenPerson quotenPerson, int idVater, int idMutter, int idGatte, int idGattePrevious)
    {
      Guard.ArgumentNotNull(quotenPerson, "quotenPerson");

      // An existing row is reused, otherwise a new instance is created; the using block disposes
      // it after the write.
      using (Torderel.DORVAFEN.Data.IPersonenBeziehungen personenBeziehungenInDb = dataManager.ReadPersonenBeziehung(MandantIntern(), IdPlanfall(), this.IdVorgang(), quotenPerson.DBIndex) ?? dataManager.CreateInstance<Torderel.DORVAFEN.Data.IPersonenBeziehungen>())
      {
        personenBeziehungenInDb.IdMandant = MandantIntern();
        personenBeziehungenInDb.IdPlanfall = IdPlanfall();
        // Rows are always written with process id -1.
        personenBeziehungenInDb.IdVorgang = -1;
        personenBeziehungenInDb.IdPerson = quotenPerson.DBIndex;
        // 0 is turned into -1, so "none" is always stored as -1; e.g. idVater 0 becomes -1, and 14
        // stays 14.
        personenBeziehungenInDb.IdVater = idVater == 0 ? -1 : idVater;
        personenBeziehungenInDb.IdMutter = idMutter == 0 ? -1 : idMutter;
        personenBeziehungenInDb.IdEhegatte = idGatte == 0 ? -1 : idGatte;
        dataManager.WritePersonenBeziehungen(personenBeziehungenInDb);
      }

      // When the spouse changed, the former spouse's row gets its spouse cleared. This keeps the
      // old marriage from still being recorded from the other side. Example: previous 9 and new
      // 11, or new -1, make row 9's IdEhegatte -1. Only the spouse field is set here, so an
      // existing row keeps its parents.
      if (idGattePrevious > 0 && idGatte != idGattePrevious)
      {
        using (var personenBeziehungenPreviousInDb = dataManager.ReadPersonenBeziehung(MandantIntern(), IdPlanfall(), this.IdVorgang(), idGattePrevious) ?? dataManager.CreateInstance<Torderel.DORVAFEN.Data.IPersonenBeziehungen>())
        {
          personenBeziehungenPreviousInDb.IdMandant = MandantIntern();
          personenBeziehungenPreviousInDb.IdPlanfall = IdPlanfall();
          personenBeziehungenPreviousInDb.IdVorgang = -1;
          personenBeziehungenPreviousInDb.IdPerson = idGattePrevious;
          personenBeziehungenPreviousInDb.IdEhegatte = -1;
          dataManager.WritePersonenBeziehungen(personenBeziehungenPreviousInDb);
        }
      }
    }

    private void UpdateAnkerBezieh(IQuotenPerson quotenPerson)
    {
      Guard.ArgumentNotNull(quotenPerson, "quotenPerson");

      // The variable is declared outside the try so that the finally block can dispose it even
      // when the write fails.
      Torderel.DORVAFEN.Data.IPersAnkerBezieh personAnkerBeziehInDb = null;
      try
      {
        personAnkerBeziehInDb = dataManager.ReadPersonAnkerBezieh(MandantIntern(), IdPlanfall(), this.IdVorgang(), quotenPerson.DBIndex);
        if (personAnkerBeziehInDb == null)
        {
          // The key fields are set only for a new row; an existing row keeps its own.
          personAnkerBeziehInDb = dataManager.CreateInstance<Torderel.DORVAFEN.Data.IPersAnkerBezieh>();
          personAnkerBeziehInDb.IdMandant = MandantIntern();
          personAnkerBeziehInDb.IdPlanFall = IdPlanfall();
          personAnkerBeziehInDb.IdVorgang = -1;
          personAnkerBeziehInDb.IdPerson = quotenPerson.DBIndex;
        }

        // Both relation codes are written; the reader prefers the long code unless it is None.
        personAnkerBeziehInDb.ArtBeziehung = (short)quotenPerson.BeziehungSteuerklasse.BeziehungIntern;
        personAnkerBeziehInDb.GesQuoteZaehler = quotenPerson.GesetzlicheQuote.Zaehler;
        personAnkerBeziehInDb.GesQuoteNenner = quotenPerson.GesetzlicheQuote.Nenner;
        personAnkerBeziehInDb.PflichtQuZaehler = quotenPerson.PflichtQuote.Zaehler;
        personAnkerBeziehInDb.PflichtQuNenner = quotenPerson.PflichtQuote.Nenner;
        personAnkerBeziehInDb.WunschQuZaehler = quotenPerson.GewillkuerteQuote.Zaehler;
        personAnkerBeziehInDb.WunschQuNenner = quotenPerson.GewillkuerteQuote.Nenner;
        personAnkerBeziehInDb.ArtBeziehungLang = (short)quotenPerson.BeziehungSteuerklasse.BeziehungExtern;
        personAnkerBeziehInDb.IsAusschlagung = (short)(quotenPerson.IsAusschlagung ? 1 : 0);
        personAnkerBeziehInDb.IsBeschwert = (short)(quotenPerson.IsBeschwert ? 1 : 0);
        personAnkerBeziehInDb.ArtVerzicht = (short)quotenPerson.ArtErbverzicht;
        personAnkerBeziehInDb.IsPflichtteilsverzicht = (short)(quotenPerson.IsPflichtteilsverzicht ? 1 : 0);
        // The waiver share is stored as numerator and denominator, like the quotas.
        personAnkerBeziehInDb.ErbverzichtZaehler = quotenPerson.ErbverzichtAnteil.Zaehler;
        personAnkerBeziehInDb.ErbverzichtNenner = quotenPerson.ErbverzichtAnteil.Nenner;
        dataManager.WritePersonAnkerBeziehung(personAnkerBeziehInDb);
      }
      finally
      {
        if (personAnkerBeziehInDb != null)
        {
          personAnkerBeziehInDb.Dispose();
        }
      }
    }

    private void UpdateEigenschaften(IQuotenPerson quotenPerson)
    {
      Guard.ArgumentNotNull(quotenPerson, "quotenPerson");

      using (Torderel.DORVAFEN.Data.IPersonEigensch personEigenschaftenInDb = dataManager.ReadPersonEigenschaften(this.MandantIntern(), IdPlanfall(), this.IdVorgang(), quotenPerson.DBIndex) ?? dataManager.CreateInstance<Torderel.DORVAFEN.Data.IPersonEigensch>())
      {
        personEigenschaftenInDb.IdMandant = MandantIntern();
        personEigenschaftenInDb.IdPlanFall = IdPlanfall();
        personEigenschaftenInDb.IdVorgang = -1;
        personEigenschaftenInDb.IdPerson = quotenPerson.DBIndex;
        personEigenschaftenInDb.ArtFamilienStand = (Int16)quotenPerson.Familienstand;
        // Dates are written as yyyyMMdd, or null when unset, matching what FromDbString reads
        // back.
        personEigenschaftenInDb.FamStandAB = (quotenPerson.FamilienstandSeit.HasValue) ? quotenPerson.FamilienstandSeit.Value.ToString("yyyyMMdd", CultureInfo.CurrentCulture) : null;
        // Gueterstand is always written with a value, so rows written here never take the reader's
        // null branch.
        personEigenschaftenInDb.ArtGueterstand = (Int16)quotenPerson.Gueterstand;
        personEigenschaftenInDb.GueterstandAB = (quotenPerson.GueterstandSeit.HasValue) ? quotenPerson.GueterstandSeit.Value.ToString("yyyyMMdd", CultureInfo.CurrentCulture) : null;
        personEigenschaftenInDb.IsLebend = (Int16)(quotenPerson.IsLebend ? 1 : 0);
        personEigenschaftenInDb.IsInlaender = (Int16)(quotenPerson.IsInlaender ? 1 : 0);
        dataManager.WritePersonEigenschaften(personEigenschaftenInDb);
      }
    }

    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public Int32 InsertPerson(IQuotenPerson quotenPerson)
    {
      Guard.ArgumentNotNull(quotenPerson, "quotenPerson");

      try
      {
        // One transaction covers the person row, the properties, the anchor relation and the two
        // asset entries; any exception rolls them all back.
        dataManager.BeginTransaction();

        // The new id goes onto the caller's object first, because UpdateEigenschaften and
        // UpdateAnkerBezieh key their rows by quotenPerson.DBIndex. After a rollback the object
        // still carries this id.
        quotenPerson.DBIndex = this.GetNewIdPerson();
        Torderel.DORVAFEN.Data.IPersonen personInDb = dataManager.CreateInstance<Torderel.DORVAFEN.Data.IPersonen>();
        personInDb.IdMandant = MandantIntern();
        personInDb.IdThePerson = quotenPerson.DBIndex;
        personInDb.Name = quotenPerson.Name;
        personInDb.Vorname = quotenPerson.Vorname;
        personInDb.IsMaennlich = (Int16)quotenPerson.Geschlecht;
        personInDb.GebDatum = quotenPerson.Geburtsdatum.ToString("yyyyMMdd", CultureInfo.CurrentCulture);
        personInDb.SddAbgleichdatum = quotenPerson.SddAbgleichdatum;
        personInDb.SddguId = quotenPerson.SddGuid;
        dataManager.WritePerson(personInDb);

        this.UpdateEigenschaften(quotenPerson);

        this.UpdateAnkerBezieh(quotenPerson);

        // Every new person gets two entries, one for each Rechtstand value, with fixed stichtag
        // strings.
        dataManager.CreateVermoegenVerwaltEintragVorerwerbZuPerson(MandantIntern(), IdPlanfall(), personInDb.IdThePerson, "20010101", Rechtstand.Ab00);
        dataManager.CreateVermoegenVerwaltEintragVorerwerbZuPerson(MandantIntern(), IdPlanfall(), personInDb.IdThePerson, "20011231", Rechtstand.Ab96);

        dataManager.CommitTransaction();

        return personInDb.IdThePerson;
      }
      catch (Exception ex)
      {
        // The exception is traced and shown, and -1 is returned instead of throwing, so callers
        // must test for -1. No family relation row is written on insert; UpdatePerson writes it
        // later.
        dataManager.RollbackTransaction();
        DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Srv.Data");
        return -1;
      }
    }

    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public void DeletePerson(IQuotenPerson quotenPerson)
    {
      Guard.ArgumentNotNull(quotenPerson, "quotenPerson");

      try
      {
        // Dependent rows are removed before the person row itself, inside one transaction.
        // MayDeletePerson and ExistsDeletePersonInkonsistenzRisiko are separate checks that this
        // method does not call.
        dataManager.BeginTransaction();

        dataManager.DeletePersonInEigenschaften(MandantIntern(), quotenPerson.DBIndex);
        dataManager.DeletePersonInAnkerBeziehung(MandantIntern(), quotenPerson.DBIndex);
        dataManager.DeletePersonInPersonenBeziehung(MandantIntern(), quotenPerson.DBIndex);
        dataManager.DeletePersonVorerwerbe(MandantIntern(), quotenPerson.DBIndex);
        dataManager.DeletePersonKapwertBeguenstigte(this.MandantIntern(), quotenPerson.DBIndex);
        dataManager.DeleteEinzelerfassungenZuPerson(this.MandantIntern(), quotenPerson.DBIndex);
        dataManager.DeleteGegenstandszuordnungZuPerson(this.MandantIntern(), quotenPerson.DBIndex);
        dataManager.DeleteDetailErfassungZuPerson(this.MandantIntern(), quotenPerson.DBIndex);
        dataManager.DeletePerson(MandantIntern(), quotenPerson.DBIndex);

        dataManager.CommitTransaction();
      }
      catch (Exception ex)
      {
        // The exception is shown, not rethrown, so the caller cannot tell a failed delete from the
        // call returning.
        dataManager.RollbackTransaction();
        DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Data");
      }
    }

    public IQuotenPersonenMainViewMaskenDaten BerechneQuoten(IQuotenPersonenMainViewMaskenDaten maskenDaten)
    {
      Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

      QuotenLogik quotenLogik = new QuotenLogik();
      // The quota logic works on a container built from the form data and the testator handle;
      // only the remaining share is copied back here.
      PersonenInfoContainer personenInfoContainer = new PersonenInfoContainer(maskenDaten);
      IPersonenInfoContainer piContainerErgebnis = quotenLogik.BerechneQuoten(personenInfoContainer, maskenDaten.HandleErblasser);
      maskenDaten.ZuVerteilenderRest = piContainerErgebnis.ZuVerteilenderRest;

      // All persons and relations are saved after the calculation; an InvalidDataException from
      // saving propagates to the caller.
      this.SaveMaskenDaten(maskenDaten);

      return maskenDaten;
    }

    public string GrafikErzeugenSpeichern(IQuotenPersonenMainViewMaskenDaten maskenDaten)
    {
      Guard.ArgumentNotNull(maskenDaten, "maskenDaten");
      string imageDateiName = string.Empty;

      return imageDateiName;
    }

    #pragma warning restore 1591

    public IList<IPersonenTransportable> ReadPersonenByMandant(Int32 idMandantIntern)
    {
      // Unlike ReadPersonen, this uses the given client id, needs no context and reads no
      // properties or relations.
      IList<Torderel.DORVAFEN.Data.IPersonen> personen = dataManager.ReadPersonen(idMandantIntern);
      List<IPersonenTransportable> quotenPersonen = new List<IPersonenTransportable>();

      foreach (Torderel.DORVAFEN.Data.IPersonen personenInDb in personen)
      {
        var personenTransportable = new PersonenTransportable(personenInDb);
        quotenPersonen.Add(personenTransportable);
      }

      return quotenPersonen;
    }

    [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "1#")]
    public Dictionary<Int32, String> FillPersonenListeIdName(Int32 idMandantIntern, Int32 idCurrentPlanfall, Boolean nurLebende, Boolean mitEigentuemer)
    {
      var idPersonNameList = new Dictionary<Int32, String>();
      // The persons come from the stored context through ReadPersonen.
      Collection<IQuotenPerson> quotenPersonen = this.ReadPersonen();
      Int32 idAnker = -1;
      // With mitEigentuemer false, the plan case's anchor person is left out; if the plan case is
      // not found, idAnker stays -1 and nobody is excluded.
      if (!mitEigentuemer)
      {
        idAnker = this.ReadIdAnkerperson(idCurrentPlanfall);
      }

      foreach (QuotenPerson person in quotenPersonen)
      {
        if (mitEigentuemer || person.DBIndex != idAnker)
        {
          // nurLebende keeps only persons whose IsLebend is true; Dictionary.Add throws if a
          // DBIndex appears twice.
          if (nurLebende)
          {
            if (person.IsLebend)
            {
              idPersonNameList.Add(person.DBIndex, person.NameVornameGeburtsdatum);
            }
          }
          else
          {
            idPersonNameList.Add(person.DBIndex, person.NameVornameGeburtsdatum);
          }
        }
      }

      return idPersonNameList;
    }

    private int ReadIdAnkerperson(int currentPlanfall)
    {
      // This is a linear search over the client's plan cases; the first match wins, and -1 means
      // none was found.
      IList<Torderel.DORVAFEN.Data.IPlanFall> targets = dataManager.ReadPlanfaelle(MandantIntern());
      foreach (Torderel.DORVAFEN.Data.IPlanFall target in targets)
      {
        if (target.IdPlanFall == currentPlanfall)
        {
          return target.IdAnkerPerson;
        }
      }

      return -1;
    }

    public Int32 ReadIdGatte(Int32 idPerson)
    {
      // Returns -1 when there is no row; otherwise it returns the stored spouse id, which
      // UpdateFamilienbeziehungen sets to -1 for no spouse.
      Torderel.DORVAFEN.Data.IPersonenBeziehungen personenBeziehungenInDb = dataManager.ReadPersonenBeziehung(MandantIntern(), IdPlanfall(), IdVorgang(), idPerson);
      if (personenBeziehungenInDb == null)
      {
        return -1;
      }

      return personenBeziehungenInDb.IdEhegatte;
    }
  }
}
