namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;

    /// <summary>
    /// Satz für eine Person (Ehepartner, Lebenspartner, Kind, Onkel, Tante, uvm..)
    /// </summary>
    [Service(typeof(IPersonenSatz))]
    public class PersonenSatz : IPersonenSatz, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets Beziehung
        /// </summary>
        public string Beziehung { get; set; }

        /// <summary>
        /// Gets or sets Steuerklasse
        /// </summary>
        public string Steuerklasse { get; set; }

        /// <summary>
        /// Gets or sets ErbOrdnung
        /// </summary>
        public ErbOrdnung ErbOrdnung { get; set; }

        /// <summary>
        /// Gets or sets GesetzlicheQuote
        /// </summary>
        public string GesetzlicheQuote { get; set; }

        /// <summary>
        /// Gets or sets PflichtQuote
        /// </summary>
        public string PflichtQuote { get; set; }

        /// <summary>
        /// Gets or sets GewillkuerteQuote
        /// </summary>
        public string GewillkuerteQuote { get; set; }

        /// <summary>
        /// Gets or sets Lebend
        /// </summary>
        public string Lebend { get; set; }

        /// <summary>
        /// Gets or sets Ausschlagung
        /// </summary>
        public string Ausschlagung { get; set; }

        /// <summary>
        /// Gets or sets ArtVerzicht
        /// </summary>
        public string ArtVerzicht { get; set; }

        /// <summary>
        /// Gets or sets Pflichtteilsverzicht
        /// </summary>
        public string Pflichtteilsverzicht { get; set; }

        /// <summary>
        /// Gets or sets Gatte
        /// </summary>
        public string Gatte { get; set; }

        /// <summary>
        /// Gets or sets Vater
        /// </summary>
        public string Vater { get; set; }

        /// <summary>
        /// Gets or sets Mutter
        /// </summary>
        public string Mutter { get; set; }

        /// <summary>
        /// Gets or sets Handle
        /// </summary>
        public int Handle { get; set; }

        /// <summary>
        /// Gets or sets DbIndex
        /// </summary>
        public int DbIndex { get; set; }

        /// <summary>
        /// Gets or sets the QuotenPerson of this QuotenPersonen.
        /// </summary>
        public QuotenPerson TheQuotenPerson { get; set; }

        /// <summary>
        /// Tritt auf, wenn sich ein Eigenschaftswert ändert.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
