/*
 * Declares a get/set contract extending ITransportData that consists only of the common asset
 * block repeated across this namespace, from IdRecSet through Waehrung.
 */
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IHausratTransportable: ITransportData
        
    {
        

        int IdRecSet
        { 
            get;
	    set;
        }

        int IdMandant
        { 
            get;
	    set;
        }

        int IdVermoegen
        { 
            get;
	    set;
        }

        short IsPauschalwert
        { 
            get;
	    set;
        }

        int IdGgst
        { 
            get;
	    set;
        }

        string Bezeich
        { 
            get;
	    set;
        }

        /// <summary>
        /// StWert and VKWert are required decimals, so an implementation has no null with which to
        /// signal a missing value.
        /// </summary>
        decimal StWert
        { 
            get;
	    set;
        }

        decimal VKWert
        { 
            get;
	    set;
        }

        string DatAenderung
        { 
            get;
	    set;
        }

        short Waehrung
        { 
            get;
	    set;
        }

    }
}
