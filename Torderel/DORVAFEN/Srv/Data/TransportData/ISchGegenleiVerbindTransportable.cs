/*
 * Declares a get/set contract extending ITransportData made of the common asset block plus a
 * Glaeubiger string and an optional IdBerecht reference.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchGegenleiVerbindTransportable: ITransportData
        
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

        string Glaeubiger
        { 
            get;
	    set;
        }

        /// <summary>
        /// IdBerecht is nullable; the same name appears, also nullable, in
        /// ISchSonstErwerbTransportable, while other interfaces use IdBerecht1 and IdBerecht2.
        /// </summary>
        Nullable<int> IdBerecht
        { 
            get;
	    set;
        }

    }
}
