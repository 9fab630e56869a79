/*
 * Bundles the inputs for one text generation run: Vorlage, Ausgabe, logging kind, two append
 * flags, the memory-only flag and Startbaustein. Only the constructor sets values. Every property
 * is a public auto-property without checks, so the caller fills in the rest.
 */
namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Objekt, dass die Erstellung und Ausgabe bei Testfallerstellung beinhaltet.
    /// Bei Erstellung des Objektes sind die Werte des Startbausteins und 
    /// IsTextNurImHauptspeicher vorbelegt 
    /// </summary>
	public class TextErstellungInputWerte
	{
		/// <summary>
		/// Gets or sets the vorlage.
		/// </summary>
		/// <value>The vorlage.</value>
		public string Vorlage
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the ausgabe.
		/// </summary>
		/// <value>The ausgabe.</value>
		/// <value>The ausgabe.</value>
		public string Ausgabe
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the art logging.
		/// </summary>
		/// <value>The art logging.</value>
		public ArtTestErstellungLogging ArtLogging
		{
			get;
			set;
		}

		/// <summary>
		/// True when any kind of logging is chosen; the text then shows markers for missing values.
		/// </summary>
		public bool IsLogging
		{
			get { return ArtLogging != ArtTestErstellungLogging.None; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is anfuegen.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is anfuegen; otherwise, <c>false</c>.
		/// </value>
		public bool IsAnfuegen
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [insert umbruch beim anfuegen].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [insert umbruch beim anfuegen]; otherwise, <c>false</c>.
		/// </value>
		public bool InsertUmbruchBeimAnfuegen
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is text nur im hauptspeicher.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is text nur im hauptspeicher; otherwise, <c>false</c>.
		/// </value>
		public bool IsTextNurImHauptspeicher
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the startbaustein.
		/// </summary>
		/// <value>The startbaustein.</value>
		public string Startbaustein
		{
			get;
			set;
		}

		/// <summary>
		/// Constructor TextErstellungInputWerte
		/// </summary>
		public TextErstellungInputWerte()
		{
			// Defaults are Startbaustein "START", IsTextNurImHauptspeicher false and ArtLogging
			// None. Vorlage and Ausgabe stay null, and IsAnfuegen and InsertUmbruchBeimAnfuegen
			// stay false.
			Startbaustein = "START";
			IsTextNurImHauptspeicher = false;
			ArtLogging = ArtTestErstellungLogging.None;
		}

	}
}
