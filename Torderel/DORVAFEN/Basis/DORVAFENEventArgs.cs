/*
 * Event argument types that hand a WorkContextKeys, an evaluation type and a dialog task to an
 * evaluation or entry mask being opened. AuswertungWorkContextEventArgs and EFWorkContextEventArgs
 * add CheckStartContext…Ok methods. Each one runs a fixed series of small private checks against
 * WorkContext and stops at the first check that fails. That failure is rethrown as a new
 * ArgumentException whose message names the whole context and whose InnerException holds the
 * specific cause. ErtragswertEventArgs and DiskontpapiereEventArgs only carry an untyped mask data
 * object and have no checks, so WorkContext must be filled before any check method is called.
 */
using System;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Klasse für den EventArgs für das Öffnen der Auswertung unter Angabe des WorkingPath ("Arbeitsverzeichnis")
  /// und der momentan zu führenden Aktion
  /// </summary>
  public sealed class AuswertungWorkContextEventArgs : System.EventArgs 
  {
    /// <summary>
    /// Arbeitsverzeichnis
    /// </summary>
    public WorkContextKeys WorkContext { get; set; }

    
    /// <summary>
    /// Auswertungsart
    /// </summary>
    public Globals.DORVAFENAuswertungType IdArtAuswertung { get; set; }
    
    /// <summary>
    /// Zu führende Aktion
    /// </summary>
    public Globals.DORVAFENDialogTask IdTask { get; set; }

    /// <summary>
    /// prüft, ob der Kontext für den Aufruf der Auswertung Nachlass/Renwert gesetzt ist
    /// </summary>
    public void CheckStartContextNachlassReinwertOk()
    {
      // The checks run in this order and the first failing one ends the method. Catching
      // ArgumentException also catches its subclasses. The rethrow keeps the specific text, such
      // as "Mandant fehlt", in InnerException, while Message names the evaluation.
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Vermögenscontext ungültig", e);
      }
    }
    /// <summary>
    /// prüft, ob der Kontext für den Aufruf der Auswertung Schenkung oder Erwerber-Schenkung gesetzt ist
    /// </summary>
    public void CheckStartContextSchenkungOk()
    {
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
        // From here on a Vorgang is required as well. A context that passes
        // CheckStartContextNachlassReinwertOk can still fail here when IdVorgang is 0.
        CheckStartContextVorgangOk();
        // Person muss gesetzt sein, aber nicht der Vorgangseigentümer sein
        CheckStartContextErwerberOk();
        // The Vorgang type must equal Schenkung exactly. A context with every ID set but
        // ArtVorgang Erbschaft fails at this step as "Ungültige Vorgangsart".
        CheckStartContextArtVorgangOk(Definitions.ArtVorgang.Schenkung);
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Schenkungscontext ungültig", e);
      }
    }
    /// <summary>
    /// prüft, ob der Kontext für den Aufruf der Auswertung Erbschaft/ErbEigentuemerAuswertung gesetzt ist
    /// </summary>
    public void CheckStartContextErbschaftErbeOk()
    {
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
        CheckStartContextVorgangOk();
        // Person muss gesetzt sein, aber nicht der Vorgangseigentümer sein
        CheckStartContextErwerberOk();
        // Same sequence as the Schenkung check, except that ArtVorgang must be Erbschaft.
        CheckStartContextArtVorgangOk(Definitions.ArtVorgang.Erbschaft);
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Erbschaft/Erbe Kontext ungültig", e);
      }
    }
    /// <summary>
    /// prüft, ob der Kontext für den Aufruf der Auswertung Erbschaft gesetzt ist
    /// </summary>
    public void CheckStartContextErbschaftOk()
    {
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
        // There is no Erwerber check in this variant, so IdPerson may be 0 or may equal
        // IdAnkerperson. Only the Vorgang and its type Erbschaft are required.
        CheckStartContextVorgangOk();
        CheckStartContextArtVorgangOk(Definitions.ArtVorgang.Erbschaft);
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Erbschaftcontext ungültig", e);
      }
    }    
    /// <summary>
    /// prüft, ob der Kontext für die Einzelerfassung von Zugewinn-EFs gesetzt ist
    /// </summary>
    public void CheckStartContextEFZugewinnOk()
    {
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
        // Checks the owner last. Path, Mandant and Planfall failures are reported before an owner
        // mismatch.
        CheckStartContextEigentuemerOk();
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Kontext für Zugewinn EFs ungültig", e);
      }
    }

    /// <summary>
    /// Reuses the NachlassReinwert checks, so their failures arrive wrapped as "Vermögenscontext
    /// ungültig". The IdBewertung test below throws unwrapped, without an inner exception.
    /// </summary>
    public void CheckStartContextBewertungOk()
    {
      CheckStartContextNachlassReinwertOk();
      if (WorkContext.IdBewertung <= 0)
        throw new System.ArgumentException("Ungültige IdBewertung");
    }
    
    private void CheckStartContextPfadOk()
    {
      // Null or empty fails, but a whitespace-only path passes. The second ArgumentException
      // argument is the parameter name, so the missing path value itself ends up as ParamName.
      if (string.IsNullOrEmpty(WorkContext.CurrentDataPath))
        throw new System.ArgumentException("Pfad fehlt", WorkContext.CurrentDataPath);
    }
    private void CheckStartContextMandantOk()
    {
      // IDs count as set only when positive. Both 0 and negative values are rejected.
      if (WorkContext.IdMandantIntern <= 0)
        throw new System.ArgumentException("Mandant fehlt");
    }
    private void CheckStartContextPlanfallOk()
    {
      if (WorkContext.IdPlanfall <= 0)
        throw new System.ArgumentException("Planfall fehlt");
    }
    private void CheckStartContextVorgangOk()
    {
      if (WorkContext.IdVorgang <= 0)
        throw new System.ArgumentException("Vorgang fehlt");
    }
    private void CheckStartContextErwerberOk()
    {
      // The acquirer must be set and must not be the anchor person. For example, IdPerson 7 with
      // IdAnkerperson 7 fails, and IdPerson 8 with IdAnkerperson 7 passes.
      if ((WorkContext.IdPerson <= 0)
        || WorkContext.IdPerson == WorkContext.IdAnkerperson)
        throw new System.ArgumentException("Erwerber fehlt oder Eigentümer (Ankerperson) statt Erwerber angegeben");
    }
    private void CheckStartContextEigentuemerOk()
    {
      // The person must be set: the owner or the spouse, whose id the context does not hold.
      // IdPerson 0 fails this check.
      if (WorkContext.IdPerson <= 0)
        throw new System.ArgumentException("Eigentümer oder Gatte erforderlich (Gatte im Testlauncher nicht wählbar)");
    }
    private void CheckStartContextArtVorgangOk(Definitions.ArtVorgang art)
    {
      // The comparison is exact enum equality against the expected type passed in by the calling
      // check method.
      if (art != WorkContext.ArtVorgang)
        throw new System.ArgumentException("Ungültige Vorgangsart");
    }
  }

  /// <summary>
  /// Klasse für den EventArgs für den Ertragswert unter Angabe erwarteten Masken-Daten
  /// </summary>
  public sealed class ErtragswertEventArgs : System.EventArgs 
  {
    /// <summary>
    /// Arbeitsverzeichnis
    /// </summary>
    public WorkContextKeys WorkContext { get; set; }

    /// <summary>
    /// Auswertungsart
    /// </summary>
    public Globals.DORVAFENAuswertungType IdArtAuswertung { get; set; }
    
    /// <summary>
    /// Zu führende Aktion
    /// </summary>
    public Globals.DORVAFENDialogTask IdTask { get; set; }
    /// <summary>
    /// Daten für den Ertragswert
    /// </summary>
    public System.Object EFErtragswertMaskenDaten { get; set; }
  }

  /// <summary>
  /// Klasse für den EventArgs für die Diskontpapiere unter Angabe erwarteten Masken-Daten
  /// </summary>
  public sealed class DiskontpapiereEventArgs : System.EventArgs 
  {
    /// <summary>
    /// Arbeitsverzeichnis
    /// </summary>
    public WorkContextKeys WorkContext { get; set; }

    /// <summary>
    /// Auswertungsart
    /// </summary>
    public Globals.DORVAFENAuswertungType IdArtAuswertung { get; set; }
    
    /// <summary>
    /// Zu führende Aktion
    /// </summary>
    public Globals.DORVAFENDialogTask IdTask { get; set; }
    /// <summary>
    /// Daten für die Diskontpapiere
    /// </summary>
    public System.Object EFDiskontpapiereDaten { get; set; }
  }

  /// <summary>
  ///  EventArgs Klasse für die Einzelerfassungs-Inputmaske unter Angabe des WorkingPath ("Arbeitsverzeichnis")
  /// und der momentan zu führenden Aktion
  /// </summary>
  public sealed class EFWorkContextEventArgs : System.EventArgs 
  {
    /// <summary>
    /// Arbeitsverzeichnis und Termininformationen
    /// </summary>
    public WorkContextKeys WorkContext { get; set; }
    
    /// <summary>
    /// The kind of single-entry item being edited. None of the check methods of this class look at
    /// it.
    /// </summary>
    public Globals.ArtGegenstand IdArtEinzelerfassung { get; set; }
    /// <summary>
    /// Zu führende Aktion
    /// </summary>
    public Globals.DORVAFENDialogTask IdTask { get; set; }
    
    /// <summary>
    /// prüft, ob der Kontext für den Aufruf der Einzelerfassungs-Inputmaske Vermögen gesetzt ist
    /// </summary>
    public void CheckStartContextVermoegenOk()
    {
      // The asset context needs only path, Mandant and Planfall; no Vorgang or person is checked.
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Vermögenscontext ungültig", e);
      }
    }
    /// <summary>
    /// prüft, ob der Kontext für den Aufruf der Einzelerfassungs-Inputmaske mit Erwerb bei ArtVorgang Schenkung gesetzt ist
    /// </summary>
    public void CheckStartContextSchenkungOk()
    {
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
        CheckStartContextVorgangOk();
        CheckStartContextErwerberOk();
        // The Vorgang type is compared last, after the acquirer, so a wrong acquirer is reported
        // before a wrong Vorgang type.
        CheckStartContextArtVorgangOk(Definitions.ArtVorgang.Schenkung);
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Schenkungscontext ungültig", e);
      }
    }
    /// <summary>
    /// prüft, ob der Kontext für den Aufruf der Auswertung Erbschaft oder Erbe gesetzt ist
    /// </summary>
    public void CheckStartContextErbschaftErbeOk()
    {
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
        CheckStartContextVorgangOk();
        CheckStartContextErwerberOk();
        CheckStartContextArtVorgangOk(Definitions.ArtVorgang.Erbschaft);
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Erbschaft/Erbe Kontext ungültig", e);
      }
    }
    /// <summary>
    /// prüft, ob der Kontext für den Aufruf der Auswertung Erbschaft gesetzt ist
    /// </summary>
    public void CheckStartContextErbschaftOk()
    {
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
        CheckStartContextVorgangOk();
        CheckStartContextArtVorgangOk(Definitions.ArtVorgang.Erbschaft);
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Erbschaftcontext ungültig", e);
      }
    }    
    /// <summary>
    /// prüft, ob der Kontext für die Einzelerfassung von Zugewinn-EFs gesetzt ist
    /// </summary>
    public void CheckStartContextEFZugewinnOk()
    {
      // Unlike the variant in AuswertungWorkContextEventArgs, this one has no owner check. Any
      // IdPerson, including the anchor person, passes.
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Kontext für Zugewinn EFs ungültig", e);
      }
    }

    /// <summary>
    /// prüft, ob der Kontext für die Erfassung von Vorerwerben gesetzt ist
    /// </summary>
    public void CheckStartContextVorerwerbeOk()
    {
      try
      {
        CheckStartContextPfadOk();
        CheckStartContextMandantOk();
        CheckStartContextPlanfallOk();
        // Prior acquisitions need an acquirer distinct from the anchor person, but no Vorgang and
        // no Vorgang type.
        CheckStartContextErwerberOk();
      }
      catch (System.ArgumentException e)
      {
        throw new System.ArgumentException("Kontext für Vorerwerbe ungültig", e);
      }
    }
    
    /// <summary>
    /// These private checks repeat those of AuswertungWorkContextEventArgs one to one. A change to
    /// a rule has to be made in both classes for the two kinds of context to stay consistent.
    /// </summary>
    private void CheckStartContextPfadOk()
    {
      if (string.IsNullOrEmpty(WorkContext.CurrentDataPath))
        throw new System.ArgumentException("Pfad fehlt", WorkContext.CurrentDataPath);
    }
    private void CheckStartContextMandantOk()
    {
      if (WorkContext.IdMandantIntern <= 0)
        throw new System.ArgumentException("Mandant fehlt");
    }
    private void CheckStartContextPlanfallOk()
    {
      if (WorkContext.IdPlanfall <= 0)
        throw new System.ArgumentException("Planfall fehlt");
    }
    private void CheckStartContextVorgangOk()
    {
      if (WorkContext.IdVorgang <= 0)
        throw new System.ArgumentException("Vorgang fehlt");
    }
    private void CheckStartContextErwerberOk()
    {
      if ((WorkContext.IdPerson <= 0)
        || WorkContext.IdPerson == WorkContext.IdAnkerperson)
        throw new System.ArgumentException("Erwerber fehlt oder Eigentümer (Ankerperson) statt Erwerber angegeben");
    }
    private void CheckStartContextArtVorgangOk(Definitions.ArtVorgang artVorgang)
    {
      if (artVorgang != WorkContext.ArtVorgang)
        throw new System.ArgumentException("Ungültige Vorgangsart");
    }
  }
}
