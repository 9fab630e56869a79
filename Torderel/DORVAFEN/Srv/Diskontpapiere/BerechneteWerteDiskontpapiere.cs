/*
 * Holds the result of a discount-paper calculation: the input data, a nullable result, a total day
 * count and a Hashtable of named intermediate values. The values in the table are always stored as
 * strings through AddToHash. The parameterless constructor must run first so the table exists, and
 * the input constructor chains to it.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Diskontpapiere
{
    [Serializable]
    public sealed class BerechneteWerteDiskontpapiere: IBerechneteWerteDiskontpapiere
    {
        #region ctor

        /// <summary>
        /// Ctor
        /// </summary>
        public BerechneteWerteDiskontpapiere()
        {
            // Created once here and exposed through a private setter, so callers can fill the
            // table but cannot replace it.
            BerechneteWerteHash = new Hashtable();
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public BerechneteWerteDiskontpapiere( EFDiskontpapiereDaten input )
            : this()
        {
            this.Input = input;
        }
        #endregion

        #region public properties

        /// <summary>
        /// Ergebnis aus der Berechnung
        /// </summary>
        public decimal? Ergebnis { get; set; }

        public Hashtable BerechneteWerteHash { get; private set; }

        public EFDiskontpapiereDaten Input { get; set; }

        public decimal? Gesamttage { get; set; }

        #endregion

        #region public methods

        /// <summary>
        /// Hashtable.Add throws ArgumentException when the key is already present and
        /// ArgumentNullException for a null key, so each key can be added only once.
        /// </summary>
        public void AddToHash( string key, string value )
        {
            BerechneteWerteHash.Add( key, value );
        }

        /// <summary>
        /// The value is formatted with the current culture, so the decimal separator depends on the
        /// thread's culture. A null value is stored as an empty string. Duplicate keys throw, as in
        /// the string overload.
        /// </summary>
        public void AddToHash( string key, decimal? value )
        {
            string strVal = Convert.ToString( value, CultureInfo.CurrentCulture );
            BerechneteWerteHash.Add( key, strVal );
        }
        #endregion
    }
}
