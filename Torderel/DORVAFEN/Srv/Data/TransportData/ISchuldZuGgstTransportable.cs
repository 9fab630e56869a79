/*
 * Declares a get/set contract extending ITransportData for a link record that ties IdSchuld to an
 * ArtGgst/IdGgst pair under IdRecSet, IdMandant and IdVermoegen.
 */
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchuldZuGgstTransportable: ITransportData
        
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

        /// <summary>
        /// ArtGgst is a short here but an int in IGrundZuUnternehmenTransportable.
        /// </summary>
        short ArtGgst
        { 
            get;
	    set;
        }

        int IdGgst
        { 
            get;
	    set;
        }

        int IdSchuld
        { 
            get;
	    set;
        }

    }
}
