/*
 * Declares a get/set contract extending ITransportData made of the common asset block (IdRecSet
 * through DatAenderung). It adds optional amounts, two optional links (IdBewert and
 * IdBewertVorUmbau), and location and register text. Spellings differ from its siblings: it is
 * Grundbuch here but GrundBuch in IGrundTransportable and ILandForstTransportable, while FinanzAmt
 * matches IGrundTransportable. Name-based mapping must use the exact spelling of each interface.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IMittGrundSchTransportable: ITransportData
        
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
        /// ArtZuwendung is a nullable short, so it may be unset.
        /// </summary>
        Nullable<short> ArtZuwendung
        { 
            get;
	    set;
        }

        /// <summary>
        /// Every amount from Grundbesitzwert through WertVorUmbau is a nullable decimal and
        /// optional independently of the others.
        /// </summary>
        Nullable<decimal> Grundbesitzwert
        { 
            get;
	    set;
        }

        Nullable<decimal> GesamtpreisKosten
        { 
            get;
	    set;
        }

        Nullable<decimal> ZuwendungSteuerwert
        { 
            get;
	    set;
        }

        Nullable<decimal> ZuwendungVerkehrswert
        { 
            get;
	    set;
        }

        Nullable<decimal> SchUmbau
        { 
            get;
	    set;
        }

        Nullable<decimal> SchHerstKosten
        { 
            get;
	    set;
        }

	/// <summary>
	/// This SuppressMessage silences code-analysis rule CA1702 for the KaufPreis part of
	/// SchKaufPreis at build time; at run time it does nothing.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="KaufPreis")]
	Nullable<decimal> SchKaufPreis
        { 
            get;
	    set;
        }

        Nullable<decimal> WertVorUmbau
        { 
            get;
	    set;
        }

        /// <summary>
        /// IdBewert and IdBewertVorUmbau are both nullable, so either reference can be missing.
        /// </summary>
        Nullable<int> IdBewert
        { 
            get;
	    set;
        }

        Nullable<int> IdBewertVorUmbau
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

        string Grundbuch
        { 
            get;
	    set;
        }

        string SteuerNr
        { 
            get;
	    set;
        }

        /// <summary>
        /// As with the other SuppressMessage uses, this affects only code analysis for the
        /// FinanzAmt compound.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="FinanzAmt")]
        string FinanzAmt
        { 
            get;
	    set;
        }

    }
}
