/*
 * Declares a get/set contract extending ITransportData made of the common asset block plus
 * Jahreswert, a required int ArtSonstSchenkZuwendung and two optional references, IdBerecht and
 * IdBewert.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchSonstErwerbTransportable: ITransportData
        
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

        Nullable<decimal> Jahreswert
        { 
            get;
	    set;
        }

        /// <summary>
        /// ArtSonstSchenkZuwendung is required, so every record carries a value, while IdBerecht
        /// and IdBewert below may be null.
        /// </summary>
        int ArtSonstSchenkZuwendung
        { 
            get;
	    set;
        }

        Nullable<int> IdBerecht
        { 
            get;
	    set;
        }

        Nullable<int> IdBewert
        { 
            get;
	    set;
        }

    }
}
