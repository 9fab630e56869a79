/*
 * A person with the client and plan case data around it, as the person dialog carries it
 * (PersonTransportDaten); each input has its error text beside it.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections.Generic;
    using Torderel.DORVAFEN.Basis;

    public interface IPersonTransportDaten
    {
        int IdBeratungsanlassIntern { get; set; }

        int CentralClientNumber { get; set; }

        int ConsultantNumber { get; set; }

        int ClientNumber { get; set; }

        string ClientName { get; set; }

        int InternalClientNumber { get; set; }

        string FallBezeichnung { get; set; }

        string FallBezeichnungErrorText { get; set; }

        /// <summary>
        /// A long, while IdBeratungsanlassIntern is an int; they are separate members, and nothing
        /// in the contract ties one to the other.
        /// </summary>
        long IdBeratungsanlass { get; set; }

        string IdBeratungsanlassErrorText { get; set; }

        bool SilentCall { get; set; }

        int DbIndex { get; set; }

        int Handle { get; set; }

        string PersonName { get; set; }

        string PersonNameErrorText { get; set; }

        string PersonVorname { get; set; }

        /// <summary>
        /// Nullable, so an empty birth date has no value instead of a default DateTime;
        /// FamilienstandSeit and GueterstandSeit work the same way.
        /// </summary>
        DateTime? PersonBirthdate { get; set; }

        string PersonBirthdateErrorText { get; set; }

        /// <summary>
        /// Familienstand, Gueterstand and Geschlecht are short codes whose values this contract
        /// does not define.
        /// </summary>
        short Familienstand { get; set; }

        string FamilienstandErrorText { get; set; }

        DateTime? FamilienstandSeit { get; set; }

        string FamilienstandSeitErrorText { get; set; }

        short Gueterstand { get; set; }

        string GueterstandErrorText { get; set; }

        DateTime? GueterstandSeit { get; set; }

        string GueterstandSeitErrorText { get; set; }

        short Geschlecht { get; set; }

        string GeschlechtErrorText { get; set; }

        /// <summary>
        /// Get-only: a caller reads or fills entries of the dictionary the implementation hands out
        /// but cannot replace it; Mutter, Gatte and ArtVerzicht are the same.
        /// </summary>
        Dictionary<string, string> Vater { get; }

        Dictionary<string, string> Mutter { get; }

        Dictionary<string, string> Gatte { get; }

        /// <summary>
        /// The quota as a short numerator and denominator, beside GewillkuerteQuote as a Bruch; the
        /// contract does not keep the two forms in step.
        /// </summary>
        short GewillkuerteQuoteZaehler { get; set; }

        short GewillkuerteQuoteNenner { get; set; }

        Bruch GewillkuerteQuote { get; set; }

        string GewillkuerteErrorText { get; set; }

        bool IsAusschlagung { get; set; }

        bool IsErbverzicht { get; set; }

        Dictionary<string, string> ArtVerzicht { get; }

        bool IsPflichtteilsverzicht { get; set; }

        string LetzterBearbeiter { get; set; }

        Guid CentralClientGuid { get; set; }
    }
}
