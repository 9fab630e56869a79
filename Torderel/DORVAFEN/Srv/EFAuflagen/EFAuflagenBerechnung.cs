/*
 * Folds single obligation items into running totals held in other input objects. The estate and
 * net-value inputs each get one sum across all items. A per-person target gets what that person
 * receives as beneficiary or second entitled, and what they must pay as the burdened party. Every
 * method adds to the values it is given rather than replacing them, so the caller passes each item
 * in turn into totals it has reset itself; null amounts count as zero.
 * BerechneAuflagenNiessbrauchAnPersGes differs: it returns a fresh object holding only one
 * person's band-specific share figures for a single item.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFAuflagen
{
    #region EFAuflagenBerechnung

    /// <summary>
    /// Klasse EFAuflagenBerechnung
    /// </summary>
    /// <remarks></remarks>
    public static class EFAuflagenBerechnung
    {
        #region public static Methods

        /// <summary>
        /// GetNachlassInput
        /// Fasst mehrere Einzelauflagen – unabhängig davon, wer Auflagen erhält (ob Privatperson, PersG oder KapG)
        /// </summary>
        /// <param name="ggst"></param>
        /// <param name="nachlassInput"></param>
        /// <remarks></remarks>
        public static void GetNachlassInput(EFAuflagenDaten ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // Only items whose burdened id is -1 or below reach the estate total; any id of 0 or
            // more is left out. Example: two such items with market values 1000 and null raise
            // AuflagenVw by 1000, while an item with burdened id 3 adds nothing. ErmittleSummen
            // splits items by the same test.
            if (ggst.IdBelasteter <= -1)
            {
                // zu leistende Auflage
                nachlassInput.AuflagenVw = nachlassInput.AuflagenVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
            }
        }

        #region Überführung in Code 05-GGST-01 bis 06

        /// <summary>
        /// GetPersoenlicheAuflagen
        /// Bis einschließlich Version 13.1 wurde hier beim Wert der Auflage für PersönlVerm der Steuerwert genommen.
        /// </summary>        
        /// <param name="ggst">Gegenstand</param>
        /// <param name="persoenlicheAuflagen">persoenlicheAuflagen</param>
        /// <param name="idPerson">Id der Person</param>
        /// <remarks></remarks>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public static void GetPersoenlicheAuflagen(EFAuflagenDaten ggst, IPersoenlicheAuflagen persoenlicheAuflagen, int idPerson)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(persoenlicheAuflagen, "persoenlicheAuflagen");

            // The totals below run only when the administrative-assets band is none of the three
            // listed values; an item in one of those bands adds only to the per-band totals of the
            // 4. Posten below.
            if ((ggst.VerwaltVermInProz != ArtHoeheDesVerwaltVermoegens.Bis20) &&
                (ggst.VerwaltVermInProz != ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90) &&
                (ggst.VerwaltVermInProz != ArtHoeheDesVerwaltVermoegens.Ab90))
                {
                    // These are separate ifs, not else-ifs, so one person who is beneficiary,
                    // second entitled and burdened on the same item collects every matching amount
                    // in turn.
                    if (ggst.IdBeguenstigter == idPerson)
                    {
                        // Both null and zero count as "no first capital value", so the beneficiary
                        // is credited with the full tax value and the full market value.
                        if (ggst.KapWertBerecht1.GetValueOrDefault() == 0m || ggst.KapWertBerecht1 == null)
                        {
                            persoenlicheAuflagen.PErwerbeAusAuflagenSw = persoenlicheAuflagen.PErwerbeAusAuflagenSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
                            persoenlicheAuflagen.PErwerbeAusAuflagenVw = persoenlicheAuflagen.PErwerbeAusAuflagenVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
                        }
                        else
                        {
                            // Once a first capital value exists, the tax-value side always takes
                            // it; only the market-value side depends on whether a second entitled
                            // person shares the item.
                            persoenlicheAuflagen.PErwerbeAusAuflagenSw = persoenlicheAuflagen.PErwerbeAusAuflagenSw.GetValueOrDefault() + ggst.KapWertBerecht1.GetValueOrDefault();
                            // A second-entitled id of 0 or below means nobody shares the item, so
                            // the full market value stays with the beneficiary; otherwise the
                            // market value is cut to the first capital value, and the second
                            // person is credited separately below. Example: market value 100000,
                            // capital values 60000 and 30000, second id 7: the beneficiary gets
                            // 60000 tax and 60000 market, person 7 gets 30000 and 30000. With
                            // second id 0 the beneficiary gets 60000 tax and 100000 market.
                            if (ggst.IdBerechtigter2 <= 0)
                            {
                                persoenlicheAuflagen.PErwerbeAusAuflagenVw = persoenlicheAuflagen.PErwerbeAusAuflagenVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
                            }
                            else
                            {
                                persoenlicheAuflagen.PErwerbeAusAuflagenVw = persoenlicheAuflagen.PErwerbeAusAuflagenVw.GetValueOrDefault() + ggst.KapWertBerecht1.GetValueOrDefault();
                            }
                        }
                    }

                    // 2. Post
                    if (ggst.IdBerechtigter2 == idPerson)
                    {
                        // The second entitled person gets capital value 2 on both the tax and
                        // market side, with no fallback to tax or market value; a null capital
                        // value adds zero.
                        persoenlicheAuflagen.PErwerbeAusAuflagenSw = persoenlicheAuflagen.PErwerbeAusAuflagenSw.GetValueOrDefault() + ggst.KapWertBerecht2.GetValueOrDefault();
                        persoenlicheAuflagen.PErwerbeAusAuflagenVw = persoenlicheAuflagen.PErwerbeAusAuflagenVw.GetValueOrDefault() + ggst.KapWertBerecht2.GetValueOrDefault();
                    }

                    // Belasteter
                    if (ggst.IdBelasteter == idPerson)
                    {
                        // The burdened person pays the full tax and market values whatever capital
                        // values are set, so the paid and received totals for the same item can
                        // differ.
                        persoenlicheAuflagen.PZuLeistendeAuflagenSw = persoenlicheAuflagen.PZuLeistendeAuflagenSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
                        persoenlicheAuflagen.PZuLeistendeAuflagenVw = persoenlicheAuflagen.PZuLeistendeAuflagenVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
                    }
                }

            // --- 4.Posten ---------------------
            if (ggst.IdBeguenstigter == idPerson)
            {
                switch (ggst.VerwaltVermInProz)
                {
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        // Wert des Gesamthandsvermögens
                        persoenlicheAuflagen.WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();

                        // Wert des anteiligen Nettoverwaltungsvermögens
                        persoenlicheAuflagen.AnteiligesNettoVerwaltVermAuflagenBis20Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();

                        // Kapitalwert persönlichkeitsbezogener Auflagen
                        if (ggst.IsMuEigenschaft1NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht1 == null)
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenBis20Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenBis20Sw += ggst.KapWertBerecht1.GetValueOrDefault();
                            }
                        }
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        persoenlicheAuflagen.WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();
                        persoenlicheAuflagen.AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();
                        if (ggst.IsMuEigenschaft1NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht1 == null)
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenGr20BisKleiner90Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenGr20BisKleiner90Sw += ggst.KapWertBerecht1.GetValueOrDefault();
                            }
                        }
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Ab90:

                        // Wert des Gesamthandsvermögens
                        persoenlicheAuflagen.WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();

                        // Wert des anteiligen Nettoverwaltungsvermögens
                        persoenlicheAuflagen.AnteiligesNettoVerwaltVermAuflagenAb90Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();

                        // Kapitalwert persönlichkeitsbezogener Auflagen
                        if (ggst.IsMuEigenschaft1NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht1 == null)
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenAb90Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenAb90Sw += ggst.KapWertBerecht1.GetValueOrDefault();
                            }
                        }
                        break;
                }
            }

            // 2. Post
            if (ggst.IdBerechtigter2 == idPerson)
            {
                switch (ggst.VerwaltVermInProz)
                {
                    case ArtHoeheDesVerwaltVermoegens.Bis20:

                        // Wert des Gesamthandsvermögens beim Niessbrauchsberechtigten
                        persoenlicheAuflagen.WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();

                        // Wert des anteiligen Nettoverwaltungsvermögens beim Niessbrauchsberechtigten
                        persoenlicheAuflagen.AnteiligesNettoVerwaltVermAuflagenBis20Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();

                        // Kapitalwert persönlichkeitsbezogener Auflagen
                        if (ggst.IsMuEigenschaft2NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht2 == null)
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenBis20Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenBis20Sw += ggst.KapWertBerecht2.GetValueOrDefault();
                            }
                        }
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        persoenlicheAuflagen.WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();
                        persoenlicheAuflagen.AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();
                        if (ggst.IsMuEigenschaft2NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht2 == null)
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenGr20BisKleiner90Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenGr20BisKleiner90Sw += ggst.KapWertBerecht2.GetValueOrDefault();
                            }
                        }
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Ab90:

                        // Wert des Gesamthandsvermögens beim Niessbrauchsberechtigten
                        persoenlicheAuflagen.WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();

                        // Wert des anteiligen Nettoverwaltungsvermögens beim Niessbrauchsberechtigten
                        persoenlicheAuflagen.AnteiligesNettoVerwaltVermAuflagenAb90Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();

                        // Kapitalwert persönlichkeitsbezogener Auflagen
                        if (ggst.IsMuEigenschaft2NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht2 == null)
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenAb90Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                persoenlicheAuflagen.KapWertPersGesAntAuflagenAb90Sw += ggst.KapWertBerecht2.GetValueOrDefault();
                            }
                        }
                        break;
                }
            }
        }

        // 3. Post -> in Formel intern erledigt!

        /// <summary>
        /// GetReinwertInput
        /// Fasst mehrere Einzelauflagen – unabhängig davon, wer Auflagen erhält (ob Privatperson, PersG oder KapG)
        /// </summary>
        /// <param name="ggst">Gegenstand</param>
        /// <param name="reinwertInput">Reinwert Input</param>
        /// <remarks></remarks>
        public static void GetReinwertInput(EFAuflagenDaten ggst, ReinwertInput reinwertInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(reinwertInput, "reinwertInput");

            // Same selection as GetNachlassInput, but it accumulates tax value into AuflagenSw
            // instead of market value; items with a burdened id of 0 or more are skipped. Example:
            // tax values 800 and 400 on two items with id -1 raise AuflagenSw by 1200.
            if (ggst.IdBelasteter <= -1)
            {
                // zu leistende Auflage
                reinwertInput.AuflagenSw = reinwertInput.AuflagenSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
            }
        }

        #endregion

        /// <summary>
        /// Auflagen im überschuldeten Gegenstand für Pers/KapGes-Anteile (auch bei 20% bzw. 10% bzw. 5% Bewertung)
        /// </summary>
        /// <param name="ggst"></param>
        /// <param name="idPerson"></param>
        /// <returns></returns>
        public static EFAuflagenDaten BerechneAuflagenNiessbrauchAnPersGes(EFAuflagenDaten ggst, int idPerson)
        {
            Guard.ArgumentNotNull(ggst, "ggst");

            // The result is collected in a new object, so the passed item is only read and nothing
            // carries over from an earlier call; fields outside the band totals keep whatever the
            // constructor gives them.
            EFAuflagenDaten result = new EFAuflagenDaten();

            // If idPerson matches neither the beneficiary nor the second entitled person, or the
            // band is none of the three cases, the new object comes back with no additions.
            if (ggst.IdBeguenstigter == idPerson)
            {
                // The band selects one of three field sets (Bis20, Gr20BisKleiner90, Ab90). Each
                // set receives the joint-assets value, the net administrative assets and, when the
                // first-entitled flag is set, a capital value.
                switch (ggst.VerwaltVermInProz)
                {
                    // In the Bis20 band, joint-assets value and net administrative assets are
                    // added in full, without any scaling by share.
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        // Wert des Gesamthandsvermögens
                        result.WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();

                        // Wert des anteiligen Nettoverwaltungsvermögens
                        result.AnteiligesNettoVerwaltVermAuflagenBis20Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();

                        // Kapitalwert persönlichkeitsbezogener Auflagen
                        if (ggst.IsMuEigenschaft1NiessbrBerechtigter)
                        {
                            // Only null falls back to Steuerwert here, unlike the null-or-zero
                            // test in GetPersoenlicheAuflagen, so a stored capital value of 0 adds
                            // 0.
                            if (ggst.KapWertBerecht1 == null)
                            {
                                result.KapWertPersGesAntAuflagenBis20Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                result.KapWertPersGesAntAuflagenBis20Sw += ggst.KapWertBerecht1.GetValueOrDefault();
                            }
                        }
                        // The break ends only the beneficiary part; the second-entitled check
                        // below still runs for the same person.
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        // Example: joint assets 500000, net administrative assets 150000, flag
                        // set, capital value 1 null, tax value 80000 gives 500000, 150000 and
                        // 80000 in the three Gr20BisKleiner90 fields.
                        result.WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();
                        result.AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();
                        if (ggst.IsMuEigenschaft1NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht1 == null)
                            {
                                result.KapWertPersGesAntAuflagenGr20BisKleiner90Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                result.KapWertPersGesAntAuflagenGr20BisKleiner90Sw += ggst.KapWertBerecht1.GetValueOrDefault();
                            }
                        }
                        break;
                    // The Ab90 fields get the same three contributions as the lower bands, with
                    // the same null-only fallback to tax value.
                    case ArtHoeheDesVerwaltVermoegens.Ab90:

                        // Wert des Gesamthandsvermögens
                        result.WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();

                        // Wert des anteiligen Nettoverwaltungsvermögens
                        result.AnteiligesNettoVerwaltVermAuflagenAb90Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();

                        // Kapitalwert persönlichkeitsbezogener Auflagen
                        if (ggst.IsMuEigenschaft1NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht1 == null)
                            {
                                result.KapWertPersGesAntAuflagenAb90Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                result.KapWertPersGesAntAuflagenAb90Sw += ggst.KapWertBerecht1.GetValueOrDefault();
                            }
                        }
                        break;
                }
            }

            // This is checked apart from the beneficiary test, so a person holding both roles has
            // both contributions summed into the same fields of one result.
            if (ggst.IdBerechtigter2 == idPerson)
            {
                switch (ggst.VerwaltVermInProz)
                {
                    // For the second entitled person the joint-assets value and net administrative
                    // assets are added in full as well; only the capital value depends on the
                    // second flag.
                    case ArtHoeheDesVerwaltVermoegens.Bis20:

                        // Wert des Gesamthandsvermögens beim Niessbrauchsberechtigten
                        result.WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();

                        // Wert des anteiligen Nettoverwaltungsvermögens beim Niessbrauchsberechtigten
                        result.AnteiligesNettoVerwaltVermAuflagenBis20Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();

                        // Kapitalwert persönlichkeitsbezogener Auflagen
                        if (ggst.IsMuEigenschaft2NiessbrBerechtigter)
                        {
                            // A null capital value 2 falls back to the item's tax value; a stored
                            // 0 adds 0.
                            if (ggst.KapWertBerecht2 == null)
                            {
                                result.KapWertPersGesAntAuflagenBis20Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                result.KapWertPersGesAntAuflagenBis20Sw += ggst.KapWertBerecht2.GetValueOrDefault();
                            }
                        }
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        // Same as the beneficiary's Gr20BisKleiner90 case, but the capital value
                        // comes from the second flag and KapWertBerecht2.
                        result.WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();
                        result.AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();
                        if (ggst.IsMuEigenschaft2NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht2 == null)
                            {
                                result.KapWertPersGesAntAuflagenGr20BisKleiner90Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                result.KapWertPersGesAntAuflagenGr20BisKleiner90Sw += ggst.KapWertBerecht2.GetValueOrDefault();
                            }
                        }
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Ab90:

                        // Wert des Gesamthandsvermögens beim Niessbrauchsberechtigten
                        result.WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw += ggst.Gesamthandsvermoegen.GetValueOrDefault();

                        // Wert des anteiligen Nettoverwaltungsvermögens beim Niessbrauchsberechtigten
                        result.AnteiligesNettoVerwaltVermAuflagenAb90Sw += ggst.NettoVerwaltVerm.GetValueOrDefault();

                        // Kapitalwert persönlichkeitsbezogener Auflagen
                        if (ggst.IsMuEigenschaft2NiessbrBerechtigter)
                        {
                            if (ggst.KapWertBerecht2 == null)
                            {
                                result.KapWertPersGesAntAuflagenAb90Sw += ggst.Steuerwert.GetValueOrDefault();
                            }
                            else
                            {
                                result.KapWertPersGesAntAuflagenAb90Sw += ggst.KapWertBerecht2.GetValueOrDefault();
                            }
                        }
                        break;
                }
            }
            // Returned even when nothing matched, so callers never get null back.
            return result;
        }

        #endregion
    }

    #endregion
}
