/*
 * Declares a get/set contract extending ITransportData made of the common asset block plus one
 * optional short, IsInlandP121.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IRechteTransportable: ITransportData
        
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

        short Waehrung
        { 
            get;
	    set;
        }

        string DatAenderung
        { 
            get;
	    set;
        }

        /// <summary>
        /// IsInlandP121 is a nullable short, so unlike the required IsPauschalwert it may be unset.
        /// </summary>
        Nullable<short> IsInlandP121
        { 
            get;
	    set;
        }

    }
}
