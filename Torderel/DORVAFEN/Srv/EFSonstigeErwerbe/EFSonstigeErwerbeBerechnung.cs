/*
 * Adds one other acquisition to the gift-tax input, split by favoured status. Objects whose
 * administrative-asset category is one of the three thresholds add only to the co-entrepreneur
 * band totals. All others add their capital tax value to either the favoured or the non-favoured
 * total, and their capital tax and market values to the individual-recording totals. Calls for
 * several objects accumulate into the same SchenkStInput.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFSonstigeErwerbe;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFSonstigeErwerbe
{
    public static class EFSonstigeErwerbeBerechnung
    {
        //2.6 def(PIA_GetSchenkStInput)
        public static void GetSchenkStInput(EFSonstigeErwerbeDaten ggst, SchenkStInput schenkStInput)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(schenkStInput, nameof(schenkStInput));

            // Any value other than the three listed categories, including a default value, passes
            // this check.
            if (ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Bis20 && ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90 && ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Ab90)
            {
                // Fully and partly favoured acquisitions count as favoured; every other favour
                // type lands in the non-favoured total.
                if (ggst.ArtDerBeguenstigung == ArtBeguenstigung.AnteilserwerbPersG || ggst.ArtDerBeguenstigung == ArtBeguenstigung.AnteilserwerbKapG)
                {
                    schenkStInput.SonstigerErwerbSwBeg += ggst.KapitalwertSw ?? 0;
                }
                else
                {
                    schenkStInput.SonstigerErwerbSwNiBeg += ggst.KapitalwertSw ?? 0;
                }

                // These totals take the capital values regardless of favour, so each object adds
                // the same tax amount here as to its favoured or non-favoured total. Example: a
                // favoured object with KapitalwertSw 10000 and KapitalwertVw 12000 adds 10000 to
                // SonstigerErwerbSwBeg and to the individual tax total, and 12000 to the market
                // total.
                schenkStInput.SonstigerErwerbAusEinzelerfassungSw += ggst.KapitalwertSw ?? 0;
                schenkStInput.SonstigerErwerbAusEinzelerfassungVw += ggst.KapitalwertVw ?? 0;
            }

            if (ggst.IsMitunternehmerNiessbrauch)
            {
                switch (ggst.ArtHoeheDesVerwaltVerm)
                {
                    case ArtHoeheDesVerwaltVermoegens.Bis20:
                        schenkStInput.WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw += ggst.Gesamthandvermoegen ?? 0;
                        schenkStInput.AnteiligesNettoVerwaltVermSonstErwerbBis20Sw += ggst.NettoVerwaltVerm ?? 0;
                        schenkStInput.KapWertPersGesAntSonstErwerbBis20Sw += ggst.KapitalwertSw ?? 0;
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
                        schenkStInput.WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw += ggst.Gesamthandvermoegen ?? 0;
                        schenkStInput.AnteiligesNettoVerwaltVermSonstErwerbGr20BisKleiner90Sw += ggst.NettoVerwaltVerm ?? 0;
                        schenkStInput.KapWertPersGesAntSonstErwerbGr20BisKleiner90Sw += ggst.KapitalwertSw ?? 0;
                        break;
                    case ArtHoeheDesVerwaltVermoegens.Ab90:
                        schenkStInput.WertDesAnteilsGesamthandsvermoegenSonstErwerbAb90Sw += ggst.Gesamthandvermoegen ?? 0;
                        schenkStInput.AnteiligesNettoVerwaltVermSonstErwerbAb90Sw += ggst.NettoVerwaltVerm ?? 0;
                        schenkStInput.KapWertPersGesAntSonstErwerbAb90Sw += ggst.KapitalwertSw ?? 0;
                        break;
                }
            }
        }
    }
}
