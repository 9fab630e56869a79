/*
 * Holds one case's input figures for valuing the favoured business assets of a company or
 * partnership, and moves them to and from XML. Almost every amount is a nullable decimal, where
 * null means not entered. The one derived member, IsSBVVorhanden, reads Rechtsform and the
 * SBV-suffixed amounts. An instance is filled in one of two ways: the copy constructor takes any
 * IBeg13abUnternehmensVermEUGmbHInput, or XmlSerializer uses the parameterless constructor when
 * Load or CreateFromXml reads XML from a saved file or from ToXml.
 */
using System;
using System.Xml.Serialization;
using System.IO;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
	/// <summary>
	/// Marks the type for the runtime's binary serialization. The XML methods below use
	/// XmlSerializer instead, which ignores this attribute and works on the public read/write
	/// properties.
	/// </summary>
	[Serializable()]
    public sealed class Beg13abUnternehmensVermEUGmbHInput : IBeg13abUnternehmensVermEUGmbHInput
	{
        public Boolean IsBeteiligungAnNachgeordnetenGesellschaften { get; set; }
        public ArtUnternehmen Rechtsform { get; set; }
        public ArtGegenstand ArtZuBewertendesUnternehmen { get; set; }
        /// <summary>
        /// Null means the field was left empty. Lifted comparisons such as null &gt; 0 give false,
        /// so an empty amount never counts in IsSBVVorhanden.
        /// </summary>
        public System.Decimal? GemeinerWertDesBetriebsVerm { get; set; }
        public System.Decimal? GemeinerWertDesSBV { get; set; }
        public System.Decimal? GemeinerWertDerAnteileAnDerKapGes { get; set; }
        public System.Decimal? KapitalkontenDerSteuerbilanz { get; set; }
        public System.Decimal? KapitalkontoDesGesellschafters { get; set; }
        /// <summary>
        /// Worked out on every read and never stored. Because it has no setter, XmlSerializer skips
        /// it, so ToXml does not write it and Load does not restore it.
        /// </summary>
        public Boolean IsSBVVorhanden
        {
            get
            {
                // The amounts matter only when Rechtsform is ArtUnternehmen.PersonenPersGes. Any
                // other legal form gives false even if SBV amounts are filled in.
                if (Rechtsform == ArtUnternehmen.Personengesellschaft)
                {
                    // Returns at the first strictly positive amount, and null, zero and negative
                    // values are passed over. Example: SchuldenSBV = 500 with everything else null
                    // gives true, while all fields at 0 or null give false. A new SBV amount
                    // counts only once it is added to this chain and to the matching chain in
                    // Beg13abUnternehmensVermEUGmbHMaskenDaten.
                    if (DrittenZurNutzungUeberlasseneGrundstueckeSBV > 0) return true;
                    if (AnteileAnKapGesSBV > 0) return true;
                    if (WertpapiereSBV > 0) return true;
                    if (KunstgegenstaendeSBV > 0) return true;
                    if (AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV > 0) return true;
                    if (VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV > 0) return true;
                    if (DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV > 0) return true;
                    if (AnteileAnKapGesSBV_JuVV > 0) return true;
                    if (WertpapiereSBV_JuVV > 0) return true;
                    if (KunstgegenstaendeSBV_JuVV > 0) return true;
                    if (AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV > 0) return true;
                    if (VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV > 0) return true;
                    if (ZahlungsmittelSBV > 0) return true;
                    if (FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV > 0) return true;
                    if (FinanzmittelNachgeordneterGesellschaftenSBV > 0) return true;
                    if (GesamtfinanzmittelImSBVDesGesellschafters > 0) return true;
                    if (EingelegteFinanzmittelSBV_JuFm > 0) return true;
                    if (EntnommeneFinanzmittelSBV_JuFm > 0) return true;
                    if (JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm > 0) return true;
                    if (SchuldenSBV > 0) return true;
                    if (SchuldenNachgeordneterGesellschaftenSBV > 0) return true;
                    return false;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Amounts of the operation itself. None of these, up to the JueV group, affects
        /// IsSBVVorhanden.
        /// </summary>
        public System.Decimal? Zahlungsmittel { get; set; }
        public System.Decimal? FinanzmittelNachgeordneterGesellschaften { get; set; }
        public System.Decimal? ForderungenGegenueberNachgeordnetenGesellschaften { get; set; }
        public System.Decimal? FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden { get; set; }
        public System.Decimal? DrittenZurNutzungUeberlasseneGrundstuecke { get; set; }
        public System.Decimal? AnteileAnKapGes { get; set; }
        public System.Decimal? Kunstgegenstaende { get; set; }
        public System.Decimal? Wertpapiere { get; set; }
        public System.Decimal? UebrigesVerwaltVermNachgeordneterGesellschaften { get; set; }
        public System.Decimal? UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde { get; set; }
        public System.Decimal? SchuldenDesBetriebs { get; set; }
        public System.Decimal? ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm { get; set; }
        public System.Decimal? DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm { get; set; }
		public System.Decimal? InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm { get; set; }
        public System.Decimal? InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen { get; set; }
        public System.Decimal? EingelegteFinanzmittelJuFm { get; set; }
        public System.Decimal? EntnommeneFinanzmittelJuFm { get; set; }
        public System.Decimal? JungeFinanzmittelNachgeordneterGesellschaftenJuFm { get; set; }
        public System.Decimal? DurchschnittlicherSchuldenstandLetzte3Jahre { get; set; }
        public System.Decimal? DavonDurchBetriebstaetigkeitVeranlasst { get; set; }
        public System.Decimal? WirtschaftlichNichtBelastendeSchulden { get; set; }
        public System.Decimal? SchuldenNachgeordneterGesellschaften { get; set; }
        public System.Decimal? SchuldenGegenueberNachgeordnetenGesellschaften { get; set; }

        public Boolean IsVermHauptzweckDerTaetigkeit { get; set; }
		public System.Decimal? DrittenZurNutzungUeberlasseneGrundstueckeJueV { get; set; }
		public System.Decimal? AnteileAnKapGesJueV { get; set; }
		public System.Decimal? KunstgegenstaendeJueV { get; set; }
		public System.Decimal? WertpapiereJueV { get; set; }
		public System.Decimal? VerwaltVermNachgeordneterGesellschaftenJueV { get; set; }
		public System.Decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV { get; set; }
        
        /// <summary>
        /// Plain Int32, not nullable, so a share never entered reads and serializes as 0. Dividing
        /// by an unset AnteilNenner therefore fails.
        /// </summary>
        public Int32 AnteilZaehler { get; set; }
        public Int32 AnteilNenner { get; set; }
		/// <summary>
		/// The SBV-suffixed amounts from here to SchuldenNachgeordneterGesellschaftenSBV are
		/// exactly the ones IsSBVVorhanden checks.
		/// </summary>
		public System.Decimal? DrittenZurNutzungUeberlasseneGrundstueckeSBV { get; set; }
		public System.Decimal? AnteileAnKapGesSBV { get; set; }
		public System.Decimal? WertpapiereSBV { get; set; }
		public System.Decimal? KunstgegenstaendeSBV { get; set; }
		public System.Decimal? AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV { get; set; }
		public System.Decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV { get; set; }
		public System.Decimal? DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV { get; set; }
		public System.Decimal? AnteileAnKapGesSBV_JuVV { get; set; }
		public System.Decimal? WertpapiereSBV_JuVV { get; set; }
		public System.Decimal? KunstgegenstaendeSBV_JuVV { get; set; }
		public System.Decimal? AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV { get; set; }
		public System.Decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV { get; set; }
        public System.Decimal? ZahlungsmittelSBV { get; set; }
        public System.Decimal? FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV { get; set; }
        /// <summary>
        /// A flag, not an amount. IsSBVVorhanden does not look at it.
        /// </summary>
        public Boolean IsFinanzmittelAnteiligUebertragen { get; set; }
        public System.Decimal? FinanzmittelNachgeordneterGesellschaftenSBV { get; set; }
        public System.Decimal? GesamtfinanzmittelImSBVDesGesellschafters { get; set; }
        public System.Decimal? EingelegteFinanzmittelSBV_JuFm { get; set; }
        public System.Decimal? EntnommeneFinanzmittelSBV_JuFm { get; set; }
        public System.Decimal? JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm { get; set; }
        public System.Decimal? SchuldenSBV { get; set; }
        public System.Decimal? SchuldenNachgeordneterGesellschaftenSBV { get; set; }

        
		#region Serialization

        /// <summary>
        /// Which properties are taken over from inputDaten is decided by the
        /// CopyIBeg13abUnternehmensVermEUGmbHInput extension method, not here.
        /// </summary>
        public Beg13abUnternehmensVermEUGmbHInput(IBeg13abUnternehmensVermEUGmbHInput inputDaten)
		{
            // A null source does not throw. The object keeps its defaults: null amounts, false
            // flags and 0 shares.
            if (inputDaten == null) return;

            this.CopyIBeg13abUnternehmensVermEUGmbHInput(inputDaten);
		}

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances in Load and
        /// CreateFromXml, and building the serializer fails without it.
        /// </summary>
        public Beg13abUnternehmensVermEUGmbHInput()
        {
        }


		/// <summary>
		/// Serializes into a memory stream, rewinds it and reads the text back. The string can be
		/// passed to CreateFromXml for a round trip.
		/// </summary>
		public String ToXml()
		{
			String xml;
			XmlSerializer objXml = new XmlSerializer(this.GetType());

			// einen MemoryStream oeffnen
			using (MemoryStream ms = new MemoryStream())
			{
				// serialisieren in den MemoryStream
				objXml.Serialize(ms, this);

                // den Stream wieder zum Start vorinitialisieren
                ms.Position = 0;

				// den gesamte Stream lessen - in den String
				xml = new StreamReader(ms).ReadToEnd();
			}
			return xml;
		}


        /// <summary>
        /// A missing file throws from File.OpenRead, and XML that does not fit this type makes
        /// Deserialize throw InvalidOperationException. The using block closes the file even though
        /// the return happens inside it.
        /// </summary>
        public static Beg13abUnternehmensVermEUGmbHInput Load(String fileName)
        {
                using (FileStream file = File.OpenRead(fileName))
                {
                    XmlSerializer objXml = new XmlSerializer(typeof(Beg13abUnternehmensVermEUGmbHInput));
                    return objXml.Deserialize(file) as Beg13abUnternehmensVermEUGmbHInput;
                }
         
        }


        /// <summary>
        /// Counterpart of ToXml. The string is turned into a stream by the ToStream extension and
        /// then deserialized by the same rules as Load.
        /// </summary>
        public static Beg13abUnternehmensVermEUGmbHInput CreateFromXml(String serializedObject)
        {
            using (Stream s = serializedObject.ToStream())
            {
                XmlSerializer objXml = new XmlSerializer(typeof(Beg13abUnternehmensVermEUGmbHInput));
                return objXml.Deserialize(s) as Beg13abUnternehmensVermEUGmbHInput;
            }
        }

        #endregion



    }
}
