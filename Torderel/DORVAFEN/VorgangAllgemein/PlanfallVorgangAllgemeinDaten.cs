using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.VorgangAllgemein
{
    /// <summary>
    /// Allgemeine Daten eines Vorganges und des zugehörigen Planfalls für alle Frames zugänglich.
    /// </summary>
    public class PlanfallVorgangAllgemeinDaten : IPlanfallVorgangAllgemeinDaten
    {
        /// <summary>
        /// Die Mandantennummer
        /// </summary>
        public int MandantNummer { get; set; }

        /// <summary>
        /// Der logische Mandantenname
        /// </summary>
        public string MandantnameLang { get; set; }
        ///<summary>
        /// Bezeichnung des Planfalls.
        ///</summary>
        public string PlanfallBezeichnung { get; set; }

        ///<summary>
        /// Art des Planfalls.
        ///</summary>
        public ArtPlanfall ArtPlanfall { get; set; }

        ///<summary>
        /// Datenbank-Id des Planfalls.
        ///<remarks>Der Wert -1 ist zulässig für noch nicht gespeicherte Planfälle.</remarks>
        ///</summary>
        public int IdPlanfall { get; set; }

        ///<summary>
        /// Der formatierte Erblassername incl. Vorname, ggf. Ehegattennamen, des Schenkers.
        ///</summary>
        public string ErblasserSchenkernameLang { get; set; }

        ///<summary>
        /// Datenbank-Id der Ankerperson.
        ///</summary>
        public int IdAnkerperson { get; set; }

        ///<summary>
        /// Die Beschreibung des Vorganges.
        ///</summary>
        public string VorgangBezeichnung { get; set; }

        ///<summary>
        /// Das Stichtagsdatum des Vorganges.
        ///</summary>
        public DateTime VorgangStichtag { get; set; }

        ///<summary>
        /// Art des Vorganges.
        ///</summary>
        public ArtVorgang ArtVorgang { get; set; }

        ///<summary>
        /// Datenbank-Id des Vorganges.
        ///<remarks>Der Wert -1 ist zulässig für noch nicht gespeicherte Vorgänge.</remarks>
        ///</summary>
        public int IdVorgang { get; set; }

        ///<summary>
        /// Familienstand seit?
        ///</summary>
        public DateTime? FamilienStandSeit { get; set; }

        ///<summary>
        /// Familienstand.
        ///</summary>
        public Familienstand Familienstand { get; set; }

        ///<summary>
        /// Güterstand seit?
        ///</summary>
        public DateTime? GueterstandSeit { get; set; }

        ///<summary>
        /// Güterstand.
        ///</summary>
        public Gueterstand Gueterstand { get; set; }
    }
}
