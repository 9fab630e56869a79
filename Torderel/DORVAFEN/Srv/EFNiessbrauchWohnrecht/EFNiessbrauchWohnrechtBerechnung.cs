/*
 * Turns one usufruct or residence-right record into gift-tax inputs for one person by adding its
 * values to running totals on a shared SchenkStInput. GetSchenkStInput is the only entry point. It
 * first adds market and tax value to the overall totals. LastAnDritte then books the record as a
 * charge in favour of third parties when the person is neither entitled party. ErwerbVonDritten
 * books it as an acquisition when the person is the first or second entitled party. No step resets
 * a total, so sums from earlier calls with the same input object stay in the result.
 */
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.DORVAFEN.EFNiessbrauchWohnrecht;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFNiessbrauchWohnrecht
{
    public static class EFNiessbrauchWohnrechtBerechnung
    {
        /// <summary>
        /// idPerson is the person whose input is built. idEigentuemer and idGatte are only passed
        /// on to the charge calculations, where they decide whether a capital value also counts for
        /// someone who is neither owner nor spouse.
        /// </summary>
        public static void GetSchenkStInput(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idPerson, int idEigentuemer, int idGatte)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

            // Records in one of the three administrative-asset share bands add nothing to the
            // overall totals. Every record goes on to be booked.
            if (ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Bis20
                && ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90
                && ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Ab90)
            {
                schenkStInput.NiessbrauchGesamtVw += ggst.Verkehrswert ?? 0;
                schenkStInput.NiessbrauchGesamtSw += ggst.Steuerwert ?? 0;
            }

            // LastAnDritte acts only when idPerson is neither entitled party, and
            // ErwerbVonDritten only when it is one of them. For one person at most one of the
            // two books anything.
            LastAnDritte(ggst, schenkStInput, idPerson, idEigentuemer, idGatte);
            ErwerbVonDritten(ggst, schenkStInput, idPerson);
        }

        /// <summary>
        /// Books the first entitled party (IdBeguenstigter) and the second (IdBerechtigter2) in
        /// separate blocks. If both ids equal idPerson, both blocks run and both add.
        /// </summary>
        private static void ErwerbVonDritten(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idPerson)
        {
            if (ggst.IdBeguenstigter == idPerson)
            {
                if (ggst.IsMuEigenschaft1NiessbrBerechtigter)
                {
                    BerechneErwerbVonDrittenMu(ggst, schenkStInput, ggst.KapWertBerecht1 ?? 0, true);
                }

                // A capital value of 0 makes the whole record's tax and market value count
                // instead. A null KapWertBerecht1 compares unequal to 0, so it takes the else
                // branch and adds 0 to the tax value.
                if (ggst.KapWertBerecht1 == 0)
                {
                    InitSonstigerErwerbVonDritten(schenkStInput);
                    schenkStInput.SonstigerErwerbSw = schenkStInput.SonstigerErwerbSw + (ggst.Steuerwert ?? 0);
                    schenkStInput.SonstigerErwerbVw = schenkStInput.SonstigerErwerbVw + (ggst.Verkehrswert ?? 0);
                }
                else
                {
                    InitSonstigerErwerbVonDritten(schenkStInput);
                    schenkStInput.SonstigerErwerbSw = schenkStInput.SonstigerErwerbSw + (ggst.KapWertBerecht1 ?? 0);
                    // With no second entitled party the first takes the whole market value;
                    // otherwise only its capital value counts as market value. Example:
                    // KapWertBerecht1 30,000 and Verkehrswert 80,000 give Sw +30,000 and Vw
                    // +80,000 without a second party, and Sw +30,000 and Vw +30,000 with one.
                    if (ggst.IdBerechtigter2 <= 0)
                    {
                        schenkStInput.SonstigerErwerbVw = schenkStInput.SonstigerErwerbVw + (ggst.Verkehrswert ?? 0);
                    }
                    else
                    {
                        schenkStInput.SonstigerErwerbVw = schenkStInput.SonstigerErwerbVw + (ggst.KapWertBerecht1 ?? 0);
                    }
                }
            }

            if (ggst.IdBerechtigter2 == idPerson)
            {
                // The zero test looks at the second party's own capital value. When it is 0, the
                // second party gets the record's tax value and its market-value total is left
                // unchanged.
                if (ggst.KapWertBerecht2 == 0)
                {
                    InitSonstigerErwerbVonDritten(schenkStInput);
                    schenkStInput.SonstigerErwerbSw = schenkStInput.SonstigerErwerbSw + (ggst.Steuerwert ?? 0);
                }
                else
                {
                    InitSonstigerErwerbVonDritten(schenkStInput);
                    schenkStInput.SonstigerErwerbSw = schenkStInput.SonstigerErwerbSw + (ggst.KapWertBerecht2 ?? 0);
                    schenkStInput.SonstigerErwerbVw = schenkStInput.SonstigerErwerbVw + (ggst.KapWertBerecht2 ?? 0);
                }

                if (ggst.IsMuEigenschaft2NiessbrBerechtigter)
                {
                    BerechneErwerbVonDrittenMu(ggst, schenkStInput, ggst.KapWertBerecht2 ?? 0, false);
                }
            }
        }

        /// <summary>
        /// Lifted addition on a null decimal? gives null, so both totals are set to 0 first,
        /// letting the following additions accumulate.
        /// </summary>
        private static void InitSonstigerErwerbVonDritten(SchenkStInput schenkStInput)
        {
            if (schenkStInput.SonstigerErwerbSw == null)
            {
                schenkStInput.SonstigerErwerbSw = 0;
            }

            if (schenkStInput.SonstigerErwerbVw == null)
            {
                schenkStInput.SonstigerErwerbVw = 0;
            }
        }

        /// <summary>
        /// The kind of charge picks one of three calculations. Any other ArtDerBelastung adds
        /// nothing.
        /// </summary>
        private static void LastAnDritte(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idPerson, int idEigentuemer, int idGatte)
        {
            if (ggst.IdBeguenstigter != idPerson && ggst.IdBerechtigter2 != idPerson)
            {
                // A zero first capital value is replaced by the tax value on the record object
                // itself. The charge totals below then use it, and the original value is put back
                // afterwards.
                var kapWertBerecht1 = ggst.KapWertBerecht1;
                if (ggst.KapWertBerecht1 == 0)
                {
                    ggst.KapWertBerecht1 = ggst.Steuerwert;
                }

                switch (ggst.ArtDerBelastung)
                {
                    case ArtDerBelastung.LandUndForstwirtschaftlicherGegenstand:
                    case ArtDerBelastung.BeguenstigterAnteil:
                    case ArtDerBelastung.BeguenstigtesBetriebsvermoegen:
                        BerechneLastAnDritteLuFAntBV(ggst, schenkStInput, idEigentuemer, idGatte);
                        break;
                    case ArtDerBelastung.BeguenstigtesGrundvermoegen:
                        BerechneLastAnDritteGv(ggst, schenkStInput);
                        break;
                    case ArtDerBelastung.KeinBeguenstigterGegenstand:
                        BerechneLastAnDritteKeinBeg(ggst, schenkStInput, idEigentuemer, idGatte);
                        break;
                }

                ggst.KapWertBerecht1 = kapWertBerecht1;
            }
        }

        /// <summary>
        /// For charge kinds 7_1 to 7_3 the tax value goes to one of three separate totals, chosen
        /// by kind. Both capital values go to the common §13a total, with null counting as 0.
        /// </summary>
        private static void BerechneLastAnDritteLuFAntBV(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idEigentuemer, int idGatte)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

            // 3.1) TORDEREL Starke Abweichung §13a SchenkStG Zeile 4\5\6
            switch (ggst.ArtDerBelastung)
            {
                case ArtDerBelastung.LandUndForstwirtschaftlicherGegenstand:
                    schenkStInput.NiessbrauchLuFSW += ggst.Steuerwert ?? 0;
                    break;
                case ArtDerBelastung.BeguenstigterAnteil:
                    schenkStInput.NiessbrauchAntSW += ggst.Steuerwert ?? 0;
                    break;
                case ArtDerBelastung.BeguenstigtesBetriebsvermoegen:
                    schenkStInput.NiessbrauchBVSW += ggst.Steuerwert ?? 0;
                    break;
            }

            // 3.3) TORDEREL Starke Abweichung §13a SchenkStG Zeile 7
            schenkStInput.Niessbrauch13aVermGesamt += ggst.KapWertBerecht1 ?? 0;

            // 3.4) TORDEREL Starke Abweichung §13a SchenkStG Zeile 7.1
            schenkStInput.Niessbrauch13aVermGesamt += ggst.KapWertBerecht2 ?? 0;

            // 3.7) TORDEREL Starke Abweichung §13a SchenkStG Zeile 10
            if (ggst.IdBeguenstigter != idGatte && ggst.IdBeguenstigter != idEigentuemer && ggst.ArtDerBelastung == ArtDerBelastung.KeinBeguenstigterGegenstand)
            {
                schenkStInput.Niessbrauch3KeinBegLuFundKapWert += ggst.KapWertBerecht1 ?? 0;
            }

            // 3.8) TORDEREL Starke Abweichung §13a SchenkStG Zeile 11
            if (ggst.IdBerechtigter2 != idGatte && ggst.IdBerechtigter2 != idEigentuemer && ggst.ArtDerBelastung == ArtDerBelastung.KeinBeguenstigterGegenstand)
            {
                schenkStInput.Niessbrauch3KeinBegLuFundKapWert += ggst.KapWertBerecht2 ?? 0;
            }
        }

        /// <summary>
        /// For charge kind 7_4 both capital values are added to the §13d total; null counts as 0.
        /// </summary>
        private static void BerechneLastAnDritteGv(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

            // TORDEREL Starke Abweichung §13a SchenkStG Zeile 13
            schenkStInput.Niessbrauch13dVermGesamt += ggst.KapWertBerecht1 ?? 0;

            //TORDEREL Starke Abweichung §13a SchenkStG Zeile 13.1
            schenkStInput.Niessbrauch13dVermGesamt += ggst.KapWertBerecht2 ?? 0;
        }

        /// <summary>
        /// Both capital values go to the total without relief. Each is also added to the
        /// third-party total when its entitled party is neither owner nor spouse. Example:
        /// KapWertBerecht1 20,000 for the spouse and KapWertBerecht2 10,000 for someone else raise
        /// the first total by 30,000 and the third-party total by 10,000.
        /// </summary>
        private static void BerechneLastAnDritteKeinBeg(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idEigentuemer, int idGatte)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

            // 4.1) TORDEREL Starke Abweichung §13a SchenkStG Zeile 15
            schenkStInput.NiessbrauchVermGesamtOhneBeguenstigung += ggst.KapWertBerecht1 ?? 0;

            // 4.2) TORDEREL Starke Abweichung §13a SchenkStG Zeile 16
            schenkStInput.NiessbrauchVermGesamtOhneBeguenstigung += ggst.KapWertBerecht2 ?? 0;

            // 4.3) TORDEREL Starke Abweichung §13a SchenkStG Zeile 17
            if (ggst.IdBeguenstigter != idEigentuemer && ggst.IdBeguenstigter != idGatte)
            {
                schenkStInput.Niessbrauch3KeinBegLuFundKapWert += ggst.KapWertBerecht1 ?? 0;
            }

            // 4.4) TORDEREL Starke Abweichung §13a SchenkStG Zeile 17.1
            if (ggst.IdBerechtigter2 != idEigentuemer && ggst.IdBerechtigter2 != idGatte)
            {
                schenkStInput.Niessbrauch3KeinBegLuFundKapWert += ggst.KapWertBerecht2 ?? 0;
            }
        }

        /// <summary>
        /// The band from ArtHoeheDesVerwaltVerm picks the fields. Share value (WertAnteil), net
        /// administrative assets and the entitled party's capital value each go into that band's
        /// own field; other values add nothing. isBerecht1 tells whether kapWertBerecht belongs to
        /// the first entitled party.
        /// </summary>
        private static void BerechneErwerbVonDrittenMu(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, decimal kapWertBerecht, bool isBerecht1)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

            // 5) TORDEREL Starke Abweichung §13a SchenkStG Zeile 19-21
            switch (ggst.ArtHoeheDesVerwaltVerm)
            {
                case ArtHoeheDesVerwaltVermoegens.Bis20:
                    schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw = schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw + (ggst.WertAnteil ?? 0);// WertAnteil = WAV
                    schenkStInput.AnteiligesNettoVerwaltVermNiessbrauchBis20Sw = schenkStInput.AnteiligesNettoVerwaltVermNiessbrauchBis20Sw + (ggst.NettoVerwaltVerm ?? 0);// NettoVerwaltVerm = NVV

                    // For the first entitled party a zero capital value is replaced by the tax
                    // value; for the second the passed value is used as is. Example:
                    // KapWertBerecht1 0 and Steuerwert 50,000 add 50,000.
                    if (isBerecht1 && ggst.KapWertBerecht1 == 0)
                    {
                        schenkStInput.KapWertPersGesAntNiessbrauchBis20Sw = schenkStInput.KapWertPersGesAntNiessbrauchBis20Sw + (ggst.Steuerwert ?? 0);
                    }
                    else
                    {
                        schenkStInput.KapWertPersGesAntNiessbrauchBis20Sw = schenkStInput.KapWertPersGesAntNiessbrauchBis20Sw + kapWertBerecht;
                    }
                    break;
                case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                    schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw = schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw + (ggst.WertAnteil ?? 0);// WertAnteil = WAV
                    schenkStInput.AnteiligesNettoVerwaltVermNiessbrauchGr20BisKleiner90Sw = schenkStInput.AnteiligesNettoVerwaltVermNiessbrauchGr20BisKleiner90Sw + (ggst.NettoVerwaltVerm ?? 0);// NettoVerwaltVerm = NVV

                    if (isBerecht1 && ggst.KapWertBerecht1 == 0)
                    {
                        schenkStInput.KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw = schenkStInput.KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw + (ggst.Steuerwert ?? 0);
                    }
                    else
                    {
                        schenkStInput.KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw = schenkStInput.KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw + kapWertBerecht;
                    }
                    break;
                case ArtHoeheDesVerwaltVermoegens.Ab90:
                    schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauchAb90Sw = schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauchAb90Sw + (ggst.WertAnteil ?? 0);// WertAnteil = WAV
                    schenkStInput.AnteiligesNettoVerwaltVermNiessbrauchAb90Sw = schenkStInput.AnteiligesNettoVerwaltVermNiessbrauchAb90Sw + (ggst.NettoVerwaltVerm ?? 0);// NettoVerwaltVerm = NVV
                    // In this band the capital value is always added unchanged, with no tax-value
                    // replacement for a zero.
                    schenkStInput.KapWertPersGesAntNiessbrauchAb90Sw = schenkStInput.KapWertPersGesAntNiessbrauchAb90Sw + kapWertBerecht;
                    break;
            }
        }
    }
}
