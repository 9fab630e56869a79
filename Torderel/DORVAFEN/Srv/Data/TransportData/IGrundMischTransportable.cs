/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdMandant,
 * IdVermoegen and IdBewert. Apart from Flaeche, every value is nullable. The fields ending in 1
 * and 2 form two parallel groups with identical types, so code that reads or copies one group must
 * treat the other the same way.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IGrundMischTransportable: ITransportData
        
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

        /// <summary>
        /// Flaeche is the only required value besides the keys, and as an int it holds whole
        /// numbers only.
        /// </summary>
        int Flaeche
        { 
            get;
	    set;
        }

        Nullable<int> GemWertGM
        { 
            get;
	    set;
        }

        /// <summary>
        /// Brw and ErtragswertMG are decimal while the other amounts here are int, so only these
        /// two keep fractional parts.
        /// </summary>
        Nullable<decimal> Brw
        { 
            get;
	    set;
        }

        Nullable<decimal> ErtragswertMG
        { 
            get;
	    set;
        }

        Nullable<int> UeblMiete1
        { 
            get;
	    set;
        }

        Nullable<short> BesteuJahr1
        { 
            get;
	    set;
        }

        Nullable<short> BezugfertJahr1
        { 
            get;
	    set;
        }

        Nullable<int> BebFlaeche1
        { 
            get;
	    set;
        }

        Nullable<int> GemWert1
        { 
            get;
	    set;
        }

        Nullable<short> JahreND1
        { 
            get;
	    set;
        }

        Nullable<int> UeblMiete2
        { 
            get;
	    set;
        }

        Nullable<short> BesteuJahr2
        { 
            get;
	    set;
        }

        Nullable<short> BezugfertJahr2
        { 
            get;
	    set;
        }

        Nullable<int> BebFlaeche2
        { 
            get;
	    set;
        }

        Nullable<int> GemWert2
        { 
            get;
	    set;
        }

        Nullable<short> JahreND2
        { 
            get;
	    set;
        }

    }
}
