/*
 * Holds the state of the main person and inheritance-share screen: the persons, their family
 * relations, the selected person and the share still to distribute. It checks the testator's data
 * against each other and writes advisory texts. DoQuotenPersonValidation resets four StringBuilder
 * properties and then fills them. It looks up the testator by HandleErblasser in ThePersons and
 * the spouse through TheRelations. It then checks remaining share, property regime, renunciations
 * and chosen shares. SelectedPerson is chosen lazily as the testator on first read, and every
 * selection also sets PersonInBearbeitung from DORVAFENObjectComparer.CreateCopy.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Text;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Srv.Data.TransportData;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.Validation;

    /// <summary>
    /// Maskendaten für QuotenPersonenMainView.
    /// </summary>
    [Service(typeof(IQuotenPersonenMainViewMaskenDaten))]
    public sealed class QuotenPersonenMainViewMaskenDaten : IQuotenPersonenMainViewMaskenDaten, IQuotenPersonenMainViewMeldungen, ITransportData
    {
        private int internalClientNumber;

        /// <summary>
        /// Typed as the class QuotenPerson although the property exposing it uses the interface;
        /// the setter casts to fit this field.
        /// </summary>
        private QuotenPerson personInBearbeitung;

        /// <summary>
        /// Backing field for SelectedPerson; it stays null until the getter picks the testator or a
        /// non-null value is assigned.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Die Variable ist noetig.")]
        private IQuotenPerson selectedPerson;

        /// <summary>
        /// Initialisiert eine neue Instanz der QuotenPersonenMainViewMaskenDaten Klasse.
        /// </summary>
        public QuotenPersonenMainViewMaskenDaten()
        {
            // All collections are created here, so ThePersons, TheRelations, PersonenListe and
            // MeldungenHash are never null on a fresh instance.
            this.ThePersons = new PersonenContainer();
            this.TheRelations = new FamilienRelationenCollection();
            this.PersonenListe = new BindingList<IPersonenSatz>();
            this.MeldungenHash = new Hashtable();
        }

        /// <summary>
        /// Accesses the internal client number of the data transport class containing the clients basic data.
        /// </summary>
        public int InternalClientNumber
        {
            get { return this.internalClientNumber; }
            set { this.internalClientNumber = value; }
        }

        /// <summary>
        ///   Gets or sets ArtAnsicht
        /// </summary>
        public ArtPersonenAnsicht ArtAnsicht { get; set; }

        /// <summary>
        ///   Handle auf aktuellen Erblasser (Bearbeitungskontext)
        /// </summary>
        public int HandleErblasser { get; set; }

        /// <summary>
        ///   Anzeige Planfall (Beratungsgrundlage)
        /// </summary>
        public bool IsPlanfall { get; set; }

        /// <summary>
        /// Gets or sets Erbverteilungsverfahren
        /// </summary>
        public Erbverteilungsverfahren Erbverteilungsverfahren { get; set; }

        /// <summary>
        ///   Personen
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification = "VS Designer")]
        public IPersonenContainer ThePersons { get; set; }

        /// <summary>
        /// Gets TheRelations
        /// </summary>
        public IFamilienRelationenCollection TheRelations { get; private set; }

        /// <summary>
        /// Gets or sets ZuVerteilenderRest
        /// </summary>
        public Bruch ZuVerteilenderRest { get; set; }

        /// <summary>
        /// Titel fuer ueberarbeitenButton
        /// </summary>
        public string SelectedPersonBearbeitenTitel
        {
            get
            {
                // Reading SelectedPerson can itself set the selection to the testator, so reading
                // this title may change SelectedPerson and PersonInBearbeitung.
                if (this.SelectedPerson != null)
                {
                    return this.SelectedPerson.BeziehungSteuerklasse + " " + this.SelectedPerson.VornameNameGeburtsdatum;
                }

                // Placeholder shown when no person is selected, that is when there are no persons
                // or HandleErblasser is not positive.
                return "------";
            }
        }

        /// <summary>
        /// Gets PersonenListe
        /// </summary>
        public BindingList<IPersonenSatz> PersonenListe { get; private set; }

        /// <summary>
        /// Gets or sets AnzahlEbenenInGrafik
        /// </summary>
        public int AnzahlEbenenInGrafik { get; set; }

        /// <summary>
        /// Gets MeldungenHash.
        /// </summary>
        public Hashtable MeldungenHash { get; }

        /// <summary>
        /// Gets or sets a value indicating whether SilentCall
        /// </summary>
        public bool SilentCall { get; set; }

        /// <summary>
        /// prüft, ob GroupBox sichtbar ist
        /// </summary>
        public bool IsPersonBearbeitenVisible
        {
            get
            {
                // Like the title, this goes through the SelectedPerson getter and so can trigger
                // the lazy selection of the testator.
                return this.SelectedPerson != null;
            }
        }

        /// <summary>
        /// Gets or sets Width
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets Height
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Eigentümer
        /// </summary>
        public string SachverhaltEigentuemer { get; set; }

        /// <summary>
        /// Familienstand
        /// </summary>
        public string SachverhaltFamilienstand { get; set; }

        /// <summary>
        /// Gets or sets SachverhaltErbverteilungsverfahren
        /// </summary>
        public string SachverhaltErbverteilungsverfahren { get; set; }

        /// <summary>
        /// Gets or sets CentralClientGuid
        /// </summary>
        public Guid CentralClientGuid { get; set; }

        /// <summary>
        /// Gets or sets MandantName
        /// </summary>
        public string MandantName { get; set; }

        /// <summary>
        /// Gets or sets Planfallbezeichung
        /// </summary>
        public string Planfallbezeichung { get; set; }

        /// <summary>
        /// Gets or sets SelectedPerson
        /// </summary>
        public IQuotenPerson SelectedPerson
        {
            get
            {
                // Lazy default: on the first read with persons loaded and a positive
                // HandleErblasser, the testator becomes the selected person; with HandleErblasser
                // 0 the result stays null.
                if (this.selectedPerson == null && this.ThePersons.Count > 0 && this.HandleErblasser > 0)
                {
                    // GetPerson can return null for an unknown handle; the field then stays null
                    // and the lookup is repeated on the next read.
                    this.selectedPerson = this.ThePersons.GetPerson(this.HandleErblasser);
                    // Keeps PersonInBearbeitung in step with the selection whenever the selection
                    // is set here.
                    this.PersonInBearbeitung = this.selectedPerson;
                }

                return this.selectedPerson;
            }

            set
            {
                // Null is ignored, so once a person is selected the selection can be changed but
                // never cleared through this setter.
                if (value != null)
                {
                    this.selectedPerson = value;
                    this.PersonInBearbeitung = this.selectedPerson;
                }
            }
        }

        /// <summary>
        /// Gets PersonInBearbeitung
        /// </summary>
        public IQuotenPerson PersonInBearbeitung
        {
            get
            {
                return this.personInBearbeitung;
            }

            private set
            {
                // Stores what DORVAFENObjectComparer.CreateCopy returns, cast to QuotenPerson; if that
                // result is not a QuotenPerson, the cast throws InvalidCastException.
                this.personInBearbeitung = (QuotenPerson)DORVAFENObjectComparer.CreateCopy(value);
            }
        }

        /// <summary>
        /// Führt die Validierung des IQuotenperson aus.
        /// </summary>
        /// <param name="validationManager">VAlidation Manager</param>
        /// <returns>Validation Result Collection</returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Eigentümer", Justification = "Landschaftsstandards")]
        public IValidationResultCollection DoQuotenPersonValidation(IValidationManager validationManager)
        {
            IValidationResultCollection results = null;
            // The four builders are replaced on every run, so messages from an earlier validation
            // never pile up; callers read the messages from these properties.
            this.FamilienstandGatteErrorText = new StringBuilder();
            this.ErbeinsetzungErrorText = new StringBuilder();
            this.ErbeinsetzungWarnungText = new StringBuilder();
            this.ErbfallGesamtErrorText = new StringBuilder();

            // The testator must exist in ThePersons; otherwise the whole validation stops with an
            // InvalidDataException before any message is written.
            IQuotenPerson erblasser = this.ThePersons.GetPerson(this.HandleErblasser);
            if (erblasser == null)
            {
                throw new InvalidDataException("Eigentümer unbekannt.");
            }

            // May be null when no spouse relation is recorded; the checks below treat null as
            // having no spouse.
            IQuotenPerson gatte = this.TheRelations.GetGatte(this.HandleErblasser); // hol' den Ehepartner
            // A remaining share of exactly 1 means nothing was assigned to statutory heirs, so the
            // state is reported as heir; under foreign law this message is skipped.
            if (this.ZuVerteilenderRest == new Bruch(1) && erblasser.Gueterstand != Gueterstand.NachAuslaendischemRecht)
            {
                // Erbeinsetzung gesamt Errortext
                this.ErbfallGesamtErrorText.AppendLine("ACHTUNG: Aus den Verwandtschaftsbeziehungen ergibt sich kein gesetzlicher Erbe." +
                    " \nIst weder ein Verwandter, ein Lebenspartner noch ein Ehegatte vorhanden, " +
                    "\nist der Fiskus gesetzlicher Erbe.");
            }

            // Married under foreign law gets only the hint that no statutory shares are
            // computed; ValidateAngabenGatte also leaves this regime out of its missing-spouse
            // check.
            if (erblasser.Familienstand == Familienstand.Verheiratet && erblasser.Gueterstand == Gueterstand.NachAuslaendischemRecht)
            {
                this.FamilienstandGatteErrorText.AppendLine("Hinweis: Bei Ehen nach ausländischem Recht werden keine gesetzlichen Quoten ermittelt. " +
                    "\nNutzen Sie gewillkürte Quoten in Planszenarien.");
            }

            // Passes the spouse so that a spouse's renunciation is reported separately by
            // ValidateAngabenGatte and does not also trigger the § 2306 note here.
            if (this.ExistsAusschlagungPflichtteilsberechtigterNichtGatte(gatte))
            {
                this.ErbfallGesamtErrorText.AppendLine("Der Pflichtteilsanspruch kann trotz Erbausschlagung gegeben sein, wenn das Erbe belastet oder beschwert ist (§ 2306 BGB).");
            }

            // Spouse checks run before the chosen-share checks, so within
            // FamilienstandGatteErrorText these messages follow the hint from the
            // foreign-law check above.
            this.ValidateAngabenGatte(validationManager, results);
            this.ValidateGewillkuerteErbfolge(validationManager, results);

            return results;
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsGraphicVisible
        /// </summary>
        public bool IsGraphicVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsPersonenlisteVisible
        /// </summary>
        public bool IsPersonenlisteVisible { get; set; }

        /// <summary>
        /// Gets or sets ErbfallGesamtErrorText
        /// </summary>
        public StringBuilder ErbfallGesamtErrorText { get; set; }

        /// <summary>
        /// Gets or sets FamilienstandGatteErrorText
        /// </summary>
        public StringBuilder FamilienstandGatteErrorText { get; set; }

        /// <summary>
        /// Gets or sets ErbeinsetzungErrorText
        /// </summary>
        public StringBuilder ErbeinsetzungErrorText { get; set; }

        /// <summary>
        /// Gets or sets ErbeinsetzungWarnungText
        /// </summary>
        public StringBuilder ErbeinsetzungWarnungText { get; set; }

        // ReSharper disable MemberHidesStaticFromOuterClass
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "validationManager", Justification = "Schnittstellenvorgabe"), SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "results", Justification = "Schnittstellenvorgabe")]
        private void ValidateGewillkuerteErbfolge(IValidationManager validationManager, IValidationResultCollection results)
        {
            // Adds up every person's chosen share; persons without one contribute nothing, so the
            // sum is 0 when none are entered.
            Bruch summe = this.SummeGewillkuerteQuoten();
            // Chosen shares entered while the statutory procedure is selected only cause a
            // warning; they are not cleared.
            if (this.Erbverteilungsverfahren != Erbverteilungsverfahren.Gewillkuert && summe > new Bruch(0))
            {
                this.ErbeinsetzungWarnungText.AppendLine("ACHTUNG: Sie haben gewillkürte Quoten erfasst. Das gewählte Erbeinsetzungsverfahren ist jedoch gesetzliche Erbfolge.");
            }

            if (this.Erbverteilungsverfahren == Erbverteilungsverfahren.Gewillkuert)
            {
                if (summe == new Bruch(0))
                {
                    this.ErbeinsetzungWarnungText.AppendLine("ACHTUNG: Das gewählte Erbeinsetzungsverfahren ist gewillkürte Quoten. Es sind jedoch keine gewillkürten Quoten erfasst.");
                    // With no shares entered, the checks on the sum are skipped, since a sum of 0
                    // has nothing more to report.
                    return;
                }

                // Example: shares 1/2 and 1/4 sum to 3/4, giving a warning with "weniger"; shares
                // 1/2 and 3/4 sum to 5/4, giving an error with "mehr". A sum of exactly 1 produces
                // no message.
                if (summe != new Bruch(1))
                {
                    // A sum below zero passes the check for not equal to 1 but fails this test, so
                    // it produces no message at all.
                    if (summe > new Bruch(0))
                    {
                        string mehrWeniger = summe > new Bruch(1) ? "mehr" : "weniger";
                        string messageText = string.Format("Die Summe der gewillkürten Quoten beträgt {0}, also {1} als 1.", summe, mehrWeniger);
                        // Too much is an error and too little only a warning, because a smaller
                        // sum can leave a rest to distribute.
                        if (summe > new Bruch(1))
                        {
                            this.ErbeinsetzungErrorText.AppendLine(messageText);
                        }
                        else
                        {
                            this.ErbeinsetzungWarnungText.AppendLine(messageText);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validiert den Gatten, also ob Familienstand zur Anwendbarkeit von Güterstand/Erbverzicht passt bzw. ob einschränkende Sonderfälle vorliegen.
        /// </summary>
        /// <param name="validationManager">Validation Manager</param>
        /// <param name="results">Validation Results</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "validationManager", Justification = "Schnittstellenvorgabe"), SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "results", Justification = "Schnittstellenvorgabe")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Eigentümer", Justification = "Landschaftsstandards")]
        private void ValidateAngabenGatte(IValidationManager validationManager, IValidationResultCollection results)
        {
            // Fetches the testator and spouse again instead of taking them from
            // DoQuotenPersonValidation, so this method can stand on its own with the same
            // unknown-testator exception.
            IQuotenPerson erblasser = this.ThePersons.GetPerson(this.HandleErblasser);
            if (erblasser == null)
            {
                throw new InvalidDataException("Eigentümer unbekannt.");
            }

            IQuotenPerson gatte = this.TheRelations.GetGatte(this.HandleErblasser);

            // Only regimes other than none, undefined and foreign law need a spouse;
            // for those, a missing or deceased spouse makes the shares be computed as for a single
            // person.
            if (erblasser.Familienstand == Familienstand.Verheiratet
                && !(erblasser.Gueterstand == Gueterstand.IsUnknown || erblasser.Gueterstand == Gueterstand.IsUndefined || erblasser.Gueterstand == Gueterstand.NachAuslaendischemRecht))
            {
                if (gatte == null || !gatte.IsLebend)
                {
                    this.FamilienstandGatteErrorText.AppendLine("ACHTUNG: Der Gatte/Lebenspartner des künftigen Erblassers wurde noch nicht erfasst oder ist vorverstorben, " +
                      "\ndaher erfolgt die Quotenermittlung wie bei Ledigen.");
                }
            }

            // The opposite mismatch: a living spouse is recorded but the testator is not married,
            // so the spouse is ignored in the share calculation.
            if (erblasser.Familienstand != Familienstand.Verheiratet && gatte != null && gatte.IsLebend)
            {
                this.FamilienstandGatteErrorText.AppendLine("ACHTUNG: Ein Gatte/Lebenspartner wurde erfasst, aber der Familienstand des Erblassers ist nicht verheiratet, " +
                    "\ndaher erfolgt die Quotenermittlung wie bei Ledigen.");
            }

            // A renunciation of inheritance by a living spouse is reported only under community of
            // accrued gains or community of property.
            if (gatte != null && gatte.IsLebend && gatte.IsAusschlagung && erblasser.Familienstand == Familienstand.Verheiratet)
            {
                if (erblasser.Gueterstand == Gueterstand.Zugewinn
                    || erblasser.Gueterstand == Gueterstand.Guetergemeinschaft)
                {
                    this.FamilienstandGatteErrorText.AppendLine("Bei der Zugewinngemeinschaft hat der Ehegatte/Lebenspartner, der die Erbschaft ausschlägt, " +
                      "\nAnspruch auf den sog. 'kleinen Pflichtteil' (§ 1371 Abs.2, Abs.3 BGB). " +
                      "\nAuf die Voraussetzungen des § 2306 BGB kommt es nicht an.");
                }
            }

            if (erblasser.Familienstand == Familienstand.Verheiratet)
            {
                if (erblasser.Gueterstand == Gueterstand.Zugewinn
                    || erblasser.Gueterstand == Gueterstand.Guetergemeinschaft)
                {
                    // Any kind of renunciation other than KeinVerzicht counts here. Each is read
                    // with the share 1/1 (PersonenDatenHandler), so each is a full renunciation.
                    if (gatte != null && gatte.IsLebend && gatte.ArtErbverzicht != ArtErbverzicht.KeinVerzicht)
                    {
                        this.FamilienstandGatteErrorText.AppendLine("Bei Ehe in Zugewinngemeinschaft hat der Ehegatte/Lebenspartner, der einen vollen Erbverzicht erklärt, " +
                          "\nim Erbfall Anspruch auf den tatsächlichen (güterrechtlichen) Zugewinnausgleich.");
                    }
                }
            }
        }
        // ReSharper restore MemberHidesStaticFromOuterClass

        private Bruch SummeGewillkuerteQuoten()
        {
            // Starts at 0 so that an empty person list or persons without chosen shares yield a
            // sum of exactly 0.
            Bruch summe = new Bruch(0);

            // The foreach casts each entry to QuotenPerson; an entry of another type throws
            // InvalidCastException.
            foreach (QuotenPerson person in this.ThePersons)
            {
                if (person.GewillkuerteQuote != null)
                {
                    summe += person.GewillkuerteQuote;
                }
            }

            return summe;
        }

        private bool ExistsAusschlagungPflichtteilsberechtigterNichtGatte(IQuotenPerson gatte)
        {
            foreach (QuotenPerson person in this.ThePersons)
            {
                // Counts only persons who have a compulsory share above 0; a spouse with null or
                // no relation is never skipped, so any renouncing heir with such a share counts.
                if (person.IsAusschlagung && person != gatte && person.PflichtQuote > new Bruch(0))
                {
                    return true;
                }
            }

            // Also reached when ThePersons is empty.
            return false;
        }
    }
}
