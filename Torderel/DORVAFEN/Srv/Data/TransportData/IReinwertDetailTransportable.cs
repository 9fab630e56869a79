/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdMandant,
 * IdPlanFall, IdVorgang and IdVermoegen, carrying a single short, IsFreiBetr13aBeansprucht.
 */
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IReinwertDetailTransportable: ITransportData
        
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

        int IdVorgang
        { 
            get;
	    set;
        }

        int IdVermoegen
        { 
            get;
	    set;
        }

	/// <summary>
	/// SuppressMessage silences CA1702 for FreiBetr at build time only; the property itself is a
	/// required short, not a bool.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="FreiBetr")]
        short IsFreiBetr13aBeansprucht
        { 
            get;
	    set;
        }

    }
}
