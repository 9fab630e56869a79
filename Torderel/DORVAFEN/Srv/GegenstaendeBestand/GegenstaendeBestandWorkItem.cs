/*
 * Assembles the inputs for the estate, net value, marital gain, gift tax and inheritance tax
 * calculations of a planning case, and runs those calculations to build per-person tax rows, an
 * estate analysis and a comparison of a base case with its scenarios. One work item holds lazily
 * created providers and a set of shared working lists. Every Fill method first reads the persons,
 * writes the anchor person into the context it was given, and then lets the providers refill the
 * shared lists and copy values into the input. The single-argument overloads use the context
 * stored by InitWorkContext. The two-argument ones work on a caller's context, which lets the
 * summary methods run one calculation per living person on a copy of that context. Because every
 * nested Fill call refills the shared lists, later steps read the data of the most recent call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Data.TransportData;
using Torderel.DORVAFEN.Srv.Berechnung.Belastungsvergleich;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Srv.Berechnung.Nachlass;
using Torderel.DORVAFEN.Srv.Berechnung.Nachlassanalyse;
using Torderel.DORVAFEN.Srv.Berechnung.PersZuwendBelast;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using ArtGegenstand = Torderel.DORVAFEN.Basis.Globals.ArtGegenstand;

namespace Torderel.DORVAFEN.Srv.GegenstaendeBestand
{
    /// <summary>
    /// Registered as the IGegenstaendeBestandService implementation. An instance keeps mutable
    /// working lists and a current context, so its Fill methods depend on each other: each one
    /// refills shared state that the following steps read. Callers should not expect two Fill calls
    /// on the same instance to leave the lists as the first call left them.
    /// </summary>
    [Service(typeof (IGegenstaendeBestandService))]
    [SuppressMessage("Microsoft.Maintainability",
        "CA1506:AvoidExcessiveClassCoupling")]
        // Durch die Berechnungen auch vieles andere angesprochen......
    public class GegenstaendeBestandWorkItem : WorkItem, IGegenstaendeBestandService
    {
        #region Felder

        #region Bereitsteller

        /// <summary>
        /// Backing fields of the lazily created providers below. Each stays null until its property
        /// is first read.
        /// </summary>
        private ErbStBereitsteller erbStBereitsteller;
        private GegenstaendeBereitsteller gegenstaendeBereitsteller;
        private NachlassverbindlichkeitenBereitsteller nachlassverbindlichkeitenBereitsteller;
        private PersonenBereitsteller personenBereitsteller;
        private PersZuwendBelastBereitsteller persZuwendBelastBereitsteller;
        private SchenkStBereitsteller schenkStBereitsteller;
        private VorerwerbBereitsteller vorerwerbBereitsteller;
        private MehrfacherwerbBereitsteller mehrfacherwerbBereitsteller;
        private ZugewinnBereitsteller zugewinnBereitsteller;

        #endregion

        #region Listen und Properties

        /// <summary>
        /// Persons of the current case. FillListeAndReadErbverteilungsverfahren refills it at the
        /// start of every Fill method, and the summary methods receive it and iterate over a copy
        /// of it.
        /// </summary>
        private List<IQuotenPerson> PersonenListe { get; set; }
        /// <summary>
        /// Assets of the case with their disposition info. The asset provider refills it, and later
        /// steps read it again for insurances, pensions, charges, specific legacies and partition
        /// orders.
        /// </summary>
        private System.Collections.ObjectModel.Collection<GegenstandMitVerfuegungInfo> Gegenstaende { get; set; }
        /// <summary>
        /// Estate liabilities, dispatched by ArtGegenstand into the Nachlass and Reinwert inputs.
        /// FillZugewinnInput reads this list without refilling it, so it holds whatever an earlier
        /// Fill call on this instance left in it.
        /// </summary>
        private List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> NachlassverbindlichkeitenListe { get; set; }
        /// <summary>
        /// Detail items of the gift data. The gift tax provider fills this list and reads it again
        /// within FillSchenkStInput.
        /// </summary>
        private List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> SchenkDetailGegenstaendeListe { get; set; }

        /// <summary>
        /// Detail items of the inheritance tax data. They are filled and aggregated within
        /// FillErbStInput only.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> ErbStDetailGegenstaendeListe { get; set; }

        /// <summary>
        /// Detail items passed to the personal benefit provider in FillPersZuwendBelastInput.
        /// </summary>
        private List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> PersZuwendBelastDetailGegenstaendeListe { get; set; }
        /// <summary>
        /// Marital gain assets of the anchor person. This list is filled and read only in the
        /// married, Zugewinn branch of FillZugewinnInput.
        /// </summary>
        private List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> ZugewinnGegenstaendeEigentuemerListe { get; set; }
        /// <summary>
        /// Marital gain assets of the spouse or partner, selected by the spouse id read in
        /// FillZugewinnInput.
        /// </summary>
        private List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> ZugewinnGegenstaendeEhegatteLebenspartnerListe { get; set; }
        /// <summary>
        /// Prior acquisitions read for the current context. Their values are then copied into the
        /// VorerwerbeListe of the gift tax or inheritance tax input.
        /// </summary>
        private System.Collections.ObjectModel.Collection<Torderel.DORVAFEN.EFVorerwerbe.EFVorerwerbeDaten> VorerwerbeListe { get; set; }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Context stored by InitWorkContext. Every single-argument overload and every summary
        /// method uses it, and those methods overwrite its IdAnkerperson. Per-person work runs on
        /// copies made with the WorkContextKeys copy constructor, so the stored context is not
        /// changed per person.
        /// </summary>
        private WorkContextKeys WorkContext { get; set; }

        #endregion

        #region Properties Bereitsteller

        private ErbStBereitsteller ErbStBereitsteller
        {
            // Each provider property works the same way. On first access it creates the provider
            // with this work item and stores it in the backing field. Every later access returns
            // that same instance. The ?? with an assignment does the check and the store in one
            // expression.
            get { return this.erbStBereitsteller ?? (this.erbStBereitsteller = new ErbStBereitsteller(this)); }
        }

        private GegenstaendeBereitsteller GegenstaendeBereitsteller
        {
            get
            {
                return this.gegenstaendeBereitsteller ??
                       (this.gegenstaendeBereitsteller = new GegenstaendeBereitsteller(this));
            }
        }

        private NachlassverbindlichkeitenBereitsteller NachlassverbindlichkeitenBereitsteller
        {
            get
            {
                return this.nachlassverbindlichkeitenBereitsteller ??
                       (this.nachlassverbindlichkeitenBereitsteller = new NachlassverbindlichkeitenBereitsteller(this));
            }
        }

        private PersonenBereitsteller PersonenBereitsteller
        {
            get
            {
                return this.personenBereitsteller ?? (this.personenBereitsteller = new PersonenBereitsteller(this));
            }
        }

        private PersZuwendBelastBereitsteller PersZuwendBelastBereitsteller
        {
            get
            {
                return this.persZuwendBelastBereitsteller ??
                       (this.persZuwendBelastBereitsteller = new PersZuwendBelastBereitsteller(this));
            }
        }

        private SchenkStBereitsteller SchenkStBereitsteller
        {
            get
            {
                return this.schenkStBereitsteller ?? (this.schenkStBereitsteller = new SchenkStBereitsteller(this));
            }
        }

        private VorerwerbBereitsteller VorerwerbBereitsteller
        {
            get
            {
                return this.vorerwerbBereitsteller ?? (this.vorerwerbBereitsteller = new VorerwerbBereitsteller(this));
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private MehrfacherwerbBereitsteller MehrfacherwerbBereitsteller
        {
            get
            {
                return this.mehrfacherwerbBereitsteller ??
                       (this.mehrfacherwerbBereitsteller = new MehrfacherwerbBereitsteller(this));
            }
        }

        private  ZugewinnBereitsteller ZugewinnBereitsteller
        {
            get
            {
                return this.zugewinnBereitsteller ??
                       (this.zugewinnBereitsteller = new ZugewinnBereitsteller(this));
            }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Creates every working list up front. InitWorkContext can then clear them and the
        /// providers can fill them without null checks.
        /// </summary>
        public GegenstaendeBestandWorkItem()
        {
            Gegenstaende = new System.Collections.ObjectModel.Collection<GegenstandMitVerfuegungInfo>();
            NachlassverbindlichkeitenListe = new List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>();
            SchenkDetailGegenstaendeListe = new List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>();
            ErbStDetailGegenstaendeListe = new List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>();
            PersZuwendBelastDetailGegenstaendeListe = new List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>();
            PersonenListe = new List<IQuotenPerson>();
            VorerwerbeListe = new System.Collections.ObjectModel.Collection<Torderel.DORVAFEN.EFVorerwerbe.EFVorerwerbeDaten>();

            ZugewinnGegenstaendeEigentuemerListe = new List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>();
            ZugewinnGegenstaendeEhegatteLebenspartnerListe = new List<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>();
        }

        #endregion

        #region Methoden

        #region Initialisierung, Bereitstellung (nur im Zusammenhang mit den  Bereitstellern sinnvoll)

        /// <summary>
        /// Must run before the single-argument overloads and the summary methods, which read
        /// WorkContext. On a null context the guarded overloads throw and the others fail on
        /// dereference. Clearing every working list keeps data of a previous context out of the
        /// next fill. The provider instances are kept and reused.
        /// </summary>
        public void InitWorkContext(WorkContextKeys workContext)
        {
            this.WorkContext = workContext;

            this.Gegenstaende.Clear();
            this.NachlassverbindlichkeitenListe.Clear();
            this.SchenkDetailGegenstaendeListe.Clear();
            this.ErbStDetailGegenstaendeListe.Clear();
            this.PersZuwendBelastDetailGegenstaendeListe.Clear();
            this.PersonenListe.Clear();
            this.VorerwerbeListe.Clear();
            ZugewinnGegenstaendeEigentuemerListe.Clear();
            ZugewinnGegenstaendeEhegatteLebenspartnerListe.Clear();
        }

        /// <summary>
        /// Passes the stored context to the two-argument overload.
        /// </summary>
        public void FillNachlassInput(NachlassInput nachlassInput)
        {
            this.FillNachlassInput(nachlassInput, this.WorkContext);
        }

        /// <summary>
        /// Fills in this order: persons and anchor person, then asset info, then each estate
        /// liability. The anchor id returned by FillAllgemeineVorgangsInfos is written into the
        /// given context, so a caller's copy carries it afterwards. Each liability is handled
        /// inside its own try. An item that fails its cast or has an unexpected type is traced and
        /// shown, and the remaining items are still processed.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void FillNachlassInput(NachlassInput nachlassInput, WorkContextKeys currentWorkContext)
        {
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            Guard.ArgumentNotNull(currentWorkContext, "currentWorkContext");

            // The returned distribution method is not needed here. The call is made so that
            // PersonenListe is refilled before the next call reads it.
            this.PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(currentWorkContext, this.PersonenListe);
            currentWorkContext.IdAnkerperson =
                this.PersonenBereitsteller.FillAllgemeineVorgangsInfos(currentWorkContext,
                                                                       this.PersonenListe,
                                                                       nachlassInput);

            this.GegenstaendeBereitsteller.FillWithRelevantInfoAusVerfuegbarenGegenstaenden(currentWorkContext,
                                                                                            this.Gegenstaende,
                                                                                            nachlassInput);
            // Refilled from the given context before the loop. The list therefore holds this
            // context's liabilities, not those of an earlier call.
            this.NachlassverbindlichkeitenBereitsteller.FillListe(currentWorkContext,
                                                                  this.NachlassverbindlichkeitenListe);
            foreach (Torderel.DORVAFEN.EFAllgemein.IEFCommonData nachlassverbindlichkeit in this.NachlassverbindlichkeitenListe)
            {
                try
                {
                    // Each branch casts the item to its concrete data class and adds its values to
                    // the estate input. Undefined is skipped. Any other ArtGegenstand throws, and
                    // the catch below reports it. Example: for three items whose second has an
                    // unknown type, the first and third still reach the input.
                    switch (nachlassverbindlichkeit.ArtGegenstand)
                    {
                        case ArtGegenstand.Vermaechtnisse:
                            EFAndVermaechtnisse.EFAndVermaechtnisseBerechnung.GetNachlassInput(
                                (Torderel.DORVAFEN.EFAndVermaechtnisse.EFAndVermaechtnisseDaten)nachlassverbindlichkeit,
                                nachlassInput);
                            break;
                        case ArtGegenstand.Erbfallkosten:
                            EFErbfallkosten.EFErbfallkostenBerechnung.GetNachlassInput(
                                (Torderel.DORVAFEN.EFErbfallkosten.EFErbfallkostenDaten)nachlassverbindlichkeit,
                                nachlassInput);
                            break;
                        case ArtGegenstand.Auflagen:
                            EFAuflagen.EFAuflagenBerechnung.GetNachlassInput(
                                (Torderel.DORVAFEN.EFAuflagen.EFAuflagenDaten)nachlassverbindlichkeit,
                                nachlassInput);
                            break;
                        case ArtGegenstand.Pflichtteile:
                            EFPflichtteile.EFPflichtteileBerechnung.GetNachlassInput(
                                (Torderel.DORVAFEN.EFPflichtteile.EFPflichtteileDaten)nachlassverbindlichkeit,
                                nachlassInput);
                            break;
                        case ArtGegenstand.Undefined:
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nachlassverbindlichkeit.ArtGegenstand.ToString());
                    }
                }
                catch (Exception exc)
                {
                    // The exception is reported and not rethrown, so the caller receives an input
                    // that may be only partly filled.
                    DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Business");
                }
            }
        }

        /// <summary>
        /// The parameter is named schenkStInput but holds the personal benefit input. It is passed
        /// on together with the stored context.
        /// </summary>
        public void FillPersZuwendBelastInput(PersZuwendBelastInput schenkStInput)
        {
            this.FillPersZuwendBelastInput(schenkStInput, this.WorkContext);
        }

        /// <summary>
        /// Builds the personal benefits and burdens of the person in IdPerson. Person and asset
        /// data are filled for that person first. A full estate calculation then runs on freshly
        /// filled Nachlass, Zugewinn and Reinwert inputs, because the estate share distributed by
        /// inheritance quota comes from that calculation. The nested fills replace the shared
        /// lists, so the liabilities are read again afterwards before the person's shares of them
        /// are added.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void FillPersZuwendBelastInput(PersZuwendBelastInput persZuwendBelastInput,
                                              WorkContextKeys currentWorkContext)
        {
            Guard.ArgumentNotNull(persZuwendBelastInput, "persZuwendBelastInput");
            Guard.ArgumentNotNull(currentWorkContext, "currentwWorkContext");

            // The distribution method is kept because FillInputWithPersonBerechnungsInfo needs it
            // for this person.
            Erbverteilungsverfahren erbverteilungsverfahren =
                this.PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(currentWorkContext, this.PersonenListe);
            currentWorkContext.IdAnkerperson =
                this.PersonenBereitsteller.FillAllgemeineVorgangsInfos(currentWorkContext,
                                                                       this.PersonenListe,
                                                                       persZuwendBelastInput);
            this.PersonenBereitsteller.FillInputWithPersonBerechnungsInfo(this.PersonenListe,
                                                                          persZuwendBelastInput,
                                                                          currentWorkContext.IdPerson,
                                                                          currentWorkContext.IdAnkerperson,
                                                                          erbverteilungsverfahren,
                                                                          Ermittlungszweck.Erbschaftsteuer);

            // Asset info goes into PersGgst and covers only the person in IdPerson.
            this.GegenstaendeBereitsteller.FillWithRelevantInfoAusVerfuegbarenGegenstaenden(currentWorkContext,
                                                                                            this.Gegenstaende,
                                                                                            persZuwendBelastInput
                                                                                                .PersGgst,
                                                                                            currentWorkContext
                                                                                                .IdPerson);
            this.PersZuwendBelastBereitsteller.FillWithInfoAusPersZuwendBelastDetails(currentWorkContext,
                                                                                      this.
                                                                                          PersZuwendBelastDetailGegenstaendeListe,
                                                                                      persZuwendBelastInput);

            // Local inputs used only to compute the distributable estate for this person. They are
            // filled with the same context, so the anchor person and the case match.
            var nachlassInput = new NachlassInput();
            var reinwertInput = new ReinwertInput();
            var zugewinnInput = new ZugewinnInput();

            // Each of these three calls refills shared lists such as PersonenListe. Anything read
            // from those lists after this point reflects the last of these calls.
            this.FillNachlassInput(nachlassInput, currentWorkContext);
            this.FillZugewinnInput(zugewinnInput, currentWorkContext);
            this.FillReinwertInput(reinwertInput, currentWorkContext);

            var berechnungNachlass = new BerechnungNachlass(currentWorkContext);
            IBerechneteWerteNachlass berechneteWerteNachlass = berechnungNachlass.Start(nachlassInput,
                                                                                         reinwertInput,
                                                                                         zugewinnInput);
            // Only this value from the estate calculation is carried into the personal input.
            persZuwendBelastInput.NachErbquoteZuVerteilenderNachlassVw =
                berechneteWerteNachlass.NachErbquoteZuVerteilenderNachlass.NachErbquoteZuVerteilenderNachlassVw;

            // Reloaded because the nested fills above replaced the list contents. The person's own
            // legacies and conditions are then taken from it for IdPerson.
            this.NachlassverbindlichkeitenBereitsteller.FillListe(currentWorkContext,
                                                                  this.NachlassverbindlichkeitenListe);
            this.NachlassverbindlichkeitenBereitsteller.FillWithRelevantInfoAusNachlassverbindlichkeiten(
                currentWorkContext,
                this.NachlassverbindlichkeitenListe,
                persZuwendBelastInput,
                currentWorkContext.IdPerson);
            // Insurances and pensions are read from Gegenstaende as the last nested fill left it.
            this.GegenstaendeBereitsteller.GetVersicherungenRentenInput(this.Gegenstaende,
                                                                        persZuwendBelastInput,
                                                                        currentWorkContext.IdPerson);
        }

        public void FillZugewinnInput(ZugewinnInput zugewinnInput)
        {
            this.FillZugewinnInput(zugewinnInput, this.WorkContext);
        }

        /// <summary>
        /// Precondition: currentWorkContext must not be null, because it is dereferenced without a
        /// guard. The distribution method and the general case info are always set. Spouse and
        /// marital gain values are filled only when the anchor person is married under Zugewinn;
        /// otherwise the spouse part of the input is left as it was.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public void FillZugewinnInput(ZugewinnInput zugewinnInput, WorkContextKeys currentWorkContext)
        {
            Guard.ArgumentNotNull(zugewinnInput, "zugewinnInput");

            zugewinnInput.Erbverteilungsverfahren =
                this.PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(currentWorkContext,
                                                                                   this.PersonenListe);

            currentWorkContext.IdAnkerperson =
                this.PersonenBereitsteller.FillAllgemeineVorgangsInfos(currentWorkContext, this.PersonenListe,
                                                                       zugewinnInput);

            // Gate for the marital gain data. Both values are read from the input after
            // FillAllgemeineVorgangsInfos has run on it.
            if (zugewinnInput.Familienstand == Familienstand.Verheiratet &&
                zugewinnInput.Gueterstand == Gueterstand.Zugewinn)
            {
                // Spouse id of the anchor person. Every spouse-specific step below uses it.
                int idGatte = this.PersonenBereitsteller.ReadIdGatte(currentWorkContext,
                                                                     currentWorkContext.IdAnkerperson);

                // The spouse's person info goes into zugewinnInput.Gatte, which
                // FillListeNachlassanalyseInput later checks for IsAusschlagung and IsEnterbt.
                this.PersonenBereitsteller.FillInputWithPersonBerechnungsInfo(this.PersonenListe,
                                                                              zugewinnInput.Gatte,
                                                                              idGatte,
                                                                              currentWorkContext.IdAnkerperson,
                                                                              zugewinnInput.Erbverteilungsverfahren,
                                                                              Ermittlungszweck.Erbschaftsteuer);

                zugewinnInput.PflichtquoteDesGatten =
                    this.PersonenBereitsteller.PflichtquoteDerPerson(this.PersonenListe,
                                                                     idGatte);

                // In this branch the asset list is refilled directly, without the relevant-info
                // step the other methods use. The spouse's insurances and pensions are then read
                // from it.
                this.GegenstaendeBereitsteller.FillVerfuegbareGegenstaendeListe(currentWorkContext,
                                                                                this.Gegenstaende);
                this.GegenstaendeBereitsteller.GetVersicherungenRentenInput(this.Gegenstaende,
                                                                            zugewinnInput,
                                                                            idGatte);
                // Order: detail info into the input, then the owner lists of both spouses, then
                // the values of both lists into the input.
                ZugewinnBereitsteller.ReadDetailInfosAndFillInput(currentWorkContext,
                                                                    zugewinnInput);
                ZugewinnBereitsteller.FillListeEigentuemer(currentWorkContext, this.ZugewinnGegenstaendeEigentuemerListe,
                                                             currentWorkContext.IdAnkerperson);

                ZugewinnBereitsteller.FillListeEhegatteLebenspartner(currentWorkContext,
                                                                       this.
                                                                           ZugewinnGegenstaendeEhegatteLebenspartnerListe,
                                                                       idGatte);

                ZugewinnBereitsteller.FillInputWerteEigentuemer(
                    this.ZugewinnGegenstaendeEigentuemerListe,
                    zugewinnInput);
                ZugewinnBereitsteller.FillInputWerteEhegatteLebenspartner(
                    this.ZugewinnGegenstaendeEhegatteLebenspartnerListe,
                    zugewinnInput);

                // Takes only the input, so it works with the values that the two preceding
                // FillInputWerte calls placed there.
                ZugewinnBereitsteller.FillInputHinzurechnErwerbeGatteLebenspartnSwVw(
                    zugewinnInput);

                // Reads the spouse's legacies and conditions from NachlassverbindlichkeitenListe,
                // which this method does not refill. Right after InitWorkContext that list is
                // empty.
                this.NachlassverbindlichkeitenBereitsteller.GetPersoenlicheAndereVermaechtnisseInput(
                    this.NachlassverbindlichkeitenListe,
                    zugewinnInput, idGatte);
                this.NachlassverbindlichkeitenBereitsteller.GetPersoenlicheAuflagenInput(
                    this.NachlassverbindlichkeitenListe,
                    zugewinnInput, idGatte);

                // Whether the spouse receives a specific legacy. FillInputIsEnterbt uses this flag
                // with the spouse id to set the disinheritance info on the input.
                bool isSachvermaechtnisVmPers = this.GegenstaendeBereitsteller.IsSachermaechtnisVorhanden(
                    this.Gegenstaende, idGatte);

                ZugewinnBereitsteller.FillInputIsEnterbt(
                    zugewinnInput,
                    isSachvermaechtnisVmPers,
                    idGatte);
            }
        }

        public void FillReinwertInput(ReinwertInput reinwertInput)
        {
            this.FillReinwertInput(reinwertInput, this.WorkContext);
        }

        /// <summary>
        /// Same sequence as FillNachlassInput, but each liability feeds the net value input.
        /// currentWorkContext is dereferenced without a guard and must not be null. As there, each
        /// item is handled in its own try, so one failing item does not stop the rest.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void FillReinwertInput(ReinwertInput reinwertInput, WorkContextKeys currentWorkContext)
        {
            this.PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(currentWorkContext, this.PersonenListe);
            currentWorkContext.IdAnkerperson =
                this.PersonenBereitsteller.FillAllgemeineVorgangsInfos(currentWorkContext,
                                                                       this.PersonenListe,
                                                                       reinwertInput);

            this.GegenstaendeBereitsteller.FillWithRelevantInfoAusVerfuegbarenGegenstaenden(currentWorkContext,
                                                                                            this.Gegenstaende,
                                                                                            reinwertInput);
            this.NachlassverbindlichkeitenBereitsteller.FillListe(currentWorkContext,
                                                                  this.NachlassverbindlichkeitenListe);
            foreach (Torderel.DORVAFEN.EFAllgemein.IEFCommonData nachlassverbindlichkeit in this.NachlassverbindlichkeitenListe)
            {
                try
                {
                    // The branches mirror those of FillNachlassInput. A new ArtGegenstand needs a
                    // case in both switches, or it ends in the catch below as an out-of-range
                    // error.
                    switch (nachlassverbindlichkeit.ArtGegenstand)
                    {
                        case ArtGegenstand.Vermaechtnisse:
                            EFAndVermaechtnisse.EFAndVermaechtnisseBerechnung.GetReinwertInput(
                                (Torderel.DORVAFEN.EFAndVermaechtnisse.EFAndVermaechtnisseDaten)nachlassverbindlichkeit,
                                reinwertInput);
                            break;
                        case ArtGegenstand.Erbfallkosten:
                            EFErbfallkosten.EFErbfallkostenBerechnung.GetReinwertInput(
                                (Torderel.DORVAFEN.EFErbfallkosten.EFErbfallkostenDaten)nachlassverbindlichkeit,
                                reinwertInput);
                            break;
                        case ArtGegenstand.Auflagen:
                            EFAuflagen.EFAuflagenBerechnung.GetReinwertInput(
                                (Torderel.DORVAFEN.EFAuflagen.EFAuflagenDaten)nachlassverbindlichkeit, reinwertInput);
                            break;
                        case ArtGegenstand.Pflichtteile:
                            EFPflichtteile.EFPflichtteileBerechnung.GetReinwertInput(
                                (Torderel.DORVAFEN.EFPflichtteile.EFPflichtteileDaten)nachlassverbindlichkeit, reinwertInput);
                            break;
                        case ArtGegenstand.Undefined:
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nachlassverbindlichkeit.ArtGegenstand.ToString());
                    }
                }
                catch (Exception exc)
                {
                    // The exception is reported, not rethrown, so the net value input may be
                    // filled only partly.
                    DORVAFENExceptionHandler.TraceAndShowException(exc,
                                                              "Torderel.DORVAFEN.Business");
                }
            }
        }

        public void FillSchenkStInput(SchenkStInput schenkStInput)
        {
            this.FillSchenkStInput(schenkStInput, this.WorkContext);
        }

        /// <summary>
        /// Builds the gift tax input for the recipient in IdPerson. Unlike the other inputs, person
        /// info is filled with an undefined distribution method and the Schenkung purpose. The gift
        /// details, the detail items and the prior acquisitions follow.
        /// </summary>
        public void FillSchenkStInput(SchenkStInput schenkStInput, WorkContextKeys currentWorkContext)
        {
            Guard.ArgumentNotNull(schenkStInput, "schenkStInput");
            Guard.ArgumentNotNull(currentWorkContext, "currentWorkContext");

            // Read before IdAnkerperson is refreshed below. It therefore uses the anchor person
            // already on the context, and the caller's context must carry the right one.
            int idGatte = this.PersonenBereitsteller.ReadIdGatte(currentWorkContext, currentWorkContext.IdAnkerperson);

            this.PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(currentWorkContext, this.PersonenListe);
            currentWorkContext.IdAnkerperson = this.PersonenBereitsteller.FillAllgemeineVorgangsInfos(currentWorkContext,
                                                                                                      this.PersonenListe,
                                                                                                      schenkStInput);
            this.PersonenBereitsteller.FillInputWithPersonBerechnungsInfo(this.PersonenListe,
                                                                          schenkStInput,
                                                                          currentWorkContext.IdPerson,
                                                                          currentWorkContext.IdAnkerperson,
                                                                          Erbverteilungsverfahren.Undefined,
                                                                          Ermittlungszweck.Schenkungsteuer);

            this.GegenstaendeBereitsteller.FillWithRelevantInfoAusVerfuegbarenGegenstaenden(currentWorkContext,
                                                                                            this.Gegenstaende,
                                                                                            schenkStInput,
                                                                                            currentWorkContext
                                                                                                .IdPerson);
            // Detail info first, then the list of detail items. The items are then aggregated into
            // the input using the person, anchor and spouse ids.
            this.SchenkStBereitsteller.FillInputWithDetails(currentWorkContext, schenkStInput);

            this.SchenkStBereitsteller.FillDetailGegenstaendeListe(currentWorkContext, this.SchenkDetailGegenstaendeListe);
            this.SchenkStBereitsteller.FillInputAusSchenkDetailEinzelerfassungen(this.SchenkDetailGegenstaendeListe,
                                                                                 schenkStInput,
                                                                                 currentWorkContext.IdPerson,
                                                                                 currentWorkContext.IdAnkerperson,
                                                                                 idGatte);

            // Prior acquisitions are read into the working collection and then copied into the
            // input's own list.
            this.VorerwerbBereitsteller.FillListe(currentWorkContext, this.VorerwerbeListe);
            this.VorerwerbBereitsteller.FillWithInfoAusVorerwerben(this.VorerwerbeListe,
                                                                   schenkStInput.VorerwerbeListe);
        }

        public void FillErbStInput(ErbStInput erbStInput)
        {
            this.FillErbStInput(erbStInput, this.WorkContext);
        }

        /// <summary>
        /// Builds the inheritance tax input for the heir in IdPerson. Asset info goes into PersGgst
        /// before the person info. The tax details and detail items, the heir's liability shares,
        /// insurances, pensions and charges follow, and finally the prior and multiple
        /// acquisitions.
        /// </summary>
        public void FillErbStInput(ErbStInput erbStInput, WorkContextKeys currentWorkContext)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            Guard.ArgumentNotNull(currentWorkContext, "currentWorkContext");

            // The distribution method is kept for FillInputWithPersonBerechnungsInfo further down.
            Erbverteilungsverfahren erbverteilungsverfahren = PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(currentWorkContext, PersonenListe);

            currentWorkContext.IdAnkerperson =
                PersonenBereitsteller.FillAllgemeineVorgangsInfos(currentWorkContext,
                                                                                                      this.PersonenListe,
                                                                                                      erbStInput);
            this.GegenstaendeBereitsteller.FillWithRelevantInfoAusVerfuegbarenGegenstaenden(currentWorkContext,
                                                                                            
                                                                                            this.Gegenstaende, 
                                                                                            erbStInput.PersGgst, 
                                                                                            currentWorkContext.IdPerson);

            this.PersonenBereitsteller.FillInputWithPersonBerechnungsInfo(this.PersonenListe,
                                                                          erbStInput,
                                                                          currentWorkContext.IdPerson,
                                                                          currentWorkContext.IdAnkerperson,
                                                                          erbverteilungsverfahren,
                                                                          Ermittlungszweck.Erbschaftsteuer);

            this.ErbStBereitsteller.ReadDetailInfosAndFillInput(currentWorkContext,
                                                                erbStInput);
            // The list is filled first and aggregated for this heir in the next call.
            this.ErbStBereitsteller.FillDetailGegenstaendeListe(currentWorkContext, this.ErbStDetailGegenstaendeListe);

            this.ErbStBereitsteller.FillInputAusErbStDetailsEinzelerfassungen(this.ErbStDetailGegenstaendeListe,
                                                                              erbStInput,
                                                                              currentWorkContext.IdPerson,
                                                                              currentWorkContext.IdAnkerperson);

            this.NachlassverbindlichkeitenBereitsteller.FillListe(currentWorkContext,
                                                                  this.NachlassverbindlichkeitenListe);
            // Liabilities are reloaded for this context, and the heir's share of them is added to
            // PersGgst.
            this.NachlassverbindlichkeitenBereitsteller.FillWithRelevantInfoAusNachlassverbindlichkeiten(currentWorkContext,
                                                                                                         this.
                                                                                                             NachlassverbindlichkeitenListe,
                                                                                                         erbStInput.PersGgst,
                                                                                                         currentWorkContext.
                                                                                                             IdPerson);
            // Both read Gegenstaende as it was filled for this context a few steps earlier.
            this.GegenstaendeBereitsteller.GetVersicherungenRentenInput(this.Gegenstaende, erbStInput.PersGgst,
                                                                        currentWorkContext.IdPerson);
            this.GegenstaendeBereitsteller.GetLastenInput(this.Gegenstaende, erbStInput.PersGgst,
                                                          currentWorkContext.IdPerson);

            ////Vorerwerbe einlesen...........................
            this.VorerwerbBereitsteller.FillListe(currentWorkContext, this.VorerwerbeListe);
            this.VorerwerbBereitsteller.FillWithInfoAusVorerwerben(this.VorerwerbeListe, erbStInput.VorerwerbeListe);

            ////Mehrfacherwerbe einlesen..................... also keine Neue Klasse hier mit dem Ergebnis....sondern eine Input Klasse wird direkt gefüllt
            this.MehrfacherwerbBereitsteller.FillListe(currentWorkContext, erbStInput.MehrfacheErwerbeListe);
        }

        /// <summary>
        /// Quick gift tax estimate: the case, person and asset values come from the entered
        /// values instead of a stored case. The table of entered values is returned.
        /// </summary>
        public System.Collections.Hashtable FillSchenkStInputAusSchnellrechner(SchenkStInput schenkStInput, int mandantNummer, string mandantName, string wertEingaben, string notiz)
        {
            Guard.ArgumentNotNull(schenkStInput, "schenkStInput");
            var inputHash = WertEingabenToHash(wertEingaben);
            FillAllgemeineInfosAusWertEingaben(schenkStInput, mandantNummer, mandantName, notiz, inputHash);
            FillPersonBerechnungsInfoAusWertEingaben(schenkStInput, inputHash);
            FillGegenstandsInfosAusWertEingaben(schenkStInput, inputHash);
            return inputHash;
        }

        /// <summary>
        /// Quick inheritance tax estimate: case and heir come from the entered values; the estate
        /// itself goes into the net value input (FillReinwertInputAusVorabrechner).
        /// </summary>
        public System.Collections.Hashtable FillErbStInputAusVorabrechner(ErbStInput erbStInput, int mandantNummer, string mandantName, string wertEingaben, string notiz)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var inputHash = WertEingabenToHash(wertEingaben);
            FillAllgemeineInfosAusWertEingaben(erbStInput, mandantNummer, mandantName, notiz, inputHash);
            FillPersonBerechnungsInfoAusWertEingaben(erbStInput, inputHash);
            return inputHash;
        }

        /// <summary>
        /// Quick estimate of the net estate value: every value entered under the name of an asset
        /// or debt slot of the input becomes that slot's amount.
        /// </summary>
        public System.Collections.Hashtable FillReinwertInputAusVorabrechner(ReinwertInput reinwertInput, string wertEingaben)
        {
            Guard.ArgumentNotNull(reinwertInput, "reinwertInput");
            var inputHash = WertEingabenToHash(wertEingaben);
            reinwertInput.VorgangStichtag = DateTime.Now.FromDbString((string)inputHash[Business.EFAuswertungKeys.KEY_STICHTAG]);
            FillGegenstandsInfosAusWertEingaben(reinwertInput, inputHash);
            return inputHash;
        }

        private static System.Collections.Hashtable WertEingabenToHash(string wertEingaben)
        {
            var inputHash = new System.Collections.Hashtable();
            inputHash.AddFromStringKeyGatterValueGatter(wertEingaben);
            return inputHash;
        }

        private static void FillAllgemeineInfosAusWertEingaben(Torderel.DORVAFEN.VorgangAllgemein.IPlanfallVorgangAllgemeinDaten input, int mandantNummer, string mandantName, string notiz, System.Collections.Hashtable inputHash)
        {
            input.MandantNummer = mandantNummer;
            input.MandantnameLang = mandantName;
            input.PlanfallBezeichnung = notiz;
            input.VorgangStichtag = DateTime.Now.FromDbString((string)inputHash[Business.EFAuswertungKeys.KEY_STICHTAG]);
        }

        /// <summary>
        /// Tax class and relationship are entered as the numbers of their enums, the share of the
        /// estate as numerator and denominator (1/1 when not entered), the birth date as a DB date.
        /// </summary>
        private static void FillPersonBerechnungsInfoAusWertEingaben(IPersonBerechnungsInfo input, System.Collections.Hashtable inputHash)
        {
            input.StKl = (Steuerklasse)inputHash.GetIntAt(Business.EFAuswertungKeys.KEY_ARTBEZIEHUNG);
            input.StKlIntern = (SteuerklasseInternFuerPersFb)inputHash.GetIntAt(Business.EFAuswertungKeys.KEY_ARTBEZIEHUNG_INTERN);
            input.BeziehungZuAnkerperson = (BeziehungZuAnkerperson)inputHash.GetIntAt(Business.EFAuswertungKeys.ERWERBER_BEZIEHUNG);
            input.ErbquoteZaehler = inputHash.ContainsKey("ErbQuotZaehler") ? inputHash.GetIntAt("ErbQuotZaehler") : 1;
            input.ErbquoteNenner = inputHash.ContainsKey("ErbQuotNenner") ? inputHash.GetIntAt("ErbQuotNenner") : 1;
            input.GeburtsdatumErwerber = DateTime.Now.FromDbString((string)inputHash[Business.EFAuswertungKeys.KEY_ERW_GEBDAT]);
        }

        private static void FillGegenstandsInfosAusWertEingaben(object gegenstandsInfos, System.Collections.Hashtable inputHash)
        {
            foreach (var property in gegenstandsInfos.GetType().GetProperties())
            {
                var gegenstand = property.PropertyType == typeof(VerteilterGegenstand) ? (VerteilterGegenstand)property.GetValue(gegenstandsInfos, null) : null;
                if (gegenstand != null && !string.IsNullOrEmpty(gegenstand.Name) && inputHash.ContainsKey(gegenstand.Name))
                {
                    gegenstand.Gesamt = inputHash.GetDecimalAt(gegenstand.Name);
                }
            }
        }
        
        /// <summary>
        /// Uses the stored context. It refreshes the persons and the anchor person, then adds one
        /// gift tax row per living person other than the anchor.
        /// </summary>
        public void FillSchenkStGesamtbelastungInput(SchenkStGesamtbelastungInput schenkStGesamtbelastungInput)
        {
            PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(WorkContext, PersonenListe);
            WorkContext.IdAnkerperson = PersonenBereitsteller.FillAllgemeineVorgangsInfos(WorkContext, PersonenListe, schenkStGesamtbelastungInput);

            // Passes the shared PersonenListe itself; the callee works on a copy of it.
            FillListeSchenkStGesamtbelastungInput(schenkStGesamtbelastungInput, PersonenListe);
        }

        /// <summary>
        /// For each living person other than the anchor, builds and calculates a gift tax on a
        /// context copy whose IdPerson is that person, and adds one result row. Precondition:
        /// WorkContext is set and its IdAnkerperson is filled, as the wrapper above does.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public void FillListeSchenkStGesamtbelastungInput(SchenkStGesamtbelastungInput schenkStGesamtbelastungInput,
                                                           List<IQuotenPerson> personenListe)
        {
            // Snapshot of the persons. FillSchenkStInput hands the shared PersonenListe to the
            // person provider again. When the caller passes that same list, iterating a copy keeps
            // the loop apart from those changes, since a List<T> changed during foreach throws
            // InvalidOperationException.
            List<IQuotenPerson> maskierteKopie = new List<IQuotenPerson>();
            maskierteKopie.AddRange(personenListe);

            foreach (IQuotenPerson person in maskierteKopie)
            {
                // Example: with anchor 7 and persons 7, 8 (living) and 9 (not living), only person
                // 8 gets a row.
                if (person.DBIndex != WorkContext.IdAnkerperson && person.IsLebend)
                {
                    // Copy of the context. The nested fills write IdAnkerperson into wcLocal and
                    // leave the stored context unchanged.
                    WorkContextKeys wcLocal = new WorkContextKeys(WorkContext);
                    var vorgangDaten = new SchenkStGesamtbelastungZeilenDaten();
                    wcLocal.IdPerson = person.DBIndex;

                    var schenkStInput = new SchenkStInput();
                    FillSchenkStInput(schenkStInput, wcLocal);

                    var berechnungSchenkSt = new BerechnungSchenkSt(wcLocal);
                    BerechneteWerteSchenkSt berechneteWerteSchenkSt = berechnungSchenkSt.Start(schenkStInput);

                    // The rounded taxable acquisition and the tax after the section 23 step come
                    // from the calculation. Name, tax class and the flag for taking over the tax
                    // come from the person and the filled input.
                    vorgangDaten.ErwerbStpflGerundet =
                        berechneteWerteSchenkSt.ErwerbStpfl.ErwerbStPflGerundet;
                    vorgangDaten.SteuerBeruecksichtigungPara23 =
                        berechneteWerteSchenkSt.ResultWertDesErwerbs.
                            SteuerBeruecksichtigungPara23;
                    vorgangDaten.Name = person.VornameNameGeburtsdatum;
                    vorgangDaten.SteuerklasseText = schenkStInput.StKl.ToString();
                    vorgangDaten.UebernahmeSteuer = schenkStInput.UebernahmeSchSt;

                    schenkStGesamtbelastungInput.SchenkStErgebnisZeilen.Add(vorgangDaten);
                }
            }
        }

        /// <summary>
        /// Uses the stored context. It refreshes the persons and the anchor person, then adds one
        /// inheritance tax row per living heir other than the anchor.
        /// </summary>
        public void FillErbStGesamtbelastungInput(ErbStGesamtbelastungInput erbStGesamtbelastungInput)
        {
            PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(WorkContext, PersonenListe);
            WorkContext.IdAnkerperson = PersonenBereitsteller.FillAllgemeineVorgangsInfos(WorkContext, PersonenListe, erbStGesamtbelastungInput);

            FillListeErbStGesamtbelastungInput(erbStGesamtbelastungInput, PersonenListe);
        }

        /// <summary>
        /// Adds one row to the result per living person other than the anchor. Each row holds the
        /// heir's tax class, quota, taxable acquisition, tax and allowances.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters",
            MessageId = "erbStGesamtbelastungInput")]
        public void FillListeErbStGesamtbelastungInput(ErbStGesamtbelastungInput erbStGesamtbelastungInput, List<IQuotenPerson> personenListe)
        {
            // Iterated instead of the passed list, because the nested FillErbStInput calls hand
            // the shared PersonenListe to the person provider again.
            List<IQuotenPerson> maskierteKopie = new List<IQuotenPerson>();
            maskierteKopie.AddRange(personenListe);

            // The estate inputs are filled once with the stored context and reused by every heir's
            // calculation below. They are not refilled per person.
            var nachlassInput = new NachlassInput();
            FillNachlassInput(nachlassInput);
            var reinwertInput = new ReinwertInput();
            FillReinwertInput(reinwertInput);
            var zugewinnInput = new ZugewinnInput();
            FillZugewinnInput(zugewinnInput);

            foreach (IQuotenPerson person in maskierteKopie)
            {
                if (person.DBIndex != WorkContext.IdAnkerperson && person.IsLebend == true)
                {
                    var wcLocal = new WorkContextKeys(WorkContext);
                    var vorgangDaten = new ErbStGesamtbelastungErbberechtigterDaten();
                    wcLocal.IdPerson = person.DBIndex;
                    vorgangDaten.Name = person.VornameNameGeburtsdatum;

                    var erbStInput = new ErbStInput();
                    FillErbStInput(erbStInput, wcLocal);

                    var berechnungErbSt = new BerechnungErbSt(wcLocal);
                    // Runs one heir's inheritance tax on the shared estate inputs and the heir's
                    // own input.
                    BerechneteWerteErbSt berechneteWerteErbSt = berechnungErbSt.Start(nachlassInput, reinwertInput, erbStInput, zugewinnInput);

                    vorgangDaten.SteuerklasseText = erbStInput.StKl.ToString();
                    // Readable relation text produced by BzgErblasserFormat from the heir's
                    // relation to the anchor person.
                    vorgangDaten.SteuerklasseBeschreibung =
                        new BzgErblasserFormat(erbStInput.BeziehungZuAnkerperson).ToString();
                    vorgangDaten.BeziehungZuAnkerperson = erbStInput.BeziehungZuAnkerperson;
                    vorgangDaten.Steuerklasse = erbStInput.StKl;
                    vorgangDaten.ErbquoteZaehler = erbStInput.ErbquoteZaehler;
                    vorgangDaten.ErbquoteNenner = erbStInput.ErbquoteNenner;
                    // Taxable acquisition rounded down, and the final tax after the section 23
                    // step, both taken from the tax result.
                    vorgangDaten.ErwerbSteuerpflichtigNachRundungAnz =
                        berechneteWerteErbSt.ResultSteuerpflichtigerErwerb
                            .SteuerpflichtigerErwerb.PSteuerpflichtigerErwerbAbgerundetSw;
                    vorgangDaten.SteuerBeruecksichtigungPara23 =
                        berechneteWerteErbSt.ResultErbschaftsteuer.ErbStFinalSw;
                    // Household goods and other movable items, each as reported by its own
                    // allowance step of the result.
                    vorgangDaten.HausratGesamt =
                        berechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1a
                            .PHausratRwUndVerfuegSw;
                    vorgangDaten.AndereGegenstaendeGesamt =
                        berechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b
                            .PAndBeweglKoerperlGgstRwUndVerfuegSw;
                    vorgangDaten.ErwerbVorAbzugFreibetrag =
                        berechneteWerteErbSt.ResultSteuerpflichtigerErwerb.SteuerpflichtigerErwerb
                            .PSteuerpflichtigerErwerbFuerFreibetragslisteSw;
                    vorgangDaten.FBPersonen = berechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Freibetrag16
                                                  .PFreibetrag16Sw;
                    // GetValueOrDefault turns a missing value into 0, so a heir without such items
                    // shows 0.
                    vorgangDaten.PersoenlicheRenteEinzelerfassungSwMitHiBliBez =
                        erbStInput.PersGgst.PersoenlicheRenteEinzelerfassungSwMitHiBliBez.
                            GetValueOrDefault();
                    vorgangDaten.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez =
                        erbStInput.PersGgst.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez.
                            GetValueOrDefault();
                    vorgangDaten.PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez =
                        erbStInput.PersGgst.
                        PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez.
                        GetValueOrDefault();
                    vorgangDaten.PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez =
                        erbStInput.PersGgst.
                        PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez.
                        GetValueOrDefault();
                    // The unreduced pension allowance and the part of it that remains after
                    // reduction are stored side by side.
                    vorgangDaten.VersorgungsFreibetrag =
                        berechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Freibetrag17
                            .PFreibetrag17Ungekuerzt;
                    vorgangDaten.RestFreibetrag17 =
                        berechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Freibetrag17
                            .PFreibetrag17Sw;

                    erbStGesamtbelastungInput.ErbStErgebnisProBerechtigter.Add(
                        vorgangDaten);
                }
            }
        }

        /// <summary>
        /// Stores the distribution method on the analysis input and refreshes the persons and the
        /// anchor person in the stored context. It then builds the whole analysis.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public void FillNachlassanalyseInput(NachlassanalyseInput nachlassanalyseInput)
        {
            nachlassanalyseInput.ArtErbverteilungsverfahren = PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(WorkContext, PersonenListe);
            WorkContext.IdAnkerperson = PersonenBereitsteller.FillAllgemeineVorgangsInfos(WorkContext, PersonenListe, nachlassanalyseInput);

            FillListeNachlassanalyseInput(nachlassanalyseInput, PersonenListe);
        }

        /// <summary>
        /// Computes the estate once and writes its totals into the analysis input. Then, for each
        /// living person other than the anchor, it runs the inheritance tax, personal benefit and,
        /// for a spouse, marital gain calculations, and adds one row combining their values.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public void FillListeNachlassanalyseInput(NachlassanalyseInput nachlassanalyseInput, List<IQuotenPerson> personenListe)
        {
            // Snapshot, because the nested fills per person hand the shared PersonenListe to the
            // person provider again.
            List<IQuotenPerson> maskierteKopie = new List<IQuotenPerson>();
            maskierteKopie.AddRange(personenListe);

            // Filled with the stored context and shared by every person's calculations below.
            var nachlassInput = new NachlassInput();
            FillNachlassInput(nachlassInput, WorkContext);
            var reinwertInput = new ReinwertInput();
            FillReinwertInput(reinwertInput);
            var zugewinnInput = new ZugewinnInput();
            FillZugewinnInput(zugewinnInput);

            var berechnungNachlass = new BerechnungNachlass(WorkContext);
            IBerechneteWerteNachlass berechneteWerte = berechnungNachlass.Start(nachlassInput, reinwertInput, zugewinnInput);

            nachlassanalyseInput.ZuVerteilNachlassNA = berechneteWerte.NachErbquoteZuVerteilenderNachlass.
                                                           NachErbquoteZuVerteilenderNachlassVw;
            nachlassanalyseInput.NettowertNachlassVorZuwendungNA = berechneteWerte.NettowertDesNachlasses.
                                                                       NettowertDesNachlassesVw;
            nachlassanalyseInput.PflichtteilBeansprucht = berechneteWerte.Pflichtteilsansprueche.
                                                              PflichtteilsanspruecheGesamtVw;
            // Example: 200000 to distribute and 30000 in claimed compulsory portions give 230000.
            nachlassanalyseInput.NachlZuzglGeltendGemPflichtteile = nachlassanalyseInput.ZuVerteilNachlassNA +
                                                                    nachlassanalyseInput.PflichtteilBeansprucht;
            nachlassanalyseInput.NachlassFuerPflichtteilsanspruch =
                berechneteWerte.NachlassFuerPflichtteilsanspruch;

            // Liabilities are reloaded with the stored context, and their analysis-level totals go
            // into the analysis input.
            NachlassverbindlichkeitenBereitsteller.FillListe(WorkContext, NachlassverbindlichkeitenListe);
            NachlassverbindlichkeitenBereitsteller.FillWithRelevantInfoAusNachlassverbindlichkeiten(WorkContext,
                                                                                                    NachlassverbindlichkeitenListe,
                                                                                                    nachlassanalyseInput);

            foreach (IQuotenPerson person in maskierteKopie)
            {
                if (person.DBIndex != WorkContext.IdAnkerperson && person.IsLebend == true)
                {
                    var wcLocal = new WorkContextKeys(WorkContext);
                    var vorgangDaten = new NachlassanalyseZeilenDaten {Erwerber = person.VornameNameGeburtsdatum};
                    wcLocal.IdPerson = person.DBIndex;

                    var erbStInput = new ErbStInput();
                    FillErbStInput(erbStInput, wcLocal);

                    var berechnungErbSt = new BerechnungErbSt(wcLocal);
                    BerechneteWerteErbSt berechneteWerteErbSt = berechnungErbSt.Start(nachlassInput,
                                                                                       reinwertInput,
                                                                                       erbStInput,
                                                                                       zugewinnInput);

                    // FillPersZuwendBelastInput runs its own estate calculation internally and
                    // refills the shared lists, including the Gegenstaende read further down.
                    var persZuwendBelastInput = new PersZuwendBelastInput();
                    FillPersZuwendBelastInput(persZuwendBelastInput, wcLocal);

                    var berechnungPersZuwendBelast = new BerechnungPersZuwendBelast(wcLocal);
                    IBerechneteWertePersZuwendBelast berechneteWertePersZuwendBelast = berechnungPersZuwendBelast.Start(
                        persZuwendBelastInput, nachlassInput, reinwertInput, zugewinnInput);

                    // Stays null for anyone whose external relation is not spouse or partner. For
                    // such persons GueterTatsZugewinn of the row is not set below.
                    BerechneteWerteZugewinn berechneteWerteZugewinn = null;
                    if (person.BeziehungSteuerklasse.BeziehungExtern ==
                        BeziehungZuAnkerperson.Gatte)
                    {
                        var berechnungZugewinnNeu = new BerechnungZugewinn(wcLocal);
                        berechneteWerteZugewinn = berechnungZugewinnNeu.Start(zugewinnInput, nachlassInput,
                                                                              reinwertInput);
                    }

                    vorgangDaten.Erwerber = person.VornameNameGeburtsdatum;
                    vorgangDaten.IsAusschlagung = person.IsAusschlagung;
                    vorgangDaten.IsPflichtverzicht = person.IsPflichtteilsverzicht;
                                vorgangDaten.ArtErbverzicht = person.ArtErbverzicht;
                    vorgangDaten.ErbquoteZaehler = erbStInput.ErbquoteZaehler;
                    vorgangDaten.ErbquoteNenner = erbStInput.ErbquoteNenner;
                    // A quota built from the same numerator and denominator, e.g. 1 and 4 for a
                    // quarter.
                    vorgangDaten.AnzuwendendeQuote = new Bruch(erbStInput.ErbquoteZaehler,
                                                               erbStInput.ErbquoteNenner);

                    vorgangDaten.ErwerbAusSachvermaechtnissen =
                        berechneteWertePersZuwendBelast.GesamtwertSachvermaechtnisse.
                            PGesamtwertSachvermaechtVmVw;
                    vorgangDaten.SchuldenAusDirekterVerfuegungVmVw =
                        berechneteWertePersZuwendBelast.GesamtSchuldenAusDirektenVerfuegungen.
                            PGesamtwertSchuldenAusDirekterVerfuegungVmVw;
                    // Values a person receives and owes from other legacies and conditions, taken
                    // from the filled input. Missing values become 0.
                    vorgangDaten.ErwerbAusAndereVermaechtnisse =
                        persZuwendBelastInput.PBegAndVermaechtVw.GetValueOrDefault();
                    vorgangDaten.BelastungAusAndereVermaechtnisse =
                        persZuwendBelastInput.PBelAndVermaechtVw.GetValueOrDefault();
                    vorgangDaten.ErwerbAusAuflagen =
                        persZuwendBelastInput.PErwerbeAusAuflagenVw.GetValueOrDefault();

                    vorgangDaten.BelastungAusAuflagen =
                        persZuwendBelastInput.PZuLeistendeAuflagenVw.GetValueOrDefault();

                    this.NachlassverbindlichkeitenBereitsteller.FillWithRelevantInfoAusNachlassverbindlichkeiten(
                        wcLocal,
                        NachlassverbindlichkeitenListe,
                        persZuwendBelastInput,
                        wcLocal.IdPerson);

                    vorgangDaten.Pflichtquote = new Bruch(person.PflichtQuote);

                    // Compulsory portion settlement from the heir's PersGgst. It is 0 when no
                    // value was filled.
                    vorgangDaten.ErwPflichtteilAbfindung =
                        erbStInput.PersGgst.PPflichtteilVw.GetValueOrDefault();
                    vorgangDaten.PAnteilAmNachlassVw = berechneteWertePersZuwendBelast.
                                                           AnteilDesErwerbersAmNachlass.PAnteilAmNachlassVw;
                    vorgangDaten.PErwerbAusVermaechtUndAuflagenVw =
                        berechneteWertePersZuwendBelast.ErwerbAusVermaechtUndAuflagen.
                            PErwerbAusVermaechtUndAuflagenVw;

                    vorgangDaten.PersoenlicheRenteEinzelerfassungVwMitHiBliBez =
                        persZuwendBelastInput.PersoenlicheRenteEinzelerfassungVwMitHiBliBez.
                            GetValueOrDefault();
                    vorgangDaten.PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez =
                        persZuwendBelastInput.PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez.
                            GetValueOrDefault();

                    vorgangDaten.GesamtVerteilungsUebersichtMitSchuld =
                        berechneteWertePersZuwendBelast.Sachverhalt.PZwischenwertStufe2FuerListeGesamtzuwendungVw;
                    vorgangDaten.VersicherungenRentenStfreiStpflichtig =
                        berechneteWertePersZuwendBelast.VersicherUndRentenAusEinzelerf.
                            PVersicherUndRentenAusEinzelerfVw;

                    // Tax payable after the foreign tax step, from the inheritance tax result.
                    vorgangDaten.SteuerZuZahlenGerundet =
                        berechneteWerteErbSt.ResultErbschaftsteuer.ErbStNachAuslErbSt.
                            PErbStNachAuslErbStSw;

                    vorgangDaten.PflichtteilAbfindung =
                        berechneteWertePersZuwendBelast.GeltendGemachterPflichtteilVw;

                    // Only spouse rows reach this block. The factual marital gain is shown only
                    // when the heir's relation in the tax input is also spouse and the spouse
                    // disclaimed or is disinherited. Otherwise the row shows 0.
                    if (berechneteWerteZugewinn != null)
                    {
                        bool isErbe = erbStInput.BeziehungZuAnkerperson ==
                                      BeziehungZuAnkerperson.Gatte;
                        if ((zugewinnInput.Gatte.IsAusschlagung || zugewinnInput.Gatte.IsEnterbt) &&
                            isErbe)
                        {
                            vorgangDaten.GueterTatsZugewinn =
                                berechneteWerteZugewinn.ResultDerZugewinnberechnung.
                                    ResultGueterZugewinn.GueterTatsZugewinn;
                        }
                        else
                        {
                            vorgangDaten.GueterTatsZugewinn = decimal.Zero;
                        }
                    }

                    vorgangDaten.SonstigerErwerb =
                        berechneteWertePersZuwendBelast.SonstigeErwerbeEinzelerf.
                            PSonstigeErwerbeEinzelerfSw;
                    vorgangDaten.Aufwendungen = berechneteWertePersZuwendBelast.
                                                    PBesAufwendungenVw;
                    vorgangDaten.NettoerwerbVW =
                        berechneteWertePersZuwendBelast.Sachverhalt.
                            PNettoerwerbVw;
                    // Recomputed for each person from Gegenstaende as the last nested fill left
                    // it. The partition order sum is added to the row only when the flag is set.
                    nachlassanalyseInput.IsMitTeilungsanordnung =
                        GegenstaendeBereitsteller.IsTeilungsanordnungVorhanden(Gegenstaende);
                    if (nachlassanalyseInput.IsMitTeilungsanordnung)
                    {
                        vorgangDaten.ErwTeilungsanordnung =
                            BerechnungPersZuwendBelast.SummeErwerbAusTeilungsanordnung(
                                persZuwendBelastInput);
                    }

                    nachlassanalyseInput.NachlassanalyseZeilenDatenListe.Add(vorgangDaten);
                }
            }
        }

        /// <summary>
        /// Uses the stored context. It refreshes the persons and the anchor person, then builds the
        /// comparison over the base case and its scenarios.
        /// </summary>
        public void FillBelastungsvergleichInput(BelastungsvergleichInput belastungsvergleichInput)
        {
            PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(WorkContext, PersonenListe);
            WorkContext.IdAnkerperson = PersonenBereitsteller.FillAllgemeineVorgangsInfos(WorkContext, PersonenListe, belastungsvergleichInput);

            FillListeBelastungsvergleichInput(belastungsvergleichInput, PersonenListe);
        }

        /// <summary>
        /// Loads all planning cases of the client and keeps the base case behind the current case
        /// plus the scenarios built on it. For every Vorgang of each kept case it calculates every
        /// living person other than the anchor. The result is one BelastungsvergleichPlanfallDaten
        /// per case, with one row per person. If the handler service is not available, nothing is
        /// added.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public void FillListeBelastungsvergleichInput(BelastungsvergleichInput belastungsvergleichInput, List<IQuotenPerson> personenListe)
        {
            List<IQuotenPerson> maskierteKopie = new List<IQuotenPerson>();
            maskierteKopie.AddRange(personenListe);

            IPlanfallVorgangHandler vorgangHandler = RootWorkItem.Services.Get<IPlanfallVorgangHandler>();
            if (vorgangHandler != null)
            {
                IList<IPlanfallTransportable> planfallListeAll =
                    vorgangHandler.ReadPlanfaelleByMandant(WorkContext.IdMandantIntern);

                // Returns -1 when the current planning case is not in the loaded list.
                int idZugrundeliegendeAusgangslage = ErmittleBasisAusgangslage(WorkContext, planfallListeAll);
                // RelevantePlanfaelleSortiert empties and refills the passed list, so after this
                // call planfallListeAll holds only the kept cases.
                foreach (IPlanfallTransportable planfall in RelevantePlanfaelleSortiert(planfallListeAll, idZugrundeliegendeAusgangslage))
                {
                    if (!BeruhtNichtAufDerZugrundeliegendenAusgangslage(planfall,
                                                                        idZugrundeliegendeAusgangslage))
                    {
                        // The label is chosen from IsAusgangslage: 1 gives Ausgangslage, every
                        // other value Szenario.
                        var planfallinfo = new BelastungsvergleichPlanfallDaten
                                               {
                                                   Planfall = planfall.Bezeich,
                                                   Fallart = planfall.IsAusgangslage == 1 ? "Ausgangslage" : "Szenario"
                                               };

                        if (planfall.IsAusgangslage == 1)
                        {
                            belastungsvergleichInput.BezeichnungDerBasisausgangslage = planfall.Bezeich;
                        }

                        foreach (IVorgangTransportable vorgang1 in vorgangHandler.ReadVorgaengeByMandantPlanfall(WorkContext.IdMandantIntern, planfall.IdPlanFall))
                        {
                            var wcLocal = new WorkContextKeys(WorkContext);
                            wcLocal.IdPlanfall = planfall.IdPlanFall;
                            wcLocal.IdVorgang = vorgang1.IdVorgang;

                            // Estate inputs are kept per Vorgang and shared by all persons of that
                            // Vorgang.
                            NachlassInput nachlassInput = null;
                            ReinwertInput reinwertInput = null;
                            ZugewinnInput zugewinnInput = null;


                            // For an Erbschaft the estate inputs are filled before the person
                            // loop. For values other than Erbschaft and Schenkung they are filled
                            // at the first person on the inheritance path. A Schenkung takes the
                            // gift tax path, which does not use them.
                            if (vorgang1.ArtVorgang == (short)ArtVorgang.Erbschaft)
                            {
                                nachlassInput = new NachlassInput();
                                reinwertInput = new ReinwertInput();
                                zugewinnInput = new ZugewinnInput();
                                FillNachlassInput(nachlassInput, wcLocal);
                                FillReinwertInput(reinwertInput, wcLocal);
                                FillZugewinnInput(zugewinnInput, wcLocal);
                            }

                            // True only for the first Vorgang of a case, when no rows exist yet;
                            // one row per qualifying person is added then. Later Vorgaenge reuse
                            // the rows by position via count, which relies on the same persons in
                            // the same order. Example: 3 qualifying persons and 2 Vorgaenge, the
                            // first adds rows 0 to 2, the second updates them.
                            bool vorhanden = planfallinfo.BelastungsvergleichPersonenZeilenDaten.Count == 0;
                            int count = 0;
                            foreach (IQuotenPerson person in maskierteKopie)
                            {
                                if (person.DBIndex != WorkContext.IdAnkerperson && person.IsLebend == true)
                                {
                                    // Per-person copy of the Vorgang context, so IdPerson and the
                                    // anchor id written by nested fills stay local to this person.
                                    var wcLocal1 = new WorkContextKeys(wcLocal);
                                    BelastungsvergleichPersonenZeilenDaten vorgangDaten;

                                    if (vorhanden)
                                    {
                                        var daten =
                                            new BelastungsvergleichPersonenZeilenDaten {Erwerber = person.VornameNameGeburtsdatum};

                                        planfallinfo.BelastungsvergleichPersonenZeilenDaten.Add(daten);
                                    }
                                    vorgangDaten = planfallinfo.BelastungsvergleichPersonenZeilenDaten[count++];
                                    wcLocal1.IdPerson = person.DBIndex;
                                    wcLocal1.IdVorgang = vorgang1.IdVorgang;
                                    wcLocal1.IdPlanfall = planfall.IdPlanFall;

                                    if (vorgang1.ArtVorgang == (short)ArtVorgang.Schenkung)
                                    {
                                        var schenkStInput = new SchenkStInput();
                                        FillSchenkStInput(schenkStInput, wcLocal1);

                                        var berechnungSchenkSt = new BerechnungSchenkSt(wcLocal1);
                                        BerechneteWerteSchenkSt berechneteWerte =
                                            berechnungSchenkSt.Start(schenkStInput);

                                        // Gift values are added up over all Vorgaenge of the case.
                                        // Example: values of 50000 and 20000 from two gift
                                        // Vorgaenge give 70000 for that person.
                                        vorgangDaten.NettoverkehrswertSchenkung +=
                                            berechneteWerte.ResultWertDesErwerbs.NettoverkehrswertSchenkung;
                                        vorgangDaten.SteuerBeruecksichtigungPara23 +=
                                            berechneteWerte.ResultWertDesErwerbs.SchenkStFinalSw;
                                    }
                                    else
                                    {
                                        // Reached for every Vorgang type but Schenkung. Unless
                                        // filled for an Erbschaft above, the estate inputs are filled
                                        // once per Vorgang and reused for the remaining persons.
                                        if (nachlassInput == null)
                                        {
                                            nachlassInput = new NachlassInput();
                                            reinwertInput = new ReinwertInput();
                                            zugewinnInput = new ZugewinnInput();

                                            FillNachlassInput(nachlassInput, wcLocal);
                                            FillReinwertInput(reinwertInput, wcLocal);
                                            FillZugewinnInput(zugewinnInput, wcLocal);
                                        }

                                        var erbStInput = new ErbStInput();
                                        FillErbStInput(erbStInput, wcLocal1);

                                        var berechnungErbSt = new BerechnungErbSt(wcLocal1);
                                        BerechneteWerteErbSt berechneteWerteErbSt = berechnungErbSt.Start(
                                            nachlassInput,
                                            reinwertInput,
                                            erbStInput,
                                            zugewinnInput);

                                        var persZuwendBelastInput = new PersZuwendBelastInput();
                                        FillPersZuwendBelastInput(persZuwendBelastInput,
                                                                  wcLocal1);

                                        var berechnungPersZuwendBelast = new BerechnungPersZuwendBelast(wcLocal1);
                                        IBerechneteWertePersZuwendBelast berechneteWertePersZuwendBelast =
                                            berechnungPersZuwendBelast.Start(persZuwendBelastInput,
                                                                             nachlassInput,
                                                                             reinwertInput,
                                                                             zugewinnInput);

                                        // Assigned, not added. With several inheritance Vorgaenge
                                        // in one case, the row holds the values of the last one.
                                        vorgangDaten.ErwerbErwerberErbschaftVW =
                                            berechneteWertePersZuwendBelast.Sachverhalt.PNettoerwerbVw;
                                        vorgangDaten.ErbStBeruecksichtigungPara23 =
                                            berechneteWerteErbSt.ResultErbschaftsteuer.ErbStFinalSw;
                                    }
                                }
                            }
                        }

                        // The case is added even when it has no Vorgaenge; its row list is then
                        // empty.
                        belastungsvergleichInput.BelastungsvergleichPlanfallDatenListe.Add(planfallinfo);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the base case whose id is idZugrundeliegendeAusgangslage first, followed by its
        /// scenarios, each ordered by Bezeich. The returned list is the caller's list itself,
        /// cleared and refilled.
        /// </summary>
        private static IList<IPlanfallTransportable> RelevantePlanfaelleSortiert(
            IList<IPlanfallTransportable> planfallListeAll, int idZugrundeliegendeAusgangslage)
        {
            // The source is taken when the query is built; for a list, ToArray copies it at that
            // moment. Clearing the list below therefore does not empty the sorted sequence, and
            // the ordering runs again for each of the two loops.
            var planfallListeAllSortiert = from planfall in planfallListeAll as IPlanfallTransportable[] ??
                                                            planfallListeAll.ToArray()
                                           orderby planfall.Bezeich
                                           select planfall;

            IList<IPlanfallTransportable>
                relevantePlanfaelle = planfallListeAll;
            relevantePlanfaelle.Clear();

            foreach (IPlanfallTransportable planfall in planfallListeAllSortiert)
            {
                // Only the first matching base case is added; break ends the search.
                if (planfall.IsAusgangslage == 1 && planfall.IdPlanFall == idZugrundeliegendeAusgangslage)
                {
                    relevantePlanfaelle.Add(planfall);
                    break;
                }
            }
            
            foreach (IPlanfallTransportable planfall in planfallListeAllSortiert)
            {
                // Scenarios pointing at the base case. Example: with base id 5, scenarios with
                // IdAusgLage 5 are kept and those with 6 are left out.
                if (planfall.IsAusgangslage == 0 && planfall.IdAusgLage == idZugrundeliegendeAusgangslage)
                {
                    relevantePlanfaelle.Add(planfall);
                }
            }
            return relevantePlanfaelle;
        }

        /// <summary>
        /// True when the case does not belong to the given base case: a non-base case with a
        /// different IdAusgLage, or a base case with a different id. Example for id 5: base case 5
        /// gives false, scenario with IdAusgLage 5 gives false, base case 6 gives true.
        /// </summary>
        private static bool BeruhtNichtAufDerZugrundeliegendenAusgangslage(IPlanfallTransportable planfall,
                                                                           int idZugrundeliegendeAusgangslage)
        {
            if ((planfall.IsAusgangslage != 1 && planfall.IdAusgLage != idZugrundeliegendeAusgangslage) ||
                (planfall.IsAusgangslage == 1 && planfall.IdPlanFall != idZugrundeliegendeAusgangslage))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the IdAusgLage of the first case whose id equals the context's IdPlanfall. It
        /// returns -1 when none matches, in which case only cases whose ids equal -1 would be kept
        /// afterwards.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private int ErmittleBasisAusgangslage(WorkContextKeys workContext,
                                              IList<IPlanfallTransportable> planfallListe)
        {
            foreach (IPlanfallTransportable planfall in planfallListe)
            {
                if (planfall.IdPlanFall == workContext.IdPlanfall)
                {
                    return planfall.IdAusgLage;
                }
            }

            return -1;
        }

        /// <summary>
        /// Fills only persons and general case info into the given data and refreshes IdAnkerperson
        /// of the stored context. No asset or liability data is read.
        /// </summary>
        public void FillBeg13abVorgangPlanfallAllgemeinInfo(Torderel.DORVAFEN.VorgangAllgemein.IPlanfallVorgangAllgemeinDaten vorgangPlanfallAllgemeinInfo)
        {
            PersonenBereitsteller.FillListeAndReadErbverteilungsverfahren(WorkContext, PersonenListe);
            WorkContext.IdAnkerperson = PersonenBereitsteller.FillAllgemeineVorgangsInfos(WorkContext, PersonenListe, vorgangPlanfallAllgemeinInfo);
        }

        #endregion

        #endregion
    }
}
