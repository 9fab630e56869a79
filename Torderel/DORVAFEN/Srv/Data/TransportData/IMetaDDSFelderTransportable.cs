/*
 * Declares a get/set contract extending ITransportData that pairs IdTabelle with a FeldName
 * string; IdTabelle is int here but short in IMetaTabsTransportable.
 */
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IMetaDDSFelderTransportable: ITransportData
        
    {
        

        int IdTabelle
        { 
            get;
	    set;
        }

        string FeldName
        { 
            get;
	    set;
        }

    }
}
