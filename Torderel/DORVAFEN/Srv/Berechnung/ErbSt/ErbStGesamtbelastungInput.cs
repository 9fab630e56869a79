/*
 * Carries the input for the total tax burden across all entitled heirs. It holds the same general
 * case data and acquirer fields as ErbStInput, plus ErbStErgebnisProBerechtigter, a collection of
 * per-heir result records. The class is sealed and [Serializable], and the object builder uses its
 * parameterless constructor through [InjectionConstructor]. Unlike in ErbStInput, the quota fields
 * start at 0 and 0, so a caller must set both before the share is used. CODE_ANALYSIS is defined
 * so the SuppressMessage attribute, which is conditional on that symbol, is kept.
 * GesamtbelastungErbStAlle is static, so every instance shares one value and serialization leaves
 * it out.
 */
#define CODE_ANALYSIS

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.QuotenPersonen;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.VorgangAllgemein;
    using Torderel.Framework.ObjectBuilder;

    /// <summary>
    /// Berechnungseingabe fuer die Berechnung der Gesamtbelastung.
    /// </summary>
    [Serializable]
    public sealed class ErbStGesamtbelastungInput : IPlanfallVorgangAllgemeinDaten, IPersonBerechnungsInfo
    {
        /// <summary>
        /// Gets.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public Collection<ErbStGesamtbelastungErbberechtigterDaten> ErbStErgebnisProBerechtigter { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public Int32 MandantNummer { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public String MandantnameLang { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string PlanfallBezeichnung { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public ArtPlanfall ArtPlanfall { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public int IdAnkerperson { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string VorgangBezeichnung { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public DateTime VorgangStichtag { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public ArtVorgang ArtVorgang { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public int IdVorgang { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public DateTime? FamilienStandSeit { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public Familienstand Familienstand { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public DateTime? GueterstandSeit { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public Gueterstand Gueterstand { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Zähler der Erbquote des Erwerbers
        /// </summary>
        public int ErbquoteZaehler { get; set; }

        /// <summary>
        /// Gets or sets
        /// Nenner der Erbquote des Erwerbers
        /// </summary>
        public int ErbquoteNenner { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Gesetzliche Quote Erwerbers im Vergleich zu den anderen Beteiligten
        /// </summary>
        public Bruch GesetzlicheQuote { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Beziehung des Erwerbers zu Ankerperson
        /// </summary>
        public BeziehungZuAnkerperson BeziehungZuAnkerperson { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public Steuerklasse StKl { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public SteuerklasseInternFuerPersFb StKlIntern { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErwerberBeziehungZuAnkerperson { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErblasserSchenkernameLang { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErwerberVornameNameGeburtsdatum { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErwerberVorname { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public string ErwerberName { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public DateTime GeburtsdatumErwerber { get; set; }

        /// <summary>
        /// Gets or sets. 
        /// Gibt an, ob der Erbfall durch Ausschlagung entstanden ist.
        /// </summary>
        public bool IsAusschlagung { get; set; }

        /// <summary>
        /// Gets or sets.
        /// </summary>
        public ArtErbverzicht ArtVerzicht { get; set; }

        /// <summary>
        /// Debug Wert vom NetPlanfall
        /// </summary>
        public static decimal GesamtbelastungErbStAlle { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErbStGesamtbelastungInput"/> class.
        /// </summary>
        [InjectionConstructor]
        public ErbStGesamtbelastungInput()
        {
            // The collection starts empty and non-null, so callers can add per-heir records
            // straight away, and a fresh instance with no heirs holds an empty collection rather
            // than null. CA2227 is suppressed on this property because it keeps a public setter.
            // Any caller may therefore later replace the collection with another one or with null,
            // and readers afterwards see whatever was assigned last.
            this.ErbStErgebnisProBerechtigter = new Collection<ErbStGesamtbelastungErbberechtigterDaten>();
        }
    }
}
