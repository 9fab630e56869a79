/*
 * Backs the test launcher form: Liste, a BindingList for data binding, and Gesamtliste, a plain
 * List, both of IExistingPlansListenSatz rows, along with the offered data paths and the current
 * path, a Filter character, an optional DefaultBeraternummer, and two validation hooks that take
 * an IValidationManager.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Framework.Validation;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.DORVAFENTestLauncher
{
    public interface ITestLauncherMaskenDaten
    {
        #region Properties

        BindingList<IExistingPlansListenSatz> Liste { get; }

        /// <summary>
        /// Exposed as a List with CA1002 suppressed, so callers get the full List API rather than
        /// the change events that Liste raises.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        List<IExistingPlansListenSatz> Gesamtliste { get; }

        /// <summary>
        /// Liste mit den verfügbaren/vorgeschlagenen Pfaden im Format Ordner, Pfad
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        Dictionary<string, string> VerfuegbarePfade { get; set; }

        /// <summary>
        /// der Aktuelle Datenpfad
        /// </summary>
        string AktuellerDatenpfad { get; set; }

        char Filter { get; set; }

        int? DefaultBeraternummer { get; set; }

        #endregion

        #region Methods
        IValidationResultCollection DoCustomValidation(IValidationManager validationManager);

        /// <summary>
        /// The save counterpart of DoCustomValidation, taking the same IValidationManager and
        /// returning an IValidationResultCollection.
        /// </summary>
        IValidationResultCollection DoCustomSaveValidation(IValidationManager validationManager);
        #endregion
    }
}
