/*
 * The data of the persons screen: the persons and relations of the plan case, the chosen view, the
 * selected person and the texts of the facts shown. QuotenPersonenMainViewMaskenDaten holds it in
 * the work item state "DORVAFEN.State.QuotenPersonenMaskenDaten"; the screen's controller serves it
 * to the bindings.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.Framework.Validation;

    public interface IQuotenPersonenMainViewMaskenDaten
    {
        int InternalClientNumber { get; set; }

        ArtPersonenAnsicht ArtAnsicht { get; set; }

        int HandleErblasser { get; set; }

        bool IsPlanfall { get; set; }

        Erbverteilungsverfahren Erbverteilungsverfahren { get; set; }

        IPersonenContainer ThePersons { get; }

        IFamilienRelationenCollection TheRelations { get; }

        Bruch ZuVerteilenderRest { get; set; }

        string SelectedPersonBearbeitenTitel { get; }

        BindingList<IPersonenSatz> PersonenListe { get; }

        int AnzahlEbenenInGrafik { get; set; }

        Hashtable MeldungenHash { get; }

        bool SilentCall { get; set; }

        bool IsPersonBearbeitenVisible { get; }

        int Width { get; set; }

        int Height { get; set; }

        string SachverhaltEigentuemer { get; set; }

        string SachverhaltFamilienstand { get; set; }

        string SachverhaltErbverteilungsverfahren { get; set; }

        Guid CentralClientGuid { get; set; }

        string MandantName { get; set; }

        string Planfallbezeichung { get; set; }

        IQuotenPerson SelectedPerson { get; set; }

        IQuotenPerson PersonInBearbeitung { get; }

        bool IsGraphicVisible { get; set; }

        IValidationResultCollection DoQuotenPersonValidation(IValidationManager validationManager);
    }
}
