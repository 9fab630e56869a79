/*
 * Provides two data holders for starting a new advisory case. Each carries the internal case id
 * and the control that should get the focus, and BeratungsanlassNeuData also carries the result of
 * the input back to the caller. Both implement the same interface, start with the id at -1 and no
 * control, and their properties store values unchecked.
 */
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.Beratungsanlass
{
	/// <summary>
	/// Datenhaltung für den Beratungsanlass, der neu angelegt wird. Dient als Container
	/// zum Start des neuen Beratungsanlasses und als Rückgelabe von Daten an den Aufrufer.
	/// </summary>
	[Service(typeof(IBeratungsanlassNeuCommunicationData))]
	public class BeratungsanlassNeuData :  IBeratungsanlassNeuCommunicationData
	{
		/// <summary>
		/// -1 is the start value until a caller assigns an id.
		/// </summary>
		private long idBeratungsanlassIntern = -1; 
		/// <summary>
		/// A nullable enum that stays null until set, so readers must handle null.
		/// </summary>
		private BeratungsanlassNeuControl? focusedControl = null;
		/// <summary>
		/// Starts at None, so a caller reading Result before any assignment gets None.
		/// </summary>
		private BeratungsanlassResult result = BeratungsanlassResult.None;


		/// <inheritdoc />
		///
		/// <summary>
		/// Die interne ID wird verwendet um den Beratungsanlass eindeutig in der entfernten
		/// Datenbank zu ermitteln. Diese ID wird von der Datenbank zur Verfügung gestellt
		/// und dient als Referenz zwischen den verschiedenen Datenbanken. Die zentrale und
		/// die jeweilige lokale Datenbank enthalten unterschiedliche IDs.
		/// </summary>
		public  long IdBeratungsanlassIntern
		{
			get { return this.idBeratungsanlassIntern; }
			set { this.idBeratungsanlassIntern = value; }
		}

		/// <inheritdoc />
		/// <summary>
		/// Das Control, auf das nach dem Wechsel auf den Beratungsanlage
		/// der Fokus gesetzt werden soll.
		/// </summary>
		public BeratungsanlassNeuControl? FocusedControl
		{
			get { return this.focusedControl; }
			set { this.focusedControl = value; }
		}

		/// <inheritdoc />
		/// <summary>
		/// Das Ergebnis der Dateneingabe
		/// </summary>
		public BeratungsanlassResult Result
		{
			get { return this.result; }
			set { this.result = value; }
		}

	}

	/// <summary>
	/// Datenhaltung für den Beratungsanlass. Dient hauptsächlich um  die VM vorbelegen
	/// </summary>
	public class BeratungsanlassCommunicationData : IBeratungsanlassNeuCommunicationData
	{
		/// <summary>
		/// Same start values as in BeratungsanlassNeuData, but this class has no Result, so it
		/// carries no result back.
		/// </summary>
		private long idBeratungsanlassIntern = -1;
		private BeratungsanlassNeuControl? focusedControl = null;


		/// <inheritdoc />
		///
		/// <summary>
		/// Die interne ID wird verwendet um den Beratungsanlass eindeutig in der entfernten
		/// Datenbank zu ermitteln. Diese ID wird von der Datenbank zur Verfügung gestellt
		/// und dient als Referenz zwischen den verschiedenen Datenbanken. Die zentrale und
		/// die jeweilige lokale Datenbank enthalten unterschiedliche IDs.
		/// </summary>
		public long IdBeratungsanlassIntern
		{
			get { return this.idBeratungsanlassIntern; }
			set { this.idBeratungsanlassIntern = value; }
		}

		/// <inheritdoc />
		/// <summary>
		/// Das Control, auf das nach dem Wechsel auf den Beratungsanlage
		/// der Fokus gesetzt werden soll.
		/// </summary>
		public BeratungsanlassNeuControl? FocusedControl
		{
			get { return this.focusedControl; }
			set { this.focusedControl = value; }
		}
	}
}
