/*
 * Declares a get/set contract extending ITransportData made of the common asset block (IdRecSet
 * through DatAenderung) plus Datum, PreisIndex and Notiz.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IHinzuRechTransportable: ITransportData
        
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
        /// Datum is a string like DatAenderung, so date parsing happens outside this contract.
        /// </summary>
        string Datum
        { 
            get;
	    set;
        }

        /// <summary>
        /// PreisIndex is a nullable decimal and may be absent.
        /// </summary>
        Nullable<decimal> PreisIndex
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
