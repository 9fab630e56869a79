/*
 * One person of the quota calculation (QuotenPerson): names, birth date, life status, marital and
 * property regime, the statutory, compulsory and chosen quotas, disclaimer and renunciation, the
 * order and level the calculation gives, and the sort keys.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;

    public interface IQuotenPerson
    {
        /// <summary>
        /// PersonenInfoContainer uses this as its lookup key: -1 marks a person never stored, and
        /// SetPerson then gives it one above the highest handle, so 4 when handles 1 to 3 exist.
        /// </summary>
        int Handle { get; set; }

        int DBIndex { get; set; }

        string Name { get; set; }

        string Vorname { get; set; }

        DateTime Geburtsdatum { get; set; }

        Geschlecht Geschlecht { get; set; }

        bool IsLebend { get; set; }

        Familienstand Familienstand { get; set; }

        DateTime? FamilienstandSeit { get; set; }

        Gueterstand Gueterstand { get; set; }

        DateTime? GueterstandSeit { get; set; }

        /// <summary>
        /// InitQuoten resets this to 0 for every person, and SummeErbquoten adds it for living
        /// persons without a null check.
        /// </summary>
        Bruch GesetzlicheQuote { get; set; }

        Bruch PflichtQuote { get; set; }

        /// <summary>
        /// This may be null, and SummeGewillkuerteQuote skips null values.
        /// </summary>
        Bruch GewillkuerteQuote { get; set; }

        Bruch GesetzlicheQuoteFuerPflichtteil { get; set; }

        bool IsPflichtteilsBerechtigt { get; set; }

        bool IsAusschlagung { get; set; }

        bool IsBeschwert { get; set; }

        ArtErbverzicht ArtErbverzicht { get; set; }

        Bruch ErbverzichtAnteil { get; set; }

        bool IsPflichtteilsverzicht { get; set; }

        bool IsInlaender { get; set; }

        /// <summary>
        /// InitQuoten resets this to Keine, and persons still Keine afterwards were reached by no
        /// blood-line walk and are labelled as step-relatives or in-laws.
        /// </summary>
        ErbOrdnung ErbOrdnung { get; set; }

        /// <summary>
        /// InitOrdnung sets 1 for the Erblasser and spouse, 0 for children, -1 for grandchildren,
        /// and 2 to 5 for ancestors.
        /// </summary>
        int Ebene { get; set; }

        short AnzElternteile { get; set; }

        string SortEbenenInfo { get; set; }

        BeziehungSteuerklasse BeziehungSteuerklasse { get; set; }

        string NameVorname { get; }

        string NameVornameGeburtsdatum { get; }

        string VornameNameGeburtsdatum { get; }

        Guid SddGuid { get; set; }

        DateTime SddAbgleichdatum { get; set; }

        /// <summary>
        /// SetPerson copies an incoming person into the stored one with the same handle through
        /// this method, so the stored object stays in the collection.
        /// </summary>
        void Setze(IQuotenPerson person);

        bool IsValid();

        bool IsAsDead();

        bool IsVollerStammVerzicht();

        bool IsErbend(ErbBedingung erbBedingung);

        bool IsVollverzicht(ErbBedingung erbBedingung);

        Bruch GetVerzichtsAnteil();

        int CompareTo(IQuotenPerson person2, PersonSortArt sortArt);
    }
}
