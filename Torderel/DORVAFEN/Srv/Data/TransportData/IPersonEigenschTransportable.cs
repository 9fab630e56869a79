/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdMandant,
 * IdPlanFall, IdVorgang and IdPerson, with short codes and string fields.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IPersonEigenschTransportable: ITransportData
        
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

        int IdPerson
        { 
            get;
	    set;
        }

	/// <summary>
	/// ArtFamilienStand is required, while ArtGueterstand below is a nullable short.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="FamilienStand")]
        short ArtFamilienStand
        { 
            get;
	    set;
        }

	/// <summary>
	/// FamStandAB and GueterstandAB are strings, so their content is not typed by this contract and
	/// any interpretation happens outside it.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="FamStand")]
        string FamStandAB
        { 
            get;
	    set;
        }

        Nullable<short> ArtGueterstand
        { 
            get;
	    set;
        }

        string GueterstandAB
        { 
            get;
	    set;
        }

        /// <summary>
        /// IsLebend and IsInlaender are required shorts, not bools.
        /// </summary>
        short IsLebend
        { 
            get;
	    set;
        }

        short IsInlaender
        { 
            get;
	    set;
        }

    }
}
