/*
 * Holds the settings for building an evaluation: the application context, the kind of detail
 * dialog and whether assets are present, all taken from the constructor.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.ServiceModel;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Business.EFAllgemein
{
    public class EFAuswertungErstellen
    {
        /// <summary>
        /// Only the constructor that takes it sets this field; the parameterless constructor leaves
        /// it null.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        readonly IApplicationContext applicationContext;

        /// <summary>
        /// Leaves every field at its default: null references, false flags and the default
        /// ArtDetailDlg value.
        /// </summary>
        public EFAuswertungErstellen()
        {
        }

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        Hashtable namenliste;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        Hashtable m_pRetVal;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        bool isErzeugt = false;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        bool isAnfuegen = false;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        bool isVermoegenVorhanden = false;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        ArtDetailDlg artDetailDialog;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        Rechtstand rechtstand;

        ///<summary>
        ///Konstruktor der Klasse EFAuswertungErstellen.
        ///</summary>
        ///<param name="applicationContext">Schnittstelle zum Applicationkontext</param>
        ///<param name="artDetailDialog">optionaler Parameter, für alle Aufrufe der Detaildlg, die nur 1x alle Vermögen auswerten dürfen.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "namenListe")]
        [SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public EFAuswertungErstellen([ServiceDependency] IApplicationContext applicationContext,
            Hashtable namenListe, ArtDetailDlg artDetailDialog = ArtDetailDlg.enDetailDlgNone, bool isVermoegenVorhanden = false)
        {
            // Omitting the optional arguments stores enDetailDlgNone and false.
            this.applicationContext = applicationContext;
            this.artDetailDialog = artDetailDialog;
            this.isVermoegenVorhanden = isVermoegenVorhanden;
        }
    }
}
