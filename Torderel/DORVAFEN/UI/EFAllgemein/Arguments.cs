namespace Torderel.DORVAFEN.UI.EFAllgemein
{
    using System;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.DORVAFEN.EFNotierteAnteile;

    /// <summary>
    /// Uebergibt beim Loeschen eines Gegenstandes den zu loeschenden Gegenstand und wie die neue Position zu behandeln ist
    /// </summary>
    public sealed class GegenstandLoeschenEventArgs : EventArgs
    {
        /// <summary>
        /// if set to true the delete wil be performed in DB without further notice
        /// </summary>
        public bool DeleteInDB { get; set; }

        /// <summary>
        /// Gets or sets GegenstandToDelete.
        /// </summary>
        /// <value>GegenstandToDelete.</value>
        public IEFCommonData GegenstandToDelete { get; set; }

        /// <summary>
        /// Gets or sets GegenstandNewPosition.
        /// </summary>
        /// <value>GegenstandNewPosition.</value>
        public IEFCommonData GegenstandNewPosition { get; set; }
    }

    /// <summary>
    /// Uebergibt beim Loeschen einer Schuld die zu loeschende Schuld und wie die neue Position zu behandeln ist
    /// </summary>
    public sealed class SchuldLoeschenEventArgs : EventArgs
    {
        /// <summary>
        /// if set to true the delete will be performed in DB without further notice
        /// </summary>
        public bool DeleteSchuldInDB { get; set; }

        /// <summary>
        /// Gets or sets SchuldToDelete.
        /// </summary>
        /// <value>SchuldToDelete.</value>
        public EFNotierteAnteileSchuldenZeile SchuldToDelete { get; set; }

        /// <summary>
        /// Gets or sets SchuldNewPosition.
        /// </summary>
        /// <value>SchuldNewPosition.</value>
        public EFNotierteAnteileSchuldenZeile SchuldNewPosition { get; set; }
    }
}
