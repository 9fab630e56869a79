/*
 * Contracts for insurance and annuity entries: a holder bound to a data path, client and plan that
 * offers a bindable entry list and dirty flag, and a set of personal insurance and annuity
 * amounts.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFVersicherungenRenten;

namespace Torderel.DORVAFEN.Srv.EFVersicherungenRenten
{
    public interface IEFVersicherungenRentenBusinessObjects
    {
        string DataPath { get; set; }
        int IdMandantIntern { get; set; }
        int IdPlanfall { get; set; }
        /// <summary>
        /// IdVermoegen is not an InitContext parameter, so it is set separately through its
        /// property.
        /// </summary>
        int IdVermoegen { get; set; }
        BindingList<EFVersicherungenRentenDaten> Gegenstaende { get; }
        bool IsDirty { get; set; }
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
    }

    /// <summary>
    /// Each amount is a nullable decimal, so an amount not entered stays null and is kept apart
    /// from zero.
    /// </summary>
    public interface IPersoenlicheVersicherung
    {
        decimal? PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez { get; set; }
        decimal? PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez { get; set; }
        decimal? PersoenlicheRenteEinzelerfassungSwMitHiBliBez { get; set; }
        decimal? PersoenlicheRenteEinzelerfassungVwMitHiBliBez { get; set; }

        decimal? PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez { get; set; }
        decimal? PersoenlicheVersicherungEinzelerfassungVwOhneHiBliBez { get; set; }
        decimal? PersoenlicheRenteEinzelerfassungSwOhneHiBliBez { get; set; }
        decimal? PersoenlicheRenteEinzelerfassungVwOhneHiBliBez { get; set; }
    }
}
