/*
 * Handles the entry-list events published by the entry screen on the UI thread: new, edit, copy,
 * delete and save. Each list change is applied to both TheObjects.Gegenstaende and the State list
 * wrapper, then GegenstandSelektieren is published so the screen shows the affected entry. Only
 * deletion and saving reach the data handler, and only for the single entry concerned. Every
 * handler catches all exceptions and shows them through DORVAFENExceptionHandler, so failures never
 * propagate back to the publisher.
 */
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFKapitalforderungen;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
   partial class EFKapitalforderungenWorkItem : IEFAllgemeinHandler
   {
      /// <summary>
      /// Ereignis für den initialen Start einer Tasks
      /// z.B. aus Wiedervorlage
      /// </summary>
      [EventPublication(Globals.EventTopics.StartEinzelerfassung, PublicationScope.Global)]
      public event EventHandler<EFWorkContextEventArgs> StarteTask;

      /// <summary>
      /// Also called directly with null arguments by OnGegenstandLoeschen when the last entry is
      /// removed; neither argument is read.
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription(Globals.EventTopics.GegenstandNeu, ThreadOption.UserInterface)]
      public void OnGegenstandNeu(object sender, EventArgs e)
      {
         try
         {
            EFKapitalforderungenDaten maskenDatenAktuell = new EFKapitalforderungenDaten();

            // Im aktuellen DataPath einspeichern
            TheObjects.Gegenstaende.Add(maskenDatenAktuell);

            // In der WorkItem-Liste einspeichern
            EFAllgemeinListenHuelle.GegenstandsListe.Add(maskenDatenAktuell);

            FireGegenstandSelektieren(maskenDatenAktuell);
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      /// <summary>
      /// Ereignis für die Veränderung des aktuell in der Einzelerfassung
      ///  angezeigten Gegenstand
      /// </summary>
      [EventPublication(Globals.EventTopics.GegenstandSelektieren, PublicationScope.Global)]
      public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

      /// <summary>
      /// Publishes only when someone subscribes; with no subscribers the selection change is
      /// dropped.
      /// </summary>
      private void FireGegenstandSelektieren(IEFCommonData gegenstand)
      {
         if (GegenstandSelektieren != null)
         {
            DataEventArgs<IEFCommonData> args = new DataEventArgs<IEFCommonData>(gegenstand);
            GegenstandSelektieren(this, args);
         }
      }

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription(Globals.EventTopics.GegenstandBearbeiten, ThreadOption.UserInterface)]
      public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
      {
         try
         {
            // The State entry is replaced before the refresh events go out, because the entry
            // controller reads its MaskenDaten from State on every property access; a null e
            // throws here and ends up in the catch block.
            State[Globals.StateKeys.EFKapitalforderungenErfassungMaskenDaten] = e.Data;

            FireRefreshEinzelerfassungMaskenDaten();

            FireRefreshBindingLists();
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription(Globals.EventTopics.GegenstandDuplizieren, ThreadOption.UserInterface)]
      public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
      {
         try
         {
            Guard.ArgumentNotNull(e, "e");

            // The source is cast with as, and the copy then has IdGegenstand, IdRecSet and
            // DatAenderung overwritten, so it shares no identifiers or change timestamp with the
            // source entry.
            EFKapitalforderungenDaten maskenDaten = EFKapitalforderungenDaten.CreateCopy(e.Data as EFKapitalforderungenDaten);
            maskenDaten.IdGegenstand = -1;
            maskenDaten.IdRecSet = -1;
            maskenDaten.DatAenderung = null;

            // Im aktuellen DataPath einspeichern
            TheObjects.Gegenstaende.Add(maskenDaten);

            // In der WorkItem-Liste einspeichern
            EFAllgemeinListenHuelle.GegenstandsListe.Add(maskenDaten);

            // Nothing is written to the database here; the copy lives only in the two lists and is
            // selected on screen.
            FireGegenstandSelektieren(maskenDaten);
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription(Globals.EventTopics.GegenstandLoeschen, ThreadOption.UserInterface)]
      public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
      {
         try
         {
            Guard.ArgumentNotNull(e, "e");

            GegenstandLoeschenEventArgs args = e.Data;
            EFKapitalforderungenDaten gegenstandToRemove = args.GegenstandToDelete as EFKapitalforderungenDaten;
            // The position to select next comes from the publisher and is used only while entries
            // remain.
            IEFCommonData neuePosition = args.GegenstandNewPosition;

            // Removal from both lists happens before any database delete, so if DeleteGegenstand
            // throws, the entry is already gone from the lists and the error is only shown.
            TheObjects.Gegenstaende.Remove(gegenstandToRemove);

            // Das Element in der Liste aller Gegenstände löschen.
            EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstandToRemove);

            // write to database
            if (args.DeleteInDB)
            {
               // Runs only when the publisher sets DeleteInDB; otherwise the entry disappears from
               // memory alone.
               dataHandler.DeleteGegenstand(StartContext, gegenstandToRemove);
            }

            // wenn die Liste leer ist, neu erstellen
            if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
            {
               // Der neu erstellte Gegenstand wird in OnGegenstandNeu neu gesetzt. 
               OnGegenstandNeu(null, null);
            }
            else
            {
               // Reached only while entries remain; removing the last entry leaves Count at 0, so
               // OnGegenstandNeu adds and selects a blank entry instead and the list is never left
               // empty.
               FireGegenstandSelektieren(neuePosition);
            }
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      [EventPublication(Globals.EventTopics.RefreshEinzelerfassungMaskenDaten, PublicationScope.Global)]
      public event EventHandler RefreshMaskenDaten;

      /// <summary>
      /// The event carries null as its arguments, so subscribers get no data from it.
      /// </summary>
      private void FireRefreshEinzelerfassungMaskenDaten()
      {
         if (RefreshMaskenDaten != null)
         {
            RefreshMaskenDaten(this, null);
         }
      }

      [EventPublication(Globals.EventTopics.RefreshBindingLists, PublicationScope.Global)]
      public event EventHandler RefreshBindingLists;

      /// <summary>
      /// Funktion zum Auffrischen der BindingLists
      /// </summary>
      private void FireRefreshBindingLists()
      {
         if (RefreshBindingLists != null)
         {
            RefreshBindingLists(this, null);
         }
      }

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription(Globals.EventTopics.GegenstandSpeichern, ThreadOption.UserInterface)]
      public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
      {
         try
         {
            // The direct cast throws InvalidCastException when the data is of another type; that
            // and any write failure are caught below and shown, and the entry stays in both lists.
            dataHandler.WriteGegenstand(StartContext, (EFKapitalforderungenDaten)e.Data);
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }
   }
}
