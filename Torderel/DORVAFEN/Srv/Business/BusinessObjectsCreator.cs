/*
 * The factory through which every entry work item gets its business objects. It is registered as
 * the IBusinessObjectsCreator service, and each Create method adds a new business object of its
 * kind as a child work item of the work item the service was built in, so the object finds the
 * root work item's services (IDEHelper, the plan-case handler) and starts with an empty list.
 */
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Business
{
    /// <summary>
    /// Erzeugt die Business-Objekte der Einzelerfassungen.
    /// </summary>
    [Service(typeof(IBusinessObjectsCreator))]
    public class BusinessObjectsCreator : IBusinessObjectsCreator
    {
        /// <summary>
        /// The work item the service was built in; every Create method adds its new object to this
        /// work item's WorkItems collection, and this class keeps no reference to what it returns,
        /// so nothing here removes or reuses a child.
        /// </summary>
        private readonly WorkItem workItem;

        /// <summary>
        /// The object builder calls this constructor and supplies the work item through the
        /// ServiceDependency, so the creator is tied to the work item it was registered in rather
        /// than to the work item of whoever calls it.
        /// </summary>
        [InjectionConstructor]
        public BusinessObjectsCreator([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        /// <summary>
        /// Each call adds one more child, so two calls for the same entry give two separate
        /// objects; a caller that needs one shared object must keep the first result.
        /// </summary>
        public EFAnfangsvermoegen.IEFAnfangsvermoegenBusinessObjects CreateAnfangsvermoegenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFAnfangsvermoegen.EFAnfangsvermoegenBusinessObjects>();
        }

        public EFHinzurechnungen.IEFHinzurechnungenBusinessObjects CreateHinzurechnungenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFHinzurechnungen.EFHinzurechnungenBusinessObjects>();
        }

        public EFLandForst.IEFLandForstBusinessObjects CreateLandForstBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFLandForst.EFLandForstBusinessObjects>();
        }

        public EFGrundvermoegen.IEFGrundvermoegenBusinessObjects CreateGrundBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFGrundvermoegen.EFGrundvermoegenBusinessObjects>();
        }

        public EFBetriebsvermoegen.IEFBetriebsvermoegenBusinessObjects CreateBVBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFBetriebsvermoegen.EFBetriebsvermoegenBusinessObjects>();
        }

        public EFNiNoAnt.IEFNiNoAntBusinessObjects CreateNiNoAntBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFNiNoAnt.EFNiNoAntBusinessObjects>();
        }

        public EFNotierteAnteile.IEFNotierteAnteileBusinessObjects CreateNotierteAnteileBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFNotierteAnteile.EFNotierteAnteileBusinessObjects>();
        }

        public EFWertpapiere.IEFWertpapiereBusinessObjects CreateWertpapiereBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFWertpapiere.EFWertpapiereBusinessObjects>();
        }

        public EFKapitalforderungen.IEFKapitalforderungenBusinessObjects CreateKapitalforderungenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFKapitalforderungen.EFKapitalforderungenBusinessObjects>();
        }

        public EFVersicherungenRenten.IEFVersicherungenRentenBusinessObjects CreateVersicherungenRentenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFVersicherungenRenten.EFVersicherungenRentenBusinessObjects>();
        }

        public EFZahlungsmittel.IEFZahlungsmittelBusinessObjects CreateZahlungsmittelBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFZahlungsmittel.EFZahlungsmittelBusinessObjects>();
        }

        public EFEdelmetalle.IEFEdelmetalleBusinessObjects CreateEdelmetalleBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFEdelmetalle.EFEdelmetalleBusinessObjects>();
        }

        public EFErbfallkosten.IEFErbfallkostenBusinessObjects CreateErbfallkostenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFErbfallkosten.EFErbfallkostenBusinessObjects>();
        }

        public EFHausrat.IEFHausratBusinessObjects CreateHausratBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFHausrat.EFHausratBusinessObjects>();
        }

        public EFAndKoerperlGegenstaende.IEFAndKoerperlGegenstaendeBusinessObjects CreateAndKoerperlGegenstaendeBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeBusinessObjects>();
        }

        public EFRechte.IEFRechteBusinessObjects CreateRechteBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFRechte.EFRechteBusinessObjects>();
        }

        public EFSchulden.IEFSchuldenBusinessObjects CreateSchuldenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFSchulden.EFSchuldenBusinessObjects>();
        }

        public EFLasten.IEFLastenBusinessObjects CreateLastenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFLasten.EFLastenBusinessObjects>();
        }

        public EFKostenGebuehren.IEFKostenGebuehrenBusinessObjects CreateKostenGebuehrenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFKostenGebuehren.EFKostenGebuehrenBusinessObjects>();
        }

        public EFAndVermaechtnisse.IEFAndVermaechtnisseBusinessObjects CreateAndVermaechtnisseBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFAndVermaechtnisse.EFAndVermaechtnisseBusinessObjects>();
        }

        public EFGegenlVerbindlichkeiten.IEFGegenlVerbindlichkeitenBusinessObjects CreateGegenlVerbindlichkeitenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFGegenlVerbindlichkeiten.EFGegenlVerbindlichkeitenBusinessObjects>();
        }

        public EFMittelbareGrundstSchenk.IEFMittelbareGrundstSchenkBusinessObjects CreateMittelbareGrundstSchenkBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFMittelbareGrundstSchenk.EFMittelbareGrundstSchenkBusinessObjects>();
        }

        public EFSonstigeErwerbe.IEFSonstigeErwerbeBusinessObjects CreateSonstigeErwerbeBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFSonstigeErwerbe.EFSonstigeErwerbeBusinessObjects>();
        }

        public EFSonstigeErwerbeErbSt.IEFSonstigeErwerbeErbStBusinessObjects CreateSonstigeErwerbeErbStBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFSonstigeErwerbeErbSt.EFSonstigeErwerbeErbStBusinessObjects>();
        }

        /// <summary>
        /// The class comes from the EFPflichtteil namespace, while the returned interface comes
        /// from EFPflichtteile, so renaming or moving either namespace affects this method
        /// differently from the others.
        /// </summary>
        public EFPflichtteile.IEFPflichtteileBusinessObjects CreatePflichtteileBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFPflichtteil.EFPflichtteileBusinessObjects>();
        }

        public EFVorerwerbe.IEFVorerwerbeBusinessObjects CreateVorerwerbeBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFVorerwerbe.EFVorerwerbeBusinessObjects>();
        }

        /// <summary>
        /// The interface is reached through the Srv prefix and the class without it. Inside
        /// Torderel.DORVAFEN.Srv.Business, both names are looked up from the innermost enclosing
        /// namespace outward, so a same-named namespace added nearer in could change what they bind
        /// to.
        /// </summary>
        public Srv.EFMehrfacheErwerbe.IEFMehrfacheErwerbeBusinessObjects CreateMehrfacheErwerbeBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFMehrfacheErwerbe.EFMehrfacheErwerbeBusinessObjects>();
        }

        /// <summary>
        /// The interface is named through the DORVAFEN prefix and the class through Srv, so the two
        /// types are found by different lookups and need not share a namespace.
        /// </summary>
        public DORVAFEN.EFVerpflAusWiederkLeistungen.IEFVerpflAusWiederkLeistungenBusinessObjects CreateVerpflAusWiederkLeistungenBusinessObject()
        {
            return workItem.WorkItems.AddNew<Srv.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenBusinessObjects>();
        }

        /// <summary>
        /// Both names carry the Srv prefix because
        /// Torderel.DORVAFEN.Srv.Business.EFNiessbrauchWohnrecht also exists and holds the static
        /// calculation class, so an unqualified EFNiessbrauchWohnrecht here would be looked up
        /// there first.
        /// </summary>
        public Srv.EFNiessbrauchWohnrecht.IEFNiessbrauchWohnrechtBusinessObjects CreateNiessbrauchWohnrechtBusinessObject()
        {
            return workItem.WorkItems.AddNew<Srv.EFNiessbrauchWohnrecht.EFNiessbrauchWohnrechtBusinessObjects>();
        }

        public EFBesAufwendungen.IEFBesAufwendungenBusinessObjects CreateBesAufwendungenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFBesAufwendungen.EFBesAufwendungenBusinessObjects>();
        }

        public EFAuflagen.IEFAuflagenBusinessObjects CreateAuflagenBusinessObject()
        {
            return workItem.WorkItems.AddNew<EFAuflagen.EFAuflagenBusinessObjects>();
        }

        /// <summary>
        /// Unlike the item objects, this one comes from the QuotenPersonen namespace, which is
        /// found by enclosing-namespace lookup because this file has no using for it.
        /// </summary>
        public QuotenPersonen.IPersonenBusinessObjects CreatePersonenBusinessObject()
        {
            return workItem.WorkItems.AddNew<QuotenPersonen.PersonenBusinessObjects>();
        }
    }
}
