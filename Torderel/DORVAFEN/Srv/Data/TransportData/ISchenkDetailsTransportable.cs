/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdMandant,
 * IdPlanFall, IdVorgang and IdErwerber, with three required short fields and a set of optional
 * decimal amounts.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchenkDetailsTransportable: ITransportData
        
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

        int IdErwerber
        { 
            get;
	    set;
        }

        /// <summary>
        /// IsUebernahmeSteuer, IsAnspruchnameFB and AntragVerschonung100 at the end are required
        /// shorts, not bools.
        /// </summary>
        short IsUebernahmeSteuer
        { 
            get;
	    set;
        }

        short IsAnspruchnameFB
        { 
            get;
	    set;
        }

        /// <summary>
        /// Every amount from UebertragDritte through UebertragDritte13c is a nullable decimal, so
        /// each may be absent independently.
        /// </summary>
        Nullable<decimal> UebertragDritte
        { 
            get;
	    set;
        }

        /// <summary>
        /// Fb13 and FB13a differ in the casing of their prefix, so name-based mapping must match
        /// each exactly.
        /// </summary>
        Nullable<decimal> Fb13
        { 
            get;
	    set;
        }

        Nullable<decimal> FB13a
        { 
            get;
	    set;
        }

        Nullable<decimal> Progression
        { 
            get;
	    set;
        }

        Nullable<decimal> AuslSchenkST
        { 
            get;
	    set;
        }

        Nullable<decimal> JahreswertNutz
        { 
            get;
	    set;
        }

        Nullable<decimal> VvJahreswert
        { 
            get;
	    set;
        }

        Nullable<decimal> StPflichtErwerb
        { 
            get;
	    set;
        }

        Nullable<decimal> UebertragDritte13c
        { 
            get;
	    set;
        }

        short AntragVerschonung100
        { 
            get;
	    set;
        }

    }
}
