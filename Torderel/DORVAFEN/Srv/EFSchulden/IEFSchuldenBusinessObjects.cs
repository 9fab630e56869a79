/*
 * Exposes the Schulden entries for binding, together with a dirty flag and InitContext. The list
 * is typed by the IEFSchuldenErfassungMaskenDaten interface rather than a concrete class, so any
 * implementation of that interface can be added to it.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFAllgemein;


namespace Torderel.DORVAFEN.Srv.EFSchulden
{
    public interface IEFSchuldenBusinessObjects
    {
        /// <summary>
        /// Liste der Gegenstände
        /// </summary>
        BindingList<IEFSchuldenErfassungMaskenDaten> Gegenstaende { get; }

        /// <summary>
        /// Gibt an, ob sich Gegenstände veändert haben können
        /// </summary>
        bool IsDirty { get; set; }

        /// <summary>
        /// Initialisiert den Kontext
        /// </summary>
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
    }
}
