using System;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Objekte vom Typ Ehen
    /// </summary>
    public sealed class Ehen : IEhenTransportable
    {
        /// <summary>
        /// ID des Mandanten 
        /// </summary>
        public int IdMandant { get; set; }

        ///<summary>
        ///Id des zugehoerigen PlanFalls
        ///</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }

        /// <summary>
        /// ID der Ehe
        /// </summary>
        public int IdEhe { get; set; }

        /// <summary>
        /// ID des Zugewinnes
        /// </summary>
        public long IdZugewinnEF { get; set; }

        /// <summary>
        /// ID des Ehepartners 1
        /// </summary>
        public int IdGatte1 { get; set; }

        /// <summary>
        /// ID des Ehepartners 2
        /// </summary>
        public int IdGatte2 { get; set; }

        /// <summary>
        /// Familienstand zum Zeitpunkt der Änderung. 0 = Nicht angegeben, 1 = Verwitwet, 2 = Ledig, 3 = Verheiratet, 4 = Nicht ermittelbar, 5 = Dauernd getrennt lebend, 6 = Geschieden, 7 = Eingetragene Lebenspartnschaft, 8 = Getrenntle Lebenspartnerschaft, 9 = Aufgehobene eingetragene Lebenspartnerschaft, 10 = Hinterbliebener einer Lebenspartnerschaft, 11 = Sonstige
        /// </summary>
        public int Familienstand { get; set; }

        /// <summary>
        /// Güterstand zum Zeitpunkt der Änderung. 0 = Nicht angegeben, 1 = Zugewinngemeinschaft, 2 = Gütertrennung, 3 = Sonstiges
        /// </summary>
        public int Gueterstand { get; set; }

        /// <summary>
        /// Gueltigkeit Tab (immer an erster (!) Stelle angeben!)
        /// </summary>
        public DateTime GueltigAB { get; set; }

        /// <summary>
        /// Gueltigkeit Bis (immer an zweiter (!) Stelle angeben!)
        /// </summary>
        public DateTime? GueltigBis { get; set; }
    }
}
