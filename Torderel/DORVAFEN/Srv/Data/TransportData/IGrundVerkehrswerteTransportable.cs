/*
 * Declares the get/set contract, extending ITransportData, for a record keyed by IdMandant,
 * IdVermoegen and IdBewert, with no IdRecSet. Required values use plain int, short or decimal and
 * optional ones use Nullable. A consumer can therefore tell an unset optional field from zero, but
 * never an unset required one.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IGrundVerkehrswerteTransportable: ITransportData
        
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

        string DatAenderung
        { 
            get;
	    set;
        }

        /// <summary>
        /// ArtObjekt, ArtObjektTyp and ArtAusstattung are required values coded as shorts.
        /// </summary>
        short ArtObjekt
        { 
            get;
	    set;
        }

        short ArtObjektTyp
        { 
            get;
	    set;
        }

        short ArtAusstattung
        { 
            get;
	    set;
        }

        int Bruttogrundflaeche
        { 
            get;
	    set;
        }

        Nullable<int> Baunebenkosten
        { 
            get;
	    set;
        }

        /// <summary>
        /// NormalHK is a required decimal, while the correction and index values below are nullable
        /// decimals and may be left unset.
        /// </summary>
        decimal NormalHK
        { 
            get;
	    set;
        }

        Nullable<decimal> KorrekturRegional
        { 
            get;
	    set;
        }

        Nullable<decimal> AnpassungOrtsgroesse
        { 
            get;
	    set;
        }

        Nullable<decimal> KorrekturWohnungsgr
        { 
            get;
	    set;
        }

        Nullable<decimal> Baupreisindex
        { 
            get;
	    set;
        }

        /// <summary>
        /// The Hsk amounts are nullable ints, so they hold whole numbers only.
        /// </summary>
        Nullable<int> HskGaragen
        { 
            get;
	    set;
        }

        Nullable<int> HskBetrEinricht
        { 
            get;
	    set;
        }

        Nullable<int> HskAussenanlagen
        { 
            get;
	    set;
        }

        /// <summary>
        /// IsRoss is a short rather than a bool.
        /// </summary>
        short IsRoss
        { 
            get;
	    set;
        }

        /// <summary>
        /// Gesamtnutzungsdauer and Restnutzungsdauer are required shorts, and nothing here checks
        /// one against the other.
        /// </summary>
        short Gesamtnutzungsdauer
        { 
            get;
	    set;
        }

        short Restnutzungsdauer
        { 
            get;
	    set;
        }

        Nullable<int> AufwandSchaeden
        { 
            get;
	    set;
        }

        Nullable<int> KorrekturUmstaende
        { 
            get;
	    set;
        }

        Nullable<int> WertGrundBoden
        { 
            get;
	    set;
        }

        /// <summary>
        /// Marktanpassungsfaktor is a short, so unlike the decimal correction fields above it
        /// cannot hold a fraction.
        /// </summary>
        short Marktanpassungsfaktor
        { 
            get;
	    set;
        }

    }
}
