/*
 * Declares a get/set contract extending ITransportData holding the common asset block plus
 * IdBewert, IdBelast, Jahreswert and Notiz. VKWert is declared first here rather than after
 * StWert, which changes nothing for callers using the properties.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ILastenTransportable: ITransportData
        
    {
        

	decimal VKWert
	{ 
		get;
		set;
	}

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
        /// IdBewert and IdBelast are nullable, so a record may stand without either link;
        /// Jahreswert below is likewise optional.
        /// </summary>
        Nullable<int> IdBewert
        { 
            get;
	    set;
        }

        Nullable<int> IdBelast
        { 
            get;
	    set;
        }

        Nullable<decimal> Jahreswert
        { 
            get;
	    set;
        }

        string Notiz
        { 
            get;
	    set;
        }

    }
}
