using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.UI.Globals;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Representation of the interface for a class
    /// that holds the data for one person and his relations.
    /// </summary>
    public interface IPersonMaskenDaten : IPersonBasisMaskenDaten, IPersonPlanfallMaskenDaten, IPersonBeziehungenMaskenDaten, IPersonFamilienstandMaskenDaten
    {
        /// <summary>
        /// Gets or sets the view instance's index in database
        /// </summary>
        /// <value>identifier for the corresponding person in database</value>
        int DbIndex { get; set; }
    }

    /// <summary>
    /// Representation of the interface for a class
    /// that holds the data for one person and his relations.
    /// </summary>
    public interface IPersonDialogMaskenDaten : IPersonMaskenDaten
    {
        /// <summary>
        /// Gets or sets the visible maskstype.
        /// </summary>
        /// <value>IdGatteAtStart.</value>
        int IdGatteAtStart { get; set; }

        /// <summary>
        /// Gets list for showing possible type of degree of relationship 
        /// between the actual person and a new person that should be added.
        /// </summary>
        Dictionary<Int16, string> BeziehungVerwandtschaftListe { get; }

        /// <summary>
        /// Gets label for short visualize the calculated degree of
        /// relationship for the actual displayed person.
        /// </summary>
        string VerwandtschaftsgradLabel { get; }

        /// <summary>
        /// Gets or sets the personstype.
        /// </summary>
        /// <value>IdBeziehungVerwandtschaft.</value>
        Int16 IdBeziehungVerwandtschaft { get; set; }

        /// <summary>
        /// Gets or sets the visible maskstype.
        /// </summary>
        /// <value>TitelVerwandterVon.</value>
        string TitelVerwandterVon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [ok is enabled].
        /// </summary>
        /// <value><c>true</c> if [ok is enabled]; otherwise, <c>false</c>.</value>
        bool OkEnabled { get; set; }

        /// <summary>
        /// Gets or sets another clients view instance's unique ident
        /// </summary>
        /// <value>identifier for the client view.</value>
        Guid CentralClientGuid { get; set; }

        /// <summary>
        /// Gets or sets the silent call.
        /// </summary>
        /// <value>the silent call.</value>
        bool SilentCall { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance of view is eigentuemer or not.
        /// </summary>
        /// <value>true if Eigentuemer.</value>
        bool IsEigentuemer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance of  view is a quotions view or a planfall view.
        /// </summary>
        /// <value>true if Planfall.</value>
        bool IsPlanfall { get; set; }

        /// <summary>
        /// Gets or sets the Handle.
        /// </summary>
        /// <value>Handle.</value>
        int Handle { get; set; }

        /// <summary>
        /// Gets or sets the database identifier for another person
        /// for whom this person temporaly was added
        /// </summary>
        /// <value>IdAusgangsPerson.</value>
        int IdAusgangsPerson { get; set; }

        /// <summary>
        /// Gets or sets the sex of another person
        /// for whom this person temporaly was added.
        /// </summary>
        /// <value>GeschlechtAusgangsPerson.</value>
        Geschlecht GeschlechtAusgangsPerson { get; set; }

        /// <summary>
        /// Gets nachname of another person
        /// for whom this person temporaly was added.
        /// </summary>
        /// <value>AusgangsPersonNachname.</value>
        string AusgangsPersonNachname { get; set; }

        /// <summary>
        /// Gets a flag marking another person
        /// for whom this person temporaly was added
        /// as a personstype.
        /// </summary>
        /// <value>AusgangsPersonIsEigentuemer.</value>
        bool AusgangsPersonIsEigentuemer { get; set; }

        /// <summary>
        /// Gets the database identifier for the father of another person
        /// for whom this person temporaly was added.
        /// </summary>
        /// <value>AusgangsPersonIdVater.</value>
        int AusgangsPersonIdVater { get; set; }

        /// <summary>
        /// Gets the database identifier for the mother of another person
        /// for whom this person temporaly was added.
        /// </summary>
        /// <value>AusgangsPersonIdMutter.</value>
        int AusgangsPersonIdMutter { get; set; }

        /// <summary>
        /// Gets the database identifier for the spouse of another person
        /// for whom this person temporaly was added.
        /// </summary>
        /// <value>AusgangsPersonIdGatte.</value>
        int AusgangsPersonIdGatte { get; set; }

        /// <summary>
        /// Gets list for showing possible surnames of a new person
        /// that should be represented as new entry in database
        /// and additionaly is taken over or extracted from another person.
        /// </summary>
        ArrayList NachnamenListe { get; }

        /// <summary>
        /// Sets any values to init state.
        /// </summary>
        void ClearInput();
    }

    /// <summary>
    /// Interface for access a masks ControlsList.
    /// </summary>
    public interface IPersonBearbeitenMaskenDaten : IPersonMaskenDaten
    {
        /// <summary>
        /// Gets or sets another clients view instance's unique ident.
        /// </summary>
        /// <value>identifier for the client view.</value>
        Guid CentralClientGuid { get; set; }

        /// <summary>
        /// Gets or sets the silent call.
        /// </summary>
        /// <value>the silent call.</value>
        bool SilentCall { get; set; }

        /// <summary>
        /// Gets or sets the view instance's index in database.
        /// </summary>
        /// <value>identifier for the corresponding person in database.</value>
        int DbIndex { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance of view is eigentuemer or not.
        /// </summary>
        /// <value>true if Eigentuemer.</value>
        bool IsEigentuemer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance of  view is a quotions view or a planfall view.
        /// </summary>
        /// <value>true if Planfall.</value>
        bool IsPlanfall { get; set; }

        /// <summary>
        /// Gets or sets a Handle.
        /// </summary>
        /// <value>Handle.</value>
        int Handle { get; set; }

        /// <summary>
        /// Gets or sets the database identifier for another person
        /// </summary>
        /// <value>IdAusgangsPerson.</value>
        int IdAusgangsPerson { get; set; }

        /// <summary>
        /// Gets or sets the database identifier for the spouse
        /// </summary>
        /// <value>IdGatteAtStart.</value>
        int IdGatteAtStart { get; set; }

        /// <summary>
        /// Sets any values to init state.
        /// </summary>
        void ClearInput();
    }

    /// <summary>
    /// BasisFeatures der Personendatenhaltungsklasse.
    /// </summary>
    public interface IPersonBasisMaskenDaten
    {
        /// <summary>
        /// Gets or sets the surname of a person.
        /// </summary>
        /// <value>PersonName.</value>
        string PersonName { get; set; }
        /// <summary>
        /// Gets or sets the name of a person.
        /// </summary>
        /// <value>PersonVorname.</value>
        string PersonVorname { get; set; }
        /// <summary>
        /// Gets or sets the birthday of a person.
        /// </summary>
        /// <value>PersonGeburtsdatum.</value>
        DateTime? PersonGeburtsdatum { get; set; }
        /// <summary>
        /// Gets or sets the error text for validation and output of a problematic birthday.
        /// </summary>
        /// <value>PersonBirthdateErrorText.</value>
        string PersonBirthdateErrorText { get; set; }

        /// <summary>
        /// Gets or sets the sex of a person.
        /// </summary>
        /// <value>Geschlecht.</value>
        [Dataelement(30005, DEInventoryKeys.Default)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        Int16 Geschlecht { get; set; }
        /// <summary>
        /// Gets or sets the error text for validation and output of a problematic sex.
        /// </summary>
        /// <value>GeschlechtErrorText.</value>
        string GeschlechtErrorText { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this person is alive.
        /// </summary>
        bool IsLebend { get; set; }
    }

    /// <summary>
    /// PlanfallFeatures der Personendatenhaltungsklasse.
    /// </summary>
    public interface IPersonPlanfallMaskenDaten
    {
        /// <summary>
        /// Gets or sets a value indicating whether there is an "Erbeinsetzung................". 
        /// </summary>
        bool IsErbeinsetzungGewillkuert { get; set; }
        /// <summary>
        /// Gets or sets the divided numerator for "a value indicating whether
        /// there is an "Erbeinsetzung................". 
        /// </summary>
        int? GewillkuerteQuoteZaehler { get; set; }
        /// <summary>
        /// Dividor to "IsErbeinsetzungGewillkuert".
        /// </summary>
        int? GewillkuerteQuoteNenner { get; set; }
        /// <summary>
        /// Gets or sets the error text for validation and output of a problematic numerator 
        /// for the dividend value of a "Erbeinsetzung................".
        /// </summary>
        string GewillkuerteErrorText { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance of person is excluded from his Erbstelle or not.
        /// </summary>
        /// <value><c>true</c> if [is erbstelleausgeschlagen]; otherwise, <c>false</c>.</value>
        bool IsAusschlagung { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance of person is rejected 
        /// from his Erbstelle volunteered or not.
        /// </summary>
        /// <value><c>true</c> if [is erbstelleausgeschlagen]; otherwise, <c>false</c>.</value>
        bool IsErbverzicht { get; set; }
        /// <summary>
        /// Sets enum for different kinds of waiver of inheritance outgoing person
        /// </summary>
        ArtErbverzicht ArtVerzicht { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is not pflichtteilsberechtigt.
        /// </summary>
        /// <value><c>true</c> if [is pflichtteilsverzicht]; otherwise, <c>false</c>.</value>
        bool IsPflichtteilsverzicht { get; set; }
    }

    /// <summary>
    /// BeziehungsFeatures der Personendatenhaltungsklasse.
    /// </summary>
    public interface IPersonBeziehungenMaskenDaten
    {
        /// <summary>
        /// Gets the PersonenListeVaeter Auswahlliste.
        /// </summary>
        BindingList<DictionaryEntry> PersonenListeVaeter { get; }
        /// <summary>
        /// Gets or sets the database identifier for the father of this person.
        /// </summary>
        /// <value>IdVater.</value>
        int IdVater { get; set; }

        /// <summary>
        /// Gets the names list in present manner.
        /// </summary>
        Dictionary<int, string> NamenListe { get; }

        /// <summary>
        /// Gets the PersonenListeMuetter Auswahlliste.
        /// </summary>
        BindingList<DictionaryEntry> PersonenListeMuetter { get; }
        /// <summary>
        /// Gets or sets the database identifier for the mother of this person.
        /// </summary>
        /// <value>IdMutter.</value>
        int IdMutter { get; set; }

        /// <summary>
        /// Gets the PersonenListeGatten Auswahlliste.
        /// </summary>
        BindingList<DictionaryEntry> PersonenListeGatten { get; }
        /// <summary>
        /// Gets or sets the database identifier for the spouse of this person.
        /// </summary>
        /// <value>IdGatte.</value>
        int IdGatte { get; set; }

        /// <summary>
        /// Gets the SpezielleBeziehungZumEigentuemerListe Auswahlliste.
        /// </summary>
        BindingList<DictionaryEntry> SpezielleBeziehungZumEigentuemerListe { get; }
        /// <summary>
        /// Gets or sets the "BeziehungZumEigentuemer" identifier of this person.
        /// </summary>
        /// <value>IdBeziehungZumEigentuemer.</value>
        Int16 IdBeziehungZumEigentuemer { get; set; }
        /// <summary>
        /// Gets or sets the special "BeziehungZumEigentuemer" identifier of this person.
        /// </summary>
        /// <value>IdSpezielleBeziehungZumEigentuemer.</value>
        Int16 IdSpezielleBeziehungZumEigentuemer { get; set; }
    }

    /// <summary>
    /// FamilienstandsFeatures der Personendatenhaltungsklasse.
    /// </summary>
    public interface IPersonFamilienstandMaskenDaten
    {
        /// <summary>
        /// Gets or sets the wealth of a person. IFamilienstand value stands for marital state of a person 
        /// (in comination with business logic "Gueterstand")
        /// </summary>
        /// <value>Familienstand.</value>
        [Dataelement(30003, DEInventoryKeys.Default)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        Int16 Familienstand { get; set; }
        /// <summary>
        /// Gets or sets the error text for validation and output of a problematic "Familienstand".
        /// </summary>
        /// <value>FamilienstandErrorText.</value>
        string FamilienstandErrorText { get; set; }

        /// <summary>
        /// Gets or sets the date of change of the chosen familienstand of a person.
        /// </summary>
        DateTime? FamilienstandSeit { get; set; }
        /// <summary>
        /// Gets or sets the error text for validation and output of a problematic "FamilienstandDatum".
        /// </summary>
        /// <value>FamilienstandSeitErrorText.</value>
        string FamilienstandSeitErrorText { get; set; }

        /// <summary>
        /// Gets or sets the state of a person.
        /// </summary>
        /// <value>Gueterstand.</value>
        [Dataelement(30004, DEInventoryKeys.Default)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        Int16 Gueterstand { get; set; }
        /// <summary>
        /// Gets or sets the error text for validation and output of a problematic "Gueterstand".
        /// </summary>
        /// <value>GueterstandErrorText.</value>
        string GueterstandErrorText { get; set; }

        /// <summary>
        /// Gets or sets the date of change of the chosen gueterstand of a person.
        /// </summary>
        DateTime? GueterstandSeit { get; set; }
        /// <summary>
        /// Gets or sets the error text for validation and output of a problematic "GueterstandSeit".
        /// </summary>
        /// <value>GueterstandSeitErrorText.</value>
        string GueterstandSeitErrorText { get; set; }

        /// <summary>
        /// read only status for the gueterstand field.
        /// </summary>
        bool IsGueterstandAngabePflicht { get; }
    }
}
