/*
 * Holds two counts and builds display texts from them, marked with the Service attribute for
 * IERXStartPageDataContainer. DirtyFlag and LastRefreshTime are plain settable values that nothing
 * in this class reads or updates.
 */
using Torderel.DORVAFEN.Srv.Data.TransportData;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Srv.Data.Planszenarien
{
    /// <summary>
    /// Data-Container für das Transportable-Objekt
    /// </summary>
    [Service( typeof( IERXStartPageDataContainer ) )]
    public sealed class DORVAFENStartPageDataContainer : IERXStartPageDataContainer, ITransportData
    {
        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int AnzahlAusgangslagen
        {
            get;
            set;
        }

        /// <summary>
        /// Getter für den Text der AnzahlAusgangslagen
        /// </summary>
        public string AnzahlAusgangslagenText
        {
            get
            {
                // Computed on every read by string concatenation, so it always follows the current
                // count; AnzahlAusgangslagen 3 yields "3 erfasste Ausgangslagen".
                return AnzahlAusgangslagen + " erfasste Ausgangslagen";
            }
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int AnzahlPlanszenarien
        {
            get;
            set;
        }

        /// <summary>
        /// Getter für den Text der AnzahlPlanszenarien
        /// </summary>
        public string AnzahlPlanszenarienText
        {
            get
            {
                // Same pattern: AnzahlPlanszenarien 0 yields "0 erfasste Planszenarien", as zero
                // gets no special case.
                return AnzahlPlanszenarien + " erfasste Planszenarien";
            }
        }

        /// <summary>
        /// Getter/Setter für DirtyFlag
        /// </summary>
        public bool DirtyFlag{ get; set; }

        /// <summary>
        ///  Getter/Setter für LastRefreshTime
        /// </summary>
        public string LastRefreshTime { get; set; }
    }
}
