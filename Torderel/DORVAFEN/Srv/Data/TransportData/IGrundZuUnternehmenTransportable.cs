/*
 * Declares a get/set contract extending ITransportData for a link record: IdGrund names one side,
 * ArtGgst with IdGgst names the other, and ArtZuordnung is a short code.
 */
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IGrundZuUnternehmenTransportable: ITransportData
        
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

        int IdGrund
        { 
            get;
	    set;
        }

        /// <summary>
        /// ArtGgst is an int here, while ISchuldZuGgstTransportable declares its ArtGgst as short,
        /// so copying between them needs a narrowing conversion.
        /// </summary>
        int ArtGgst
        { 
            get;
	    set;
        }

        int IdGgst
        { 
            get;
	    set;
        }

        short ArtZuordnung
        { 
            get;
	    set;
        }

    }
}
