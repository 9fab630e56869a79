/*
 * Declares the contract for reading clients and address entries from the address book, together
 * with the record and enum types those calls return. Most methods take a Guid, an int number or a
 * string name and return a list of ISddAdressat records. GetMandantTyp and
 * GetGuidFromAdressBrowsing return a single value instead. No shared state or required call order
 * is defined here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.SddCaller
{
    public interface ISddAccess
    {
        IList<ISddAdressat> GetExistingSddAdressatenFromBrowsing(Guid sddMandantId);
        IList<ISddAdressat> GetSddMandantFromMdtNr(int mandantNr);
        IList<ISddAdressat> GetSddMandantFromMandantenname(string mandantname);
	    IList<ISddAdressat> GetMandantnummerFromMandant(Guid mandantId);
        IList<ISddAdressat> GetSddAdressatenFromMandant(Guid mandantId);
        /// <summary>
        /// The attribute only silences code analysis rule CA1702 for the word MandantTyp and has no
        /// effect at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MandantTyp")]
        TorderelMandantTyp GetMandantTyp(Guid mandantId);
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MandantTyp")]
        TorderelMandantTyp GetMandantTyp(int mandantNr);
        Guid GetGuidFromAdressBrowsing(Guid sddMandantId);
        void ShowSdd();
    }
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MandantTyp")]
    public enum TorderelMandantTyp
    {
        /// <summary>
        /// Because this value is zero, a TorderelMandantTyp field that was never set reads as
        /// KeineAngabe.
        /// </summary>
        KeineAngabe = 0,
        NatuerlichePerson = 1,
        Freiberufler = 2,
        Betrieb = 3
    }

    public interface ISddAdressat
    {
        Guid AdressatId { get; set; }
        SddAdressatState State { get; set; }
        Guid NatuerlichePersonId { get; set; }
        Guid ReplacedByAdressatId { get; set; }
        string Vorname { get; set; }
        string Nachname { get; set; }
        /// <summary>
        /// Nullable, so a missing date is null rather than DateTime.MinValue; GeburtsdatumText
        /// holds a separate string form.
        /// </summary>
        DateTime? Geburtsdatum { get; set; }
        string GeburtsdatumText { get; set; }
        string Familienstand { get; set; }
        string FamilienstandSeit { get; set; }
        string IstEingetrageneLebenspartnerschaft { get; set; }
        string Gueterstand { get; set; }
        string Geschlecht { get; set; }
        SddAdressatType Type { get; set; }
        DateTime AdressatTimestamp { get; set; }
        string MdtNummer { get; set; }
        Guid MdtGuid { get; set; }
        
    }

    public enum SddAdressatType
    {
        Person = 0,
        Unternehmen = 1
    }

    public enum SddAdressatState
    {
        /// <summary>
        /// Because this value is zero, an ISddAdressat whose state was never set reads as Exists.
        /// </summary>
        Exists = 0,
        Deleted = 1,
        Replaced = 2
    }
}
