/*
 * Keeps a person's relationship in three linked values: the external BeziehungZuAnkerperson value,
 * an internal category and a tax class. Setting BeziehungExtern maps it to a category through the
 * BeziehungIntern setter, and that setter's change handler then derives the tax class, so one
 * assignment cascades through both handlers. Both setters run their handler only when the value
 * really changes. The Steuerklasse setter stores its value without deriving anything, so a class
 * set by hand stays until the category changes again. A static helper derives a descendant's
 * relationship from its predecessor's.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.Basis.Definitions
{
    /// <summary>
    /// The beziehung steuerklasse.
    /// </summary>
    [Serializable]
    public class BeziehungSteuerklasse
    {
        /// <summary>
        /// The m_ beziehung.
        /// </summary>
        private BeziehungZuAnkerperson m_BeziehungExtern;

        /// <summary>
        /// The m_ bzg int.
        /// </summary>
        private BeziehungZuAnkerpersonIntern m_BeziehungIntern;

        /// <summary>
        /// The m_ steuerklasse.
        /// </summary>
        private Steuerklasse m_Steuerklasse;

        /// <summary>
        /// Gets or sets the BezExt.
        /// </summary>
        public BeziehungZuAnkerperson BeziehungExtern
        {
            get { return m_BeziehungExtern; }

            set
            {
                // Equal values are ignored, so assigning the same relationship again does not
                // restore a category or tax class that was set directly.
                if (m_BeziehungExtern != value)
                {
                    m_BeziehungExtern = value;
                    OnBeziehungExternChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the BzgInt.
        /// </summary>
        public BeziehungZuAnkerpersonIntern BeziehungIntern
        {
            get { return m_BeziehungIntern; }

            set
            {
                if (m_BeziehungIntern != value)
                {
                    m_BeziehungIntern = value;
                    OnBeziehungInternChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the SkInt.
        /// </summary>
        public Steuerklasse Steuerklasse
        {
            get { return m_Steuerklasse; }

#pragma warning disable 1591
            // Plain store with no check; the next change of BeziehungIntern overwrites a value set
            // here.
            set { m_Steuerklasse = value; }
#pragma warning restore 1591
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BeziehungSteuerklasse"/> class. 
        /// </summary>
        public BeziehungSteuerklasse()
        {
            // Fields are set directly, so no handler runs; the three values already agree with the
            // mapping, since Sonstige maps to BzgIntAndereDrei and that to class III.
            m_BeziehungExtern = BeziehungZuAnkerperson.Sonstige;
            m_BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntAndereDrei;
            m_Steuerklasse = Steuerklasse.III;
        }

        /// <summary>
        /// The on beziehung extern changed.
        /// </summary>
        private void OnBeziehungExternChanged()
        {
            // Each branch assigns through the BeziehungIntern property, so
            // OnBeziehungInternChanged sets the tax class whenever the category changes. Example:
            // Vater gives BzgIntVoreltern, which yields Steuerklasse.EinsZwei. Values without a
            // case, such as Undefined or AdoptRealParent, fall to BzgIntAndereDrei and class III.
            switch (m_BeziehungExtern)
            {
                case BeziehungZuAnkerperson.Self:
                    // BzgIntUndefined has no case in OnBeziehungInternChanged, so the class
                    // becomes III if the category changed; SteuerklasseAsString hides it for Self.
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntUndefined;
                    break;

                case BeziehungZuAnkerperson.Gatte:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntGatte;
                    m_Steuerklasse = Steuerklasse.I;
                    break;

                case BeziehungZuAnkerperson.Kind:
                case BeziehungZuAnkerperson.Stiefkind:
                    // Kind and Stiefkind share BzgIntKind, so switching between them leaves the
                    // category unchanged; this assignment still forces class I.
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntKind;
                    m_Steuerklasse = Steuerklasse.I;
                    break;

                case BeziehungZuAnkerperson.KindVonVerstorbKind:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntKindVonVerstorbKind;
                    m_Steuerklasse = Steuerklasse.I;
                    break;

                case BeziehungZuAnkerperson.KindVonLebendKind:
                    // A child of a living child gets BzgIntAndereEins, which also yields class I.
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntAndereEins;
                    m_Steuerklasse = Steuerklasse.I;
                    break;

                case BeziehungZuAnkerperson.Vater:
                case BeziehungZuAnkerperson.Mutter:
                case BeziehungZuAnkerperson.Grossvater:
                case BeziehungZuAnkerperson.Grossmutter:
                case BeziehungZuAnkerperson.Voreltern:
                    // No direct class here: if the category was already BzgIntVoreltern, the
                    // existing Steuerklasse, possibly set by hand, is kept.
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntVoreltern;
                    break;

                case BeziehungZuAnkerperson.BruderSchwester:
                case BeziehungZuAnkerperson.NeffeNichte:
                case BeziehungZuAnkerperson.Schwiegerkind:
                case BeziehungZuAnkerperson.Schwiegervatermutter:
                case BeziehungZuAnkerperson.Stiefvatermutter:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntAndereZwei;
                    break;

                case BeziehungZuAnkerperson.Exgatte:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntExgatte;
                    break;

                case BeziehungZuAnkerperson.OnkelTante:
                case BeziehungZuAnkerperson.CousinSine:
                case BeziehungZuAnkerperson.Entfernt:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntAndereDrei;
                    break;

                // BzgIntLebenspartner and BzgIntPartner have no case in OnBeziehungInternChanged,
                // so both end in class III.
                case BeziehungZuAnkerperson.Lebenspartner:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntLebenspartner;
                    break;

                case BeziehungZuAnkerperson.Partner:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntPartner;
                    break;

                case BeziehungZuAnkerperson.Sonstige:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntAndereDrei;
                    break;

                case BeziehungZuAnkerperson.OtherSteuerklasseZwei:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntAndereZwei;
                    break;

                default:
                    BeziehungIntern = BeziehungZuAnkerpersonIntern.BzgIntAndereDrei;
                    break;
            }
        }

        /// <summary>
        /// The on beziehung intern changed.
        /// </summary>
        private void OnBeziehungInternChanged()
        {
            // Assigns through the Steuerklasse property, which only stores. Every category without
            // its own case, including Undefined, Lebenspartner and Partner, ends in class III.
            switch (m_BeziehungIntern)
            {
                case BeziehungZuAnkerpersonIntern.BzgIntGatte:
                case BeziehungZuAnkerpersonIntern.BzgIntKind:
                case BeziehungZuAnkerpersonIntern.BzgIntKindVonVerstorbKind:
                case BeziehungZuAnkerpersonIntern.BzgIntAndereEins:
                    Steuerklasse = Steuerklasse.I;
                    break;

                case BeziehungZuAnkerpersonIntern.BzgIntVoreltern:
                    Steuerklasse = Steuerklasse.EinsZwei;
                    break;

                case BeziehungZuAnkerpersonIntern.BzgIntExgatte:
                case BeziehungZuAnkerpersonIntern.BzgIntAndereZwei:
                    Steuerklasse = Steuerklasse.II;
                    break;

                case BeziehungZuAnkerpersonIntern.BzgIntAndereDrei:
                default:
                    Steuerklasse = Steuerklasse.III;
                    break;
            }
        }

        /// <summary>
        /// The beziehung intern2 extern.
        /// </summary>
        public void BeziehungIntern2Extern()
        {
            // Only an Undefined or Sonstige external value is replaced, so an explicit
            // relationship is never overwritten. This covers a category set directly through
            // BeziehungIntern, whose setter never updates the external value.
            if (BeziehungExtern != BeziehungZuAnkerperson.Undefined && BeziehungExtern != BeziehungZuAnkerperson.Sonstige)

                return;

            // Only three categories map back; for any other the external value stays as it is.
            // Assigning BeziehungExtern runs OnBeziehungExternChanged, which writes the same
            // category back, so that setter sees no change and the tax class is not recomputed.
            switch (m_BeziehungIntern)
            {
                case BeziehungZuAnkerpersonIntern.BzgIntExgatte:
                    BeziehungExtern = BeziehungZuAnkerperson.Exgatte;
                    break;

                case BeziehungZuAnkerpersonIntern.BzgIntLebenspartner:
                    BeziehungExtern = BeziehungZuAnkerperson.Lebenspartner;
                    break;

                case BeziehungZuAnkerpersonIntern.BzgIntPartner:
                    BeziehungExtern = BeziehungZuAnkerperson.Partner;
                    break;
            }
        }

        /// <summary>
        /// String representation of the beziehung ankerperson extern type
        /// </summary>
        /// <returns><see cref="string"/>The string representation of the enumeration value</returns>
        public override string ToString()
        {
            // The text depends only on the external relationship; category and tax class do not
            // appear.
            return new BzgErblasserFormat(m_BeziehungExtern).ToString();
        }

        /// <summary>
        /// Initialisiert die Berechenbarkeit des Feldes {BZG_EXT}.
        /// </summary>
        public void InitBerechenbare()
        {
            // The cast keeps the numeric value, so this asks whether that number is defined in
            // BeziehungZuAnkerpersonNichtVerwandt. If it is not, the field is reset to Sonstige
            // and the handler is called explicitly, because writing the field bypasses the setter.
            // The category then becomes BzgIntAndereDrei, with class III if it differed.
            if (!Enum.IsDefined(typeof (BeziehungZuAnkerpersonNichtVerwandt), (BeziehungZuAnkerpersonNichtVerwandt) m_BeziehungExtern))
            {
                m_BeziehungExtern = BeziehungZuAnkerperson.Sonstige;
                OnBeziehungExternChanged();
            }
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>Eine <see cref="T:System.String"/>, der die aktuelle <see cref="T:System.Object"/> darstellt.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public string SteuerklasseAsString()
        {
            // Self yields an empty string, so no class is shown for the person itself, whatever
            // the field holds.
            return m_BeziehungExtern != BeziehungZuAnkerperson.Self ? 
                new ErbexSteuerklasseFormat(m_Steuerklasse).ToString() : 
                string.Empty;
        }

        /// <summary>
        /// Bestimmt zu einem vorgegebenen verwandtschaftlichen Verhältnis des Vorgängers den passenden
        /// Wert für einen Nachkommen.
        /// </summary>
        /// <param name="artVorgaenger">The art Vorgaenger.</param>
        /// <returns>The <see cref="BeziehungZuAnkerperson"/>.</returns>
        public static BeziehungZuAnkerperson GetBeziehungArtDesAbkoemmling(BeziehungZuAnkerperson artVorgaenger)
        {
            // Maps a predecessor's relationship one generation down. Example: Grossvater gives
            // OnkelTante, a child of OnkelTante gives CousinSine, and CousinSine stays CousinSine
            // for later generations. Kind, Stiefkind and KindVonLebendKind all give
            // KindVonLebendKind, while KindVonVerstorbKind keeps its own value.
            switch (artVorgaenger)
            {
                case BeziehungZuAnkerperson.Self:
                case BeziehungZuAnkerperson.Gatte:
                    return BeziehungZuAnkerperson.Kind;

                case BeziehungZuAnkerperson.Kind:
                case BeziehungZuAnkerperson.Stiefkind:
                case BeziehungZuAnkerperson.KindVonLebendKind:
                    return BeziehungZuAnkerperson.KindVonLebendKind;

                case BeziehungZuAnkerperson.KindVonVerstorbKind:
                    return BeziehungZuAnkerperson.KindVonVerstorbKind;

                case BeziehungZuAnkerperson.Vater:
                case BeziehungZuAnkerperson.Mutter:
                    return BeziehungZuAnkerperson.BruderSchwester;

                case BeziehungZuAnkerperson.Grossvater:
                case BeziehungZuAnkerperson.Grossmutter:
                    return BeziehungZuAnkerperson.OnkelTante;

                case BeziehungZuAnkerperson.Voreltern:
                case BeziehungZuAnkerperson.NeffeNichte:
                    return BeziehungZuAnkerperson.Entfernt;

                case BeziehungZuAnkerperson.BruderSchwester:
                    return BeziehungZuAnkerperson.NeffeNichte;

                case BeziehungZuAnkerperson.Undefined:
                case BeziehungZuAnkerperson.Schwiegerkind:
                case BeziehungZuAnkerperson.Schwiegervatermutter:
                case BeziehungZuAnkerperson.Stiefvatermutter:
                case BeziehungZuAnkerperson.Exgatte:
                case BeziehungZuAnkerperson.Partner:
                case BeziehungZuAnkerperson.Lebenspartner:
                case BeziehungZuAnkerperson.AdoptRealParent:
                case BeziehungZuAnkerperson.Sonstige:
                case BeziehungZuAnkerperson.OtherSteuerklasseZwei:
                {
                    Trace.Assert(false, "sollte nicht kommen");
                    // Relationships with no descendant form here, and any unlisted value through
                    // the default, return the input unchanged.
                    return artVorgaenger;
                }

                case BeziehungZuAnkerperson.OnkelTante:
                case BeziehungZuAnkerperson.CousinSine:
                    return BeziehungZuAnkerperson.CousinSine;

                default:
                    return artVorgaenger;
            }
        }
    }
}
