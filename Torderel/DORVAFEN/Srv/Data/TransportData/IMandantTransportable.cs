/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdMandant.
 * BearbStatus is a short, and DatAenderung and GebDatum are strings, so date parsing is left to
 * callers.
 */
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IMandantTransportable: ITransportData
        
    {
        

        int IdMandant
        { 
            get;
	    set;
        }

        short BearbStatus
        { 
            get;
	    set;
        }

        string DatAenderung
        { 
            get;
	    set;
        }

        string GebDatum
        { 
            get;
	    set;
        }

        string Name
        { 
            get;
	    set;
        }

        string Vorname
        { 
            get;
	    set;
        }

    }
}
