/*
 * Adds one recorded obligation from recurring payments to one person's gift-tax input, depending
 * on how idPerson matches the two beneficiary ids. A person who is neither beneficiary counts as
 * the obligated party, and the tax and market values go to the obligation totals. A beneficiary
 * gets the amounts added to the other-acquisition totals instead. Calls for several objects
 * accumulate into the same SchenkStInput.
 */
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFVerpflAusWiederkLeistungen
{
    public static class EFVerpflAusWiederkLeistungenBerechnung
    {
        //5.3.1.7 def(PIA_GetSchenkStInput_EFVerpflAusWiederkLeistungen)
        public static void GetSchenkStInput(EFVerpflAusWiederkLeistungenDaten ggst, SchenkStInput schenkStInput, int idPerson)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(schenkStInput, nameof(schenkStInput));
            if (ggst.IdBerechtigter1 != idPerson && ggst.IdBerechtigter2 != idPerson)
            {
                //wenn nicht Berechtigter so Verpflichteter
                schenkStInput.VerpflichtungSw += ggst.Steuerwert ?? 0;
                schenkStInput.VerpflichtungVw += ggst.Verkehrswert ?? 0;
            }
            // The two beneficiary checks are independent, so an idPerson equal to both ids is
            // credited in both blocks.
            if (ggst.IdBerechtigter1 == idPerson)
            {
                if (ggst.KapWertBerecht1 == 0)
                //("KapWertBerecht" = 0)'faktorielle Verpflichtung wird als sonstiger Erwerb gewertet.
                // an Bewertungskennzeichen wird nur auf Basis der übergebenen Werte verrechnet
                // das Bewertungskennzeichen am Gegenstand könnte dabei noch nicht bekannt sein. 
                {
                    // Nullable totals start at zero here because adding to null would leave them
                    // null.
                    schenkStInput.SonstigerErwerbSw ??= 0;
                    schenkStInput.SonstigerErwerbVw ??= 0;
                    schenkStInput.SonstigerErwerbSw += ggst.Steuerwert ?? 0;
                    schenkStInput.SonstigerErwerbVw += ggst.Verkehrswert ?? 0;
                }
                else //("KapWertBerecht" <> 0):versich.Kapital, Anwartschaft und ggf. Vatermanrente
                {
                    schenkStInput.SonstigerErwerbSw ??= 0;
                    schenkStInput.SonstigerErwerbVw ??= 0;
                    schenkStInput.SonstigerErwerbSw += ggst.KapWertBerecht1 ?? 0;
                    // Example with KapWertBerecht1 5000 and Verkehrswert 7000: the tax value grows
                    // by 5000 in both cases. With no second beneficiary (id zero or below) the
                    // market value grows by 7000, otherwise by the 5000 capital value.
                    if (ggst.IdBerechtigter2 <= 0)
                        schenkStInput.SonstigerErwerbVw += ggst.Verkehrswert ?? 0;
                    else
                        schenkStInput.SonstigerErwerbVw += ggst.KapWertBerecht1 ?? 0;
                }
            }
            if (ggst.IdBerechtigter2 == idPerson)
            {
                if (ggst.KapWertBerecht2 == 0)
                {
                    schenkStInput.SonstigerErwerbSw ??= 0;
                    schenkStInput.SonstigerErwerbVw ??= 0;
                    schenkStInput.SonstigerErwerbSw += ggst.Steuerwert ?? 0;
                    schenkStInput.SonstigerErwerbVw += ggst.Verkehrswert ?? 0;
                }
                else
                {
                    schenkStInput.SonstigerErwerbSw ??= 0;
                    schenkStInput.SonstigerErwerbVw ??= 0;
                    schenkStInput.SonstigerErwerbSw += ggst.KapWertBerecht2 ?? 0;
                    schenkStInput.SonstigerErwerbVw += ggst.KapWertBerecht2 ?? 0;
                }
            }
        }
    }
}
