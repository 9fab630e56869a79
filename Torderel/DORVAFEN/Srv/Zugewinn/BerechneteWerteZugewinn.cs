/*
 * Collects the results of the marital gain equalisation. These are the input, a nested result
 * tree, two totals and a Hashtable of named values. The constructor creates the table and the
 * result tree, and ResultDerZugewinnberechnung in turn creates all of its sub-results, so callers
 * can write nested values without null checks. MinimalResultAsMap reads from ZugewinnInput, which
 * has to be set before it is read.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Data;


namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class BerechneteWerteZugewinn :IBerechneteWerteZugewinn
    {
        public ZugewinnInput ZugewinnInput { get; set; }

        /// <summary>
        /// The table holds a mix of strings and boxed decimals, depending on which AddToHash
        /// overload was used. Readers must therefore expect both types.
        /// </summary>
        public Hashtable BerechneteWerteHash { get; private set; }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public string MinimalResultAsMap {
            // Produces "key;value;" pairs joined without separators. Each amount is formatted with
            // "F0", which means no decimals, rounded, and the current culture. Null inputs appear
            // as 0. A null ZugewinnInput throws NullReferenceException.
            get
            {
                StringBuilder sb = new StringBuilder();
                // This key and dNettowertNachlassNA both carry EndvermoegenEigentuemer, so the two
                // entries always show the same number.
                sb.Append( $"dZuVerteilNachlassNA;{this.ZugewinnInput.EndvermoegenEigentuemer.GetValueOrDefault(0).ToString( "F0" )};" );
                sb.Append( $"dPBez3_1_4_SW;{this.ResultDerZugewinnberechnung.ResultBerichEndvermErblSw.PersoenlicheVersicherungUndRentenEinzelerfassungSwOhneHiBliBez.ToString( "F0" )};" );
                sb.Append( $"dPBez3_1_4_VW;{this.ResultDerZugewinnberechnung.ResultBerichEndvermErblVw.PersoenlicheVersicherungUndRentenEinzelerfassungVwOhneHiBliBez.ToString( "F0" )};" );
                sb.Append( $"dGesamtwertVermRW;{GesamtwertDesVermoegensAusReinwert.ToString( "F0" )};" );
                sb.Append( $"dNettowertNachlassNA;{this.ZugewinnInput.EndvermoegenEigentuemer.GetValueOrDefault( 0 ).ToString( "F0" )};" );
                sb.Append( $"dAnfangsvermErbl_E;{this.ZugewinnInput.AnfangsvermoegenEigentuemerIndiziert.GetValueOrDefault( 0 ).ToString( "F0" )};" );
                sb.Append( $"dAnfangsvermGatte_E;{this.ZugewinnInput.AnfangsvermoegenGatteLebenspartnIndiziert.GetValueOrDefault( 0 ).ToString( "F0" )};" );
                sb.Append( $"dHinzurechnErbl_E;{this.ZugewinnInput.HinzurechnEigentuemerIndiziert.GetValueOrDefault( 0 ).ToString( "F0" )};" );
                sb.Append( $"dHinzurechnGatte_E;{this.ZugewinnInput.HinzurechnGatteLebenspartnIndiziert.GetValueOrDefault( 0 ).ToString( "F0" )};" );
                return sb.ToString();
            }
        }

        public decimal GesamtwertDesVermoegensAusReinwert { get; set; }

        public decimal VorlNettowertDesNachlassesVw { get; set; }

        public ResultDerZugewinnberechnung ResultDerZugewinnberechnung { get; set; }

        public BerechneteWerteZugewinn()
        {
            // Constructing the result tree here means the ResultBerich paths in MinimalResultAsMap
            // are never null unless the property is later set to null.
            BerechneteWerteHash = new Hashtable();
            ResultDerZugewinnberechnung = new ResultDerZugewinnberechnung();
        }

        public void AddToHash( string key, string value )
        {
            BerechneteWerteHash.Add( key, value );
        }

        /// <summary>
        /// Stores the decimal boxed, not as a string. Duplicate or null keys throw, as with
        /// Hashtable.Add.
        /// </summary>
        public void AddToHash( string key, decimal value )
        {
            BerechneteWerteHash.Add( key, value );
        }

        /// <summary>
        /// Only strictly positive values are stored. Zero and negative values leave the key out of
        /// the table.
        /// </summary>
        public void AddKeyValuePairToHashIfValueBiggerThenZero( string key, decimal value )
        {
            if (value > decimal.Zero)
            {
                BerechneteWerteHash.Add( key, value );
            }
        }

        /// <summary>
        /// The test uses value, but the stored entry is the string keyValue. For example, a value
        /// of 5 stores keyValue, and a value of 0 stores nothing.
        /// </summary>
        public void AddKeyValuePairToHashIfValueBiggerThenZero( string key, string keyValue, decimal value )
        {
            if (value > decimal.Zero)
            {
                BerechneteWerteHash.Add( key, keyValue );
            }
        }
    }
}
