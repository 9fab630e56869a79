/*
 * Contract for validating entries for other tangible objects. The whole record is checked together
 * with one debt row, and a debt row can also be checked alone.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
namespace Torderel.DORVAFEN.UI.EFAndKoerperlGegenstaende
{
    public interface IEFAndKoerperlGegenstaendeValidation
    {
        DORVAFENValidationResult IsValid( EFAndKoerperlGegenstaendeDaten datenSatz, EFAndKoerperlGegenstaendeSchuldenZeile schuldenZeile );
        DORVAFENValidationResult SchuldenzeileIsValid( EFAndKoerperlGegenstaendeSchuldenZeile datenSatz);
        string BezeichnungErrorText( string bezeichnung );
        /// <summary>
        /// The amounts are nullable, so an empty field can be passed in and checked.
        /// </summary>
        string VerkehrswertErrorText( decimal? verkehrswert );
        string SteuerwertErrorText( decimal? steuerwert );
    }
}
