/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdMandant and
 * IdPlanFall. It holds an IdAusgLage reference, a required IdAnkerPerson, string Stichtag and
 * Notizen, and short-coded state fields.
 */
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// The SuppressMessage on the interface silences code-analysis rule CA1702 for PlanFall and has
    /// no run-time effect.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="PlanFall")]
    public interface IPlanfallTransportable: ITransportData
        
    {

        int IdMandant
        { 
            get;
	    set;
        }

	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="PlanFall")]
	int IdPlanFall
        { 
            get;
	    set;
        }

        short IsAusgangslage
        { 
            get;
	    set;
        }

        /// <summary>
        /// IdAusgLage is a required int, so an implementation cannot mark it absent with null.
        /// </summary>
        int IdAusgLage
        { 
            get;
	    set;
        }

	/// <summary>
	/// IdAnkerPerson is required here but nullable in IPersAnkerBeziehTransportable.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="AnkerPerson")]
	int IdAnkerPerson
        { 
            get;
	    set;
        }

        string Stichtag
        { 
            get;
	    set;
        }

        short Rechtsstand
        { 
            get;
	    set;
        }

        string Bezeich
        { 
            get;
	    set;
        }

        short BearbStatus
        { 
            get;
	    set;
        }

        string DatAenderung
        { 
            get;
	    set;
        }

        string Notizen
        { 
            get;
	    set;
        }

    }
}
