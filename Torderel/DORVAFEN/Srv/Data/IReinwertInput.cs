/*
 * Declares the entered values: a Hashtable of input values plus nullable decimal cost,
 * compulsory-share, legacy and Auflagen amounts.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertInput
    {
        /// <summary>
        /// The attribute only silences a code-analysis warning; with only a getter, callers still
        /// add and remove entries but cannot replace the table.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        Hashtable EingabewerteHash { get; }

        /// <summary>
        /// Nullable keeps an unentered amount distinct from zero; null plus 500 gives null, so
        /// handle null before summing.
        /// </summary>
        Nullable<decimal> BestattungskostenSw { get; set; }

        Nullable<decimal> GrabdenkmalSw { get; set; }

        Nullable<decimal> GrabpflegeSw { get; set; }

        Nullable<decimal> NachlasskostenSw { get; set; }

        Nullable<decimal> KostenersatzSw { get; set; }

        Nullable<decimal> PflichtteilSw { get; set; }

        Nullable<decimal> AndVermaechtSw { get; set; }

        Nullable<decimal> AuflagenSw { get; set; }
    }
}
