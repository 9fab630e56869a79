/*
 * Holds the input values of a mask, with a companion ErrorText string for most of them, and is
 * marked with the Service attribute for IBeratungsanlassMaskenDaten. The two name fields and
 * FallBezeichnung start as empty strings and the three enum-backed fields start at their Undefined
 * members, so a fresh instance returns no null for them. Familienstand, Gueterstand and Geschlecht
 * are kept internally as enums from Torderel.DORVAFEN.Basis.Definitions but exposed as short, and each
 * write casts the short back to the enum.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.PlugInModel;
using System;

namespace Torderel.DORVAFEN.Srv.Beratungsanlass
{
    /// <summary>
    /// Implementierung des Data-Containers für den Masken Bereich
    /// </summary>
    [Service( typeof( IBeratungsanlassMaskenDaten ) )]
    public sealed class BeratungsanlassNeuMaskenDaten : IBeratungsanlassMaskenDaten
    {   
        public int IdBeratungsanlassIntern { get; set; }

        public int CentralClientNumber { get; set;}

        public int ConsultantNumber { get; set; }

        public int ClientNumber { get; set; }

        public string ClientName { get; set; }

        private int internalClientNumber;

        /// <summary>
        /// Uses an explicit backing field but behaves like an auto-property; no validation on set.
        /// </summary>
        public int InternalClientNumber { 
            get
            {
                return internalClientNumber;
            }
            set
            {
                internalClientNumber = value;
            }
        }

        public short CallType { get; set; }

        /// <summary>
        /// Backed by fallBezeichnung, which starts as an empty string, so this reads "" rather than
        /// null until set; a null assigned later is stored as is.
        /// </summary>
        public string FallBezeichnung 
        { 
            get
            {
                return fallBezeichnung;
            }
            set
            {
                fallBezeichnung = value;
            }
        }
            
        /// <summary>
        /// Like the other ErrorText properties, nothing in this class fills it; it only holds a
        /// text set by its caller.
        /// </summary>
        public string FallBezeichnungErrorText { get; set; }

        private long idBeratungsanlass;

        /// <summary>
        /// Typed long, while IdBeratungsanlassIntern above is an int.
        /// </summary>
        public long IdBeratungsanlass
        { 
            get
            {
                return idBeratungsanlass;
            }
            set
            {
                idBeratungsanlass = value;
            }
        }

        public string IdBeratungsanlassErrorText { get; set; }

        public bool SilentCall { get; set; }

        /// <summary>
        /// Initialised to empty so reads never return null on a fresh instance.
        /// </summary>
        private string personName = string.Empty;
        public string PersonName
        { 
            get
            {
                return personName;
            }
            set
            {
                personName = value;
            }
        }

        

        public string PersonNameErrorText { get; set; }

        private string personVorname = string.Empty;
        public string PersonVorname
        {
            get
            {
                return personVorname;
            }
            set
            {
                personVorname = value;
            }
        }
        

        public DateTime? PersonBirthdate { get; set; }

        public string PersonBirthdateErrorText { get; set; }

        private string fallBezeichnung = string.Empty;


        /// <summary>
        /// Exposed as short but stored as the Familienstand enum; no check is made that the number
        /// matches a defined member, so setting 7 stores (Familienstand)7 and reading returns 7.
        /// </summary>
        public short Familienstand
        {
            get
            {
                return (short)familienStand; 
            }
            set
            {
                familienStand = (Familienstand) value;
            }
        }


        private Familienstand familienStand = Torderel.DORVAFEN.Basis.Definitions.Familienstand.IsUndefined;
       

        public string FamilienstandErrorText { get; set; }

        public DateTime? FamilienstandSeit { get; set; }

        public string FamilienstandSeitErrorText { get; set; }

        /// <summary>
        /// Same short-to-enum round trip as Familienstand, starting at Gueterstand.Undefined.
        /// </summary>
        public short Gueterstand
        { 
            get
            {
                return (short)gueterstand;
            }
            set
            {
                gueterstand = (Gueterstand) value;
            }
        }

        public string GueterstandErrorText { get; set; }

        public DateTime? GueterstandSeit { get; set; }

        public string GueterstandSeitErrorText { get; set; }

        private Gueterstand gueterstand = Torderel.DORVAFEN.Basis.Definitions.Gueterstand.IsUndefined;

        /// <summary>
        /// Same pattern again, defaulting to Geschlecht.Undefined.
        /// </summary>
        public short Geschlecht
        {
            get
            {
                return (short)geschlecht;
            }
            set
            {
                geschlecht = (Geschlecht) value;
            }
        }

        public string GeschlechtErrorText { get; set; }

        private Geschlecht geschlecht = Torderel.DORVAFEN.Basis.Definitions.Geschlecht.IsUndefined;

        public string LetzterBearbeiter { get; set; }

        public Guid CentralClientGuid { get; set; }
    }
}
