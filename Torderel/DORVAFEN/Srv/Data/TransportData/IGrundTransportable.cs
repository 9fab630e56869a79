/*
 * Declares the get/set contract, extending ITransportData, for a record identified by IdRecSet,
 * IdMandant and IdVermoegen. Its first ten members run from IdRecSet through DatAenderung and
 * include IsPauschalwert, IdGgst, Bezeich, StWert, VKWert and Waehrung. They recur with the same
 * types in most asset interfaces of this namespace, so shared handling can rely on that block. The
 * rest are specific to this record, including an optional IdBewert link.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IGrundTransportable: ITransportData
        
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
        /// IsPauschalwert is a short, not a bool, so implementations exchange a number rather than
        /// true or false.
        /// </summary>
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

        /// <summary>
        /// DatAenderung is a string, not a DateTime, so any parsing or formatting is left to the
        /// code on either side.
        /// </summary>
        string DatAenderung
        { 
            get;
	    set;
        }

        Nullable<int> IdBewert
        { 
            get;
	    set;
        }

        Nullable<short> IsAusland
        { 
            get;
	    set;
        }

        string Strasse
        { 
            get;
	    set;
        }

        string Plz
        { 
            get;
	    set;
        }

        string Ort
        { 
            get;
	    set;
        }

        /// <summary>
        /// AnteilZaehler and AnteilNenner are both nullable, so either may be missing; nothing here
        /// checks one against the other.
        /// </summary>
        Nullable<int> AnteilZaehler
        { 
            get;
	    set;
        }

        Nullable<int> AnteilNenner
        { 
            get;
	    set;
        }

        /// <summary>
        /// The SuppressMessage attribute only silences code-analysis rule CA1702 for this compound
        /// name and has no effect at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="FinanzAmt")]
	string FinanzAmt
        { 
            get;
	    set;
        }

        string SteuerNr
        { 
            get;
	    set;
        }

        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="GrundBuch")]
	string GrundBuch
        { 
            get;
	    set;
        }

        Nullable<short> IsLuFGrund
        { 
            get;
	    set;
        }

        /// <summary>
        /// ProzSteuerbefreit is a string, not a number, so any arithmetic on it needs parsing
        /// first.
        /// </summary>
        string ProzSteuerbefreit
        { 
            get;
	    set;
        }

        Nullable<short> IsDbaBefreit
        { 
            get;
	    set;
        }

        Nullable<int> IdKopierQuelle
        { 
            get;
	    set;
        }

        /// <summary>
        /// The four Davon amounts are nullable decimals, each of which can be null independently of
        /// the others.
        /// </summary>
        Nullable<decimal> DavonWohnVermietetSW
        { 
            get;
	    set;
        }

        Nullable<decimal> DavonBvsw
        { 
            get;
	    set;
        }

        Nullable<decimal> DavonUebrigesSW
        { 
            get;
	    set;
        }

        Nullable<decimal> DavonBvvw
        { 
            get;
	    set;
        }

    }
}
