/*
 * Declares a property-only contract, extending ITransportData, for one record keyed by IdMandant,
 * IdVermoegen, IdBewert, IdMieteinheit and IdZeitraum; implementations only store what callers
 * set.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IGrundMietzeitraumTransportable: ITransportData
        
    {
        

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

        int IdBewert
        { 
            get;
	    set;
        }

        int IdMieteinheit
        { 
            get;
	    set;
        }

        int IdZeitraum
        { 
            get;
	    set;
        }

        /// <summary>
        /// VonMonat/VonJahr and BisMonat/BisJahr are four separate shorts, so nothing here ties a
        /// month to its year or the start to the end.
        /// </summary>
        short VonMonat
        { 
            get;
	    set;
        }

        short VonJahr
        { 
            get;
	    set;
        }

        short BisMonat
        { 
            get;
	    set;
        }

        short BisJahr
        { 
            get;
	    set;
        }

        /// <summary>
        /// MieteEuro and MieteDM are both nullable int, so either may be absent and neither holds a
        /// fraction.
        /// </summary>
        Nullable<int> MieteEuro
        { 
            get;
	    set;
        }

        Nullable<int> MieteDM
        { 
            get;
	    set;
        }

        short ArtAnsatz
        { 
            get;
	    set;
        }

    }
}
