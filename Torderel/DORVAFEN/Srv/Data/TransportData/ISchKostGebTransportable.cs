/*
 * Declares a get/set contract extending ITransportData made of the common asset block plus two
 * optional short fields.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchKostGebTransportable: ITransportData
        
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
        /// IsUebernahmeKosten and IsStbKosten are nullable shorts, so unlike the required
        /// IsPauschalwert a reader must handle unset values as well as set ones.
        /// </summary>
        Nullable<short> IsUebernahmeKosten
        { 
            get;
	    set;
        }

        Nullable<short> IsStbKosten
        { 
            get;
	    set;
        }

    }
}
