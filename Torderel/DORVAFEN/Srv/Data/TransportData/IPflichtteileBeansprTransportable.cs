/*
 * Declares a get/set contract extending ITransportData made of the common asset block (IdRecSet
 * through DatAenderung) plus one optional IdBeguenst reference.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IPflichtteileBeansprTransportable: ITransportData
        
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
        /// IdBeguenst is a nullable int, so a record can exist without it; the same property
        /// appears in ISchNiessbrauchTransportable.
        /// </summary>
        Nullable<int> IdBeguenst
        { 
            get;
	    set;
        }

    }
}
