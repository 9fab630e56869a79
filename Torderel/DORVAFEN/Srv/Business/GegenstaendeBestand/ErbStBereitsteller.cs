/*
 * Copies a case's inheritance tax detail values and single entries into an ErbStInput for the tax
 * calculation. Every read goes through a handler taken from the WorkItem's services, and each
 * method does nothing when that handler is not obtained. For single entries,
 * FillDetailGegenstaendeListe first gathers the other acquisitions and the special expenses into
 * one list. FillInputAusErbStDetailsEinzelerfassungen then hands each entry to the calculation
 * class for its kind, which writes into the input. The only state held is the WorkItem given at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.DetailInfos;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFBesAufwendungen;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Srv.EFBesAufwendungen;
using Torderel.DORVAFEN.Srv.EFSonstigeErwerbeErbSt;
using Torderel.Framework.WorkItemModel;
using ArtGegenstand = Torderel.DORVAFEN.Basis.Globals.ArtGegenstand;

namespace Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand
{
    /// <summary>
    /// Klasse zur Bereitstellung der ErbStDaten.
    /// </summary>
    internal class ErbStBereitsteller
    {
        /// <summary>
        /// Source of every data handler used here; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        private readonly WorkItem workItem;

        internal ErbStBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        /// <summary>
        /// Liest die DetailInfos und befüllt das übergebene Inputobject.
        /// </summary>
        /// <param name="workContext">Das zu verwendende WorkContext.</param>
        /// <param name="erbStInput">Das zu befüllende ErbStInput.</param>
        internal void ReadDetailInfosAndFillInput(WorkContextKeys workContext, ErbStInput erbStInput)
        {
            IErbStDetailDataHandler erbStDetailDataHandler = workItem.Services.Get<IErbStDetailDataHandler>();
            // Without a detail handler the input keeps whatever values it already had, because no
            // field is reset here.
            if (erbStDetailDataHandler != null)
            {
                ErbStDetailDaten erbStDetailData = erbStDetailDataHandler.ReadDetails(workContext);
                // Nullable detail values are turned into 0 with ?? wherever the input needs a
                // plain value; the other fields are copied as they come.
                erbStInput.ErbteilDirekt = erbStDetailData.ErbteilDirekt;
                erbStInput.Vermoeg13a = erbStDetailData.UebertragTA13ab;
                erbStInput.Beg13dGrundSelbstErmitteltSw = erbStDetailData.UebertragTA13c;
                erbStInput.Freibetrag13a = erbStDetailData.Freibetrag13a;
                erbStInput.AndGgstBefreit = erbStDetailData.AndGgstBefreit;
                erbStInput.PAnrechenbAuslErbStSw = erbStDetailData.AuslErbST;
                erbStInput.Vervielfaeltiger23 = erbStDetailData.HausratBefreit ?? 0;
                // The value read above is divided by 10000 before it reaches the calculation, so a
                // stored 150000 becomes 15.
                erbStInput.Vervielfaeltiger23 = erbStInput.Vervielfaeltiger23 / 10000;
                erbStInput.PSonstigeFreibetraege1312Sw = erbStDetailData.Freibetr13Abs12ff ?? 0;
                erbStInput.PJahreswertDerRenteSw = erbStDetailData.ProgressionP19 ?? 0;
                erbStInput.IsPAbzugsbetrag13aInAnspruchGenommen = erbStDetailData.IsFB13aVerzichtLuF;
                erbStInput.IsFB13aVerzichtKapges = erbStDetailData.IsFB13aVerzichtKapges;
                erbStInput.ErhaltTA13ab = erbStDetailData.ErhaltTA13ab;
                erbStInput.UebertragTA13d = erbStDetailData.UebertragTA13c;
                erbStInput.ErhaltTA13d = erbStDetailData.ErhaltTA13c;
                erbStInput.IsOptionsantrag13a100Prozent = erbStDetailData.AntragVerschonung100;
                erbStInput.IsAntrag13c = erbStDetailData.Antrag13c;
                erbStInput.IsAntrag28a = erbStDetailData.AntragVerschonungGrosserwerb28a;
                erbStInput.WertdesDemErwerberBereitsGehoerendenVermoegens =
                    erbStDetailData.DasDemErwerberbereitsGehoerendeVermoegen ?? 0;
                erbStInput.AnrechenbareAuslErbStAufDasBeg13aVerm =
                    erbStDetailData.AnrechenbareAuslErbStAufDasBeg13aVerm ?? 0;

                erbStInput.AbgeschmolzenerVerschonungsabschlag13cErbStG =
                    erbStDetailData.AbgeschmolzenerVerschonungsabschlag;
            }
        }

        /// <summary>
        /// Appends the multiple-acquisition entries read for the work context without clearing the
        /// list first, so two calls with the same list hold every entry twice; with no handler the
        /// list is left unchanged.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void FillMehrfacheErwerbeListe(WorkContextKeys workContext,
            Collection<EFMehrfacheErwerbeDaten> liste)
        {
            IEFMehrfacheErwerbeDataHandler mehrfacherwerbeDataHandler =
                workItem.Services.Get<IEFMehrfacheErwerbeDataHandler>();
            if (mehrfacherwerbeDataHandler != null)
            {
                liste.AddRange(mehrfacherwerbeDataHandler.FillMehrfacheErwerbeListe(workContext));
            }
        }

        /// <summary>
        /// Befüllt die ErbSt Einzelerfassugns-ListenItems.
        /// </summary>
        /// <param name="workContext">Der WorkContext.</param>
        /// <param name="erbStDetailsGegenstaendeListe">Das zu befüllende Liste.</param>
        internal void FillDetailGegenstaendeListe(WorkContextKeys workContext,
            List<IEFCommonData> erbStDetailsGegenstaendeListe)
        {
            // Clearing first makes the list reflect only the given work context, even when the
            // caller reuses the same list.
            erbStDetailsGegenstaendeListe.Clear();
            // Other acquisitions are added before special expenses, and
            // FillInputAusErbStDetailsEinzelerfassungen later applies them to the input in this
            // same order.
            FillErbStDetailsEFListe<IEFSonstigeErwerbeErbStDataHandler>(workContext, erbStDetailsGegenstaendeListe);
            FillErbStDetailsEFListe<IEFBesAufwendungenDataHandler>(workContext, erbStDetailsGegenstaendeListe);
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "idEigentuemer")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "idPerson")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        internal void FillInputAusErbStDetailsEinzelerfassungen(List<IEFCommonData> erbStDetailsGegenstaendeListe,
            ErbStInput erbStInput, int idPerson, int idEigentuemer)
        {
            // Each entry adds its values to the same ErbStInput, so the result builds up over the
            // whole list; an empty list leaves the input as it is.
            foreach (IEFCommonData gegenstand in erbStDetailsGegenstaendeListe)
            {
                // The try sits inside the loop, so a failing entry is traced and shown while the
                // remaining entries are still applied.
                try
                {
                    switch (gegenstand.ArtGegenstand)
                    {
                        // The cast relies on the kind matching the entry's concrete type; a
                        // mismatch throws InvalidCastException, which the catch below handles like
                        // any other failure.
                        case ArtGegenstand.ErbSonstigerErwerb:
                            EFSonstigeErwerbeErbStBerechnung.GetErbStDetailsInput(
                                (EFSonstigeErwerbeErbStDaten)gegenstand, erbStInput);
                            break;

                        case ArtGegenstand.BesAufwendungen:
                            EFBesAufwendungenBerechnung.GetErbStDetailsInput((EFBesAufwendungenDaten)gegenstand,
                                erbStInput);
                            break;

                        default:
                            // Any other kind is reported through the catch below and does not stop
                            // the loop.
                            throw new ArgumentOutOfRangeException(gegenstand.ArtGegenstand.ToString());
                    }
                }
                catch (Exception exception)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Business");
                }
            }
        }

        /// <summary>
        /// Resolves the service registered for T and uses it only if it also provides the
        /// single-entry list interface; otherwise nothing is added. For example,
        /// IEFBesAufwendungenDataHandler adds entries only when its service implements
        /// IEFFillVorgangErwerberEinzelerfassungenBereitsteller.
        /// </summary>
        private void FillErbStDetailsEFListe<T>(WorkContextKeys workContext,
            List<IEFCommonData> erbStDetailsGegenstaendeListe)
        {
            IEFFillVorgangErwerberEinzelerfassungenBereitsteller handler =
                workItem.Services.Get<T>() as IEFFillVorgangErwerberEinzelerfassungenBereitsteller;
            if (handler != null)
            {
                erbStDetailsGegenstaendeListe.AddRange(handler.FillVorgangErwerberEinzelerfassungenListe(workContext));
            }
        }
    }
}
