/*
 * Turns the people of one planning case into report data: FillAusgabeListen builds one hashtable
 * per person from PersonenInfoConatiner, stores that list under "GGST_ZEILE", then fills the
 * general section with the chart image, client, case and owner details. Person rows get display
 * texts from an IDEHelper service taken from RootWorkItem, then spouse and parent names looked up
 * in the same container by DBIndex. PersonenInfoConatiner must be set before FillAusgabeListen or
 * the case properties are used. All values are written with Add, so the target hashtables and
 * dictionary must not already hold these keys, or an ArgumentException is thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    [Service (typeof(IPersonenBusinessObjects))]
    public sealed class PersonenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IPersonenBusinessObjects
    {
        /// <summary>
        /// Written for a missing father, mother or spouse, so those row values are never empty.
        /// </summary>
        private const string DefaultStrich = "-";


        #region Properties

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public int IdVermoegen { get; set; }

        public ArtGegenstand ArtGegenstand
        {
            get { return ArtGegenstand.TableNumberPersonen; }
        }

        /// <summary>
        /// Supplies the people, client and case data; if it is still null, FillAusgabeListen and
        /// the case properties throw a NullReferenceException.
        /// </summary>
        public PersonenInfoContainer PersonenInfoConatiner { get; set; }

        public bool IsDirty { get; set; }

        /// <summary>
        /// Used as the src of the image tag in PERSONEN_GRAFIK; it starts as an empty string.
        /// </summary>
        public string GrafikFilename { get; set; } = string.Empty;

        #endregion

        #region IEFAuswertungInfoProvider Members

        public string PlanfallBezeichnung
        {
            get
            {
                return PersonenInfoConatiner.PlanfallBezeichnung;
            }
        }

        public ArtPlanfall ArtPlanfall
        {
            get
            {
                return PersonenInfoConatiner.ArtPlanfall;
            }
        }

        public string EigentuemerLangname
        {
            get
            {
                return PersonenInfoConatiner.ErblasserSchenkernameLang;
            }
        }

        public string ErwerberLangname
        {
            get
            {
                // A person list has no acquirer, so the name is always empty.
                return string.Empty;
            }
        }

        public DateTime Stichtag
        {
            get
            {
                return PersonenInfoConatiner.VorgangStichtag;
            }
        }

        public string VorlageFileName
        {
            get
            {
                return "VorlagePersonenListe.htm";
            }
        }

        #endregion


        public PersonenBusinessObjects()
        {
        }

        /// <summary>
        /// Same as the default constructor followed by InitContext.
        /// </summary>
        public PersonenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall) : this()
        {
            this.InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        /// <summary>
        /// Only stores the three values and loads nothing; the person container still has to be set
        /// separately.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            DataPath = currentDataPath;
            IdMandantIntern = idMandantIntern;
            IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Rows are built first, in container order, then the general section is filled; calling
        /// this twice with the same dictionary throws because "GGST_ZEILE" is added again.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            ArrayList personenInfos = new ArrayList();
            foreach (IQuotenPerson person in PersonenInfoConatiner.TheCollection)
            {
                Hashtable personenInfo = new Hashtable();
                PersonenDetailsToHash(person, personenInfo, PersonenInfoConatiner);
                personenInfos.Add(personenInfo);
            }
            tabellenZeilenInfos.Add("GGST_ZEILE", personenInfos);

            AllgemeinesToHash(allgemeinesUndSummen, PersonenInfoConatiner);
        }

        private void PersonenDetailsToHash(IQuotenPerson person, Hashtable zeilenDaten, IPersonenInfoContainer personenInfoContainer)
        {
            Guard.ArgumentNotNull(person, "person");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Each row hashtable starts empty, and keys are only added when they apply, so a row
            // may lack some keys.
            zeilenDaten.Add("ERW_NAME", person.VornameNameGeburtsdatum);

            IDEHelper ehelper = RootWorkItem.Services.Get<IDEHelper>();

            // The enum value is cast to short and passed as a number string, together with the
            // code, to get the display text.
            string personGeschl = ehelper.GetSingleValueEnumerationMeaningValue(30005, ((short)(person.Geschlecht)).ToString());
            zeilenDaten.Add("ERW_GESCHL", personGeschl);

            // People in an unregistered partnership get no relationship, tax class or share
            // values, so those keys are missing from their row.
            if (person.BeziehungSteuerklasse.BeziehungExtern != BeziehungZuAnkerperson.Partner)
            {
                string personPersonenKreisMeaning = ehelper.GetSingleValueEnumerationMeaningValue(30057, ((short)(person.BeziehungSteuerklasse.BeziehungExtern)).ToString());
                zeilenDaten.Add("BEZ_ZU_EIGNTUE", personPersonenKreisMeaning);
                // Carries the "$$_$" marker, like the other values in this class that contain
                // HTML.
                zeilenDaten.Add("STKL", "$$_$Steuerklasse:<nbsp>" + person.BeziehungSteuerklasse.SteuerklasseAsString());

                // Format "0" prints whole numbers only, e.g. a share of 33.3 becomes "33".
                zeilenDaten.Add("QUOT_GES", person.GesetzlicheQuote.ToString("0"));
                zeilenDaten.Add("QUOT_PFLI", person.PflichtQuote.ToString("0"));
                zeilenDaten.Add("QUOT_GEWKUE", person.GewillkuerteQuote.ToString("0"));
            }

            // Always written, empty for a living person; for a predeceased person the waiver and
            // renunciation keys below are left out.
            zeilenDaten.Add("IS_LEBEND", person.IsLebend ? string.Empty : "Vorverstorben");

            if (person.IsLebend)
            {
                // ART_VERZICHT appears only when a restriction exists; the two flags below are
                // always written for living people, as text or empty.
                if (person.ArtErbverzicht != ArtErbverzicht.KeinVerzicht)
                {
                    string artDesErbverzichtsMeaning = ehelper.GetSingleValueEnumerationMeaningValue(30061, ((short)person.ArtErbverzicht).ToString());
                    zeilenDaten.Add("ART_VERZICHT", artDesErbverzichtsMeaning);
                }

                zeilenDaten.Add("IS_PFLICHT_VERZICHT", person.IsPflichtteilsverzicht ? "Pflichtteilsverzicht" : string.Empty);
                zeilenDaten.Add("IS_AUSSCHLAGUNG", person.IsAusschlagung ? "Schlägt aus" : string.Empty);
            }

            // Spouse and parents are added for every person, living or not.
            GatteEintragen(person, zeilenDaten, personenInfoContainer);
            ElternEintragen(person, zeilenDaten, personenInfoContainer);
        }

        private static void ElternEintragen(IQuotenPerson person, Hashtable zeilenDaten, IPersonenInfoContainer personenInfoContainer)
        {
            IQuotenPerson vater;
            IQuotenPerson mutter;
            // Both parents come back through out parameters; each null parent is shown as
            // DefaultStrich.
            personenInfoContainer.GetParents(person.DBIndex, out vater, out mutter);

            zeilenDaten.Add("P_VATER", (vater != null) ? vater.VornameNameGeburtsdatum : DefaultStrich);
            zeilenDaten.Add("P_MUTTER", (mutter != null) ? mutter.VornameNameGeburtsdatum : DefaultStrich);
        }

        private static void GatteEintragen(IQuotenPerson person, Hashtable zeilenDaten, IPersonenInfoContainer personenInfoContainer)
        {
            IQuotenPerson gatte = personenInfoContainer.GetGatte(person.DBIndex);
            zeilenDaten.Add("P_GATTE", (gatte != null) ? gatte.VornameNameGeburtsdatum : DefaultStrich);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "personenInfoContainer")]
        private void AllgemeinesToHash(Hashtable allgemeineAngaben, PersonenInfoContainer personenInfoContainer)
        {
            // Builds an img tag at 90% width with GrafikFilename as its source and stores it with
            // the "$$_$" marker.
            string personenGrafikHTML = String.Format("<img src = \"{0} \" alt = \"Personengrafik\" width = \"90%\" />", GrafikFilename);
            allgemeineAngaben.Add("PERSONEN_GRAFIK", "$$_$" + personenGrafikHTML);

            allgemeineAngaben.Add("SNUMMERMANDANT", personenInfoContainer.MandantNummer);
            allgemeineAngaben.Add("SMANDANT", personenInfoContainer.MandantnameLang);
            // Any case kind other than Ausgangslage is labelled "Planszenario".
            allgemeineAngaben.Add("SFALLART", ArtPlanfall == ArtPlanfall.Ausgangslage ? "Ausgangslage" : "Planszenario");

            allgemeineAngaben.Add("PLANFALLBEZ", personenInfoContainer.PlanfallBezeichnung);

            // The heading for the willed share exists only for a Planszenario; otherwise the key
            // is missing.
            if (ArtPlanfall == ArtPlanfall.Planszenario)
            {
                allgemeineAngaben.Add("GEW_QUOTE", "$$_$Gewillk&uuml;rte Quote");
            }

            // Owner details go into the same general hashtable, after the case data.
            this.EigentuermerInfosEintragen(allgemeineAngaben, personenInfoContainer);
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void EigentuermerInfosEintragen(Hashtable zeilenDaten, IPersonenInfoContainer personenInfoContainer)
        {
            // If there is no owner, none of the owner keys are written.
            IQuotenPerson erblasser = personenInfoContainer.GetErblasser();

            if (erblasser != null)
            {
                zeilenDaten.Add("SEIGENTUEMER", erblasser.VornameNameGeburtsdatum);

                // Nichterfasst and Keine both show "keine Angabe" and skip the since date and the
                // property regime.
                if ((erblasser.Familienstand == Familienstand.IsUndefined) || (erblasser.Familienstand == Familienstand.IsUnknown))
                {
                    zeilenDaten.Add("FAMSTAND", "keine Angabe");
                }
                else
                {
                    IDEHelper ehelper = RootWorkItem.Services.Get<IDEHelper>();
                    string famstandMeaning = ehelper.GetSingleValueEnumerationMeaningValue(30003, ((short)erblasser.Familienstand).ToString());
                    zeilenDaten.Add("FAMSTAND", famstandMeaning);

                    if (erblasser.Familienstand != Familienstand.Ledig)
                    {
                        // Every status except single gets a since date; a missing date prints as
                        // DateTime.MinValue in the current culture's short date format, e.g. "seit
                        // 01.01.0001" under German settings.
                        zeilenDaten.Add("FAMST_SEIT", "seit " + erblasser.FamilienstandSeit.GetValueOrDefault().ToString("d", CultureInfo.CurrentCulture));
                    }

                    // The property regime and its date are added only for married owners, again
                    // with MinValue when the date is missing.
                    if (erblasser.Familienstand == Familienstand.Verheiratet)
                    {
                        string gueterstandMeaning = ehelper.GetSingleValueEnumerationMeaningValue(30004, ((short)erblasser.Gueterstand).ToString());
                        zeilenDaten.Add("GUETERSTAND", gueterstandMeaning);

                        zeilenDaten.Add("GUETST_SEIT", "seit " + erblasser.GueterstandSeit.GetValueOrDefault().ToString("d", CultureInfo.CurrentCulture));
                    }
                }
            }
        }
    }
}
