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
        private string name;
        public string Name { get { return this.name; } set { this.name = value; this.OnPropertyChanged("Name"); } }

        /// <summary>
        /// Gets or sets Beziehung
        /// </summary>
        private string beziehung;
        public string Beziehung { get { return this.beziehung; } set { this.beziehung = value; this.OnPropertyChanged("Beziehung"); } }

        /// <summary>
        /// Gets or sets Steuerklasse
        /// </summary>
        private string steuerklasse;
        public string Steuerklasse { get { return this.steuerklasse; } set { this.steuerklasse = value; this.OnPropertyChanged("Steuerklasse"); } }

        /// <summary>
        /// Gets or sets ErbOrdnung
        /// </summary>
        private ErbOrdnung erbOrdnung;
        public ErbOrdnung ErbOrdnung { get { return this.erbOrdnung; } set { this.erbOrdnung = value; this.OnPropertyChanged("ErbOrdnung"); } }

        /// <summary>
        /// Gets or sets GesetzlicheQuote
        /// </summary>
        private string gesetzlicheQuote;
        public string GesetzlicheQuote { get { return this.gesetzlicheQuote; } set { this.gesetzlicheQuote = value; this.OnPropertyChanged("GesetzlicheQuote"); } }

        /// <summary>
        /// Gets or sets PflichtQuote
        /// </summary>
        private string pflichtQuote;
        public string PflichtQuote { get { return this.pflichtQuote; } set { this.pflichtQuote = value; this.OnPropertyChanged("PflichtQuote"); } }

        /// <summary>
        /// Gets or sets GewillkuerteQuote
        /// </summary>
        private string gewillkuerteQuote;
        public string GewillkuerteQuote { get { return this.gewillkuerteQuote; } set { this.gewillkuerteQuote = value; this.OnPropertyChanged("GewillkuerteQuote"); } }

        /// <summary>
        /// Gets or sets Lebend
        /// </summary>
        private string lebend;
        public string Lebend { get { return this.lebend; } set { this.lebend = value; this.OnPropertyChanged("Lebend"); } }

        /// <summary>
        /// Gets or sets Ausschlagung
        /// </summary>
        private string ausschlagung;
        public string Ausschlagung { get { return this.ausschlagung; } set { this.ausschlagung = value; this.OnPropertyChanged("Ausschlagung"); } }

        /// <summary>
        /// Gets or sets ArtVerzicht
        /// </summary>
        private string artVerzicht;
        public string ArtVerzicht { get { return this.artVerzicht; } set { this.artVerzicht = value; this.OnPropertyChanged("ArtVerzicht"); } }

        /// <summary>
        /// Gets or sets Pflichtteilsverzicht
        /// </summary>
        private string pflichtteilsverzicht;
        public string Pflichtteilsverzicht { get { return this.pflichtteilsverzicht; } set { this.pflichtteilsverzicht = value; this.OnPropertyChanged("Pflichtteilsverzicht"); } }

        /// <summary>
        /// Gets or sets Gatte
        /// </summary>
        private string gatte;
        public string Gatte { get { return this.gatte; } set { this.gatte = value; this.OnPropertyChanged("Gatte"); } }

        /// <summary>
        /// Gets or sets Vater
        /// </summary>
        private string vater;
        public string Vater { get { return this.vater; } set { this.vater = value; this.OnPropertyChanged("Vater"); } }

        /// <summary>
        /// Gets or sets Mutter
        /// </summary>
        private string mutter;
        public string Mutter { get { return this.mutter; } set { this.mutter = value; this.OnPropertyChanged("Mutter"); } }

        /// <summary>
        /// Gets or sets Handle
        /// </summary>
        private int handle;
        public int Handle { get { return this.handle; } set { this.handle = value; this.OnPropertyChanged("Handle"); } }

        /// <summary>
        /// Gets or sets DbIndex
        /// </summary>
        private int dbIndex;
        public int DbIndex { get { return this.dbIndex; } set { this.dbIndex = value; this.OnPropertyChanged("DbIndex"); } }

        /// <summary>
        /// Gets or sets the QuotenPerson of this QuotenPersonen.
        /// </summary>
        private QuotenPerson theQuotenPerson;
        public QuotenPerson TheQuotenPerson { get { return this.theQuotenPerson; } set { this.theQuotenPerson = value; this.OnPropertyChanged("TheQuotenPerson"); } }

        /// <summary>
        /// Tritt auf, wenn sich ein Eigenschaftswert ändert.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
