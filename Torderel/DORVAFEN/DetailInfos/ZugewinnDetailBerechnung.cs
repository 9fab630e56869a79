/*
 * Fills the two sums of the spouse's or life partner's acquisitions in a ZugewinnInput from that
 * input's own single-capture insurance and pension values. It does this once for the Sw pair and
 * once for the Vw pair. The method returns nothing and writes its results back into the object it
 * is given, so callers read the sums from that input afterwards.
 */
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.DetailInfos
{
    /// <summary>
    /// Für die Berechnung des Zugewinns notwendige Detail Klasse
    /// </summary>
    public static class ZugewinnDetailBerechnung
    {
        #region Getter Berechnugnen

        /// <summary>
        /// Methode zur Berechnung der Summen der Wertermittlung im PR 2020
        /// (nur gültig für den iZR im PR 2020)
        /// Für die Berechnung des Zugewinns
        /// 
        /// Sowohl für den Stichtag / Wert => Summe muss in ZugewinnInput.HinzurechnErwerbeGatteLebenspartnSw gespeichert werden
        /// Sowohl für den Verkehrswert => Summe muss in ZugewinnInput.HinzurechnErwerbeGatteLebenspartnVw gespeichert werden
        /// 
        /// 1. Versicherungen und Renten in Persoenlicher Eigentum im Vorgang Erbschaft, Pauschal 
        /// 2. Versicherungen und Renten in Persoenlicher Eigentum im Vorgang Schenkung, Pauschal
        /// 
        /// </summary>
        public static void GetHinzurechnungErwerbDesEhegattenLebenspartnersSwVw(
            ZugewinnInput zugewinnInput)
        {
            // The Guard check runs before any property of zugewinnInput is read or written.
            Guard.ArgumentNotNull(zugewinnInput, nameof(zugewinnInput));

            // Overwrites the previous sum rather than adding to it, so repeated calls give the
            // same result. The insurance and pension values must already be filled in before the
            // call. For example, an insurance value of 10000 and a pension value of 5000 give
            // 15000.
            zugewinnInput.HinzurechnErwerbeGatteLebenspartnSw
                = zugewinnInput.PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez
                + zugewinnInput.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez;

            // Computes the same sum for the Vw values, independently of the Sw pair; for example,
            // 12000 + 6000 gives 18000. A change to only one input pair leaves the stored sum
            // unchanged until the next call.
            zugewinnInput.HinzurechnErwerbeGatteLebenspartnVw
                = zugewinnInput.PersoenlicheVersicherungEinzelerfassungVwOhneHiBliBez
                + zugewinnInput.PersoenlicheRenteEinzelerfassungVwOhneHiBliBez;
        }

        #endregion
    }
}
