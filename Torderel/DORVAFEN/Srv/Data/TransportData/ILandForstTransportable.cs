/*
 * Declares a get/set contract extending ITransportData made of the common asset block (IdRecSet
 * through DatAenderung), followed by location, register, share and flag fields. Some member
 * spellings differ from IGrundTransportable: it is Finanzamt here but FinanzAmt there. Code that
 * maps members by name between the two must handle both spellings.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ILandForstTransportable: ITransportData
        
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

        /// <summary>
        /// IsAusland and IsDbaBefreit are nullable shorts, while IsVerwaltVermGr50Proz and
        /// IsEngeVerbindung further down are required shorts.
        /// </summary>
        Nullable<short> IsAusland
        { 
            get;
	    set;
        }

        Nullable<short> IsDbaBefreit
        { 
            get;
	    set;
        }

        /// <summary>
        /// WohnWert and NichtLuFTeile are optional decimals.
        /// </summary>
        Nullable<decimal> WohnWert
        { 
            get;
	    set;
        }

        Nullable<decimal> NichtLuFTeile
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
        /// The SuppressMessage attribute silences code-analysis rule CA1702 for GrundBuch at build
        /// time only.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="GrundBuch")]
	string GrundBuch
        { 
            get;
	    set;
        }

        /// <summary>
        /// AnteilZaehler and AnteilNenner are independently nullable ints, the same pair as in
        /// IGrundTransportable.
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

        string Finanzamt
        { 
            get;
	    set;
        }

        string SteuerNr
        { 
            get;
	    set;
        }

        short IsVerwaltVermGr50Proz
        { 
            get;
	    set;
        }

        /// <summary>
        /// JungesVerwaltVerm is an optional decimal.
        /// </summary>
        Nullable<decimal> JungesVerwaltVerm
        { 
            get;
	    set;
        }

        short IsEngeVerbindung
        { 
            get;
	    set;
        }

    }
}
