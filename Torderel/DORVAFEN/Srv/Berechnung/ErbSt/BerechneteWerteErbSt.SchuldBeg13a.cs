/*
 * Copies calculated debt-deduction and relief percentages from the tax calculation's value objects
 * into the class's keyed result table. There is one method per asset or debt category, and all of
 * them write through AddToHash. Each entry is either a TXT_ label key paired with a $$-prefixed
 * placeholder string, or a numeric value keyed by its property name. Most methods write a group
 * only when at least one of its percentages is above zero. The Bis20 and 13d methods instead write
 * their numbers on every call and gate only the labels. No key string is used by two methods, so
 * the methods can be called in any order without overwriting one another's entries.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary> 
    /// Zusammenstellung aller von der Berechnung des Erbschaftsteuertarifs berechneten Werte.
    /// </summary>
    /// <remarks>
    /// Die E-Klienten bekommen für die Druckansicht eine Schnittstelle durch die Funktion getHashtableWithResult().
    /// 
    /// Die Variablen, deren Namen mit "P" beginnen, sind i.d.R. Prozent-Angaben.
    /// 
    /// Von den Monetärwerten sollen nur die von AAV signifikanten in der Hashtabelle stehen. So wird der Hauptbegünstigte
    /// angezeigt, bei den Hauptbegünstigten werden die folgenden Werte angezeigt:
    /// - Freibetrag §16 (PersBefreiung16Aav)
    /// - Freibetrag §17 (PersBefreiung17Aav)
    /// - Freibetrag §13c (PersVerschonung13c)
    /// - Steuerschuld (PersErbStAav)
    /// 
    /// Die restlichen Monetären Werte werden können für die Zwischenergebnisse genutzt werden, wenn keine Detaildaten vorhanden sind.
    /// </remarks>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
    {
        /// <summary>
        /// fügt Schuldenabzugsbetrag 13a bei Grundvermögen EU/EWR zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStSchuldBeg13aEuewrGrund">Einzelwertfachkapselung</param>
        /// <param name="optionAuf100Prozent">Prozentwert als 100 darstellen?</param>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void AddErbStSchuldBeg13aEuewrGrundToHash(ErbStSchuldBeg13aEuewrGrund erbStSchuldBeg13aEuewrGrund, bool optionAuf100Prozent)
        {
            // This check runs before any property is read or any key is written, so whatever it
            // does with a null argument happens before the table is touched.
            Guard.ArgumentNotNull(erbStSchuldBeg13aEuewrGrund, "erbStSchuldBeg13aEuewrGrund");

            // The group is all or nothing. If any one of the four percentages is above zero, the
            // label and all four values are written, zeros included. If all four are zero or
            // negative, nothing is added. Example: 0, 0, 0 and 0.5 writes five entries, while 0,
            // 0, 0 and 0 writes none.
            if (erbStSchuldBeg13aEuewrGrund.PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw > 0
                || erbStSchuldBeg13aEuewrGrund.PSatSchuldBeg13aEuewrGrundSw > 0
                || erbStSchuldBeg13aEuewrGrund.PVzgdSchuldBeg13aEuewrGrundSw > 0
                || erbStSchuldBeg13aEuewrGrund.PVmSchuldBeg13aEuewrGrundSw > 0)
            {
                // The option only changes which label key is written, because both branches store
                // the same placeholder string. The placeholder appears under
                // TXT_ERBST_PSCHULDBEG13AEUEWRGRUND when the option is false and under the Bis20
                // key when it is true, never under both from one call.
                if (!optionAuf100Prozent)
                {
                    AddToHash("TXT_ERBST_PSCHULDBEG13AEUEWRGRUND", "$$ERBST_PSchuldBeg13aEuewrGrund");
                }
                else
                {
                    AddToHash("TXT_ERBST_PBESCHRSCHULDBEG13AEUEWRGRUNDBIS20", "$$ERBST_PSchuldBeg13aEuewrGrund");
                }
                // The four numbers go under the same keys whichever label branch was taken, so the
                // option affects the label text only and never the values shown next to it.
                AddToHash("PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw", erbStSchuldBeg13aEuewrGrund.PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw);
                AddToHash("PSatSchuldBeg13aEuewrGrundSw", erbStSchuldBeg13aEuewrGrund.PSatSchuldBeg13aEuewrGrundSw);
                AddToHash("PVzgdSchuldBeg13aEuewrGrundSw", erbStSchuldBeg13aEuewrGrund.PVzgdSchuldBeg13aEuewrGrundSw);
                AddToHash("PVmSchuldBeg13aEuewrGrundSw", erbStSchuldBeg13aEuewrGrund.PVmSchuldBeg13aEuewrGrundSw);
            }
        }

        /// <summary>
        /// fügt Schuldenabzugsbetrag 13a bei Betriebsvermögen Inlsland Nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStSchuldBeg13aInlNiNoAnt">Einzelwertfachkapselung</param>
        public void AddErbStSchuldBeg13aInlNiNoAntToHash(ErbStSchuldBeg13aInlNiNoAnt erbStSchuldBeg13aInlNiNoAnt)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aInlNiNoAnt, "erbStSchuldBeg13aInlNiNoAnt");

            // The rule matches the other 13a groups: one positive percentage among the four is
            // enough to write the label and every value of this group. Negative values count as
            // absent, because each test is a strict greater-than.
            if (erbStSchuldBeg13aInlNiNoAnt.PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw > 0
                || erbStSchuldBeg13aInlNiNoAnt.PSatSchuldBeg13aInlNiNoAntSw > 0
                || erbStSchuldBeg13aInlNiNoAnt.PVzgdSchuldBeg13aInlNiNoAntSw > 0
                || erbStSchuldBeg13aInlNiNoAnt.PVmSchuldBeg13aInlNiNoAntSw > 0)
            {
                AddToHash("TXT_ERBST_PSCHULDBEG13AINLNINOANT", "$$ERBST_PSchuldBeg13aInlNiNoAnt");
                AddToHash("PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw", erbStSchuldBeg13aInlNiNoAnt.PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw);
                AddToHash("PSatSchuldBeg13aInlNiNoAntSw", erbStSchuldBeg13aInlNiNoAnt.PSatSchuldBeg13aInlNiNoAntSw);
                AddToHash("PVzgdSchuldBeg13aInlNiNoAntSw", erbStSchuldBeg13aInlNiNoAnt.PVzgdSchuldBeg13aInlNiNoAntSw);
                AddToHash("PVmSchuldBeg13aInlNiNoAntSw", erbStSchuldBeg13aInlNiNoAnt.PVmSchuldBeg13aInlNiNoAntSw);
            }
        }

        /// <summary>
        /// fügt Berechneten diesen Prozentwert Schuldenabzugsbetrag 13a Inlland Nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStInputPSchuldBeg13aInlNiNoAntBis20SwSat">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a Inlland Nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten Satz 1</param>
        /// <param name="erbStInputPSchuldBeg13aInlNiNoAntBis20SwVzgd">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a Inlland Nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten Satz 2</param>
        /// <param name="erbStInputPSchuldBeg13aInlNiNoAntBis20SwVm">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a Inlland Nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten Satz 3</param>
        /// <param name="erbStSchuldBeg13aInlNiNoAnt">Einzelwertfachkapselung</param>
        public void AddBerechneteWerteSchuldBeg13aInlNiNoAntBis20ToHash(decimal erbStInputPSchuldBeg13aInlNiNoAntBis20SwSat, decimal erbStInputPSchuldBeg13aInlNiNoAntBis20SwVzgd, decimal erbStInputPSchuldBeg13aInlNiNoAntBis20SwVm, ErbStSchuldBeg13aInlNiNoAnt erbStSchuldBeg13aInlNiNoAnt)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aInlNiNoAnt, "erbStSchuldBeg13aInlNiNoAnt");
            // Unlike the plain group method above, these five values are written before the check
            // below and whatever its outcome. With all-zero input the table still receives five
            // zero entries, just no label. The first key is the only one without the P prefix, and
            // it is read from the value object as it stands.
            AddToHash("SchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw", erbStSchuldBeg13aInlNiNoAnt.SchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw);
            AddToHash("PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw", erbStSchuldBeg13aInlNiNoAnt.PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw);
            // The three remaining percentages come from the decimal parameters, not from the value
            // object, and are passed on exactly as received. The object supplies only the first
            // two entries.
            AddToHash("PSatSchuldBeg13aInlNiNoAntBis20Sw", erbStInputPSchuldBeg13aInlNiNoAntBis20SwSat);
            AddToHash("PVzgdSchuldBeg13aInlNiNoAntBis20Sw", erbStInputPSchuldBeg13aInlNiNoAntBis20SwVzgd);
            AddToHash("PVmSchuldBeg13aInlNiNoAntBis20Sw", erbStInputPSchuldBeg13aInlNiNoAntBis20SwVm);
            // The label test mixes one value from the object with the three parameters. Example:
            // an object percentage of 0 and inputs 0, 0.4 and 0 still add the label, because the
            // second input is above zero.
            if (erbStSchuldBeg13aInlNiNoAnt.PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw > 0
                || erbStInputPSchuldBeg13aInlNiNoAntBis20SwSat > 0
                || erbStInputPSchuldBeg13aInlNiNoAntBis20SwVzgd > 0
                || erbStInputPSchuldBeg13aInlNiNoAntBis20SwVm > 0)
            {
                AddToHash("TXT_ERBST_PBESCHRSCHULDBEG13AINLNINOANTBIS20", "$$ERBST_PBeschrSchuldBeg13aInlNiNoAntBIS20");
            }
        }

        /// <summary>
        /// fügt Schuldenabzugsbetrag 13a bei Betriebsvermögen EU/EWR, nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStSchuldBeg13aEuewrNiNoAnt">Einzelwertfachkapselung</param>
        public void AddErbStSchuldBeg13aEuewrNiNoAntToHash(ErbStSchuldBeg13aEuewrNiNoAnt erbStSchuldBeg13aEuewrNiNoAnt)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aEuewrNiNoAnt, "erbStSchuldBeg13aEuewrNiNoAnt");

            // Here the four percentages are read from the EuewrNiNoAnt value object. The keys and
            // label differ from the Inl variant, but the rule is the same: any positive value
            // writes all five entries, otherwise none.
            if (erbStSchuldBeg13aEuewrNiNoAnt.PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw > 0
                || erbStSchuldBeg13aEuewrNiNoAnt.PSatSchuldBeg13aEuewrNiNoAntSw > 0
                || erbStSchuldBeg13aEuewrNiNoAnt.PVzgdSchuldBeg13aEuewrNiNoAntSw > 0
                || erbStSchuldBeg13aEuewrNiNoAnt.PVmSchuldBeg13aEuewrNiNoAntSw > 0)
            {
                AddToHash("TXT_ERBST_PSCHULDBEG13AEUEWRNINOANT", "$$ERBST_PSchuldBeg13aEuewrNiNoAnt");
                AddToHash("PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw", erbStSchuldBeg13aEuewrNiNoAnt.PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw);
                AddToHash("PSatSchuldBeg13aEuewrNiNoAntSw", erbStSchuldBeg13aEuewrNiNoAnt.PSatSchuldBeg13aEuewrNiNoAntSw);
                AddToHash("PVzgdSchuldBeg13aEuewrNiNoAntSw", erbStSchuldBeg13aEuewrNiNoAnt.PVzgdSchuldBeg13aEuewrNiNoAntSw);
                AddToHash("PVmSchuldBeg13aEuewrNiNoAntSw", erbStSchuldBeg13aEuewrNiNoAnt.PVmSchuldBeg13aEuewrNiNoAntSw);
            }
        }

        /// <summary>
        /// fügt Berechneten diesen Prozentwert Schuldenabzugsbetrag 13a bei Betriebsvermögen EU/EWR, nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwSat">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a EU/EWR, nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten Satz 1</param>
        /// <param name="erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwVzgd">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a EU/EWR, nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten Satz 2</param>
        /// <param name="erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwVm">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a EU/EWR, nichteuropäische nichtanerkannte Nicht-EU/Nicht-EWR Staaten Satz 3</param>
        /// <param name="erbStSchuldBeg13aEuewrNiNoAnt">Einzelwertfachkapselung</param>
        public void AddBerechneteWerteSchuldBeg13aEuewrNiNoAntBis20ToHash(decimal erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwSat, decimal erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwVzgd, decimal erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwVm, ErbStSchuldBeg13aEuewrNiNoAnt erbStSchuldBeg13aEuewrNiNoAnt)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aEuewrNiNoAnt, "erbStSchuldBeg13aEuewrNiNoAnt");
            // These five entries are written on every call, before the label check. They therefore
            // exist in the table even for a category with nothing to deduct.
            AddToHash("SchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw", erbStSchuldBeg13aEuewrNiNoAnt.SchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw);
            AddToHash("PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw", erbStSchuldBeg13aEuewrNiNoAnt.PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw);
            // The input parameters are handed to AddToHash as given, with no range check here. A
            // negative input is written like any other value and simply fails the label test
            // below.
            AddToHash("PSatSchuldBeg13aEuewrNiNoAntBis20Sw", erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwSat);
            AddToHash("PVzgdSchuldBeg13aEuewrNiNoAntBis20Sw", erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwVzgd);
            AddToHash("PVmSchuldBeg13aEuewrNiNoAntBis20Sw", erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwVm);

            // Only the first operand comes from the value object; the other three are the caller's
            // inputs. A caller passing zeros for all three can still get the label through the
            // object's value alone.
            if (erbStSchuldBeg13aEuewrNiNoAnt.PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw > 0
                || erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwSat > 0
                || erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwVzgd > 0
                || erbStInputPSchuldBeg13aEuewrNiNoAntBis20SwVm > 0)
            {
                AddToHash("TXT_ERBST_PBESCHRSCHULDBEG13AEUEWRNINOANTBIS20", "$$ERBST_PBeschrSchuldBeg13aEUEWRNiNoAntBis20");
            }
        }

        /// <summary>
        /// fügt Schuldenabzugsbetrag 13a bei Betriebsvermögen Inlsland nichtanerkannte Nicht-EU/Nicht-EWR Staaten zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStSchuldBeg13aInlNoAnt">Einzelwertfachkapselung</param>
        public void AddErbStSchuldBeg13aInlNoAntToHash(ErbStSchuldBeg13aInlNoAnt erbStSchuldBeg13aInlNoAnt)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aInlNoAnt, "erbStSchuldBeg13aInlNoAnt");
            // If any one of the four InlNoAnt percentages is above zero, the label and all four
            // values are written. When none is, the group is absent from the table entirely rather
            // than present with zeros.
            if (erbStSchuldBeg13aInlNoAnt.PSchuldBeg13aInlNoAntOhneVzgdSatVmSw > 0
                || erbStSchuldBeg13aInlNoAnt.PSatSchuldBeg13aInlNoAntSw > 0
                || erbStSchuldBeg13aInlNoAnt.PVzgdSchuldBeg13aInlNoAntSw > 0
                || erbStSchuldBeg13aInlNoAnt.PVmSchuldBeg13aInlNoAntSw > 0)
            {
                AddToHash("TXT_ERBST_PSCHULDBEG13AINLNOANT", "$$ERBST_PSchuldBeg13aInlNoAnt");
                AddToHash("PSchuldBeg13aInlNoAntOhneVzgdSatVmSw", erbStSchuldBeg13aInlNoAnt.PSchuldBeg13aInlNoAntOhneVzgdSatVmSw);
                AddToHash("PSatSchuldBeg13aInlNoAntSw", erbStSchuldBeg13aInlNoAnt.PSatSchuldBeg13aInlNoAntSw);
                AddToHash("PVzgdSchuldBeg13aInlNoAntSw", erbStSchuldBeg13aInlNoAnt.PVzgdSchuldBeg13aInlNoAntSw);
                AddToHash("PVmSchuldBeg13aInlNoAntSw", erbStSchuldBeg13aInlNoAnt.PVmSchuldBeg13aInlNoAntSw);
            }
        }

        /// <summary>
        /// fügt Berechneten diesen Prozentwert Schuldenabzugsbetrag 13a Inland nichtanerkannte Nicht-EU/Nicht-EWR Staaten zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStInputPSchuldBeg13aInlNoAntBis20SwSat">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a Inlsland, nichtanerkannte Nicht-EU/Nicht-EWR Staaten 1</param>
        /// <param name="erbStInputPSchuldBeg13aInlNoAntBis20SwVzgd">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a Inlsland, nichtanerkannte Nicht-EU/Nicht-EWR Staaten 2</param>
        /// <param name="erbStInputPSchuldBeg13aInlNoAntBis20SwVm">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a Inlsland, nichtanerkannte Nicht-EU/Nicht-EWR Staaten 3</param>
        /// <param name="erbStSchuldBeg13aInlNoAnt">Einzelwertfachkapselung</param>
        public void AddBerechneteWerteSchuldBeg13aInlNoAntBis20ToHash(decimal erbStInputPSchuldBeg13aInlNoAntBis20SwSat, decimal erbStInputPSchuldBeg13aInlNoAntBis20SwVzgd, decimal erbStInputPSchuldBeg13aInlNoAntBis20SwVm, ErbStSchuldBeg13aInlNoAnt erbStSchuldBeg13aInlNoAnt)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aInlNoAnt, "erbStSchuldBeg13aInlNoAnt");
            // Because these are written unconditionally, the five InlNoAnt Bis20 keys exist after
            // every call. This differs from the keys of the plain InlNoAnt group, which may be
            // missing.
            AddToHash("SchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw", erbStSchuldBeg13aInlNoAnt.SchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw);
            AddToHash("PSchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw", erbStSchuldBeg13aInlNoAnt.PSchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw);
            AddToHash("PSatSchuldBeg13aInlNoAntBis20Sw", erbStInputPSchuldBeg13aInlNoAntBis20SwSat);
            AddToHash("PVzgdSchuldBeg13aInlNoAntBis20Sw", erbStInputPSchuldBeg13aInlNoAntBis20SwVzgd);
            AddToHash("PVmSchuldBeg13aInlNoAntBis20Sw", erbStInputPSchuldBeg13aInlNoAntBis20SwVm);

            // Example: an object percentage of 0.1 with inputs 0, 0 and 0 still adds the label,
            // since the test is an OR over all four operands.
            if (erbStSchuldBeg13aInlNoAnt.PSchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw > 0
                || erbStInputPSchuldBeg13aInlNoAntBis20SwSat > 0
                || erbStInputPSchuldBeg13aInlNoAntBis20SwVzgd > 0
                || erbStInputPSchuldBeg13aInlNoAntBis20SwVm > 0)
            {
                AddToHash("TXT_ERBST_PBESCHRSCHULDBEG13AINLNOANTBIS20", "$$ERBST_PBeschrSchuldBeg13aInlNoAntBIS20");
            }
        }

        /// <summary>
        /// fügt Schuldenabzugsbetrag 13a bei Betriebsvermögen EU/EWR nichtanerkannte Nicht-EU/Nicht-EWR Staaten zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStSchuldBeg13aEuewrNoAnt">Einzelwertfachkapselung</param>
        public void AddErbStSchuldBeg13aEuewrNoAntToHash(ErbStSchuldBeg13aEuewrNoAnt erbStSchuldBeg13aEuewrNoAnt)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aEuewrNoAnt, "erbStSchuldBeg13aEuewrNoAnt");

            // The EuewrNoAnt group uses the same threshold. Four zeros add nothing, and one
            // positive percentage adds the label followed by the four values in a fixed order.
            if (erbStSchuldBeg13aEuewrNoAnt.PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw > 0
                || erbStSchuldBeg13aEuewrNoAnt.PSatSchuldBeg13aEuewrNoAntSw > 0
                || erbStSchuldBeg13aEuewrNoAnt.PVzgdSchuldBeg13aEuewrNoAntSw > 0
                || erbStSchuldBeg13aEuewrNoAnt.PVmSchuldBeg13aEuewrNoAntSw > 0)
            {
                AddToHash("TXT_ERBST_PSCHULDBEG13AEUEWRNOANT", "$$ERBST_PSchuldBeg13aEuewrNoAnt");
                AddToHash("PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw", erbStSchuldBeg13aEuewrNoAnt.PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw);
                AddToHash("PSatSchuldBeg13aEuewrNoAntSw", erbStSchuldBeg13aEuewrNoAnt.PSatSchuldBeg13aEuewrNoAntSw);
                AddToHash("PVzgdSchuldBeg13aEuewrNoAntSw", erbStSchuldBeg13aEuewrNoAnt.PVzgdSchuldBeg13aEuewrNoAntSw);
                AddToHash("PVmSchuldBeg13aEuewrNoAntSw", erbStSchuldBeg13aEuewrNoAnt.PVmSchuldBeg13aEuewrNoAntSw);
            }
        }

        /// <summary>
        /// fügt Berechneten diesen Prozentwert Schuldenabzugsbetrag 13a bei Betriebsvermögen EU/EWR, nichtanerkannte Nicht-EU/Nicht-EWR Staaten zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStInputPSchuldBeg13aEuewrNoAntBis20SwSat">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a EU/EWR, nichtanerkannte Nicht-EU/Nicht-EWR Staaten 1</param>
        /// <param name="erbStInputPSchuldBeg13aEuewrNoAntBis20SwVzgd">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a EU/EWR, nichtanerkannte Nicht-EU/Nicht-EWR Staaten 2</param>
        /// <param name="erbStInputPSchuldBeg13aEuewrNoAntBis20SwVm">Eingabefeld: Eingabe des Schuldenabzugsbetrag 13a EU/EWR, nichtanerkannte Nicht-EU/Nicht-EWR Staaten 3</param>
        /// <param name="erbStSchuldBeg13aEuewrNoAnt">Einzelwertfachkapselung</param>
        public void AddBerechneteWerteSchuldBeg13aEuewrNoAntBis20ToHash(decimal erbStInputPSchuldBeg13aEuewrNoAntBis20SwSat, decimal erbStInputPSchuldBeg13aEuewrNoAntBis20SwVzgd, decimal erbStInputPSchuldBeg13aEuewrNoAntBis20SwVm, ErbStSchuldBeg13aEuewrNoAnt erbStSchuldBeg13aEuewrNoAnt)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aEuewrNoAnt, "erbStSchuldBeg13aEuewrNoAnt");
            // This follows the same two-step pattern as the other Bis20 methods: the five values
            // are written first, and only the label then depends on them.
            AddToHash("SchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw", erbStSchuldBeg13aEuewrNoAnt.SchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw);
            AddToHash("PSchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw", erbStSchuldBeg13aEuewrNoAnt.PSchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw);
            AddToHash("PSatSchuldBeg13aEuewrNoAntBis20Sw", erbStInputPSchuldBeg13aEuewrNoAntBis20SwSat);
            AddToHash("PVzgdSchuldBeg13aEuewrNoAntBis20Sw", erbStInputPSchuldBeg13aEuewrNoAntBis20SwVzgd);
            AddToHash("PVmSchuldBeg13aEuewrNoAntBis20Sw", erbStInputPSchuldBeg13aEuewrNoAntBis20SwVm);

            // The label key and placeholder belong to this EuewrNoAnt Bis20 group alone, so this
            // label appears only when this group has a positive percentage.
            if (erbStSchuldBeg13aEuewrNoAnt.PSchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw > 0
                || erbStInputPSchuldBeg13aEuewrNoAntBis20SwSat > 0
                || erbStInputPSchuldBeg13aEuewrNoAntBis20SwVzgd > 0
                || erbStInputPSchuldBeg13aEuewrNoAntBis20SwVm > 0)
            {
                AddToHash("TXT_ERBST_PBESCHRSCHULDBEG13AEUEWRNOANTBIS20", "$$ERBST_PBeschrSchuldBeg13aEUEWRNoAntBis20");
            }
        }

        /// <summary>
        /// fügt Zusatztausch des beschränkten Abzugs von Schulden des Erwerbers (§ 13d ErbStG 2016 bzw. § 10 Abs. 6 Satz 3 Nr. 5 und Abs. 8 ErbStG) zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStBeschrAbziehbSchuldenDesErwerbers13d">Einzelwertfachkapselung</param>
        public void AddBeschrAbziehbSchuldenDesErwerbers13dToHash(ErbStBeschrAbziehbSchuldenDesErwerbers13d erbStBeschrAbziehbSchuldenDesErwerbers13d)
        {
            Guard.ArgumentNotNull(erbStBeschrAbziehbSchuldenDesErwerbers13d, "erbStBeschrAbziehbSchuldenDesErwerbers13d");

            // All four 13d values are written on every call, and only the labels below depend on
            // them. PSatVzgdVmSchuldBeg13dSw and PSchuldBeg13dSummeRwSw are written but take no
            // part in any label decision.
            AddToHash("PAbzugsbetragDerSchulden13dAusErbfallSw", erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw);
            AddToHash("PSatVzgdVmSchuldBeg13dSw", erbStBeschrAbziehbSchuldenDesErwerbers13d.PSatVzgdVmSchuldBeg13dSw);
            AddToHash("PAbzugsbetragDerSchulden13dAusVerfuegungenSw", erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw);
            AddToHash("PSchuldBeg13dSummeRwSw", erbStBeschrAbziehbSchuldenDesErwerbers13d.PSchuldBeg13dSummeRwSw);

            // The title and end labels frame the 13d block. They appear whenever at least one of
            // the two source percentages is above zero, so they always come with at least one of
            // the two detail labels written next.
            if (erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw > 0
                || erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw > 0)
            {
                AddToHash("TXT_ERBST_PBESCHRSCHULD13DTITEL", "$$ERBST_PBeschrSchuld13dTitel");
                AddToHash("TXT_ERBST_PBESCHRSCHULD13DENDE", "$$ERBST_PBeschrSchuld13dEnde");
            }

            // The two detail labels are tested independently of each other. Example: Verfuegungen
            // 0.3 with Erbfall 0 gives the title, the end and the Verfueg label only, while both
            // above zero gives all four labels.
            if (erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw > 0)
            {
                AddToHash("TXT_ERBST_UEBERNOMMENE_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13D_VERFUEG", "$$ERBST_Uebernommene_Beschraenkt_abziehbare_Schulden_des_Erwerbers_13d_Verfueg");
            }

            // A negative Erbfall value counts as absent, just like zero, since every test in this
            // method is a strict greater-than.
            if (erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw > 0)
            {
                AddToHash("TXT_ERBST_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13D", "$$ERBST_Beschraenkt_Abziehbare_Schulden_Des_Erwerbers_13d");
            }
        }

        /// <summary>
        /// fügt Schuldenabzugsbetrag bei Grundvermögen inländisches Vermögen zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStSchuldBeg13dInlGrund">Einzelwertfachkapselung</param>
        public void AddErbStSchuldBeg13dInlGrundToHash(ErbStSchuldBeg13dInlGrund erbStSchuldBeg13dInlGrund)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13dInlGrund, "erbStSchuldBeg13dInlGrund");

            // The 13d InlGrund group follows the all-or-nothing rule of the 13a groups: any
            // positive percentage of the four writes the label and all four values.
            if (erbStSchuldBeg13dInlGrund.PSchuldBeg13dInlGrundOhneVzgdSatVmSw > 0
                || erbStSchuldBeg13dInlGrund.PSatSchuldBeg13dInlGrundSw > 0
                || erbStSchuldBeg13dInlGrund.PVzgdSchuldBeg13dInlGrundSw > 0
                || erbStSchuldBeg13dInlGrund.PVmSchuldBeg13dInlGrundSw > 0)
            {
                AddToHash("TXT_ERBST_PSCHULDBEG13DINLGRUND", "$$ERBST_PSchuldBeg13dInlGrund");
                AddToHash("PSchuldBeg13dInlGrundOhneVzgdSatVmSw", erbStSchuldBeg13dInlGrund.PSchuldBeg13dInlGrundOhneVzgdSatVmSw);
                AddToHash("PSatSchuldBeg13dInlGrundSw", erbStSchuldBeg13dInlGrund.PSatSchuldBeg13dInlGrundSw);
                AddToHash("PVzgdSchuldBeg13dInlGrundSw", erbStSchuldBeg13dInlGrund.PVzgdSchuldBeg13dInlGrundSw);
                AddToHash("PVmSchuldBeg13dInlGrundSw", erbStSchuldBeg13dInlGrund.PVmSchuldBeg13dInlGrundSw);
            }
        }

        /// <summary>
        /// fügt Schuldenabzugsbetrag bei Grundvermögen EU/EWR zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStSchuldBeg13dEuewrGrund">Einzelwertfachkapselung</param>
        public void AddErbStSchuldBeg13dEuewrGrundToHash(ErbStSchuldBeg13dEuewrGrund erbStSchuldBeg13dEuewrGrund)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13dEuewrGrund, "erbStSchuldBeg13dEuewrGrund");

            // The same rule applies to EU/EWR property under 13d. Its keys differ from the
            // InlGrund keys only in the EuewrGrund part, so both 13d groups can be present at
            // once.
            if (erbStSchuldBeg13dEuewrGrund.PSchuldBeg13dEuewrGrundOhneVzgdSatVmSw > 0
                || erbStSchuldBeg13dEuewrGrund.PSatSchuldBeg13dEuewrGrundSw > 0
                || erbStSchuldBeg13dEuewrGrund.PVzgdSchuldBeg13dEuewrGrundSw > 0
                || erbStSchuldBeg13dEuewrGrund.PVmSchuldBeg13dEuewrGrundSw > 0)
            {
                AddToHash("TXT_ERBST_PSCHULDBEG13DEUEWRGRUND", "$$ERBST_PSchuldBeg13dEuewrGrund");
                AddToHash("PSchuldBeg13dEuewrGrundOhneVzgdSatVmSw", erbStSchuldBeg13dEuewrGrund.PSchuldBeg13dEuewrGrundOhneVzgdSatVmSw);
                AddToHash("PSatSchuldBeg13dEuewrGrundSw", erbStSchuldBeg13dEuewrGrund.PSatSchuldBeg13dEuewrGrundSw);
                AddToHash("PVzgdSchuldBeg13dEuewrGrundSw", erbStSchuldBeg13dEuewrGrund.PVzgdSchuldBeg13dEuewrGrundSw);
                AddToHash("PVmSchuldBeg13dEuewrGrundSw", erbStSchuldBeg13dEuewrGrund.PVmSchuldBeg13dEuewrGrundSw);
            }
        }

        /// <summary>
        /// fügt Reinwert Summe nach Abzug der Schulden (R13d) zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStEndgueltigerReinwertanteilDesErwerbers">Einzelwertfachkapselung</param>
        public void AddErbStEndgueltigerReinwertanteilDesErwerbersToHash(ErbStEndgueltigerReinwertanteilDesErwerbers erbStEndgueltigerReinwertanteilDesErwerbers)
        {
            Guard.ArgumentNotNull(erbStEndgueltigerReinwertanteilDesErwerbers, "erbStEndgueltigerReinwertanteilDesErwerbers");

            // This is the only method here with no threshold. The label and the percentage are
            // written on every call, so the entry appears even when the share is zero.
            AddToHash("TXT_ERBST_ENDGUELTIGER_REINWERTANTEIL_ERWERBER", "$$ERBST_Endgueltiger_Reinwertanteil_Erwerber");
            AddToHash("PEndgueltigerReinwertanteilSw", erbStEndgueltigerReinwertanteilDesErwerbers.PEndgueltigerReinwertanteilSw);
        }

        /// <summary>
        /// fügt Inlsland Luftfahrzeuge Verfügung Verschonungsabschlag bei Betriebsvermögen (inkl. (anteiligem) Vorwegabschlag) zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStInlLufVerfueg">Einzelwertfachkapselung</param>
        public void AddErbStInlLufVerfuegToHash(ErbStInlLufVerfueg erbStInlLufVerfueg)
        {
            Guard.ArgumentNotNull(erbStInlLufVerfueg, "erbStInlLufVerfueg");

            // Only the combined PVzgdSatVmInlLufSw decides; the three single percentages are not
            // tested. Example: PSatInlLufSw 0.2 with a combined value of 0 writes nothing. A
            // combined value above zero writes all four values, even if some single values are
            // zero.
            if (erbStInlLufVerfueg.PVzgdSatVmInlLufSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_INL_LUF_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Inl_Luf_Verfueg");
                // The three single percentages are written ahead of the combined one, under keys
                // built from the same InlLuf stem.
                AddToHash("PSatInlLufSw", erbStInlLufVerfueg.PSatInlLufSw);
                AddToHash("PVzgdInlLufSw", erbStInlLufVerfueg.PVzgdInlLufSw);
                AddToHash("PVmInlLufSw", erbStInlLufVerfueg.PVmInlLufSw);
                AddToHash("PVzgdSatVmInlLufSw", erbStInlLufVerfueg.PVzgdSatVmInlLufSw);
            }
        }

        /// <summary>
        /// fügt Europäische Luftfahrzeuge Verfügung Verschonungsabschlag (inkl. (anteiligem) Vorwegabschlag) zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStEuewrLufVerfueg">Einzelwertfachkapselung</param>
        public void AddErbStEuewrLufVerfuegToHash(ErbStEuewrLufVerfueg erbStEuewrLufVerfueg)
        {
            Guard.ArgumentNotNull(erbStEuewrLufVerfueg, "erbStEuewrLufVerfueg");

            // This uses the same gate as the domestic aircraft method, applied to the EU/EWR
            // combined value only. Once that value passes, the three single values are copied
            // without further checks.
            if (erbStEuewrLufVerfueg.PVzgdSatVmEuewrLufSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_EUEWR_LUF_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Euewr_Luf_Verfueg");
                AddToHash("PSatEuewrLufSw", erbStEuewrLufVerfueg.PSatEuewrLufSw);
                AddToHash("PVzgdEuewrLufSw", erbStEuewrLufVerfueg.PVzgdEuewrLufSw);
                AddToHash("PVmEuewrLufSw", erbStEuewrLufVerfueg.PVmEuewrLufSw);
                AddToHash("PVzgdSatVmEuewrLufSw", erbStEuewrLufVerfueg.PVzgdSatVmEuewrLufSw);
            }
        }

        /// <summary>
        /// fügt Nichteuropäische Luftfahrzeuge Verfügung Verschonungsabschlag (inkl. (anteiligem) Vorwegabschlag) zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStAuslLufVerfueg">Einzelwertfachkapselung</param>
        public void AddErbStAuslLufVerfuegToHash(ErbStAuslLufVerfueg erbStAuslLufVerfueg)
        {
            Guard.ArgumentNotNull(erbStAuslLufVerfueg, "erbStAuslLufVerfueg");

            // The Ausl variant repeats the rule: a zero or negative combined percentage suppresses
            // the label and all four values of this group.
            if (erbStAuslLufVerfueg.PVzgdSatVmAuslLufSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_AUSL_LUF_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Ausl_Luf_Verfueg");
                AddToHash("PSatAuslLufSw", erbStAuslLufVerfueg.PSatAuslLufSw);
                AddToHash("PVzgdAuslLufSw", erbStAuslLufVerfueg.PVzgdAuslLufSw);
                AddToHash("PVmAuslLufSw", erbStAuslLufVerfueg.PVmAuslLufSw);
                AddToHash("PVzgdSatVmAuslLufSw", erbStAuslLufVerfueg.PVzgdSatVmAuslLufSw);
            }
        }

        /// <summary>
        /// fügt Inlandsgrundbesitz Verübung Verschonungsabschlag (inkl. (anteiligem) Vorwegabschlag) zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStInlGrundVerfueg">Einzelwertfachkapselung</param>
        public void AddErbStInlGrundVerfuegToHash(ErbStInlGrundVerfueg erbStInlGrundVerfueg)
        {
            Guard.ArgumentNotNull(erbStInlGrundVerfueg, "erbStInlGrundVerfueg");

            // Domestic property uses the same single-value gate. Its keys carry the InlGrund stem
            // and are spelled differently from the 13d InlGrund keys, so the two groups never
            // share an entry.
            if (erbStInlGrundVerfueg.PVzgdSatVmInlGrundSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_INL_GRUND_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Inl_Grund_Verfueg");
                AddToHash("PSatInlGrundSw", erbStInlGrundVerfueg.PSatInlGrundSw);
                AddToHash("PVzgdInlGrundSw", erbStInlGrundVerfueg.PVzgdInlGrundSw);
                AddToHash("PVmInlGrundSw", erbStInlGrundVerfueg.PVmInlGrundSw);
                AddToHash("PVzgdSatVmInlGrundSw", erbStInlGrundVerfueg.PVzgdSatVmInlGrundSw);
            }
        }

        /// <summary>
        /// fügt Europäischer Grundbesitz Verfügung Verschonungsabschlag (inkl. (anteiligem) Vorwegabschlag) zur Hashtabelle hinzu.
        /// </summary>
        /// <param name="erbStEuewrGrundVerfueg">Einzelwertfachkapselung</param>
        public void AddErbStEuewrGrundVerfuegToHash(ErbStEuewrGrundVerfueg erbStEuewrGrundVerfueg)
        {
            Guard.ArgumentNotNull(erbStEuewrGrundVerfueg, "erbStEuewrGrundVerfueg");

            // The EU/EWR property entries appear only when PVzgdSatVmEuewrGrundSw is above zero.
            // In that case all four values are written together with the label, even those that
            // are zero.
            if (erbStEuewrGrundVerfueg.PVzgdSatVmEuewrGrundSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_EUEWR_GRUND_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Euewr_Grund_Verfueg");
                AddToHash("PSatEuewrGrundSw", erbStEuewrGrundVerfueg.PSatEuewrGrundSw);
                AddToHash("PVzgdEuewrGrundSw", erbStEuewrGrundVerfueg.PVzgdEuewrGrundSw);
                AddToHash("PVmEuewrGrundSw", erbStEuewrGrundVerfueg.PVmEuewrGrundSw);
                AddToHash("PVzgdSatVmEuewrGrundSw", erbStEuewrGrundVerfueg.PVzgdSatVmEuewrGrundSw);
            }
        }
    }
}
