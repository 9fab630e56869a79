/*
 * Declares a get/set contract extending ITransportData made of the common asset block (IdRecSet
 * through DatAenderung). It adds one group of amounts with the Aktuell suffix, one with the
 * Ersterwerb suffix, and DatumErsterwerb.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IMehrfacheErwerbeTransportable: ITransportData
        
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
        /// All five amounts are nullable decimals, so any of them may be absent independently;
        /// SteuerErsterwerb has no Aktuell counterpart.
        /// </summary>
        Nullable<decimal> VermAktuell
        { 
            get;
	    set;
        }

        Nullable<decimal> SchuldenAktuell
        { 
            get;
	    set;
        }

        Nullable<decimal> VermErsterwerb
        { 
            get;
	    set;
        }

        Nullable<decimal> SchuldenErsterwerb
        { 
            get;
	    set;
        }

        Nullable<decimal> SteuerErsterwerb
        { 
            get;
	    set;
        }

        /// <summary>
        /// DatumErsterwerb is a string, not a DateTime, so parsing it is left to the consuming
        /// code.
        /// </summary>
        string DatumErsterwerb
        { 
            get;
	    set;
        }

    }
}
