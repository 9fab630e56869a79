/*
 * Declares a get/set contract extending ITransportData that links IdPerson to IdVater, IdMutter
 * and IdEhegatte within one IdMandant, IdPlanfall and IdVorgang.
 */
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IPersonenBeziehungenTransportable: ITransportData
        
    {
        

        int IdMandant
        { 
            get;
	    set;
        }

        /// <summary>
        /// IdPlanfall is spelled with a lower-case f here, unlike IdPlanFall in the sibling
        /// interfaces, so name-based mapping must match this spelling.
        /// </summary>
        int IdPlanfall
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
        /// The three relation ids are plain int, so an absent relative cannot be expressed as null.
        /// </summary>
        int IdVater
        { 
            get;
	    set;
        }

        int IdMutter
        { 
            get;
	    set;
        }

        int IdEhegatte
        { 
            get;
	    set;
        }

    }
}
