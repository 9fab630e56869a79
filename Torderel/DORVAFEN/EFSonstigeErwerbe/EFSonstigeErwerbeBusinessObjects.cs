/*
 * Collects the items of an "other acquisitions" planning case that is not valued under ErbStG in a
 * bindable list, and turns them into input for the report generator. FillAusgabeListen builds one
 * hashtable per item into the table GGST_ZEILE and then merges the totals from ErmittleSummen into
 * the general replacements, so each call recomputes the sums from the current list. The context
 * values (data path, client ID and case ID) are set through InitContext. The case description,
 * owner and reference date are read from an internal PlanfallInfo. Both output collections are
 * written with Add, so they must not already hold the keys this class writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.EFSonstigeErwerbe
{
	/// <summary>
	/// Fachliche Hülle für die Masken Sonstige Erwerbe, die nicht nach ErbStG ermittelt werden.
	/// </summary>
	public sealed class EFSonstigeErwerbeBusinessObjects : WorkItem, global::Torderel.DORVAFEN.Srv.Business.IEFAuswertungInfoProvider, IEFSonstigeErwerbeBusinessObjects
	{
		/// <summary>
		/// Liste mit den Gegenständen
		/// </summary>
		private readonly BindingList<EFSonstigeErwerbeDaten> gegenstaende;

		#region Datenobjekte

		/// <summary>Ruft den aktuellen Datenpfad des Systems ab oder legt ihn fest.</summary>
		/// <value>Aktueller Datenpfad.</value>
		public string DataPath { get; set; }

		/// <summary>Ruft die ID des zu verwendenden Mandanten ab oder legt sie fest.</summary>
		/// <value>ID des Mandanten.</value>
		public int IdMandantIntern { get; set; }

		/// <summary>Ruft den zu verwendenden Planfall ab oder legt ihn fest.</summary>
		/// <value>Planfall.</value>
		public int IdPlanfall { get; set; }

		/// <summary>Ruft das Bezeichnungsfeld des Planfall ab oder legt es fest.</summary>
		/// <value>Bezeichnung des Planfalls.</value>
		/// <remarks>Es muss bei der Anzeige darauf geachtet werden, ob die Lange oder die Kurzversion der Bezeichnung 
		/// angezeigt werden soll. Dies kann im Frontend entschieden werden durch ein entsprechendes uebergeben der Eigenschfat <c>DisplayTextMember</c>
		/// an den Konstruktor des Ausgehenden DynamischenStrings.
		/// </remarks>
		public string PlanfallBezeichnung {
			// Reads from planfallInfo, the instance created together with this object;
			// ArtPlanfall, EigentuemerLangname and Stichtag take the same path.
			get { return planfallInfo.PlanfallBezeichnung; }
		}

		/// <summary>Ruft die Art des Planfalls ab oder legt sie fest.</summary>
		/// <value><see cref="ArtPlanfall">Art des Planfalls</see></value>
		public ArtPlanfall ArtPlanfall {
			get { return planfallInfo.ArtPlanfall; }
		}

		/// <summary>Ruft die abkuerzung des Eigentuemers des Planfalls ab oder legt sie fest .</summary>
		/// <value>Abkuerzung des Eigentuemers</value>
		/// <remarks>Es muss bei der Anzeige darauf geachtet werden, ob die Lange oder die Kurzversion der Bezeichnung 
		/// angezeigt werden soll. Dies kann im Frontend entschieden werden durch ein entsprechendes uebergeben der Eigenschfat <c>DisplayTextMember</c>
		/// an den Konstruktor des Ausgehenden DynamischenStrings.
		/// </remarks>
		public string EigentuemerLangname
		{
			get { return planfallInfo.EigentuemerLangname; }
		}

		/// <summary>Ruft die abkuerzung des Erwerbers des Planfalls ab oder legt sie fest .</summary>
		/// <value>Abkuerzung des Erwerbers</value>
		/// <remarks>Es muss bei der Anzeige darauf geachtet werden, ob die Lange oder die Kurzversion der Bezeichnung 
		/// angezeigt werden soll. Dies kann im Frontend entschieden werden durch ein entsprechendes uebergeben der Eigenschfat <c>DisplayTextMember</c>
		/// an den Konstruktor des Ausgehenden DynamischenStrings.
		/// Hier nicht benötigt sondern nur für die indirekte Schenkung
		/// </remarks>
		public string ErwerberLangname {
			get { return string.Empty; }
		}
		/// <summary>Ruft das Stichtag des Planfall ab oder legt sie fest.</summary>
		/// <value>Stichtag des Planfall.</value>
		public DateTime Stichtag {
			get { return planfallInfo.Stichtag; }
		}

		/// <summary>Ruft die Art des Gegenstandes (berechnung) ab oder legt sie fest.
		/// Dem Frontend ist es mit dieser Information möglich, sich in unterschiedlichen Situationen unterschiedlich zu verhalten.
		/// Ist z.B. eine andere GG-Liste anzuzeigen (Betrieb, Grundstück)</summary>
		/// <value><see cref="ArtGegenstand">Art der Berechnung (Grundstück, Betrieb)</see></value>
		public ArtGegenstand ArtGegenstand
		{
			// Fixed value that does not depend on the items in the list, so the frontend always
			// treats this case as the same kind of item.
			get { return ArtGegenstand.SonstigerErwerbSonstiges; }
		}

		/// <summary>Ruft alle Gegenstaende des Planfall ab</summary>
		public BindingList<EFSonstigeErwerbeDaten> Gegenstaende
		{
			// Returns the one list instance created by the constructor. Because the field is
			// readonly, callers can add or remove items but cannot replace the list, so existing
			// bindings stay attached.
			get { return gegenstaende; }
		}

		/// <summary>Ruft den Namen der Word-Vorlagendatei-Name ab.</summary>
		/// <value>Name der Word-Vorlagendatei.</value>
		public string VorlageFileName
		{
			get { return "VLSchSonstErwerb.htm"; }
		}

		/// <summary>Ruft ab ob Daten geändert worden sind oder legt dies fest</summary>
		public bool IsDirty { get; set; }

		#endregion Datenobjekte

		/// <summary>In dem Planfall-Info-Objekt werden die allgemeinen Daten fuer die Auswertung gehalten</summary>
		private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

		/// <summary>Initialisiert eine neue Instanz der <see cref="EFSonstigeErwerbeBusinessObjects"/> Klasse.</summary>
		public EFSonstigeErwerbeBusinessObjects()
		{
			// Runs for both constructors, because the three-argument constructor chains here
			// through this(), so the list exists before InitContext is called.
			gegenstaende = new BindingList<EFSonstigeErwerbeDaten>();
		}

		/// <summary>Initialisiert eine neue Instanz der <see cref="EFSonstigeErwerbeBusinessObjects"/> Klasse.</summary>
		/// <param name="dataPath">Datenpfad auf dem sich der aktuelle Planfall befindet.</param>
		/// <param name="idMandantIntern">ID des Mandanten, in dem sich der aktuelle Planfall befindet.</param>
		/// <param name="idPlanfall">ID des aktuellen Planfall.</param>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "idPlanfall")]
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "idMandantIntern")]
		public EFSonstigeErwerbeBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall) : this() { InitContext(dataPath, idMandantIntern, idPlanfall); }

		#region IEFSonstigeErwerbeBusinessObjects Members

		/// <summary>
		/// Initialisiert den Kontext fuer dieses Planfall-Objekt.
		/// </summary>
		/// <param name="currentDataPath">Datenpfad des Planfalls.</param>
		/// <param name="idMandantIntern">Mandant des Planfalls.</param>
		/// <param name="idPlanfall">ID des Planfalls.</param>
		public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
		{
			// Only stores the three values as given; nothing here loads items or case data, and
			// null or zero arguments are taken over unchanged.
			DataPath = currentDataPath;
			IdMandantIntern = idMandantIntern;
			IdPlanfall = idPlanfall;
		}

		#endregion IEFSonstigeErwerbeBusinessObjects Members

		#region AuswertungsInfoProvider

		/// <summary>
		/// Erstellt die benoetigten Listen und Tabellen fuer das allgemeine Auswertungsmodul.
		/// </summary>
		/// <param name="allgemeinesUndSummen">List mit allgemeinen Ersetzungen (wie Datum, Zeit, etc).
		/// Key: Name der Ersetzungsstelle (ohne Delimiter)
		/// Value: Zu setzender Inhalt</param>
		/// <param name="tabellenZeilenInfos">Dictionary mit Tabellenzeileninformation.
		/// Key: Name der Tabelle (ohne Delimiter).
		/// Value: Die beiden Eckpunkte der Tabelle</param>
		public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
		{
			Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
			Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

			// Tabelle mit den Gegenständen
			var gegenstaende = new ArrayList();
			// The local gegenstaende shadows the field of the same name. The loop reads the items
			// through the Gegenstaende property and builds one Hashtable row per item in list
			// order, so an empty list yields an empty table rather than no table.
			foreach (EFSonstigeErwerbeDaten sonstigeErwerbe in Gegenstaende) {
				var zeilenDaten = new Hashtable();
				SonstigeErwerbeDetailsToHash(sonstigeErwerbe, zeilenDaten);
				gegenstaende.Add(zeilenDaten);
			}
			// Dictionary.Add throws ArgumentException if GGST_ZEILE is already present, so a
			// second call with the same dictionary fails here after the rows were built.
			tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaende);

			// Andere Ersetzungen
			SummenToHash(allgemeinesUndSummen);
		}

		/// <summary>
		/// Übergibt die Daten einer Sonstigen Erwerbe  in das Hashtable
		/// </summary>
		/// <param name="sonstigeErwerbe">Sonstige Erwerbe mit Daten.</param>
		/// <param name="zeilenDaten">Hashtable mit Daten der Sonstige Erwerbe.</param>
		private static void SonstigeErwerbeDetailsToHash(EFSonstigeErwerbeDaten sonstigeErwerbe, Hashtable zeilenDaten)
		{
			Guard.ArgumentNotNull(sonstigeErwerbe, "sonstigeErwerbe");
			Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

			// Each row maps the template column names to the item values. KapitalwertSw and
			// KapitalwertVw are nullable and are stored as they are, so an item without a value
			// gives a null cell, while ErmittleSummen counts it as 0.
			zeilenDaten.Add("BEZEICH", sonstigeErwerbe.Bezeichnung);
			zeilenDaten.Add("STWERT", sonstigeErwerbe.KapitalwertSw);
			zeilenDaten.Add("VKWERT", sonstigeErwerbe.KapitalwertVw);
			zeilenDaten.Add("JRWERT", sonstigeErwerbe.JahreswertSw);
		}

		/// <summary>
		/// Übergibt die Summen in die Hashtable
		/// </summary>
		/// <param name="allgemeineAngaben">Übergabeobjekt an den Writer</param>
		private void SummenToHash(Hashtable allgemeineAngaben)
		{
			// Recomputes the sums from the current list on every call instead of using a stored
			// result.
			Hashtable summen = ErmittleSummen();
			foreach (DictionaryEntry summe in summen) {
				// Hashtable.Add throws ArgumentException when the target already holds one of the
				// sum keys; any sums copied before that key remain in the target.
				allgemeineAngaben.Add(summe.Key, summe.Value);
			}
		}

		#endregion AuswertungsInfoProvider

		/// <summary>Ermittelt die Summen</summary>
		/// <returns>Hashtable mit den Summennamen und -werten</returns>
		public Hashtable ErmittleSummen()
		{
			// Builds a fresh Hashtable of boxed decimal totals on each call, so callers may change
			// it without affecting this object.
			var summen = new Hashtable();
			decimal schSonersterwerbVWBeg = 0;
			decimal schSonstErwerb3VWNiBeg = 0;
			decimal einzelerfassungWert = 0;
			decimal einzelerfassungS = 0;
			// alle Gegenstandsdaten werden zusammengezählt
			foreach (EFSonstigeErwerbeDaten sonstErwerb in Gegenstaende) {
				// Null values count as 0. For two items with KapitalwertVw 100 and null, and
				// KapitalwertSw 40 and 60, both sums come to 100.
				einzelerfassungWert += sonstErwerb.KapitalwertVw.GetValueOrDefault();
				einzelerfassungS += sonstErwerb.KapitalwertSw.GetValueOrDefault();
			}
			summen.Add("dSchSonstErwerbVWBeg_E", schSonersterwerbVWBeg);
			summen.Add("dSchSonstErwerb3VWNiBeg_E", schSonstErwerb3VWNiBeg);
			// The VW key carries the KapitalwertVw sum and the SW key the KapitalwertSw sum;
			// JahreswertSw appears in each row but is not summed.
			summen.Add("dSonstigerErwerbAusEinzelerfassungVW_E", einzelerfassungWert);
			summen.Add("dSonstigerErwerbAusEinzelerfassungSW_E", einzelerfassungS);

			return summen;
		}
	}
}
