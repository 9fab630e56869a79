/*
 * Runs the persons screen as a child of the shell work item. On start it opens the persons data
 * handler with the data path, client and plan case of the start, loads the persons and their
 * relations into the screen data (state "DORVAFEN.State.QuotenPersonenMaskenDaten"), computes the
 * quotas and shows QuotenPersonenView in the shell. The topics its views and controllers publish
 * end here: a person is created or edited in the person dialog (PersonDialogWorkItem) or in the
 * edit panel below the list, deleted, or the distribution method changes; each change is written
 * through the data handler, the quotas are computed again and the screen is refreshed.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.CommandBars;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.QPX.Resources;

#endregion

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Workitem der Personen- und Quotenübersicht.
    /// </summary>
    public sealed class QuotenPersonenWorkItem : UIWorkItem, IQuotenPersonenWorkItem
    {
        #region Constants

        /// <summary>
        /// State key under which the screen data is published; ShowData and NeuLadenUndAnzeigen
        /// both write it, so state readers see the object again after every reload.
        /// </summary>
        private const string MaskenDatenStateKey = "DORVAFEN.State.QuotenPersonenMaskenDaten";
        /// <summary>
        /// State key that keeps the edit-panel smart part returned by AddNewSmartPart in ShowData.
        /// </summary>
        private const string PersonBearbeitenSmartpartStateKey = "Torderel.DORVAFEN.State.PersonBearbeitenSmartpart";
        /// <summary>
        /// State key under which StartPersonDialog stores the dialog's mask data just before
        /// PersonDialogWorkItem runs.
        /// </summary>
        private const string PersonDialogDatenStateKey = "Dat.DORVAFEN.State.PersonDialogDaten";
        /// <summary>
        /// Caption of every message box this work item shows.
        /// </summary>
        private const string Titel = "Personen";

        #endregion

        #region Variables

        /// <summary>
        /// Every person read, write, delete check and quota computation of this class goes through
        /// this handler. LoadData opens it with InitContext before any of them; the distribution
        /// method is stored through IERXDataManager instead.
        /// </summary>
        private readonly IPersonenDatenHandler dataHandler;
        private readonly IApplicationContext applicationContext;
        private readonly ISmartPartManager smartPartManager;
        /// <summary>
        /// Created in LoadData, so it is null until OnRunStarted has run. Every event handler and
        /// FillPersonBearbeitenMaskenDaten dereference it, so they expect the run to have started.
        /// </summary>
        private QuotenPersonenMainViewMaskenDaten maskenDaten;
        /// <summary>
        /// The main screen smart part, which ShowData creates and shows in the shell.
        /// </summary>
        private ISmartPart view;

        #endregion

        #region Constructors

        /// <summary>
        /// The builder uses this constructor and resolves each ServiceDependency parameter from the
        /// services.
        /// </summary>
        [InjectionConstructor]
        public QuotenPersonenWorkItem( [ServiceDependency] IPersonenDatenHandler dataHandler,
                                       [ServiceDependency] IApplicationContext applicationContext,
                                       [ServiceDependency] ISmartPartManager smartPartManager )
        {
            this.dataHandler = dataHandler;
            this.applicationContext = applicationContext;
            this.smartPartManager = smartPartManager;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Copied from the application context in LoadData. When true, both confirm questions
        /// return yes without a box, and a refused delete shows no message.
        /// </summary>
        public bool Silent
        {
            get;
            private set;
        }

        /// <summary>
        /// The data of the screen.
        /// </summary>
        public IQuotenPersonenMainViewMaskenDaten MaskenDaten
        {
            // Hands out the concrete field through the interface; it is null before LoadData.
            get { return maskenDaten; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The order matters: LoadData creates maskenDaten and fills persons and quotas, and
        /// ShowData reads maskenDaten.SelectedPerson and MandantName from it.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            LoadData();
            ShowData();
        }

        /// <summary>
        /// Opens the data handler for the start's client and plan case, loads the persons and
        /// computes their quotas.
        /// </summary>
        private void LoadData()
        {
            // Silent is set here, before anything else, so later questions and
            // FillPersonBearbeitenMaskenDaten can read it.
            Silent = applicationContext.IsSilent;
            // The handler has to be opened with the start's data path, client and plan case before
            // FillMaskenDaten and BerechneQuoten below use it.
            dataHandler.InitContext( applicationContext.DataPath, applicationContext.InternalClientNumber, applicationContext.IdPlanfall, -1 );

            // The screen data starts in list view. HandleErblasser carries the owner id of the
            // start, which FillSachverhalt and Berechnen use later to look up the owner.
            maskenDaten = new QuotenPersonenMainViewMaskenDaten
            {
                InternalClientNumber = applicationContext.InternalClientNumber,
                CentralClientGuid = applicationContext.ClientGuid,
                HandleErblasser = applicationContext.IdEigentuemer,
                IsPlanfall = applicationContext.IsSzenario,
                SilentCall = applicationContext.IsSilent,
                ArtAnsicht = ArtPersonenAnsicht.Liste
            };
            // Registered in this work item's services under its interface, so other items can get
            // the same object.
            Services.Add<IQuotenPersonenMainViewMaskenDaten>( maskenDaten );

            IERXDataManager dataManager = Services.Get<IERXDataManager>( true );
            Torderel.DORVAFEN.Data.IMandant mandant = dataManager.ReadMandant( applicationContext.InternalClientNumber );
            if ( mandant != null )
            {
                // For example, Name "Meier" with Vorname "Anna" gives "Meier, Anna", and an empty
                // Vorname gives just "Meier". When no client is found, MandantName stays unset and
                // the screen title ends after the dash.
                maskenDaten.MandantName = string.IsNullOrEmpty( mandant.Vorname ) ? mandant.Name : mandant.Name + ", " + mandant.Vorname;
            }
            // The loop does not stop at a match, so if several plan cases share the id, the last
            // one's label wins. When none matches, Planfallbezeichung stays unset.
            foreach ( Torderel.DORVAFEN.Data.IPlanFall planfall in dataManager.ReadPlanfaelle( applicationContext.InternalClientNumber ) )
            {
                if ( planfall.IdPlanFall == applicationContext.IdPlanfall )
                {
                    maskenDaten.Planfallbezeichung = planfall.Bezeich;
                }
            }

            // Persons and relations have to be filled before Berechnen, which looks up the owner
            // in ThePersons and builds the list from it.
            dataHandler.FillMaskenDaten( maskenDaten );
            Berechnen();
        }

        /// <summary>
        /// Creates the edit panel below the list and shows the screen in the shell.
        /// </summary>
        private void ShowData()
        {
            // The edit panel below the list starts with the selected person (the owner).
            if ( maskenDaten.SelectedPerson != null )
            {
                // This is the first time the panel data is stored under this key.
                // FillPersonBearbeitenMaskenDaten later fetches this same object from state and
                // refills it for each person. The cast expects the selected person to be a
                // QuotenPerson.
                State["DORVAFEN.State.PersonBearbeitenMaskendaten"] = FillPersonBearbeitenMaskenDaten( (QuotenPerson)maskenDaten.SelectedPerson );
            }
            // The controller is added before its smart part is created, and the child work flow
            // runs after both exist.
            Items.AddNew<PersonBearbeitenSmartpartController>();
            State[PersonBearbeitenSmartpartStateKey] = smartPartManager.AddNewSmartPart( "DORVAFEN.PersonBearbeitenSmartpart", "DORVAFEN.Type.PersonBearbeitenSmartpart", this );
            WorkItems.AddNew<PersonBearbeitenWorkItem>( "DORVAFEN.Workflow.PersonBearbeiten" ).Run();

            // For example, MandantName "Meier, Anna" gives the title "Personen und Erbquoten -
            // Meier, Anna".
            view = smartPartManager.AddNewSmartPart( "DORVAFEN.QuotenPersonenView", "DORVAFEN.Type.QuotenPersonenView", this );
            State["DORVAFEN.State.SmartPartTitel"] = "Personen und Erbquoten - " + maskenDaten.MandantName;
            State[MaskenDatenStateKey] = maskenDaten;

            // The shell is looked up in the root work item. Without a shell or shell service, the
            // view is still created but never shown.
            IShellWorkItem shellWorkItem = RootWorkItem.Services.Get<IShellWorkItem>();
            if ( shellWorkItem != null && shellWorkItem.Shell != null )
            {
                shellWorkItem.Shell.Show( view );
            }
        }

        #endregion

        #region Quoten und Anzeige

        /// <summary>
        /// Computes the quotas of all persons (the handler saves them) and checks the case, then fills
        /// the list and the facts shown above it.
        /// </summary>
        private void Berechnen()
        {
            // Quotas are computed only when the owner's handle is found among the persons.
            // Validation and the lists below run in both cases.
            if ( maskenDaten.ThePersons.GetPerson( maskenDaten.HandleErblasser ) != null )
            {
                dataHandler.BerechneQuoten( maskenDaten );
            }
            // Validation runs after the quota computation, so it checks the current results.
            maskenDaten.DoQuotenPersonValidation( Services.Get<IValidationManager>() );

            FillPersonenListe();
            FillSachverhalt();
        }

        /// <summary>
        /// Reads the persons again, computes their quotas and refreshes every view of the screen.
        /// </summary>
        private void NeuLadenUndAnzeigen()
        {
            // The selection is kept as a DBIndex (-1 when nothing is selected) and is restored
            // after the refill through SetSelectedPerson. If the index is no longer found,
            // SetSelectedPerson leaves SelectedPerson as it was.
            int selected = maskenDaten.SelectedPerson != null ? maskenDaten.SelectedPerson.DBIndex : -1;
            dataHandler.FillMaskenDaten( maskenDaten );
            Berechnen();
            SetSelectedPerson( selected );
            // State is written again before the refresh event fires, so subscribers find the
            // screen data in state.
            State[MaskenDatenStateKey] = maskenDaten;
            FirePersonenRefreshDisplay();
        }

        /// <summary>
        /// One line per person, with the texts the list shows.
        /// </summary>
        private void FillPersonenListe()
        {
            // The list is cleared first, so repeated reloads never leave duplicate lines.
            maskenDaten.PersonenListe.Clear();
            // Collects the distinct Ebene values of all persons; it is used only for
            // AnzahlEbenenInGrafik below.
            var levels = new HashSet<int>();
            foreach ( QuotenPerson person in maskenDaten.ThePersons )
            {
                IQuotenPerson gatte = maskenDaten.TheRelations.GetGatte( person.Handle );
                IQuotenPerson vater, mutter;
                maskenDaten.TheRelations.GetParents( person.Handle, out vater, out mutter );
                levels.Add( person.Ebene );

                maskenDaten.PersonenListe.Add( new PersonenSatz
                {
                    Name = person.NameVornameGeburtsdatum,
                    Beziehung = new BzgErblasserFormat( person.BeziehungSteuerklasse.BeziehungExtern, DarstellZiel.GekuerzteForm ).ToString(),
                    Steuerklasse = person.BeziehungSteuerklasse.SteuerklasseAsString(),
                    ErbOrdnung = person.ErbOrdnung,
                    GesetzlicheQuote = person.GesetzlicheQuote.ToString( string.Empty ),
                    PflichtQuote = person.PflichtQuote.ToString( string.Empty ),
                    GewillkuerteQuote = person.GewillkuerteQuote.ToString( string.Empty ),
                    Lebend = BoolFormat.ToString( person.IsLebend, BoolFormat.DarstellArt.JaNein ),
                    Ausschlagung = BoolFormat.ToString( person.IsAusschlagung, BoolFormat.DarstellArt.JaNein ),
                    ArtVerzicht = new ErbverzichtFormat( person.ArtErbverzicht ).ToString(),
                    Pflichtteilsverzicht = new ErbexPflichtteilsverzichtFormat( person.IsPflichtteilsverzicht ).ToString(),
                    Gatte = gatte != null ? gatte.NameVornameGeburtsdatum : string.Empty,
                    Vater = vater != null ? vater.NameVornameGeburtsdatum : string.Empty,
                    Mutter = mutter != null ? mutter.NameVornameGeburtsdatum : string.Empty,
                    Handle = person.Handle,
                    DbIndex = person.DBIndex,
                    TheQuotenPerson = person
                } );
            }
            // For example, persons on levels 0, 1, 1 and 2 give 3. With no persons the set is
            // empty and Math.Max still gives 1.
            maskenDaten.AnzahlEbenenInGrafik = Math.Max( 1, levels.Count );
        }

        /// <summary>
        /// The owner, his marital status and property regime, and the distribution method.
        /// </summary>
        private void FillSachverhalt()
        {
            // When the owner handle matches no person, all three owner facts become empty strings.
            IQuotenPerson eigentuemer = maskenDaten.ThePersons.GetPerson( maskenDaten.HandleErblasser );
            maskenDaten.SachverhaltEigentuemer = eigentuemer != null ? eigentuemer.VornameNameGeburtsdatum : string.Empty;
            // For a married owner, marital status and property regime are joined with " / ". For
            // any other status only the status is shown, and with no owner the text is empty.
            maskenDaten.SachverhaltFamilienstand = eigentuemer == null ? string.Empty
                : eigentuemer.Familienstand == Familienstand.Verheiratet
                    ? new FamstandFormat( eigentuemer.Familienstand ) + " / " + new GueterstandFormat( eigentuemer.Gueterstand )
                    : new FamstandFormat( eigentuemer.Familienstand ).ToString();
            maskenDaten.SachverhaltErbverteilungsverfahren = new ErbverteilungsverfahrenFormat( maskenDaten.Erbverteilungsverfahren ).ToString();
        }

        /// <summary>
        /// Published globally, so subscribers outside this work item are reached too.
        /// NeuLadenUndAnzeigen fires it after each reload.
        /// </summary>
        [EventPublication( "topic://DORVAFEN.Event.PersonenRefreshDisplay", PublicationScope.Global )]
        public event EventHandler<EventArgs> PersonenRefreshDisplayEvent;

        private void FirePersonenRefreshDisplay()
        {
            // The delegate is copied to a local first, so an unsubscribe between the null check
            // and the call cannot leave it null.
            EventHandler<EventArgs> handler = PersonenRefreshDisplayEvent;
            if ( handler != null )
            {
                handler( this, EventArgs.Empty );
            }
        }

        #endregion

        #region IQuotenPersonenWorkItem

        /// <summary>
        /// The context menu of a person: new, edit and delete, run as the shell's actions.
        /// </summary>
        public ICommandBarHost CreatePersonContextMenu( ICommandBarHost commandBarHost, string bodyContextMenuKey, int dbIndexPerson )
        {
            // With no host, nothing is created and null is returned; otherwise the same host is
            // returned.
            if ( commandBarHost == null )
            {
                return null;
            }

            // An existing popup template under the key is reused, and one is created only when
            // missing.
            ICommandBarControlTemplate menu = commandBarHost.GetControlTemplate( bodyContextMenuKey )
                ?? commandBarHost.AddNewControlTemplate( bodyContextMenuKey, bodyContextMenuKey, CommandBarControlTemplateStyle.PopupMenu );
            // Each menu entry is a button keyed by its action key. Because AddMenuItem skips keys
            // the host already has, a second call adds nothing.
            AddMenuItem( commandBarHost, menu, "File.New", QPX_Common.QPX_File_New_Text );
            AddMenuItem( commandBarHost, menu, "Person.Bearbeiten", QPX_Common.QPX_File_Edit_Text );
            AddMenuItem( commandBarHost, menu, "Person.Loeschen", QPX_Common.QPX_File_Delete_Text );
            return commandBarHost;
        }

        /// <summary>
        /// The check is made on the whole host: a key that already exists anywhere is not added to
        /// this menu either.
        /// </summary>
        private static void AddMenuItem( ICommandBarHost host, ICommandBarControlTemplate menu, string actionKey, string text )
        {
            if ( host.GetControlTemplate( actionKey ) != null )
            {
                return;
            }
            ICommandBarControlTemplate item = host.AddNewControlTemplate( actionKey, actionKey, CommandBarControlTemplateStyle.Button );
            item.Text = text;
            menu.AddControlTemplate( item );
        }

        /// <summary>
        /// The data of the edit panel for one person, with the persons that can be father, mother
        /// or spouse. The panel binds its father, mother and spouse lists once, to those of the data
        /// it starts with, so each person is filled into that same object (ClearInput empties its
        /// lists in place).
        /// </summary>
        public IPersonBearbeitenMaskenDaten FillPersonBearbeitenMaskenDaten( QuotenPerson quotenPerson )
        {
            // Throws for a null person before any state is touched.
            Guard.ArgumentNotNull( quotenPerson, "quotenPerson" );
            // The panel's data object is reused from state (ShowData stores it there) and is
            // created only when state has none.
            var daten = State["DORVAFEN.State.PersonBearbeitenMaskendaten"] as PersonBearbeitenMaskenDaten ?? new PersonBearbeitenMaskenDaten();
            // ClearInput is needed because FillPersonenListen only appends. Without it, the
            // previous person's father, mother and spouse entries would stay in the lists.
            daten.ClearInput();
            daten.InternalClientNumber = maskenDaten.InternalClientNumber;
            daten.CentralClientGuid = maskenDaten.CentralClientGuid;
            daten.SilentCall = Silent;
            daten.IsPlanfall = maskenDaten.IsPlanfall;
            // IsErbeinsetzungGewillkuert is true only when the distribution method is Gewillkuert.
            daten.IsErbeinsetzungGewillkuert = maskenDaten.Erbverteilungsverfahren == Erbverteilungsverfahren.Gewillkuert;
            FillPersonMaskenDaten( daten, quotenPerson );
            daten.Handle = quotenPerson.Handle;
            daten.IsEigentuemer = quotenPerson.Handle == maskenDaten.HandleErblasser;
            // -1 means no starting person, because the panel always edits an existing person.
            daten.IdAusgangsPerson = -1;
            // The spouse at start is remembered so that a save can pass both the old and the new
            // spouse to UpdatePerson.
            daten.IdGatteAtStart = daten.IdGatte;
            return daten;
        }

        /// <summary>
        /// An index that matches no person leaves the selection unchanged.
        /// </summary>
        public void SetSelectedPerson( int dbIndex )
        {
            IQuotenPerson person = maskenDaten.ThePersons.GetPerson( dbIndex );
            if ( person != null )
            {
                maskenDaten.SelectedPerson = person;
            }
        }

        /// <summary>
        /// Asks whether the person really disclaims the inheritance.
        /// </summary>
        public bool FrageWirklichAusschlagen()
        {
            // The || short-circuits: in a silent run no box is shown and the answer is yes.
            // Otherwise only the Yes button gives true.
            return Silent || MessageBox.Show( "Soll die Person die Erbschaft wirklich ausschlagen?", Titel, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes;
        }

        /// <summary>
        /// Asks whether the person really died before the owner.
        /// </summary>
        public bool FrageWirklichVerstorben()
        {
            return Silent || MessageBox.Show( "Ist die Person wirklich verstorben?", Titel, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes;
        }

        #endregion

        #region Maskendaten der Person

        /// <summary>
        /// Copies the person into the mask data and offers all other persons as father, mother and
        /// spouse, with the current ones chosen.
        /// </summary>
        private void FillPersonMaskenDaten( IPersonMaskenDaten daten, IQuotenPerson person )
        {
            // The lists are filled even for a null person (a new one), which excludes no one. The
            // person fields are then left at their defaults.
            FillPersonenListen( daten, person != null ? person.DBIndex : -1 );
            if ( person == null )
            {
                return;
            }

            daten.DbIndex = person.DBIndex;
            daten.PersonName = person.Name;
            daten.PersonVorname = person.Vorname;
            daten.PersonGeburtsdatum = person.Geburtsdatum;
            daten.Geschlecht = (short)person.Geschlecht;
            daten.IsLebend = person.IsLebend;
            daten.Familienstand = (short)person.Familienstand;
            daten.FamilienstandSeit = person.FamilienstandSeit;
            daten.Gueterstand = (short)person.Gueterstand;
            daten.GueterstandSeit = person.GueterstandSeit;
            daten.IsAusschlagung = person.IsAusschlagung;
            daten.ArtVerzicht = person.ArtErbverzicht;
            // IsErbverzicht is derived: any ArtErbverzicht other than KeinVerzicht counts as a
            // waiver.
            daten.IsErbverzicht = person.ArtErbverzicht != ArtErbverzicht.KeinVerzicht;
            daten.IsPflichtteilsverzicht = person.IsPflichtteilsverzicht;
            // The numerator and denominator are copied only for a quota with a numerator above
            // zero. A zero or missing quota leaves both fields as they were.
            if ( !ReferenceEquals( person.GewillkuerteQuote, null ) && person.GewillkuerteQuote.Zaehler > 0 )
            {
                daten.GewillkuerteQuoteZaehler = person.GewillkuerteQuote.Zaehler;
                daten.GewillkuerteQuoteNenner = person.GewillkuerteQuote.Nenner;
            }

            IQuotenPerson vater, mutter;
            maskenDaten.TheRelations.GetParents( person.Handle, out vater, out mutter );
            IQuotenPerson gatte = maskenDaten.TheRelations.GetGatte( person.Handle );
            // -1 means none, which matches the empty first entry of each selection list.
            daten.IdVater = vater != null ? vater.DBIndex : -1;
            daten.IdMutter = mutter != null ? mutter.DBIndex : -1;
            daten.IdGatte = gatte != null ? gatte.DBIndex : -1;
            daten.IdBeziehungZumEigentuemer = (short)person.BeziehungSteuerklasse.BeziehungExtern;
        }

        private void FillPersonenListen( IPersonMaskenDaten daten, int dbIndexPerson )
        {
            // Each list starts with the entry -1 with empty text, so "none" can be chosen for
            // father, mother and spouse.
            daten.PersonenListeVaeter.Add( new DictionaryEntry( -1, string.Empty ) );
            daten.PersonenListeMuetter.Add( new DictionaryEntry( -1, string.Empty ) );
            daten.PersonenListeGatten.Add( new DictionaryEntry( -1, string.Empty ) );
            foreach ( QuotenPerson other in maskenDaten.ThePersons )
            {
                // Every person goes into NamenListe, the edited one included. Assigning by index
                // overwrites instead of throwing on a repeated DBIndex.
                daten.NamenListe[other.DBIndex] = other.VornameNameGeburtsdatum;
                // A person is never offered as its own father, mother or spouse.
                if ( other.DBIndex == dbIndexPerson )
                {
                    continue;
                }
                var entry = new DictionaryEntry( other.DBIndex, other.NameVornameGeburtsdatum );
                daten.PersonenListeGatten.Add( entry );
                // Men are offered as fathers and women as mothers. Any other Geschlecht value
                // appears only in the spouse list.
                if ( other.Geschlecht == Geschlecht.IsMale )
                {
                    daten.PersonenListeVaeter.Add( entry );
                }
                else if ( other.Geschlecht == Geschlecht.IsFemale )
                {
                    daten.PersonenListeMuetter.Add( entry );
                }
            }
        }

        /// <summary>
        /// Writes the mask data into the person.
        /// </summary>
        private static void UebernehmeMaskenDaten( IPersonMaskenDaten daten, QuotenPerson person )
        {
            person.Name = daten.PersonName;
            person.Vorname = daten.PersonVorname;
            // A mask with no birth date keeps the person's existing date.
            if ( daten.PersonGeburtsdatum.HasValue )
            {
                person.Geburtsdatum = daten.PersonGeburtsdatum.Value;
            }
            person.Geschlecht = (Geschlecht)daten.Geschlecht;
            person.IsLebend = daten.IsLebend;
            person.Familienstand = (Familienstand)daten.Familienstand;
            person.FamilienstandSeit = daten.FamilienstandSeit;
            person.Gueterstand = (Gueterstand)daten.Gueterstand;
            person.GueterstandSeit = daten.GueterstandSeit;
            person.IsAusschlagung = daten.IsAusschlagung;
            // The chosen kind of waiver counts only while IsErbverzicht is set; otherwise
            // KeinVerzicht is stored.
            person.ArtErbverzicht = daten.IsErbverzicht ? daten.ArtVerzicht : ArtErbverzicht.KeinVerzicht;
            person.IsPflichtteilsverzicht = daten.IsPflichtteilsverzicht;
            // For example, numerator 1 and denominator 4 give a 1/4 fraction. A missing or zero
            // numerator, or a denominator of zero or below, gives a zero fraction. A missing
            // denominator passes the check as 1.
            person.GewillkuerteQuote = daten.GewillkuerteQuoteZaehler.GetValueOrDefault() > 0 && daten.GewillkuerteQuoteNenner.GetValueOrDefault( 1 ) > 0
                ? new Bruch( daten.GewillkuerteQuoteZaehler, daten.GewillkuerteQuoteNenner )
                : new Bruch( 0 );
        }

        /// <summary>
        /// Stores the person of the mask data: a new one is inserted, an existing one updated; then
        /// its father, mother and spouse are written and the quotas computed again.
        /// </summary>
        private void SpeicherePerson( IPersonMaskenDaten daten, int idGatteAtStart )
        {
            // A DbIndex above zero names an existing person. Zero, -1 or an index not found leads
            // to a new person.
            QuotenPerson person = daten.DbIndex > 0 ? maskenDaten.ThePersons.GetPerson( daten.DbIndex ) as QuotenPerson : null;
            if ( person == null )
            {
                person = new QuotenPerson();
                UebernehmeMaskenDaten( daten, person );
                // When InsertPerson returns -1, saving stops: no relations are written and nothing
                // is reloaded.
                if ( dataHandler.InsertPerson( person ) == -1 )
                {
                    return;
                }
            }
            else
            {
                UebernehmeMaskenDaten( daten, person );
            }

            // New and existing persons both get their relations written. The spouse at start is
            // passed with the new spouse.
            dataHandler.UpdatePerson( person, daten.IdVater, daten.IdMutter, daten.IdGatte, idGatteAtStart );
            // Selecting the saved person before the reload makes NeuLadenUndAnzeigen restore the
            // selection to it by its DBIndex.
            maskenDaten.SelectedPerson = person;
            NeuLadenUndAnzeigen();
        }

        #endregion

        #region Event-handling

        /// <summary>
        /// Opens the person dialog for a new person; the event's index, when given, is the person
        /// the new one is related to.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.PersonNeu", ThreadOption.UserInterface )]
        public void OnPersonNeu( object sender, EventArgs e )
        {
            try
            {
                // Other event args than DataEventArgs<int> give -1, which means a new person
                // without a starting person.
                var data = e as DataEventArgs<int>;
                StartPersonDialog( -1, data != null ? data.Data : -1 );
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        /// <summary>
        /// Opens the person dialog for an existing person.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.PersonBearbeitenDialog", ThreadOption.UserInterface )]
        public void OnPersonBearbeitenDialog( object sender, DataEventArgs<int> e )
        {
            try
            {
                // The event's index is the person to edit, and there is no starting person.
                StartPersonDialog( e.Data, -1 );
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        /// <summary>
        /// Opening a person of the list (Person.Bearbeiten) edits it in the person dialog.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.PersonUpdateInPersonen", ThreadOption.UserInterface )]
        public void OnPersonUpdateInPersonen( object sender, PersonBearbeitenStartEventArgs e )
        {
            try
            {
                // The DbIndexPerson of the event args is the person opened in the dialog.
                StartPersonDialog( e.DbIndexPerson, -1 );
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        /// <summary>
        /// Runs the person dialog over the mask data of the person (or of a new one related to the
        /// starting person).
        /// </summary>
        private void StartPersonDialog( int dbIndexPerson, int dbIndexAusgangsperson )
        {
            // Each dialog gets new mask data. IsLebend starts as true for a new person, and
            // FillPersonMaskenDaten overwrites it for an existing one.
            var daten = new PersonDialogMaskenDaten
            {
                InternalClientNumber = maskenDaten.InternalClientNumber,
                CentralClientGuid = maskenDaten.CentralClientGuid,
                SilentCall = Silent,
                IsLebend = true,
                IsPlanfall = maskenDaten.IsPlanfall,
                IsErbeinsetzungGewillkuert = maskenDaten.Erbverteilungsverfahren == Erbverteilungsverfahren.Gewillkuert
            };
            // For a new person the index is -1. The code treats a null result as a new person:
            // index and handle -1, not the owner.
            IQuotenPerson person = maskenDaten.ThePersons.GetPerson( dbIndexPerson );
            FillPersonMaskenDaten( daten, person );
            daten.DbIndex = person != null ? person.DBIndex : -1;
            daten.Handle = person != null ? person.Handle : -1;
            daten.IsEigentuemer = person != null && person.Handle == maskenDaten.HandleErblasser;
            // The spouse at start is kept so that OnPersonSpeichern can pass it to UpdatePerson
            // with the chosen spouse.
            daten.IdGatteAtStart = daten.IdGatte;
            // Collects each last name once, for example two persons named "Meier" give one entry.
            foreach ( QuotenPerson other in maskenDaten.ThePersons )
            {
                if ( !daten.NachnamenListe.Contains( other.Name ) )
                {
                    daten.NachnamenListe.Add( other.Name );
                }
            }

            IQuotenPerson ausgangsperson = maskenDaten.ThePersons.GetPerson( dbIndexAusgangsperson );
            daten.IdAusgangsPerson = ausgangsperson != null ? ausgangsperson.DBIndex : -1;
            // The title first names the edited person and is replaced by the starting person when
            // there is one.
            daten.TitelVerwandterVon = person != null ? person.VornameNameGeburtsdatum : string.Empty;
            if ( ausgangsperson != null )
            {
                IQuotenPerson vater, mutter;
                maskenDaten.TheRelations.GetParents( ausgangsperson.Handle, out vater, out mutter );
                IQuotenPerson gatte = maskenDaten.TheRelations.GetGatte( ausgangsperson.Handle );
                daten.GeschlechtAusgangsPerson = ausgangsperson.Geschlecht;
                daten.AusgangsPersonNachname = ausgangsperson.Name;
                daten.AusgangsPersonIsEigentuemer = ausgangsperson.Handle == maskenDaten.HandleErblasser;
                daten.AusgangsPersonIdVater = vater != null ? vater.DBIndex : -1;
                daten.AusgangsPersonIdMutter = mutter != null ? mutter.DBIndex : -1;
                daten.AusgangsPersonIdGatte = gatte != null ? gatte.DBIndex : -1;
                daten.TitelVerwandterVon = ausgangsperson.VornameNameGeburtsdatum;
                // The relation choices spouse, child and grandchild are filled only when the new
                // person is related to a starting person.
                daten.BeziehungVerwandtschaftListe[(short)BeziehungVerwandtschaft.ehegatte] = "Ehegatte";
                daten.BeziehungVerwandtschaftListe[(short)BeziehungVerwandtschaft.kind] = "Kind";
                daten.BeziehungVerwandtschaftListe[(short)BeziehungVerwandtschaft.enkel] = "Enkel";
            }

            // Both dialog flags start as false before PersonDialogWorkItem runs, and the data is
            // stored in state first.
            State[PersonDialogDatenStateKey] = daten;
            State["DORVAFEN.State.PersonDialogSchliessenErlaubt"] = false;
            State["DORVAFEN.State.PersonDialogInputOk"] = false;
            WorkItems.AddNew<PersonDialogWorkItem>().Run();
        }

        /// <summary>
        /// The person dialog closed with complete input: the person is saved.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.PersonSpeichern", ThreadOption.UserInterface )]
        public void OnPersonSpeichern( object sender, DataEventArgs<PersonAnlegenEventArgs> e )
        {
            try
            {
                // Nothing is saved when the event carries no dialog data.
                IPersonDialogMaskenDaten daten = e.Data.PersonDialogMaskenDaten;
                if ( daten != null )
                {
                    SpeicherePerson( daten, daten.IdGatteAtStart );
                }
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        /// <summary>
        /// An input of the edit panel below the list changed: the person is saved.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.PersonSpeichernNachBearbeiten", ThreadOption.UserInterface )]
        public void OnPersonSpeichernNachBearbeiten( object sender, DataEventArgs<PersonSpeichernNachBearbeitenEventArgs> e )
        {
            try
            {
                IPersonBearbeitenMaskenDaten daten = e.Data.PersonBearbeitenMaskenDaten;
                // Only existing persons (DbIndex above zero) are saved from the panel; new persons
                // come in through the dialog.
                if ( daten != null && daten.DbIndex > 0 )
                {
                    SpeicherePerson( daten, daten.IdGatteAtStart );
                    // After the save, the current spouse becomes the spouse at start. For example,
                    // changing spouse 7 to 9 passes 9 and 7 to UpdatePerson, and afterwards
                    // IdGatteAtStart is 9, so the next save compares against 9.
                    daten.IdGatteAtStart = daten.IdGatte;
                }
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        /// <summary>
        /// Deletes a person, unless it is the anchor person of a plan case, and computes the
        /// quotas of the others again.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.PersonenDelete", ThreadOption.UserInterface )]
        public void OnPersonenDelete( object sender, DataEventArgs<int> e )
        {
            try
            {
                // An index that matches no person ends the handler without any action.
                IQuotenPerson person = maskenDaten.ThePersons.GetPerson( e.Data );
                if ( person == null )
                {
                    return;
                }
                // When the handler refuses the delete, nothing is removed. The reason is shown
                // only outside a silent run.
                if ( !dataHandler.MayDeletePerson( person.DBIndex ) )
                {
                    if ( !Silent )
                    {
                        MessageBox.Show( person.VornameNameGeburtsdatum + " ist Eigentümer eines Planfalls und kann nicht gelöscht werden.", Titel, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    }
                    return;
                }

                dataHandler.DeletePerson( person );
                // When the deleted person was selected, the selection moves to the owner before
                // the reload restores it by index.
                if ( maskenDaten.SelectedPerson == person )
                {
                    maskenDaten.SelectedPerson = maskenDaten.ThePersons.GetPerson( maskenDaten.HandleErblasser );
                }
                NeuLadenUndAnzeigen();
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        [EventSubscription( "topic://DORVAFEN.Event.PersonRueckfrageVorverstorben", ThreadOption.UserInterface )]
        public void OnPersonRueckfrageVorverstorben( object sender, CancelEventArgs e )
        {
            // The topic is cancelled when the user answers No. In a silent run it is never
            // cancelled.
            e.Cancel = !FrageWirklichVerstorben();
        }

        [EventSubscription( "topic://DORVAFEN.Event.PersonRueckfrageAusschlagung", ThreadOption.UserInterface )]
        public void OnPersonRueckfrageAusschlagung( object sender, CancelEventArgs e )
        {
            // This is the same rule for the disclaimer question: No cancels, and a silent run goes
            // through.
            e.Cancel = !FrageWirklichAusschlagen();
        }

        /// <summary>
        /// The distribution method of the plan case changed: it is stored and the quotas are
        /// computed again.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.ErbeinsetzungsverfahrenChanged", ThreadOption.UserInterface )]
        public void OnErbeinsetzungsverfahrenChanged( object sender, EventArgs e )
        {
            try
            {
                // The new method is stored for the current client and plan case before the reload
                // computes the quotas again.
                Services.Get<IERXDataManager>( true ).UpdateVorgangErbverteilungsverfahren( maskenDaten.InternalClientNumber, applicationContext.IdPlanfall, maskenDaten.Erbverteilungsverfahren );
                NeuLadenUndAnzeigen();
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        /// <summary>
        /// The persons were changed elsewhere: they are read again.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.PersonenReload", ThreadOption.UserInterface )]
        public void OnPersonenReload( object sender, EventArgs e )
        {
            try
            {
                NeuLadenUndAnzeigen();
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        /// <summary>
        /// The persons list as evaluation: the persons, the facts of the case and the family-tree
        /// graphic (saved beside it) go into the persons template, which is then shown.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.PersonenAuswertungErstellen", ThreadOption.UserInterface )]
        public void OnPersonenAuswertungErstellen( object sender, EventArgs e )
        {
            try
            {
                // The evaluation object is opened for the same data path, client and plan case as
                // the screen.
                IPersonenBusinessObjects personen = Services.Get<IBusinessObjectsCreator>( true ).CreatePersonenBusinessObject();
                personen.InitContext( applicationContext.DataPath, maskenDaten.InternalClientNumber, applicationContext.IdPlanfall );
                personen.PersonenInfoConatiner = new PersonenInfoContainer( maskenDaten )
                {
                    MandantNummer = maskenDaten.InternalClientNumber,
                    MandantnameLang = maskenDaten.MandantName,
                    PlanfallBezeichnung = maskenDaten.Planfallbezeichung,
                    ArtPlanfall = maskenDaten.IsPlanfall ? ArtPlanfall.Planszenario : ArtPlanfall.Ausgangslage,
                    IdPlanfall = applicationContext.IdPlanfall,
                    IdAnkerperson = maskenDaten.HandleErblasser,
                    ErblasserSchenkernameLang = maskenDaten.SachverhaltEigentuemer,
                    ZuVerteilenderRest = maskenDaten.ZuVerteilenderRest
                };

                // The first ParenteldarstellungView among the work item's items is used. Without
                // one, no graphic file is written and GrafikFilename is left unset.
                ParenteldarstellungView grafik = Items.Select( item => item.Value ).OfType<ParenteldarstellungView>().FirstOrDefault();
                if ( grafik != null )
                {
                    // The graphic is saved as Parentelgrafik.png in the user's temporary working
                    // directory, and the evaluation reads it from there.
                    personen.GrafikFilename = Path.Combine( applicationContext.UserTempWorkingDirectory, "Parentelgrafik.png" );
                    grafik.Grafik.SaveGraphicToFile( personen.GrafikFilename, 25f, 15f, true );
                }

                // The evaluation gets the data path, client, plan case and owner as its start
                // keys.
                var startContext = new WorkContextKeys { CurrentDataPath = applicationContext.DataPath, IdMandantIntern = maskenDaten.InternalClientNumber, IdPlanfall = applicationContext.IdPlanfall, IdAnkerperson = maskenDaten.HandleErblasser };
                Services.Get<IAuswertungErstellenAnzeigen>( true ).ErzeugeEFAuswertung( startContext, (IEFAuswertungInfoProvider)personen );
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }
        }

        /// <summary>
        /// The screen closes with the shell.
        /// </summary>
        [EventSubscription( "topic://DORVAFEN.Event.QuotenPersonenViewSchliessen", ThreadOption.UserInterface )]
        public void OnQuotenPersonenViewSchliessen( object sender, EventArgs e )
        {
            // The shell is closed only when the shell service and its shell exist; otherwise the
            // topic does nothing.
            IShellWorkItem shellWorkItem = RootWorkItem.Services.Get<IShellWorkItem>();
            if ( shellWorkItem != null && shellWorkItem.Shell != null )
            {
                Services.Get<IPresentationManager>( true ).CloseShell( shellWorkItem.Shell );
            }
        }

        #endregion
    }
}
