/*
 * Declares a get/set contract extending ITransportData for one entry: IdTabelle, its BezTabelle
 * text, ArtDds, an optional ArtKontext and IsVM.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IMetaTabsTransportable: ITransportData
        
    {
        

        /// <summary>
        /// IdTabelle is a short here but an int in IMetaDDSFelderTransportable, so joining the two
        /// needs a conversion.
        /// </summary>
        short IdTabelle
        { 
            get;
	    set;
        }

        string BezTabelle
        { 
            get;
	    set;
        }

        short ArtDds
        { 
            get;
	    set;
        }

        Nullable<short> ArtKontext
        { 
            get;
	    set;
        }

        short IsVM
        { 
            get;
	    set;
        }

    }
}
