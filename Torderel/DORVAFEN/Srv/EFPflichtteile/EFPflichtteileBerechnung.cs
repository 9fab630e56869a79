/*
 * Adds the value of a compulsory share to three inputs. The Verkehrswert goes to the estate input,
 * the Steuerwert goes to the net value input, and the Verkehrswert goes to a person's own total
 * when that person is the entitled one. Each method adds to what the target already holds, reading
 * null as 0.
 */
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;

namespace Torderel.DORVAFEN.Srv.EFPflichtteile
{
    /// <summary>
    /// Berechnungen zu Pflichtteilen
    /// </summary>
    public static class EFPflichtteileBerechnung
    {
        /// <summary>
        /// Ermittelt das Objekt mit den notwendigen Parametern für die Reinvermögensberechnung.
        /// </summary>
        /// <param name="ggst">Pflichtteil</param>
        /// <param name="nachlassInput">Objekt, in dem die erzeugten Werte gesammelt werden.</param>
        public static void GetNachlassInput(Torderel.DORVAFEN.EFPflichtteile.EFPflichtteileDaten ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // The estate side uses the market value, while the net value input below takes the tax
            // value instead.
            nachlassInput.PflichtteilVw = nachlassInput.PflichtteilVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
        }

        /// <summary>
        /// Ermittelt die für die Berechnung des Reinwertes notwendigen Informationen
        /// und sammelt sie im intern übergebenen Input-Objekt
        /// </summary>
        /// <param name="ggst">Gegenstand</param>
        /// <param name="reinwertInput">Input</param>
        public static void GetReinwertInput(Torderel.DORVAFEN.EFPflichtteile.EFPflichtteileDaten ggst, ReinwertInput reinwertInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(reinwertInput, "reinwertInput");

            reinwertInput.PflichtteilSw = reinwertInput.PflichtteilSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
        }

        /// <summary>
        /// Hier wird der individuelle Wert eines Pflichtteils ermittelt.
        /// Es sind alle Forderungen, die die zu berechnende Person hat, zusammenzuzählen.
        /// </summary>
        /// <param name="ggst">Pflichtteil</param>
        /// <param name="persoenlichePflichtteile">PPflichtteil</param>
        /// <param name="idPerson">Id der Person</param>
        public static void GetPersoenlichePflichtteile(Torderel.DORVAFEN.EFPflichtteile.EFPflichtteileDaten ggst, Torderel.DORVAFEN.EFPflichtteile.IPersoenlichePflichtteile persoenlichePflichtteile, int idPerson)
        {
            // Only a share whose IdBerechtigter equals idPerson is added; any other share leaves
            // the total untouched. Running this over all shares for one person therefore sums that
            // person's claims.
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(persoenlichePflichtteile, "persoenlichePflichtteile");

            // Pflichtteil gehört zu Berechtigtem?
            if (ggst.IdBerechtigter == idPerson)
            {
                // Dann Wert des Pflichtteils aufaddieren.
                persoenlichePflichtteile.PPflichtteilVw = persoenlichePflichtteile.PPflichtteilVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
            }
        }
    }
}
