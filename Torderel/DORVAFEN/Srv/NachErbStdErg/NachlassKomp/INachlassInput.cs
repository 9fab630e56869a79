/*
 * Carries the inputs for the Nachlass calculation: an untyped EingabewerteHash that can be filled
 * but not replaced, and nullable decimal amounts for the cost items, Pflichtteil, AndVermaecht and
 * Auflagen. A null amount marks an input as not given, which a zero cannot express. Reading Value
 * on a null throws, so readers check HasValue first or use GetValueOrDefault.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassInput
    {
        /// <summary>
        /// EingabewerteHash
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        Hashtable EingabewerteHash { get; }

        /// <summary>
        /// BestattungskostenVw
        /// </summary>
        Nullable<Decimal> BestattungskostenVw { get; set; }

        Nullable<Decimal> GrabdenkmalVw { get; set; }
        Nullable<Decimal> GrabpflegeVw { get; set; }
        Nullable<Decimal> NachlasskostenVw { get; set; }
        Nullable<Decimal> KostenersatzVw { get; set; }

        /// <summary>
        /// PflichtteilVw
        /// </summary>
        Nullable<Decimal> PflichtteilVw { get; set; }

        /// <summary>
        /// AndVermaechtVw
        /// </summary>
        Nullable<Decimal> AndVermaechtVw { get; set; }

        /// <summary>
        /// AuflagenVw
        /// </summary>
        Nullable<Decimal> AuflagenVw { get; set; }
    }
}
