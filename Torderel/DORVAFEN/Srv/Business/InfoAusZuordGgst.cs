/*
 * Plain data holder describing an assigned item: its kind, label, land kind, exempt percentage,
 * several flags and some optional amounts. It has no logic, and every property starts at its type
 * default: zero, false or null.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Srv.Business
{
    /// <summary>
    /// Info zu zugeordnetem Gegenstand
    /// </summary>
    public class InfoAusZuordGgst
    {
        public ArtGegenstand ArtGegenstand { get; set; }

        public string Bezeichnung { get; set; }

        public ArtLand ArtLand { get; set; }

        public Decimal ProzBefreit { get; set; }

        public Boolean IsLUFGrund { get; set; }

        public Boolean IsDBABefreit { get; set; }

        public Int16 BereichVerwaltVerm { get; set; }

        public Boolean IsBeguenstNach13a { get; set; }

        public Boolean IsMitAbfindung { get; set; }

        /// <summary>
        /// Like JungesVermoegen and DavonWohnteilBetriebswohnung, this decimal is nullable, unlike
        /// ProzBefreit, so it can remain unset rather than zero.
        /// </summary>
        public Decimal? Vergleichssteuerwert { get; set; }

        public Decimal? JungesVermoegen { get; set; }

        public Boolean IsKomplettBV { get; set; }

        public Boolean IsKomplettWohnzwecke { get; set; }

        public Boolean IsDavonBVLeer { get; set; }

        public Boolean IsDavonWohnzweckeLeer { get; set; }

        public Decimal? DavonWohnteilBetriebswohnung { get; set; }

    }
}
