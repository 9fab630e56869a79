/*
 * The data elements of the project inventory "Torderel.DORVAFEN.DEProjectInventory" under the names
 * the entry controllers give them in their [Dataelement] attributes. Each name stands for the id
 * of the generated data element (DeConst*) that the other controllers give for the same kind of
 * field: a name, an amount, a share, a yes/no flag, a postcode, an office text or an enumeration.
 */
using Torderel.DORVAFEN.Basis.Data;

namespace Torderel.DORVAFEN
{
    /// <summary>
    /// Datenelemente des Projektinventars.
    /// </summary>
    public static class DEProjectInventory
    {
        public const int DEBezeichnung = DeConst00020Bezeichnung050.Id;
        public const int DEArtLand = DeConst30012Artland.Id;
        public const int DEAnteilZahlNenner = DeConst30042ANZAHL06POSN0.Id;
        public const int DEBetrag = DeConst30015Money10Posneg.Id;
        public const int DEIsTrue = DeConst00007Kennzeichenboo.Id;
        public const int DEKuerzel = DeConst30034SteuerbefreiungenGrund.Id;
        public const int DEPlzSchalter = DeConst30011Postleitzahli.Id;
        public const int DEFinanzKasse = DeConst00002BEZ30.Id;

        public const int Bezeichnung = DeConst00020Bezeichnung050.Id;
        public const int ArtDesAnspruchs = DeConst30035ArtDesAnspruchsVersicherungenRenten.Id;
        public const int Steuerwert = DeConst30015Money10Posneg.Id;
        public const int Wert = DeConst30015Money10Posneg.Id;
        public const int Hinterbliebenenbezuege = DeConst00007Kennzeichenboo.Id;
    }
}
