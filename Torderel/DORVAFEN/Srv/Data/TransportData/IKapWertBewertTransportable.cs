/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdVermoegen,
 * IdMandant and IdBewert, with two person references, IdPerson1 and IdPerson2. Durations come as
 * separate nullable short pairs for years and months. Each pair must be read together, and either
 * half may be null.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// SuppressMessage here applies to the interface name and only silences code-analysis rule
    /// CA1702; it has no run-time effect.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="KapWert")]
    public interface IKapWertBewertTransportable: ITransportData
        
    {

        int IdVermoegen
        { 
            get;
	    set;
        }
        

        int IdMandant
        { 
            get;
	    set;
        }

        int IdBewert
        { 
            get;
	    set;
        }

        string Bezeich
        { 
            get;
	    set;
        }

        short ArtKapitalisierung
        { 
            get;
	    set;
        }

        /// <summary>
        /// Jahreswert is required, while VervielFaelt, Rente and Steuerwert are nullable decimals.
        /// </summary>
        decimal Jahreswert
        { 
            get;
	    set;
        }

        Nullable<decimal> VervielFaelt
        { 
            get;
	    set;
        }

        /// <summary>
        /// IsEinePerson is a required short, and AnteilProz and AnteilPers beside it are separate
        /// nullable decimals.
        /// </summary>
        short IsEinePerson
        { 
            get;
	    set;
        }

        Nullable<decimal> AnteilProz
        { 
            get;
	    set;
        }

        Nullable<decimal> AnteilPers
        { 
            get;
	    set;
        }

        /// <summary>
        /// Jahre/Monate, AufschubJahre/AufschubMonate and LaufzeitJahre/LaufzeitMonate are three
        /// independent pairs. This contract does no normalisation, so a value such as 14 months is
        /// passed on as given.
        /// </summary>
        Nullable<short> Jahre
        { 
            get;
	    set;
        }

        Nullable<short> Monate
        { 
            get;
	    set;
        }

        Nullable<short> AufschubJahre
        { 
            get;
	    set;
        }

        Nullable<short> AufschubMonate
        { 
            get;
	    set;
        }

        Nullable<short> LaufzeitJahre
        { 
            get;
	    set;
        }

        Nullable<short> LaufzeitMonate
        { 
            get;
	    set;
        }

        Nullable<decimal> Rente
        { 
            get;
	    set;
        }

        /// <summary>
        /// Stichtag is a string, not a DateTime.
        /// </summary>
        string Stichtag
        { 
            get;
	    set;
        }

        /// <summary>
        /// IdPerson1 and IdPerson2 are both non-nullable ints, so an implementation cannot express
        /// a missing second person with null.
        /// </summary>
        int IdPerson1
        { 
            get;
	    set;
        }

        int IdPerson2
        { 
            get;
	    set;
        }

        Nullable<decimal> Steuerwert
        { 
            get;
	    set;
        }

        string DatAenderung
        { 
            get;
	    set;
        }

        Nullable<short> IsBegrJahreswert
        { 
            get;
	    set;
        }

    }
}
