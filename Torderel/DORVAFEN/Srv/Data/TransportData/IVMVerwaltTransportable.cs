/*
 * Declares the IVMVerwaltTransportable record, which links Mandant, PlanFall, Vorgang, Person and
 * Vermoegen ids with ArtEigentuemer, IdEigentuemer, ArtRechtsstand and Stichtag. Only
 * IdVorEigentuemer is nullable; every other id always carries an int.
 */
using System.Diagnostics.CodeAnalysis;


namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IVMVerwaltTransportable : ITransportData
    {
        int IdMandant { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId
            = "PlanFall")]
        int IdPlanFall { get; set; }

        int IdVorgang { get; set; }

        int IdPerson { get; set; }

        int IdVermoegen { get; set; }

        short ArtEigentuemer { get; set; }

        int IdEigentuemer { get; set; }

        string Stichtag { get; set; }

        int? IdVorEigentuemer { get; set; }

        short ArtRechtsstand { get; set; }

        string BezEigentuemer { get; set; }
    }
}
