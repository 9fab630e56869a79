/*
 * Declares a get/set contract extending ITransportData keyed by IdMandantLeistungen. Unlike the
 * other records here, it carries IdMandantIntern instead of IdMandant. Everything except
 * ProgNummer and the two Id fields is nullable.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
 

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IMandantLeistungenTransportable: ITransportData
        
    {
        

        int IdMandantLeistungen
        { 
            get;
	    set;
        }

        Nullable<int> MandantZentral
        { 
            get;
	    set;
        }

        /// <summary>
        /// SddMandantGUId and DapLeistungGUId are nullable Guids, so either may be absent.
        /// </summary>
        Nullable<Guid> SddMandantGUId
        { 
            get;
	    set;
        }

        int ProgNummer
        { 
            get;
	    set;
        }

        Nullable<int> Beraternummer
        { 
            get;
	    set;
        }

        Nullable<int> Mandantennummer
        { 
            get;
	    set;
        }

        Nullable<Guid> DapLeistungGUId
        { 
            get;
	    set;
        }

        int IdMandantIntern
        { 
            get;
	    set;
        }

    }
}
