/*
 * Gathers the inputs for the marital gain settlement of an owner and a spouse into a
 * ZugewinnInput. Detail values come from the IZugewinnDetailDataHandler service. The individual
 * initial-asset and addition entries are fetched through data-handler services into lists the
 * caller owns, and those lists are reused while the context and the person stay the same. The
 * Werte methods then pass each listed entry to the calculation class for its kind, which writes
 * into the input. FillInputIsEnterbt finally derives the disinherited flag from values already on
 * the input. The owner and spouse caches each keep their own stored work context.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.DetailInfos;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAnfangsvermoegen;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.EFHinzurechnungen;
using Torderel.DORVAFEN.Srv.EFAndVermaechtnisse;
using Torderel.DORVAFEN.Srv.EFAnfangsvermoegen;
using Torderel.DORVAFEN.Srv.EFAuflagen;
using Torderel.DORVAFEN.Srv.EFHinzurechnungen;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.GegenstaendeBestand
{
    internal class ZugewinnBereitsteller
    {
        /// <summary>
        /// Service container used to resolve the detail handler and the data handlers; a service
        /// that is not registered leaves the input or list unchanged.
        /// </summary>
        private readonly WorkItem workItem;

        /// <summary>
        /// Work context of the last spouse list fill; each refill of the spouse list overwrites it.
        /// </summary>
        private WorkContextKeys lastActiveWorkContextGatte = new WorkContextKeys();

        /// <summary>
        /// Work context of the last owner list fill; each refill of the owner list overwrites it.
        /// </summary>
        internal WorkContextKeys LastActiveWorkContext
        {
            get;
            set;
        }

        /// <summary>
        /// Person id the owner list was last filled for, compared with idPerson before the list is
        /// reused.
        /// </summary>
        internal int LastEigentuemer
        {
            get;
            set;
        }

        /// <summary>
        /// Person id the spouse list was last filled for, compared with idGatte before the list is
        /// reused.
        /// </summary>
        internal int LastGatte
        {
            get;
            set;
        }

        internal ZugewinnBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
            // Starts with an empty context so the first comparison in the fill methods has an
            // object to compare against.
            this.LastActiveWorkContext = new WorkContextKeys();
        }

        /// <summary>
        /// Copies the detail values for the given context one to one onto zugewinnInput, under
        /// different target names; for example EndvermoegenEhegatte goes to
        /// EndvermoegenGatteLebenspartn. If no IZugewinnDetailDataHandler is registered, the input
        /// keeps its previous values.
        /// </summary>
        internal void ReadDetailInfosAndFillInput(WorkContextKeys workContext, ZugewinnInput zugewinnInput)
        {
            var detailHandlerHinzurechnung = this.workItem.Services.Get<IZugewinnDetailDataHandler>();

            if (detailHandlerHinzurechnung != null)
            {
                var detailInfosHinzurechnung = detailHandlerHinzurechnung.ReadDetails(workContext);
                zugewinnInput.SteuerfreieAusgleichsforderungSelbstErmittelterWert = detailInfosHinzurechnung.SteuerfreieAusgleichsforderungSelbstErmittelterWert;
                zugewinnInput.PreisindexAmAnfang = detailInfosHinzurechnung.PreisindexAnfang;
                zugewinnInput.PreisindexAmEnde = detailInfosHinzurechnung.PreisindexEnde;
                zugewinnInput.EndvermoegenEigentuemer = detailInfosHinzurechnung.EndvermoegenEigentuemer;
                zugewinnInput.EndvermoegenGatteLebenspartn = detailInfosHinzurechnung.EndvermoegenEhegatte;
                zugewinnInput.HinzurechnNach1375EigentuemerSw = detailInfosHinzurechnung.HinzurechnungenNach1375EigentuemerStWert;
                zugewinnInput.HinzurechnNach1375EigentuemerVw = detailInfosHinzurechnung.HinzurechnungenNach1375EigentuemerVkWert;
                zugewinnInput.HinzurechnNach1375Gatte = detailInfosHinzurechnung.HinzurechnungenNach1375Ehegatte;
                zugewinnInput.HinzurechnErwerbeGatteLebenspartnSw = detailInfosHinzurechnung.HinzurechnungErwerbeDesEhegattenLebenspartnerStWert;
                zugewinnInput.HinzurechnErwerbeGatteLebenspartnVw = detailInfosHinzurechnung.HinzurechnungErwerbeDesEhegattenLebenspartnerVkWert;
                zugewinnInput.SchenkungenPar1380Bgb = detailInfosHinzurechnung.SchenkungenPar1380;
                zugewinnInput.SchenkungEndvermoegenGatteLebenspartn = detailInfosHinzurechnung.SchenkungDavonImEndvermoegenDesEhegattenLebenspartners;
                zugewinnInput.Ausbildungskosten = detailInfosHinzurechnung.Ausbildungskosten;
            }
        }

        /// <summary>
        /// Fills the caller's owner list with the initial-asset entries, followed by the addition
        /// entries, for idPerson. The list is reused as it is when AreEqualMandantPlanfall reports
        /// the stored and current context as equal, the list already has entries and the person is
        /// unchanged. An empty list is always reloaded, so a person without entries is queried
        /// again on every call.
        /// </summary>
        internal void FillListeEigentuemer(WorkContextKeys currentWorkContext, List<IEFCommonData> zugewinnGegenstaendeListeEigentuemer, int idPerson)
        {
            if (WorkContextKeys.AreEqualMandantPlanfall(this.LastActiveWorkContext, currentWorkContext) &&
                zugewinnGegenstaendeListeEigentuemer.Count > 0 && this.LastEigentuemer == idPerson)
            {
                return;
            }

            // Clearing first is required because FillGegenstaendeListe only appends.
            zugewinnGegenstaendeListeEigentuemer.Clear();
            // Context and person are recorded before loading, so they are updated even when the
            // handlers yield nothing.
            this.LastActiveWorkContext = WorkContextKeys.CreateCopy(currentWorkContext);
            this.LastEigentuemer = idPerson;
            this.FillGegenstaendeListe<IEFAnfangsvermoegenDataHandler>(currentWorkContext, zugewinnGegenstaendeListeEigentuemer, idPerson);
            this.FillGegenstaendeListe<IEFHinzurechnungenDataHandler>(currentWorkContext, zugewinnGegenstaendeListeEigentuemer, idPerson);
        }

        /// <summary>
        /// Spouse counterpart of FillListeEigentuemer, with LastGatte as the person cache and its
        /// own stored context, so a refill of the owner list does not affect this check.
        /// </summary>
        internal void FillListeEhegatteLebenspartner(WorkContextKeys currentWorkContext, List<IEFCommonData> zugewinnGegenstaendeListeEhegatteLebenspartner, int idGatte)
        {
            if (WorkContextKeys.AreEqualMandantPlanfall(this.lastActiveWorkContextGatte, currentWorkContext) &&
                zugewinnGegenstaendeListeEhegatteLebenspartner.Count > 0 && this.LastGatte == idGatte)
            {
                return;
            }

            zugewinnGegenstaendeListeEhegatteLebenspartner.Clear();
            this.lastActiveWorkContextGatte = WorkContextKeys.CreateCopy(currentWorkContext);
            this.LastGatte = idGatte;
            zugewinnGegenstaendeListeEhegatteLebenspartner.Clear();
            this.FillGegenstaendeListe<IEFAnfangsvermoegenDataHandler>(currentWorkContext, zugewinnGegenstaendeListeEhegatteLebenspartner, idGatte);
            this.FillGegenstaendeListe<IEFHinzurechnungenDataHandler>(currentWorkContext, zugewinnGegenstaendeListeEhegatteLebenspartner, idGatte);
        }

        /// <summary>
        /// Passes each listed entry to the owner-side calculation for its kind, which writes into
        /// zugewinnInput; entries of any other kind are ignored. Each entry runs in its own try
        /// block. A failing entry, including one whose object does not match the cast for its
        /// ArtGegenstand, is traced and shown, and the loop continues. Values written before the
        /// failure stay in the input.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void FillInputWerteEigentuemer(List<IEFCommonData> zugewinnGegenstaendeListe, ZugewinnInput zugewinnInput)
        {
            foreach (var obj in zugewinnGegenstaendeListe)
            {
                try
                {
                    switch (obj.ArtGegenstand)
                    {
                        case ArtGegenstand.Anfangsvermoegen:
                            EFAnfangsvermoegenBerechnung.GetZugewinnInputEigentuemer((EFAnfangsvermoegenDaten)obj, zugewinnInput);
                            break;
                        case ArtGegenstand.Hinzurechnungen:
                            EFHinzurechnungenBerechnung.GetZugewinnInputEigentuemer((EFHinzurechnungenDaten)obj, zugewinnInput);
                            break;
                    }
                }
                catch (System.Exception exc)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Business");
                }
            }
        }

        /// <summary>
        /// Same dispatch and per-entry error handling as FillInputWerteEigentuemer, but it calls
        /// the spouse-side calculations.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void FillInputWerteEhegatteLebenspartner(List<IEFCommonData> zugewinnGegenstaendeListe, ZugewinnInput zugewinnInput)
        {
            foreach (var obj in zugewinnGegenstaendeListe)
            {
                try
                {
                    switch (obj.ArtGegenstand)
                    {
                        case ArtGegenstand.Anfangsvermoegen:
                            EFAnfangsvermoegenBerechnung.GetZugewinnInputEhegatteLebenspartner((EFAnfangsvermoegenDaten)obj, zugewinnInput);
                            break;
                        case ArtGegenstand.Hinzurechnungen:
                            EFHinzurechnungenBerechnung.GetZugewinnInputEhegatteLebenspartner((EFHinzurechnungenDaten)obj, zugewinnInput);
                            break;
                    }
                }
                catch (System.Exception exc)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Business");
                }
            }
        }

        /// <summary>
        /// Takes a mixed list and applies only other legacies and conditions to zugewinnInput for
        /// idPerson. Initial-asset and addition entries are skipped explicitly, and any other kind
        /// falls through with no effect. Errors are handled per entry as in the other fill methods.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void FillInputPersoenlicheAndereVermaechtnisseAndAuflagen(List<IEFCommonData> nachlassverbindlichkeitenListe, ZugewinnInput zugewinnInput, int idPerson)
        {
            foreach (var obj in nachlassverbindlichkeitenListe)
            {
                try
                {
                    switch (obj.ArtGegenstand)
                    {
                        case ArtGegenstand.Anfangsvermoegen:
                        case ArtGegenstand.Hinzurechnungen:
                            break;
                        case ArtGegenstand.Vermaechtnisse:
                            EFAndVermaechtnisseBerechnung.GetPersoenlicheAndVermaechtnisse((EFAndVermaechtnisseDaten)obj, zugewinnInput, idPerson);
                            break;
                        case ArtGegenstand.Auflagen:
                            EFAuflagenBerechnung.GetPersoenlicheAuflagen((EFAuflagenDaten)obj, zugewinnInput, idPerson);
                            break;
                    }
                }
                catch (System.Exception exc)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Business");
                }
            }
        }

        /// <summary>
        /// Sets the same flag on both the input and its Gatte. The flag requires that
        /// PBegAndVermaechtSw and PErwerbeAusAuflagenSw are not positive and that no item legacy
        /// exists. In addition, either ErbquoteZaehler is 0 under statutory succession, or
        /// ArtVerzicht is not Nicht under any other distribution; because &amp;&amp; binds before
        /// ||, the second branch is one conjunction. Example: ErbquoteZaehler 0, Gesetzlich, both
        /// sums 0 and no item legacy gives true, while PBegAndVermaechtSw 500 makes it false. Both
        /// sums are read as they stand, so whatever fills them must run first.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="idGatte")]
        internal void FillInputIsEnterbt(ZugewinnInput zugewinnInput, bool isSachvermaechtnisVorhanden, int idGatte)
        {
            var oEberECalc = zugewinnInput.Gatte.ErbquoteZaehler == 0;
            var isGesetzlicheErbfolge = zugewinnInput.Erbverteilungsverfahren == Erbverteilungsverfahren.Gesetzlich;

            // Only positive sums count, so a negative value is treated like none.
            var isPBegAndVermaechtSw = zugewinnInput.PBegAndVermaechtSw > 0;

            var isPErwerbeAusAuflagenSw = zugewinnInput.PErwerbeAusAuflagenSw > 0;

            zugewinnInput.IsEnterbt = (oEberECalc && isGesetzlicheErbfolge && !isPBegAndVermaechtSw && !isPErwerbeAusAuflagenSw && !isSachvermaechtnisVorhanden)
                                      || zugewinnInput.Gatte.ArtVerzicht != ArtErbverzicht.KeinVerzicht && !isGesetzlicheErbfolge && !isPBegAndVermaechtSw && !isPErwerbeAusAuflagenSw && !isSachvermaechtnisVorhanden;
            zugewinnInput.Gatte.IsEnterbt = (oEberECalc && isGesetzlicheErbfolge && !isPBegAndVermaechtSw && !isPErwerbeAusAuflagenSw && !isSachvermaechtnisVorhanden)
                                            || zugewinnInput.Gatte.ArtVerzicht != ArtErbverzicht.KeinVerzicht && !isGesetzlicheErbfolge && !isPBegAndVermaechtSw && !isPErwerbeAusAuflagenSw && !isSachvermaechtnisVorhanden;
        }

        /// <summary>
        /// Forwards the whole input to ZugewinnDetailBerechnung; that call returns nothing, so its
        /// result can only land on zugewinnInput.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        internal void FillInputHinzurechnErwerbeGatteLebenspartnSwVw(ZugewinnInput zugewinnInput)
        {
            ZugewinnDetailBerechnung.GetHinzurechnungErwerbDesEhegattenLebenspartnersSwVw(zugewinnInput);
        }

        /// <summary>
        /// Resolves the service registered for T and appends its entries for idPerson; T only
        /// serves as the lookup key. A service that is missing, or that does not implement
        /// IEFillZugewinnEinzelerfassungenBereitsteller, adds nothing and raises no error.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FillGegenstaendeListe<T>(WorkContextKeys workContext, List<IEFCommonData> zugewinnGegenstaendeListe, int idPerson)
        {
            var objectT = this.workItem.Services.Get<T>() as IEFillZugewinnEinzelerfassungenBereitsteller;

            if (objectT != null)
            {
                zugewinnGegenstaendeListe.AddRange(objectT.FillZugewinnEinzelerfassungenListe(workContext, idPerson));
            }
        }
    }
}
