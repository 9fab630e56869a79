/*
 * Describes what the listed-shares entry form exposes: a country choice tagged as a data element,
 * amounts as decimal? so each may be empty, two yes/no flags, and GetSchuldenListe, which hands
 * out the debt rows as a BindingList that raises ListChanged for bound views.
 */
using Torderel.Framework.Dataelements;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.EFNotierteAnteile
{
    /// <summary>
    /// Contract für Erfassungsmaske Notierte Anteile
    /// </summary>
    public interface IEFNotierteAnteileErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        /// <summary>
        /// Carries Dataelement(30012, ...) and, through the standard TypeConverter attribute, has
        /// its values converted by DataelementValueTypeConverter wherever it is bound or displayed.
        /// </summary>
        [Dataelement(30012, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        ArtLand ArtLandNotierteAnteile { get; set; }

        bool IsBeguenstNach13b { get; set; }

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }

        decimal? Anzahl { get; set; }

        decimal? BoersenkursNennwert { get; set; }

        decimal? Paketzuschlag { get; set; }

        bool IsErmittlungNachBewG { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// gibt die liste von Schuldzeilen
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]

        BindingList<EFNotierteAnteileSchuldenZeile> GetSchuldenListe();
        #endregion
    }
}
