/*
 * Values a discount security from its issue value, issue yield and remaining term, and puts both
 * the entered and the computed values into the result's hashtable. Start fixes the order: first
 * the entry values, then the valuation, then a text entry, then the computed value and day count.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.Diskontpapiere;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.EFDiskontpapiere
{
    public class BerechnungDiskontpapiere
    {
        /// <summary>
        /// Each month counts as 30 days when the days are totalled.
        /// </summary>
        const int MonatImEnglischenKontext = 30;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        WorkContextKeys WorkContext { get; set; }

        public BerechnungDiskontpapiere(WorkContextKeys workContext)
        {
            WorkContext = workContext;
        }

        public BerechneteWerteDiskontpapiere Start(EFDiskontpapiereDaten input)
        {
            BerechneteWerteDiskontpapiere result = new BerechneteWerteDiskontpapiere(input);
            // This step must run first because it clears the hashtable; running it later would
            // wipe the computed entries.
            MaskenDatenToHashtable(result, input);
            result = BerechneDiskont(result, input);
            result.AddToHash(DiskontpapiereTextKeys.WertpapiereText, DiskontpapiereTextKeys.WertpapiereTextValue);
            result = AddBerechneteWerteToHash(result);
            return result;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        void MaskenDatenToHashtable(BerechneteWerteDiskontpapiere berechneteWerte, EFDiskontpapiereDaten quelle)
        {
            Hashtable hash = berechneteWerte.BerechneteWerteHash;
            hash.Clear();

            hash.Add(DiskontpapiereKeys.Jahre, quelle.AnzahlJahre);
            hash.Add(DiskontpapiereKeys.Monate, quelle.AnzahlMonate);
            hash.Add(DiskontpapiereKeys.Tage, quelle.AnzahlTage);
            hash.Add(DiskontpapiereKeys.Ausgabewert, quelle.Ausgabewert);
            hash.Add(DiskontpapiereKeys.Rendite, quelle.Emissionsrendite);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public BerechneteWerteDiskontpapiere AddBerechneteWerteToHash(BerechneteWerteDiskontpapiere result)
        {
            Guard.ArgumentNotNull(result, "result");
            result.AddToHash(DiskontpapiereKeys.Steuerwert, result.Ergebnis);
            result.AddToHash(DiskontpapiereKeys.Gesamttage, result.Gesamttage);
            return result;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public BerechneteWerteDiskontpapiere BerechneDiskont(BerechneteWerteDiskontpapiere result, EFDiskontpapiereDaten input)
        {
            const int one = 1;
            const int hundred = 100;
            const int hundredTimesDaysPerYear = 36000;
            Guard.ArgumentNotNull(input, "input");
            Guard.ArgumentNotNull(result, "result");
            // Example: 2 years, 3 months, 10 days, yield 5 and issue value 1000. Total days are
            // 3*30+10 = 100, and preis is 1.05^2 = 1.1025. The factor is 5*100/36000+1 = 1.013888,
            // rounded to 1.0139. Then 1.0139*1000*1.1025 = 1117.82475, rounded to 1118. Whole
            // years compound, while the remaining days add linearly.
            result.Gesamttage = (((input.AnzahlMonate ?? 0) * MonatImEnglischenKontext) + (input.AnzahlTage ?? 0));
            decimal? zinsfaktor = one + ((input.Emissionsrendite ?? 0) / hundred);
            // A missing year count gives exponent 0 and so preis 1. The power is computed in
            // double and rounded to four places away from zero.
            decimal preis = Convert.ToDecimal(Math.Round(Math.Pow((double) zinsfaktor, input.AnzahlJahre ?? 0), 4, MidpointRounding.AwayFromZero));
            result.Ergebnis = (input.Emissionsrendite * result.Gesamttage) / hundredTimesDaysPerYear + one;
            // All roundings here go away from zero, and a null reaching these steps becomes 0.
            result.Ergebnis = (Math.Round(result.Ergebnis ?? 0, 4, MidpointRounding.AwayFromZero));
            result.Ergebnis = ((result.Ergebnis * input.Ausgabewert) * preis);
            result.Ergebnis = Math.Round(result.Ergebnis ?? 0, 0, MidpointRounding.AwayFromZero);
            return result;
        }
    }
}
