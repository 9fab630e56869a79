// Torderel.DORVAFEN.SrvInterface


using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	/// <summary>
	/// CS_Meth_Berechn_ErbSt_BerechneteWerteErbSt.xml Klasse: Berechnungsergebnisse für das Modul Erbschaftsteuer
	/// </summary>
	public partial class BerechneteWerteErbSt : Data.IBerechneteWerteErbSt
	{
		#region Zugriffsmethoden

		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermInlNoAnt28aRwToHash Methode add ErbStVerfuegbareVermInlNoAnt28aRw to Hash
		/// </summary>
		/// <param name="verfuegbaresVermInlNoAnt28aRw">Verfügbares Vermögen Inl 28a</param>
		public void AddErbStVerfuegbaresVermInlNoAnt28aRwToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermInlNoAnt28aRw verfuegbaresVermInlNoAnt28aRw)
		{
			// The argument goes to the guard with its parameter name before anything else runs,
			// since every following line reads a property from it.
			Guard.ArgumentNotNull(verfuegbaresVermInlNoAnt28aRw, "verfuegbaresVermInlNoAnt28aRw");

			// Both amounts of the domestic pair are handed to AddToHash first, whatever their
			// sign, so a zero or negative amount is still recorded under its key even though no
			// text block follows for it.
			AddToHash("NiBeg13aInlNoAntSw", verfuegbaresVermInlNoAnt28aRw.NiBeg13aInlNoAntSw);
			AddToHash("NiBegFaehige13aInlNoAntSw", verfuegbaresVermInlNoAnt28aRw.NiBegFaehige13aInlNoAntSw);

			// A text block is requested only for a strictly positive amount: 0 or -250 write
			// nothing, while 0.01 writes the block. The two checks are independent, so one call
			// can write both blocks, one of them or neither.
			if (verfuegbaresVermInlNoAnt28aRw.NiBeg13aInlNoAntSw > 0) BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_NoAnt_28a_Rw");
			if (verfuegbaresVermInlNoAnt28aRw.NiBegFaehige13aInlNoAntSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Inl_NoAnt_28a_Rw");
		}

		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermEuewrNoAnt28aRwToHash Methode add ErbStVerfuegbareVermEuewrNoAnt28aRw to Hash
		/// </summary>
		/// <param name="verfuegbaresVermEuewrNoAnt28aRw">Verfügbares Vermögen EU/EWR 28a</param>
		public void AddErbStVerfuegbaresVermEuewrNoAnt28aRwToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermEuewrNoAnt28aRw verfuegbaresVermEuewrNoAnt28aRw)
		{
			// Same guard as in the domestic method; all the lines below dereference this argument.
			Guard.ArgumentNotNull(verfuegbaresVermEuewrNoAnt28aRw, "verfuegbaresVermEuewrNoAnt28aRw");

			// These keys differ from the domestic ones only in the Euewr segment, so values from
			// both methods can be held side by side without sharing a key.
			AddToHash("NiBeg13aEuewrNoAntSw", verfuegbaresVermEuewrNoAnt28aRw.NiBeg13aEuewrNoAntSw);
			AddToHash("NiBegFaehige13aEuewrNoAntSw", verfuegbaresVermEuewrNoAnt28aRw.NiBegFaehige13aEuewrNoAntSw);

			// Mirrors the domestic method: each amount above zero requests its own EU/EWR block.
			// For example, NiBeg 0 and NiBegFaehige 1,200 write only the second block.
			if (verfuegbaresVermEuewrNoAnt28aRw.NiBeg13aEuewrNoAntSw > 0) BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_NoAnt_28a_Rw");
			if (verfuegbaresVermEuewrNoAnt28aRw.NiBegFaehige13aEuewrNoAntSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Euewr_NoAnt_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermAuslNoAnt28aRwToHash Methode add ErbStVerfuegbareVermAuslNoAnt28aRw to Hash
		/// </summary>
		/// <param name="verfuegbaresVermAuslNoAnt28aRw">Verfügbares Vermögen Ausl 28a</param>
		public void AddErbStVerfuegbaresVermAuslNoAnt28aRwToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermAuslNoAnt28aRw verfuegbaresVermAuslNoAnt28aRw)
		{
			// The argument is checked before its single property is read below.
			Guard.ArgumentNotNull(verfuegbaresVermAuslNoAnt28aRw, "verfuegbaresVermAuslNoAnt28aRw");

			// Only the NiBegFaehige amount is taken from this object. Unlike the domestic and
			// EU/EWR methods, there is no NiBeg key and no NiBeg text block for this group.
			AddToHash("NiBegFaehige13aAuslNoAntSw", verfuegbaresVermAuslNoAnt28aRw.NiBegFaehige13aAuslNoAntSw);
			// As in the other groups, the value stays stored even when it is 0 or negative; only a
			// positive amount adds the explanatory block.
			if (verfuegbaresVermAuslNoAnt28aRw.NiBegFaehige13aAuslNoAntSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Ausl_NoAnt_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermSonstigesVerm28aToHash Methode add ErbStVerfuegbareVermSonstigesVerm28a to Hash
		/// </summary>
		/// <param name="inUndAuslaendischeWertepapiere28aSw">in und ausländische Wertepapiere ohne Anteile an persönlich haftenden Gesellschaftern einer Komplementär-GmbH</param>
		/// <param name="kapitalforderungen28aSw">Kapitalforderungen jeder Art</param>
		/// <param name="versicherungen28aSw">Versicherungen</param>
		/// <param name="renten28aSw">Renten</param>
		/// <param name="zahlungsmittel28aSw">Zahlungsmittel</param>
		/// <param name="edelmetalle28aSw">Edelmetalle</param>
		/// <param name="hausrat28aSw">Hausrat</param>
		/// <param name="andereBeweglKoerperlGgst28aSw">andere bewegliche körperliche Gegenstände</param>
		/// <param name="andereGgst28aSw">andere Gegenstände, die zu den einzelnen Vermögensarten gehören</param>
		/// <param name="sonstigeRechte28aSw">sonstige dingliche oder obligatorische Rechte</param>

		public void AddErbStVerfuegbaresVermSonstigesVerm28aToHash(decimal inUndAuslaendischeWertepapiere28aSw,
																   decimal kapitalforderungen28aSw,
																   decimal versicherungen28aSw,
																   decimal renten28aSw,
																   decimal zahlungsmittel28aSw,
																   decimal edelmetalle28aSw,
																   decimal hausrat28aSw,
																   decimal andereBeweglKoerperlGgst28aSw,
																   decimal andereGgst28aSw,
																   decimal sonstigeRechte28aSw)
		{
			// Each of the ten plain decimals is stored under a key that starts with a lowercase
			// letter, unlike the keys taken from the object-based methods; the key text is the
			// only link between a stored value and its name. No guard is needed, because decimal
			// parameters cannot be null.
			AddToHash("inUndAuslaendischeWertepapiere28aSw", inUndAuslaendischeWertepapiere28aSw);
			AddToHash("kapitalforderungen28aSw", kapitalforderungen28aSw);
			AddToHash("versicherungen28aSw", versicherungen28aSw);
			AddToHash("renten28aSw", renten28aSw);
			AddToHash("zahlungsmittel28aSw", zahlungsmittel28aSw);
			AddToHash("edelmetalle28aSw", edelmetalle28aSw);
			AddToHash("hausrat28aSw", hausrat28aSw);
			AddToHash("andereBeweglKoerperlGgst28aSw", andereBeweglKoerperlGgst28aSw);
			AddToHash("andereGgst28aSw", andereGgst28aSw);
			AddToHash("sonstigeRechte28aSw", sonstigeRechte28aSw);

			// Each asset kind is checked separately, in parameter order. For example, Wertpapiere
			// 5,000, Hausrat 0 and Rechte 300 request only the securities block and the rights
			// block. Block names are separate strings from the keys above, so renaming one does
			// not rename the other.
			if (inUndAuslaendischeWertepapiere28aSw > 0) BoilerPlateWriter("NWBEG13A_In_und_auslaendische_Wertpapiere_28a_Rw");
			if (kapitalforderungen28aSw > 0) BoilerPlateWriter("NWBEG13A_Kapforder_28a_Rw");
			if (versicherungen28aSw > 0) BoilerPlateWriter("NWBEG13A_Versicherungen_28a_Rw");
			if (renten28aSw > 0) BoilerPlateWriter("NWBEG13A_Renten_28a_Rw");
			if (zahlungsmittel28aSw > 0) BoilerPlateWriter("NWBEG13A_Zahlungsmittel_28a_Rw");
			if (edelmetalle28aSw > 0) BoilerPlateWriter("NWBEG13A_Edelmetalle_28a_Rw");
			if (hausrat28aSw > 0) BoilerPlateWriter("NWBEG13A_Hausrat_28a_Rw");
			if (andereBeweglKoerperlGgst28aSw > 0) BoilerPlateWriter("NWBEG13A_Andere_bewegliche_koerperl_GgSt_28a_Rw");
			if (andereGgst28aSw > 0) BoilerPlateWriter("NWBEG13A_Andere_GgSt_28a_Rw");
			if (sonstigeRechte28aSw > 0) BoilerPlateWriter("NWBEG13A_Rechte_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermGegenstaendenZugeordneteSchulden Methode add gegenstaendenZugeordneteSchulden28aSw to Hash
		/// </summary>
		/// <param name="gegenstaendenZugeordneteSchulden28aSw">Gegenständen zugeordente Schulden</param>
		public void AddErbStVerfuegbaresVermGegenstaendenZugeordneteSchulden(decimal gegenstaendenZugeordneteSchulden28aSw)
		{
			// The amount is recorded whatever its value. For example, a debt of 0 leaves the key
			// holding 0 and writes no block.
			AddToHash("gegenstaendenZugeordneteSchulden28aSw", gegenstaendenZugeordneteSchulden28aSw);
			// Only a debt above zero gets its explanatory text; a negative value is stored but
			// explained nowhere in this method.
			if (gegenstaendenZugeordneteSchulden28aSw > 0) BoilerPlateWriter("NWBEG13A_Gegenstaenden_zugeordnete_Schulden_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermSonstigeSchulden28aToHash Methode add ErbStVerfuegbaresVermSonstigeSchulden28a to Hash
		/// </summary>
		/// <param name="sonstigeSchulden28aSw">Sonstige Schulden</param>
		public void AddErbStVerfuegbaresVermSonstigeSchulden28aToHash(decimal sonstigeSchulden28aSw)
		{
			// Same pattern as the assigned debts: the value is stored unconditionally, so a caller
			// can later find 0 under this key rather than no entry at all.
			AddToHash("sonstigeSchulden28aSw", sonstigeSchulden28aSw);
			// The block for other debts depends only on this one amount and not on the assigned
			// debts stored by the previous method.
			if (sonstigeSchulden28aSw > 0) BoilerPlateWriter("NWBEG13A_Sonstige_Schulden_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermLasten28aToHash Methode add ErbStVerfuegbaresVermLasten28a to Hash
		/// </summary>
		/// <param name="lasten28aSw">Lasten</param>
		public void AddErbStVerfuegbaresVermLasten28aToHash(decimal lasten28aSw)
		{
			// Charges follow the store-then-check pattern of the debt methods; a call with 0 still
			// writes the key.
			AddToHash("lasten28aSw", lasten28aSw);
			// For example, charges of 750 request the block, while 0 or -10 do not.
			if (lasten28aSw > 0) BoilerPlateWriter("NWBEG13A_Lasten_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermAndereVermaechtnisse28aToHash Methode add ErbStVerfuegbaresVermAndereVermaechtnisse28a to Hash
		/// </summary>
		/// <param name="andereVermaechtnisse28aSw">Andere Vermaechtnisse</param>
		public void AddErbStVerfuegbaresVermAndereVermaechtnisse28aToHash(decimal andereVermaechtnisse28aSw)
		{
			// The amount for other legacies is always recorded, so the results hold a value for
			// this key after every call.
			AddToHash("andereVermaechtnisse28aSw", andereVermaechtnisse28aSw);
			// The text block appears only for a positive amount. Each call of this method can
			// request the same block again; whether that repeats the text depends on
			// BoilerPlateWriter.
			if (andereVermaechtnisse28aSw > 0) BoilerPlateWriter("NWBEG13A_Andere_Vermaechtnisse_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermAuflagen28aToHash Methode add ErbStVerfuegbaresVermAuflagen28a to Hash
		/// </summary>
		/// <param name="auflagen28aSw">Auflagen</param>
		public void AddErbStVerfuegbaresVermAuflagen28aToHash(decimal auflagen28aSw)
		{
			// The amount for conditions imposed on the heir is stored whatever its sign.
			AddToHash("auflagen28aSw", auflagen28aSw);
			// A strictly positive value is required for the explanatory block, consistent with
			// every other check in this class.
			if (auflagen28aSw > 0) BoilerPlateWriter("NWBEG13A_Auflagen_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermErbfallkosten28aToHash Methode add ErbStVerfuegbaresVermErbfallkosten28a to Hash
		/// </summary>
		/// <param name="erbfallkosten28aSw">Erbfallkosten</param>
		public void AddErbStVerfuegbaresVermErbfallkosten28aToHash(decimal erbfallkosten28aSw)
		{
			// Estate costs are recorded under their own lowercase key, like the other
			// single-amount methods.
			AddToHash("erbfallkosten28aSw", erbfallkosten28aSw);
			// For example, estate costs of 1,500 write the block, while 0 writes only the key.
			if (erbfallkosten28aSw > 0) BoilerPlateWriter("NWBEG13A_Erbfallkosten_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermGeltendGemachtePflichtteile28aToHash Methode add ErbStVerfuegbaresVermGeltendGemachtePflichtteile28a to Hash
		/// </summary>
		/// <param name="geltendGemachtePflichtteile28aSw">Geltend gemachte Pflichtteile</param>
		public void AddErbStVerfuegbaresVermGeltendGemachtePflichtteile28aToHash(decimal geltendGemachtePflichtteile28aSw)
		{
			// The amount of compulsory portions claimed is stored before the check, so it is
			// present even when no text is written.
			AddToHash("geltendGemachtePflichtteile28aSw", geltendGemachtePflichtteile28aSw);
			// The block is added only when the claimed portions are above zero.
			if (geltendGemachtePflichtteile28aSw > 0) BoilerPlateWriter("NWBEG13A_Geltend_gemachte_Pflichtteile_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermAusReinwert28aToHash Methode add ErbStVerfuegbaresVermAusReinwert28a to Hash
		/// </summary>
		/// <param name="verfuegbaresVermAusReinwert28a">Verfügbares Vermögen aus Reinwert 28a</param>
		public void AddErbStVerfuegbaresVermAusReinwert28aToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermAusReinwert28a verfuegbaresVermAusReinwert28a)
		{
			// Every line below reads this object, so it is checked first.
			Guard.ArgumentNotNull(verfuegbaresVermAusReinwert28a, "verfuegbaresVermAusReinwert28a");

			// Seven amounts of the net-value calculation are stored here. Nettowert28aRwSw and
			// AnteilNettowertRwSw are only stored and never tested below, so their values never
			// cause a text block.
			AddToHash("NichtBegFaehig13a28aRwSw", verfuegbaresVermAusReinwert28a.NichtBegFaehig13a28aRwSw);
			AddToHash("NiBeg13a28aRwSw", verfuegbaresVermAusReinwert28a.NiBeg13a28aRwSw);
			AddToHash("Verbindlichkeiten28aRwSw", verfuegbaresVermAusReinwert28a.Verbindlichkeiten28aRwSw);
			AddToHash("Nachlassverbindlichkeiten28aRwSw", verfuegbaresVermAusReinwert28a.Nachlassverbindlichkeiten28aRwSw);
			AddToHash("Nettowert28aRwSw", verfuegbaresVermAusReinwert28a.Nettowert28aRwSw);
			AddToHash("AnteilNettowertRwSw", verfuegbaresVermAusReinwert28a.AnteilNettowertRwSw);
			AddToHash("NiBegFaehiges13aVermUndNiBeg13aVermSw", verfuegbaresVermAusReinwert28a.NiBegFaehiges13aVermUndNiBeg13aVermSw);

			// The debt sum gets its own key and its own check further down. It is not one of the
			// four amounts that decide the summary titles.
			AddToHash("SummeVerbindlichkeiten28aSw", verfuegbaresVermAusReinwert28a.SummeVerbindlichkeiten28aSw);


			// A positive amount here writes two title blocks, in this order: first the title for
			// assets not subject to tax, then the title for determining the available assets.
			if (verfuegbaresVermAusReinwert28a.NichtBegFaehig13a28aRwSw > 0)
			{
				BoilerPlateWriter("NWBEG13A_Titel_Verm_das_nicht_der_Besteuerung_unterliegt_28a_Rw");
				BoilerPlateWriter("NWBEG13A_Titel_Ermittlung_des_verfuegbaren_Vermoegens_28a_Rw");
			}

			// This check and the next two each add one title for their own amount only. For
			// example, Verbindlichkeiten 0 with Nachlassverbindlichkeiten 400 writes only the
			// estate-debts title.
			if (verfuegbaresVermAusReinwert28a.NiBeg13a28aRwSw > 0)
				BoilerPlateWriter("NWBEG13A_Titel_nicht_beg_Verm_28a_Rw");

			if (verfuegbaresVermAusReinwert28a.Verbindlichkeiten28aRwSw > 0)
				BoilerPlateWriter("NWBEG13A_Titel_Verbindlichkeiten_28a_Rw");

			if (verfuegbaresVermAusReinwert28a.Nachlassverbindlichkeiten28aRwSw > 0)
				BoilerPlateWriter("NWBEG13A_Titel_Nachlassverbindlichkeiten_28a_Rw");

			// The debt sum block depends only on its own value. For example, a sum of 200 with all
			// four amounts tested below at 0 writes this block but neither summary title.
			if (verfuegbaresVermAusReinwert28a.SummeVerbindlichkeiten28aSw > 0)
				BoilerPlateWriter("NWBEG13A_Summe_Verbindlichkeiten_28a_Rw");

			// The summary titles are written once when at least one of the four amounts is above
			// zero, not once per amount. For example, if only Nachlassverbindlichkeiten is 100,
			// the estate-debts title is written above and then both summary blocks here. If all
			// four are zero or negative, neither is written.
			if (verfuegbaresVermAusReinwert28a.NichtBegFaehig13a28aRwSw > 0 ||
				verfuegbaresVermAusReinwert28a.NiBeg13a28aRwSw > 0 ||
				verfuegbaresVermAusReinwert28a.Verbindlichkeiten28aRwSw > 0 ||
				verfuegbaresVermAusReinwert28a.Nachlassverbindlichkeiten28aRwSw > 0)
			{
				// The title always comes before the sum block, because the two are requested one
				// after the other inside the same branch.
				BoilerPlateWriter("NWBEG13A_Titel_Verfuegbares_Vermoegen_aus_Erbanfall_28a_Rw");
				BoilerPlateWriter("NWBEG13A_Summe_verfuegbares_Vermoegen_28a_Rw");
			}

			// This combined amount is checked last and independently, so its block can be written
			// even when no summary title was.
			if (verfuegbaresVermAusReinwert28a.NiBegFaehiges13aVermUndNiBeg13aVermSw > 0)
				BoilerPlateWriter("NWBEG13A_Ni_begFaehiges_13a_Verm_und_ni_beg_13a_Verm_28a_Rw");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermInlLuf28aVerfuegToHash Methode add add ErbStVerfuegbaresVermInlLuf28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermInlLuf28aVerfueg">Verfügbares Vermögen Inl Luf 28a</param>
		public void AddErbStVerfuegbaresVermInlLuf28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermInlLuf28aVerfueg verfuegbaresVermInlLuf28aVerfueg)
		{
			// The argument is checked before the eight property reads that follow.
			Guard.ArgumentNotNull(verfuegbaresVermInlLuf28aVerfueg, "verfuegbaresVermInlLuf28aVerfueg");

			// The four NiBegFaehiges values, Verfueg, Sat, Vzgd and Vm, are stored as a group.
			// Their keys contain InlLuf, so they stay apart from the EU/EWR and Ausl keys of the
			// same shape.
			AddToHash("NiBegFaehiges13aInlLufVerfuegSw", verfuegbaresVermInlLuf28aVerfueg.NiBegFaehiges13aInlLufVerfuegSw);
			AddToHash("NiBegFaehiges13aInlLufSatVerfuegSw", verfuegbaresVermInlLuf28aVerfueg.NiBegFaehiges13aInlLufSatVerfuegSw);
			AddToHash("NiBegFaehiges13aInlLufVzgdVerfuegSw", verfuegbaresVermInlLuf28aVerfueg.NiBegFaehiges13aInlLufVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aInlLufVmVerfuegSw", verfuegbaresVermInlLuf28aVerfueg.NiBegFaehiges13aInlLufVmVerfuegSw);

			// The NiBeg group repeats the same four-key shape and is stored in full, independently
			// of the group above.
			AddToHash("NiBeg13aInlLufVerfuegSw", verfuegbaresVermInlLuf28aVerfueg.NiBeg13aInlLufVerfuegSw);
			AddToHash("NiBeg13aInlLufSatVerfuegSw", verfuegbaresVermInlLuf28aVerfueg.NiBeg13aInlLufSatVerfuegSw);
			AddToHash("NiBeg13aInlLufVzgdVerfuegSw", verfuegbaresVermInlLuf28aVerfueg.NiBeg13aInlLufVzgdVerfuegSw);
			AddToHash("NiBeg13aInlLufVmVerfuegSw", verfuegbaresVermInlLuf28aVerfueg.NiBeg13aInlLufVmVerfuegSw);

			// Only the first key of each group decides whether its block is written; Sat, Vzgd and
			// Vm are stored but never tested. For example, Sat 300 with Verfueg 0 stores 300 and
			// writes no block.
			if (verfuegbaresVermInlLuf28aVerfueg.NiBegFaehiges13aInlLufVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Luf_28a_Verfueg");
			if (verfuegbaresVermInlLuf28aVerfueg.NiBeg13aInlLufVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_Luf_28a_Verfueg");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermEuewrLuf28aVerfuegToHash Methode add add ErbStVerfuegbaresVermEuewrLuf28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermEuewrLuf28aVerfueg">Verfügbares Vermögen EU/EWR Luf 28a</param>
		public void AddErbStVerfuegbaresVermEuewrLuf28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermEuewrLuf28aVerfueg verfuegbaresVermEuewrLuf28aVerfueg)
		{
			// Same guard as in the domestic Luf method; every following line reads this object.
			Guard.ArgumentNotNull(verfuegbaresVermEuewrLuf28aVerfueg, "verfuegbaresVermEuewrLuf28aVerfueg");

			// The four EuewrLuf values are stored in the same order as the domestic ones,
			// differing only in the Euewr segment of each key.
			AddToHash("NiBegFaehiges13aEuewrLufVerfuegSw", verfuegbaresVermEuewrLuf28aVerfueg.NiBegFaehiges13aEuewrLufVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrLufSatVerfuegSw", verfuegbaresVermEuewrLuf28aVerfueg.NiBegFaehiges13aEuewrLufSatVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrLufVzgdVerfuegSw", verfuegbaresVermEuewrLuf28aVerfueg.NiBegFaehiges13aEuewrLufVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrLufVmVerfuegSw", verfuegbaresVermEuewrLuf28aVerfueg.NiBegFaehiges13aEuewrLufVmVerfuegSw);

			// The second group is stored whether or not any of its values is positive.
			AddToHash("NiBeg13aEuewrLufVerfuegSw", verfuegbaresVermEuewrLuf28aVerfueg.NiBeg13aEuewrLufVerfuegSw);
			AddToHash("NiBeg13aEuewrLufSatVerfuegSw", verfuegbaresVermEuewrLuf28aVerfueg.NiBeg13aEuewrLufSatVerfuegSw);
			AddToHash("NiBeg13aEuewrLufVzgdVerfuegSw", verfuegbaresVermEuewrLuf28aVerfueg.NiBeg13aEuewrLufVzgdVerfuegSw);
			AddToHash("NiBeg13aEuewrLufVmVerfuegSw", verfuegbaresVermEuewrLuf28aVerfueg.NiBeg13aEuewrLufVmVerfuegSw);

			// As in the domestic method, only the Verfueg amount of each group is compared with
			// zero, and each group can write its block independently.
			if (verfuegbaresVermEuewrLuf28aVerfueg.NiBegFaehiges13aEuewrLufVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Luf_28a_Verfueg");
			if (verfuegbaresVermEuewrLuf28aVerfueg.NiBeg13aEuewrLufVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_Luf_28a_Verfueg");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermAuslLuf28aVerfuegToHash Methode add add ErbStVerfuegbaresVermAuslLuf28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermAuslLuf28aVerfueg">Verfügbares Vermögen Ausl Luf 28a</param>
		public void AddErbStVerfuegbaresVermAuslLuf28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermAuslLuf28aVerfueg verfuegbaresVermAuslLuf28aVerfueg)
		{
			// The argument is checked before its four properties are read.
			Guard.ArgumentNotNull(verfuegbaresVermAuslLuf28aVerfueg, "verfuegbaresVermAuslLuf28aVerfueg");

			// Only the NiBegFaehiges group exists for the foreign Luf object; no NiBeg keys are
			// stored and no NiBeg block can be written.
			AddToHash("NiBegFaehiges13aAuslLufVerfuegSw", verfuegbaresVermAuslLuf28aVerfueg.NiBegFaehiges13aAuslLufVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslLufSatVerfuegSw", verfuegbaresVermAuslLuf28aVerfueg.NiBegFaehiges13aAuslLufSatVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslLufVzgdVerfuegSw", verfuegbaresVermAuslLuf28aVerfueg.NiBegFaehiges13aAuslLufVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslLufVmVerfuegSw", verfuegbaresVermAuslLuf28aVerfueg.NiBegFaehiges13aAuslLufVmVerfuegSw);

			// A single block at most: it is written when the Verfueg amount is above zero,
			// whatever the other three values are.
			if (verfuegbaresVermAuslLuf28aVerfueg.NiBegFaehiges13aAuslLufVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Luf_28a_Verfueg");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermInlGrund28aVerfuegToHash Methode add ErbStVerfuegbaresVermInlGrund28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermInlGrund28aVerfueg">Verfügbares Vermögen Inl Grund 28a</param>
		public void AddErbStVerfuegbaresVermInlGrund28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermInlGrund28aVerfueg verfuegbaresVermInlGrund28aVerfueg)
		{
			// Every following line reads this object, so it is checked first.
			Guard.ArgumentNotNull(verfuegbaresVermInlGrund28aVerfueg, "verfuegbaresVermInlGrund28aVerfueg");

			// Only the NiBegFaehiges group is stored for Grund, unlike Luf and Betrieb, which also
			// have a NiBeg group for the domestic case.
			AddToHash("NiBegFaehiges13aInlGrundVerfuegSw", verfuegbaresVermInlGrund28aVerfueg.NiBegFaehiges13aInlGrundVerfuegSw);
			AddToHash("NiBegFaehiges13aInlGrundSatVerfuegSw", verfuegbaresVermInlGrund28aVerfueg.NiBegFaehiges13aInlGrundSatVerfuegSw);
			AddToHash("NiBegFaehiges13aInlGrundVzgdVerfuegSw", verfuegbaresVermInlGrund28aVerfueg.NiBegFaehiges13aInlGrundVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aInlGrundVmVerfuegSw", verfuegbaresVermInlGrund28aVerfueg.NiBegFaehiges13aInlGrundVmVerfuegSw);


			// For example, Verfueg 10,000 writes the block even if Sat, Vzgd and Vm are all 0;
			// Verfueg 0 writes nothing regardless of them.
			if (verfuegbaresVermInlGrund28aVerfueg.NiBegFaehiges13aInlGrundVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Grund_28a_Verfueg");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermEuewrGrund28aVerfuegToHash Methode add ErbStVerfuegbaresVermEuewrGrund28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermEuewrGrund28aVerfueg">Verfügbares Vermögen EU/EWR Grund 28a</param>
		public void AddErbStVerfuegbaresVermEuewrGrund28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermEuewrGrund28aVerfueg verfuegbaresVermEuewrGrund28aVerfueg)
		{
			// The argument is checked before its four properties are read.
			Guard.ArgumentNotNull(verfuegbaresVermEuewrGrund28aVerfueg, "verfuegbaresVermEuewrGrund28aVerfueg");

			// The keys use the Euewr segment, so they cannot collide with the domestic Grund keys
			// stored by the previous method.
			AddToHash("NiBegFaehiges13aEuewrGrundVerfuegSw", verfuegbaresVermEuewrGrund28aVerfueg.NiBegFaehiges13aEuewrGrundVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrGrundSatVerfuegSw", verfuegbaresVermEuewrGrund28aVerfueg.NiBegFaehiges13aEuewrGrundSatVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrGrundVzgdVerfuegSw", verfuegbaresVermEuewrGrund28aVerfueg.NiBegFaehiges13aEuewrGrundVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrGrundVmVerfuegSw", verfuegbaresVermEuewrGrund28aVerfueg.NiBegFaehiges13aEuewrGrundVmVerfuegSw);


			// As for domestic Grund, only the Verfueg amount decides whether the block is written.
			if (verfuegbaresVermEuewrGrund28aVerfueg.NiBegFaehiges13aEuewrGrundVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Grund_28a_Verfueg");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermAuslGrund28aVerfuegToHash Methode add add ErbStVerfuegbaresVermAuslGrund28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermAuslGrund28aVerfueg">Verfügbares Vermögen Ausl Grund 28a</param>
		public void AddErbStVerfuegbaresVermAuslGrund28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermAuslGrund28aVerfueg verfuegbaresVermAuslGrund28aVerfueg)
		{
			// Every following line reads this object, so it is checked first.
			Guard.ArgumentNotNull(verfuegbaresVermAuslGrund28aVerfueg, "verfuegbaresVermAuslGrund28aVerfueg");

			// The foreign Grund values are stored under Ausl keys, completing the domestic, EU/EWR
			// and foreign set for Grund.
			AddToHash("NiBegFaehiges13aAuslGrundVerfuegSw", verfuegbaresVermAuslGrund28aVerfueg.NiBegFaehiges13aAuslGrundVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslGrundSatVerfuegSw", verfuegbaresVermAuslGrund28aVerfueg.NiBegFaehiges13aAuslGrundSatVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslGrundVzgdVerfuegSw", verfuegbaresVermAuslGrund28aVerfueg.NiBegFaehiges13aAuslGrundVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslGrundVmVerfuegSw", verfuegbaresVermAuslGrund28aVerfueg.NiBegFaehiges13aAuslGrundVmVerfuegSw);


			// The block needs a positive Verfueg amount; the other three stored values play no
			// part.
			if (verfuegbaresVermAuslGrund28aVerfueg.NiBegFaehiges13aAuslGrundVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Grund_28a_Verfueg");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermInlBetrieb28aVerfuegToHash Methode add add ErbStVerfuegbaresVermInlBetrieb28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermInlBetrieb28aVerfueg">Verfügbares Vermögen Inl Betrieb 28a</param>
		public void AddErbStVerfuegbaresVermInlBetrieb28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermInlBetrieb28aVerfueg verfuegbaresVermInlBetrieb28aVerfueg)
		{
			// The argument is checked before the eight property reads below.
			Guard.ArgumentNotNull(verfuegbaresVermInlBetrieb28aVerfueg, "verfuegbaresVermInlBetrieb28aVerfueg");

			// As with domestic Luf, Betrieb has two four-key groups, and both are stored in full
			// before any check.
			AddToHash("NiBegFaehiges13aInlBetriebVerfuegSw", verfuegbaresVermInlBetrieb28aVerfueg.NiBegFaehiges13aInlBetriebVerfuegSw);
			AddToHash("NiBegFaehiges13aInlBetriebSatVerfuegSw", verfuegbaresVermInlBetrieb28aVerfueg.NiBegFaehiges13aInlBetriebSatVerfuegSw);
			AddToHash("NiBegFaehiges13aInlBetriebVzgdVerfuegSw", verfuegbaresVermInlBetrieb28aVerfueg.NiBegFaehiges13aInlBetriebVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aInlBetriebVmVerfuegSw", verfuegbaresVermInlBetrieb28aVerfueg.NiBegFaehiges13aInlBetriebVmVerfuegSw);


			// The NiBeg group is kept even when every value in it is zero.
			AddToHash("NiBeg13aInlBetriebVerfuegSw", verfuegbaresVermInlBetrieb28aVerfueg.NiBeg13aInlBetriebVerfuegSw);
			AddToHash("NiBeg13aInlBetriebSatVerfuegSw", verfuegbaresVermInlBetrieb28aVerfueg.NiBeg13aInlBetriebSatVerfuegSw);
			AddToHash("NiBeg13aInlBetriebVzgdVerfuegSw", verfuegbaresVermInlBetrieb28aVerfueg.NiBeg13aInlBetriebVzgdVerfuegSw);
			AddToHash("NiBeg13aInlBetriebVmVerfuegSw", verfuegbaresVermInlBetrieb28aVerfueg.NiBeg13aInlBetriebVmVerfuegSw);


			// Each group's block depends only on its own Verfueg amount. For example,
			// NiBegFaehiges Verfueg 0 and NiBeg Verfueg 2,000 write only the NiBeg block.
			if (verfuegbaresVermInlBetrieb28aVerfueg.NiBegFaehiges13aInlBetriebVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Betrieb_28a_Verfueg");
			if (verfuegbaresVermInlBetrieb28aVerfueg.NiBeg13aInlBetriebVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_Betrieb_28a_Verfueg");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermEuewrBetrieb28aVerfuegToHash Methode add ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermEuewrBetrieb28aVerfueg">Verfügbares Vermögen EU/EWR Betrieb 28a</param>
		public void AddErbStVerfuegbaresVermEuewrBetrieb28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg verfuegbaresVermEuewrBetrieb28aVerfueg)
		{
			// Same guard as in the domestic Betrieb method.
			Guard.ArgumentNotNull(verfuegbaresVermEuewrBetrieb28aVerfueg, "verfuegbaresVermEuewrBetrieb28aVerfueg");

			// The keys mirror the domestic Betrieb keys with Euewr in place of Inl.
			AddToHash("NiBegFaehiges13aEuewrBetriebVerfuegSw", verfuegbaresVermEuewrBetrieb28aVerfueg.NiBegFaehiges13aEuewrBetriebVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrBetriebSatVerfuegSw", verfuegbaresVermEuewrBetrieb28aVerfueg.NiBegFaehiges13aEuewrBetriebSatVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrBetriebVzgdVerfuegSw", verfuegbaresVermEuewrBetrieb28aVerfueg.NiBegFaehiges13aEuewrBetriebVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aEuewrBetriebVmVerfuegSw", verfuegbaresVermEuewrBetrieb28aVerfueg.NiBegFaehiges13aEuewrBetriebVmVerfuegSw);


			// The second group is stored unconditionally, like its domestic counterpart.
			AddToHash("NiBeg13aEuewrBetriebVerfuegSw", verfuegbaresVermEuewrBetrieb28aVerfueg.NiBeg13aEuewrBetriebVerfuegSw);
			AddToHash("NiBeg13aEuewrBetriebSatVerfuegSw", verfuegbaresVermEuewrBetrieb28aVerfueg.NiBeg13aEuewrBetriebSatVerfuegSw);
			AddToHash("NiBeg13aEuewrBetriebVzgdVerfuegSw", verfuegbaresVermEuewrBetrieb28aVerfueg.NiBeg13aEuewrBetriebVzgdVerfuegSw);
			AddToHash("NiBeg13aEuewrBetriebVmVerfuegSw", verfuegbaresVermEuewrBetrieb28aVerfueg.NiBeg13aEuewrBetriebVmVerfuegSw);


			// The two checks are independent, so this call can write up to two blocks.
			if (verfuegbaresVermEuewrBetrieb28aVerfueg.NiBegFaehiges13aEuewrBetriebVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Betrieb_28a_Verfueg");
			if (verfuegbaresVermEuewrBetrieb28aVerfueg.NiBeg13aEuewrBetriebVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_Betrieb_28a_Verfueg");
		}


		/// <summary>
		/// CS_Meth_Berechn_ErbSt_AddErbStVerfuegbarVermAuslBetrieb28aVerfuegToHash Methode add add ErbStVerfuegbaresVermAuslBetrieb28aVerfueg to Hash
		/// </summary>
		/// <param name="verfuegbaresVermAuslBetrieb28aVerfueg">Verfügbares Vermögen Ausl Betrieb 28a</param>
		public void AddErbStVerfuegbaresVermAuslBetrieb28aVerfuegToHash(Berechnung.ErbSt.ErbStVerfuegbaresVermAuslBetrieb28aVerfueg verfuegbaresVermAuslBetrieb28aVerfueg)
		{
			// Every following line reads this object, so it is checked first.
			Guard.ArgumentNotNull(verfuegbaresVermAuslBetrieb28aVerfueg, "verfuegbaresVermAuslBetrieb28aVerfueg");

			// Only the NiBegFaehiges group is stored for foreign Betrieb, matching the foreign Luf
			// and Grund methods.
			AddToHash("NiBegFaehiges13aAuslBetriebVerfuegSw", verfuegbaresVermAuslBetrieb28aVerfueg.NiBegFaehiges13aAuslBetriebVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslBetriebSatVerfuegSw", verfuegbaresVermAuslBetrieb28aVerfueg.NiBegFaehiges13aAuslBetriebSatVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslBetriebVzgdVerfuegSw", verfuegbaresVermAuslBetrieb28aVerfueg.NiBegFaehiges13aAuslBetriebVzgdVerfuegSw);
			AddToHash("NiBegFaehiges13aAuslBetriebVmVerfuegSw", verfuegbaresVermAuslBetrieb28aVerfueg.NiBegFaehiges13aAuslBetriebVmVerfuegSw);


			// At most one block is written, and only when the Verfueg amount is above zero.
			if (verfuegbaresVermAuslBetrieb28aVerfueg.NiBegFaehiges13aAuslBetriebVerfuegSw > 0) BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Betrieb_28a_Verfueg");
		}
		#endregion
	}
}
