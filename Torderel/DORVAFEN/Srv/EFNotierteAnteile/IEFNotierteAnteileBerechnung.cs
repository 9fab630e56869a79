namespace Torderel.DORVAFEN.Srv.EFNotierteAnteile
{
    /// <summary>
    /// Dieses Interface ermöglicht die Berechnung der Werte von Notierten Anteilen, die gemäß § 11 Abs. 2 BewG bewertet werden
    /// </summary>
    public interface IEFNotierteAnteileBerechnung
    {
        /// <summary>Berechnet die aktuelle Ermittlung Stufe5 nach § 11 Abs. 1 BewG</summary>
        decimal GetErmittlungNachBewG(decimal? anzahl, decimal? nennwert, decimal? paketzuschlag);
    }
}
