/*
 * Declares work-context keys: integer ids for Mandant, Planfall, Vorgang, Ankerperson and
 * Vermoegen, plus ArtPlanfall and ArtEigentuemer.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IWorkStateContextKeys
    {
        int IdMandantInternal { get; set; }

        int IdPlanfall { get; set; }

        string ArtPlanfall { get; set; }

        int IdVorgang { get; set; }

        int IdAnkerperson { get; set; }

        int IdVermoegen { get; set; }

        int ArtEigentuemer { get; set; }
    }
}
