/*
 * Gathers the figures of a gift-tax calculation into one Hashtable of string keys and string
 * values, from which report placeholders are filled. Each public ...ToHash method takes numbers or
 * result objects the caller has already computed and writes them under fixed keys through
 * AddToHash. Most methods add a TXT_SCH_ key that maps to a $$SCH_ marker only when the related
 * amount is above zero, so a section with nothing in it gets no marker. Every write uses
 * Hashtable.Add, so a key can be written only once per instance, and callers must choose between
 * methods that share keys. MinimalResultAsMap reads the properties rather than the table and
 * returns a short semicolon-separated result list, so SchenkStInput must be assigned before that
 * property is read.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// The class holds no calculation logic of its own. Every stored value comes either from a
    /// method argument or from a result object passed in. The only state the methods share is
    /// BerechneteWerteHash, so the order in which callers invoke the writers matters only where two
    /// methods touch the same key.
    /// </summary>
    public class BerechneteWerteSchenkSt
    {
        /// <summary>
        /// Gets or sets the schenk st input.
        /// </summary>
        /// <value>
        /// The schenk st input.
        /// </value>
        public Srv.Berechnung.SchenkSt.SchenkStInput SchenkStInput { get; set; }
        
        /// <summary>
        /// Gets the berechnete werte hash.
        /// </summary>
        /// <value>
        /// The hashtable berechnete werte.
        /// </value>
        public Hashtable BerechneteWerteHash { get; private set; }

        /// <summary>
        /// Gets or sets the schenk st fb hausrat.
        /// </summary>
        /// <value>
        /// The schenk st fb hausrat.
        /// </value>
        public SchenkStFBHausrat SchenkStFbHausrat { get; set; }
        
        /// <summary>
        /// Gets or sets the verschonungsabschlag13c.
        /// </summary>
        /// <value>
        /// The verschonungsabschlag13c.
        /// </value>
        public SchenkStVerschonungsabschlag13cGrosserwerb Verschonungsabschlag13c { get; set; }

        /// <summary>
        /// Gets or sets the result wert des erwerbs.
        /// </summary>
        /// <value>
        /// The result wert des erwerbs.
        /// </value>
        public SchenkStWertDesErwerbs ResultWertDesErwerbs { get; set; }

        /// <summary>
        /// Gets or sets the zuwendung.
        /// </summary>
        /// <value>
        /// The zuwendung.
        /// </value>
        public SchenkStZuwendung Zuwendung { get; set; }

        /// <summary>
        /// Gets or sets the erwerb insgesamt.
        /// </summary>
        /// <value>
        /// The erwerb insgesamt.
        /// </value>
        public SchenkStErwerbInsgesamt ErwerbInsgesamt { get; set; }

        /// <summary>
        /// Gets or sets the erwerb stpfl.
        /// </summary>
        /// <value>
        /// The erwerb stpfl.
        /// </value>
        public SchenkStErwerbStpfl ErwerbStpfl { get; set; }

        /// <summary>
        /// Gets or sets the ber schenk st normal.
        /// </summary>
        /// <value>
        /// The ber schenk st normal.
        /// </value>
        public SchenkStBerSteuerNormal BerSteuerNormal { get; set; }

        /// <summary>
        /// Gets or sets the aufteilung.
        /// </summary>
        /// <value>
        /// The aufteilung.
        /// </value>
        public SchenkStAufteilung Aufteilung { get; set; }

        /// <summary>
        /// Gets or sets the zwischensummen.
        /// </summary>
        /// <value>
        /// The zwischensummen.
        /// </value>
        public SchenkStBerZwischensummen BerZwischensummen { get; set; }

        /// <summary>
        /// Gets or sets the zu zahlende steuer.
        /// </summary>
        /// <value>
        /// The zu zahlende steuer.
        /// </value>
        public SchenkStBerZuZahlendeSteuer BerZuZahlendeSteuer { get; set; }

        /// <summary>
        /// Gets or sets the minimum ansatz.
        /// </summary>
        /// <value>
        /// The minimum ansatz.
        /// </value>
        public SchenkStBerechnungMindestansatz BerechnungMindestansatz { get; set; }
       
        /// <summary>
        /// Gets or sets the hoechstbetrag.
        /// </summary>
        /// <value>
        /// The hoechstbetrag.
        /// </value>
        public SchenkStBerechnungHoechstbetrag BerechnungHoechstbetrag { get; set; }

        /// <summary>
        /// Gets or sets the ber schenk st n23.
        /// </summary>
        /// <value>
        /// The ber schenk st n23.
        /// </value>
        public SchenkStBerSteuerNach23 BerSteuerNach23 { get; set; }

        /// <summary>
        /// Gets or sets the ber schenk r u paragraph23.
        /// </summary>
        /// <value>
        /// The ber schenk r u paragraph23.
        /// </value>
        public SchenkStBerSteuerUnterBeruecksichtigungPara23 BerSteuerUnterBeruecksichtigungPara23 { get; set; }

        /// <summary>
        /// Gets or sets the gesamtwert des vermoegens.
        /// </summary>
        /// <value>
        /// The gesamtwert des vermoegens.
        /// </value>
        public ReinwertGesamtwertVerm GesamtwertDesVermoegens { get; set; }

        /// <summary>
        /// Gets or sets the vorwegabschlag.
        /// </summary>
        /// <value>
        /// The vorwegabschlag.
        /// </value>
        public decimal SummeDerVorwegabschlaege { get; set; }

        /// <summary>
        /// Gets or sets the beg13a verm netto28a.
        /// </summary>
        /// <value>
        /// The beg13a verm netto28a.
        /// </value>
        public decimal Beg13aVermNetto28a { get; set; }

        /// <summary>
        /// Gets or sets the aufteilung der tariflichen sch st28a.
        /// </summary>
        /// <value>
        /// The aufteilung der tariflichen sch st28a.
        /// </value>
        public SchenkStAufteilungDerTariflichenSchenkSt28a AufteilungDerTariflichenSchenkSt28a { get; set; }
        
        /// <summary>
        /// Gets or sets the verfuegbares verm inl luf28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm inl luf28a.
        /// </value>
        public SchenkStVerfuegbaresVermInlLuf28a VerfuegbaresVermInlLuf28a { get; set; }
        
        /// <summary>
        /// Gets or sets the verfuegbares verm euewr luf28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm euewr luf28a.
        /// </value>
        public SchenkStVerfuegbaresVermEuewrLuf28a VerfuegbaresVermEuewrLuf28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm ausl luf28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm ausl luf28a.
        /// </value>
        public SchenkStVerfuegbaresVermAuslLuf28a VerfuegbaresVermAuslLuf28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm inl grund28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm inl grund28a.
        /// </value>
        public SchenkStVerfuegbaresVermInlGrund28a VerfuegbaresVermInlGrund28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm euewr grund28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm euewr grund28a.
        /// </value>
        public SchenkStVerfuegbaresVermEuewrGrund28a VerfuegbaresVermEuewrGrund28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm ausl grund28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm ausl grund28a.
        /// </value>
        public SchenkStVerfuegbaresVermAuslGrund28a VerfuegbaresVermAuslGrund28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm inl betrieb28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm inl betrieb28a.
        /// </value>
        public SchenkStVerfuegbaresVermInlBetrieb28a VerfuegbaresVermInlBetrieb28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm euewr betrieb28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm euewr betrieb28a.
        /// </value>
        public SchenkStVerfuegbaresVermEuewrBetrieb28a VerfuegbaresVermEuewrBetrieb28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm ausl betrieb28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm ausl betrieb28a.
        /// </value>
        public SchenkStVerfuegbaresVermAuslBetrieb28a VerfuegbaresVermAuslBetrieb28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm inl ni no ant28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm inl ni no ant28a.
        /// </value>
        public SchenkStVerfuegbaresVermInlNiNoAnt28a VerfuegbaresVermInlNiNoAnt28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm euewr ni no ant28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm euewr ni no ant28a.
        /// </value>
        public SchenkStVerfuegbaresVermEuewrNiNoAnt28a VerfuegbaresVermEuewrNiNoAnt28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm ausl ni no ant28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm ausl ni no ant28a.
        /// </value>
        public SchenkStVerfuegbaresVermAuslNiNoAnt28a VerfuegbaresVermAuslNiNoAnt28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm inl no ant28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm inl no ant28a.
        /// </value>
        public SchenkStVerfuegbaresVermInlNoAnt28a VerfuegbaresVermInlNoAnt28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm euewr no ant28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm euewr no ant28a.
        /// </value>
        public SchenkStVerfuegbaresVermEuewrNoAnt28a VerfuegbaresVermEuewrNoAnt28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm ausl no ant28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm ausl no ant28a.
        /// </value>
        public SchenkStVerfuegbaresVermAuslNoAnt28a VerfuegbaresVermAuslNoAnt28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm gegenstaenden zugeordnete schulden.
        /// </summary>
        /// <value>
        /// The verfuegbares verm gegenstaenden zugeordnete schulden.
        /// </value>
        public decimal VerfuegbaresVermGegenstaendenZugeordneteSchulden28a { get; set; }

        /// <summary>
        /// Gets or sets the verfuegbares verm aus schenkung28a.
        /// </summary>
        /// <value>
        /// The verfuegbares verm aus schenkung28a.
        /// </value>
        public SchenkStVerfuegbaresVermAusSchenkung28a VerfuegbaresVermAusSchenkung28a { get; set; }
        
        /// <summary>
        /// Gets or sets the verfuegbares verm zu erlassende steuer.
        /// </summary>
        /// <value>
        /// The verfuegbares verm zu erlassende steuer.
        /// </value>
        public SchenkStVerfuegbaresVermZuErlassendeSteuer28a VerfuegbaresVermZuErlassendeSteuer28a { get; set; }

        /// <summary>
        /// Gets or sets the schenk st berechnung wenndiese schenkungals vorerwerb anzusetzen ist.
        /// </summary>
        /// <value>
        /// The schenk st berechnung wenndiese schenkungals vorerwerb anzusetzen ist.
        /// </value>
        public SchenkStBerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst { get; set; }

        /// <summary>
        /// Gets or sets the beratung.
        /// </summary>
        /// <value>
        /// The beratung.
        /// </value>
        public SchenkStBeratung Beratung { get; set; }

        /// <summary>
        /// Gets or sets the begunstigter niessbrauch13 a an pers ges.
        /// </summary>
        /// <value>
        /// The begunstigter niessbrauch13 a an pers ges.
        /// </value>
        public SchenkStBeguenstigterNiessbrauch13AAnPersGes BeguenstigterNiessbrauch13AAnPersGes { get; set; }

        /// <summary>
        /// Gets or sets the beg verm rw.
        /// </summary>
        /// <value>
        /// The beg verm rw.
        /// </value>
        public SchenkStBegVermRw BegVermRw { get; set; }

        /// <summary>
        /// Gets or sets the antragsgrenze fuer13c bei antrag auf100 proz sch st.
        /// </summary>
        /// <value>
        /// The antragsgrenze fuer13c bei antrag auf100 proz sch st.
        /// </value>
        public decimal AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt { get; set; }

        /// <summary>
        /// Gets or sets the summe vorwegabschlaege fuer antrag13c.
        /// </summary>
        /// <value>
        /// The summe vorwegabschlaege fuer antrag13c.
        /// </value>
        public decimal SummeVorwegabschlaegeFuerAntrag13c { get; set; }

        /// <summary>
        /// Gets or sets the summe vorwegabschlaege nur bis20.
        /// </summary>
        /// <value>
        /// The summe vorwegabschlaege nur bis20.
        /// </value>
        public decimal SummeVorwegabschlaegeNurBis20 { get; set; }


        /// <summary>
        /// Gets or sets the summe vorwegabschlaege20 bis90.
        /// </summary>
        /// <value>
        /// The summe vorwegabschlaege20 bis90.
        /// </value>
        public decimal SummeVorwegabschlaege20Bis90 { get; set; }

        /// <summary>
        /// Gets or sets the beg13a verm bis20 proz ohne vorwegabschlag.
        /// </summary>
        /// <value>
        /// The beg13a verm bis20 proz ohne vorwegabschlag.
        /// </value>
        public decimal Beg13aVermoegenBis20ProzOhneVorwegabschlag { get; set; }

        /// <summary>
        /// Gets or sets the beg13a verm gr20 bis90 ohne vorwegabschlag.
        /// </summary>
        /// <value>
        /// The beg13a verm gr20 bis90 ohne vorwegabschlag.
        /// </value>
        public decimal Beg13aVermoegenGr20Bis90OhneVorwegabschlag { get; set; }

        /// <summary>
        /// Gets or sets the verbindlichkeiten.
        /// </summary>
        /// <value>
        /// The verbindlichkeiten.
        /// </value>
        public SchenkStVerbindlichkeiten Verbindlichkeiten { get; set; }


        /// <summary>
        /// Gets or sets the vorerwerbtberechnete werte vorerwerb.
        /// </summary>
        /// <value>
        /// The vorerwerbtberechnete werte vorerwerb.
        /// </value>
        public BerechneteWerteVorerwerb Vorerwerb { get; set; }

        /// <summary>
        /// Konstruktor der Methode BerechneteWerteSchenkSt
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public BerechneteWerteSchenkSt()
        {
            // The table starts empty. It is filled only through AddToHash, and RemoveFromHash is
            // the only member that takes entries out. The setter is private: outside code can
            // change entries through the returned Hashtable reference but cannot replace the table
            // itself.
            BerechneteWerteHash = new Hashtable();
            // Every result object is created here, so code that reads nested values never meets a
            // null after construction unless a caller assigns one later. MinimalResultAsMap relies
            // on this when it reads BegVermRw.BegVermRw, SchenkStFbHausrat.AntBegVermoegenAmSW and
            // BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst. SchenkStInput is the one
            // reference property not created here, and it stays null until assigned.
            SchenkStFbHausrat = new SchenkStFBHausrat();
            ResultWertDesErwerbs = new SchenkStWertDesErwerbs();
            Zuwendung = new SchenkStZuwendung();
            ErwerbInsgesamt = new SchenkStErwerbInsgesamt();
            ErwerbStpfl = new SchenkStErwerbStpfl();
            BerSteuerNormal = new SchenkStBerSteuerNormal();
            Aufteilung = new SchenkStAufteilung();
            BerZwischensummen = new SchenkStBerZwischensummen();
            BerZuZahlendeSteuer = new SchenkStBerZuZahlendeSteuer();
            BerechnungMindestansatz = new SchenkStBerechnungMindestansatz();
            BerechnungHoechstbetrag = new SchenkStBerechnungHoechstbetrag();
            BerSteuerNach23 = new SchenkStBerSteuerNach23();
            BerSteuerUnterBeruecksichtigungPara23 = new SchenkStBerSteuerUnterBeruecksichtigungPara23();
            GesamtwertDesVermoegens = new ReinwertGesamtwertVerm();
            BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst = new SchenkStBerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst();
            Beratung = new SchenkStBeratung();
            BeguenstigterNiessbrauch13AAnPersGes = new SchenkStBeguenstigterNiessbrauch13AAnPersGes();
            BegVermRw = new SchenkStBegVermRw();
            Verbindlichkeiten = new SchenkStVerbindlichkeiten();
            Vorerwerb = new BerechneteWerteVorerwerb();

            // The 13c result starts as an empty instance. AddVerschonungsabschlag13cToHash reads
            // the object passed to it, not this property, so filling this property does not by
            // itself put any 13c figure into the table.
            Verschonungsabschlag13c = new SchenkStVerschonungsabschlag13cGrosserwerb();


            // The 28a result objects are also only containers here. The AddSchenkSt...28a writers
            // take their object as a parameter, so a caller must pass the filled instance
            // explicitly. These properties simply give that instance a home on this object.
            AufteilungDerTariflichenSchenkSt28a = new SchenkStAufteilungDerTariflichenSchenkSt28a();
            VerfuegbaresVermInlLuf28a = new SchenkStVerfuegbaresVermInlLuf28a();
            VerfuegbaresVermEuewrLuf28a = new SchenkStVerfuegbaresVermEuewrLuf28a();
            VerfuegbaresVermAuslLuf28a = new SchenkStVerfuegbaresVermAuslLuf28a();
            VerfuegbaresVermInlGrund28a = new SchenkStVerfuegbaresVermInlGrund28a();
            VerfuegbaresVermEuewrGrund28a = new SchenkStVerfuegbaresVermEuewrGrund28a();
            VerfuegbaresVermAuslGrund28a = new SchenkStVerfuegbaresVermAuslGrund28a();
            VerfuegbaresVermInlBetrieb28a = new SchenkStVerfuegbaresVermInlBetrieb28a();
            VerfuegbaresVermEuewrBetrieb28a = new SchenkStVerfuegbaresVermEuewrBetrieb28a();
            VerfuegbaresVermAuslBetrieb28a = new SchenkStVerfuegbaresVermAuslBetrieb28a();
            VerfuegbaresVermInlNiNoAnt28a = new SchenkStVerfuegbaresVermInlNiNoAnt28a();
            VerfuegbaresVermEuewrNiNoAnt28a = new SchenkStVerfuegbaresVermEuewrNiNoAnt28a();
            VerfuegbaresVermAuslNiNoAnt28a = new SchenkStVerfuegbaresVermAuslNiNoAnt28a();
            VerfuegbaresVermInlNoAnt28a = new SchenkStVerfuegbaresVermInlNoAnt28a();
            VerfuegbaresVermEuewrNoAnt28a = new SchenkStVerfuegbaresVermEuewrNoAnt28a();
            VerfuegbaresVermAuslNoAnt28a = new SchenkStVerfuegbaresVermAuslNoAnt28a();
            VerfuegbaresVermAusSchenkung28a = new SchenkStVerfuegbaresVermAusSchenkung28a();
            VerfuegbaresVermZuErlassendeSteuer28a = new SchenkStVerfuegbaresVermZuErlassendeSteuer28a();
        }

        /// <summary>
        /// Methode AddToHash - Add values from the BerechneteWerteSchenkSt
        /// instance to the berechnete Werte Hash
        /// </summary>
        /// <param name="key">Schlüssel des Eintrags.</param>
        /// <param name="value">Wert des Eintrags.</param>
        public void AddToHash(string key, string value)
        {
            // Hashtable.Add throws ArgumentException when the key is already present and
            // ArgumentNullException for a null key, so each key can be written once per instance.
            // A null value is accepted. Keys are compared case-sensitively with default string
            // equality, so "beg13aVermNetto28a" and a capitalised form would be two separate
            // entries. Every other writer in the class goes through this overload or the decimal
            // one.
            BerechneteWerteHash.Add(key, value);
        }

        /// <summary>
        /// Methode AddToHash - Add values from the BerechneteWerteSchenkSt
        /// instance to the berechnete Werte Hash
        /// </summary>
        /// <param name="key">Schlüssel des Eintrags.</param>
        /// <param name="value">Wert des Eintrags.</param>
        public void AddToHash(string key, decimal value)
        {
            // Convert.ToString with the current culture keeps the decimal's scale and uses that
            // culture's decimal separator, without group separators. For example, 1234.50m becomes
            // "1234.50" under an English culture and "1234,50" under a German one. Stored amounts
            // therefore depend on the thread culture at the time of the call, unlike
            // MinimalResultAsMap, which formats with F0.
            string transbstvalue = Convert.ToString(value, CultureInfo.CurrentCulture);
            BerechneteWerteHash.Add(key, transbstvalue);
        }

        /// <summary>
        /// Methode RemoveFromHash - Remove a value from the berechnete Werte Hash
        /// </summary>
        /// <param name="key">Schlüssel des Eintrags.</param>
        public void RemoveFromHash(string key)
        {
            // Hashtable.Remove does nothing when the key is absent, so this call never fails for a
            // missing key. Removing a key first is the only way to replace a value, because a
            // second AddToHash on the same key throws.
            BerechneteWerteHash.Remove(key);
        }

        /// <summary>
        /// Method to write BoilerPlateWriter for Tag:Beratung
        /// </summary>
        /// <param name="txtbst"></param>
        public void BoilerPlateWriter(string txtbst)
        {
            // The argument goes through Guard.ArgumentNotNull before any key is built from it.
            Guard.ArgumentNotNull(txtbst, "txtbst");
            // The key is the text upper-cased behind a TXT_SCH_ prefix, while the value keeps the
            // original casing behind $$SCH_. For example, "Beg_Verm_13a_28a" gives the key
            // "TXT_SCH_BEG_VERM_13A_28A" and the value "$$SCH_Beg_Verm_13a_28a". ToUpper follows
            // the current culture. Two texts that differ only in case map to the same key, so the
            // second of them throws.
            string key = "TXT_SCH_" + txtbst.ToUpper();
            string value = "$$SCH_" + txtbst;
            AddToHash(key, value);
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        public void AddSchStTitelWertDesVermoegensToHash()
        {
            // Both markers are written with no condition. This method can therefore run only once
            // per instance, and any other path that writes the blank-line key must not run as
            // well.
            AddToHash("TXT_SCH_TITEL_WERTVERMOEGEN", "$$SCH_Titel_WertVermoegen");
            AddToHash("TXT_SCH_EINFACHE_LEERZEILE", "$$SCH_EINFACHE_LEERZEILE");
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="inlLufSw">Steuerwert des land- und forstwirtschaftlichen Vermögens (Inland).</param>
        /// <param name="begInlLufSw">Davon begünstigter Steuerwert des land- und forstwirtschaftlichen Vermögens (Inland).</param>
        public void AddSchStInlLufToHash(decimal inlLufSw, decimal begInlLufSw)
        {
            // The asset-class writers share this pattern. The TXT_SCH_ marker is written only for
            // a positive amount, while the amount keys are written for zero and for negative
            // values too. For example, inlLufSw 0 stores InlLufSw "0" and BegInlLufSw but no
            // TXT_SCH_INLLUFSW, so the line's marker is missing while its figures exist.
            if ((inlLufSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_INLLUFSW", "$$SCH_InlLufSw");
            }
            this.AddToHash("InlLufSw", inlLufSw);
            this.AddToHash("BegInlLufSw", begInlLufSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="euewrLufSw">Steuerwert des land- und forstwirtschaftlichen Vermögens (EU/EWR).</param>
        /// <param name="begEuewrLufSw">Davon begünstigter Steuerwert des land- und forstwirtschaftlichen Vermögens (EU/EWR).</param>
        public void AddSchStEuewrLufToHash(decimal euewrLufSw, decimal begEuewrLufSw)
        {
            // This follows the same gating as the domestic variant. Note the key layout: the
            // relief figure goes under EuewrBegLufSw, with Beg after the prefix, whereas the
            // domestic method uses BegInlLufSw with Beg first. A report looking up these keys must
            // use these exact spellings.
            if ((euewrLufSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_EWREULUFSW", "$$SCH_EWREULuFSW");
            }
            this.AddToHash("EuewrLufSw", euewrLufSw);
            this.AddToHash("EuewrBegLufSw", begEuewrLufSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="auslLufSw">Steuerwert des land- und forstwirtschaftlichen Vermögens (Ausland).</param>
        public void AddSchStAuslLufToHash(decimal auslLufSw)
        {
            // Only one amount is taken for this class, so no relief counterpart key is written.
            // AuslLufSw is stored even when zero or negative, and only a positive value adds
            // TXT_SCH_AUSLLUFSW.
            if ((auslLufSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_AUSLLUFSW", "$$SCH_AuslLufSw");
            }
            this.AddToHash("AuslLufSw", auslLufSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="inlGrundSw">Steuerwert des Grundvermögens (Inland).</param>
        /// <param name="begGrundvermSw">Davon nach § 13a ErbStG begünstigter Steuerwert des Grundvermögens (Inland).</param>
        /// <param name="vermietetesGrundvermoegenSw">Davon nach § 13d ErbStG begünstigter Steuerwert des vermieteten Grundvermögens (Inland).</param>
        public void AddSchStInlGrundToHash(decimal inlGrundSw, decimal begGrundvermSw, decimal vermietetesGrundvermoegenSw)
        {
            // One total and two partial amounts come in. The second parameter is stored as
            // Beg13aInlGrundSw and the third as Beg13dInlGrundSw, whatever their sizes. Only the
            // total decides the marker: inlGrundSw 0 with begGrundvermSw 100 still writes both
            // partial keys but no TXT_SCH_INLGRUNDSW.
            if ((inlGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_INLGRUNDSW", "$$SCH_InlGrundSw");
            }
            this.AddToHash("InlGrundSw", inlGrundSw);
            this.AddToHash("Beg13aInlGrundSw", begGrundvermSw);
            this.AddToHash("Beg13dInlGrundSw", vermietetesGrundvermoegenSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="euewrGrundSw">Steuerwert des Grundvermögens (EU/EWR).</param>
        /// <param name="euewrGrundLufSw">Davon nach § 13a ErbStG begünstigter Steuerwert des Grundvermögens (EU/EWR).</param>
        /// <param name="euewrVermietetesGrundvermoegenSw">Davon nach § 13d ErbStG begünstigter Steuerwert des vermieteten Grundvermögens (EU/EWR).</param>
        public void AddSchStEuewrGrundToHash(decimal euewrGrundSw, decimal euewrGrundLufSw, decimal euewrVermietetesGrundvermoegenSw)
        {
            // This mirrors the domestic land method for the Euewr class. euewrGrundLufSw lands
            // under Beg13aEuewrGrundSw and the third argument under Beg13dEuewrGrundSw. All three
            // values are written regardless of the marker test.
            if ((euewrGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_EWREUGRUNDSW", "$$Sch_EWREUGrundSW");
            }
            this.AddToHash("EuewrGrundSw", euewrGrundSw);
            this.AddToHash("Beg13aEuewrGrundSw", euewrGrundLufSw);
            this.AddToHash("Beg13dEuewrGrundSw", euewrVermietetesGrundvermoegenSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="mittelbareSw">Steuerwert der mittelbaren Grundstücksschenkung.</param>
        public void AddSchStMittelbareGsToHash(decimal mittelbareSw)
        {
            // Unlike the neighbouring asset methods, MittelbareSw is written only inside the
            // positive branch. For zero or less the table has no MittelbareSw entry at all, and
            // the Hashtable indexer returns null to anyone who looks it up. MittelbareToHash uses
            // a different marker key, so both methods can be called with the same amount.
            if ((mittelbareSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_MITTELBARESW", "$$Sch_MittelbareSW");
                this.AddToHash("MittelbareSw", mittelbareSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="auslGrundSw">Steuerwert des Grundvermögens (Ausland).</param>
        public void AddSchStAuslGrundToHash(decimal auslGrundSw)
        {
            // The amount is stored unconditionally. The marker needs a strictly positive value, so
            // -1 or 0 both leave TXT_SCH_AUSLGRUNDSW out.
            if ((auslGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_AUSLGRUNDSW", "$$SCH_AuslGrundSw");
            }
            this.AddToHash("AuslGrundSw", auslGrundSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="inlBetriebSw">Steuerwert des Betriebsvermögens (Inland).</param>
        /// <param name="begInlBetriebSw">Davon begünstigter Steuerwert des Betriebsvermögens (Inland).</param>
        public void AddSchStInlBetriebToHash(decimal inlBetriebSw, decimal begInlBetriebSw)
        {
            // Two values per call: the total under InlBetriebSw and the second argument under
            // BegInlBVSw. Only the total is compared with zero.
            if ((inlBetriebSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_INLBVSW", "$$SCH_InlBvSw");
            }
            this.AddToHash("InlBetriebSw", inlBetriebSw);
            this.AddToHash("BegInlBVSw", begInlBetriebSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="euewrBetriebSw">Steuerwert des Betriebsvermögens (EU/EWR).</param>
        /// <param name="begEuewrBetriebSw">Davon begünstigter Steuerwert des Betriebsvermögens (EU/EWR).</param>
        public void AddSchStEuewrBetriebToHash(decimal euewrBetriebSw, decimal begEuewrBetriebSw)
        {
            // This is the Euewr counterpart of the business-asset writer, with the relief value
            // under BegEuewrBVSw. A positive second argument alone does not produce
            // TXT_SCH_EWREUBVSW.
            if ((euewrBetriebSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_EWREUBVSW", "$$SCH_EWREUBVSW");
            }
            this.AddToHash("EuewrBetriebSw", euewrBetriebSw);
            this.AddToHash("BegEuewrBVSw", begEuewrBetriebSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="auslBetriebSw">Steuerwert des Betriebsvermögens (Ausland).</param>
        public void AddSchStAuslBetriebToHash(decimal auslBetriebSw)
        {
            // A single-amount variant. AuslBetriebSw is written whether or not the marker is.
            if ((auslBetriebSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_AUSLBVSW", "$$SCH_AUSLBVSW");
            }
            this.AddToHash("AuslBetriebSw", auslBetriebSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="inlNiNoAntSw">Steuerwert der nicht notierten Anteile an Kapitalgesellschaften (Inland).</param>
        /// <param name="begInlNiNoAntSw">Davon begünstigter Steuerwert der nicht notierten Anteile an Kapitalgesellschaften (Inland).</param>
        public void AddSchStInlNiNoAntToHash(decimal inlNiNoAntSw, decimal begInlNiNoAntSw)
        {
            // The marker key ends in RW while the value keys end in Sw, so the two families must
            // be looked up with their exact spellings. The gate compares only inlNiNoAntSw with
            // zero.
            if ((inlNiNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_INLNINOANTRW", "$$SCH_INLNINOANTRW");
            }
            this.AddToHash("InlNiNoAntSw", inlNiNoAntSw);
            this.AddToHash("BegInlNiNoAntSw", begInlNiNoAntSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="inlNoAntSw">Steuerwert der notierten Anteile an Kapitalgesellschaften (Inland).</param>
        /// <param name="begInlNoAntSw">Davon begünstigter Steuerwert der notierten Anteile an Kapitalgesellschaften (Inland).</param>
        public void AddSchStInlNoAntToHash(decimal inlNoAntSw, decimal begInlNoAntSw)
        {
            // This has the same shape as the NiNoAnt writer, for the NoAnt class. Both keys are
            // always written, and only a positive first amount adds TXT_SCH_INLNOANTRW.
            if ((inlNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_INLNOANTRW", "$$SCH_INLNOANTRW");
            }
            this.AddToHash("InlNoAntSw", inlNoAntSw);
            this.AddToHash("BegInlNoAntSw", begInlNoAntSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="euewrNiNoAntSw">Steuerwert der nicht notierten Anteile an Kapitalgesellschaften (EU/EWR).</param>
        /// <param name="begEuewrNiNoAntSw">Davon begünstigter Steuerwert der nicht notierten Anteile an Kapitalgesellschaften (EU/EWR).</param>
        public void AddBerechneteWerteEuewrNiNoAntToHash(decimal euewrNiNoAntSw, decimal begEuewrNiNoAntSw)
        {
            // The method name departs from the AddSchSt... family, but the keys follow its
            // pattern. Nothing else in the class writes EuewrNiNoAntSw or BegEuewrNiNoAntSw, so
            // this is the single source of those entries.
            if ((euewrNiNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_EWREUNINOANTSW", "$$SCH_EWREUNINOANTSW");
            }
            this.AddToHash("EuewrNiNoAntSw", euewrNiNoAntSw);
            this.AddToHash("BegEuewrNiNoAntSw", begEuewrNiNoAntSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="euewrNoAntSw">Steuerwert der notierten Anteile an Kapitalgesellschaften (EU/EWR).</param>
        /// <param name="begEuewrNoAntSw">Davon begünstigter Steuerwert der notierten Anteile an Kapitalgesellschaften (EU/EWR).</param>
        public void AddBerechneteWerteEuewrNoAntToHash(decimal euewrNoAntSw, decimal begEuewrNoAntSw)
        {
            // This writes exactly the same three keys as AddSchStEuewrNoAntToHash. Only one of the
            // two may be called per instance; a second call with a positive amount fails on
            // TXT_SCH_EWREUNOANTSW, and any second call fails on EuewrNoAntSw.
            if ((euewrNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_EWREUNOANTSW", "$$SCH_EWREUNOANTSW");
            }
            this.AddToHash("EuewrNoAntSw", euewrNoAntSw);
            this.AddToHash("BegEuewrNoAntSw", begEuewrNoAntSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="auslNiNoAntSw">Steuerwert der nicht notierten Anteile an Kapitalgesellschaften (Ausland).</param>
        public void AddSchStAuslNiNoAntToHash(decimal auslNiNoAntSw)
        {
            // The single amount is stored whether or not it is positive. The marker key,
            // TXT_SCH_AUSLNINOANTRW, is separate from the NoAnt foreign key, so both foreign
            // writers can run.
            if ((auslNiNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_AUSLNINOANTRW", "$$SCH_AUSLNINOANTRW");
            }
            this.AddToHash("AuslNiNoAntSw", auslNiNoAntSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="isDatumVor1996"></param>
        /// <param name="steuerVorerwerbTats">Tatsächlich entrichtete Steuer für die Vorerwerbe.</param>
        /// <param name="verbrauchterFb1311A">Verbrauchter Freibetrag nach § 13 Abs. 1 Nr. 1 Buchst. a ErbStG.</param>
        /// <param name="verbrauchterFb1311B">Verbrauchter Freibetrag nach § 13 Abs. 1 Nr. 1 Buchst. b ErbStG.</param>
        public void AddSchStVorerwerbeToHash(bool isDatumVor1996, decimal steuerVorerwerbTats, decimal verbrauchterFb1311A, decimal verbrauchterFb1311B)
        {
            // SHINWEIS_VORERWERBE is written in both branches, so exactly one entry exists after
            // the call. When the flag is true the entry holds the fixed German note text;
            // otherwise it holds an empty string. Because both branches write the key, this method
            // cannot run twice on one instance.
            if (isDatumVor1996 == true)
            {
                this.AddToHash("SHINWEIS_VORERWERBE", "Bei Vorschenkungen vor dem 01.01.1996 berücksichtigt ERBEX Vermögensnachfolgegestaltung bei der Ermittlung der fiktiven Steuer i.S.d. § 14 Abs. 1 S. 2 ErbStG nicht die damalig gültigen persönlichen Freibeträgen. Berücksichtigung finden die persönlichen Freibeträge aus dem Rechtsstand 1996.");
            }
            else
            {
                this.AddToHash("SHINWEIS_VORERWERBE", "");
            }
            // The three earlier-gift figures are stored without any amount test, so zero values
            // appear as "0".
            this.AddToHash("SteuerVorerwerbTats", steuerVorerwerbTats);
            this.AddToHash("VerbrauchterFB1311a", verbrauchterFb1311A);
            this.AddToHash("VerbrauchterFB1311b", verbrauchterFb1311B);
            // This marker is written with no condition. AddSchStVerwaltVermKeineAngabeToHash also
            // writes TXT_SCH_STEUERVORERWERBTATS, so a caller must pick one of the two methods;
            // calling both throws on whichever runs second.
            this.AddToHash("TXT_SCH_STEUERVORERWERBTATS", "$$SCH_STEUERVORERWERBTATS");
           
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="euewrNoAntSw">Steuerwert der notierten Anteile an Kapitalgesellschaften (EU/EWR).</param>
        /// <param name="begEuewrNoAntSw">Davon begünstigter Steuerwert der notierten Anteile an Kapitalgesellschaften (EU/EWR).</param>
        public void AddSchStEuewrNoAntToHash(decimal euewrNoAntSw, decimal begEuewrNoAntSw)
        {
            // These are the same keys as AddBerechneteWerteEuewrNoAntToHash, so only one of the
            // two writers may be used per instance. The values are stored unconditionally, and
            // only the marker depends on euewrNoAntSw being positive.
            if ((euewrNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_EWREUNOANTSW", "$$SCH_EWREUNOANTSW");
            }
            this.AddToHash("EuewrNoAntSw", euewrNoAntSw);
            this.AddToHash("BegEuewrNoAntSw", begEuewrNoAntSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="auslNoAntSw">Steuerwert der notierten Anteile an Kapitalgesellschaften (Ausland).</param>
        public void AddSchStAuslNoAntToHash(decimal auslNoAntSw)
        {
            // The foreign NoAnt amount has no relief counterpart. AuslNoAntSw is always written,
            // and TXT_SCH_AUSLNOANTRW only for a positive amount.
            if ((auslNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_AUSLNOANTRW", "$$SCH_AUSLNOANTRW");
            }
            this.AddToHash("AuslNoAntSw", auslNoAntSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="uebrVermSw">Steuerwert des übrigen Vermögens.</param>
        public void AddSchStUebrigesVermoegenToHash(decimal uebrVermSw)
        {
            // The value key is UebrVermRW, ending in RW, although the parameter ends in Sw. A
            // consumer must use the key's spelling.
            if ((uebrVermSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_UEBRVERMRW", "$$Sch_UebrVermRW");
            }
            this.AddToHash("UebrVermRW", uebrVermSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="wpVermSw">Steuerwert der Wertpapiere.</param>
        public void AddSchStWertpapiToHash(decimal wpVermSw)
        {
            // The value is stored as WertpapiSw. The marker key uses WPVERMRW, so the two keys
            // share no common stem.
            if ((wpVermSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_WPVERMRW", "$$SCH_WPVERMRW");
            }
            this.AddToHash("WertpapiSw", wpVermSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="kapForderSw">Steuerwert der Kapitalforderungen.</param>
        public void AddSchStKapforderToHash(decimal kapForderSw)
        {
            // This follows the usual gate: the marker for a positive amount, and KapforderSw
            // always.
            if ((kapForderSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_KAPFORDERSW", "$$SCH_KAPFORDERSW");
            }
            this.AddToHash("KapforderSw", kapForderSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="versichSw">Steuerwert der Versicherungen.</param>
        public void AddSchStVersicherToHash(decimal versichSw)
        {
            // The amount is kept even at zero, so a report can show a zero line while its marker,
            // TXT_SCH_VERSICHSW, is absent.
            if ((versichSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_VERSICHSW", "$$SCH_VERSICHSW");
            }
            this.AddToHash("VersicherSw", versichSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="rentenSw">Steuerwert der Renten.</param>
        public void AddSchStRentenToHash(decimal rentenSw)
        {
            // RentenSw is always written. The rente capital-value logic elsewhere in the class
            // reads its own arguments, not this entry.
            if ((rentenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_RENTENSW", "$$SCH_RENTENSW");
            }
            this.AddToHash("RentenSw", rentenSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="zahlmitSw">Steuerwert der Zahlungsmittel.</param>
        public void AddSchStZahlmitToHash(decimal zahlmitSw)
        {
            // This follows the same positive-only marker rule; ZahlmitSw holds whatever the caller
            // passed, including negatives.
            if ((zahlmitSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ZAHLMITSW", "$$SCH_ZAHLMITSW");
            }
            this.AddToHash("ZahlmitSw", zahlmitSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="edelSw">Steuerwert der Edelmetalle.</param>
        public void AddSchStEdelmetToHash(decimal edelSw)
        {
            // EdelmetSw is written unconditionally, and the marker only for a strictly positive
            // value.
            if ((edelSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_EDELSW", "$$SCH_EDELSW");
            }
            this.AddToHash("EdelmetSw", edelSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="hausratSw">Steuerwert des Hausrats.</param>
        public void AddSchStHausratToHash(decimal hausratSw)
        {
            // HausratSw is always stored. The household-goods allowance is written separately by
            // FbHausratToHash, so the two keys never collide.
            if ((hausratSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_HAUSRATSW", "$$SCH_HausratSw");
            }
            this.AddToHash("HausratSw", hausratSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="sonstigeGegenst1311Sw">Sonstige Gegenstände nach § 13 Abs. 1 Nr. 1 ErbStG, Steuerwert.</param>
        public void AddSchStAndBeweglKoerperlGgstToHash(decimal sonstigeGegenst1311Sw)
        {
            // The value key keeps the 1311 suffix of the parameter. The 1312 writer uses distinct
            // keys, so both can run on one instance.
            if ((sonstigeGegenst1311Sw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SONSTIGEGEGENST1311SW", "$$SCH_SONSTIGEGEGENST1311SW");
            }
            this.AddToHash("SonstigeGegenst1311Sw", sonstigeGegenst1311Sw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="sonstigeGegenst1312Sw">Sonstige Gegenstände nach § 13 Abs. 1 Nr. 2 ErbStG, Steuerwert.</param>
        public void AddSchStAndGgst1312ToHash(decimal sonstigeGegenst1312Sw)
        {
            // This is the 1312 counterpart: a separate marker and value key, with the same
            // positive-only marker rule.
            if ((sonstigeGegenst1312Sw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SONSTIGEGEGENST1312SW", "$$SCH_SONSTIGEGEGENST1312SW");
            }
            this.AddToHash("SonstigeGegenst1312Sw", sonstigeGegenst1312Sw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="rechteSw">Steuerwert der Rechte.</param>
        public void AddSchStRechteToHash(decimal rechteSw)
        {
            // RechteSw is always written. TXT_SCH_RECHTESW appears only for a positive amount.
            if ((rechteSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_RECHTESW", "$$SCH_RECHTESW");
            }
            this.AddToHash("RechteSw", rechteSw);
        }

        /// <summary>
        /// Methode zum Ausfüllen des Hash
        /// </summary>
        /// <param name="zuwendung"></param>
        public void AddZuwendungToHash(decimal zuwendung)
        {
            // Zuwendung is stored before the test, so it exists for any value. The underline
            // marker follows only for a positive sum: 0 gives Zuwendung "0" and no
            // TXT_SCH_ZUWENDUNGSUMMENSTRICH.
            this.AddToHash("Zuwendung", zuwendung);

            if ((zuwendung) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ZUWENDUNGSUMMENSTRICH", "$$SCH_ZuwendungSummenstrich");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="gesamtwertVermSw">Gesamtwert des Vermögens, Steuerwert.</param>
        /// <param name="begVermRw">Begünstigtes Vermögen, Reinwert.</param>
        /// <param name="uebertragDritte">Auf Dritte übertragenes begünstigtes Vermögen.</param>
        /// <param name="begVermRwNachAbzugUebertragDritte">Begünstigtes Vermögen, Reinwert, nach Abzug der Übertragung auf Dritte.</param>
        /// <param name="vermietetesGrundvermoegenInlUndEuewr">Vermietetes Grundvermögen im Inland und in der EU/im EWR.</param>
        /// <param name="uebertragDritte13D">Auf Dritte übertragenes nach § 13d ErbStG begünstigtes Vermögen.</param>
        /// <param name="vermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte">Vermietetes Grundvermögen im Inland und in der EU/im EWR nach Abzug der Übertragung auf Dritte.</param>
        public void AddSchStGesamtwertDerZuwendungToHash(decimal gesamtwertVermSw, decimal begVermRw, decimal uebertragDritte, decimal begVermRwNachAbzugUebertragDritte, decimal vermietetesGrundvermoegenInlUndEuewr, decimal uebertragDritte13D, decimal vermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte)
        {
            Guard.ArgumentNotNull(gesamtwertVermSw, "gesamtwertVermSw");
            // The marker and all six figures are written without any amount test, so the before-
            // and after-transfer pairs are present even when zero. The method stores the
            // after-transfer values as given. For example, begVermRw 500 with uebertragDritte 100
            // is not reduced here; the 400 must arrive in the fourth argument.
            this.AddToHash("TXT_SCH_GESAMTWERTZUWENDUNG", "$$SCH_GESAMTWERTZUWENDUNG");
            this.AddToHash("BegVermRW", begVermRw);
            this.AddToHash("UebertragDritte", uebertragDritte);
            this.AddToHash("BegVermRWNachAbzugUebertragDritte", begVermRwNachAbzugUebertragDritte);
            this.AddToHash("VermietetesGrundvermoegenInlUndEWREU", vermietetesGrundvermoegenInlUndEuewr);
            this.AddToHash("UebertragDritte13d", uebertragDritte13D);
            this.AddToHash("VermietetesGrundvermoegenInlUndEWREUNachAbzugUebertragDritte", vermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        public void AddSchStVerwaltVermKeineAngabeToHash()
        {
            // The two vorerwerb keys are written with empty strings, which occupies them. A later
            // SteuerwertVorerwerbToHash with a positive amount, or any AddSchStVorerwerbeToHash,
            // would then throw on the duplicate key. Callers use this method instead of those, not
            // in addition to them.
            this.AddToHash("TXT_SCH_KA_VORHANDEN", "$$Sch_KA_Vorhanden");
            this.AddToHash("TXT_SCH_STEUERWERTVORERWERB", "");
            this.AddToHash("TXT_SCH_STEUERVORERWERBTATS", "");
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        public void AddSchStBerechnungDesWertsDerAbzugsfVerbindlichkGegenleistungenUndAuflagenToHash()
        {
            // The title marker is written with no condition, so a second call on the same instance
            // throws.
            this.AddToHash("TXT_SCH_TITEL_BERECHNUNG_DES_WERTS_DER_ABZUGSF_VERBINDLICHK_GEGENLEISTUNGEN_UND_AUFLAGEN", "$$Sch_Titel_Berechnung_des_Werts_der_abzugsf_Verbindlichk_Gegenleistungen_und_Auflagen");
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="unbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw">Unbeschränkt abzugsfähige Verbindlichkeiten und Auflagen, Steuerwert.</param>
        public void AddSchStUnbeschrAbziehbareVerbindlichkUndNutzungenSoweitSieDemVermoegenUnmittelbarZugeordnetWurdenToHash(decimal unbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw)
        {
            // Only a title marker is written here; the sum itself is stored by
            // SummeUnbeschrAbziehbVerbindlichkeitenNutzungsUndDuldungsauflagenSwToHash under its
            // own key. A zero or negative sum leaves the title out.
            if ((unbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_TITEL_UNBESCHR_ABZIEHBARE_VERBINDLICHK_UND_NUTZUNGEN_SOWEIT_SIE_DEM_VERMOEGEN_UNMITTELBAR_ZUGEORDNET_WURDEN", "$$Sch_Titel_Unbeschr_Abziehbare_Verbindlichk_und_Nutzungen_soweit_sie_dem_Vermoegen_unmittelbar_zugeordnet_wurden");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        public void WertDerNachPara10Abs6AbzugsfVerbindlichkeitenGegenlEtcToHash()
        {
            // The marker is unconditional. A separate key with the suffix _2 is written by
            // AddSchStBerechnungWertDesErwerbsToHash, so the two never clash.
            this.AddToHash("TXT_SCH_WERT_DER_NACH_PARA10_ABS6_ABZUGSF_VERBINDLICHKEITEN_GEGENL_ETC", "$$SCH_WERT_DER_NACH_PARA10_ABS6_ABZUGSF_VERBINDLICHKEITEN_GEGENL_ETC");
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw">Nach § 10 Abs. 6 S. 5 ErbStG zu 90 % abzugsfähige Verbindlichkeiten und Auflagen, Steuerwert.</param>
        /// <param name="summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw">Summe der abzugsfähigen Verbindlichkeiten und Auflagen nach § 10 Abs. 6 S. 5 ErbStG, Steuerwert.</param>
        /// <param name="faktor13DSchuldabzug">Faktor für den Schuldenabzug nach § 13d ErbStG.</param>
        /// <param name="nichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw">Nach § 10 Abs. 6 S. 5 ErbStG zu 10 % nicht abzugsfähige Verbindlichkeiten und Auflagen, Steuerwert.</param>
        public void SchuldAbzugsfaehigeVerbindlichkeitenUndAuflagenNachPara10Abs6S5ToHash(decimal abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw, decimal summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw, decimal faktor13DSchuldabzug, decimal nichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw)
        {
            // All five entries depend on the first argument alone. With the 90-percent amount at
            // zero, nothing is written even if the sum, the factor or the 10-percent amount are
            // positive. The factor is stored in the same culture-dependent text form as the
            // amounts: 0.5m becomes "0.5" or "0,5".
            if ((abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_UND_AUFLAGEN_NACH_PARA10_ABS6_S5", "$$SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_UND_AUFLAGEN_NACH_PARA10_ABS6_S5");
                this.AddToHash("AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw", abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw);
                this.AddToHash("SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw", summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw);
                this.AddToHash("SFAKTOR13DSCHULDABZUG", faktor13DSchuldabzug);
                this.AddToHash("NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw", nichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw);

            }


        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw">Nach § 10 Abs. 6 S. 5 ErbStG zu 90 % abzugsfähige Verbindlichkeiten und Auflagen, Steuerwert.</param>
        public void TitelBeschrAbziehbareVerbindlichkNutzungsUndDuldungsauflagenEtc13DToHash(decimal abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw)
        {
            // This is gated by the same 90-percent amount as the previous writer but adds only a
            // title marker. It is a separate call, so a caller can show the title without the
            // detail figures or the other way round.
            if ((abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_TITEL_BESCHR_ABZIEHBARE_VERBINDLICHK_NUTZUNGS_UND_DULDUNGSAUFLAGEN_ETC_13D", "$$SCH_TITEL_BESCHR_ABZIEHBARE_VERBINDLICHK_NUTZUNGS_UND_DULDUNGSAUFLAGEN_ETC_13D");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="isUebertragDritte13Ab">Ob nach §§ 13a, 13b ErbStG begünstigtes Vermögen auf Dritte übertragen wird.</param>
        /// <param name="summeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw">Summe der abzugsfähigen Verbindlichkeiten, Gegenleistungen und Auflagen, Steuerwert.</param>
        /// <param name="verhaeltnisVorUndNach13A">Verhältnis des Vermögens vor und nach § 13a ErbStG.</param>
        /// <param name="isUebertragDritte13D">Ob nach § 13d ErbStG begünstigtes Vermögen auf Dritte übertragen wird.</param>
        /// <param name="quotientSchuldenabzug13D">Quotient für den Schuldenabzug nach § 13d ErbStG.</param>
        public void Hinweis5ToHash(bool isUebertragDritte13Ab, decimal summeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw, decimal verhaeltnisVorUndNach13A, bool isUebertragDritte13D, decimal quotientSchuldenabzug13D)
        {
            // The note appears when either relief path has third-party transfers, a positive debt
            // sum and a ratio other than exactly one. Trace: isUebertragDritte13Ab true, sum 1000
            // and verhaeltnis 0.8 write the note. With verhaeltnis 1.00 the first group fails and
            // the outcome depends on the 13D group. Decimal equality ignores scale, so 1.00m
            // counts as one.
            if (((isUebertragDritte13Ab == true) && (summeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw > decimal.Zero) && (verhaeltnisVorUndNach13A != decimal.One)) || ((isUebertragDritte13D == true) && (summeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw > decimal.Zero) && (quotientSchuldenabzug13D != decimal.One)))
            {
                this.AddToHash("TXT_SCH_HINWEIS5", "$$SCHST_Hinweis_SchStHinweis_TxtBSt5");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsfWertDerSonstigenLastenSw">Abzugsfähiger Wert der sonstigen Lasten, Steuerwert.</param>
        /// <param name="abzugsfWertDerSonstigenLastenAnteil13ASw">Abzugsfähiger Wert der sonstigen Lasten, Anteil des nach § 13a ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="abzugsfWertDerSonstigenLastenAnteil13DSw">Abzugsfähiger Wert der sonstigen Lasten, Anteil des nach § 13d ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="abzugsfWertDerSonstigenLastenNiBegVermSw">Abzugsfähiger Wert der sonstigen Lasten, Anteil des nicht begünstigten Vermögens, Steuerwert.</param>
        public void AbzugsfWertDerSonstigenLastenSwToHash(decimal abzugsfWertDerSonstigenLastenSw, decimal abzugsfWertDerSonstigenLastenAnteil13ASw, decimal abzugsfWertDerSonstigenLastenAnteil13DSw, decimal abzugsfWertDerSonstigenLastenNiBegVermSw)
        {
            // Only the total is written outside the gate; the three shares need a positive total.
            // With a total of 0 the table has AbzugsfWertDerSonstigenLastenSw "0" but no share
            // keys, even if a share argument is nonzero.
            if ((abzugsfWertDerSonstigenLastenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_SONSTIGEN_LASTEN", "$$SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_SONSTIGEN_LASTEN");
                this.AddToHash("AbzugsfWertDerSonstigenLastenAnteil13ASw", abzugsfWertDerSonstigenLastenAnteil13ASw);
                this.AddToHash("AbzugsfWertDerSonstigenLastenAnteil13DSw", abzugsfWertDerSonstigenLastenAnteil13DSw);
                this.AddToHash("AbzugsfWertDerSonstigenLastenNiBegVermSw", abzugsfWertDerSonstigenLastenNiBegVermSw);
            }
            this.AddToHash("AbzugsfWertDerSonstigenLastenSw", abzugsfWertDerSonstigenLastenSw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsfWertDerSonstigenSchuldenSw">Abzugsfähiger Wert der sonstigen Schulden, Steuerwert.</param>
        /// <param name="abzugsfWertDerSonstigenSchuldenAnteil13ASw">Abzugsfähiger Wert der sonstigen Schulden, Anteil des nach § 13a ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="abzugsfWertDerSonstigenSchuldenAnteil13DSw">Abzugsfähiger Wert der sonstigen Schulden, Anteil des nach § 13d ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="abzugsfWertDerSonstigenSchuldenNiBegVermSw">Abzugsfähiger Wert der sonstigen Schulden, Anteil des nicht begünstigten Vermögens, Steuerwert.</param>
        public void AbzugsfWertDerSonstigenSchuldenSwToHash(decimal abzugsfWertDerSonstigenSchuldenSw, decimal abzugsfWertDerSonstigenSchuldenAnteil13ASw, decimal abzugsfWertDerSonstigenSchuldenAnteil13DSw, decimal abzugsfWertDerSonstigenSchuldenNiBegVermSw)
        {
            // Unlike the Lasten writer, the total itself is inside the gate here. For zero or less
            // none of the five keys exists, and a lookup of AbzugsfWertDerSonstigenSchuldenSw
            // returns null.
            if ((abzugsfWertDerSonstigenSchuldenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_SONSTIGEN_SCHULDEN", "$$SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_SONSTIGEN_SCHULDEN");
                this.AddToHash("AbzugsfWertDerSonstigenSchuldenSw", abzugsfWertDerSonstigenSchuldenSw);
                this.AddToHash("AbzugsfWertDerSonstigenSchuldenAnteil13ASw", abzugsfWertDerSonstigenSchuldenAnteil13ASw);
                this.AddToHash("AbzugsfWertDerSonstigenSchuldenAnteil13DSw", abzugsfWertDerSonstigenSchuldenAnteil13DSw);
                this.AddToHash("AbzugsfWertDerSonstigenSchuldenNiBegVermSw", abzugsfWertDerSonstigenSchuldenNiBegVermSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsfWertDerWiederkehrendenLeistungenSw">Abzugsfähiger Wert der wiederkehrenden Leistungen, Steuerwert.</param>
        /// <param name="abzugsfWertDerWiederkehrendenLeistungenAnteil13ASw">Abzugsfähiger Wert der wiederkehrenden Leistungen, Anteil des nach § 13a ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="abzugsfWertDerWiederkehrendenLeistungenAnteil13DSw">Abzugsfähiger Wert der wiederkehrenden Leistungen, Anteil des nach § 13d ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="abzugsfWertDerWiederkehrendenLeistungenNiBegVermSw">Abzugsfähiger Wert der wiederkehrenden Leistungen, Anteil des nicht begünstigten Vermögens, Steuerwert.</param>
        public void AbzugsfWertDerWiederkehrendenLeistungenSwToHash(decimal abzugsfWertDerWiederkehrendenLeistungenSw, decimal abzugsfWertDerWiederkehrendenLeistungenAnteil13ASw, decimal abzugsfWertDerWiederkehrendenLeistungenAnteil13DSw, decimal abzugsfWertDerWiederkehrendenLeistungenNiBegVermSw)
        {
            // The total and its three shares are stored together with the marker, and only for a
            // positive total. Shares passed with a zero total are dropped.
            if ((abzugsfWertDerWiederkehrendenLeistungenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_VERPFLICHTUNGEN_AUS_WIEDERKEHRENDEN_LEISTUNGEN", "$$SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_VERPFLICHTUNGEN_AUS_WIEDERKEHRENDEN_LEISTUNGEN");
                this.AddToHash("AbzugsfWertDerWiederkehrendenLeistungenSw", abzugsfWertDerWiederkehrendenLeistungenSw);
                this.AddToHash("AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw", abzugsfWertDerWiederkehrendenLeistungenAnteil13ASw);
                this.AddToHash("AbzugsfWertDerWiederkehrendenLeistungenAnteil13DSw", abzugsfWertDerWiederkehrendenLeistungenAnteil13DSw);
                this.AddToHash("AbzugsfWertDerWiederkehrendenLeistungenNiBegVermSw", abzugsfWertDerWiederkehrendenLeistungenNiBegVermSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsfWertDerGegenleistungenUndVerbindlichkeitenSw">Abzugsfähiger Wert der Gegenleistungen und Verbindlichkeiten, Steuerwert.</param>
        /// <param name="abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw">Abzugsfähiger Wert der Gegenleistungen und Verbindlichkeiten, Anteil des nach § 13a ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw">Abzugsfähiger Wert der Gegenleistungen und Verbindlichkeiten, Anteil des nach § 13d ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="abzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw">Abzugsfähiger Wert der Gegenleistungen und Verbindlichkeiten, Anteil des nicht begünstigten Vermögens, Steuerwert.</param>
        public void AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSwToHash(decimal abzugsfWertDerGegenleistungenUndVerbindlichkeitenSw, decimal abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw, decimal abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw, decimal abzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw)
        {
            // This follows the same all-or-nothing rule as the Schulden and Leistungen writers.
            // The 13A, 13D and NiBegVerm shares appear only alongside a positive total.
            if ((abzugsfWertDerGegenleistungenUndVerbindlichkeitenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_GEGENLEISTUNGEN_UND_VERBINDLICHKEITEN", "$$SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_GEGENLEISTUNGEN_UND_VERBINDLICHKEITEN");
                this.AddToHash("AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSw", abzugsfWertDerGegenleistungenUndVerbindlichkeitenSw);
                this.AddToHash("AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw", abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw);
                this.AddToHash("AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw", abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw);
                this.AddToHash("AbzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw", abzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw">Summe der abzugsfähigen Verbindlichkeiten, Gegenleistungen und Auflagen, Steuerwert.</param>
        public void SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSwToHash(decimal summeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw)
        {

            // Two titles, a note marker and the sum appear together or not at all. A sum of 0
            // leaves all four keys absent, so nothing in the table hints at the section.
            if ((summeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw) > decimal.Zero)
            { 
 
            this.AddToHash("TXT_SCH_TITEL_UNBESCHR_BESCHR_ABZIEHBARE_GEGENLEISTUNGEN_VERBINDLICHK_ETC", "$$SCH_TITEL_UNBESCHR_BESCHR_ABZIEHBARE_GEGENLEISTUNGEN_VERBINDLICHK_ETC");
            this.AddToHash("TXT_SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_GEGENLEISTUNGEN_UND_AUFLAGEN", "$$SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_GEGENLEISTUNGEN_UND_AUFLAGEN");
            this.AddToHash("TXT_SCH_HINWEIS_FUER_ABZUGSFAEHIGE_VERBINDLICHKEITEN_GEGENLEISTUNGEN_UND_AUFLAGEN", "$$SCH_HINWEIS_FUER_ABZUGSFAEHIGE_VERBINDLICHKEITEN_GEGENLEISTUNGEN_UND_AUFLAGEN");
            this.AddToHash("SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw", summeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw);
            }
          

        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw">Summe der abzugsfähigen Verbindlichkeiten und Auflagen nach § 10 Abs. 6 S. 5 ErbStG, Steuerwert.</param>
        /// <param name="quotientSchuldenabzug13d">Quotient für den Schuldenabzug nach § 13d ErbStG.</param>
        public void Hinweis4ToHash(decimal summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw, decimal quotientSchuldenabzug13d)
        {
            // This fires only when the sum is positive and the quotient is exactly one.
            // Hinweis2ToHash needs a quotient other than one, so for one quotient at most one of
            // the two notes is written. Example: sum 500 with quotient 1 writes TXT_SCH_HINWEIS4;
            // with quotient 0.9 it does not.
            if ((summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw > decimal.Zero) && (quotientSchuldenabzug13d == 1))
            {
                this.AddToHash("TXT_SCH_HINWEIS4", "$$SCHST_Hinweis_SchStHinweis_TxtBSt4");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="isUebertragDritte13D">Ob nach § 13d ErbStG begünstigtes Vermögen auf Dritte übertragen wird.</param>
        /// <param name="summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw">Summe der abzugsfähigen Verbindlichkeiten und Auflagen nach § 10 Abs. 6 S. 5 ErbStG, Steuerwert.</param>
        /// <param name="quotientSchuldenabzug13D">Quotient für den Schuldenabzug nach § 13d ErbStG.</param>
        public void Hinweis2ToHash(bool isUebertragDritte13D, decimal summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw, decimal quotientSchuldenabzug13D)
        {
            // All three conditions must hold: the 13D transfer flag, a positive S5 sum, and a
            // quotient other than one. For example, flag true, sum 200 and quotient 0.75 write
            // TXT_SCH_HINWEIS2; a false flag suppresses it whatever the numbers.
            if ((isUebertragDritte13D == true) && (summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw > decimal.Zero) && (quotientSchuldenabzug13D != decimal.One))
            {
                this.AddToHash("TXT_SCH_HINWEIS2", "$$SCHST_Hinweis_SchStHinweis_TxtBSt2");
            }

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13DNutzungsUndDuldungsauflagenSw">Nutzungs- und Duldungsauflagen als Schulden des nach § 13d ErbStG begünstigten Vermögens, Steuerwert.</param>
        public void SchuldBeg13DNutzungsUndDuldungsauflagenSwToHash(decimal schuldBeg13DNutzungsUndDuldungsauflagenSw)
        {
            // The marker and the amount come together, only for a positive value.
            if ((schuldBeg13DNutzungsUndDuldungsauflagenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_BEG13DNUTZUNGS_UND_DULDUNGSAUFLAGENSW", "$$SCH_SCHULD_BEG13DNUTZUNGS_UND_DULDUNGSAUFLAGENSW");
                this.AddToHash("SchuldBeg13DNutzungsUndDuldungsauflagenSw", schuldBeg13DNutzungsUndDuldungsauflagenSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13DEuewrGrundSw">Dem nach § 13d ErbStG begünstigten Vermögen zuzuordnende Schulden bei Grundvermögen (EU/EWR), Steuerwert.</param>
        public void SchuldBeg13DEuewrGrundSwToHash(decimal schuldBeg13DEuewrGrundSw)
        {
            // This follows the same all-or-nothing rule, with the amount under
            // SchuldBeg13DEuewrGrundSw.
            if ((schuldBeg13DEuewrGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_BEG13DEWREUGRUNDSW", "$$SCH_SCHULD_BEG13DEWREUGRUNDSW");
                this.AddToHash("SchuldBeg13DEuewrGrundSw", schuldBeg13DEuewrGrundSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13DInlGrundSw">Dem nach § 13d ErbStG begünstigten Vermögen zuzuordnende Schulden bei Grundvermögen (Inland), Steuerwert.</param>
        public void SchuldBeg13DInlGrundSwToHash(decimal schuldBeg13DInlGrundSw)
        {
            // The domestic 13D land debt has the same gate: both entries, or none for zero or
            // less.
            if ((schuldBeg13DInlGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_BEG13DINLGRUNDSW", "$$SCH_SCHULD_BEG13DINLGRUNDSW");
                this.AddToHash("SchuldBeg13DInlGrundSw", schuldBeg13DInlGrundSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw">Summe der abzugsfähigen Verbindlichkeiten und Auflagen nach § 10 Abs. 6 S. 4 ErbStG, Steuerwert.</param>
        /// <param name="verhaeltnisVorUndNach13a">Verhältnis des Vermögens vor und nach § 13a ErbStG.</param>
        public void Hinweis3ToHash(decimal summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw, decimal verhaeltnisVorUndNach13a)
        {
            // This complements Hinweis1ToHash. Here the ratio must equal one exactly, while
            // Hinweis1 needs it to differ, so for one ratio value at most one of the two notes
            // appears. Example: sum 300 with ratio 1.0 writes TXT_SCH_HINWEIS3.
            if ((summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw > decimal.Zero) && (verhaeltnisVorUndNach13a == decimal.One))
            {
                this.AddToHash("TXT_SCH_HINWEIS3", "$$SCHST_Hinweis_SchStHinweis_TxtBSt3");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="isUebertragDritte13Ab">Ob nach §§ 13a, 13b ErbStG begünstigtes Vermögen auf Dritte übertragen wird.</param>
        /// <param name="summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw">Summe der abzugsfähigen Verbindlichkeiten und Auflagen nach § 10 Abs. 6 S. 4 ErbStG, Steuerwert.</param>
        /// <param name="verhaeltnisVorUndNach13A">Verhältnis des Vermögens vor und nach § 13a ErbStG.</param>
        public void Hinweis1ToHash(bool isUebertragDritte13Ab, decimal summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw, decimal verhaeltnisVorUndNach13A)
        {
            // This needs the 13a/b transfer flag, a positive S4 sum and a ratio other than one.
            // For example, a ratio of 0.6 with the flag set and a sum of 300 writes
            // TXT_SCH_HINWEIS1.
            if ((isUebertragDritte13Ab == true) && (summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw > decimal.Zero) && (verhaeltnisVorUndNach13A != decimal.One))
            {
                this.AddToHash("TXT_SCH_HINWEIS1", "$$SCHST_Hinweis_SchStHinweis_TxtBSt1");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw">Summe der abzugsfähigen Verbindlichkeiten und Auflagen nach § 10 Abs. 6 S. 4 ErbStG, Steuerwert.</param>
        /// <param name="nichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw">Nach § 10 Abs. 6 S. 4 ErbStG nicht abzugsfähige Verbindlichkeiten und Auflagen, Steuerwert.</param>
        /// <param name="abzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw">Nach § 10 Abs. 6 S. 4 ErbStG abzugsfähige Verbindlichkeiten und Auflagen, Steuerwert.</param>
        public void SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4SwToHash(decimal summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw, decimal nichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw, decimal abzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw)
        {
            // The S4 sum decides everything: the marker, the sum, and the split into
            // non-deductible and deductible parts are written only for a positive sum.
            if ((summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_UND_AUFLAGEN_NACH_PARA10_ABS6_S4", "$$SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_UND_AUFLAGEN_NACH_PARA10_ABS6_S4");
                this.AddToHash("SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw", summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw);
                this.AddToHash("NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw", nichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw);
                this.AddToHash("AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw", abzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw);
            }

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13ANutzungsUndDuldungsauflagenSw">Nutzungs- und Duldungsauflagen als Schulden des nach § 13a ErbStG begünstigten Vermögens, Steuerwert.</param>
        /// <param name="schuldBeg13ALufNutzungsUndDuldungsauflagenSw">Nutzungs- und Duldungsauflagen als Schulden des nach § 13a ErbStG begünstigten Vermögens beim land- und forstwirtschaftlichen Vermögen, Steuerwert.</param>
        /// <param name="schuldBeg13ABvNutzungsUndDuldungsauflagenSw">Nutzungs- und Duldungsauflagen als Schulden des nach § 13a ErbStG begünstigten Vermögens beim Betriebsvermögen, Steuerwert.</param>
        /// <param name="schuldBeg13AAntNutzungsUndDuldungsauflagenSw">Nutzungs- und Duldungsauflagen als Schulden des nach § 13a ErbStG begünstigten Vermögens bei Anteilen an Kapitalgesellschaften, Steuerwert.</param>
        public void SchuldBeg13ANutzungsUndDuldungsauflagenSwToHash(decimal schuldBeg13ANutzungsUndDuldungsauflagenSw, decimal schuldBeg13ALufNutzungsUndDuldungsauflagenSw, decimal schuldBeg13ABvNutzungsUndDuldungsauflagenSw, decimal schuldBeg13AAntNutzungsUndDuldungsauflagenSw)
        {
            // The Luf, Bv and Ant parts follow the total's gate. They are stored only when the
            // total is positive, so a positive part with a zero total is lost.
            if ((schuldBeg13ANutzungsUndDuldungsauflagenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_BEG13A_NUTZUNGS_UND_DULDUNGSAUFLAGENSW", "$$SCH_SCHULD_BEG13A_NUTZUNGS_UND_DULDUNGSAUFLAGENSW");
                this.AddToHash("SchuldBeg13ANutzungsUndDuldungsauflagenSw", schuldBeg13ANutzungsUndDuldungsauflagenSw);
                this.AddToHash("SchuldBeg13ALufNutzungsUndDuldungsauflagenSw", schuldBeg13ALufNutzungsUndDuldungsauflagenSw);
                this.AddToHash("SchuldBeg13ABvNutzungsUndDuldungsauflagenSw", schuldBeg13ABvNutzungsUndDuldungsauflagenSw);
                this.AddToHash("SchuldBeg13AAntNutzungsUndDuldungsauflagenSw", schuldBeg13AAntNutzungsUndDuldungsauflagenSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13AEuewrNiNoAntSw">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        /// <param name="schuldBeg13AEuewrNiNoAntSwBer">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert beim Optionsantrag auf 100 % ohne D-Klausel.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        public void SchuldBeg13aEWREUNiNoAntSWToHash(decimal schuldBeg13AEuewrNiNoAntSw, decimal schuldBeg13AEuewrNiNoAntSwBer, bool isOptionsantrag13a100Prozent)
        {
            // The option flag selects which of the two amounts both decides the entry and is
            // stored, under the single key SchuldBeg13aEuewrNiNoAntSw. Example: plain amount 0 and
            // Ber amount 300 with the flag true write the marker and "300"; with the flag false
            // nothing is written. The amount not selected is never stored.
            if (isOptionsantrag13a100Prozent == false)
            {
                if (schuldBeg13AEuewrNiNoAntSw > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_SCHULD_BEG13AEWREUNINOANTSW", "$$SCH_SCHULD_BEG13AEWREUNINOANTSW");
                    this.AddToHash("SchuldBeg13aEuewrNiNoAntSw", schuldBeg13AEuewrNiNoAntSw);
                }
            }
            else
            {
                if (schuldBeg13AEuewrNiNoAntSwBer > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_SCHULD_BEG13AEWREUNINOANTSW", "$$SCH_SCHULD_BEG13AEWREUNINOANTSW");
                    this.AddToHash("SchuldBeg13aEuewrNiNoAntSw", schuldBeg13AEuewrNiNoAntSwBer);
                }
            }
            
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13aEuewrNoAntSw">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        /// <param name="schuldBeg13aEuewrNoAntSwBer">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert beim Optionsantrag auf 100 % ohne D-Klausel.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        public void SchuldBeg13aEuewrNoAntSwToHash(decimal schuldBeg13aEuewrNoAntSw, decimal schuldBeg13aEuewrNoAntSwBer, bool isOptionsantrag13a100Prozent)
        {
            // Flag false uses schuldBeg13aEuewrNoAntSw and flag true uses the Ber amount. Either
            // way, the same marker and value key are written only when the chosen amount is
            // positive.
            if (isOptionsantrag13a100Prozent == false)
            {
                if ((schuldBeg13aEuewrNoAntSw) > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_SCHULD_BEG13AEWREUNOANTSW", "$$SCH_Schuld_Beg13aEWREUNoAntSw");
                    this.AddToHash("SchuldBeg13aEuewrNoAntSw", schuldBeg13aEuewrNoAntSw);
                }
            }
            else
            {
                if ((schuldBeg13aEuewrNoAntSwBer) > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_SCHULD_BEG13AEWREUNOANTSW", "$$SCH_Schuld_Beg13aEWREUNoAntSw");
                    this.AddToHash("SchuldBeg13aEuewrNoAntSw", schuldBeg13aEuewrNoAntSwBer);
                }
            }
            
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13AInlNiNoAntSw">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="schuldBeg13AInlNiNoAntSwBer">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert beim Optionsantrag auf 100 % ohne D-Klausel.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        public void SchuldBeg13aInlNiNoAntSWToHash(decimal schuldBeg13AInlNiNoAntSw, decimal schuldBeg13AInlNiNoAntSwBer, bool isOptionsantrag13a100Prozent)
        {
            // The choice is the same as in the Euewr variants, for the domestic NiNoAnt debts. For
            // example, a plain amount of 150 with the flag false stores "150" under
            // SchuldBeg13aInlNiNoAntSw, and the Ber argument is ignored.
            if (isOptionsantrag13a100Prozent == false)
            {
                if (schuldBeg13AInlNiNoAntSw > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_SCHULD_BEG13AINLNINOANTSW", "$$SCH_SCHULD_BEG13AINLNINOANTSW");
                    this.AddToHash("SchuldBeg13aInlNiNoAntSw", schuldBeg13AInlNiNoAntSw);
                }
            }
            else
            {
                if (schuldBeg13AInlNiNoAntSwBer > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_SCHULD_BEG13AINLNINOANTSW", "$$SCH_SCHULD_BEG13AINLNINOANTSW");
                    this.AddToHash("SchuldBeg13aInlNiNoAntSw", schuldBeg13AInlNiNoAntSwBer);
                }
            }
            

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13aInlNoAntSw">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="schuldBeg13aInlNoAntSwBer">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert beim Optionsantrag auf 100 % ohne D-Klausel.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        public void SchuldBeg13aInlNoAntSwToHash(decimal schuldBeg13aInlNoAntSw, decimal schuldBeg13aInlNoAntSwBer, bool isOptionsantrag13a100Prozent)
        {
            // This is the domestic NoAnt counterpart. The flag picks the source amount, and only a
            // positive chosen amount produces both entries.
            if (isOptionsantrag13a100Prozent == false)
            {
                if (schuldBeg13aInlNoAntSw > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_SCHULD_BEG13AINLNOANTSW", "$$SCH_Schuld_Beg13aInlNoAntSw");
                    this.AddToHash("SchuldBeg13aInlNoAntSw", schuldBeg13aInlNoAntSw);
                }
            }
            else
            {
                if (schuldBeg13aInlNoAntSwBer > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_SCHULD_BEG13AINLNOANTSW", "$$SCH_Schuld_Beg13aInlNoAntSw");
                    this.AddToHash("SchuldBeg13aInlNoAntSw", schuldBeg13aInlNoAntSwBer);
                }
            }
            

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13AEuewrGrundSw">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei Grundvermögen (EU/EWR), Steuerwert.</param>
        public void SchuldBeg13AEuewrGrundSwToHash(decimal schuldBeg13AEuewrGrundSw)
        {
            // Marker and amount are written together for a positive value; zero or less writes
            // nothing.
            if ((schuldBeg13AEuewrGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_BEG13AEWREUGRUNDSW", "$$SCH_SCHULD_BEG13AEWREUGRUNDSW");
                this.AddToHash("SchuldBeg13aEuewrGrundSw", schuldBeg13AEuewrGrundSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldBeg13AInlGrundSw">Dem nach § 13a ErbStG begünstigten Vermögen zuzuordnende Schulden bei Grundvermögen (Inland), Steuerwert.</param>
        public void SchuldBeg13AInlGrundSwToHash(decimal schuldBeg13AInlGrundSw)
        {
            // This follows the same rule for domestic land, with the value key spelt
            // SchuldBeg13aInlGrundSw with a lower-case a.
            if ((schuldBeg13AInlGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_BEG13AINLGRUNDSW", "$$SCH_SCHULD_BEG13AINLGRUNDSW");
                this.AddToHash("SchuldBeg13aInlGrundSw", schuldBeg13AInlGrundSw);
            }

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw">Summe der abzugsfähigen Verbindlichkeiten und Auflagen nach § 10 Abs. 6 S. 4 ErbStG, Steuerwert.</param>
        public void BeschrAbziehbareVerbindlichkNutzungsUndDuldungsauflagenEtc13AToHash(decimal summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw)
        {
            // Only a title marker is written. It is gated by the same S4 sum as
            // SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4SwToHash, so passing the same
            // value to both keeps the title and its figures in step.
            if ((summeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_TITEL_BESCHR_ABZIEHBARE_VERBINDLICHK_NUTZUNGS_UND_DULDUNGSAUFLAGEN_ETC_13A", "$$SCH_TITEL_BESCHR_ABZIEHBARE_VERBINDLICHK_NUTZUNGS_UND_DULDUNGSAUFLAGEN_ETC_13A");
            }



        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeUnbeschrAbziehbVerbindlichkeitenUndAuflagenSw">Summe der unbeschränkt abziehbaren Verbindlichkeiten und Auflagen, Steuerwert.</param>
        public void SummeUnbeschrAbziehbVerbindlichkeitenNutzungsUndDuldungsauflagenSwToHash(decimal summeUnbeschrAbziehbVerbindlichkeitenUndAuflagenSw)
        {
            // The sum is stored under UnbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw, not
            // under a Summe... key, and only when it is positive.
            if ((summeUnbeschrAbziehbVerbindlichkeitenUndAuflagenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SUMME_UNBESCHR_ABZUGSF_VERBINDLICHKEITEN_UND_AUFLAGEN_SW", "$$SCH_SUMME_UNBESCHR_ABZUGSF_VERBINDLICHKEITEN_UND_AUFLAGEN_SW");
                this.AddToHash("UnbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw", summeUnbeschrAbziehbVerbindlichkeitenUndAuflagenSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldNiBegNutzungsUndDuldungsauflagenSw">Nutzungs- und Duldungsauflagen als Schulden des nicht begünstigten Vermögens, Steuerwert.</param>
        public void SchuldNiBegNutzungsUndDuldungsauflagenSwToHash(decimal schuldNiBegNutzungsUndDuldungsauflagenSw)
        {
            // Both entries exist only for a positive amount.
            if ((schuldNiBegNutzungsUndDuldungsauflagenSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULD_NI_BEG_NUTZUNGS_UND_DULDUNGSAUFLAGENSW", "$$SCH_SCHULD_NI_BEG_NUTZUNGS_UND_DULDUNGSAUFLAGENSW");
                this.AddToHash("SchuldNiBegNutzungsUndDuldungsauflagenSw", schuldNiBegNutzungsUndDuldungsauflagenSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldSonstigeGegenst1312Sw">Schulden der sonstigen Gegenstände nach § 13 Abs. 1 Nr. 2 ErbStG, Steuerwert.</param>
        public void SchuldSonstigeGegenst1312SwToHash(decimal schuldSonstigeGegenst1312Sw)
        {
            // The 1312 debt writer: marker and value appear together, for a positive amount only.
            if ((schuldSonstigeGegenst1312Sw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULDSONSTIGEGEGENST1312SW", "$$SCH_SCHULDSONSTIGEGEGENST1312SW");
                this.AddToHash("SchuldSonstigeGegenst1312Sw", schuldSonstigeGegenst1312Sw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldSonstigeGegenst1311Sw">Schulden der sonstigen Gegenstände nach § 13 Abs. 1 Nr. 1 ErbStG, Steuerwert.</param>
        public void SchuldSonstigeGegenst1311SwToHash(decimal schuldSonstigeGegenst1311Sw)
        {
            // This is the 1311 counterpart, with separate keys, so both debt writers can run on
            // one instance.
            if ((schuldSonstigeGegenst1311Sw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULDSONSTIGEGEGENST1311SW", "$$SCH_SCHULDSONSTIGEGEGENST1311SW");
                this.AddToHash("SchuldSonstigeGegenst1311Sw", schuldSonstigeGegenst1311Sw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldNiBegAuslNoAntSw">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (Ausland), Steuerwert.</param>
        public void SchuldNiBegAuslNoAntSWToHash(decimal schuldNiBegAuslNoAntSw)
        {
            // A zero or negative foreign NoAnt debt leaves both keys absent.
            if ((schuldNiBegAuslNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULDNIBEGAUSLNOANTSW", "$$SCH_SCHULDNIBEGAUSLNOANTSW");
                this.AddToHash("SchuldNiBegAuslNoAntSw", schuldNiBegAuslNoAntSw);
            }


        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegEWREUNoAntSw">Summe der nicht begünstigten Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        public void SummeSchuldNiBegEWREUNoAntSWToHash(decimal summeSchuldNiBegEWREUNoAntSw)
        {
            // The value key spells the class Euewr while the marker key uses EWREU, so each must
            // be looked up in its own spelling.
            if ((summeSchuldNiBegEWREUNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SUMMESCHULDNIBEGEWREUNOANTSW", "$$SCH_SUMMESCHULDNIBEGEWREUNOANTSW");
                this.AddToHash("SummeSchuldNiBegEuewrNoAntSw", summeSchuldNiBegEWREUNoAntSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegInlNoAntSw">Summe der nicht begünstigten Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        public void SummeSchuldNiBegInlNoAntSWToHash(decimal summeSchuldNiBegInlNoAntSw)
        {
            // Marker and sum are written together, only for a positive sum.
            if ((summeSchuldNiBegInlNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SUMMESCHULDNIBEGINLNOANTSW", "$$SCH_SUMMESCHULDNIBEGINLNOANTSW");
                this.AddToHash("SummeSchuldNiBegInlNoAntSw", summeSchuldNiBegInlNoAntSw);
            }


        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldNiBegAuslNiNoAntSw">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Ausland), Steuerwert.</param>
        public void SchuldNiBegAuslNiNoAntSWToHash(decimal schuldNiBegAuslNiNoAntSw)
        {
            // This follows the usual gate for the foreign NiNoAnt debt.
            if ((schuldNiBegAuslNiNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULDNIBEGAUSLNINOANTSW", "$$SCH_SCHULDNIBEGAUSLNINOANTSW");
                this.AddToHash("SchuldNiBegAuslNiNoAntSw", schuldNiBegAuslNiNoAntSw);
            }


        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegEWREUNiNoAntSw">Summe der nicht begünstigten Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        public void SummeSchuldNiBegEWREUNiNoAntSWToHash(decimal summeSchuldNiBegEWREUNiNoAntSw)
        {
            // The value is stored as SummeSchuldNiBegEuewrNiNoAntSw, again Euewr in the value key
            // and EWREU in the marker.
            if ((summeSchuldNiBegEWREUNiNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SUMMESCHULDNIBEGEWREUNINOANTSW", "$$SCH_SUMMESCHULDNIBEGEWREUNINOANTSW");
                this.AddToHash("SummeSchuldNiBegEuewrNiNoAntSw", summeSchuldNiBegEWREUNiNoAntSw);
            }

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegInlNiNoAntSw">Summe der nicht begünstigten Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        public void SummeSchuldNiBegInlNiNoAntSWToHash(decimal summeSchuldNiBegInlNiNoAntSw)
        {
            // The domestic NiNoAnt sum: both entries for a positive sum, none otherwise.
            if ((summeSchuldNiBegInlNiNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SUMMESCHULDNIBEGINLNINOANTSW", "$$SCH_SUMMESCHULDNIBEGINLNINOANTSW");
                this.AddToHash("SummeSchuldNiBegInlNiNoAntSw", summeSchuldNiBegInlNiNoAntSw);
            }

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schuldNiBegAuslGrundSw">Nicht begünstigte Schulden bei Grundvermögen (Ausland), Steuerwert.</param>
        public void SchuldNiBegAuslGrundSwToHash(decimal schuldNiBegAuslGrundSw)
        {
            // Only a positive foreign land debt produces entries.
            if ((schuldNiBegAuslGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SCHULDNIBEGAUSLGRUNDSW", "$$SCH_SCHULDNIBEGAUSLGRUNDSW");
                this.AddToHash("SchuldNiBegAuslGrundSw", schuldNiBegAuslGrundSw);
            }

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegEuewrGrundSw">Summe der nicht begünstigten Schulden bei Grundvermögen (EU/EWR), Steuerwert.</param>
        public void SummeSchuldNiBegEuewrGrundSwToHash(decimal summeSchuldNiBegEuewrGrundSw)
        {
            // The same pairing of marker and value, gated on a positive sum.
            if ((summeSchuldNiBegEuewrGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SUMMESCHULDNIBEGEWREUGRUNDSW", "$$SCH_SUMMESCHULDNIBEGEWREUGRUNDSW");
                this.AddToHash("SummeSchuldNiBegEuewrGrundSw", summeSchuldNiBegEuewrGrundSw);
            }

        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegInlGrundSw">Summe der nicht begünstigten Schulden bei Grundvermögen (Inland), Steuerwert.</param>
        public void SummeSchuldNiBegInlGrundSwToHash(decimal summeSchuldNiBegInlGrundSw)
        {
            // The domestic land sum follows the same positive-only rule as the other sum writers.
            if ((summeSchuldNiBegInlGrundSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SUMMESCHULDNIBEGINLGRUNDSW", "$$SCH_SUMMESCHULDNIBEGINLGRUNDSW");
                this.AddToHash("SummeSchuldNiBegInlGrundSw", summeSchuldNiBegInlGrundSw);
            }

        }

        /// <summary>
        /// Methode die Berechnung in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="resultWertDesErwerbs">Ergebnis der Berechnung des Werts des Erwerbs.</param>
        /// <param name="kapWertRente">Kapitalwert der Rente.</param>
        public void AddSchStBerechnungWertDesErwerbsToHash(SchenkStWertDesErwerbs resultWertDesErwerbs, decimal kapWertRente)
        {
            // The result object goes through Guard.ArgumentNotNull before any key is written. The
            // two private helpers below read it without their own check.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(resultWertDesErwerbs, "resultWertDesErwerbs");
            // Seven heading markers are written with no condition. This method can run once per
            // instance, and no other path may write these keys.
            this.AddToHash("TXT_SCH_TITELSTPFLERWERB", "$$SCH_TITELSTPFLERWERB");
            this.AddToHash("TXT_SCH_GESAMTWERT_DES_VERMOEGENS", "$$SCH_GESAMTWERT_DES_VERMOEGENS");
            this.AddToHash("TXT_SCH_WERT_DER_NACH_PARA10_ABS6_ABZUGSF_VERBINDLICHKEITEN_GEGENL_ETC_2", "$$SCH_WERT_DER_NACH_PARA10_ABS6_ABZUGSF_VERBINDLICHKEITEN_GEGENL_ETC_2");
            this.AddToHash("TXT_SCH_WERT_DER_ZUGEWENDETEN_VERMOEGENSGEGENSTAENDE_ABZUEGL_VERBINDLICHKEITEN_ETC", "$$SCH_WERT_DER_ZUGEWENDETEN_VERMOEGENSGEGENSTAENDE_ABZUEGL_VERBINDLICHKEITEN_ETC");
            this.AddToHash("TXT_SCH_WERTERWERB", "$$SCH_WERTERWERB");
            this.AddToHash("TXT_SCH_PERSOENLFREIBETRAG", "$$SCH_PERSOENLFREIBETRAG");
            this.AddToHash("TXT_SCH_ERWERBSTPFLGERUNDET", "$$SCH_ERWERBSTPFLGERUNDET");
            this.AddToHash("TXT_SCH_TITELBERECHNUNGSCHST", "$$SCH_TITELBERECHNUNGSCHST");
            // This helper writes TXT_SCH_STEUERNACHHAERTEVORTARIFAUSW, a key no public method
            // writes, so this method is the only way that marker enters the table.
            this.SteuerNachHaerteVorTarifAuswToHash(resultWertDesErwerbs);
            // If this helper or the one above throws on a duplicate key, the headings already
            // written stay in the table and the closing marker below is never added. Hashtable
            // offers no rollback.
            this.KapwertVorhandenAberKeineSteuerToHash(resultWertDesErwerbs, kapWertRente);
            // The closing marker is added last and without a condition. It is written only when
            // both helpers above return normally.
            this.AddToHash("TXT_SCH_VORERWERBANHANGTATSZUENTRICHTENDESTEUER", "$$SCH_VORERWERBANHANGTATSZUENTRICHTENDESTEUER");
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="steuerZuEntrichten">Zu entrichtende Steuer.</param>
        public void VorerwerbAnhang1ToHash(decimal steuerZuEntrichten)
        {
            // Both entries are unconditional, so SteuerZuEntrichten is stored even when zero and
            // the method may run once only.
            this.AddToHash("TXT_SCH_VORERWERBANHANG1", "$$SCH_VORERWERBANHANG1");
            this.AddToHash("SteuerZuEntrichten", steuerZuEntrichten);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="mittelbareSw">Steuerwert der mittelbaren Grundstücksschenkung.</param>
        public void MittelbareToHash(decimal mittelbareSw)
        {
            // This uses a note key different from AddSchStMittelbareGsToHash. Calling both with
            // the same positive amount writes three distinct entries and does not throw.
            if ((mittelbareSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_HINW_MITTELBARE", "$$SCH_HINW_MITTELBARE");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="resultWertDesErwerbs">Ergebnis der Berechnung des Werts des Erwerbs.</param>
        /// <param name="kapWertRente">Kapitalwert der Rente.</param>
        private void KapwertVorhandenAberKeineSteuerToHash(SchenkStWertDesErwerbs resultWertDesErwerbs, decimal kapWertRente)
        {
            // This marks a positive rente capital value whose SteuerAufKapWert in the result
            // object is exactly zero; a negative SteuerAufKapWert does not trigger it. The object
            // is dereferenced without its own null check, relying on the Guard in its only caller,
            // AddSchStBerechnungWertDesErwerbsToHash.
            if (kapWertRente > decimal.Zero && resultWertDesErwerbs.SteuerAufKapWert == decimal.Zero)
            {
                this.AddToHash("TXT_SCH_KAPWERTVORHANDENABERKEINESTEUER", "$$SCH_KAPWERTVORHANDENABERKEINESTEUER");
            }
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="schStRate1FaelligNach">Fälligkeit der ersten Rate der Schenkungsteuer.</param>
        /// <param name="schStErsteRate">Erste Rate der Schenkungsteuer.</param>
        /// <param name="schStWeitereRaten">Weitere Raten der Schenkungsteuer.</param>
        /// <param name="jahreswertNutz">Jahreswert der Nutzung.</param>
        /// <param name="steuerAufKapWert">Steuer auf den Kapitalwert.</param>
        /// <param name="rateWeitereFaelligNach">Fälligkeit der weiteren Raten.</param>
        public void RenteToHash(decimal schStRate1FaelligNach, decimal schStErsteRate, decimal schStWeitereRaten, decimal jahreswertNutz, decimal steuerAufKapWert, decimal rateWeitereFaelligNach)
        {
            // Nothing is written unless tax on the capital value is positive. The due-date
            // argument alone never creates an entry.
            if (steuerAufKapWert > decimal.Zero)
            {
                // The two inner tests cover every value, so exactly one branch runs: below one
                // goes to the immediate marker, one or more to the later marker. Example: 0.5
                // writes TXT_SCH_RENTESOFORT and three amounts; 1 or 3 writes TXT_SCH_RENTESPAETER
                // plus the two due values.
                if (schStRate1FaelligNach < decimal.One)
                {
                    this.AddToHash("TXT_SCH_RENTESOFORT", "$$SCH_RENTESOFORT");
                    this.AddToHash("SchStErsteRate", schStErsteRate);
                    this.AddToHash("SchStWeitereRaten", schStWeitereRaten);
                    this.AddToHash("JahreswertNutz", jahreswertNutz);

                }
                // SchStErsteRate, SchStWeitereRaten and JahreswertNutz appear in both branches.
                // This works only because the branches never both run. rateWeitereFaelligNach is
                // stored under SchStRateWeitereFaelligNach.
                if (schStRate1FaelligNach >= decimal.One)
                {
                    this.AddToHash("TXT_SCH_RENTESPAETER", "$$SCH_RENTESPAETER");
                    this.AddToHash("SchStErsteRate", schStErsteRate);
                    this.AddToHash("SchStWeitereRaten", schStWeitereRaten);
                    this.AddToHash("JahreswertNutz", jahreswertNutz);
                    this.AddToHash("SchStRate1FaelligNach", schStRate1FaelligNach);
                    this.AddToHash("SchStRateWeitereFaelligNach", rateWeitereFaelligNach);
                }
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="isMindestansatzAnzusetzen">Ob der Mindestansatz anzusetzen ist.</param>
        /// <param name="steuerAufKapWert">Steuer auf den Kapitalwert.</param>
        /// <param name="steuerwertVorerwerb">Steuerwert der Vorerwerbe.</param>
        public void MindestansatzVorErwerbToHash(bool isMindestansatzAnzusetzen, decimal steuerAufKapWert, decimal steuerwertVorerwerb)
        {

            // When the minimum approach applies, its marker is always written and the closing key
            // picks one of two markers.
            if (isMindestansatzAnzusetzen == true)
            {
                this.AddToHash("TXT_SCH_MINDESTANSATZVORERWERB", "$$SCH_MINDESTANSATZVORERWERB");
                // A positive tax on the capital value selects the ...MitPara23 closing marker, and
                // zero or less selects ...OhnePara23. Either way the same
                // TXT_SCH_MINDESTANSATZVORERWERBENDE key gets exactly one value.
                if (steuerAufKapWert > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_MINDESTANSATZVORERWERBENDE", "$$Sch_MindestansatzVorerwerbMitPara23");
                }
                else
                {
                    this.AddToHash("TXT_SCH_MINDESTANSATZVORERWERBENDE", "$$Sch_MindestansatzVorerwerbOhnePara23");
                }
            }
            else
            {
                // When the minimum approach does not apply, only the check marker can appear, and
                // only for a positive earlier-gift tax value. With zero the method writes nothing.
                if (steuerwertVorerwerb > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_MINDESTANSATZPRUEFUNG", "$$SCH_MINDESTANSATZPRUEFUNG");
                }
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="isHoechstbetragAnzusetzen">Ob der Höchstbetrag anzusetzen ist.</param>
        /// <param name="steuerAufKapWert">Steuer auf den Kapitalwert.</param>
        public void HoechstbetragVorErwerbToHash(bool isHoechstbetragAnzusetzen, decimal steuerAufKapWert)
        {
            // This has the same shape as the minimum writer for the maximum-amount case. When the
            // flag is false nothing is written at all, as there is no check-marker branch here.
            if (isHoechstbetragAnzusetzen == true)
            {
                this.AddToHash("TXT_SCH_HOECHSTBETRAGVORERWERB", "$$SCH_HoechstbetragVorerwerb");


                // The capital-value tax again chooses between the Mit- and OhnePara23 closing
                // markers under one key.
                if (steuerAufKapWert > decimal.Zero)
                {
                    this.AddToHash("TXT_SCH_HOECHSTBETRAGVORERWERBENDE", "$$Sch_HoechstbetragVorerwerbMitPara23");
                }
                else
                {
                    this.AddToHash("TXT_SCH_HOECHSTBETRAGVORERWERBENDE", "$$Sch_HoechstbetragVorerwerbOhnePara23");
                }
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="isHoechstbetragAnzusetzen">Ob der Höchstbetrag anzusetzen ist.</param>
        /// <param name="isMindestansatzAnzusetzen">Ob der Mindestansatz anzusetzen ist.</param>
        public void SteuerZuZahlenToHash(bool isHoechstbetragAnzusetzen, bool isMindestansatzAnzusetzen, decimal kapWertRente)
        {
            // TXT_SCH_STEUERZUZAHLEN is written in every case, with one of three markers chosen by
            // priority. Either approach flag comes first, then a positive kapWertRente, and
            // otherwise the plain marker. Example: both flags false and kapWertRente 100 give
            // $$SCH_Sofortversteuerung; with isMindestansatzAnzusetzen true the same 100 is
            // ignored. Since the key is always written, a second call throws.
            if (isHoechstbetragAnzusetzen == true || isMindestansatzAnzusetzen == true)
            {
                this.AddToHash("TXT_SCH_STEUERZUZAHLEN", "$$SCH_SteuerZuZahlenOhneHintergrundfarbe");
            }
            else if (kapWertRente > 0)
            {
                this.AddToHash("TXT_SCH_STEUERZUZAHLEN", "$$SCH_Sofortversteuerung");
            }
            else
            {
                this.AddToHash("TXT_SCH_STEUERZUZAHLEN", "$$SCH_SteuerZuZahlen");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="steuerNachHaerteVorTarifAusw">Steuer nach Härteausgleich vor Tarifbegrenzung, für die Auswertung.</param>
        /// <param name="abzugsbetragAnzNeu">Neu anzusetzender Abzugsbetrag.</param>
        public void AbzugsbetragAnzNeuToHash(decimal steuerNachHaerteVorTarifAusw, decimal abzugsbetragAnzNeu)
        {
            // All three entries depend on the tax after hardship relief being positive. A nonzero
            // abzugsbetragAnzNeu with that tax at zero writes nothing.
            if ((steuerNachHaerteVorTarifAusw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ABZUGSBETRAGANZNEU", "$$SCH_ABZUGSBETRAGANZNEU");
                this.AddToHash("AbzugsbetragAnzNeu", abzugsbetragAnzNeu);
                this.AddToHash("SteuerNachHaerteVorTarifAusw", steuerNachHaerteVorTarifAusw);
            }
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="steuerAufKapWert">Steuer auf den Kapitalwert.</param>
        /// <param name="steuerBeruecksichtigungPara23">Nach § 23 ErbStG zu berücksichtigende Steuer.</param>
        public void SteuerAufKapWertToHash(decimal steuerAufKapWert, decimal steuerBeruecksichtigungPara23)
        {
            // The marker for the capital-value tax, the marker for the tax after Para23, and both
            // amounts appear together, and only when steuerAufKapWert is positive.
            if ((steuerAufKapWert) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_STEUERAUFKAPWERT", "$$SCH_STEUERAUFKAPWERT");
                this.AddToHash("TXT_SCH_STEUERNACHBERUECKSICHTIGUNGPARA23", "$$SCH_STEUERNACHBERUECKSICHTIGUNGPARA23");
                this.AddToHash("SteuerAufKapWert", steuerAufKapWert);
                this.AddToHash("SteuerBeruecksichtigungPara23", steuerBeruecksichtigungPara23);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="anrechenbAuslSteuer">Anrechenbare ausländische Steuer.</param>
        public void AnrechenbAuslSteuerToHash(decimal anrechenbAuslSteuer)
        {
            // Marker and amount are written only for a positive creditable foreign tax.
            if ((anrechenbAuslSteuer) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ANRECHENBAUSLSTEUER", "$$SCH_ANRECHENBAUSLSTEUER");
                this.AddToHash("AnrechenbAuslSteuer", anrechenbAuslSteuer);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="resultWertDesErwerbs">Ergebnis der Berechnung des Werts des Erwerbs.</param>
        private void SteuerNachHaerteVorTarifAuswToHash(SchenkStWertDesErwerbs resultWertDesErwerbs)
        {
            // This reads SteuerNachHaerteVorTarifAusw from the result object and adds only the
            // marker. The amount itself is stored by AbzugsbetragAnzNeuToHash under a key without
            // the TXT_SCH_ prefix, so the two do not collide.
            if ((resultWertDesErwerbs.SteuerNachHaerteVorTarifAusw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_STEUERNACHHAERTEVORTARIFAUSW", "$$SCH_SteuerNachHaerteVorTarofAusw");
            }
        }




        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="haerteEndguelt">Endgültiger Härteausgleich.</param>
        public void HaerteEndgueltToHash(decimal haerteEndguelt)
        {
            // Marker and final hardship amount are written for a positive value only.
            if ((haerteEndguelt) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_HAERTEENDGUELT", "$$SCH_HAERTEENDGUELT");
                this.AddToHash("HaerteEndguelt", haerteEndguelt);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verschonungsabschlag13DNetto">Verschonungsabschlag nach § 13d ErbStG, netto.</param>
        public void Verschonungsabschlag13DNettoToHash(decimal verschonungsabschlag13DNetto)
        {
            // The 13D net relief is stored with its marker when positive. The gross figure is
            // written by Verschonungsabschlag13DErlaeterungToHash under its own key.
            if ((verschonungsabschlag13DNetto) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_VERSCHONUNGSABSCHLAG13DNETTO", "$$SCH_VERSCHONUNGSABSCHLAG13DNETTO");
                this.AddToHash("Verschonungsabschlag13DNetto", verschonungsabschlag13DNetto);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsbetrag13A">Abzugsbetrag nach § 13a Abs. 2 ErbStG.</param>
        public void Abzugsbetrag13AToHash(decimal abzugsbetrag13A)
        {
            // Only the marker is written; the amount itself is never stored by this method.
            if ((abzugsbetrag13A) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ABZUGSBETRAG13A", "$$SCH_ABZUGSBETRAG13A");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verschonungsabschlag13A">Verschonungsabschlag nach § 13a ErbStG.</param>
        public void Verschonungsabschlag13AToHash(decimal verschonungsabschlag13A)
        {
            // The marker and value key Verschonungsabschlag13A appear together, for a positive
            // amount.
            if ((verschonungsabschlag13A) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_VERSCHONUNGSABSCHLAG13A", "$$SCH_VERSCHONUNGSABSCHLAG13A");
                this.AddToHash("Verschonungsabschlag13A", verschonungsabschlag13A);
            }
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verschonungsabschlag13c">Verschonungsabschlag nach § 13c ErbStG.</param>
        /// <param name="beg13aVermoegenGesamtAutomatischErmitteltSw">Automatisch ermitteltes nach § 13a ErbStG begünstigtes Vermögen insgesamt, Steuerwert.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        public void AddVerschonungsabschlag13cToHash(SchenkStVerschonungsabschlag13cGrosserwerb verschonungsabschlag13c, decimal beg13aVermoegenGesamtAutomatischErmitteltSw, bool isOptionsantrag13a100Prozent)
        {
            // The 13c object goes through Guard.ArgumentNotNull before it is read. Its values come
            // from the argument, not from the Verschonungsabschlag13c property.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verschonungsabschlag13c, "verschonungsabschlag13c");
            // Only a total strictly above 20,000,000 writes anything; exactly 20,000,000 or less
            // leaves the table untouched. Seven figures come from the passed object, and
            // Verschonungsabschlag13cSw is stored under the shorter key Verschonungsabschlag13c.
            if (beg13aVermoegenGesamtAutomatischErmitteltSw > 20000000m)
            {
                this.AddToHash("Beg13aVermoegenGesamtAutomatischErmitteltSw", beg13aVermoegenGesamtAutomatischErmitteltSw);
                this.AddToHash("Den26MioUebersteigendenBetragSw", verschonungsabschlag13c.Den26MioUebersteigendenBetragSw);
                this.AddToHash("KuerzungProzPunkte", verschonungsabschlag13c.KuerzungProzPunkte);
                this.AddToHash("ProzSatzBeguenstigung13c", verschonungsabschlag13c.ProzSatzBeguenstigung13c);
                this.AddToHash("BeguenstigtesVermoegen13aNachAbzug13c", verschonungsabschlag13c.BeguenstigtesVermoegen13aNachAbzug13c);
                this.AddToHash("QuotientFuerDenSchuldenabzug13cSw", verschonungsabschlag13c.QuotientFuerDenSchuldenabzug13cSw);
                this.AddToHash("Verschonungsabschlag13c", verschonungsabschlag13c.Verschonungsabschlag13cSw);
                this.AddToHash("BeguenstigtesVermoegen13aNachAbzugVorwegabschlag", verschonungsabschlag13c.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag);
                this.AddToHash("TXT_SCH_VERSCHONUNGSABSCHLAG13C", "$$SCH_Verschonungsabschlag13c");
                // The option flag only chooses which explanation marker goes under
                // TXT_SCH_ERMITTLUNGVERSCHONUNGSABSCHLAG13C. The stored figures are the same in
                // both cases.
                if (!isOptionsantrag13a100Prozent)
                {
                    this.AddToHash("TXT_SCH_ERMITTLUNGVERSCHONUNGSABSCHLAG13C", "$$SCH_ErmittlungVerschonungsabschlag13c");
                }
                else
                {
                    this.AddToHash("TXT_SCH_ERMITTLUNGVERSCHONUNGSABSCHLAG13C", "$$SCH_ErmittlungVerschonungsabschlag13cMitOption100Proz");
                }
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public void AddHinweis_Keine_13a_Berechnung_GroesserGleich_26Mio()
        {
            // An unconditional note marker, written once per instance at most.
            this.AddToHash("TXT_SCH_HINWEIS_KEINE_13A_BERECHNUNG_GROESSERGLEICH_26MIO", "$$SCH_Hinweis_Keine_13a_Berechnung_GroesserGleich_26Mio");
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public void AddHinweis_Keine_13a_Berechnung_GroesserGleich_90Mio()
        {
            // An unconditional note with its own key, so it can be combined with the 26Mio note
            // without a conflict.
            this.AddToHash("TXT_SCH_HINWEIS_KEINE_13A_BERECHNUNG_GROESSERGLEICH_90MIO", "$$SCH_Hinweis_Keine_13a_Berechnung_GroesserGleich_90Mio");
        }



        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="fb13">Freibetrag nach § 13 ErbStG.</param>
        public void Fb13ToHash(decimal fb13)
        {
            // The Fb13 marker and value are written for a positive allowance. The separate
            // apportionment marker comes from AufteilungsschluesselFb13Abs1Nr2ToHash.
            if ((fb13) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_FB13", "$$SCH_FB13");
                this.AddToHash("Fb13", fb13);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="fBAndGegenst">Freibetrag für andere Gegenstände nach § 13 Abs. 1 Nr. 1 ErbStG.</param>
        public void FbAndGegenstToHash(decimal fBAndGegenst)
        {
            // Both entries are written only when the allowance for other items is positive.
            if ((fBAndGegenst) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_FBANDGEGENST", "$$SCH_FBANDGEGENST");
                this.AddToHash("FbAndGegenst", fBAndGegenst);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="fBHausrat">Freibetrag für Hausrat nach § 13 Abs. 1 Nr. 1 ErbStG.</param>
        public void FbHausratToHash(decimal fBHausrat)
        {
            // The household-goods allowance follows the same gate, under FbHausrat.
            if ((fBHausrat) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_FBHAUSRAT", "$$SCH_FBHAUSRAT");
                this.AddToHash("FbHausrat", fBHausrat);
            }
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="uebernommeneSchSt">Übernommene Schenkungsteuer.</param>
        public void UebernommeneSchStToHash(decimal uebernommeneSchSt)
        {
            // The gift tax taken over is stored with its marker when positive. The apportionment
            // counterpart reads UebernommeneSchSt from the result object instead of from this
            // argument.
            if ((uebernommeneSchSt) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_UEBERNOMMENESCHST", "$$SCH_UEBERNOMMENESCHST");
                this.AddToHash("UebernommeneSchSt", uebernommeneSchSt);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="sonstigerErwerbSw">NullablecimalonstigererwerbsW</param>
        public void SonstigerErwerbSwToHash(decimal? sonstigerErwerbSw)
        {
            // A null input writes nothing. Any present value, including zero or a negative amount,
            // writes the marker and the value. GetValueOrDefault returns the held value here,
            // because HasValue has just been checked.
            if (sonstigerErwerbSw.HasValue)
            {
                this.AddToHash("TXT_SCH_SONSTIGERERWERBSW", "$$SCH_SonstigerErwerbSW");
                this.AddToHash("SonstigerErwerbSw", sonstigerErwerbSw.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="sonstigerErwerbAusEinzelerfassungSw">NullablecimalonstigererwerbausEinzelerfassung</param>
        public void SonstigerErwerbAusEinzelerfassungSwToHash(decimal? sonstigerErwerbAusEinzelerfassungSw)
        {
            // The lifted comparison is false for null, so a null or non-positive value writes
            // nothing, while a present 250 writes the marker and "250". This differs from
            // SonstigerErwerbSwToHash, which also accepts zero.
            if (sonstigerErwerbAusEinzelerfassungSw > decimal.Zero && sonstigerErwerbAusEinzelerfassungSw.HasValue)
            {
                this.AddToHash("TXT_SCH_SONSTIGERERWERBAUSEINZELERFASSUNGSW", "$$Sch_SonstigerErwerbAusEinzelerfassungSW");
                this.AddToHash("SonstigerErwerbAusEinzelerfassungSw", sonstigerErwerbAusEinzelerfassungSw.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="ansatzSteuerwertVorerwerb">Anzusetzender Steuerwert der Vorerwerbe.</param>
        public void SteuerwertVorerwerbToHash(decimal ansatzSteuerwertVorerwerb)
        {
            // A positive amount writes TXT_SCH_STEUERWERTVORERWERB.
            // AddSchStVerwaltVermKeineAngabeToHash fills that key with an empty string, so the two
            // cannot both run with a positive amount.
            if (ansatzSteuerwertVorerwerb > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_STEUERWERTVORERWERB", "$$SCH_STEUERWERTVORERWERB");
                this.AddToHash("AnsatzSteuerwertVorerwerb", ansatzSteuerwertVorerwerb);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="stBKostenSchenker">Steuerberatungskosten des Schenkers.</param>
        public void StBKostenSchenkerToHash(decimal stBKostenSchenker)
        {
            // The tax-adviser costs borne by the giver are stored with their marker when positive.
            if (stBKostenSchenker > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_STBKOSTENSCHENKER", "$$SCH_STBKOSTENSCHENKER");
                this.AddToHash("StBKostenSchenker", stBKostenSchenker);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="kostenSchenker">Kosten des Schenkers.</param>
        public void KostenSchenkerToHash(decimal kostenSchenker)
        {
            // The giver's other costs follow the same gate, with their own keys.
            if (kostenSchenker > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_KOSTENSCHENKER", "$$SCH_KOSTENSCHENKER");
                this.AddToHash("KostenSchenker", kostenSchenker);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="stBKosten">Steuerberatungskosten.</param>
        public void StBKostenToHash(decimal stBKosten)
        {
            // The tax-adviser costs appear only when positive. The Schenker variant uses distinct
            // keys, so both can run.
            if (stBKosten > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_STBKOSTEN", "$$SCH_STBKOSTEN");
                this.AddToHash("StBKosten", stBKosten);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsfKosten">Abzugsfähige Kosten.</param>
        public void AbzugsfKostenToHash(decimal abzugsfKosten)
        {
            // The deductible costs: marker and value together, positive only.
            if (abzugsfKosten > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ABZUGSFKOSTEN", "$$SCH_ABZUGSFKOSTEN");
                this.AddToHash("AbzugsfKosten", abzugsfKosten);
            }
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="resultWertDesErwerbs">Ergebnis der Berechnung des Werts des Erwerbs.</param>
        /// <param name="stKl">Steuerklasse des Erwerbers.</param>
        /// <param name="begVermRw">Begünstigtes Vermögen, Reinwert.</param>
        /// <param name="stBKostenSchenker">Steuerberatungskosten des Schenkers.</param>
        /// <param name="kostenSchenker">Kosten des Schenkers.</param>
        /// <param name="fbAndGegenst">Freibetrag für andere Gegenstände nach § 13 Abs. 1 Nr. 1 ErbStG.</param>
        /// <param name="fbHausrat">Freibetrag für Hausrat nach § 13 Abs. 1 Nr. 1 ErbStG.</param>
        /// <param name="verschonungsabschlag13A">Verschonungsabschlag nach § 13a ErbStG.</param>
        /// <param name="vermoegensanfall">Vermögensanfall.</param>
        /// <param name="vorwegabschlag">Vorwegabschlag.</param>
        /// <param name="verschonungsabschlag13c">Verschonungsabschlag nach § 13c ErbStG.</param>
        /// <param name="verschonungsabschlag13DNetto">Verschonungsabschlag nach § 13d ErbStG, netto.</param>
        /// <param name="fb13">Freibetrag nach § 13 ErbStG.</param>
        /// <param name="wertDerNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw">Wert der nach § 10 Abs. 6 ErbStG abzugsfähigen Verbindlichkeiten, Gegenleistungen und Auflagen, Steuerwert.</param>
        /// <param name="zaehler">Zähler des Aufteilungsschlüssels.</param>
        /// <param name="abzugsbetrag13A">Abzugsbetrag nach § 13a Abs. 2 ErbStG.</param>
        /// <param name="isAntrag28a">Ob ein Antrag nach § 28a ErbStG gestellt ist.</param>
        /// <param name="steuerNachTarifbegrenzung">Steuer nach Tarifbegrenzung.</param>
        public void AddSchStAnhangToHash(SchenkStWertDesErwerbs resultWertDesErwerbs, Steuerklasse stKl, decimal begVermRw, decimal stBKostenSchenker, decimal kostenSchenker, decimal fbAndGegenst, decimal fbHausrat, decimal verschonungsabschlag13A, decimal vermoegensanfall, decimal vorwegabschlag,  decimal verschonungsabschlag13c, decimal verschonungsabschlag13DNetto, decimal fb13, decimal wertDerNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw, decimal zaehler, decimal abzugsbetrag13A, bool isAntrag28a, decimal steuerNachTarifbegrenzung)
        {
            // The result object goes through Guard.ArgumentNotNull first.
            // AufteilungsschluesselUebernommeneSchStToHash later reads it without a check of its
            // own.
            Guard.ArgumentNotNull(resultWertDesErwerbs, "resultWertDesErwerbs");
            if ((stKl != Steuerklasse.I && begVermRw > decimal.Zero) || isAntrag28a)
            {
                this.AddToHash("SteuerNachTarifbegrenzung", steuerNachTarifbegrenzung);
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_TITELVERMOEGEN", "$$SCH_ERL_AUFTEILSCHLUESSEL_TITELVERMOEGEN");
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_13AVERM", "$$SCH_ERL_AUFTEILSCHLUESSEL_13AVERM");
                this.AddToHash("TXT_SCH_ZUERLASSENDESTEUERNACH28A", "$$SCH_ZuErlassendeSteuerNach28a");
                // Each helper writes its apportionment marker only for a positive amount. These
                // helpers are public, so calling any of them separately as well as this method
                // throws on the duplicate key.
                this.AufteilungsschluesselStbKostenSchenkerTraegtToHash(stBKostenSchenker);
                this.AufteilungsschluesselKostenGebuehrenSchenkerTraegtToHash(kostenSchenker);
                this.AufteilungsschluesselFbAndGegstToHash(fbAndGegenst);
                this.AufteilungsschluesselFbHausratToHash(fbHausrat);
                this.AufteilungsschluesselVerschonungsabschlagToHash(verschonungsabschlag13A);
                this.AufteilungsschluesselVerschonungsabschlag13cToHash(verschonungsabschlag13c);
                this.AufteilungsschluesselVorwegabschlagToHash(vorwegabschlag);
                // These two titles and the ones above are unconditional inside the block, so the
                // method may run only once per instance.
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_TITELVERMOEGENSANFALL", "$$SCH_ERL_AUFTEILSCHLUESSEL_TITELVERMOEGENSANFALL");
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_GESAMTERVERMOEGENSWERT", "$$SCH_ERL_AUFTEILSCHLUESSEL_GESAMTERVERMOEGENSWERT");
                // The taken-over tax is read from the result object's UebernommeneSchSt, not from
                // a separate argument.
                this.AufteilungsschluesselUebernommeneSchStToHash(resultWertDesErwerbs);
                this.AufteilungsschluesselVerschonungsabschlag13DToHash(verschonungsabschlag13DNetto);
                this.AufteilungsschluesselFb13Abs1Nr2ToHash(fb13);
                this.AufteilungsschluesselWertPara10Abs6ToHash(wertDerNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw);
                // zaehler only decides whether the end-of-assets marker appears. Its value is not
                // stored.
                this.AufteilungsschluesselEndeVermoegenToHash(zaehler);
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_ENDEVERMOEGENVERMOEGENSANFALL", "$$SCH_ERL_AUFTEILSCHLUESSEL_ENDEVERMOEGENVERMOEGENSANFALL");
                // Vermoegensanfall is stored whatever its sign, once the block runs.
                this.AddToHash("Vermoegensanfall", vermoegensanfall);
                // The 13A deduction marker is written last among the conditional helpers, for a
                // positive amount.
                this.AufteilungsschluesselAbzugsbetrag13AToHash(abzugsbetrag13A);
                this.AddToHash("TXT_SCH_AUFTEILUNGSSCHLUESSEL", "$$SCH_AUFTEILUNGSSCHLUESSEL");
                if (stKl != Torderel.DORVAFEN.Basis.Definitions.Steuerklasse.I)
                {
                    this.AddToHash("TXT_SCH_TARIFBEGRENZUNG", "$$SCH_TARIFBEGRENZUNG");
                }
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegEWREUNiNoAntSW">Summe der nicht begünstigten Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        /// <param name="isDKlausel">Ob die D-Klausel gilt.</param>
        /// <param name="SchuldEuewrNiNoAntGr20BisKleiner90Sw">Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR) mit einem Verwaltungsvermögen über 20 bis unter 90 %, Steuerwert.</param>
        /// <param name="schuldNiBegEuewrNiNoAntSw">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        /// <param name="schuldNiBegEuewrNiNoAntVerwaltVermSw">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Anteil des Verwaltungsvermögens, Steuerwert.</param>
        /// <param name="schuldNiBegEuewrNiNoAntNettoVermSw">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Anteil des Nettovermögens, Steuerwert.</param>
        /// <param name="schuldNiBegEuewrNiNoAntNettoVermSwBer">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Anteil des Nettovermögens, Steuerwert beim Optionsantrag auf 100 % ohne D-Klausel.</param>
        public void DetailsEuewrNiNoAntToHash(decimal summeSchuldNiBegEWREUNiNoAntSW, bool isOptionsantrag13a100Prozent, bool isDKlausel, decimal SchuldEuewrNiNoAntGr20BisKleiner90Sw, decimal schuldNiBegEuewrNiNoAntSw, decimal schuldNiBegEuewrNiNoAntVerwaltVermSw, decimal schuldNiBegEuewrNiNoAntNettoVermSw, decimal schuldNiBegEuewrNiNoAntNettoVermSwBer)
        {
            // Nothing is written unless the debt sum is positive. Inside, the heading marker is
            // always added.
            if ((summeSchuldNiBegEWREUNiNoAntSW) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_DETAILS_EWREUNINOANT", "$$SCH_DETAILS_EWREUNINOANT");

                // Only the combination of 100-percent option and no D clause writes the extra
                // marker and the Gr20BisKleiner90 value, and stores the Ber net value. Every other
                // combination stores the plain net value. Both paths use the key
                // SchuldNiBegEuewrNiNoAntNettoVermSw, so exactly one net value exists.
                if (isOptionsantrag13a100Prozent == true && isDKlausel == false)
                {
                    this.AddToHash("TXT_SCH_DETAILS_EWREUNINOANT100PROZ", "$$Sch_Details_EWREUNiNoAnt100Proz");
                    this.AddToHash("SchuldEuewrNiNoAntGr20BisKleiner90Sw", SchuldEuewrNiNoAntGr20BisKleiner90Sw);
                    this.AddToHash("SchuldNiBegEuewrNiNoAntNettoVermSw", schuldNiBegEuewrNiNoAntNettoVermSwBer);
                }
                else
                {
                    this.AddToHash("SchuldNiBegEuewrNiNoAntNettoVermSw", schuldNiBegEuewrNiNoAntNettoVermSw);
                }
                // The gross debt and its administrative-assets share are stored on both paths.
                this.AddToHash("SchuldNiBegEuewrNiNoAntSw", schuldNiBegEuewrNiNoAntSw);
                this.AddToHash("SchuldNiBegEuewrNiNoAntVerwaltVermSw", schuldNiBegEuewrNiNoAntVerwaltVermSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegEWREUNoAntSw">Summe der nicht begünstigten Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        /// <param name="isDKlausel">Ob die D-Klausel gilt.</param>
        /// <param name="SchuldEuewrNoAntGr20BisKleiner90Sw">Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR) mit einem Verwaltungsvermögen über 20 bis unter 90 %, Steuerwert.</param>
        /// <param name="schuldNiBegEuewrNoAntSw">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        /// <param name="schuldNiBegEuewrNoAntVerwaltVermSw">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Anteil des Verwaltungsvermögens, Steuerwert.</param>
        /// <param name="schuldNiBegEuewrNoAntNettoVermSw">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Anteil des Nettovermögens, Steuerwert.</param>
        /// <param name="schuldNiBegEuewrNoAntNettoVermSwBer">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Anteil des Nettovermögens, Steuerwert beim Optionsantrag auf 100 % ohne D-Klausel.</param>
        public void DetailsEuewrNoAntToHash(decimal summeSchuldNiBegEWREUNoAntSw, bool isOptionsantrag13a100Prozent, bool isDKlausel, decimal SchuldEuewrNoAntGr20BisKleiner90Sw, decimal schuldNiBegEuewrNoAntSw, decimal schuldNiBegEuewrNoAntVerwaltVermSw, decimal schuldNiBegEuewrNoAntNettoVermSw, decimal schuldNiBegEuewrNoAntNettoVermSwBer)
        {
            // The same structure applies to the Euewr NoAnt debts: a positive sum writes the
            // heading, the flags choose between the plain and the Ber net value, and both paths
            // store the gross and administrative-assets figures.
            if ((summeSchuldNiBegEWREUNoAntSw) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_DETAILS_EWREUNOANT", "$$SCH_DETAILS_EWREUNOANT");

                // Example: option true with D clause true falls to the else path, so
                // schuldNiBegEuewrNoAntNettoVermSw is stored and the Ber value is ignored.
                if (isOptionsantrag13a100Prozent == true && isDKlausel == false)
                {
                    this.AddToHash("TXT_SCH_DETAILS_EWREUNOANT100PROZ", "$$Sch_Details_EWREUNoAnt100Proz");
                    this.AddToHash("SchuldEuewrNoAntGr20BisKleiner90Sw", SchuldEuewrNoAntGr20BisKleiner90Sw);
                    this.AddToHash("SchuldNiBegEuewrNoAntNettoVermSw", schuldNiBegEuewrNoAntNettoVermSwBer);
                }
                else
                {
                    this.AddToHash("SchuldNiBegEuewrNoAntNettoVermSw", schuldNiBegEuewrNoAntNettoVermSw);
                }
                this.AddToHash("SchuldNiBegEuewrNoAntSw", schuldNiBegEuewrNoAntSw);
                this.AddToHash("SchuldNiBegEuewrNoAntVerwaltVermSw", schuldNiBegEuewrNoAntVerwaltVermSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegInlNiNoAntSW">Summe der nicht begünstigten Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        /// <param name="isDKlausel">Ob die D-Klausel gilt.</param>
        /// <param name="SchuldInlNiNoAntGr20BisKleiner90Sw">Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland) mit einem Verwaltungsvermögen über 20 bis unter 90 %, Steuerwert.</param>
        /// <param name="schuldNiBegInlNiNoAntSw">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="schuldNiBegInlNiNoAntVerwaltVermSw">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Anteil des Verwaltungsvermögens, Steuerwert.</param>
        /// <param name="schuldNiBegInlNiNoAntNettoVermSw">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Anteil des Nettovermögens, Steuerwert.</param>
        /// <param name="schuldNiBegInlNiNoAntNettoVermSwBer">Nicht begünstigte Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Anteil des Nettovermögens, Steuerwert beim Optionsantrag auf 100 % ohne D-Klausel.</param>
        public void DetailsInlNiNoAntToHash(decimal summeSchuldNiBegInlNiNoAntSW, bool isOptionsantrag13a100Prozent, bool isDKlausel, decimal SchuldInlNiNoAntGr20BisKleiner90Sw, decimal schuldNiBegInlNiNoAntSw, decimal schuldNiBegInlNiNoAntVerwaltVermSw, decimal schuldNiBegInlNiNoAntNettoVermSw, decimal schuldNiBegInlNiNoAntNettoVermSwBer)
        {
            // The domestic NiNoAnt details follow the same rule: a positive sum opens the block,
            // and the two flags choose which net value fills SchuldNiBegInlNiNoAntNettoVermSw.
            if ((summeSchuldNiBegInlNiNoAntSW) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_DETAILS_INLNINOANT", "$$SCH_DETAILS_INLNINOANT");

                // The 100-percent marker and the Gr20BisKleiner90 value appear only with the
                // option set and the D clause off.
                if (isOptionsantrag13a100Prozent == true && isDKlausel == false)
                {
                    this.AddToHash("TXT_SCH_DETAILS_INLNINOANT100PROZ", "$$Sch_Details_InlNiNoAnt100Proz");
                    this.AddToHash("SchuldInlNiNoAntGr20BisKleiner90Sw", SchuldInlNiNoAntGr20BisKleiner90Sw);
                    this.AddToHash("SchuldNiBegInlNiNoAntNettoVermSw", schuldNiBegInlNiNoAntNettoVermSwBer);
                }
                else
                {
                    this.AddToHash("SchuldNiBegInlNiNoAntNettoVermSw", schuldNiBegInlNiNoAntNettoVermSw);
                }
                this.AddToHash("SchuldNiBegInlNiNoAntSw", schuldNiBegInlNiNoAntSw);
                this.AddToHash("SchuldNiBegInlNiNoAntVerwaltVermSw", schuldNiBegInlNiNoAntVerwaltVermSw);

            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegInlNoAntSW">Summe der nicht begünstigten Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="isOptionsantrag13a100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        /// <param name="isDKlausel">Ob die D-Klausel gilt.</param>
        /// <param name="SchuldInlNoAntGr20BisKleiner90Sw">Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland) mit einem Verwaltungsvermögen über 20 bis unter 90 %, Steuerwert.</param>
        /// <param name="schuldNiBegInlNoAntSw">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="schuldNiBegInlNoAntVerwaltVermSw">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Anteil des Verwaltungsvermögens, Steuerwert.</param>
        /// <param name="schuldNiBegInlNoAntNettoVermSw">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Anteil des Nettovermögens, Steuerwert.</param>
        /// <param name="schuldNiBegInlNoAntNettoVermSwBer">Nicht begünstigte Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Anteil des Nettovermögens, Steuerwert beim Optionsantrag auf 100 % ohne D-Klausel.</param>
        public void DetailsInlNoAntToHash(decimal summeSchuldNiBegInlNoAntSW, bool isOptionsantrag13a100Prozent, bool isDKlausel, decimal SchuldInlNoAntGr20BisKleiner90Sw, decimal schuldNiBegInlNoAntSw, decimal schuldNiBegInlNoAntVerwaltVermSw, decimal schuldNiBegInlNoAntNettoVermSw, decimal schuldNiBegInlNoAntNettoVermSwBer)
        {
            // The domestic NoAnt details follow the same rule, under their own keys.
            if ((summeSchuldNiBegInlNoAntSW) > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_DETAILS_INLNOANT", "$$SCH_DETAILS_INLNOANT");

                // As in the other detail writers, only option true with D clause false selects the
                // Ber net value.
                if (isOptionsantrag13a100Prozent == true && isDKlausel == false)
                {
                    this.AddToHash("TXT_SCH_DETAILS_INLNOANT100PROZ", "$$Sch_Details_InlNoAnt100Proz");
                    this.AddToHash("SchuldInlNoAntGr20BisKleiner90Sw", SchuldInlNoAntGr20BisKleiner90Sw);
                    this.AddToHash("SchuldNiBegInlNoAntNettoVermSw", schuldNiBegInlNoAntNettoVermSwBer);
                }
                else
                {
                    this.AddToHash("SchuldNiBegInlNoAntNettoVermSw", schuldNiBegInlNoAntNettoVermSw);
                }
                this.AddToHash("SchuldNiBegInlNoAntSw", schuldNiBegInlNoAntSw);
                this.AddToHash("SchuldNiBegInlNoAntVerwaltVermSw", schuldNiBegInlNoAntVerwaltVermSw);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeSchuldNiBegInlNiNoAntSw">Summe der nicht begünstigten Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="summeSchuldNiBegEuewrNiNoAntSw">Summe der nicht begünstigten Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        /// <param name="summeSchuldNiBegInlNoAntSw">Summe der nicht begünstigten Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="summeSchuldNiBegEuewrNoAntSw">Summe der nicht begünstigten Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        public void TitelDetailsErmittlungUnbeschrAbziehbarerVerbindlichkeitenToHash(decimal summeSchuldNiBegInlNiNoAntSw, decimal summeSchuldNiBegEuewrNiNoAntSw, decimal summeSchuldNiBegInlNoAntSw, decimal summeSchuldNiBegEuewrNoAntSw)
        {
            // A positive value in any one of the four sums is enough for the title. Each sum's own
            // details are written by the matching Details... method.
            if (summeSchuldNiBegInlNiNoAntSw > decimal.Zero || summeSchuldNiBegEuewrNiNoAntSw > decimal.Zero || summeSchuldNiBegInlNoAntSw > decimal.Zero || summeSchuldNiBegEuewrNoAntSw > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_TITEL_DETAILS_ERMITTLUNG_UNBESCHR_ABZIEHBARER_VERBINDLICHKEITEN", "$$SCH_TITEL_DETAILS_ERMITTLUNG_UNBESCHR_ABZIEHBARER_VERBINDLICHKEITEN");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="wertDerNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw">Wert der nach § 10 Abs. 6 ErbStG abzugsfähigen Verbindlichkeiten, Gegenleistungen und Auflagen, Steuerwert.</param>
        public void AufteilungsschluesselWertPara10Abs6ToHash(decimal wertDerNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw)
        {
            // The apportionment marker for the Para10 Abs6 value, written for a positive amount
            // only. It is also called from AddSchStAnhangToHash, so calling both on one instance
            // throws.
            if (wertDerNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_WERT_PARA_10ABS6", "$$SCH_ERL_AUFTEILSCHLUESSEL_WERT_PARA_10ABS6");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="fb13">Freibetrag nach § 13 ErbStG.</param>
        public void AufteilungsschluesselFb13Abs1Nr2ToHash(decimal fb13)
        {
            // This is also used by AddSchStAnhangToHash; a separate call with a positive allowance
            // after that would throw.
            if (fb13 > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_FB13ABS1NR2", "$$SCH_ERL_AUFTEILSCHLUESSEL_FB13ABS1NR2");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="fBAndGegenst">Freibetrag für andere Gegenstände nach § 13 Abs. 1 Nr. 1 ErbStG.</param>
        public void AufteilungsschluesselFbAndGegstToHash(decimal fBAndGegenst)
        {
            // This is one of the apportionment helpers called by AddSchStAnhangToHash. It stores a
            // marker only, never the amount.
            if (fBAndGegenst > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_FBANDGEGST", "$$SCH_ERL_AUFTEILSCHLUESSEL_FBANDGEGST");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="fBHausrat">Freibetrag für Hausrat nach § 13 Abs. 1 Nr. 1 ErbStG.</param>
        public void AufteilungsschluesselFbHausratToHash(decimal fBHausrat)
        {
            // The marker for the household-goods allowance, positive only. It is also reached
            // through AddSchStAnhangToHash.
            if (fBHausrat > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_FBHAUSRAT", "$$SCH_ERL_AUFTEILSCHLUESSEL_FBHAUSRAT");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verschonungsabschlag13DNetto">Verschonungsabschlag nach § 13d ErbStG, netto.</param>
        public void AufteilungsschluesselVerschonungsabschlag13DToHash(decimal verschonungsabschlag13DNetto)
        {
            // The 13D net relief adds only its apportionment marker here.
            if (verschonungsabschlag13DNetto > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG13D", "$$SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG13D");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="abzugsbetrag13a">Abzugsbetrag nach § 13a Abs. 2 ErbStG.</param>
        public void AufteilungsschluesselAbzugsbetrag13AToHash(decimal abzugsbetrag13a)
        {
            // The 13A deduction marker is written for a positive amount. AddSchStAnhangToHash
            // calls this last among its helpers.
            if (abzugsbetrag13a > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_ABZUGSBETRAG13A", "$$SCH_ERL_AUFTEILSCHLUESSEL_ABZUGSBETRAG13A");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verschonungsabschlag13A">Verschonungsabschlag nach § 13a ErbStG.</param>
        public void AufteilungsschluesselVerschonungsabschlagToHash(decimal verschonungsabschlag13A)
        {
            // The 13A relief apportionment marker. The key has no 13A suffix, unlike the 13c and
            // 13D counterparts.
            if (verschonungsabschlag13A > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG", "$$SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verschonungsabschlag13c">Verschonungsabschlag nach § 13c ErbStG.</param>
        public void AufteilungsschluesselVerschonungsabschlag13cToHash(decimal verschonungsabschlag13c)
        {
            // The 13c apportionment marker, written for a positive amount; its value keeps mixed
            // case.
            if (verschonungsabschlag13c > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG13C", "$$SCH_ERL_Aufteilschluessel_Verschonungsabschlag13c");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="vorwegabschlag">Vorwegabschlag.</param>
        public void AufteilungsschluesselVorwegabschlagToHash(decimal vorwegabschlag)
        {
            // The advance-deduction apportionment marker, written only when vorwegabschlag is
            // positive.
            if (vorwegabschlag > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_VORWEGABSCHLAG", "$$SCH_ERL_Aufteilschluessel_Vorwegabschlag");
            }
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="stBKostenSchenker">Steuerberatungskosten des Schenkers.</param>
        public void AufteilungsschluesselStbKostenSchenkerTraegtToHash(decimal stBKostenSchenker)
        {
            // The marker for tax-adviser costs borne by the giver, written only when positive.
            if (stBKostenSchenker > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_STBKOSTEN_SCHENKER_TRAEGT", "$$SCH_ERL_AUFTEILSCHLUESSEL_STBKOSTEN_SCHENKER_TRAEGT");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="kostenSchenker">Kosten des Schenkers.</param>
        public void AufteilungsschluesselKostenGebuehrenSchenkerTraegtToHash(decimal kostenSchenker)
        {
            // The marker for the giver's other costs and fees, with the same positive-only gate.
            if (kostenSchenker > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_KOSTEN_GEBUEHREN_SCHENKER_TRAEGT", "$$SCH_ERL_AUFTEILSCHLUESSEL_KOSTEN_GEBUEHREN_SCHENKER_TRAEGT");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="resultWertDesErwerbs">Ergebnis der Berechnung des Werts des Erwerbs.</param>
        private void AufteilungsschluesselUebernommeneSchStToHash(SchenkStWertDesErwerbs resultWertDesErwerbs)
        {
            // This reads UebernommeneSchSt from the result object rather than taking an amount, so
            // the marker follows the object's state at call time.
            if (resultWertDesErwerbs.UebernommeneSchSt > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_UEBERNOMMENESCHST", "$$SCH_ERL_AUFTEILSCHLUESSEL_UEBERNOMMENESCHST");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="zaehler">Zähler des Aufteilungsschlüssels.</param>
        public void AufteilungsschluesselEndeVermoegenToHash(decimal zaehler)
        {
            // zaehler only gates the end-of-assets marker, which is written for any positive
            // value.
            if (zaehler > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_ERL_AUFTEILSCHLUESSEL_ENDEVERMOEGEN", "$$SCH_ERL_AUFTEILSCHLUESSEL_ENDEVERMOEGEN");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="quotientSchuldenabzug13D">Quotient für den Schuldenabzug nach § 13d ErbStG.</param>
        /// <param name="vermietetesGrundvermoegenInlUndEuewrNachAbzug13D">Vermietetes Grundvermögen im Inland und in der EU/im EWR nach Abzug nach § 13d ErbStG.</param>
        /// <param name="verschonungsabschlag13DBrutto">Verschonungsabschlag nach § 13d ErbStG, brutto.</param>
        public void Verschonungsabschlag13DErlaeterungToHash(decimal quotientSchuldenabzug13D, decimal vermietetesGrundvermoegenInlUndEuewrNachAbzug13D, decimal verschonungsabschlag13DBrutto)
        {
            // The explanation appears only when the 13D debt quotient is not exactly one. At 1 or
            // 1.00 the three figures are not stored, because decimal equality ignores scale.
            if (quotientSchuldenabzug13D != decimal.One)
            {
                this.AddToHash("TXT_SCH_VERSCHONUNGSABSCHLAG13DERLAEUTERUNG", "$$SCH_VERSCHONUNGSABSCHLAG13DERLAEUTERUNG");
                this.AddToHash("VermietetesGrundvermoegenInlUndEuewrNachAbzug13d", vermietetesGrundvermoegenInlUndEuewrNachAbzug13D);
                this.AddToHash("QuotientSchuldenabzug13d", quotientSchuldenabzug13D);
                this.AddToHash("Verschonungsabschlag13DBrutto", verschonungsabschlag13DBrutto);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="anspruchFreibetrag">Ob der Abzugsbetrag nach § 13a ErbStG bereits in Anspruch genommen wurde.</param>
        public void HinweisAbzugsbetrag13AAusgenutztToHash(bool anspruchFreibetrag)
        {
            // A marker-only note, written when the flag is true.
            if (anspruchFreibetrag)
            {
                this.AddToHash("TXT_SCH_HINWEISABZUGSBETRAG13AAUSGENUTZT", "$$SCH_HINWEISABZUGSBETRAG13AAUSGENUTZT");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verhaeltnisVorUndNach13A">Verhältnis des Vermögens vor und nach § 13a ErbStG.</param>
        /// <param name="bemessungsgrundlageFuerAbzugsbetrag13A">Bemessungsgrundlage für den Abzugsbetrag nach § 13a ErbStG.</param>
        /// <param name="abzugsbetrag13ALtGesetz">Abzugsbetrag nach § 13a ErbStG laut Gesetz.</param>
        /// <param name="differenzBetriebsvermoegen">Differenz zwischen der Bemessungsgrundlage und dem Abzugsbetrag nach § 13a ErbStG laut Gesetz.</param>
        /// <param name="halbeDifferenzBetriebsvermoegen">Hälfte dieser Differenz.</param>
        /// <param name="begVermoegenNachVerschonungsabschlagUndAbzugsbetrag13A">Begünstigtes Vermögen nach Verschonungsabschlag und Abzugsbetrag nach § 13a ErbStG.</param>
        /// <param name="begVerm13aNachAbzugvorwegabschlag">Nach § 13a ErbStG begünstigtes Vermögen nach Abzug des Vorwegabschlags.</param>
        public void Erlaeterung13AToHash(decimal verhaeltnisVorUndNach13A, decimal bemessungsgrundlageFuerAbzugsbetrag13A, decimal abzugsbetrag13ALtGesetz, decimal differenzBetriebsvermoegen, decimal halbeDifferenzBetriebsvermoegen, decimal begVermoegenNachVerschonungsabschlagUndAbzugsbetrag13A, decimal begVerm13aNachAbzugvorwegabschlag)
        {
            // The 13A explanation and its six figures are written only when the ratio differs from
            // one. For example, a ratio of 0.9 stores all seven entries, while exactly 1 stores
            // none.
            if (verhaeltnisVorUndNach13A != decimal.One)
            {
                this.AddToHash("TXT_SCH_ERLAEUTERUNG13A", "$$SCH_ERLAEUTERUNG13A");
                this.AddToHash("BemessungsgrundlageFuerAbzugsbetrag13a", bemessungsgrundlageFuerAbzugsbetrag13A);
                this.AddToHash("Abzugsbetrag13aLtGesetz", abzugsbetrag13ALtGesetz);
                this.AddToHash("DifferenzBetriebsvermoegen", differenzBetriebsvermoegen);
                this.AddToHash("HalbeDifferenzBetriebsvermoegen", halbeDifferenzBetriebsvermoegen);
                this.AddToHash("BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a", begVermoegenNachVerschonungsabschlagUndAbzugsbetrag13A);
                this.AddToHash("BegVerm13aNachAbzugVorwegabschlag", begVerm13aNachAbzugvorwegabschlag);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="niessbrauchPersGesAntBisKleiner90Sw">Nießbrauch an Anteilen an Personengesellschaften mit Verwaltungsvermögen unter 90 %, Steuerwert.</param>
        /// <param name="isOptionsantrag13A100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        /// <param name="wertDesAnteilsGesamthandsvermoegenBisKleiner90Sw">Wert des Anteils am Gesamthandsvermögen mit Verwaltungsvermögen unter 90 %, Steuerwert.</param>
        /// <param name="anteiligesNettoVerwaltvermBisKleiner90Sw">Anteiliges Nettoverwaltungsvermögen bei einem Verwaltungsvermögen unter 90 %, Steuerwert.</param>
        public void BeguenstigterNiessbrauchAnPersGes85ProzToHash(decimal niessbrauchPersGesAntBisKleiner90Sw, bool isOptionsantrag13A100Prozent, decimal wertDesAnteilsGesamthandsvermoegenBisKleiner90Sw, decimal anteiligesNettoVerwaltvermBisKleiner90Sw)
        {
            // The marker needs a positive amount and the option switched off. The three values are
            // stored on every call, so the method can run only once per instance.
            if (niessbrauchPersGesAntBisKleiner90Sw > decimal.Zero && isOptionsantrag13A100Prozent == false)
            {
                this.AddToHash("TXT_SCH_BEGUENSTIGTERNIESSBRAUCHANPERSGES85PROZ", "$$SCH_BEGUENSTIGTERNIESSBRAUCHANPERSGES85PROZ");
            }
            this.AddToHash("NiessbrauchPersGesAntBisKleiner90SW", niessbrauchPersGesAntBisKleiner90Sw);
            this.AddToHash("WertDesAnteilsGesamthandsvermoegenBisKleiner90SW", wertDesAnteilsGesamthandsvermoegenBisKleiner90Sw);
            this.AddToHash("AnteiligesNettoVerwaltvermBisKleiner90SW", anteiligesNettoVerwaltvermBisKleiner90Sw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="niessbrauchPersGesAntBis20Sw">Nießbrauch an Anteilen an Personengesellschaften mit Verwaltungsvermögen bis 20 %, Steuerwert.</param>
        /// <param name="isOptionsantrag13A100Prozent">Ob der Optionsantrag auf 100 % Verschonung nach § 13a ErbStG gestellt ist.</param>
        /// <param name="wertDesAnteilsGesamthandsvermoegenBis20Sw">Wert des Anteils am Gesamthandsvermögen mit Verwaltungsvermögen bis 20 %, Steuerwert.</param>
        /// <param name="anteiligesNettoVerwaltvermBis20Sw">Anteiliges Nettoverwaltungsvermögen bei einem Verwaltungsvermögen bis 20 %, Steuerwert.</param>
        public void BeguenstigterNiessbrauchAnPersGes100ProzToHash(decimal niessbrauchPersGesAntBis20Sw, bool isOptionsantrag13A100Prozent, decimal wertDesAnteilsGesamthandsvermoegenBis20Sw, decimal anteiligesNettoVerwaltvermBis20Sw)
        {
            // This is the opposite flag case of the 85-percent writer: the marker needs the option
            // on. Its value keys end in Bis20Sw, so both methods can run on one instance without a
            // key conflict.
            if (niessbrauchPersGesAntBis20Sw > decimal.Zero && isOptionsantrag13A100Prozent == true)
            {
                this.AddToHash("TXT_SCH_BEGUENSTIGTERNIESSBRAUCHANPERSGES100PROZ", "$$SCH_BEGUENSTIGTERNIESSBRAUCHANPERSGES100PROZ");
            }

            this.AddToHash("NiessbrauchPersGesAntBis20Sw", niessbrauchPersGesAntBis20Sw);
            this.AddToHash("WertDesAnteilsGesamthandsvermoegenBis20Sw", wertDesAnteilsGesamthandsvermoegenBis20Sw);
            this.AddToHash("AnteiligesNettoVerwaltvermBis20Sw", anteiligesNettoVerwaltvermBis20Sw);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verhaeltnisVorUndNach13A">Verhältnis des Vermögens vor und nach § 13a ErbStG.</param>
        /// <param name="IsVerschonungsabschlag13aAnzusetzen">Ob der Verschonungsabschlag nach § 13a ErbStG anzusetzen ist.</param>
        /// <param name="IsVerschonungsabschlag13cAnzusetzen">Ob der Verschonungsabschlag nach § 13c ErbStG anzusetzen ist.</param>
        /// <param name="begVermRw">Begünstigtes Vermögen, Reinwert.</param>
        /// <param name="quotientSchuldenabzug13D">Quotient für den Schuldenabzug nach § 13d ErbStG.</param>
        /// <param name="summeSchuldNiBegInlNiNoAntSw">Summe der nicht begünstigten Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="summeSchuldNiBegEuewrNiNoAntSw">Summe der nicht begünstigten Schulden bei nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        /// <param name="summeSchuldNiBegInlNoAntSw">Summe der nicht begünstigten Schulden bei notierten Anteilen an Kapitalgesellschaften (Inland), Steuerwert.</param>
        /// <param name="summeSchuldNiBegEuewrNoAntSw">Summe der nicht begünstigten Schulden bei notierten Anteilen an Kapitalgesellschaften (EU/EWR), Steuerwert.</param>
        public void AnhangToHash(decimal verhaeltnisVorUndNach13A, bool IsVerschonungsabschlag13aAnzusetzen, bool IsVerschonungsabschlag13cAnzusetzen, decimal begVermRw, decimal quotientSchuldenabzug13D, decimal summeSchuldNiBegInlNiNoAntSw, decimal summeSchuldNiBegEuewrNiNoAntSw, decimal summeSchuldNiBegInlNoAntSw, decimal summeSchuldNiBegEuewrNoAntSw)
        {
            // The appendix marker is written if any one test holds: a ratio other than one
            // together with the 13a flag, a quotient other than one, any positive NiBeg sum, the
            // 13c flag, or positive relief assets. For example, everything neutral except
            // begVermRw 1 is enough.
            if ((((verhaeltnisVorUndNach13A != decimal.One) && (IsVerschonungsabschlag13aAnzusetzen == true)) || (quotientSchuldenabzug13D != decimal.One) || (summeSchuldNiBegInlNiNoAntSw > decimal.Zero) || (summeSchuldNiBegEuewrNiNoAntSw > decimal.Zero) || (summeSchuldNiBegInlNoAntSw > decimal.Zero) || (summeSchuldNiBegEuewrNoAntSw > decimal.Zero) || IsVerschonungsabschlag13cAnzusetzen == true) || (begVermRw > decimal.Zero))
            {
                this.AddToHash("TXT_SCH_ANHANG", "$$SCH_ANHANG");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="summeDerVorwegabschlaege">Summe der Vorwegabschläge.</param>
        public void AddSchStSummeDerVorwegabschlaegeToHash(decimal summeDerVorwegabschlaege)
        {
            // Marker and sum of advance deductions appear together, only for a positive sum.
            if (summeDerVorwegabschlaege > decimal.Zero)
            {
                this.AddToHash("TXT_SCH_SUMMEDERVORWEGABSCHLAEGE", "$$SCH_SummeDerVorwegabschlaege");
                this.AddToHash("SummeDerVorwegabschlaege", summeDerVorwegabschlaege);
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="beg13aVermNetto28a">Nach § 13a ErbStG begünstigtes Nettovermögen für § 28a ErbStG.</param>
        public void AddSchStBeg13aVermNettowertToHash(decimal beg13aVermNetto28a)
        {
            // The key starts with a lower-case b and is written unconditionally, even for zero.
            this.AddToHash("beg13aVermNetto28a", beg13aVermNetto28a);
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        public void AddSchenkStTitelVerschonungsbedarfspruefung28a()
        {
            // This writes six boilerplate keys through BoilerPlateWriter with no condition. For
            // example, "Vermoegensanfall_28a" becomes TXT_SCH_VERMOEGENSANFALL_28A. The method
            // must therefore run at most once per instance.
            this.BoilerPlateWriter("Titel_Verschonungsbedarfspruefung_28a");
            this.BoilerPlateWriter("Titel_Ermittlung_der_auf_das_beg_Verm_entfallende_Steuer_28a");
            this.BoilerPlateWriter("Titel_Anteil_des_beg_Verm_28a");
            this.BoilerPlateWriter("Beg_Verm_13a_28a");
            this.BoilerPlateWriter("Vermoegensanfall_28a");
            this.BoilerPlateWriter("Titel_Auf_das_beg_Verm_entfallende_Steuer_28a");
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="aufteilungDerTariflichenSchenkSt28a">Aufteilung der tariflichen Schenkungsteuer nach § 28a ErbStG.</param>
        /// <param name="anrechenbareAuslSchenkStAufDasBeg13aVerm">Anrechenbare ausländische Schenkungsteuer auf das nach § 13a ErbStG begünstigte Vermögen.</param>
        /// <param name="entlastungsbetra19a">Entlastungsbetrag nach § 19a ErbStG.</param>
        public void AddSchenkStAufteilungDerTariflichenSchenkSt28a(SchenkStAufteilungDerTariflichenSchenkSt28a aufteilungDerTariflichenSchenkSt28a, decimal anrechenbareAuslSchenkStAufDasBeg13aVerm, decimal entlastungsbetra19a)
        {
            // The 28a apportionment object goes through Guard.ArgumentNotNull before its
            // properties are read.
            Guard.ArgumentNotNull(aufteilungDerTariflichenSchenkSt28a, "aufteilungDerTariflichenSchenkSt28a");
            // Three figures come from the object and one from the argument. All four are stored
            // unconditionally, including zero.
            this.AddToHash("AufDasBeg13aVermEntfallendeSteuer", aufteilungDerTariflichenSchenkSt28a.AufDasBeg13aVermEntfallendeSteuer);
            this.AddToHash("AufDasBeg13aVermEntfallendeSteuerVorAbzuegen", aufteilungDerTariflichenSchenkSt28a.AufDasBeg13aVermEntfallendeSteuerVorAbzuegen);
            this.AddToHash("Aufteilungsquotient28a", aufteilungDerTariflichenSchenkSt28a.Aufteilungsquotient28a);
            this.AddToHash("anrechenbareAuslSchenkStAufDasBeg13aVerm", anrechenbareAuslSchenkStAufDasBeg13aVerm);
            // The tariff-limit text is added only for a positive relief amount. A negative
            // entlastungsbetra19a is treated the same as zero.
            if (entlastungsbetra19a > decimal.Zero)
            {
                this.BoilerPlateWriter("Tarifbegrenzung_19a_28a");
            }
            // The foreign-tax text depends on the same creditable amount that was just stored
            // under anrechenbareAuslSchenkStAufDasBeg13aVerm.
            if (anrechenbareAuslSchenkStAufDasBeg13aVerm > decimal.Zero)
            {
                this.BoilerPlateWriter("Anrechenbare_Auslaendische_SchSt_28a");
            }
            // This closing text is unconditional, so a second call throws here if it has not
            // already thrown on the figures.
            this.BoilerPlateWriter("Auf_das_beg_Verm_entfallende_Steuer_28a");
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermInlLuf28a">Verfügbares Vermögen aus land- und forstwirtschaftlichem Vermögen (Inland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermInlLuf28aToHash(SchenkStVerfuegbaresVermInlLuf28a verfuegbaresVermInlLuf28a)
        {
            // The object goes through Guard.ArgumentNotNull before its two values are read.
            Guard.ArgumentNotNull(verfuegbaresVermInlLuf28a, "verfuegbaresVermInlLuf28a");
            // Both values are stored whatever their size. Each then adds its own boilerplate text
            // only when positive, independently of the other.
            this.AddToHash("NiBeg13aInlLufSw", verfuegbaresVermInlLuf28a.NiBeg13aInlLufSw);
            this.AddToHash("NiBegFaehiges13aInlLufSw", verfuegbaresVermInlLuf28a.NiBegFaehiges13aInlLufSw);
            if (verfuegbaresVermInlLuf28a.NiBeg13aInlLufSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_Luf_28a");
            }
            if (verfuegbaresVermInlLuf28a.NiBegFaehiges13aInlLufSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Luf_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermEuewrLuf28a">Verfügbares Vermögen aus land- und forstwirtschaftlichem Vermögen (EU/EWR) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermEuewrLuf28aToHash(SchenkStVerfuegbaresVermEuewrLuf28a verfuegbaresVermEuewrLuf28a)
        {
            // The Euewr Luf variant: two values always stored, with two separate positive-only
            // texts.
            Guard.ArgumentNotNull(verfuegbaresVermEuewrLuf28a, "verfuegbaresVermEuewrLuf28a");
            this.AddToHash("NiBeg13aEuewrLufSw", verfuegbaresVermEuewrLuf28a.NiBeg13aEuewrLufSw);
            this.AddToHash("NiBegFaehiges13aEuewrLufSw", verfuegbaresVermEuewrLuf28a.NiBegFaehiges13aEuewrLufSw);
            if (verfuegbaresVermEuewrLuf28a.NiBeg13aEuewrLufSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_Luf_28a");
            }
            if (verfuegbaresVermEuewrLuf28a.NiBegFaehiges13aEuewrLufSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Luf_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermAuslLuf28a">Verfügbares Vermögen aus land- und forstwirtschaftlichem Vermögen (Ausland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermAuslLuf28aToHash(SchenkStVerfuegbaresVermAuslLuf28a verfuegbaresVermAuslLuf28a)
        {
            // The foreign variant reads only the NiBegFaehiges value, so no NiBeg13a key is
            // written for foreign Luf.
            Guard.ArgumentNotNull(verfuegbaresVermAuslLuf28a, "verfuegbaresVermAuslLuf28a");
            this.AddToHash("NiBegFaehiges13aAuslLufSw", verfuegbaresVermAuslLuf28a.NiBegFaehiges13aAuslLufSw);
            if (verfuegbaresVermAuslLuf28a.NiBegFaehiges13aAuslLufSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Luf_28a");
            }
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermInlBetrieb28a">Verfügbares Vermögen aus Betriebsvermögen (Inland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermInlBetrieb28aToHash(SchenkStVerfuegbaresVermInlBetrieb28a verfuegbaresVermInlBetrieb28a)
        {
            // The domestic business variant: both values stored, with each text gated by its own
            // value.
            Guard.ArgumentNotNull(verfuegbaresVermInlBetrieb28a, "verfuegbaresVermInlBetrieb28a");
            this.AddToHash("NiBeg13aInlBetriebSw", verfuegbaresVermInlBetrieb28a.NiBeg13aInlBetriebSw);
            this.AddToHash("NiBegFaehiges13aInlBetriebSw", verfuegbaresVermInlBetrieb28a.NiBegFaehiges13aInlBetriebSw);
            if (verfuegbaresVermInlBetrieb28a.NiBeg13aInlBetriebSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_Betrieb_28a");
            }
            if (verfuegbaresVermInlBetrieb28a.NiBegFaehiges13aInlBetriebSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Betrieb_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermEuewrBetrieb28a">Verfügbares Vermögen aus Betriebsvermögen (EU/EWR) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermEuewrBetrieb28aToHash(SchenkStVerfuegbaresVermEuewrBetrieb28a verfuegbaresVermEuewrBetrieb28a)
        {
            // This follows the same two-value pattern as the domestic business writer, for the
            // Euewr class.
            Guard.ArgumentNotNull(verfuegbaresVermEuewrBetrieb28a, "verfuegbaresVermEuewrBetrieb28a");
            this.AddToHash("NiBeg13aEuewrBetriebSw", verfuegbaresVermEuewrBetrieb28a.NiBeg13aEuewrBetriebSw);
            this.AddToHash("NiBegFaehiges13aEuewrBetriebSw", verfuegbaresVermEuewrBetrieb28a.NiBegFaehiges13aEuewrBetriebSw);
            if (verfuegbaresVermEuewrBetrieb28a.NiBeg13aEuewrBetriebSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_Betrieb_28a");
            }
            if (verfuegbaresVermEuewrBetrieb28a.NiBegFaehiges13aEuewrBetriebSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Betrieb_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermAuslBetrieb28a">Verfügbares Vermögen aus Betriebsvermögen (Ausland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermAuslBetrieb28aToHash(SchenkStVerfuegbaresVermAuslBetrieb28a verfuegbaresVermAuslBetrieb28a)
        {
            // The foreign business class has one value and one text.
            Guard.ArgumentNotNull(verfuegbaresVermAuslBetrieb28a, "verfuegbaresVermAuslBetrieb28a");
            this.AddToHash("NiBegFaehiges13aAuslBetriebSw", verfuegbaresVermAuslBetrieb28a.NiBegFaehiges13aAuslBetriebSw);
            if (verfuegbaresVermAuslBetrieb28a.NiBegFaehiges13aAuslBetriebSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Betrieb_28a");
            }
        }
        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermInlGrund28a">Verfügbares Vermögen aus Grundvermögen (Inland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermInlGrund28aToHash(SchenkStVerfuegbaresVermInlGrund28a verfuegbaresVermInlGrund28a)
        {
            // The land writers store only the NiBegFaehiges value, for domestic, Euewr and foreign
            // land alike.
            Guard.ArgumentNotNull(verfuegbaresVermInlGrund28a, "verfuegbaresVermInlGrund28a");
            this.AddToHash("NiBegFaehiges13aInlGrundSw", verfuegbaresVermInlGrund28a.NiBegFaehiges13aInlGrundSw);
            if (verfuegbaresVermInlGrund28a.NiBegFaehiges13aInlGrundSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Grund_28a");
            }
        }
        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermEuewrGrund28a">Verfügbares Vermögen aus Grundvermögen (EU/EWR) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermEuewrGrund28aToHash(SchenkStVerfuegbaresVermEuewrGrund28a verfuegbaresVermEuewrGrund28a)
        {
            // The Euewr land value is always stored, and its text appears only when the value is
            // positive.
            Guard.ArgumentNotNull(verfuegbaresVermEuewrGrund28a, "verfuegbaresVermEuewrGrund28a");
            this.AddToHash("NiBegFaehiges13aEuewrGrundSw", verfuegbaresVermEuewrGrund28a.NiBegFaehiges13aEuewrGrundSw);
            if (verfuegbaresVermEuewrGrund28a.NiBegFaehiges13aEuewrGrundSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Grund_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermAuslGrund28a">Verfügbares Vermögen aus Grundvermögen (Ausland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermAuslGrund28aToHash(SchenkStVerfuegbaresVermAuslGrund28a verfuegbaresVermAuslGrund28a)
        {
            // The foreign land value follows the same single-value rule.
            Guard.ArgumentNotNull(verfuegbaresVermAuslGrund28a, "verfuegbaresVermAuslGrund28a");
            this.AddToHash("NiBegFaehiges13aAuslGrundSw", verfuegbaresVermAuslGrund28a.NiBegFaehiges13aAuslGrundSw);
            if (verfuegbaresVermAuslGrund28a.NiBegFaehiges13aAuslGrundSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Grund_28a");
            }
        }


        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermInlNiNoAnt28a">Verfügbares Vermögen aus nicht notierten Anteilen an Kapitalgesellschaften (Inland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermInlNiNoAnt28aToHash(SchenkStVerfuegbaresVermInlNiNoAnt28a verfuegbaresVermInlNiNoAnt28a)
        {
            // The key spelling uses NiBegFaehige, without the s, for the NiNoAnt and NoAnt
            // classes, unlike NiBegFaehiges for Luf and business. Lookups must match each
            // spelling.
            Guard.ArgumentNotNull(verfuegbaresVermInlNiNoAnt28a, "verfuegbaresVermInlNiNoAnt28a");
            this.AddToHash("NiBeg13aInlNiNoAntSw", verfuegbaresVermInlNiNoAnt28a.NiBeg13aInlNiNoAntSw);
            this.AddToHash("NiBegFaehige13aInlNiNoAntSw", verfuegbaresVermInlNiNoAnt28a.NiBegFaehige13aInlNiNoAntSw);
            if (verfuegbaresVermInlNiNoAnt28a.NiBeg13aInlNiNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_NiNoAnt_28a");
            }
            if (verfuegbaresVermInlNiNoAnt28a.NiBegFaehige13aInlNiNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Inl_NiNoAnt_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermEuewrNiNoAnt28a">Verfügbares Vermögen aus nicht notierten Anteilen an Kapitalgesellschaften (EU/EWR) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermEuewrNiNoAnt28aToHash(SchenkStVerfuegbaresVermEuewrNiNoAnt28a verfuegbaresVermEuewrNiNoAnt28a)
        {
            // The Euewr NiNoAnt variant: two values always stored, each with its own positive-only
            // text.
            Guard.ArgumentNotNull(verfuegbaresVermEuewrNiNoAnt28a, "verfuegbaresVermEuewrNiNoAnt28a");
            this.AddToHash("NiBeg13aEuewrNiNoAntSw", verfuegbaresVermEuewrNiNoAnt28a.NiBeg13aEuewrNiNoAntSw);
            this.AddToHash("NiBegFaehige13aEuewrNiNoAntSw", verfuegbaresVermEuewrNiNoAnt28a.NiBegFaehige13aEuewrNiNoAntSw);
            if (verfuegbaresVermEuewrNiNoAnt28a.NiBeg13aEuewrNiNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_NiNoAnt_28a");
            }
            if (verfuegbaresVermEuewrNiNoAnt28a.NiBegFaehige13aEuewrNiNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Euewr_NiNoAnt_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermAuslNiNoAnt28a">Verfügbares Vermögen aus nicht notierten Anteilen an Kapitalgesellschaften (Ausland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermAuslNiNoAnt28aToHash(SchenkStVerfuegbaresVermAuslNiNoAnt28a verfuegbaresVermAuslNiNoAnt28a)
        {
            // The foreign NiNoAnt variant stores only the NiBegFaehige value.
            Guard.ArgumentNotNull(verfuegbaresVermAuslNiNoAnt28a, "verfuegbaresVermAuslNiNoAnt28a");
            this.AddToHash("NiBegFaehige13aAuslNiNoAntSw", verfuegbaresVermAuslNiNoAnt28a.NiBegFaehige13aAuslNiNoAntSw);
            if (verfuegbaresVermAuslNiNoAnt28a.NiBegFaehige13aAuslNiNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Ausl_NiNoAnt_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermInlNoAnt28a">Verfügbares Vermögen aus notierten Anteilen an Kapitalgesellschaften (Inland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermInlNoAnt28aToHash(SchenkStVerfuegbaresVermInlNoAnt28a verfuegbaresVermInlNoAnt28a)
        {
            // The domestic NoAnt writer follows the two-value pattern, with independent text
            // gates.
            Guard.ArgumentNotNull(verfuegbaresVermInlNoAnt28a, "verfuegbaresVermInlNoAnt28a");
            this.AddToHash("NiBeg13aInlNoAntSw", verfuegbaresVermInlNoAnt28a.NiBeg13aInlNoAntSw);
            this.AddToHash("NiBegFaehige13aInlNoAntSw", verfuegbaresVermInlNoAnt28a.NiBegFaehige13aInlNoAntSw);
            if (verfuegbaresVermInlNoAnt28a.NiBeg13aInlNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_NoAnt_28a");
            }
            if (verfuegbaresVermInlNoAnt28a.NiBegFaehige13aInlNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Inl_NoAnt_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermEuewrNoAnt28a">Verfügbares Vermögen aus notierten Anteilen an Kapitalgesellschaften (EU/EWR) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermEuewrNoAnt28aToHash(SchenkStVerfuegbaresVermEuewrNoAnt28a verfuegbaresVermEuewrNoAnt28a)
        {
            // The Euewr NoAnt writer has the same shape as its domestic counterpart.
            Guard.ArgumentNotNull(verfuegbaresVermEuewrNoAnt28a, "verfuegbaresVermEuewrNoAnt28a");
            this.AddToHash("NiBeg13aEuewrNoAntSw", verfuegbaresVermEuewrNoAnt28a.NiBeg13aEuewrNoAntSw);
            this.AddToHash("NiBegFaehige13aEuewrNoAntSw", verfuegbaresVermEuewrNoAnt28a.NiBegFaehige13aEuewrNoAntSw);
            if (verfuegbaresVermEuewrNoAnt28a.NiBeg13aEuewrNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_NoAnt_28a");
            }
            if (verfuegbaresVermEuewrNoAnt28a.NiBegFaehige13aEuewrNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Euewr_NoAnt_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermAuslNoAnt28a">Verfügbares Vermögen aus notierten Anteilen an Kapitalgesellschaften (Ausland) nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVermAuslNoAnt28aToHash(SchenkStVerfuegbaresVermAuslNoAnt28a verfuegbaresVermAuslNoAnt28a)
        {
            // The foreign NoAnt writer has one value and one text.
            Guard.ArgumentNotNull(verfuegbaresVermAuslNoAnt28a, "verfuegbaresVermAuslNoAnt28a");
            this.AddToHash("NiBegFaehige13aAuslNoAntSw", verfuegbaresVermAuslNoAnt28a.NiBegFaehige13aAuslNoAntSw);
            if (verfuegbaresVermAuslNoAnt28a.NiBegFaehige13aAuslNoAntSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Ausl_NoAnt_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="inlWertpapi28aSw">Inländische Wertpapiere im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="auslWertpapi28aSw">Ausländische Wertpapiere im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="kapitalforderungen28aSw">Kapitalforderungen im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="versicherungen28aSw">Versicherungen im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="renten28aSw">Renten im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="zahlungsmittel28aSw">Zahlungsmittel im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="edelmetalle28aSw">Edelmetalle im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="hausrat28aSw">Hausrat im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="andereBeweglKoerperlGgst28aSw">Andere bewegliche körperliche Gegenstände im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="andereGgst28aSw">Andere Gegenstände im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        /// <param name="sonstigeRechte28aSw">Sonstige Rechte im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        public void AddSchenkStVerfuegbaresVermSonstigesVerm28aToHash(decimal inlWertpapi28aSw, decimal auslWertpapi28aSw, decimal kapitalforderungen28aSw, decimal versicherungen28aSw, decimal renten28aSw, decimal zahlungsmittel28aSw, decimal edelmetalle28aSw, decimal hausrat28aSw, decimal andereBeweglKoerperlGgst28aSw, decimal andereGgst28aSw, decimal sonstigeRechte28aSw)
        {
            // Domestic and foreign securities are merged into one entry. For example, 1000 and 500
            // are stored as "1500" under inlUndAuslaendischeWertpapiere28aSw, and no separate
            // domestic or foreign key exists.
            this.AddToHash("inlUndAuslaendischeWertpapiere28aSw", inlWertpapi28aSw + auslWertpapi28aSw);
            this.AddToHash("kapitalforderungen28aSw", kapitalforderungen28aSw);
            this.AddToHash("versicherungen28aSw", versicherungen28aSw);
            this.AddToHash("renten28aSw", renten28aSw);
            this.AddToHash("zahlungsmittel28aSw", zahlungsmittel28aSw);
            this.AddToHash("edelmetalle28aSw", edelmetalle28aSw);
            this.AddToHash("hausrat28aSw", hausrat28aSw);
            this.AddToHash("andereBeweglKoerperlGgst28aSw", andereBeweglKoerperlGgst28aSw);
            this.AddToHash("andereGgst28aSw", andereGgst28aSw);
            this.AddToHash("sonstigeRechte28aSw", sonstigeRechte28aSw);
            // The securities text uses the same combined sum. A domestic 300 with a foreign -300
            // sums to zero and adds no text.
            if ((inlWertpapi28aSw + auslWertpapi28aSw) > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_In_und_auslaendische_Wertpapiere_28a");
            }
            // Each remaining category is tested on its own, so any mix of texts can result. All
            // ten values were stored above regardless of these tests.
            if (kapitalforderungen28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Kapforder_28a");
            }
            if (versicherungen28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Versicherungen_28a");
            }
            if (renten28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Renten_28a");
            }
            if (zahlungsmittel28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Zahlungsmittel_28a");
            }
            if (edelmetalle28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Edelmetalle_28a");
            }
            if (hausrat28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Hausrat_28a");
            }
            if (andereBeweglKoerperlGgst28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Andere_bewegliche_koerperl_GgSt_28a");
            }
            if (andereGgst28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Andere_GgSt_28a");
            }
            if (sonstigeRechte28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Rechte_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="gegenstaendenZugeordneteSchulden28aSw">Den Gegenständen zugeordnete Schulden im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        public void AddSchenkStVerfuegbaresVermGegenstaendenZugeordneteSchulden(decimal gegenstaendenZugeordneteSchulden28aSw)
        {
            // The value is always stored. The text is added only for a positive amount.
            this.AddToHash("gegenstaendenZugeordneteSchulden28aSw", gegenstaendenZugeordneteSchulden28aSw);
            if (gegenstaendenZugeordneteSchulden28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Gegenstaenden_zugeordnete_Schulden_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="sonstigeSchulden28aSw">Sonstige Schulden im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        public void AddSchenkStVerfuegbaresVermSonstigeSchulden28aToHash(decimal sonstigeSchulden28aSw)
        {
            // The same store-then-gate pattern, for other debts.
            this.AddToHash("sonstigeSchulden28aSw", sonstigeSchulden28aSw);
            if (sonstigeSchulden28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Sonstige_Schulden_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="lasten28aSw">Lasten im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        public void AddSchenkStVerfuegbaresVermLasten28aToHash(decimal lasten28aSw)
        {
            // The burdens value is always stored, and its boilerplate text is added when it is
            // positive.
            this.AddToHash("lasten28aSw", lasten28aSw);
            if (lasten28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Lasten_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="gegenleistungenVerbindlichkeiten28aSw">Gegenleistungen und Verbindlichkeiten im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        public void AddSchenkStVerfuegbaresVermGegenleistungenVerbindlichkeitenToHash(decimal gegenleistungenVerbindlichkeiten28aSw)
        {
            // The value is stored unconditionally, and the text follows a positive amount.
            this.AddToHash("gegenleistungenVerbindlichkeiten28aSw", gegenleistungenVerbindlichkeiten28aSw);
            if (gegenleistungenVerbindlichkeiten28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Gegenleistungen_Verbindlichkeiten_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="niessbrauchWohnrecht28aSw">Nießbrauch und Wohnrecht im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        public void AddSchenkStVerfuegbaresVermNiessbrauchWohnrechtToHash(decimal niessbrauchWohnrecht28aSw)
        {
            // The usufruct value is stored even at zero, and the text only when positive.
            this.AddToHash("niessbrauchWohnrecht28aSw", niessbrauchWohnrecht28aSw);


            if (niessbrauchWohnrecht28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Niessbrauch_Wohnrecht_28a");
            }


        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verpflAusWiederkLeistungen28aSw">Verpflichtungen aus wiederkehrenden Leistungen im verfügbaren Vermögen nach § 28a ErbStG, Steuerwert.</param>
        public void AddSchenkStVerfuegbaresVermVerpflAusWiederkLeistungenToHash(decimal verpflAusWiederkLeistungen28aSw)
        {
            // The same pattern, for obligations from recurring payments.
            this.AddToHash("verpflAusWiederkLeistungen28aSw", verpflAusWiederkLeistungen28aSw);
            if (verpflAusWiederkLeistungen28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Verpfl_aus_wiederk_Leistungen_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermAusSchenkung28a">Verfügbares Vermögen aus der Schenkung nach § 28a ErbStG.</param>
        public void AddSchenkStVerfuegbaresVerm28aToHash(SchenkStVerfuegbaresVermAusSchenkung28a verfuegbaresVermAusSchenkung28a)
        {
            // The available-assets object goes through Guard.ArgumentNotNull before any of its six
            // values is read.
            Guard.ArgumentNotNull(verfuegbaresVermAusSchenkung28a, "verfuegbaresVermAusSchenkung28a");
            // All six values are stored before any text is chosen, so the figures exist even where
            // no title is written.
            this.AddToHash("NichtBegFaehig13a28aSw", verfuegbaresVermAusSchenkung28a.NichtBegFaehig13a28aSw);
            this.AddToHash("NiBeg13a28aSw", verfuegbaresVermAusSchenkung28a.NiBeg13a28aSw);
            this.AddToHash("Verbindlichkeiten28aSw", verfuegbaresVermAusSchenkung28a.Verbindlichkeiten28aSw);
            this.AddToHash("Nettowert28aSw", verfuegbaresVermAusSchenkung28a.Nettowert28aSw);
            this.AddToHash("NiBegFaehiges13aVermUndNiBeg13aVermSw", verfuegbaresVermAusSchenkung28a.NiBegFaehiges13aVermUndNiBeg13aVermSw);
            this.AddToHash("SummeGegenleistungen28aSw", verfuegbaresVermAusSchenkung28a.SummeGegenleistungen28aSw);
            // A positive NichtBegFaehig value adds two titles at once: the title for assets
            // outside taxation and the title for determining available assets.
            if (verfuegbaresVermAusSchenkung28a.NichtBegFaehig13a28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Titel_Verm_das_nicht_der_Besteuerung_unterliegt_28a");
                this.BoilerPlateWriter("NWBEG13A_Titel_Ermittlung_des_verfuegbaren_Vermoegens_28a");
            }
            if (verfuegbaresVermAusSchenkung28a.NiBeg13a28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Titel_nicht_beg_Verm_28a");
            }
            // The debts title and its subtotal text appear together, only for positive
            // Verbindlichkeiten28aSw.
            if (verfuegbaresVermAusSchenkung28a.Verbindlichkeiten28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Titel_Verbindlichkeiten_28a");
                this.BoilerPlateWriter("NWBEG13A_Zwischensumme_Verbindlichkeiten_28a");
            }
            // The consideration title and subtotal are gated by SummeGegenleistungen28aSw alone.
            if (verfuegbaresVermAusSchenkung28a.SummeGegenleistungen28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Titel_Gegenleistungen_28a");
                this.BoilerPlateWriter("NWBEG13A_Zwischensumme_Gegenleistungen_28a");
                
            }
            // The overall title needs a positive NichtBegFaehig, NiBeg13a or Verbindlichkeiten
            // value. SummeGegenleistungen28aSw does not count here, so positive considerations
            // alone give their own title but not this one.
            if (verfuegbaresVermAusSchenkung28a.NichtBegFaehig13a28aSw > decimal.Zero || verfuegbaresVermAusSchenkung28a.NiBeg13a28aSw > decimal.Zero || verfuegbaresVermAusSchenkung28a.Verbindlichkeiten28aSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Titel_Verfuegbares_Vermoegen_aus_Schenkung_28a");
            }
            // The combined text depends only on NiBegFaehiges13aVermUndNiBeg13aVermSw, not on the
            // two parts tested above.
            if (verfuegbaresVermAusSchenkung28a.NiBegFaehiges13aVermUndNiBeg13aVermSw > decimal.Zero)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_begFaehiges_13a_Verm_und_ni_beg_13a_Verm_28a");
            }
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="verfuegbaresVermZuErlassendeSteuer28a">Verfügbares Vermögen und zu erlassende Steuer nach § 28a ErbStG.</param>
        /// <param name="vermDasDemErwerberBereitsGehoert">Vermögen, das dem Erwerber bereits gehört.</param>
        public void AddSchenkStVerfuegbaresVermZuErlassendeSteuer28aToHash(SchenkStVerfuegbaresVermZuErlassendeSteuer28a verfuegbaresVermZuErlassendeSteuer28a, decimal vermDasDemErwerberBereitsGehoert)
        {
            // The remission object goes through Guard.ArgumentNotNull before its five values are
            // read.
            Guard.ArgumentNotNull(verfuegbaresVermZuErlassendeSteuer28a, "verfuegbaresVermZuErlassendeSteuer28a");
            // All six figures are stored unconditionally. The argument goes under
            // vermDasDemErwerberBereitsGehoert with a lower-case v, beside the object's
            // VermDasDemErwerberBereitsGehoert50Proz.
            this.AddToHash("ZuErlassendeSteuer28aSw", verfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw);
            this.AddToHash("VerfuegbaresVermGesamt50ProzSw", verfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermGesamt50ProzSw);
            this.AddToHash("VermDasDemErwerberBereitsGehoert50Proz", verfuegbaresVermZuErlassendeSteuer28a.VermDasDemErwerberBereitsGehoert50Proz);
            this.AddToHash("VerfuegbaresVerm50Proz", verfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVerm50Proz);
            this.AddToHash("VerfuegbaresVerm", verfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVerm);
            this.AddToHash("vermDasDemErwerberBereitsGehoert", vermDasDemErwerberBereitsGehoert);
            // The closing text is always written, so this method may run once per instance.
            this.BoilerPlateWriter("NWBEG13A_Zu_erlassende_Steuer");
        }

        /// <summary>
        /// Methode die Annahmen in die Hashtable berechnete Werte schreibt.
        /// </summary>
        /// <param name="antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt">Antragsgrenze für § 13c ErbStG beim Antrag auf 100 % Verschonung.</param>
        /// <param name="beg13aVermoegenBis20ProzOhneVorwegabschlag">Nach § 13a ErbStG begünstigtes Vermögen mit Verwaltungsvermögen bis 20 %, ohne Vorwegabschlag.</param>
        /// <param name="beg13aVermoegenGr20Bis90OhneVorwegabschlag">Nach § 13a ErbStG begünstigtes Vermögen mit Verwaltungsvermögen über 20 bis 90 %, ohne Vorwegabschlag.</param>
        public void AddErmittlung26MioGrenzeToHash(decimal antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt, decimal beg13aVermoegenBis20ProzOhneVorwegabschlag, decimal beg13aVermoegenGr20Bis90OhneVorwegabschlag)
        {
            // The three lower-case keys are written even for zero, so a reader always finds them
            // once this method has run.
            this.AddToHash("antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt", antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt);
            this.AddToHash("beg13aVermoegenBis20ProzOhneVorwegabschlag", beg13aVermoegenBis20ProzOhneVorwegabschlag);
            this.AddToHash("beg13aVermoegenGr20Bis90OhneVorwegabschlag", beg13aVermoegenGr20Bis90OhneVorwegabschlag);


            // A positive application limit adds both the title and the sum text together.
            if (antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt > decimal.Zero)
            {
                this.BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Titel");
                this.BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Summe");
            }
            // Each band text depends only on its own amount. With bis20 at 0 and gr20 at 100, only
            // the gr20 text is added.
            if (beg13aVermoegenBis20ProzOhneVorwegabschlag > decimal.Zero)
            {
                this.BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Erwerbe_13a_bis_20");
            }
            if (beg13aVermoegenGr20Bis90OhneVorwegabschlag > decimal.Zero)
            {
                this.BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Erwerbe_13a_gr_20_kl_90");
            }
        }

        /// <summary>
        /// Methode um die Endergebnis für die labelKapWert anzuzeigen.
        /// </summary>
        public string MinimalResultAsMap
        {
            get
            {
                // The result is built from the properties and SchenkStInput, never from
                // BerechneteWerteHash. Reading it before SchenkStInput is assigned raises
                // NullReferenceException.
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                // Each entry is appended as name;value; with F0, which drops decimal places using
                // the current culture. For example, 1234.4 gives "SteuerZuEntrichten;1234;". The
                // string therefore ends in a semicolon, and splitting on ';' leaves an empty last
                // element.
                stringBuilder.Append(string.Format("SteuerZuEntrichten;{0};", BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst.SteuerZuEntrichten.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dSofortFaelligeSteuer;{0};", BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst.SteuerZuEntrichten.ToString("F0", CultureInfo.CurrentCulture)));      
                // Nullable inputs use GetValueOrDefault(decimal.Zero), so a missing value appears
                // as 0 rather than being left out. For example, a null SonstigerErwerbSw gives
                // "dSonstigerErwerbSW_E;0;".
                stringBuilder.Append(string.Format("dSonstigerErwerbSW_E;{0};", SchenkStInput.SonstigerErwerbSw.GetValueOrDefault(decimal.Zero).ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dSonstigerErwerbVW_E;{0};", SchenkStInput.SonstigerErwerbVw.GetValueOrDefault(decimal.Zero).ToString("F0", CultureInfo.CurrentCulture)));
                // From here the input values are plain decimals, formatted directly with F0.
                stringBuilder.Append(string.Format("dSonstigerErwerbAusEinzelerfassungSW_E;{0};", SchenkStInput.SonstigerErwerbAusEinzelerfassungSw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dSonstigerErwerbAusEinzelerfassungVW_E;{0};", SchenkStInput.SonstigerErwerbAusEinzelerfassungVw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dMittelbareSW_E;{0};", SchenkStInput.MittelbareSw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dMittelbareVW_E;{0};", SchenkStInput.MittelbareVw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dGegenleistungSW_E;{0};", SchenkStInput.GegenleistungenVerbindlichkeitenSw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dGegenleistungVW_E;{0};", SchenkStInput.GegenleistungenVerbindlichkeitenVw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dVerpflichtungSW_E;{0};", SchenkStInput.VerpflichtungSw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dVerpflichtungVW_E;{0};", SchenkStInput.VerpflichtungVw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("S_VKNIESSBRAUCH_GESAMT;{0};", SchenkStInput.NiessbrauchGesamtVw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("S_STNIESSBRAUCH_GESAMT;{0};", SchenkStInput.NiessbrauchGesamtSw.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dKostenGeb_E;{0};", SchenkStInput.KostenGeb.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dKostenSchenker_E;{0};", SchenkStInput.KostenSchenker.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dStBKosten_E;{0};", SchenkStInput.StBKosten.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("dStBKostenSchenker_E;{0};", SchenkStInput.StBKostenSchenker.ToString("F0", CultureInfo.CurrentCulture)));
                // These three values come from objects created in the constructor or from a
                // decimal property. They cannot be null unless a caller has replaced those objects
                // with null.
                stringBuilder.Append(string.Format("BegVermRw;{0};", BegVermRw.BegVermRw.ToString("F0", CultureInfo.CurrentCulture)));            
                stringBuilder.Append(string.Format("AntBegVermoegenAmSW;{0};", SchenkStFbHausrat.AntBegVermoegenAmSW.ToString("F0", CultureInfo.CurrentCulture)));
                stringBuilder.Append(string.Format("AntragsgrenzeFuer13c;{0};", AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt.ToString("F0", CultureInfo.CurrentCulture)));
                // The pairs appear in a fixed order. A consumer that reads by position depends on
                // this order, while one that reads by name only needs name and value to alternate.
                return stringBuilder.ToString();
            }
        }
    }
}
