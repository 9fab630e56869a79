/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdMandant,
 * IdPlanFall, IdVorgang and IdPerson, with several Zaehler/Nenner pairs and short-coded fields.
 * The pairs differ in which halves are nullable, so consumers must check each half on its own.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using System.Diagnostics.CodeAnalysis;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IPersAnkerBeziehTransportable: ITransportData
        
    {

        int IdMandant
        { 
            get;
	    set;
        }

	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="PlanFall")]
	int IdPlanFall
        { 
            get;
	    set;
        }

        int IdVorgang
        { 
            get;
	    set;
        }

        int IdPerson
        { 
            get;
	    set;
        }

        short ArtBeziehung
        { 
            get;
	    set;
        }

        /// <summary>
        /// GesQuoteZaehler and GesQuoteNenner are both required ints, and nothing here keeps the
        /// Nenner non-zero.
        /// </summary>
        int GesQuoteZaehler
        { 
            get;
	    set;
        }

        int GesQuoteNenner
        { 
            get;
	    set;
        }

        /// <summary>
        /// Of the PflichtQu pair only the Nenner is nullable, while both halves of the WunschQu
        /// pair are, so a PflichtQuZaehler can arrive without a PflichtQuNenner.
        /// </summary>
        int PflichtQuZaehler
        { 
            get;
	    set;
        }

        Nullable<int> PflichtQuNenner
        { 
            get;
	    set;
        }

        Nullable<int> WunschQuZaehler
        { 
            get;
	    set;
        }

        Nullable<int> WunschQuNenner
        { 
            get;
	    set;
        }

        short ArtBeziehungLang
        { 
            get;
	    set;
        }

        /// <summary>
        /// IsAusschlagung, IsBeschwert, ArtVerzicht and IsPflichtteilsverzicht are required shorts,
        /// not bools.
        /// </summary>
        short IsAusschlagung
        { 
            get;
	    set;
        }

        short IsBeschwert
        { 
            get;
	    set;
        }

        short ArtVerzicht
        { 
            get;
	    set;
        }

        short IsPflichtteilsverzicht
        { 
            get;
	    set;
        }

        /// <summary>
        /// Both ErbverzichtZaehler and ErbverzichtNenner are nullable.
        /// </summary>
        Nullable<int> ErbverzichtZaehler
        { 
            get;
	    set;
        }

        Nullable<int> ErbverzichtNenner
        { 
            get;
	    set;
        }

        /// <summary>
        /// IdAnkerPerson is nullable here but a required int in IPlanfallTransportable, so copying
        /// between them needs an explicit rule for null.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="AnkerPerson")]
        Nullable<int> IdAnkerPerson
        { 
            get;
	    set;
        }

    }
}
