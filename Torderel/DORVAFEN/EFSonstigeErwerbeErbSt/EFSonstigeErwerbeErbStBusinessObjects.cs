/*
 * Keeps the items of an "other acquisitions" planning case valued under ErbStG in a bindable list
 * and prepares them for the report generator. FillAusgabeListen adds one row per item, holding
 * only the description and SteuerwertSw, as the table GGST_ZEILE. It then merges the single total
 * from ErmittleSummen into the general replacements. Context IDs are set only through InitContext,
 * because the only constructor takes no arguments, and the case description, owner and reference
 * date are read from an internal PlanfallInfo. Both output collections are filled with Add, so
 * they must not already hold GGST_ZEILE or the sum key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.EFSonstigeErwerbeErbSt
{
	/// <summary>
	/// Fachliche Hülle für die Masken Sonstige Erwerbe nach ErbStG.
	/// </summary>
	public sealed class EFSonstigeErwerbeErbStBusinessObjects : WorkItem, global::Torderel.DORVAFEN.Srv.Business.IEFAuswertungInfoProvider, IEFSonstigeErwerbeErbStBusinessObjects
	{
		/// <summary>
		/// Liste mit den Gegenständen
		/// </summary>
		private readonly BindingList<EFSonstigeErwerbeErbStDaten> gegenstaende;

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
			// Reads from planfallInfo, the instance created with the object; ArtPlanfall,
			// EigentuemerLangname and Stichtag follow the same path.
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
			// Returns the same fixed kind as the non-ErbStG variant, whatever items are listed.
			get { return ArtGegenstand.SonstigerErwerbSonstiges; }
		}

		/// <summary>Ruft alle Gegenstaende des Planfall ab</summary>
		public BindingList<EFSonstigeErwerbeErbStDaten> Gegenstaende
		{
			// Always the list created in the constructor, because the field is readonly; callers
			// edit its contents in place.
			get { return gegenstaende; }
		}

		/// <summary>Ruft den Namen der Word-Vorlagendatei-Name ab.</summary>
		/// <value>Name der Word-Vorlagendatei.</value>
		public string VorlageFileName
		{
			get { return "VLSonstigeErwerbeErbSt.htm"; }
		}

		/// <summary>Ruft ab ob Daten geändert worden sind oder legt dies fest</summary>
		public bool IsDirty { get; set; }

		#endregion Datenobjekte

		/// <summary>In dem Planfall-Info-Objekt werden die allgemeinen Daten fuer die Auswertung gehalten</summary>
		private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

		/// <summary>Initialisiert eine neue Instanz der <see cref="EFSonstigeErwerbeErbStBusinessObjects"/> Klasse.</summary>
		public EFSonstigeErwerbeErbStBusinessObjects()
		{
			// The list is created before any caller can reach Gegenstaende, so that property never
			// returns null.
			gegenstaende = new BindingList<EFSonstigeErwerbeErbStDaten>();
		}

		#region IEFSonstigeErwerbeErbStBusinessObjects Members

		/// <summary>
		/// Initialisiert den Kontext fuer dieses Planfall-Objekt.
		/// </summary>
		/// <param name="currentDataPath">Datenpfad des Planfalls.</param>
		/// <param name="idMandantIntern">Mandant des Planfalls.</param>
		/// <param name="idPlanfall">ID des Planfalls.</param>
		public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
		{
			// Stores the context values as given, without checking them and without loading any
			// items.
			DataPath = currentDataPath;
			IdMandantIntern = idMandantIntern;
			IdPlanfall = idPlanfall;
		}

		#endregion IEFSonstigeErwerbeErbStBusinessObjects Members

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
			// The local gegenstaende shadows the field. Items are read through the property and
			// each one becomes a Hashtable row in list order, and an empty list still adds an
			// empty table.
			foreach (EFSonstigeErwerbeErbStDaten sonstigeErwerbeErbSt in Gegenstaende) {
				var zeilenDaten = new Hashtable();
				SonstigeErwerbeErbStDetailsToHash(sonstigeErwerbeErbSt, zeilenDaten);
				gegenstaende.Add(zeilenDaten);
			}
			// Dictionary.Add throws ArgumentException if the key exists, so filling the same
			// dictionary twice fails here, after the rows were already built.
			tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaende);

			// Andere Ersetzungen
			SummenToHash(allgemeinesUndSummen);
		}

		/// <summary>
		/// Übergibt die Daten einer Sonstigen Erwerbe  in das Hashtable
		/// </summary>
		/// <param name="sonstigeErwerbeErbSt">Sonstige Erwerbe mit Daten.</param>
		/// <param name="zeilenDaten">Hashtable mit Daten der Sonstige Erwerbe.</param>
		private static void SonstigeErwerbeErbStDetailsToHash(EFSonstigeErwerbeErbStDaten sonstigeErwerbeErbSt, Hashtable zeilenDaten)
		{
			Guard.ArgumentNotNull(sonstigeErwerbeErbSt, "sonstigeErwerbeErbSt");
			Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

			zeilenDaten.Add("BEZEICH", sonstigeErwerbeErbSt.Bezeichnung);
			// SteuerwertSw is nullable, so an item without a value gives a null STWERT cell, while
			// ErmittleSummen counts it as 0.
			zeilenDaten.Add("STWERT", sonstigeErwerbeErbSt.SteuerwertSw);
		}

		/// <summary>
		/// Übergibt die Summen in die Hashtable
		/// </summary>
		/// <param name="allgemeineAngaben">Übergabeobjekt an den Writer</param>
		private void SummenToHash(Hashtable allgemeineAngaben)
		{
			// The total is recomputed from the current list on each call.
			Hashtable summen = ErmittleSummen();
			foreach (DictionaryEntry summe in summen) {
				// Hashtable.Add throws ArgumentException if the target already contains
				// dSchSonstErwerbVWBeg_E, for example when this method runs twice on the same
				// table.
				allgemeineAngaben.Add(summe.Key, summe.Value);
			}
		}

		#endregion AuswertungsInfoProvider

		/// <summary>Ermittelt die Summen</summary>
		/// <returns>Hashtable mit den Summennamen und -werten</returns>
		public Hashtable ErmittleSummen()
		{
			var summen = new Hashtable();

			// Using decimal keeps the sum exact for money values; with extremely large values the
			// addition throws OverflowException instead of wrapping.
			decimal einzelerfassungSteuerwert = 0;

			// alle Gegenstandsdaten werden zusammengezählt
			foreach (EFSonstigeErwerbeErbStDaten sonstErwerb in Gegenstaende) {
				// Null counts as 0: items with SteuerwertSw 250, null and 750 give a total of
				// 1000.
				einzelerfassungSteuerwert += sonstErwerb.SteuerwertSw.GetValueOrDefault();
			}
			// Only this one sum key is written, so the target receives exactly one entry from this
			// class.
			summen.Add("dSchSonstErwerbVWBeg_E", einzelerfassungSteuerwert);

			return summen;
		}
	}
}
