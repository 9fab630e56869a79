/*
 * Declares a get/set contract extending ITransportData for a record keyed by IdMandant, with two
 * short flags and optional links held as nullable int and Guid values.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IMandantVerwaltInfoTransportable: ITransportData
        
    {
        

        int IdMandant
        { 
            get;
	    set;
        }

        short IsZugeordnet
        { 
            get;
	    set;
        }

        short IsIgnorieren
        { 
            get;
	    set;
        }

        /// <summary>
        /// DatAenderung is a DateTime here but a string in every other interface of this namespace
        /// that declares it, so copying between them needs a conversion.
        /// </summary>
        DateTime DatAenderung
        { 
            get;
	    set;
        }

        Nullable<int> MandantZentral
        { 
            get;
	    set;
        }

        Nullable<int> LueMandantennummer
        { 
            get;
	    set;
        }

        Nullable<Guid> MandantGuidZentral
        { 
            get;
	    set;
        }

        Nullable<int> LueBeraternummer
        { 
            get;
	    set;
        }

        string Mitarbeitername
        { 
            get;
	    set;
        }

    }
}
