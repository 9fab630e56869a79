/*
 * Declares the IStilleTransportable record, which has no IdRecSet, Bezeich or value block. Its
 * amounts are int?, so they hold whole numbers only, or null when not given. Stichtag and
 * DatAenderung are strings whose format is not fixed here.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IStilleTransportable : ITransportData
    {
        int IdMandant { get; set; }
        int IdVermoegen { get; set; }
        int IdBewert { get; set; }
        int? KapForderung { get; set; }
        short ArtBeteiligung { get; set; }
        int? Zinsen { get; set; }
        int? Nennwert { get; set; }
        int? Einlagewert { get; set; }
        int? Durchschnitt { get; set; }
        int? WertJahr1 { get; set; }
        int? WertJahr2 { get; set; }
        int? WertJahr3 { get; set; }
        int IdStilleBeteiligung { get; set; }
        string DatAenderung { get; set; }
        string Stichtag { get; set; }
    }
}
