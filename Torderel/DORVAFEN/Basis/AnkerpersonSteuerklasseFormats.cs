/*
 * Turns four inheritance-tax values into fixed German display text: an heir's relationship, the
 * tax class, a compulsory-share waiver flag and the distribution method. Each class wraps one
 * value and a DarstellZiel target, and both are fixed in the constructor. All the work happens in
 * ToString, where a switch or condition picks a label. An Html target then sends that label
 * through StringEnhancements.TextToHtml. Only the relationship formatter also reacts to
 * GekuerzteForm, which shortens two long labels. Callers build a formatter and call ToString;
 * there is no other shared state and no required call order.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Der Beziehung zum Erblasser kann formatiert werden.
    /// </summary>
    public class BzgErblasserFormat
    {
        /// <summary>
        /// The value to render is set only in the constructors, so one instance always renders the
        /// same relationship.
        /// </summary>
        private BeziehungZuAnkerperson m_Beziehung;
        /// <summary>
        /// The one-argument constructor sets this to Allgemein; the two-argument constructor
        /// overwrites it afterwards.
        /// </summary>
        private DarstellZiel m_DarstellZiel;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="beziehung">Der Wert, der dargestellt werden sollte.</param>
        public BzgErblasserFormat(BeziehungZuAnkerperson beziehung)
        {
            this.m_Beziehung = beziehung;
            // Allgemein is the plain form, with no shortening and no HTML step.
            this.m_DarstellZiel = DarstellZiel.Allgemein;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="beziehung">Der Wert, der dargestellt werden sollte.</param>
        /// <param name="ziel">Verändert die Darstellung, falls notwendig.</param>
        public BzgErblasserFormat(BeziehungZuAnkerperson beziehung, DarstellZiel ziel)
            : this(beziehung)
        {
            // This runs after this(beziehung) has set Allgemein, so the caller's ziel is the value
            // that stays.
            this.m_DarstellZiel = ziel;
        }
        #region ToString overrides

        /// <summary>
        /// Überschreibt <see cref="Object.ToString" /> und liefert den aktuellen Wert in einer normierten Darstellung.
        /// </summary>
        /// <returns>Dem Aussehen vorgegebene und übersetzte Darstellung des Wertes, mit < wird als &lt; escaped.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override string ToString()
        {
            string erg;

            // Each listed enum member maps to one fixed label. Any other value, including a number
            // cast to the enum that matches no member, falls through to the default text.
            switch (m_Beziehung)
            {
                // Self yields an empty string rather than a label, and the Html step below still
                // runs on that empty string.
                case BeziehungZuAnkerperson.Self:
                    erg = string.Empty;
                    break;

                case BeziehungZuAnkerperson.Gatte:
                    erg = "Ehegatte / Lebenspartner";
                    break;

                case BeziehungZuAnkerperson.Kind:
                    erg = "Kind / Adoptivkind";
                    break;

                case BeziehungZuAnkerperson.Stiefkind:
                    erg = "Stiefkind";
                    break;

                // This is one of only two cases where GekuerzteForm changes the text. For example,
                // KindVonVerstorbKind with GekuerzteForm gives "Kind eines verstorb.
                // (Stief-)Kindes", while Allgemein or Html give the full word "verstorbenen".
                case BeziehungZuAnkerperson.KindVonVerstorbKind:
                    erg = (m_DarstellZiel == DarstellZiel.GekuerzteForm)
                        ? "Kind eines verstorb. (Stief-)Kindes"
                        : "Kind eines verstorbenen (Stief-)Kindes";
                    break;

                case BeziehungZuAnkerperson.KindVonLebendKind:
                    erg = "Kind eines lebenden (Stief-)Kindes";
                    break;

                case BeziehungZuAnkerperson.Vater:
                    erg = "Vater";
                    break;

                case BeziehungZuAnkerperson.Mutter:
                    erg = "Mutter";
                    break;

                case BeziehungZuAnkerperson.Grossvater:
                    erg = "Großvater";
                    break;

                case BeziehungZuAnkerperson.Grossmutter:
                    erg = "Großmutter";
                    break;

                case BeziehungZuAnkerperson.Voreltern:
                    erg = "Urgroßeltern";
                    break;

                case BeziehungZuAnkerperson.BruderSchwester:
                    erg = "Bruder / Schwester";
                    break;

                case BeziehungZuAnkerperson.NeffeNichte:
                    erg = "Neffe / Nichte";
                    break;

                case BeziehungZuAnkerperson.OnkelTante:
                    erg = "Onkel / Tante";
                    break;

                case BeziehungZuAnkerperson.CousinSine:
                    erg = "Cousin / Cousine";
                    break;

                case BeziehungZuAnkerperson.Entfernt:
                    erg = "Anderer entfernter Verwandter";
                    break;

                case BeziehungZuAnkerperson.Schwiegerkind:
                    erg = "Schwiegerkind";
                    break;

                case BeziehungZuAnkerperson.Schwiegervatermutter:
                    erg = "Schwiegervater / Schwiegermutter";
                    break;

                case BeziehungZuAnkerperson.Stiefvatermutter:
                    erg = "Stiefvater / Stiefmutter";
                    break;
                // This is the second shortened case. GekuerzteForm returns "Gesch. Ehegatte /
                // Lebenspartner", and any other target returns the long text that names both
                // divorce and a dissolved partnership.
                case BeziehungZuAnkerperson.Exgatte:
                    erg = (m_DarstellZiel == DarstellZiel.GekuerzteForm)
                        ? "Gesch. Ehegatte / Lebenspartner"
                        : "Geschiedener Ehegatte / Aufgehobene Lebenspartnerschaft";
                    break;

                // Lebenspartner keeps its own label, separate from Gatte, so entries that hold
                // this member stay distinguishable from Gatte entries in the display.
                case BeziehungZuAnkerperson.Lebenspartner:
                    erg = "Partner nach dem LPartG – erfasst vor Version 6.6";
                    break;

                case BeziehungZuAnkerperson.Partner:
                    erg = "Nichtehelicher Partner";
                    break;

                case BeziehungZuAnkerperson.AdoptRealParent:
                    erg = "Leibliches (Vor-)elternteil einer adotierten Bezugsperson";
                    break;
                case BeziehungZuAnkerperson.OtherSteuerklasseZwei:
                    erg = "Andere Person mit Steuerklasse II";
                    break;
                case BeziehungZuAnkerperson.Sonstige:
                    erg = "Andere nichtverwandte Person";
                    break;

                // This is the fallback for every unlisted value, so the switch always assigns erg
                // and never throws for an unknown relationship.
                default:
                    erg = "nicht definiert";
                    break;
            }

            // Escaping runs after the switch, so every label goes through the same HTML step.
            // Because the target is a single value, an Html formatter always gets the long forms
            // of the two labels that can be shortened.
            if (m_DarstellZiel == DarstellZiel.Html)
            {
                erg = StringEnhancements.TextToHtml(erg);
            }

            return erg;
        }
        #endregion
    }

    /// <summary>
    /// Die Steuerklasse für Erbesesteuer kann formatiert werden.
    /// </summary>
    public class ErbexSteuerklasseFormat
    {
        /// <summary>
        /// The tax class is fixed at construction, like the target below.
        /// </summary>
        private Steuerklasse m_StKlasse;
        private DarstellZiel m_DarstellZiel;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="steuerklasse">Der Wert, der dargestellt werden sollte.</param>
        public ErbexSteuerklasseFormat(Steuerklasse steuerklasse)
        {
            this.m_StKlasse = steuerklasse;
            this.m_DarstellZiel = DarstellZiel.Allgemein;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="steuerklasse">Der Wert, der dargestellt werden sollte.</param>
        /// <param name="ziel">Verändert die Darstellung, falls notwendig.</param>
        public ErbexSteuerklasseFormat(Steuerklasse steuerklasse, DarstellZiel ziel)
            : this(steuerklasse)
        {
            // This runs after the one-argument constructor, so ziel replaces the Allgemein
            // default.
            this.m_DarstellZiel = ziel;
        }

        #region ToString overrides
        /// <summary>
        /// Überschreibt <see cref="Object.ToString" /> und liefert den aktuellen Wert in einer normierten Darstellung.
        /// </summary>
        /// <returns>Dem Aussehen vorgegebene und übersetzte Darstellung des Wertes, mit < wird als &lt; escaped.</returns>
        public override string ToString()
        {
            string erg;
            switch (m_StKlasse)
            {
                case Steuerklasse.I:
                    erg = "I";
                    break;
                case Steuerklasse.II:
                    erg = "II";
                    break;
                case Steuerklasse.III:
                    erg = "III";
                    break;
                default:
                    erg = "I o. II";
                    break;
            }
            // HTML escaping is applied only for the Html target; Allgemein and GekuerzteForm
            // return the numeral text unchanged.
            if (m_DarstellZiel == DarstellZiel.Html)
            {
                erg = StringEnhancements.TextToHtml(erg);
            }
            return erg;
        }
        #endregion
    }

    /// <summary>
    /// Der ErbexPflichtteilsverzicht kann formatiert werden.
    /// </summary>
    public class ErbexPflichtteilsverzichtFormat
    {
        /// <summary>
        /// The boolean is the only input, so there are exactly two possible texts before escaping.
        /// </summary>
        private bool m_isPflichtVerzicht;
        private DarstellZiel m_DarstellZiel;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="isPflichtteilsverzicht">Der Wert, der dargestellt werden sollte.</param>
        public ErbexPflichtteilsverzichtFormat(bool isPflichtteilsverzicht)
        {
            this.m_isPflichtVerzicht = isPflichtteilsverzicht;
            this.m_DarstellZiel = DarstellZiel.Allgemein;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="isPflichtteilsverzicht">Der Wert, der dargestellt werden sollte.</param>
        /// <param name="ziel">Verändert die Darstellung, falls notwendig.</param>
        public ErbexPflichtteilsverzichtFormat(bool isPflichtteilsverzicht, DarstellZiel ziel)
            : this(isPflichtteilsverzicht)
        {
            // This runs after the one-argument constructor, so ziel replaces the Allgemein
            // default.
            this.m_DarstellZiel = ziel;
        }

        #region ToString overrides
        /// <summary>
        /// Überschreibt <see cref="Object.ToString" /> und liefert den aktuellen Wert in einer normierten Darstellung.
        /// </summary>
        /// <returns>Dem Aussehen vorgegebene und übersetzte Darstellung des Wertes, mit < wird als &lt; escaped.</returns>
        public override string ToString()
        {
            // GekuerzteForm has no effect here, and both texts are used unchanged for every target
            // other than Html.
            string erg = m_isPflichtVerzicht ? "Mit Pflichtteilsverzicht" : "Kein Pflichtteilsverzicht";
            if (m_DarstellZiel == DarstellZiel.Html)
            {
                erg = StringEnhancements.TextToHtml(erg);
            }
            return erg;
        }
        #endregion
    }

    /// <summary>
    /// Das Erbverteilungsverfahren kann formatiert werden.
    /// </summary>
    public class ErbverteilungsverfahrenFormat
    {
        /// <summary>
        /// The distribution method is fixed at construction and is read only by ToString.
        /// </summary>
        private Erbverteilungsverfahren m_artErbVerteilungsVerfahren;
        private DarstellZiel m_DarstellZiel;

        #region C'tors

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="artErbverteilungsverfahren">Der Wert, der dargestellt werden sollte.</param>
        public ErbverteilungsverfahrenFormat(Erbverteilungsverfahren artErbverteilungsverfahren)
        {
            this.m_artErbVerteilungsVerfahren = artErbverteilungsverfahren;
            this.m_DarstellZiel = DarstellZiel.Allgemein;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="artErbverteilungsverfahren">Der Wert, der dargestellt werden sollte.</param>
        /// <param name="ziel">Verändert die Darstellung, falls notwendig.</param>
        public ErbverteilungsverfahrenFormat(Erbverteilungsverfahren artErbverteilungsverfahren, DarstellZiel ziel)
            : this(artErbverteilungsverfahren)
        {
            this.m_DarstellZiel = ziel;
        }
        #endregion

        #region ToString overrides
        /// <summary>
        /// Überschreibt <see cref="Object.ToString" /> und liefert den aktuellen Wert in einer normierten Darstellung.
        /// </summary>
        /// <returns>Dem Aussehen vorgegebene und übersetzte Darstellung des Wertes, mit < wird als &lt; escaped.</returns>
        public override string ToString()
        {
            string erg;
            // The default repeats the Gesetzlich text. Any value other than Gewillkuert, defined
            // or not, therefore shows as statutory succession.
            switch (m_artErbVerteilungsVerfahren)
            {
                case Erbverteilungsverfahren.Gesetzlich:
                    erg = "Gesetzliche Erbfolge";
                    break;
                case Erbverteilungsverfahren.Gewillkuert:
                    erg = "Erbeinsetzung nach gewillkürter Quote";
                    break;
                default:
                    erg = "Gesetzliche Erbfolge";
                    break;
            }
            // Only the Html target escapes; the shortened form has no separate wording for this
            // value.
            if (m_DarstellZiel == DarstellZiel.Html)
            {
                erg = StringEnhancements.TextToHtml(erg);
            }
            return erg;
        }
        #endregion
    }
}
