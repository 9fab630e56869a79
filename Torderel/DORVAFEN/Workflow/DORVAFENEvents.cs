/*
 * Receives UI events from the event broker and turns each one into an action: opening a dialog
 * work item, starting a report, opening a file through the Windows shell, starting an external
 * process, or setting or clearing the database lock. Every handler is marked
 * ThreadOption.UserInterface, so it runs on the UI thread and may show dialogs directly. Most
 * handlers catch all exceptions and pass them to DORVAFENExceptionHandler.TraceAndShowException; some
 * then rethrow to the publisher and some do not. Dialog and report starters share one pattern:
 * validate the start context, add a work item to RootWorkItem.WorkItems, call Run, then Terminate
 * it. The shared state is the lazily fetched IProcessCallService and the database lock, which is
 * released again when this work item terminates.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.Workflow;
using Torderel.DORVAFEN.UI;
using Torderel.DORVAFEN.UI.Abfrageschritte;
using Torderel.DORVAFEN.UI.Beratungsanlass;
using Torderel.DORVAFEN.UI.Business;
using Torderel.DORVAFEN.UI.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.UI.EFAndVermaechtnisse;
using Torderel.DORVAFEN.UI.EFAnfangsvermoegen;
using Torderel.DORVAFEN.UI.EFBesAufwendungen;
using Torderel.DORVAFEN.UI.EFEdelmetalle;
using Torderel.DORVAFEN.UI.EFErbfallkosten;
using Torderel.DORVAFEN.UI.EFGegenlVerbindlichkeiten;
using Torderel.DORVAFEN.UI.EFGrundvermoegen;
using Torderel.DORVAFEN.UI.EFHausrat;
using Torderel.DORVAFEN.UI.EFHinzurechnungen;
using Torderel.DORVAFEN.UI.EFKapitalforderungen;
using Torderel.DORVAFEN.UI.EFKostenGebuehren;
using Torderel.DORVAFEN.UI.EFLasten;
using Torderel.DORVAFEN.UI.EFMehrfachErwerbe;
using Torderel.DORVAFEN.UI.EFMittelbareGrundstSchenk;
using Torderel.DORVAFEN.UI.EFNotierteAnteile;
using Torderel.DORVAFEN.UI.EFPflichtteile;
using Torderel.DORVAFEN.UI.EFRechte;
using Torderel.DORVAFEN.UI.EFSchulden;
using Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt;
using Torderel.DORVAFEN.UI.EFVerpflAusWiederkLeistungen.Workflow;
using Torderel.DORVAFEN.UI.EFVersicherungenRenten;
using Torderel.DORVAFEN.UI.EFVorerwerbe;
using Torderel.DORVAFEN.UI.EFWertpapiere;
using Torderel.DORVAFEN.UI.EFZahlungsmittel;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.DORVAFEN.UI.Utils;
using Torderel.DORVAFEN.UI.Workflow;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.WorkItemModel;
using EventArgs = System.EventArgs;
namespace Torderel.DORVAFEN.Workflow
{
	/// <summary>
	/// Registered as the IUIEventSubscriberWorkItem service, so the framework creates it and wires
	/// its EventSubscription methods; nothing in this class constructs it. It derives from
	/// UIWorkItem, which gives it Services, RootWorkItem and the OnTerminated hook used below for
	/// releasing the lock.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[Service(typeof(IUIEventSubscriberWorkItem))]
	[UsedImplicitly]
	public sealed class DORVAFENEvents : UIWorkItem, IUIEventSubscriberWorkItem
	{
		/// <summary>
		/// Cache behind the ProcessCallService property; stays null until the first access finds
		/// the service.
		/// </summary>
		private IProcessCallService processCallService;
		/// <summary>
		/// Only writes a trace line confirming that the event handlers were loaded; no
		/// subscriptions or state are set up here.
		/// </summary>
		public void Init()
		{
			Tracer.Information("DORVAFEN", "DORVAFEN-Eventhandler geladen.");
		}

		/// <summary>
		/// Lazy lookup: the first access asks the root work item's services and stores the result
		/// with ??=. If the lookup returns null, nothing is cached and every later access looks it
		/// up again, so callers must still check for null, as RunStartBerechnungenErbquoten and
		/// StartErbexGui do.
		/// </summary>
		public IProcessCallService ProcessCallService
		{
			get { return processCallService ?? (processCallService = RootWorkItem.Services.Get<IProcessCallService>()); }
		}
		
		#region OnStartWordDocument
		/// <summary>
		/// Opens a Word or OpenDocument file named in HtmlStartPage. A null argument object is
		/// ignored. Any failure, including a blank path, is traced and shown but not rethrown, so
		/// the publisher never sees an error from this topic.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.StartWordDocument", ThreadOption.UserInterface)]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public void OnStartWordDocument(object sender, StartHtmlPageEventArgs eventArgs)
		{
			try
			{
				if (eventArgs != null)
				{
					RunStartWordDocument(eventArgs.HtmlStartPage);
				}
			}
			catch (Exception e)
			{
				DORVAFENExceptionHandler.TraceAndShowException(e, "Torderel.DORVAFEN.Workflow");
			}
		}
		
		
		/// <summary>
		/// Throws ArgumentNullException for null, empty or whitespace paths, then hands the path to
		/// the shell. With UseShellExecute the file opens in whatever program Windows associates
		/// with its extension.
		/// </summary>
		private static void RunStartWordDocument(string docPfad)
		{
			if (string.IsNullOrWhiteSpace(docPfad))
			{
				throw new ArgumentNullException("docPfad");
			}

			string extension = Path.GetExtension(docPfad);
			// Trace.Assert only reports; the file is still opened after a failed assertion.
			// StartsWith with ordinal comparison is case-sensitive and matches prefixes. For
			// example, "a.docx" gives ".docx" and passes, "a.odt" passes, but "a.DOC" fails the
			// assertion because ".DOC" does not start with ".doc".
			System.Diagnostics.Trace.Assert(extension != null && (extension.StartsWith(".doc", StringComparison.Ordinal) 
				||extension.StartsWith(".odt", StringComparison.Ordinal)));
			System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(docPfad) { UseShellExecute = true });
		}
		#endregion

		#region OnStartPdfDocument
		/// <summary>
		/// Opens a PDF named in HtmlStartPage through the shell. A null argument object is ignored.
		/// Unlike the Word handler, this one rethrows after showing the error, so the publisher
		/// also receives the exception.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.StartPdfDocument", ThreadOption.UserInterface)]
		public void OnStartPdfDocument(object sender, StartHtmlPageEventArgs eventArgs)
		{
			try
			{
				if (eventArgs != null)
				{
					RunStartPdfDocument(eventArgs.HtmlStartPage);
				}
			}
			catch (Exception e)
			{
				DORVAFENExceptionHandler.TraceAndShowException(e, "Torderel.DORVAFEN.Workflow");
				throw;
			}
		}
		
        
		/// <summary>
		/// Rejects blank paths with ArgumentNullException. No extension is checked here, so any
		/// path is opened with its associated program.
		/// </summary>
		private static void RunStartPdfDocument(string pfad)
		{
			if (string.IsNullOrWhiteSpace(pfad))
			{
				throw new ArgumentNullException("pfad");
			}
			System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(pfad) { UseShellExecute = true });
		}
		#endregion
		#region OnShowBeratungsanlassBearbeitenDialog
		/// <summary>
		/// Opens the dialog for editing the running number and designation. Errors are shown and
		/// then rethrown to the publisher.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.BeratungsanlassBearbeitenDialog", ThreadOption.UserInterface)]
		[UsedImplicitly]
		public void OnShowBeratungsanlassBearbeitenDialog(object sender, EventArgs e)
		{
			try
			{
				RunBeratungsanlassBearbeitenWorkItem();
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
				throw;
			}
		}
		
		/// <summary>
		/// Gets the dialog through IWorkItemManager, keyed by the interface type and this work item
		/// as parent. If the manager returns nothing, or an object that does not implement
		/// IBeratungsanlassNeuWorkItem, the as-cast yields null and no dialog opens. Run receives
		/// an empty first argument and the fixed caption text.
		/// </summary>
		public void RunBeratungsanlassBearbeitenWorkItem()
		{
			var beratungsanlassNeuWi = Services.Get<IWorkItemManager>().GetWorkItem(this, typeof(IBeratungsanlassNeuWorkItem)) as IBeratungsanlassNeuWorkItem;
			if(beratungsanlassNeuWi != null)
				beratungsanlassNeuWi.Run(string.Empty, "Lfd. Nr. / Bezeichnung bearbeiten");
		}
		#endregion

		#region OnShowSettingsDialog

		[EventSubscription("topic://DORVAFEN.Event.ShowSettingsDialog", ThreadOption.UserInterface)]
		[UsedImplicitly]
		public void OnShowSettingsDialog(object sender, EventArgs e)
		{
			try
			{
				RunEGSSettingsWorkItem();
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
				throw;
			}
		}
		
        
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void RunEGSSettingsWorkItem()
		{
		}

		#endregion

		#region OnDeleteDatabaseLock

		/// <summary>
		/// Clears the database lock on demand. A missing locking manager means nothing happens, and
		/// errors are shown but never rethrown.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.DeleteLock", ThreadOption.UserInterface)]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[UsedImplicitly]
		public void DeleteDatabaseLock(object sender, EventArgs e)
		{
			try
			{
				IERXDBLockingManager service = RootWorkItem.Services.Get<IERXDBLockingManager>();
				if (service != null)
				{
					service.DeleteDatabaseLock();
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}
		
        
		/// <summary>
		/// Entry point that takes no sender and forwards to the subscribed overload with a null
		/// sender. This overload is not tied to a topic, so callers invoke it directly.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[UsedImplicitly]
		public void EnsureDatabaseAccessIsNotLocked(LockEventArgs e)
		{
			try
			{
				// The inner overload already catches everything, so this outer catch is reached
				// only if something escapes that handler.
				EnsureDatabaseAccessIsNotLocked(null, e);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}
		
        
        /// <summary>
        /// Handler for the GenerateLock topic; it tries to set the database lock for a client GUID
        /// carried in LockEventArgs.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GenerateLock", ThreadOption.UserInterface)]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public void EnsureDatabaseAccessIsNotLocked(object sender, LockEventArgs e)
		{
			try
			{

				// Passing true asks Services for IApplicationContext with the flag set; the
				// context supplies this client's GUID when the event carries none.
				IApplicationContext applicationContext = Services.Get<IApplicationContext>(true);

				IERXDBLockingManager service = RootWorkItem.Services.Get<IERXDBLockingManager>();
				// Fills in this client's GUID only when the caller left GuidToLock null or empty.
				// The value is written back into the event args, so the publisher can read which
				// GUID was used. When e itself is null, nothing is filled in and null is passed on
				// to TrySetDatabaseLockClientGuid.
				if ( e != null && string.IsNullOrEmpty(e.GuidToLock))
				{
					e.GuidToLock = applicationContext.ClientGuid.ToString();

				}

				if ( service.TrySetDatabaseLockClientGuid(e))
				{
					Application.Exit();
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}
		
        
		/// <summary>
		/// Releases the database lock when this work item ends, so a closing client does not leave
		/// its lock behind. Errors are shown and swallowed, so termination always completes from
		/// the caller's view.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void OnTerminated()
		{
			try
			{
				IERXDBLockingManager service = RootWorkItem.Services.Get<IERXDBLockingManager>();
				if ( service != null)
				{
					service.DeleteDatabaseLock();
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
			finally
			{
				// base.OnTerminated sits in the finally block, so it runs even when getting the
				// service or deleting the lock throws.
				base.OnTerminated();
			}
		}


		#endregion

		#region OnStartBerechnungenErbquoten
		/// <summary>
		/// Starts the inheritance-share calculation in the external GUI. Errors are shown and then
		/// rethrown to the publisher.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.BewertungenErbquoten", ThreadOption.UserInterface)]
		[UsedImplicitly]
		public void OnStartBerechnungenErbquoten(object sender, EventArgs eventArgs)
		{
			try
			{
				RunStartBerechnungenErbquoten();
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
				throw;
			}
		}
		
        
		/// <summary>
		/// Uses the lazily resolved process-call service. If that service cannot be found, the call
		/// is skipped without any message.
		/// </summary>
		private void RunStartBerechnungenErbquoten()
		{
			if (ProcessCallService != null)
			{
				ProcessCallService.StartErbexGui(ArtProgrammZugang.BerechnungenErbquoten);
			}
		}
		#endregion

		#region OnStartFinanzaemter
		/// <summary>
		/// Opens the compiled help file for tax offices. Errors are shown and then rethrown.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.Finanzaemter", ThreadOption.UserInterface)]
		[UsedImplicitly]
		public void OnStartFinanzaemter(object sender, EventArgs eventArgs)
		{
			try
			{
				RunStartFinanzaemter();
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
				throw;
			}
		}
		
        
		private static void RunStartFinanzaemter()
		{
			// The relative name "FAE.chm" is given to the shell as it stands, so the file must be
			// found relative to the process's current directory for this to succeed.
			System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("FAE.chm") { UseShellExecute = true });
		}

		#endregion

		#region OnStartErbexGui
		
		/// <summary>
		/// Starts the external GUI in the mode carried by the event. A null argument object is
		/// ignored.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.StartERBEXGUI", ThreadOption.UserInterface)]
		[UsedImplicitly]
		public void OnStartErbexGui(object sender, StartErbexGuiEventArgs startArt)
		{
			try
			{
				if (startArt != null)
				{
					StartErbexGui(startArt.StartArt);
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
				// StartErbexGui already catches its own errors, so this rethrow applies only to
				// failures outside that call.
				throw;
			}
		}
		
        
		/// <summary>
		/// Forwards the requested start mode to the process-call service and does nothing when the
		/// service is unavailable. Errors are traced under the Presentation category and swallowed,
		/// so OnStartErbexGui never sees them.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void StartErbexGui(ArtProgrammZugang startArt)
		{
			try
			{
				if (ProcessCallService != null)
				{
					ProcessCallService.StartErbexGui(startArt);
				}
			}
			catch (Exception e)
			{
				DORVAFENExceptionHandler.TraceAndShowException(e, "Torderel.DORVAFEN.Presentation");
			}
		}
		#endregion
		#region OnStartPage
		/// <summary>
		/// Shows the start page as a single instance: an existing work item under the fixed id is
		/// reused, otherwise one is created. Errors are shown and swallowed.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.Workflow.StartPageShow", ThreadOption.UserInterface)]
		[UsedImplicitly]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public void OnStartPage(object sender, EventArgs args)
		{
			try
			{
				// The format string has no placeholders, so wId is always exactly
				// "DORVAFEN.Workflow.Startpage"; the invariant culture has no effect on the result.
				string wId = string.Format(System.Globalization.CultureInfo.InvariantCulture, "DORVAFEN.Workflow.Startpage");
				// Get returns null when nothing is registered under the id, and AddNew then
				// creates the work item. If a different type is already registered under that id,
				// the direct cast throws InvalidCastException, which the catch below shows.
				var wi = (DORVAFENStartPageWorkItem)RootWorkItem.WorkItems.Get(wId) ??
								RootWorkItem.WorkItems.AddNew<DORVAFENStartPageWorkItem>(wId);
				if (wi != null)
				{
					wi.Run();
				}
			}
			catch (Exception e)
			{
				DORVAFENExceptionHandler.TraceAndShowException(e, "Torderel.DORVAFEN.Presentation");
			}
		}
		#endregion

		#region OnStartAbfrageschritte
		/// <summary>
		/// Opens the query steps for the page in HtmlStartPage, titled with MdiTitel. A null
		/// argument object is ignored, and errors are shown but not rethrown.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.StartAbfrageschritte", ThreadOption.UserInterface)]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[UsedImplicitly]
		public void OnStartAbfrageschritte(object sender, StartHtmlPageEventArgs startEventArgs)
		{
			try
			{
				if (startEventArgs != null)
				{
					RunAbfrageschritteWorkItem(startEventArgs.HtmlStartPage, startEventArgs.MdiTitel);
				}
			}
			catch (Exception e)
			{
				DORVAFENExceptionHandler.TraceAndShowException(e, "Torderel.DORVAFEN.Workflow");
			}
		}
		
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "mdiTitel")]
		private void RunAbfrageschritteWorkItem(string htmlStartPage, String mdiTitel)
		{
			// The work item id is built from the subject name that EGSFileNameInterpreter.FachName
			// extracts from the start page. For example, if it returns "X" the id is
			// "AbfrageschritteX", so each subject has at most one query-steps work item at a time.
			String fachName = EGSFileNameInterpreter.FachName(htmlStartPage);

			String wId = "Abfrageschritte" + fachName;

			// An existing work item for the subject is reused as it is. Its state keys were set
			// when it was created, so a later event for the same subject with a different start
			// page or title still runs with the original values.
			var abfrageschritteWI = (IAbfrageschritteWorkItem)RootWorkItem.WorkItems.Get(wId);
			if (abfrageschritteWI == null)
			{
				// The concrete type is resolved at run time from the type catalog under a
				// registered key. If the catalog service or the registration is missing, nothing
				// is created and no error is raised.
				ITypeCatalog workItemCatalog = Services.Get<ITypeCatalog>();
				if (workItemCatalog != null)
				{
					Type type = workItemCatalog.GetRegisteredType("DORVAFEN.Workflow.Abfrageschritte");
					if (type != null)
					{
						var workItem = RootWorkItem.WorkItems.AddNew(type, wId);
						abfrageschritteWI = workItem as IAbfrageschritteWorkItem;

						if (abfrageschritteWI != null)
						{
							// The subject, optional title and start page go into the work item's
							// State before Run, so they are available when the work item starts.
							// The title key is written only for a non-empty title and is otherwise
							// left unset.
							workItem.State["DORVAFEN.State.Abfrageschritte"] = fachName;
							if (!String.IsNullOrEmpty(mdiTitel))
							{
								workItem.State["DORVAFEN.State.AbfrageschritteTitel"] = mdiTitel;
							}
							workItem.State["DORVAFEN.State.AbfrageschritteStartHtml"] = htmlStartPage;
						}
					}
				}
			}

			if (abfrageschritteWI != null)
			{
				abfrageschritteWI.Run();
			}
		}
		#endregion

		#region OnStartPersonenverwaltung
		/// <summary>
		/// Starts an external launcher process with the current work context on its command line.
		/// Errors during building or starting are shown and swallowed.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.UI.Event.StartPersonenverwaltung", ThreadOption.UserInterface)]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[UsedImplicitly]
		public void OnStartPersonenverwaltung(object sender, EFWorkContextEventArgs startContext)
		{
			// The guard stands outside the try, so a null startContext throws out of the handler
			// to the publisher instead of being shown.
			Guard.ArgumentNotNull(startContext, "startContext");

			try
			{
				var pfad = @"C:\TORDEREL\PROGRAMM\WV001522\Torderel.QPX.Launcher.exe";

				// All values are joined with spaces into a single argument string, in the fixed
				// order the launcher reads them. The internal client id appears three times,
				// together with fixed literals, the planning case, the anchor person and the data
				// path. ArtVorgang is cast to int so that the number is passed, not the enum name.
				var parameter = startContext.WorkContext.IdMandantIntern + " "
								+ "1000" + "  "
								+ startContext.WorkContext.IdMandantIntern + " "
								+ "1" + "  "
								+ startContext.WorkContext.IdMandantIntern + " "
								+ startContext.WorkContext.IdPlanfall + " "
								+ ((int)startContext.WorkContext.ArtVorgang) + " "
								+ startContext.WorkContext.IdAnkerperson + " "
								+ "0" + "  "
								+ "\"" + startContext.WorkContext.CurrentDataPath + "\" "
								+ "Beispiel Anna fallbez"
					;

				// UseShellExecute is not set here and keeps the .NET Framework default of true.
				// The launcher window opens maximized.
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
				{
					Arguments = parameter,
					FileName = pfad,
					WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized,
				});
			}
			catch (Exception e)
			{
				DORVAFENExceptionHandler.TraceAndShowException(e, "Torderel.DORVAFEN.Workflow");
			}
		}
		#endregion


		#region OnStartETasteDialog
		/// <summary>
		/// On start e taste.
		/// </summary>
		/// <param name="sender">Die Senderreferenz.</param>
		/// <param name="startContext">The Start Context.</param>
		[EventSubscription("topic://DORVAFEN.UI.Event.StartEinzelerfassung", ThreadOption.UserInterface)]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[UsedImplicitly]
		public void OnStartEinzelerfassung(object sender, EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");

			try
			{
				// Every ArtGegenstand value maps to exactly one Start method. A value with no case
				// throws NotImplementedException, which the catch shows as a message naming the
				// unknown kind. A new kind therefore needs both a case here and a Start method.
				switch (startContext.IdArtEinzelerfassung)
				{
					case ArtGegenstand.Grund:
						StartEFGrundvermoegen(startContext);
						break;
					case ArtGegenstand.NoAntKapitalGesellschaften:
						StartEFNotierteAnteile(startContext);
						break;
					case ArtGegenstand.SonstigeWertpapiere:
						StartEFWertpapiere(startContext);
						break;
					case ArtGegenstand.Kapitalforderungen:
						StartEFKapitalforderungen(startContext);
						break;
					case ArtGegenstand.VersicherungenRenten:
						StartEFVersicherungenRenten(startContext);
						break;
					case ArtGegenstand.Zahlungsmittel:
						StartEFZahlungsmittel(startContext);
						break;
					case ArtGegenstand.Edelmetalle:
						StartEFEdelMetalle(startContext);
						break;
					case ArtGegenstand.Hausrat:
						StartEFHausrat(startContext);
						break;
					case ArtGegenstand.AndKoerperlGegenstaende:
						StartEFAndKoerperlGegenstaende(startContext);
						break;
					case ArtGegenstand.Rechte:
						StartEFRechte(startContext);
						break;
					case ArtGegenstand.Schuld:
						StartEFSchulden(startContext);
						break;
					case ArtGegenstand.Lasten:
						StartEFLasten(startContext);
						break;
					case ArtGegenstand.VorerwerbeErbSchenk:
						StartEFVorerwerbe(startContext);
						break;
					case ArtGegenstand.Anfangsvermoegen:
						StartEFAnfangsvermoegen(startContext);
						break;
					case ArtGegenstand.Hinzurechnungen:
						StartEFHinzurechnungen(startContext);
						break;
					case ArtGegenstand.SchenkMittelbareGrundSchenkung:
						StartEFMittelbareGrundstuecksschenkung(startContext);
						break;
					case ArtGegenstand.KostenGebuehren:
						StartEFKostenGebuehren(startContext);
						break;
					case ArtGegenstand.SchenkGegenLeistungVerbindlichkeit:
						StartEFGegenleistungenVerbindlichkeiten(startContext);
						break;
					case ArtGegenstand.SchenkVerpflichtungenWiederkehrend:
						StartEFVerpflichtungenWiederkehrend(startContext);
						break;
					case ArtGegenstand.Vermaechtnisse:
						StartEFVermaechtnisse(startContext);
						break;
					case ArtGegenstand.Pflichtteile:
						StartEFPflichtteile(startContext);
						break;
					case ArtGegenstand.ErbSonstigerErwerb:
						StartEFErbSonstigerErwerb(startContext);
						break;
					case ArtGegenstand.BesAufwendungen:
						StartEFBesAufwendungen(startContext);
						break;
					case ArtGegenstand.Erbfallkosten:
						StartEFErbfallkosten(startContext);
						break;
					case ArtGegenstand.MehrfacheErwerbe:
						StartEFMehrfacheErwerbe(startContext);
						break;
					default:
						throw new NotImplementedException(String.Format("DialogTyp {0} nicht auswählbar.",
							startContext.IdArtEinzelerfassung));
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}
		
        
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFMehrfacheErwerbe(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// Entries tied to an inheritance with an heir use CheckStartContextErbschaftErbeOk. If
			// that check throws, no work item is created.
			startContext.CheckStartContextErbschaftErbeOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFMehrfacheErwerbeWorkItem>("DORVAFEN.Workflow.MehrfacheErwerbe" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFErbfallkosten(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextErbschaftErbeOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFErbfallkostenWorkItem>("DORVAFEN.Workflow.EFErbfallkosten" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFPflichtteile(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// Compulsory-share and legacy entries need only a valid inheritance context, without
			// the heir-specific check.
			startContext.CheckStartContextErbschaftOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFPflichtteileWorkItem>("DORVAFEN.Workflow.EFPflichtteile" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFVermaechtnisse(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextErbschaftOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFAndVermaechtnisseWorkItem>("DORVAFEN.Workflow.EFAndVermaechtnisse" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFVerpflichtungenWiederkehrend(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// Entries belonging to a gift use CheckStartContextSchenkungOk before the work item is
			// created.
			startContext.CheckStartContextSchenkungOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFVerpflAusWiederkLeistungenWorkItem>("DORVAFEN.Workflow.EFVerpflAusWiederkLeistungen" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFGegenleistungenVerbindlichkeiten(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextSchenkungOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFGegenlVerbindlichkeitenWorkItem>("DORVAFEN.Workflow.EFGegenlVerbindlichkeiten" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFMittelbareGrundstuecksschenkung(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextSchenkungOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFMittelbareGrundstSchenkWorkItem>
						("DORVAFEN.Workflow.EFMittelbareGrundstSchenk" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFErbSonstigerErwerb(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextErbschaftErbeOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFSonstigeErwerbeErbStWorkItem>("DORVAFEN.Workflow.EFSonstigeErwerbeErbSt" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}

        
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void StartEFVorerwerbe(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// Prior-acquisition entries use their own context check,
			// CheckStartContextVorerwerbeOk.
			startContext.CheckStartContextVorerwerbeOk();

			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFVorerwerbeWorkItem>("DORVAFEN.Workflow.Vorerwerbe" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        
		private void StartEFGrundvermoegen(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// Asset and debt entries in this group all use CheckStartContextVermoegenOk before the
			// work item is created.
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFGrundvermoegenWorkItem>("DORVAFEN.Workflow.EFGrundvermoegen" + System.Guid.NewGuid() + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFWertpapiere(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFWertpapiereWorkItem>("DORVAFEN.Workflow.EFWertpapiere" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFKapitalforderungen(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFKapitalforderungenWorkItem>("DORVAFEN.Workflow.EFKapitalforderungen" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFVersicherungenRenten(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFVersicherungenRentenWorkItem>("DORVAFEN.Workflow.EFVersicherungenRenten" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFZahlungsmittel(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFZahlungsmittelWorkItem>("DORVAFEN.Workflow.EFZahlungsmittel" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFEdelMetalle(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFEdelmetalleWorkItem>("DORVAFEN.Workflow.EFEdelmetalle" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFHausrat(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFHausratWorkItem>("DORVAFEN.Workflow.EFHausrat" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFAndKoerperlGegenstaende(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFAndKoerperlGegenstaendeWorkItem>("DORVAFEN.Workflow.EFAndKoerperlGegenstaende" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);

				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFNotierteAnteile(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFNotierteAnteileWorkItem>("DORVAFEN.Workflow.EFNotierteAnteile" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFRechte(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFRechteWorkItem>("DORVAFEN.Workflow.EFRechte" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFSchulden(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFSchuldenWorkItem>("DORVAFEN.Workflow.EFSchulden" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFLasten(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextVermoegenOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFLastenWorkItem>("DORVAFEN.Workflow.EFLasten" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFKostenGebuehren(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextSchenkungOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFKostenGebuehrenWorkItem>("DORVAFEN.Workflow.EFKostenGebuehren" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFBesAufwendungen(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextErbschaftErbeOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFBesAufwendungenWorkItem>("DORVAFEN.Workflow.EFBesAufwendungen" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFHinzurechnungen(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// Accrued-gain entries use CheckStartContextEFZugewinnOk.
			startContext.CheckStartContextEFZugewinnOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFHinzurechnungenWorkItem>();
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartEFAnfangsvermoegen(EFWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextEFZugewinnOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<EFAnfangsvermoegenWorkItem>("DORVAFEN.Workflow.EFAnfangsvermoegen" + System.Guid.NewGuid());
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext, startContext.IdTask);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}

		#endregion

		#region OnStartAuswertung
		[EventSubscription("topic://DORVAFEN.UI.Event.StartAuswertung", ThreadOption.UserInterface)]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[UsedImplicitly]
		public void OnStartAuswertung(object sender, AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");

			try
			{
				switch (startContext.IdArtAuswertung)
				{
					case DORVAFENAuswertungType.Nachlass:
						StartAuswertungNachlass(startContext);
						break;
					case DORVAFENAuswertungType.Reinwert:
						StartAuswertungReinwert(startContext);
						break;
					case DORVAFENAuswertungType.Erbschaftsteuer:
						StartAuswertungErbSt(startContext);
						break;
					case DORVAFENAuswertungType.ErbStBelastungFreibetraege:
						StartAuswertungErbStBelastung(startContext);
						break;
					case DORVAFENAuswertungType.PersZuwendungenUndBelastungen:
						StartAuswertungPersZuwendBelast(startContext);
						break;
					case DORVAFENAuswertungType.NachlassAnalyseHinweise:
						StartAuswertungNachlassAnalyse(startContext);
						break;
					case DORVAFENAuswertungType.Schenkungsteuer:
						StartAuswertungSchSt(startContext);
						break;
					case DORVAFENAuswertungType.SchenkungGesamtBelastung:
						StartAuswertungSchenkStGesamtbelastung(startContext);
						break;
					case DORVAFENAuswertungType.BelastungsvergleichPlanungen:
						StartBelastungsvergleichPlanungen(startContext);
						break;
					case DORVAFENAuswertungType.ZugewinnAusgleichsanspruch:
						StartAuswertungZugewinn(startContext);
						break;
					default:
						throw new NotImplementedException(String.Format("Auswertung {0} nicht auswählbar.",
							startContext.IdArtAuswertung));
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}
		
		/// <summary>
		/// The report starters follow the same pattern as the entry dialogs, but they use a fixed
		/// id for each report instead of a GUID, and Run takes only the work context. Terminate
		/// follows in every path, so the fixed id is released before the next start.
		/// </summary>
		private void StartAuswertungNachlass(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextNachlassReinwertOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<NachlassWorkItem>("DORVAFEN.Workflow.Nachlass");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}

		private void StartAuswertungPersZuwendBelast(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextNachlassReinwertOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<PersZuwendBelastWorkItem>("DORVAFEN.Workflow.PersZuwendBelast");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}

		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartAuswertungReinwert(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextNachlassReinwertOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<ReinwertWorkItem>("DORVAFEN.Workflow.Reinwert");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartAuswertungErbSt(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// The inheritance tax report checks the heir-specific inheritance context, while the
			// estate, net value, accrued-gain and burden reports use
			// CheckStartContextNachlassReinwertOk.
			startContext.CheckStartContextErbschaftErbeOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<ErbStWorkItem>("DORVAFEN.Workflow.ErbSt");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartAuswertungZugewinn(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextNachlassReinwertOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<ZugewinnWorkItem>("DORVAFEN.Workflow.Zugewinn");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartAuswertungNachlassAnalyse(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextNachlassReinwertOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<NachlassaAnalyseWorkItem>("DORVAFEN.Workflow.NachlassAnalyse");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartAuswertungSchenkStGesamtbelastung(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// The gift tax reports check for a valid gift context.
			startContext.CheckStartContextSchenkungOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<SchenkStGesamtbelastungWorkItem>("DORVAFEN.Workflow.SchenkBelast");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartBelastungsvergleichPlanungen(AuswertungWorkContextEventArgs startContext)
		{
			// This comparison of plans performs no context check beyond the null guard and runs
			// with any work context.
			Guard.ArgumentNotNull(startContext, "startContext");
			var aWorkItem = RootWorkItem.WorkItems.AddNew<BelastungsvergleichPlanungenWorkItem>("DORVAFEN.Workflow.BelastungvergleichPlanungen");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartAuswertungErbStBelastung(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextNachlassReinwertOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<ErbStBelastungWorkItem>("DORVAFEN.Workflow.ErbStBelast");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartAuswertungSchSt(AuswertungWorkContextEventArgs startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			startContext.CheckStartContextSchenkungOk();
			var aWorkItem = RootWorkItem.WorkItems.AddNew<SchStWorkItem>("DORVAFEN.Workflow.SchSt");
			if (aWorkItem != null)
			{
				try
				{
					aWorkItem.Run(startContext.WorkContext);
				}
				finally
				{
					aWorkItem.Terminate();
				}
			}
		}
		#endregion

		#region OnStartAuswertungBewertung
		/// <summary>
		/// On start auswertung.
		/// </summary>
		/// <param name="sender">Die Senderreferenz.</param>
		/// <param name="context">The Startverarbeitungs-Context der Auswerung.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.UI.Event.StartAuswertungBewertung", ThreadOption.UserInterface)]
		[UsedImplicitly]
		public void OnStartAuswertungBewertung(object sender, ErtragswertEventArgs context)
		{
			Guard.ArgumentNotNull(context, "startContext");
		}
		#endregion

		#region OnStartAuswertungBewertungDiskontpapiere
		/// <summary>
		/// On start auswertung.
		/// </summary>
		/// <param name="sender">Die Senderreferenz.</param>
		/// <param name="context">The Startverarbeitungs-Context der Auswerung.</param>
		[EventSubscription("topic://DORVAFEN.UI.Event.StartAuswertungBewertungDiskontpapiere", ThreadOption.UserInterface)]
		[UsedImplicitly]
		public void OnStartAuswertungBewertungDiskontpapiere(object sender, DiskontpapiereEventArgs context)
		{
			Guard.ArgumentNotNull(context, "startContext");

			// The as-cast yields null when EFDiskontpapiereDaten is not of type
			// EFDiskontpapiereDaten, and that null is passed to Run unchanged.
			var diskontpapiereDaten = context. EFDiskontpapiereDaten as EFDiskontpapiereDaten;
			StartAuswertungDiskontpapiere(context.WorkContext, diskontpapiereDaten);

		}
		
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void StartAuswertungDiskontpapiere(WorkContextKeys startContext, EFDiskontpapiereDaten input)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			var aWorkItem = RootWorkItem.WorkItems.AddNew<DiskontpapiereWorkItem>("DORVAFEN.Workflow.Diskontpapiere");
			// Unlike the other starters, the work item is terminated here only when Run throws. The
			// exception is then rethrown. Otherwise the work item terminates itself at the end of
			// its run, which frees its fixed id for the next start.
			try
			{
				aWorkItem.Run(startContext, input);
			}
			catch
			{
				aWorkItem.Terminate();
				throw;
			}
		}
		#endregion

		#region OnExpertisenErstellungStarten
		/// <summary>
		/// On Start Expertise
		/// </summary>
		/// <param name="sender">Die Senderreferenz.</param>
		/// <param name="e">The e-Eventargumente.</param>
		[EventSubscription("topic://DORVAFEN.Event.ExpertisenErstellungStarten", ThreadOption.UserInterface)]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[UsedImplicitly]
		public void OnExpertiseStarten(object sender, EventArgs e)
		{
			try
			{
				StartExpertisenErstellung();
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}
		
		        
        private void StartExpertisenErstellung()
        {
            NewExpStartWorkItem();
        }
        
        /// <summary>
        /// Keeps the expertise start as a single instance under a fixed id. The type is created
        /// from the type catalog only when no instance exists. If the catalog or the registration
        /// is missing, nothing runs and no error is raised.
        /// </summary>
        private void NewExpStartWorkItem()
        {
        	// A direct cast is used here, so an object of another type under this id throws
        	// InvalidCastException, which OnExpertiseStarten shows.
        	IExpStartWorkItem expStartWorkItem = (IExpStartWorkItem) RootWorkItem.WorkItems.Get("DORVAFEN.Workflow.StartExpertisenerstellung");

        	if (expStartWorkItem == null)
        	{
        		ITypeCatalog workItemCatalog = Services.Get<ITypeCatalog>();
        		if (workItemCatalog != null)
        		{
        			Type type = workItemCatalog.GetRegisteredType("DORVAFEN.Workflow.ExpStart");
        			if (type != null)
        				expStartWorkItem = RootWorkItem.WorkItems.AddNew(type, "DORVAFEN.Workflow.StartExpertisenerstellung") as IExpStartWorkItem;
        		}
        	}

        	if (expStartWorkItem != null)
        	{
        		expStartWorkItem.Run();
        	}
        }
        #endregion

    }
}
