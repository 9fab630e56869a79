/*
 * Declares a get/set contract extending ITransportData made of the common asset block plus
 * Jahreswert, a required IdBewert and two parallel groups. Each group is an optional IdBerecht
 * reference with an optional KapWertBerecht amount. The suffixes 1 and 2 line up between the id
 * and amount properties, but nothing here requires both members of a group to be set.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchVerpfWieNuLeiTransportable: ITransportData
        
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

        int IdBewert
        { 
            get;
	    set;
        }

        /// <summary>
        /// Both IdBerecht references are nullable, so a record may name one, both or neither.
        /// </summary>
        Nullable<int> IdBerecht1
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
	/// SuppressMessage silences CA1702 for KapWert in code analysis only.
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

    }
}
