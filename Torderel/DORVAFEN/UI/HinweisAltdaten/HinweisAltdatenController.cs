/*
 * Binds the notice about old data to the mask data its work item keeps in State: the data paths
 * as one text, one path a line, and the do-not-show-again choice, which is written back to the
 * mask data so that saving can store it.
 */
using System;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.UI.HinweisAltdaten
{
    /// <summary>
    /// Controller des Hinweises auf Altdaten.
    /// </summary>
    public sealed class HinweisAltdatenController : Controller
    {
        private IHinweisAltdatenMaskenDaten MaskenDaten
        {
            get { return this.WorkItem.State["DORVAFEN.State.HinweisAltdatenMaskenDaten"] as IHinweisAltdatenMaskenDaten; }
        }

        /// <summary>
        /// Die Datenpfade, einer je Zeile.
        /// </summary>
        public string DatenpfadeMitWinDatenAsString
        {
            get { return this.MaskenDaten == null ? string.Empty : string.Join(Environment.NewLine, this.MaskenDaten.DatenpfadeMitWinDaten); }
        }

        /// <summary>
        /// Hinweis beim nächsten Start nicht mehr anzeigen.
        /// </summary>
        public bool HinweisNichtMehrAnzeigen
        {
            get { return this.MaskenDaten != null && this.MaskenDaten.HinweisNichtMehrAnzeigen; }
            set
            {
                if (this.MaskenDaten != null)
                {
                    this.MaskenDaten.HinweisNichtMehrAnzeigen = value;
                }
            }
        }
    }
}
