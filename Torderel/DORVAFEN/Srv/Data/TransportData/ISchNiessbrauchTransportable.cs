/*
 * Declares a get/set contract extending ITransportData made of the common asset block plus
 * Jahreswert, Vervielfaeltiger, references to other records and two KapWert amounts. Its shape
 * overlaps ISchVerpfWieNuLeiTransportable: both carry IdBerecht2, KapWertBerecht1, KapWertBerecht2
 * and a required IdBewert. Here, however, the first reference is IdBeguenst rather than
 * IdBerecht1.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchNiessbrauchTransportable: ITransportData
        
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

        Nullable<decimal> Jahreswert
        { 
            get;
	    set;
        }

        Nullable<decimal> Vervielfaeltiger
        { 
            get;
	    set;
        }

        Nullable<int> IdBeguenst
        { 
            get;
	    set;
        }

        /// <summary>
        /// IdBewert is a required int here, while most sibling interfaces declare it nullable.
        /// </summary>
        int IdBewert
        { 
            get;
	    set;
        }

        Nullable<int> IdBerecht2
        { 
            get;
	    set;
        }

	/// <summary>
	/// KapWertBerecht1 and KapWertBerecht2 are nullable decimals, and the SuppressMessage only
	/// silences CA1702 for KapWert in code analysis.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="KapWert")]
	Nullable<decimal> KapWertBerecht1
        { 
            get;
	    set;
        }

	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="KapWert")]
        Nullable<decimal> KapWertBerecht2
        { 
            get;
	    set;
        }

        /// <summary>
        /// ArtBelastGgst is an int rather than a short.
        /// </summary>
        int ArtBelastGgst
        { 
            get;
	    set;
        }

    }
}
