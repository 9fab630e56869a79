/*
 * The kinds that the persons part sorts and links by: the family link between two persons, the
 * sort keys of persons and of relations, and the kind of a person created straight from the
 * family-tree graphic's context menu.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Art der Beziehung zwischen Person1 und Person2 einer FamilienRelation.
    /// </summary>
    public enum ArtFamilienBeziehung
    {
        IsUndefined = 0,

        /// <summary>
        /// Person1 ist Kind von Person2.
        /// </summary>
        IsChildOF = 1,

        /// <summary>
        /// Person1 und Person2 sind verheiratet.
        /// </summary>
        IsMarriedTo = 2,
    }

    /// <summary>
    /// Sortierkriterien für Personen.
    /// </summary>
    public enum PersonSortArt
    {
        Namen = 0,
        Alter,
        Geschlecht,
        Ordnung,
        EbenenInfo,
        Verzicht,
        Ausschlagung,
        Verwandtschaft,
        BeziehungZuEigentuemer,
    }

    /// <summary>
    /// Sortierkriterien für Familienrelationen.
    /// </summary>
    public enum RelationSortArt
    {
        ArtBeziehung = 0,
        Kinder,
        ElternGatte
    }

    /// <summary>
    /// Art der Direktanlage einer Person aus dem Kontextmenü der Grafik.
    /// </summary>
    public enum PersonDirektanlageArt
    {
        Undefiniert = 0,
        GatteVater,
        GatteMutter,
        GatteOderTochter,
        GatteOderSohn,
        KindVater,
        KindMutter,
        SiblingsVater,
        SiblingsMutter,
        ParentVaterVater,
        ParentVaterMutter
    }
}
