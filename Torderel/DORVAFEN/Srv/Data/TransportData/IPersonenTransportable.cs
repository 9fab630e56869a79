/*
 * Declares a get/set contract extending ITransportData for one record keyed by IdMandant and
 * IdThePerson. It carries name fields, a string GebDatum, a short IsMaennlich, an optional SddguId
 * and an optional SddAbgleichdatum.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IPersonenTransportable: ITransportData
        
    {
        

        int IdMandant
        { 
            get;
	    set;
        }

        /// <summary>
        /// The id is named IdThePerson here, not IdPerson as in the other person interfaces.
        /// </summary>
        int IdThePerson
        { 
            get;
	    set;
        }

        string Name
        { 
            get;
	    set;
        }

        string Vorname
        { 
            get;
	    set;
        }

        string GebDatum
        { 
            get;
	    set;
        }

        short IsMaennlich
        { 
            get;
	    set;
        }

        Nullable<Guid> SddguId
        { 
            get;
	    set;
        }

        Nullable<DateTime> SddAbgleichdatum
        { 
            get;
	    set;
        }

    }
}
