/*
 * Contract of the validation service for securities entries: the check of the whole record, the
 * error texts of the entry fields and of the discount-paper valuation (issue value, yield and
 * term), and the warning when the market value is below the tax value.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFWertpapiere;

namespace Torderel.DORVAFEN.UI.EFWertpapiere
{
    public interface IEFWertpapiereValidation
    {
        DORVAFENValidationResult IsValid(EFWertpapiereDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string ZaehlerErrorText(int? zaehler);
        string NennerErrorText(int? nenner);
        string SteuerwertErrorText(decimal? steuerwert);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert);
        string AusgabewertErrorText(decimal? ausgabewert);
        string EmissionsrenditeErrorText(decimal? emissionsrendite);
        string LaufzeitErrorText(short? anzahlJahre, short? anzahlMonate, short? anzahlTage);
        string AnzahlMonateErrorText(short? anzahlMonate);
        string AnzahlTageErrorText(short? anzahlTage);
    }
}
